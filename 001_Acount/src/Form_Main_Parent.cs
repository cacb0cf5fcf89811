/*
 * Drives the main MDI window of the accounting program, where nearly every menu or side-panel
 * click hands a form name and a title to Function.CreateForm or a path to Function.GetOutPre.
 * State shared through the static Parmert class ties the handlers together. Opening or switching
 * an account set clears Parmert.LoadForm and Parmert.FristLoadForm.
 * Form_Main_Parent_MdiChildActivate then reads those flags each time a child window activates, to
 * show or hide the menus and fill the status bar. Closing is funnelled through FormClosing, which
 * asks for confirmation and may copy the database to a removable drive.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Acount.FileOperate;

namespace Acount
{
    public partial class Form_Main_Parent : Form
    {
        public Form_Main_Parent()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体程序
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {


            // 0x0112 is WM_SYSCOMMAND and 0xF060 is SC_CLOSE, so this catches the title-bar close
            // button and Alt+F4; only a direct this.Close() call, as the exit menu item makes,
            // reaches FormClosing.
            if (m.Msg == 0x0112 && m.WParam.ToInt32() == 0xF060)//监听是否正常关闭
            {
                MessageBox.Show("为确保数据安全，请正常退出软件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning without calling base.WndProc swallows the close command, so the window
                // stays open after the warning.
                return;
            }
            // Every other message, including other system commands such as minimise or maximise,
            // gets the default handling.
            base.WndProc(ref m);
        }
        //窗体加载时
        private void Form_Main_Parent_Load(object sender, EventArgs e)
        {
            try
            {
                // The account-selection child is opened as soon as the shell loads, so the user
                // must choose an account set before the hidden menus are brought back.
                Function.CreateForm("Form1", "账套选择");//创建账套选择窗体
                // Points the side calendar at the current month, replacing the fixed month set at
                // design time.
                monthCalendarAdv1.DisplayMonth = DateTime.Now;
            }
            catch (Exception ex)
            {
                // Any failure while opening the first child form is reported but not rethrown, so
                // the empty main window still appears.
                MessageBox.Show("程序发生异常,异常描述:" + ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            { }
        }
        //科目初始化
        private void 科目初始化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Form_Item_Manage", "科目初始化", 1);
        }
        //余额初始化
        private void 余额初始化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("form_sum_install", "余额初始化", 1);
        }
        //损益初始化
        private void 损益初始化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("form_syl_install", "损益初始化", 1);
        }
        //标记账套完成初始化
        private void 启用账套ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reads the csh column of the master row whose id is Parmert.MasterId and converts it
            // to a string. Only the exact value "1" counts as already initialised; null, "0" or
            // anything else goes on to the enable form.
            if (System.Convert.ToString(DB.Dataexecute("select csh from master where id=" + Parmert.MasterId)) == "1")
            {
                MessageBox.Show("此账套已经初始化完毕!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Function.CreateForm("Form_Init", "启用账套", 1);
            }
        }
        //月结转
        private void 月结转ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item labelled 结转损益 in the designer opens Form_Ymzz under the title 月末结账.
            Function.CreateForm("Form_Ymzz", "月末结账", 1);
        }
        //月末结转
        private void 本年结转ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item labelled 月末结账 in the designer opens Form_Pzymjz under the title 月末结转.
            Function.CreateForm("Form_Pzymjz", "月末结转", 1);
        }
        /// <summary>
        /// 退出系统
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 退出系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //填制凭证
        private void 填制凭证TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reopens the account-selection form with the same name and title used at startup.
            Function.CreateForm("Form1", "账套选择");
        }
        //资产负债表
        private void 资产负债表ztoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The report name is written to the static Parmert.thestring before the form is
            // created, so anything that reads it while the report form is built sees this report's
            // name. The same pattern is used for each report handler below.
            Parmert.thestring = "资产负债表";
            Function.CreateForm("ReportCenter.Form_Zcfzb_Search", "资产负债表");

        }
        //损益表
        private void 损益表SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parmert.thestring = "损益表";
            Function.CreateForm("ReportCenter.Form_syb_Search", "损益表");
        }
        //余额表
        private void 科目余额表KToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parmert.thestring = "余额表";
            Function.CreateForm("ReportCenter.Form_yeb_Search", "余额表");
        }
        //现金流量表
        private void 现金流量表XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parmert.thestring = "现金流量表";
            Function.CreateForm("ReportCenter.Form_xjllb_Search", "现金流量表");
        }
        //代码查询
        private void 代码查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        ///<summary>
        ///科目管理
        ///</summary>
        ///<param name="sender"></param>
        ///<param name="e"></param>
        private void 科目管理KToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Form_Item_Manage", "科目管理", 0);
        }
        //个人辅助核算
        private void 个人辅助核算AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All three auxiliary-accounting menu items open the same Form_Gr_Fzhs. Only
            // Parmert.XMHSType, set just before, and the window title tell them apart, so this
            // assignment must come before CreateForm.
            Parmert.XMHSType = "个人";
            Function.CreateForm("Form_Gr_Fzhs", "个人辅助核算", 0);
        }
        //客户辅助核算
        private void 客户辅助核算BToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parmert.XMHSType = "客户";
            Function.CreateForm("Form_Gr_Fzhs", "客户辅助核算", 0);
        }
        //供应辅助核算
        private void 供应商辅助核算CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parmert.XMHSType = "供应商";
            Function.CreateForm("Form_Gr_Fzhs", "供应商辅助核算", 0);
        }
        //现金流量设置
        private void toolStripMenuItem16_Click(object sender, EventArgs e)
        {
            // The menu text reads 现金流量设置, but the form is opened under the title 项目目录.
            Function.CreateForm("Form_Xmhs", "项目目录", 0);
        }
        //导出注册
        private void 导出注册信息EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                object regSN, regHD, regUser;
                // The file is deleted and written relative to the process working directory, which
                // can differ from Application.StartupPath.
                string strStartPath = System.IO.Directory.GetCurrentDirectory();//取得当前项目所在路径
                // File.Delete does nothing when the file is absent but throws when the RegInfo
                // folder is missing; that exception lands in the catch below.
                System.IO.File.Delete(strStartPath + @"\RegInfo\Regedit.Reg");//每次导出注册表删除原文件

                // All three values come from the same key path that the exported .reg text names
                // under HKEY_LOCAL_MACHINE.
                regHD = RegeditOperate.ReadRegistry(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Acount", "RegHD");
                regSN = RegeditOperate.ReadRegistry(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Acount", "RegKey");
                regUser = RegeditOperate.ReadRegistry(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Acount", "RegUser");

                // Lines are written in .reg file order: the editor header, a blank line, the key
                // in brackets, then one quoted name="value" line each for RegHD, RegUser and
                // RegKey.
                FileOperateClass.FileWrite("Regedit.Reg", "Windows Registry Editor Version 5.00", "RegInfo");
                FileOperateClass.FileWrite("Regedit.Reg", "", "RegInfo");
                FileOperateClass.FileWrite("Regedit.Reg", "[HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Acount]", "RegInfo");
                FileOperateClass.FileWrite("Regedit.Reg", "\"RegHD\"=\"" + regHD + "\"", "RegInfo");
                FileOperateClass.FileWrite("Regedit.Reg", "\"RegUser\"=\"" + regUser + "\"", "RegInfo");
                FileOperateClass.FileWrite("Regedit.Reg", "\"RegKey\"=\"" + regSN + "\"", "RegInfo");

                // The message reports the folder under Application.StartupPath, while the export
                // path above was built from the working directory.
                MessageBox.Show("注册信息导出成功" + Environment.NewLine + "位置:" + Application.StartupPath + @"\RegInfo", "导出注册", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show("注册数据导出异常，异常描述：" + ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //导入注册
        private void 导入注册信息IToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string strStartPath = System.IO.Directory.GetCurrentDirectory();//取得当前项目所在路径
                // Hands the previously exported .reg path from the working directory to
                // Function.GetOutPre.
                Function.GetOutPre(strStartPath + @"\RegInfo\Regedit.Reg");
            }
            catch (Exception ex)
            {
                MessageBox.Show("注册数据导出异常，异常描述：" + ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        //日志管理
        private void 上机日志RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Form_Log", "上机日志");
        }
        //系统选项
        private void 系统选项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("About.Form_SystemOption", "系统选项");
        }
        //界面设置
        private void 界面设置JToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Form_setFace", "界面设置");
        }
        //升级设置
        private void toolStripMenuItem27_Click(object sender, EventArgs e)
        {
            Function.CreateForm("UpdateFile.Form_Update_Set", "升级设置");
        }
        //软件升级
        private void 升级设置UToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the side-panel update handler. The null sender and args are never read there.
            this.buttonItem2_Click(null, null);
        }
        //打印机设置
        private void 打印机设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Form_Print_Setting", "打印机设置", 1);
        }
        //凭证打印设置
        private void 打印报表设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Print.Form_Print_ReportSet", "凭证打印样式设置", 1);
        }
        private void 打印机设置ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Form_Print_Setting", "打印机设置", 1);
        }
        //查看帮助
        private void 帮助文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same help file used by the 产品教程 side-panel button.
            Function.GetOutPre(Application.StartupPath + @"\袋账宝.chm");
        }
        //问题反馈
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
        }
        //关于我们
        private void 关于我们ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Form_about", "关于我们", 1);
        }
        //软件注册
        private void 软件注册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Form_Reg", "软件注册", 1);
        }
        //访问网站
        private void 访问网站NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts Internet Explorer with the support site's home page as its argument.
            System.Diagnostics.Process.Start("iexplore.exe", "http://www.support-site.example");//打开网站首页
        }
        //计算器
        private void 计算器ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Launches a calculator executable shipped in the FileExc folder under the startup
            // path.
            Function.GetOutPre(Application.StartupPath + @"\FileExc\calc.exe");
        }
        //常用会计公式
        private void 常用会计公式CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("About.Form_Acount", "常用会计公式", 0);
        }
        //会计期间
        private void 会计期间ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

            Function.CreateForm("Form_Acount_ZQ", "会计期间", 1);
        }
        //新建账套
        private void 新建账套NToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            Function.CreateForm("form_addzt", "添加账套", 0);
        }
        //打开账套
        private void 打开账套OToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // Clearing both flags makes the next child activation take the hide-menu branch in
            // Form_Main_Parent_MdiChildActivate, so the menus disappear until a new account set is
            // loaded.
            Parmert.LoadForm = false;
            Parmert.FristLoadForm = false;
            bool boolIsOK = true;
            // MdiChildren returns an array, so closing forms inside the loop does not disturb the
            // iteration. Every child is closed except one titled "账套选择".
            foreach (Form fm in this.MdiChildren)
            {
                if (fm.Text != "账套选择")
                {
                    // Reassigns the parent to this form just before closing each child.
                    fm.MdiParent = this;
                    fm.Close();
                }
                else
                {
                    boolIsOK = false;//如果已经存在窗口就不在显示；
                }
            }

            // A new selection form is created only when no child titled 账套选择 is already open, so
            // repeated clicks do not stack duplicates.
            if (boolIsOK)
                Function.CreateForm("Form1", "账套选择");//创建账套选择窗体

        }
        //更换账套
        private void 更换账套CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same reset-and-close sequence as opening an account set; the two handlers must be
            // kept in step if either changes.
            Parmert.LoadForm = false;
            Parmert.FristLoadForm = false;
            bool boolIsOK = true;
            foreach (Form fm in this.MdiChildren)
            {
                if (fm.Text != "账套选择")
                {
                    fm.MdiParent = this;
                    fm.Close();
                }
                else
                {
                    boolIsOK = false;//如果已经存在窗口就不在显示；
                }
            }

            if (boolIsOK)
                Function.CreateForm("Form1", "账套选择");//创建账套选择窗体
        }
        //退出软件
        private void 退出软件XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //子窗口激活时发生
        private void Form_Main_Parent_MdiChildActivate(object sender, EventArgs e)
        {
            // Both flags true means an account set has just been loaded. The branch runs once,
            // because FristLoadForm is cleared at its end, so later activations leave the menus
            // and status bar alone until the flags are set again.
            if (Parmert.LoadForm && Parmert.FristLoadForm)
            {
                Function.MenuManage_Show(this.menuStrip1);
                this.toolStripStatusLabel6.Text = DateTime.Now.ToString("yyyy-MM-dd");
                // Function.GetCurrentFan receives the operating date as yyyy-MM-dd text, e.g.
                // "2012-04-15", and its result follows the 账期 label.
                this.toolStripStatusLabel3.Text = "账期：" + Function.GetCurrentFan(Parmert.OperateDate.ToString("yyyy-MM-dd"));
                this.toolStripStatusLabel4.Text = "账套名称：" + Parmert.SaveztName.ToString();
                this.toolStripStatusLabel6.Text = "公司名称：" + Parmert.SaveCompanyName.ToString();
                // When the flags disagree (LoadForm true and FristLoadForm false, or the reverse),
                // neither branch runs and the menus keep whatever state they had.
                Parmert.FristLoadForm = false;
            }
            else if (!Parmert.LoadForm && !Parmert.FristLoadForm)
                Function.MenuManage_Hide(this.menuStrip1);
        }
        //层叠排列
        private void 层叠CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }
        //横向平铺
        private void 横向平铺HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
        }
        //纵向平铺
        private void 纵向平铺ZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
        }
        //排列图标
        private void 排列图标PToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.ArrangeIcons);
        }
        //监听窗体关闭时发生
        private void Form_Main_Parent_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result;
            // The question is asked on every close, including closes started by the exit menu
            // item.
            result = (MessageBox.Show("退出系统吗？", "系统", MessageBoxButtons.YesNo, MessageBoxIcon.Question));
            try
            {
                //退出系统则备份数据到U盘
                if (result == DialogResult.Yes)
                {
                    // On Yes, the exit is requested first and the backup copy is attempted
                    // afterwards within this same handler.
                    Application.ExitThread();
                    e.Cancel = false;
                    string drivepath = "";
                    // The loop does not stop at the first match, so with several removable drives
                    // the last one listed wins, e.g. E:\ and F:\ give F:\.
                    DriveInfo[] drivers = DriveInfo.GetDrives();//获取计算机所有磁盘               
                    foreach (DriveInfo driveinfo in drivers)//循环判断计算机磁盘类型
                    {
                        if (driveinfo.DriveType == DriveType.Removable)//为可移动磁盘
                        {
                            drivepath = driveinfo.Name.ToString();//移动磁盘路        
                        }
                    }
                    string strStartPath = Application.StartupPath;
                    // Substring(0, 3) takes the drive root of the startup path, e.g. "C:\" from
                    // "C:\App". When the program itself runs from the removable drive (roots
                    // equal) or no removable drive exists, nothing is copied; otherwise the
                    // database overwrites the copy on the drive.
                    if (drivepath != "" && strStartPath.Substring(0, 3) != drivepath)
                        System.IO.File.Copy(strStartPath + @"\DataBase\Acount.db", drivepath + @"\DataBase\Acount.db", true);
                }
                else
                    e.Cancel = true;//不执行事件
            }
            catch (Exception)
            {
                // Any failure, such as a missing DataBase folder on the removable drive, only
                // shows this message. On Yes, e.Cancel is already false, so the close still goes
                // ahead.
                MessageBox.Show("备份数据发生异常，请插入袋账宝软件！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        //明细账
        private void 应收款明线表YToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parmert.thestring = "明细账";
            Function.CreateForm("ReportCenter.Form_mxz_Search", "明细账");
        }
        //总账
        private void 总分类账FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Parmert.thestring = "总账";
            Function.CreateForm("ReportCenter.Form_zz_Search", "总账");
        }
        //数据备份
        private void 数据管理MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Form_DataBaseBackup", "数据管理-数据恢复", 1);
        }
        //智能分析
        private void 数据智能分析FToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Intellect.Form_Intellect_Main", "数据智能分析");
        }
        //屏幕锁定
        private void 屏幕锁定LToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Form_lock", "屏幕锁定", 1);
        }
        //报表设置
        private void 报表设置RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Form_ReportSet", "报表科目设置", 1);
        }
        private void 流量分析LToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        ///<summary>
        /////客户往来查询
        /////</summary>
        /////<param name="sender"></param>
        /////<param name="e"></param>
        private void 客户往来CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Custom.Form_Khwl", "客户往来");
        }
        /////客户账龄分析
        private void 客户账龄分析AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Custom.Form_KHZL_Manage", "账龄分析");
        }
        ///<summary>
        /////供应商往来查询
        /////</summary>
        /////<param name="sender"></param>
        /////<param name="e"></param>
        private void 供应商往来RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Custom.Form_gyswl", "供应商往来管理");
        }
        /// 供应商账龄分析
        private void 供应商账龄分析ZToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Function.CreateForm("Custom.Form_gyszl_manage", "供应商信息管理");
        }
        //隐藏、显示窗口
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The visibility of reflectionLabel1 serves as the toggle state for all three
            // side-panel controls, and the button caption is flipped to the action the next click
            // will perform.
            if (this.reflectionLabel1.Visible == true)
            {
                this.buttonX1.Text = "显示";
                this.reflectionLabel1.Visible = false;
                this.monthCalendarAdv1.Visible = false;
                this.itemPanel1.Visible = false;
            }
            else
            {
                this.buttonX1.Text = "隐藏";
                this.reflectionLabel1.Visible = true;
                this.monthCalendarAdv1.Visible = true;
                this.itemPanel1.Visible = true;
            }
        }
        /// <summary>
        /// 联系服务
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonItem5_Click(object sender, EventArgs e)
        {
            // Shows fixed contact details in an information box; nothing is opened or launched.
            MessageBox.Show("联系QQ:12345678" + Environment.NewLine + "联系群号：100000001", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void buttonItem4_Click(object sender, EventArgs e)
        {
            // Like the other web buttons, this starts Internet Explorer by executable name with a
            // fixed page as its argument.
            System.Diagnostics.Process.Start("iexplore.exe", "http://www.chinaacc.com/");
        }
        private void buttonItem7_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", "http://www.software-service.example/");
        }
        /// <summary>
        /// 软件更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            // Choosing Yes opens only the backup form and does not start the updater. The updater
            // runs only when the user answers No.
            if (MessageBox.Show("升级之前请备份你的数据！", "信息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                Function.CreateForm("Form_DataBaseBackup", "数据管理-数据恢复", 1);
            }
            else
            {
                // Passes the Update path under the startup folder to Function.GetOutPre.
                Function.GetOutPre(Application.StartupPath + @"\Update");
            }
        }
        /// <summary>
        /// 产品教程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonItem1_Click(object sender, EventArgs e)
        {
            // Opens the same .chm help file as the 帮助文件 menu item.
            Function.GetOutPre(Application.StartupPath + @"\袋账宝.chm");
        }
    }
}
