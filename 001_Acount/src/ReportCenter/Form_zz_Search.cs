/*
 * Totals debit and credit amounts per detailed account and period for the current account set, and
 * keeps the result in Parmert.Report_ZZ_FilterDataSet. Double-clicking a row passes that row's
 * account code and period through Parmert to the ledger form, with ReportCenterOperate set to
 * "总账".
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace Acount.ReportCenter
{
    /// <summary>
    /// 总分类账：按明细科目和账期汇总借贷方金额，双击一行打开该科目该账期的明细账
    /// </summary>
    public class Form_zz_Search : Form
    {
        private DataGridView dataGridView1;

        public Form_zz_Search()
        {
            this.InitializeComponent();
        }

        private void Form_zz_Search_Load(object sender, EventArgs e)
        {
            this.Text = Parmert.thestring + "数据查询";
            using (SQLiteConnection mycon = DB.CreateConnection())
            {
                // ifnull counts a null amount as 0, so a group with no amounts on one side shows 0
                // rather than null.
                SQLiteCommand mycmd = new SQLiteCommand("select kmmx as 科目代码,mxnr as 科目名称,zq as 账期,sum(ifnull(jf,0)) as 借方金额,sum(ifnull(df,0)) as 贷方金额 from zbxsb where ztid=@ztid group by kmmx,mxnr,zq order by kmmx,zq", mycon);
                mycmd.Parameters.AddWithValue("@ztid", Parmert.MasterId);
                Parmert.Report_ZZ_FilterDataSet = DB.SqlDataSet(mycmd);
                this.dataGridView1.DataSource = Parmert.Report_ZZ_FilterDataSet.Tables[0];
            }
        }

        //打开明细账
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click reports row index -1.
            if (e.RowIndex < 0) return;
            // Cells 0 and 2 are kmmx and zq, following the query's column order.
            Parmert.ReportCenterKmmc = this.dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
            Parmert.ReportCenterZq = this.dataGridView1.Rows[e.RowIndex].Cells[2].Value.ToString();
            Parmert.ReportCenterOperate = "总账";
            Function.CreateForm("ReportCenter.Form_mxz_Search", "明细账");
            // The flag is cleared as soon as CreateForm returns, so it only holds during that
            // call.
            Parmert.ReportCenterOperate = "";
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // Form_zz_Search
            // 
            this.ClientSize = new Size(760, 460);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Form_zz_Search";
            this.Text = "总账";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.Form_zz_Search_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
