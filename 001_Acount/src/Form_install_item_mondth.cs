/*
 * Shows the lines of one voucher in a read-only grid. The voucher is picked by Parmert's account
 * set, period and voucher number, and the window title shows the period and number.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace Acount
{
    /// <summary>
    /// 凭证查看：显示Parmert.GetItemZq账期、Parmert.GetItmeIndex凭证号的凭证分录
    /// </summary>
    public class Form_install_item_mondth : Form
    {
        private DataGridView dataGridView1;

        public Form_install_item_mondth()
        {
            this.InitializeComponent();
        }

        private void Form_install_item_mondth_Load(object sender, EventArgs e)
        {
            this.Text = "凭证：" + Parmert.GetItemZq + "-" + Parmert.GetItmeIndex;
            using (SQLiteConnection mycon = DB.CreateConnection())
            {
                // Values are bound as parameters, and the lines are ordered by id.
                SQLiteCommand mycmd = new SQLiteCommand("select pzrq as 日期,pzh as 凭证号,zy as 摘要,kmmx as 科目代码,mxnr as 科目名称,jf as 借方金额,df as 贷方金额 from zbxsb where ztid=@ztid and zq=@zq and pzh=@pzh order by id", mycon);
                mycmd.Parameters.AddWithValue("@ztid", Parmert.MasterId);
                mycmd.Parameters.AddWithValue("@zq", Parmert.GetItemZq);
                mycmd.Parameters.AddWithValue("@pzh", Parmert.GetItmeIndex);
                // SqlDataSet runs inside the using block because the command needs the connection
                // to be open; the returned table stays valid after the connection closes.
                this.dataGridView1.DataSource = DB.SqlDataSet(mycmd).Tables[0];
            }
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
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            // 
            // Form_install_item_mondth
            // 
            this.ClientSize = new Size(640, 300);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Form_install_item_mondth";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Form_install_item_mondth_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
