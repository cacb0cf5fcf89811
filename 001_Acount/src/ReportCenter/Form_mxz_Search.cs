/*
 * Shows a detail ledger for one account in a grid, filling it from table zbxsb and appending a
 * totals row, with toolbar buttons to print, preview, export, filter, open a voucher dialog and
 * close. State passes through static Parmert members: Load reads the account set, period and
 * account from them, the filter button reads the filter result from ButtonName and
 * Report_MXZ_FilterDataSet, and the voucher button writes the chosen period and voucher number
 * back before opening Form_install_item_mondth. FormClosed clears the filter-related members so a
 * later instance starts without the previous filter result.
 */
namespace Acount.ReportCenter
{
    using Acount.Print;
    using DevComponents.DotNetBar.Controls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class Form_mxz_Search : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private StatusStrip statusStrip1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private ToolStripButton toolStripButton5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private ToolStripButton toolStripButton6;
        /// <summary>
        /// Bound directly to Tables[0] of Parmert.Report_MXZ_FilterDataSet, so its columns follow
        /// the dataset's columns; the handlers below address cells by position 1 to 5.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridView3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        /// <summary>
        /// Display-mode list that starts with 金额式 only; toolStripButton5_Click may add 数量金额式 at
        /// index 1.
        /// </summary>
        private ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.ComboItem comboItem1;
        private System.ComponentModel.IContainer components = null;

        public Form_mxz_Search()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal;
        /// Convert.ToString turns null into an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void Form_mxz_Search_FormClosed(object sender, FormClosedEventArgs e)
        {
            Parmert.ButtonName = "";
            Parmert.SetItemCaption = "";
            Parmert.FristIndex = 0;
            Parmert.SecondIndex = 0;
            Parmert.Report_MXZ_FilterDataSet = null;
        }

        private void Form_mxz_Search_Load(object sender, EventArgs e)
        {
            // Only the 总账 path queries here; any other operation just retitles the form and leaves
            // the grid empty until the filter button supplies data.
            if (Parmert.ReportCenterOperate != "总账")
            {
                this.Text = Parmert.thestring + "科目明细账数据查询";
            }
            else
            {
                // Null amounts become 0 and are cast to two decimals, and rows sort by period,
                // then by voucher number as an integer, so voucher 10 follows 9 rather than 1.
                Parmert.Report_MXZ_FilterDataSet = DB.SqlDataSet("select  pzrq as 日期,pzh as 凭证号,zy as 摘要,zq as 账期,cast(ifnull(jf,0) as decimal(9,2)) as 借方金额,cast(ifnull(df,0) as decimal(9,2))  as 贷方金额,jdfs as 方向 from zbxsb where  ztid='" + SqlText(Parmert.MasterId) + "'and zq='" + SqlText(Parmert.ReportCenterZq) + "' and kmmx='" + SqlText(Parmert.ReportCenterKmmc.ToString()) + "' order by 账期,cast(pzh as int) ");
                this.dataGridView3.DataSource = null;
                // i is the row count taken before the totals row is added, so it is also the index
                // that new row receives.
                int i = Parmert.Report_MXZ_FilterDataSet.Tables[0].Rows.Count;
                if (i != 0)
                {
                    // The totals row holds only a caption in 摘要 and the sums of columns 4 and 5;
                    // debits of 100.00 and 50.00 give i = 2 and row 2 shows 150.00. With no rows
                    // the grid stays unbound, so no lone totals row appears.
                    Parmert.Report_MXZ_FilterDataSet.Tables[0].Rows.Add();
                    Parmert.Report_MXZ_FilterDataSet.Tables[0].Rows[i][2] = "合计：";
                    Parmert.Report_MXZ_FilterDataSet.Tables[0].Rows[i][4] = Convert.ToDecimal(Parmert.Report_MXZ_FilterDataSet.Tables[0].Compute("sum(借方金额)", ""));
                    Parmert.Report_MXZ_FilterDataSet.Tables[0].Rows[i][5] = Convert.ToDecimal(Parmert.Report_MXZ_FilterDataSet.Tables[0].Compute("sum(贷方金额)", ""));
                    this.dataGridView3.DataSource = Parmert.Report_MXZ_FilterDataSet.Tables[0];
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            PrintDataGridViewClass.Print_DataGridView(this.dataGridView3);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The flag is set only for this call and cleared afterward, so it does not carry over
            // into later print calls.
            Parmert.PrintOperate = "预览";
            PrintDataGridViewClass.Print_DataGridView(this.dataGridView3);
            Parmert.PrintOperate = "";
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            Function.Exeort2Excel(this.dataGridView3, "明细账");
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            int fristIndex = 0;
            // ButtonName is checked as soon as this call returns; any value other than Ok leaves
            // the grid, label and display list untouched.
            Function.CreateForm("ReportCenter.FrmmxzFilter", "筛选", 1);
            if (Parmert.ButtonName == "Ok")
            {
                if (Parmert.Report_MXZ_FilterDataSet != null)
                {
                    this.dataGridView3.DataSource = null;
                    this.dataGridView3.Rows.Clear();
                    // Count taken before the totals row; it is reused below to decide whether the
                    // quantity display mode may be offered.
                    fristIndex = Parmert.Report_MXZ_FilterDataSet.Tables[0].Rows.Count;
                    if (fristIndex != 0)
                    {
                        Parmert.Report_MXZ_FilterDataSet.Tables[0].Rows.Add();
                        Parmert.Report_MXZ_FilterDataSet.Tables[0].Rows[fristIndex][2] = "合计：";
                        Parmert.Report_MXZ_FilterDataSet.Tables[0].Rows[fristIndex][4] = Convert.ToDecimal(Parmert.Report_MXZ_FilterDataSet.Tables[0].Compute("sum(借方金额)", ""));
                        Parmert.Report_MXZ_FilterDataSet.Tables[0].Rows[fristIndex][5] = Convert.ToDecimal(Parmert.Report_MXZ_FilterDataSet.Tables[0].Compute("sum(贷方金额)", ""));
                        this.dataGridView3.DataSource = Parmert.Report_MXZ_FilterDataSet.Tables[0];
                    }
                    else
                    {
                        this.dataGridView3.DataSource = null;
                        this.dataGridView3.Rows.Clear();
                    }
                }
                else
                {
                    this.dataGridView3.DataSource = null;
                }
                this.labelX2.Text = "科目名称:" + Parmert.SetItemCaption;
                // The account lookup runs only when the caption holds something besides quotes and
                // spaces.
                if (Parmert.SetItemCaption.Replace("'", "").Trim().ToString() != "")
                {
                    string str = DB.Dataexecute("select slhs from whkm where ztid=" + SqlText(Parmert.MasterId) + " and kmdm='" + SqlText(Function.GetSplitString(Parmert.SetItemCaption, 0)) + "'");
                    // A non-empty slhs value for the account code, a non-empty result and a list
                    // still holding only 金额式 add 数量金额式 as the second choice; the count check keeps
                    // repeated queries from inserting it twice.
                    if (((str != "") && (fristIndex != 0)) && (this.comboBoxEx1.Items.Count < 2))
                    {
                        this.comboBoxEx1.Items.Insert(1, "数量金额式");
                    }
                }
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (this.dataGridView3.Rows.Count > 0)
            {
                // Rows with an empty column 4 or with 上期余额 in 摘要 open nothing; otherwise columns 3
                // and 1 of the current row (period and voucher number in the Load query's order)
                // pass through Parmert to the dialog, which is disposed once ShowDialog returns.
                if ((this.dataGridView3.Rows[this.dataGridView3.CurrentCellAddress.Y].Cells[4].Value.ToString() != "") && (this.dataGridView3.Rows[this.dataGridView3.CurrentCellAddress.Y].Cells[2].Value.ToString() != "上期余额"))
                {
                    Parmert.GetItemZq = this.dataGridView3.Rows[this.dataGridView3.CurrentCellAddress.Y].Cells[3].Value.ToString();
                    Parmert.GetItmeIndex = this.dataGridView3.Rows[this.dataGridView3.CurrentCellAddress.Y].Cells[1].Value.ToString();
                    Form_install_item_mondth form_install_item_mondth = new Form_install_item_mondth();
                    form_install_item_mondth.ShowDialog();
                    form_install_item_mondth.Dispose();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls; the toolbar shows print, preview, export, query,
        /// voucher and exit in that order, and only Load, FormClosed and the six button clicks are
        /// wired to handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_mxz_Search));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.dataGridView3 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.comboBoxEx1 = new ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton4});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(915, 39);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = Acount.Properties.Resources.C2;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(65, 36);
            this.toolStripButton1.Text = "打印";
            this.toolStripButton1.ToolTipText = "打印";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(65, 36);
            this.toolStripButton2.Text = "预览";
            this.toolStripButton2.ToolTipText = "预览";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Image = ((Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(65, 36);
            this.toolStripButton3.Text = "导出";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = Acount.Properties.Resources.BEMAGN_1;
            this.toolStripButton5.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new Size(65, 36);
            this.toolStripButton5.Text = "查询";
            this.toolStripButton5.Click += new EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = Acount.Properties.Resources.BESCRI_1;
            this.toolStripButton6.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton6.ImageTransparentColor = Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new Size(65, 36);
            this.toolStripButton6.Text = "凭证";
            this.toolStripButton6.Click += new EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Image = Acount.Properties.Resources._24Forward;
            this.toolStripButton4.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new Size(57, 36);
            this.toolStripButton4.Text = "退出";
            this.toolStripButton4.Click += new EventHandler(this.toolStripButton4_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new Point(0, 546);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(915, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowDrop = true;
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AllowUserToResizeColumns = false;
            this.dataGridView3.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(239, 247, 255);
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.FromArgb(239, 247, 255);
            dataGridViewCellStyle1.SelectionForeColor = Color.DodgerBlue;
            this.dataGridView3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dataGridView3.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView3.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView3.BackgroundColor = Color.White;
            this.dataGridView3.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView3.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(136, 170, 232);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = SystemColors.Desktop;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView3.ColumnHeadersHeight = 25;
            this.dataGridView3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView3.Cursor = Cursors.Default;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.White;
            dataGridViewCellStyle3.SelectionForeColor = Color.DodgerBlue;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGridView3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView3.GridColor = Color.FromArgb(148, 190, 231);
            this.dataGridView3.Location = new Point(0, 87);
            this.dataGridView3.MultiSelect = false;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(206, 232, 255);
            dataGridViewCellStyle4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(206, 232, 255);
            dataGridViewCellStyle4.SelectionForeColor = Color.DodgerBlue;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView3.RowHeadersWidth = 40;
            this.dataGridView3.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dataGridView3.Size = new Size(915, 459);
            this.dataGridView3.TabIndex = 146;
            // 
            // labelX1
            // 
            this.labelX1.Location = new Point(22, 58);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(75, 23);
            this.labelX1.TabIndex = 147;
            this.labelX1.Text = "查询条件：";
            // 
            // labelX2
            // 
            this.labelX2.Location = new Point(100, 56);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(426, 22);
            this.labelX2.TabIndex = 148;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx1.ForeColor = Color.Black;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem1});
            this.comboBoxEx1.Location = new Point(782, 54);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new Size(121, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.comboBoxEx1.TabIndex = 149;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "金额式";
            // 
            // labelX3
            // 
            this.labelX3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelX3.Location = new Point(701, 55);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(75, 23);
            this.labelX3.TabIndex = 150;
            this.labelX3.Text = "显示方式：";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.FillWeight = 50F;
            this.dataGridViewTextBoxColumn6.HeaderText = "行次";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 29;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewCellStyle5.Format = "N2";
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewTextBoxColumn7.FillWeight = 92.34348F;
            this.dataGridViewTextBoxColumn7.HeaderText = "年初数";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 52;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewCellStyle6.Format = "N2";
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn8.FillWeight = 92.34348F;
            this.dataGridViewTextBoxColumn8.HeaderText = "本期数";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 53;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewCellStyle7.NullValue = "0";
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn9.HeaderText = "";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewCellStyle8.NullValue = "0";
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn10.HeaderText = "";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // Form_mxz_Search
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(915, 568);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.comboBoxEx1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.dataGridView3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_mxz_Search";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "明细账查询";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Form_mxz_Search_Load);
            this.FormClosed += new FormClosedEventHandler(this.Form_mxz_Search_FormClosed);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
