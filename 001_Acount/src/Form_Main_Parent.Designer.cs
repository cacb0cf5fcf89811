namespace Acount
{
    partial class Form_Main_Parent
    {
        private System.Windows.Forms.ToolStripMenuItem 账套管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 科目初始化ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 余额初始化ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 损益初始化ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem 启用账套ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 月结转ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 本年结转ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem 填制凭证TToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查询凭证SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 修改凭证XToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 流量分析LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 余额分析YToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem 凭证打印DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem26;
        private System.Windows.Forms.ToolStripMenuItem 凭证打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 凭证帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem 常用摘要CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem 资产负债表ztoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 损益表SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 科目余额表KToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 现金流量表XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 应收款明线表YToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 总分类账FToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem 自定义报表PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 系统管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 代码查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 科目管理KToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 辅助核算FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 个人辅助核算AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户辅助核算BToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 供应商辅助核算CToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 导出注册信息EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 导入注册信息IToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem18;
        private System.Windows.Forms.ToolStripMenuItem 上机日志RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据管理MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 系统选项ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 界面设置JToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem27;
        private System.Windows.Forms.ToolStripMenuItem 升级设置UToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印机设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印报表设置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帮助文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem 关于我们ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 软件注册ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 访问网站NToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem 计算器ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 常用会计公式CToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        public System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 文件FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新建账套NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开账套OToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 更换账套CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出软件XToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 会计期间ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 窗口WToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 层叠CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 横向平铺HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 纵向平铺ZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 排列图标PToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数据智能分析FToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 文本接口IToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 接口帮助HToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 接口管理IToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 屏幕锁定LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 报表设置RToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 往来管理MToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 客户往来CToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户账龄分析AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 供应商往来RToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 供应商账龄分析ZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private DevComponents.Editors.DateTimeAdv.MonthCalendarAdv monthCalendarAdv1;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private DevComponents.DotNetBar.ItemPanel itemPanel1;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.DotNetBar.ButtonItem buttonItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem5;
        private DevComponents.DotNetBar.ButtonItem buttonItem6;
        private DevComponents.DotNetBar.ButtonItem buttonItem7;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main_Parent));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.文件FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新建账套NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开账套OToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.更换账套CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出软件XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.账套管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.科目初始化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.余额初始化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.损益初始化ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.启用账套ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.月结转ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.本年结转ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.会计期间ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.资产负债表ztoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.损益表SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.现金流量表XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.总分类账FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.应收款明线表YToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.科目余额表KToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripSeparator();
            this.往来管理MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.客户往来CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.客户账龄分析AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.供应商往来RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.供应商账龄分析ZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.报表设置RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自定义报表PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据智能分析FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.填制凭证TToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查询凭证SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.修改凭证XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.流量分析LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.余额分析YToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.凭证打印DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new System.Windows.Forms.ToolStripMenuItem();
            this.凭证打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.凭证帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.常用摘要CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文本接口IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.接口帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.代码查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.科目管理KToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.辅助核算FToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.个人辅助核算AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.客户辅助核算BToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.供应商辅助核算CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.导出注册信息EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.导入注册信息IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripSeparator();
            this.上机日志RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据管理MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.系统选项ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.接口管理IToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.界面设置JToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new System.Windows.Forms.ToolStripMenuItem();
            this.升级设置UToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印机设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打印报表设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.屏幕锁定LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.窗口WToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.层叠CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.横向平铺HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.纵向平铺ZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.排列图标PToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.关于我们ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.软件注册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.访问网站NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.计算器ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.常用会计公式CToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.monthCalendarAdv1 = new DevComponents.Editors.DateTimeAdv.MonthCalendarAdv();
            this.reflectionLabel1 = new DevComponents.DotNetBar.Controls.ReflectionLabel();
            this.itemPanel1 = new DevComponents.DotNetBar.ItemPanel();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件FToolStripMenuItem,
            this.账套管理ToolStripMenuItem,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.系统管理ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.窗口WToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(902, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 文件FToolStripMenuItem
            // 
            this.文件FToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.文件FToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.文件FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新建账套NToolStripMenuItem,
            this.打开账套OToolStripMenuItem,
            this.更换账套CToolStripMenuItem,
            this.退出软件XToolStripMenuItem});
            this.文件FToolStripMenuItem.Name = "文件FToolStripMenuItem";
            this.文件FToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.文件FToolStripMenuItem.Text = "文件(&F)";
            // 
            // 新建账套NToolStripMenuItem
            // 
            this.新建账套NToolStripMenuItem.Image = global::Acount.Properties.Resources.Default_Document;
            this.新建账套NToolStripMenuItem.Name = "新建账套NToolStripMenuItem";
            this.新建账套NToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.新建账套NToolStripMenuItem.Text = "新建账套(&N)";
            this.新建账套NToolStripMenuItem.Click += new System.EventHandler(this.新建账套NToolStripMenuItem_Click_1);
            // 
            // 打开账套OToolStripMenuItem
            // 
            this.打开账套OToolStripMenuItem.Image = global::Acount.Properties.Resources.openfolder;
            this.打开账套OToolStripMenuItem.Name = "打开账套OToolStripMenuItem";
            this.打开账套OToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.打开账套OToolStripMenuItem.Text = "打开账套(&O)";
            this.打开账套OToolStripMenuItem.Click += new System.EventHandler(this.打开账套OToolStripMenuItem_Click_1);
            // 
            // 更换账套CToolStripMenuItem
            // 
            this.更换账套CToolStripMenuItem.Name = "更换账套CToolStripMenuItem";
            this.更换账套CToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.更换账套CToolStripMenuItem.Text = "更换账套(&C)";
            this.更换账套CToolStripMenuItem.Visible = false;
            this.更换账套CToolStripMenuItem.Click += new System.EventHandler(this.更换账套CToolStripMenuItem_Click);
            // 
            // 退出软件XToolStripMenuItem
            // 
            this.退出软件XToolStripMenuItem.Name = "退出软件XToolStripMenuItem";
            this.退出软件XToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.退出软件XToolStripMenuItem.Text = "退出软件(&X)";
            this.退出软件XToolStripMenuItem.Click += new System.EventHandler(this.退出软件XToolStripMenuItem_Click);
            // 
            // 账套管理ToolStripMenuItem
            // 
            this.账套管理ToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.账套管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.科目初始化ToolStripMenuItem,
            this.余额初始化ToolStripMenuItem,
            this.损益初始化ToolStripMenuItem,
            this.toolStripMenuItem21,
            this.启用账套ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.月结转ToolStripMenuItem,
            this.本年结转ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.会计期间ToolStripMenuItem});
            this.账套管理ToolStripMenuItem.Name = "账套管理ToolStripMenuItem";
            this.账套管理ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.账套管理ToolStripMenuItem.Text = "账套管理(&A)";
            this.账套管理ToolStripMenuItem.Visible = false;
            // 
            // 科目初始化ToolStripMenuItem
            // 
            this.科目初始化ToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.科目初始化ToolStripMenuItem.Name = "科目初始化ToolStripMenuItem";
            this.科目初始化ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.科目初始化ToolStripMenuItem.Text = "科目初始化(&I)";
            this.科目初始化ToolStripMenuItem.Click += new System.EventHandler(this.科目初始化ToolStripMenuItem_Click);
            // 
            // 余额初始化ToolStripMenuItem
            // 
            this.余额初始化ToolStripMenuItem.Name = "余额初始化ToolStripMenuItem";
            this.余额初始化ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.余额初始化ToolStripMenuItem.Text = "余额初始化(&Y)";
            this.余额初始化ToolStripMenuItem.Click += new System.EventHandler(this.余额初始化ToolStripMenuItem_Click);
            // 
            // 损益初始化ToolStripMenuItem
            // 
            this.损益初始化ToolStripMenuItem.Name = "损益初始化ToolStripMenuItem";
            this.损益初始化ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.损益初始化ToolStripMenuItem.Text = "损益初始化(&M)";
            this.损益初始化ToolStripMenuItem.Click += new System.EventHandler(this.损益初始化ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.Enabled = false;
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem21.Text = "数据试算(&B)";
            this.toolStripMenuItem21.Visible = false;
            // 
            // 启用账套ToolStripMenuItem
            // 
            this.启用账套ToolStripMenuItem.Image = global::Acount.Properties.Resources.db_post;
            this.启用账套ToolStripMenuItem.Name = "启用账套ToolStripMenuItem";
            this.启用账套ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.启用账套ToolStripMenuItem.Text = "启用账套(&S)";
            this.启用账套ToolStripMenuItem.Click += new System.EventHandler(this.启用账套ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // 月结转ToolStripMenuItem
            // 
            this.月结转ToolStripMenuItem.Image = global::Acount.Properties.Resources.minimize;
            this.月结转ToolStripMenuItem.Name = "月结转ToolStripMenuItem";
            this.月结转ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.月结转ToolStripMenuItem.Text = "结转损益(&O)";
            this.月结转ToolStripMenuItem.Click += new System.EventHandler(this.月结转ToolStripMenuItem_Click);
            // 
            // 本年结转ToolStripMenuItem
            // 
            this.本年结转ToolStripMenuItem.Image = global::Acount.Properties.Resources.maximize;
            this.本年结转ToolStripMenuItem.Name = "本年结转ToolStripMenuItem";
            this.本年结转ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.本年结转ToolStripMenuItem.Text = "月末结账(T)";
            this.本年结转ToolStripMenuItem.Click += new System.EventHandler(this.本年结转ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::Acount.Properties.Resources.percent;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(148, 22);
            this.toolStripMenuItem4.Text = "年结转(Y)";
            this.toolStripMenuItem4.Visible = false;
            // 
            // 会计期间ToolStripMenuItem
            // 
            this.会计期间ToolStripMenuItem.Image = global::Acount.Properties.Resources.pie_chart;
            this.会计期间ToolStripMenuItem.Name = "会计期间ToolStripMenuItem";
            this.会计期间ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.会计期间ToolStripMenuItem.Text = "会计期间(&Q)";
            this.会计期间ToolStripMenuItem.Click += new System.EventHandler(this.会计期间ToolStripMenuItem_Click_1);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.资产负债表ztoolStripMenuItem,
            this.损益表SToolStripMenuItem,
            this.现金流量表XToolStripMenuItem,
            this.toolStripSeparator2,
            this.总分类账FToolStripMenuItem,
            this.应收款明线表YToolStripMenuItem,
            this.科目余额表KToolStripMenuItem,
            this.toolStripMenuItem20,
            this.往来管理MToolStripMenuItem,
            this.toolStripSeparator3,
            this.报表设置RToolStripMenuItem,
            this.自定义报表PToolStripMenuItem,
            this.数据智能分析FToolStripMenuItem});
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(83, 20);
            this.toolStripMenuItem10.Text = "账表管理(&C)";
            this.toolStripMenuItem10.Visible = false;
            // 
            // 资产负债表ztoolStripMenuItem
            // 
            this.资产负债表ztoolStripMenuItem.Image = global::Acount.Properties.Resources.align_full_4;
            this.资产负债表ztoolStripMenuItem.Name = "资产负债表ztoolStripMenuItem";
            this.资产负债表ztoolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.资产负债表ztoolStripMenuItem.Text = "资产负债表(&Z)";
            this.资产负债表ztoolStripMenuItem.Click += new System.EventHandler(this.资产负债表ztoolStripMenuItem_Click);
            // 
            // 损益表SToolStripMenuItem
            // 
            this.损益表SToolStripMenuItem.Image = global::Acount.Properties.Resources.align_right;
            this.损益表SToolStripMenuItem.Name = "损益表SToolStripMenuItem";
            this.损益表SToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.损益表SToolStripMenuItem.Text = "损益表(&S)";
            this.损益表SToolStripMenuItem.Click += new System.EventHandler(this.损益表SToolStripMenuItem_Click);
            // 
            // 现金流量表XToolStripMenuItem
            // 
            this.现金流量表XToolStripMenuItem.Name = "现金流量表XToolStripMenuItem";
            this.现金流量表XToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.现金流量表XToolStripMenuItem.Text = "现金流量表(&X)";
            this.现金流量表XToolStripMenuItem.Click += new System.EventHandler(this.现金流量表XToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // 总分类账FToolStripMenuItem
            // 
            this.总分类账FToolStripMenuItem.Name = "总分类账FToolStripMenuItem";
            this.总分类账FToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.总分类账FToolStripMenuItem.Text = "总账(&F)";
            this.总分类账FToolStripMenuItem.Click += new System.EventHandler(this.总分类账FToolStripMenuItem_Click);
            // 
            // 应收款明线表YToolStripMenuItem
            // 
            this.应收款明线表YToolStripMenuItem.Image = global::Acount.Properties.Resources.分栏;
            this.应收款明线表YToolStripMenuItem.Name = "应收款明线表YToolStripMenuItem";
            this.应收款明线表YToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.应收款明线表YToolStripMenuItem.Text = "明细账(&Y)";
            this.应收款明线表YToolStripMenuItem.Click += new System.EventHandler(this.应收款明线表YToolStripMenuItem_Click);
            // 
            // 科目余额表KToolStripMenuItem
            // 
            this.科目余额表KToolStripMenuItem.Image = global::Acount.Properties.Resources._291;
            this.科目余额表KToolStripMenuItem.Name = "科目余额表KToolStripMenuItem";
            this.科目余额表KToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.科目余额表KToolStripMenuItem.Text = "余额表(&K)";
            this.科目余额表KToolStripMenuItem.Click += new System.EventHandler(this.科目余额表KToolStripMenuItem_Click);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(157, 6);
            this.toolStripMenuItem20.Visible = false;
            // 
            // 往来管理MToolStripMenuItem
            // 
            this.往来管理MToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客户往来CToolStripMenuItem,
            this.客户账龄分析AToolStripMenuItem,
            this.供应商往来RToolStripMenuItem,
            this.供应商账龄分析ZToolStripMenuItem});
            this.往来管理MToolStripMenuItem.Name = "往来管理MToolStripMenuItem";
            this.往来管理MToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.往来管理MToolStripMenuItem.Text = "往来管理(&M)";
            this.往来管理MToolStripMenuItem.Visible = false;
            // 
            // 客户往来CToolStripMenuItem
            // 
            this.客户往来CToolStripMenuItem.Name = "客户往来CToolStripMenuItem";
            this.客户往来CToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.客户往来CToolStripMenuItem.Text = "客户往来(&C)";
            this.客户往来CToolStripMenuItem.Click += new System.EventHandler(this.客户往来CToolStripMenuItem_Click);
            // 
            // 客户账龄分析AToolStripMenuItem
            // 
            this.客户账龄分析AToolStripMenuItem.Name = "客户账龄分析AToolStripMenuItem";
            this.客户账龄分析AToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.客户账龄分析AToolStripMenuItem.Text = "客户账龄分析(&A)";
            this.客户账龄分析AToolStripMenuItem.Click += new System.EventHandler(this.客户账龄分析AToolStripMenuItem_Click);
            // 
            // 供应商往来RToolStripMenuItem
            // 
            this.供应商往来RToolStripMenuItem.Name = "供应商往来RToolStripMenuItem";
            this.供应商往来RToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.供应商往来RToolStripMenuItem.Text = "供应商往来(&R)";
            this.供应商往来RToolStripMenuItem.Click += new System.EventHandler(this.供应商往来RToolStripMenuItem_Click);
            // 
            // 供应商账龄分析ZToolStripMenuItem
            // 
            this.供应商账龄分析ZToolStripMenuItem.Name = "供应商账龄分析ZToolStripMenuItem";
            this.供应商账龄分析ZToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.供应商账龄分析ZToolStripMenuItem.Text = "供应商账龄分析(&Z)";
            this.供应商账龄分析ZToolStripMenuItem.Click += new System.EventHandler(this.供应商账龄分析ZToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // 报表设置RToolStripMenuItem
            // 
            this.报表设置RToolStripMenuItem.Name = "报表设置RToolStripMenuItem";
            this.报表设置RToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.报表设置RToolStripMenuItem.Text = "报表设置(&R)";
            this.报表设置RToolStripMenuItem.Click += new System.EventHandler(this.报表设置RToolStripMenuItem_Click);
            // 
            // 自定义报表PToolStripMenuItem
            // 
            this.自定义报表PToolStripMenuItem.Name = "自定义报表PToolStripMenuItem";
            this.自定义报表PToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.自定义报表PToolStripMenuItem.Text = "自定义报表(P)";
            this.自定义报表PToolStripMenuItem.Visible = false;
            // 
            // 数据智能分析FToolStripMenuItem
            // 
            this.数据智能分析FToolStripMenuItem.Image = global::Acount.Properties.Resources.page_setup;
            this.数据智能分析FToolStripMenuItem.Name = "数据智能分析FToolStripMenuItem";
            this.数据智能分析FToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.数据智能分析FToolStripMenuItem.Text = "数据智能分析(&A)";
            this.数据智能分析FToolStripMenuItem.Visible = false;
            this.数据智能分析FToolStripMenuItem.Click += new System.EventHandler(this.数据智能分析FToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.填制凭证TToolStripMenuItem,
            this.查询凭证SToolStripMenuItem,
            this.修改凭证XToolStripMenuItem,
            this.toolStripSeparator1,
            this.流量分析LToolStripMenuItem,
            this.余额分析YToolStripMenuItem,
            this.toolStripMenuItem13,
            this.toolStripMenuItem12,
            this.凭证打印DToolStripMenuItem,
            this.凭证帮助HToolStripMenuItem,
            this.toolStripMenuItem14,
            this.常用摘要CToolStripMenuItem,
            this.文本接口IToolStripMenuItem,
            this.接口帮助HToolStripMenuItem});
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(83, 20);
            this.toolStripMenuItem11.Text = "凭证管理(&P)";
            this.toolStripMenuItem11.Visible = false;
            // 
            // 填制凭证TToolStripMenuItem
            // 
            this.填制凭证TToolStripMenuItem.Name = "填制凭证TToolStripMenuItem";
            this.填制凭证TToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.填制凭证TToolStripMenuItem.Text = "填制凭证(&T)";
            this.填制凭证TToolStripMenuItem.Visible = false;
            this.填制凭证TToolStripMenuItem.Click += new System.EventHandler(this.填制凭证TToolStripMenuItem_Click);
            // 
            // 查询凭证SToolStripMenuItem
            // 
            this.查询凭证SToolStripMenuItem.Name = "查询凭证SToolStripMenuItem";
            this.查询凭证SToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.查询凭证SToolStripMenuItem.Text = "查询凭证(&S)";
            this.查询凭证SToolStripMenuItem.Visible = false;
            // 
            // 修改凭证XToolStripMenuItem
            // 
            this.修改凭证XToolStripMenuItem.Name = "修改凭证XToolStripMenuItem";
            this.修改凭证XToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.修改凭证XToolStripMenuItem.Text = "常用凭证(&X)";
            this.修改凭证XToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(133, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // 流量分析LToolStripMenuItem
            // 
            this.流量分析LToolStripMenuItem.Name = "流量分析LToolStripMenuItem";
            this.流量分析LToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.流量分析LToolStripMenuItem.Text = "流量分析(&L)";
            this.流量分析LToolStripMenuItem.Visible = false;
            this.流量分析LToolStripMenuItem.Click += new System.EventHandler(this.流量分析LToolStripMenuItem_Click);
            // 
            // 余额分析YToolStripMenuItem
            // 
            this.余额分析YToolStripMenuItem.Name = "余额分析YToolStripMenuItem";
            this.余额分析YToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.余额分析YToolStripMenuItem.Text = "余额分析(&Y)";
            this.余额分析YToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem13.Text = "凭证汇总(&Z)";
            this.toolStripMenuItem13.Visible = false;
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(133, 6);
            this.toolStripMenuItem12.Visible = false;
            // 
            // 凭证打印DToolStripMenuItem
            // 
            this.凭证打印DToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem26,
            this.凭证打印ToolStripMenuItem});
            this.凭证打印DToolStripMenuItem.Name = "凭证打印DToolStripMenuItem";
            this.凭证打印DToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.凭证打印DToolStripMenuItem.Text = "凭证打印(&D)";
            this.凭证打印DToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem26
            // 
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Size = new System.Drawing.Size(118, 22);
            this.toolStripMenuItem26.Text = "打印预览";
            // 
            // 凭证打印ToolStripMenuItem
            // 
            this.凭证打印ToolStripMenuItem.Name = "凭证打印ToolStripMenuItem";
            this.凭证打印ToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.凭证打印ToolStripMenuItem.Text = "凭证打印";
            // 
            // 凭证帮助HToolStripMenuItem
            // 
            this.凭证帮助HToolStripMenuItem.Name = "凭证帮助HToolStripMenuItem";
            this.凭证帮助HToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.凭证帮助HToolStripMenuItem.Text = "凭证帮助(&H)";
            this.凭证帮助HToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(133, 6);
            this.toolStripMenuItem14.Visible = false;
            // 
            // 常用摘要CToolStripMenuItem
            // 
            this.常用摘要CToolStripMenuItem.Name = "常用摘要CToolStripMenuItem";
            this.常用摘要CToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.常用摘要CToolStripMenuItem.Text = "常用摘要(&C)";
            this.常用摘要CToolStripMenuItem.Visible = false;
            // 
            // 文本接口IToolStripMenuItem
            // 
            this.文本接口IToolStripMenuItem.Enabled = false;
            this.文本接口IToolStripMenuItem.Name = "文本接口IToolStripMenuItem";
            this.文本接口IToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.文本接口IToolStripMenuItem.Text = "文本接口(&I)";
            // 
            // 接口帮助HToolStripMenuItem
            // 
            this.接口帮助HToolStripMenuItem.Enabled = false;
            this.接口帮助HToolStripMenuItem.Name = "接口帮助HToolStripMenuItem";
            this.接口帮助HToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.接口帮助HToolStripMenuItem.Text = "接口帮助(&H)";
            // 
            // 系统管理ToolStripMenuItem
            // 
            this.系统管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.代码查询ToolStripMenuItem,
            this.科目管理KToolStripMenuItem,
            this.辅助核算FToolStripMenuItem,
            this.toolStripMenuItem15,
            this.toolStripMenuItem16,
            this.toolStripMenuItem17,
            this.toolStripMenuItem5,
            this.导出注册信息EToolStripMenuItem,
            this.导入注册信息IToolStripMenuItem,
            this.toolStripMenuItem18,
            this.上机日志RToolStripMenuItem,
            this.数据管理MToolStripMenuItem,
            this.系统选项ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.接口管理IToolStripMenuItem});
            this.系统管理ToolStripMenuItem.Name = "系统管理ToolStripMenuItem";
            this.系统管理ToolStripMenuItem.Size = new System.Drawing.Size(83, 20);
            this.系统管理ToolStripMenuItem.Text = "系统管理(&S)";
            this.系统管理ToolStripMenuItem.Visible = false;
            // 
            // 代码查询ToolStripMenuItem
            // 
            this.代码查询ToolStripMenuItem.Name = "代码查询ToolStripMenuItem";
            this.代码查询ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.代码查询ToolStripMenuItem.Text = "代码查询(&W)";
            this.代码查询ToolStripMenuItem.Visible = false;
            this.代码查询ToolStripMenuItem.Click += new System.EventHandler(this.代码查询ToolStripMenuItem_Click);
            // 
            // 科目管理KToolStripMenuItem
            // 
            this.科目管理KToolStripMenuItem.Image = global::Acount.Properties.Resources.分栏;
            this.科目管理KToolStripMenuItem.Name = "科目管理KToolStripMenuItem";
            this.科目管理KToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.科目管理KToolStripMenuItem.Text = "科目管理(&K)";
            this.科目管理KToolStripMenuItem.Click += new System.EventHandler(this.科目管理KToolStripMenuItem_Click);
            // 
            // 辅助核算FToolStripMenuItem
            // 
            this.辅助核算FToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.个人辅助核算AToolStripMenuItem,
            this.客户辅助核算BToolStripMenuItem,
            this.供应商辅助核算CToolStripMenuItem});
            this.辅助核算FToolStripMenuItem.Name = "辅助核算FToolStripMenuItem";
            this.辅助核算FToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.辅助核算FToolStripMenuItem.Text = "辅助核算(&F)";
            this.辅助核算FToolStripMenuItem.Visible = false;
            // 
            // 个人辅助核算AToolStripMenuItem
            // 
            this.个人辅助核算AToolStripMenuItem.Image = global::Acount.Properties.Resources.pen_yellow;
            this.个人辅助核算AToolStripMenuItem.Name = "个人辅助核算AToolStripMenuItem";
            this.个人辅助核算AToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.个人辅助核算AToolStripMenuItem.Text = "个人辅助核算(&A)";
            this.个人辅助核算AToolStripMenuItem.Click += new System.EventHandler(this.个人辅助核算AToolStripMenuItem_Click);
            // 
            // 客户辅助核算BToolStripMenuItem
            // 
            this.客户辅助核算BToolStripMenuItem.Image = global::Acount.Properties.Resources.pen_green;
            this.客户辅助核算BToolStripMenuItem.Name = "客户辅助核算BToolStripMenuItem";
            this.客户辅助核算BToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.客户辅助核算BToolStripMenuItem.Text = "客户辅助核算(&B)";
            this.客户辅助核算BToolStripMenuItem.Click += new System.EventHandler(this.客户辅助核算BToolStripMenuItem_Click);
            // 
            // 供应商辅助核算CToolStripMenuItem
            // 
            this.供应商辅助核算CToolStripMenuItem.Image = global::Acount.Properties.Resources.pencil_tool;
            this.供应商辅助核算CToolStripMenuItem.Name = "供应商辅助核算CToolStripMenuItem";
            this.供应商辅助核算CToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.供应商辅助核算CToolStripMenuItem.Text = "供应商辅助核算(&C)";
            this.供应商辅助核算CToolStripMenuItem.Click += new System.EventHandler(this.供应商辅助核算CToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(157, 6);
            this.toolStripMenuItem15.Visible = false;
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem16.Text = "现金流量设置(&X)";
            this.toolStripMenuItem16.Click += new System.EventHandler(this.toolStripMenuItem16_Click);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Enabled = false;
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem17.Text = "外币种类(&Z)";
            this.toolStripMenuItem17.Visible = false;
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(157, 6);
            // 
            // 导出注册信息EToolStripMenuItem
            // 
            this.导出注册信息EToolStripMenuItem.Image = global::Acount.Properties.Resources.decimals_increase;
            this.导出注册信息EToolStripMenuItem.Name = "导出注册信息EToolStripMenuItem";
            this.导出注册信息EToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.导出注册信息EToolStripMenuItem.Text = "导出注册信息(&E)";
            this.导出注册信息EToolStripMenuItem.Visible = false;
            this.导出注册信息EToolStripMenuItem.Click += new System.EventHandler(this.导出注册信息EToolStripMenuItem_Click);
            // 
            // 导入注册信息IToolStripMenuItem
            // 
            this.导入注册信息IToolStripMenuItem.Image = global::Acount.Properties.Resources.decimals_decrease;
            this.导入注册信息IToolStripMenuItem.Name = "导入注册信息IToolStripMenuItem";
            this.导入注册信息IToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.导入注册信息IToolStripMenuItem.Text = "导入注册信息(&I)";
            this.导入注册信息IToolStripMenuItem.Visible = false;
            this.导入注册信息IToolStripMenuItem.Click += new System.EventHandler(this.导入注册信息IToolStripMenuItem_Click);
            // 
            // toolStripMenuItem18
            // 
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Size = new System.Drawing.Size(157, 6);
            this.toolStripMenuItem18.Visible = false;
            // 
            // 上机日志RToolStripMenuItem
            // 
            this.上机日志RToolStripMenuItem.Image = global::Acount.Properties.Resources.tips;
            this.上机日志RToolStripMenuItem.Name = "上机日志RToolStripMenuItem";
            this.上机日志RToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.上机日志RToolStripMenuItem.Text = "操作日志(R)";
            this.上机日志RToolStripMenuItem.Click += new System.EventHandler(this.上机日志RToolStripMenuItem_Click);
            // 
            // 数据管理MToolStripMenuItem
            // 
            this.数据管理MToolStripMenuItem.Name = "数据管理MToolStripMenuItem";
            this.数据管理MToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.数据管理MToolStripMenuItem.Text = "数据管理(M)";
            this.数据管理MToolStripMenuItem.Click += new System.EventHandler(this.数据管理MToolStripMenuItem_Click);
            // 
            // 系统选项ToolStripMenuItem
            // 
            this.系统选项ToolStripMenuItem.Name = "系统选项ToolStripMenuItem";
            this.系统选项ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.系统选项ToolStripMenuItem.Text = "系统选项(&G)";
            this.系统选项ToolStripMenuItem.Visible = false;
            this.系统选项ToolStripMenuItem.Click += new System.EventHandler(this.系统选项ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(157, 6);
            this.toolStripMenuItem3.Visible = false;
            // 
            // 接口管理IToolStripMenuItem
            // 
            this.接口管理IToolStripMenuItem.Enabled = false;
            this.接口管理IToolStripMenuItem.Name = "接口管理IToolStripMenuItem";
            this.接口管理IToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.接口管理IToolStripMenuItem.Text = "文本接口(&O)";
            this.接口管理IToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.界面设置JToolStripMenuItem,
            this.toolStripMenuItem27,
            this.升级设置UToolStripMenuItem,
            this.打印设置ToolStripMenuItem,
            this.屏幕锁定LToolStripMenuItem});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(83, 20);
            this.toolStripMenuItem6.Text = "软件设置(&R)";
            this.toolStripMenuItem6.Visible = false;
            // 
            // 界面设置JToolStripMenuItem
            // 
            this.界面设置JToolStripMenuItem.Name = "界面设置JToolStripMenuItem";
            this.界面设置JToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.界面设置JToolStripMenuItem.Text = "界面设置(&J)";
            this.界面设置JToolStripMenuItem.Visible = false;
            this.界面设置JToolStripMenuItem.Click += new System.EventHandler(this.界面设置JToolStripMenuItem_Click);
            // 
            // toolStripMenuItem27
            // 
            this.toolStripMenuItem27.Image = global::Acount.Properties.Resources.repeat;
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Size = new System.Drawing.Size(136, 22);
            this.toolStripMenuItem27.Text = "升级设置(&S)";
            this.toolStripMenuItem27.Click += new System.EventHandler(this.toolStripMenuItem27_Click);
            // 
            // 升级设置UToolStripMenuItem
            // 
            this.升级设置UToolStripMenuItem.Name = "升级设置UToolStripMenuItem";
            this.升级设置UToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.升级设置UToolStripMenuItem.Text = "软件升级(&U)";
            this.升级设置UToolStripMenuItem.Click += new System.EventHandler(this.升级设置UToolStripMenuItem_Click);
            // 
            // 打印设置ToolStripMenuItem
            // 
            this.打印设置ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打印机设置ToolStripMenuItem,
            this.打印报表设置ToolStripMenuItem});
            this.打印设置ToolStripMenuItem.Image = global::Acount.Properties.Resources.printer_setup;
            this.打印设置ToolStripMenuItem.Name = "打印设置ToolStripMenuItem";
            this.打印设置ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.打印设置ToolStripMenuItem.Text = "打印设置";
            this.打印设置ToolStripMenuItem.Visible = false;
            // 
            // 打印机设置ToolStripMenuItem
            // 
            this.打印机设置ToolStripMenuItem.Image = global::Acount.Properties.Resources.zoom_in;
            this.打印机设置ToolStripMenuItem.Name = "打印机设置ToolStripMenuItem";
            this.打印机设置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.打印机设置ToolStripMenuItem.Text = "打印机设置(&P)";
            this.打印机设置ToolStripMenuItem.Click += new System.EventHandler(this.打印机设置ToolStripMenuItem_Click);
            // 
            // 打印报表设置ToolStripMenuItem
            // 
            this.打印报表设置ToolStripMenuItem.Image = global::Acount.Properties.Resources.page_setup;
            this.打印报表设置ToolStripMenuItem.Name = "打印报表设置ToolStripMenuItem";
            this.打印报表设置ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.打印报表设置ToolStripMenuItem.Text = "凭证打印设置(&K)";
            this.打印报表设置ToolStripMenuItem.Click += new System.EventHandler(this.打印报表设置ToolStripMenuItem_Click);
            // 
            // 屏幕锁定LToolStripMenuItem
            // 
            this.屏幕锁定LToolStripMenuItem.Image = global::Acount.Properties.Resources._2222;
            this.屏幕锁定LToolStripMenuItem.Name = "屏幕锁定LToolStripMenuItem";
            this.屏幕锁定LToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.屏幕锁定LToolStripMenuItem.Text = "屏幕锁定(&L)";
            this.屏幕锁定LToolStripMenuItem.Click += new System.EventHandler(this.屏幕锁定LToolStripMenuItem_Click);
            // 
            // 窗口WToolStripMenuItem
            // 
            this.窗口WToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.层叠CToolStripMenuItem,
            this.横向平铺HToolStripMenuItem,
            this.纵向平铺ZToolStripMenuItem,
            this.排列图标PToolStripMenuItem});
            this.窗口WToolStripMenuItem.Name = "窗口WToolStripMenuItem";
            this.窗口WToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.窗口WToolStripMenuItem.Text = "窗口(&W)";
            // 
            // 层叠CToolStripMenuItem
            // 
            this.层叠CToolStripMenuItem.Image = global::Acount.Properties.Resources.border_dbl_btm;
            this.层叠CToolStripMenuItem.Name = "层叠CToolStripMenuItem";
            this.层叠CToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.层叠CToolStripMenuItem.Text = "层叠排列(&C)";
            this.层叠CToolStripMenuItem.Click += new System.EventHandler(this.层叠CToolStripMenuItem_Click);
            // 
            // 横向平铺HToolStripMenuItem
            // 
            this.横向平铺HToolStripMenuItem.Image = global::Acount.Properties.Resources.border_btm;
            this.横向平铺HToolStripMenuItem.Name = "横向平铺HToolStripMenuItem";
            this.横向平铺HToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.横向平铺HToolStripMenuItem.Text = "横向平铺(&H)";
            this.横向平铺HToolStripMenuItem.Click += new System.EventHandler(this.横向平铺HToolStripMenuItem_Click);
            // 
            // 纵向平铺ZToolStripMenuItem
            // 
            this.纵向平铺ZToolStripMenuItem.Image = global::Acount.Properties.Resources.border_inner_vert;
            this.纵向平铺ZToolStripMenuItem.Name = "纵向平铺ZToolStripMenuItem";
            this.纵向平铺ZToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.纵向平铺ZToolStripMenuItem.Text = "纵向平铺(&V)";
            this.纵向平铺ZToolStripMenuItem.Click += new System.EventHandler(this.纵向平铺ZToolStripMenuItem_Click);
            // 
            // 排列图标PToolStripMenuItem
            // 
            this.排列图标PToolStripMenuItem.Image = global::Acount.Properties.Resources.border_grid;
            this.排列图标PToolStripMenuItem.Name = "排列图标PToolStripMenuItem";
            this.排列图标PToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.排列图标PToolStripMenuItem.Text = "排列图标(&A)";
            this.排列图标PToolStripMenuItem.Click += new System.EventHandler(this.排列图标PToolStripMenuItem_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帮助文件ToolStripMenuItem,
            this.toolStripMenuItem9,
            this.关于我们ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.软件注册ToolStripMenuItem,
            this.访问网站NToolStripMenuItem,
            this.toolStripMenuItem8,
            this.计算器ToolStripMenuItem,
            this.常用会计公式CToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.帮助ToolStripMenuItem.Text = "帮助(&H)";
            // 
            // 帮助文件ToolStripMenuItem
            // 
            this.帮助文件ToolStripMenuItem.Image = global::Acount.Properties.Resources.help_2;
            this.帮助文件ToolStripMenuItem.Name = "帮助文件ToolStripMenuItem";
            this.帮助文件ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.帮助文件ToolStripMenuItem.Text = "帮助文件(H)";
            this.帮助文件ToolStripMenuItem.Click += new System.EventHandler(this.帮助文件ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Image = global::Acount.Properties.Resources.information;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(160, 22);
            this.toolStripMenuItem9.Text = "信息反馈(&Q)";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // 关于我们ToolStripMenuItem
            // 
            this.关于我们ToolStripMenuItem.Image = global::Acount.Properties.Resources.art;
            this.关于我们ToolStripMenuItem.Name = "关于我们ToolStripMenuItem";
            this.关于我们ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.关于我们ToolStripMenuItem.Text = "关于我们(&A)";
            this.关于我们ToolStripMenuItem.Click += new System.EventHandler(this.关于我们ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // 软件注册ToolStripMenuItem
            // 
            this.软件注册ToolStripMenuItem.Name = "软件注册ToolStripMenuItem";
            this.软件注册ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.软件注册ToolStripMenuItem.Text = "软件注册(&R)";
            this.软件注册ToolStripMenuItem.Visible = false;
            this.软件注册ToolStripMenuItem.Click += new System.EventHandler(this.软件注册ToolStripMenuItem_Click);
            // 
            // 访问网站NToolStripMenuItem
            // 
            this.访问网站NToolStripMenuItem.Name = "访问网站NToolStripMenuItem";
            this.访问网站NToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.访问网站NToolStripMenuItem.Text = "访问网站(&N)";
            this.访问网站NToolStripMenuItem.Visible = false;
            this.访问网站NToolStripMenuItem.Click += new System.EventHandler(this.访问网站NToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(157, 6);
            this.toolStripMenuItem8.Visible = false;
            // 
            // 计算器ToolStripMenuItem
            // 
            this.计算器ToolStripMenuItem.Image = global::Acount.Properties.Resources.his;
            this.计算器ToolStripMenuItem.Name = "计算器ToolStripMenuItem";
            this.计算器ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.计算器ToolStripMenuItem.Text = "计算器(&J)";
            this.计算器ToolStripMenuItem.Visible = false;
            this.计算器ToolStripMenuItem.Click += new System.EventHandler(this.计算器ToolStripMenuItem_Click);
            // 
            // 常用会计公式CToolStripMenuItem
            // 
            this.常用会计公式CToolStripMenuItem.Image = global::Acount.Properties.Resources._checked;
            this.常用会计公式CToolStripMenuItem.Name = "常用会计公式CToolStripMenuItem";
            this.常用会计公式CToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.常用会计公式CToolStripMenuItem.Text = "常用会计公式(&C)";
            this.常用会计公式CToolStripMenuItem.Click += new System.EventHandler(this.常用会计公式CToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel7,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 594);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(902, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(237, 17);
            this.toolStripStatusLabel2.Text = "版本所有：示例软件服务有限公司";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(4, 17);
            this.toolStripStatusLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(4, 17);
            this.toolStripStatusLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Top | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(387, 17);
            this.toolStripStatusLabel7.Text = "                                                               ";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(135, 17);
            this.toolStripStatusLabel1.Text = "当前版本：V2.0.130124";
            // 
            // monthCalendarAdv1
            // 
            this.monthCalendarAdv1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.monthCalendarAdv1.AnnuallyMarkedDates = new System.DateTime[0];
            this.monthCalendarAdv1.AutoSize = true;
            this.monthCalendarAdv1.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.monthCalendarAdv1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.monthCalendarAdv1.BackgroundStyle.BorderBottomWidth = 1;
            this.monthCalendarAdv1.BackgroundStyle.BorderColor = System.Drawing.SystemColors.ButtonShadow;
            this.monthCalendarAdv1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.monthCalendarAdv1.BackgroundStyle.BorderLeftWidth = 1;
            this.monthCalendarAdv1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.monthCalendarAdv1.BackgroundStyle.BorderRightWidth = 1;
            this.monthCalendarAdv1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.monthCalendarAdv1.BackgroundStyle.BorderTopWidth = 1;
            this.monthCalendarAdv1.DisplayMonth = new System.DateTime(2012, 4, 1, 0, 0, 0, 0);
            this.monthCalendarAdv1.Location = new System.Drawing.Point(729, 79);
            this.monthCalendarAdv1.MarkedDates = new System.DateTime[0];
            this.monthCalendarAdv1.MonthlyMarkedDates = new System.DateTime[0];
            this.monthCalendarAdv1.Name = "monthCalendarAdv1";
            this.monthCalendarAdv1.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.monthCalendarAdv1.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.monthCalendarAdv1.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.monthCalendarAdv1.Size = new System.Drawing.Size(170, 128);
            this.monthCalendarAdv1.TabIndex = 5;
            this.monthCalendarAdv1.Text = "monthCalendarAdv1";
            // 
            // reflectionLabel1
            // 
            this.reflectionLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.reflectionLabel1.Location = new System.Drawing.Point(729, 27);
            this.reflectionLabel1.Name = "reflectionLabel1";
            this.reflectionLabel1.Size = new System.Drawing.Size(169, 51);
            this.reflectionLabel1.TabIndex = 6;
            this.reflectionLabel1.Text = "<b><font size=\"+6\"><i></i><font color=\"#B02B2C\">袋账宝简易日历</font></font></b>";
            // 
            // itemPanel1
            // 
            this.itemPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemPanel1.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.itemPanel1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.itemPanel1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanel1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel1.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanel1.BackgroundStyle.PaddingBottom = 1;
            this.itemPanel1.BackgroundStyle.PaddingLeft = 1;
            this.itemPanel1.BackgroundStyle.PaddingRight = 1;
            this.itemPanel1.BackgroundStyle.PaddingTop = 1;
            this.itemPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.itemPanel1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem2,
            this.buttonItem4,
            this.buttonItem3});
            this.itemPanel1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel1.Location = new System.Drawing.Point(729, 207);
            this.itemPanel1.Name = "itemPanel1";
            this.itemPanel1.Size = new System.Drawing.Size(169, 363);
            this.itemPanel1.TabIndex = 8;
            this.itemPanel1.Text = "itemPanel1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonItem1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.ImagePaddingVertical = 10;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.buttonItem1.Text = "产品教程";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonItem2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.ImagePaddingVertical = 10;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.buttonItem2.Text = "软件更新";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonItem4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem4.ImagePaddingHorizontal = 8;
            this.buttonItem4.ImagePaddingVertical = 10;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.buttonItem4.Text = "职业加油站";
            this.buttonItem4.Click += new System.EventHandler(this.buttonItem4_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.AutoExpandOnClick = true;
            this.buttonItem3.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonItem3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem3.ImagePaddingHorizontal = 8;
            this.buttonItem3.ImagePaddingVertical = 10;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.buttonItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem6,
            this.buttonItem7,
            this.buttonItem5});
            this.buttonItem3.Text = "用户服务俱乐部";
            // 
            // buttonItem6
            // 
            this.buttonItem6.ImagePaddingHorizontal = 8;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "QQ群:100000001 ";
            // 
            // buttonItem7
            // 
            this.buttonItem7.ImagePaddingHorizontal = 8;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "软件支持网站";
            this.buttonItem7.Click += new System.EventHandler(this.buttonItem7_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.ColorTable = DevComponents.DotNetBar.eButtonColor.Orange;
            this.buttonItem5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem5.ImagePaddingHorizontal = 8;
            this.buttonItem5.ImagePaddingVertical = 10;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.buttonItem5.Text = "软件服务方式";
            this.buttonItem5.Click += new System.EventHandler(this.buttonItem5_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(729, 569);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(169, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.buttonX1.TabIndex = 10;
            this.buttonX1.Text = "隐藏";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // Form_Main_Parent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(902, 616);
            this.Controls.Add(this.buttonX1);
            this.Controls.Add(this.reflectionLabel1);
            this.Controls.Add(this.monthCalendarAdv1);
            this.Controls.Add(this.itemPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DoubleBuffered = true;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form_Main_Parent";
            this.Text = "袋账宝";
            this.TransparencyKey = System.Drawing.Color.White;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_Main_Parent_Load);
            this.MdiChildActivate += new System.EventHandler(this.Form_Main_Parent_MdiChildActivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_Parent_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
