/*
 * Drives the main window's set-selection flow with two sets, one marked csh '1' and one csh '0'.
 * Each test starts the window, picks a row in the selection child and then checks the static
 * Parmert values, the menu bar and the status labels. The difference in csh is what makes the 启用账套
 * item differ between the two sets.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Acount.Tests
{
    public class AccountSetTests
    {
        static Form_Main_Parent StartWithTwoSets()
        {
            Ui.NewDataBase(
                "insert into master(id,ztmc,dwmc,csh) values (1,'甲账套','甲公司','1')",
                "insert into master(id,ztmc,dwmc,csh) values (2,'乙账套','乙公司','0')");
            return Ui.StartMain();
        }

        /// <summary>Chooses the set in the given row of the open selection window.</summary>
        static void Choose(Form_Main_Parent main, int row)
        {
            // Single throws unless exactly one selection window is open, so Choose also checks
            // that the previous step reopened it.
            Form1 selection = main.MdiChildren.OfType<Form1>().Single();
            DataGridView grid = Ui.Field<DataGridView>(selection, "dataGridView1");
            // Putting the current cell on the wanted row is what picks the set: row 0 yields
            // MasterId 1 and row 1 yields MasterId 2.
            grid.CurrentCell = grid.Rows[row].Cells[1];
            Ui.Click(selection, "button1_Click");
        }

        static string Status(Form_Main_Parent main, string label)
        {
            return Ui.Field<ToolStripStatusLabel>(main, label).Text;
        }

        static bool Shown(Form_Main_Parent main, string item)
        {
            return Ui.Field<ToolStripItem>(main, item).Available;
        }

        [Fact]
        public void ChoosingASetShowsItsMenusAndStatusThenChangingSetFollows()
        {
            using (Form_Main_Parent main = StartWithTwoSets())
            {
                Choose(main, 0);
                // Choosing a set closes the selection window, leaving no children.
                Assert.Empty(main.MdiChildren);
                Assert.Equal(1, Parmert.MasterId);
                // Compared with the start-up pattern in MainWindowTests, choosing a set makes
                // items 1, 2 and 4 available while items 3 and 5 stay hidden.
                Assert.Equal(new[] { true, true, true, false, true, false, true, true },
                    main.menuStrip1.Items.Cast<ToolStripItem>().Select(item => item.Available).ToArray());
                Assert.False(Shown(main, "启用账套ToolStripMenuItem"));
                Assert.Equal("账期：" + System.DateTime.Now.ToString("yyyyMM"), Status(main, "toolStripStatusLabel3"));
                Assert.Equal("账套名称：甲账套", Status(main, "toolStripStatusLabel4"));
                Assert.Equal("公司名称：甲公司", Status(main, "toolStripStatusLabel6"));
                // The item is hidden for a set with csh '1', yet its handler still answers with
                // the already-initialised message.
                Assert.Equal(new[] { "此账套已经初始化完毕!" }, Ui.Answering(DialogResult.OK, () => Ui.Click(main, "启用账套ToolStripMenuItem_Click")));

                // Changing set hides set management again until a new row is chosen.
                Ui.Click(main, "更换账套CToolStripMenuItem_Click");
                Assert.False(Shown(main, "账套管理ToolStripMenuItem"));
                Choose(main, 1);
                Assert.Equal(2, Parmert.MasterId);
                Assert.True(Shown(main, "启用账套ToolStripMenuItem"));
                Assert.Equal("账套名称：乙账套", Status(main, "toolStripStatusLabel4"));
                Assert.Equal("公司名称：乙公司", Status(main, "toolStripStatusLabel6"));
            }
        }

        [Fact]
        public void OpeningSetsAgainKeepsTheOpenSelectionWindow()
        {
            using (Form_Main_Parent main = StartWithTwoSets())
            {
                Form1 first = main.MdiChildren.OfType<Form1>().Single();
                Ui.Click(main, "打开账套OToolStripMenuItem_Click_1");
                Assert.Same(first, main.MdiChildren.Single());
            }
        }

        [Fact]
        public void ClosingSelectionWithoutChoosingSetsNothing()
        {
            // Parmert holds static values that carry over between tests in the same process, so
            // both are reset to prove that closing the window changes neither.
            Parmert.MasterId = 0;
            Parmert.LoadForm = false;
            using (Form_Main_Parent main = StartWithTwoSets())
            {
                Ui.Click(main.MdiChildren.OfType<Form1>().Single(), "button2_Click");
                Assert.Equal(0, Parmert.MasterId);
                Assert.False(Parmert.LoadForm);
                Assert.False(Shown(main, "账套管理ToolStripMenuItem"));
            }
        }
    }
}
