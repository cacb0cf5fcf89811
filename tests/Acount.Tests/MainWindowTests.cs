/*
 * Checks the main window itself: what start-up shows, the registration export, the external
 * launches, the side panel, the window layout commands, the period text and menu rules, and the
 * exit prompt. Most tests call Ui.NewDataBase first and open the window in a using block. The
 * registry test writes under HKEY_LOCAL_MACHINE and deletes the key again afterwards.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Win32;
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
                // Start-up opens exactly one child, the selection window titled 账套选择, before any
                // set is chosen.
                Form child = Assert.Single(main.MdiChildren);
                Assert.IsType<Form1>(child);
                Assert.Equal("账套选择", child.Text);
                DateTime shown = Ui.Field<MonthCalendarAdv>(main, "monthCalendarAdv1").DisplayMonth;
                // The calendar shows the first day of the current month.
                Assert.Equal(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), shown);
                // Before a set is chosen, only items 0, 6 and 7 of the menu bar are available.
                Assert.Equal(new[] { true, false, false, false, false, false, true, true },
                    main.menuStrip1.Items.Cast<ToolStripItem>().Select(item => item.Available).ToArray());
            }
        }
    
        /// <summary>
        /// The key path under HKEY_LOCAL_MACHINE that the export reads and the tests write and
        /// delete.
        /// </summary>
        const string RegKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Acount";

        static string ExportRegistration()
        {
            // The export writes this file under RegInfo beside the program, and its message names
            // that folder.
            string file = Path.Combine(Application.StartupPath, "RegInfo", "Regedit.Reg");
            using (Form_Main_Parent main = Ui.StartMain())
            {
                Assert.Equal(new[] { "注册信息导出成功" + Environment.NewLine + "位置:" + Application.StartupPath + @"\RegInfo" },
                    Ui.Answering(DialogResult.OK, () => Ui.Click(main, "导出注册信息EToolStripMenuItem_Click")));
            }
            return File.ReadAllText(file);
        }

        [Fact]
        public void ExportRegistrationWritesTheRegFileFromTheRegistry()
        {
            Ui.NewDataBase();
            // With throwOnMissingSubKey false the delete works whether or not the key exists, so
            // the first export sees no key.
            Registry.LocalMachine.DeleteSubKeyTree(RegKey, false);
            // With no key, the file still lists all three values, each as an empty string.
            Assert.Equal("Windows Registry Editor Version 5.00\r\n\r\n[HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Acount]\r\n\"RegHD\"=\"\"\r\n\"RegUser\"=\"\"\r\n\"RegKey\"=\"\"\r\n",
                ExportRegistration());
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(RegKey))
            {
                // The values are set in the order RegHD, RegKey, RegUser, but the file lists
                // RegHD, RegUser, RegKey, so the export's order does not follow the order of
                // writing.
                key.SetValue("RegHD", "HD-01");
                key.SetValue("RegKey", "KEY-02");
                key.SetValue("RegUser", "甲公司");
            }
            // The key is deleted in finally, so later tests start without registration values.
            try
            {
                Assert.EndsWith("\"RegHD\"=\"HD-01\"\r\n\"RegUser\"=\"甲公司\"\r\n\"RegKey\"=\"KEY-02\"\r\n", ExportRegistration());
            }
            finally { Registry.LocalMachine.DeleteSubKeyTree(RegKey, false); }
        }

        [Fact]
        public void LaunchesStartTheBrowserTheCalculatorAndTheUpdater()
        {
            Ui.NewDataBase();
            string updater = Application.StartupPath + @"\Update";
            using (Form_Main_Parent main = Ui.StartMain())
            {
                Ui.Click(main, "访问网站NToolStripMenuItem_Click");
                Ui.Click(main, "buttonItem4_Click");
                Ui.Click(main, "buttonItem7_Click");
                Ui.Click(main, "计算器ToolStripMenuItem_Click");
                // The update button asks for a data backup first, and the test answers No.
                Assert.Equal(new[] { "升级之前请备份你的数据！" }, Ui.Answering(DialogResult.No, () => Ui.Click(main, "buttonItem2_Click")));
            }
            // Started processes run on their own, so the test waits a second before looking for
            // Update.exe.
            System.Threading.Thread.Sleep(1000);
            int[] started = UpdateTests.Running("Update.exe");
            Assert.NotEmpty(started);
            // Every updater process found is killed so that none outlives the test.
            foreach (int pid in started) Process.GetProcessById(pid).Kill();
        }

        [Fact]
        public void SidePanelHidesAndShowsAndTellsTheServiceWays()
        {
            Ui.NewDataBase();
            using (Form_Main_Parent main = Ui.StartMain())
            {
                // The first click hides the calendar and the item panel and relabels the button
                // 显示; the second click restores 隐藏.
                Ui.Click(main, "buttonX1_Click");
                Assert.Equal("显示", Ui.Field<Control>(main, "buttonX1").Text);
                Assert.False(Ui.Field<Control>(main, "monthCalendarAdv1").Visible);
                Assert.False(Ui.Field<Control>(main, "itemPanel1").Visible);
                Ui.Click(main, "buttonX1_Click");
                Assert.Equal("隐藏", Ui.Field<Control>(main, "buttonX1").Text);
                Assert.True(Ui.Field<Control>(main, "reflectionLabel1").Visible);
                // The service button shows one message with the contact details on two lines.
                Assert.Equal(new[] { "联系QQ:12345678" + Environment.NewLine + "联系群号：100000001" }, Ui.Answering(DialogResult.OK, () => Ui.Click(main, "buttonItem5_Click")));
            }
        }

        [Fact]
        public void WindowMenuLaysOutTheOpenWindows()
        {
            Ui.NewDataBase();
            using (Form_Main_Parent main = Ui.StartMain())
            {
                // A second Form1 with another title makes two children, enough to compare
                // positions.
                Function.CreateForm("Form1", "第二个窗口");
                Form[] children = main.MdiChildren;
                Assert.Equal(2, children.Length);
                Ui.Click(main, "纵向平铺ZToolStripMenuItem_Click");
                // Vertical tiling puts the windows side by side with the same Top; horizontal
                // tiling stacks them with the same Left; cascading offsets both.
                Assert.Equal(children[0].Top, children[1].Top);
                Assert.NotEqual(children[0].Left, children[1].Left);
                Ui.Click(main, "横向平铺HToolStripMenuItem_Click");
                Assert.Equal(children[0].Left, children[1].Left);
                Assert.NotEqual(children[0].Top, children[1].Top);
                Ui.Click(main, "层叠CToolStripMenuItem_Click");
                Assert.NotEqual(children[0].Left, children[1].Left);
                Assert.NotEqual(children[0].Top, children[1].Top);
                // Arranging icons leaves both windows open.
                Ui.Click(main, "排列图标PToolStripMenuItem_Click");
                Assert.Equal(2, main.MdiChildren.Length);
            }
        }

        [Fact]
        public void PeriodTextAndMenuRules()
        {
            // A yyyy-MM-dd date becomes yyyyMM; for example, 2026-03-05 gives 202603.
            Assert.Equal("202603", Function.GetCurrentFan("2026-03-05"));
            Assert.Equal("202612", Function.GetCurrentFan("2026-12-31"));
            Assert.Equal("", Function.GetCurrentFan(""));
            // Empty input gives empty output, while text that is not a date throws
            // FormatException.
            Assert.Throws<FormatException>(() => Function.GetCurrentFan("三月"));

            Ui.NewDataBase("insert into master(id,ztmc,dwmc,csh) values (7,'丙账套','丙公司','0')");
            using (Form_Main_Parent main = Ui.StartMain())
            {
                // Items[1] is the set menu; its entries 0 and 4 depend on the chosen set's csh
                // value.
                ToolStripMenuItem sets = (ToolStripMenuItem)main.menuStrip1.Items[1];
                // Entry 0 is disabled before each call, so the test shows whether MenuManage_Show
                // enables it.
                sets.DropDownItems[0].Enabled = false;
                Parmert.MasterId = 7;
                Function.MenuManage_Show(main.menuStrip1);
                // With csh '0', entry 4 is available and entry 0 is enabled again.
                Assert.True(sets.DropDownItems[4].Available);
                Assert.True(sets.DropDownItems[0].Enabled);
                DB.DataExecuteNonQuery("update master set csh='1' where id=7");
                sets.DropDownItems[0].Enabled = false;
                Function.MenuManage_Show(main.menuStrip1);
                // With csh '1', entry 4 is hidden and entry 0 stays disabled.
                Assert.False(sets.DropDownItems[4].Available);
                Assert.False(sets.DropDownItems[0].Enabled);
                Function.MenuManage_Hide(main.menuStrip1);
                // MenuManage_Hide returns the bar to the start-up pattern.
                Assert.Equal(new[] { true, false, false, false, false, false, true, true },
                    main.menuStrip1.Items.Cast<ToolStripItem>().Select(item => item.Available).ToArray());
            }
        }

        [Fact]
        public void ExitAsksNoStaysYesExits()
        {
            Ui.NewDataBase();
            using (Form_Main_Parent main = Ui.StartMain())
            {
                Assert.Equal(new[] { "退出系统吗？" }, Ui.Answering(DialogResult.No, () => Ui.Click(main, "退出软件XToolStripMenuItem_Click")));
                // Answering No keeps the window shown for both exit items; only Yes hides it.
                Assert.True(main.Visible);
                Assert.Equal(new[] { "退出系统吗？" }, Ui.Answering(DialogResult.No, () => Ui.Click(main, "退出系统ToolStripMenuItem_Click")));
                Assert.True(main.Visible);
                Assert.Equal(new[] { "退出系统吗？" }, Ui.Answering(DialogResult.Yes, () => Ui.Click(main, "退出系统ToolStripMenuItem_Click")));
                Assert.False(main.Visible);
            }
        }
    }
}
