using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using Xunit;

namespace Acount.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsSelectionInsideMainWindowAndCalendarOnThisMonth()
        {
            Ui.NewDataBase();
            using (Form_Main_Parent main = Ui.StartMain())
            {
                Form child = Assert.Single(main.MdiChildren);
                Assert.IsType<Form1>(child);
                Assert.Equal("账套选择", child.Text);
                DateTime shown = Ui.Field<MonthCalendarAdv>(main, "monthCalendarAdv1").DisplayMonth;
                Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), shown);
                Assert.Equal(new[] { true, false, false, false, false, false, true, true },
                    main.menuStrip1.Items.Cast<ToolStripItem>().Select(item => item.Available).ToArray());
            }
        }
    }
}
