/*
 * Builds a ledger filter. The account list shows whkm rows as "code|name", and both period lists
 * are filled from acount_zz for the current account set. OK queries zbxsb for entries whose kmmx
 * starts with the chosen code and whose period lies in the chosen range. It then stores the
 * DataSet, the account text and ButtonName "Ok" in Parmert. Cancel or closing the window leaves
 * ButtonName empty, which lets the caller tell the two outcomes apart.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace Acount.ReportCenter
{
    /// <summary>
    /// 明细账筛选：选择科目和账期范围，确定后把查询结果放入Parmert.Report_MXZ_FilterDataSet
    /// </summary>
    public class FrmmxzFilter : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox comboBox1;
        private ComboBox comboBox2;
        private ComboBox comboBox3;
        private Button button1;
        private Button button2;

        public FrmmxzFilter()
        {
            this.InitializeComponent();
        }

        private void FrmmxzFilter_Load(object sender, EventArgs e)
        {
            // ButtonName is reset on every open so that an earlier "Ok" can't remain.
            Parmert.ButtonName = "";
            using (SQLiteConnection mycon = DB.CreateConnection())
            {
                SQLiteCommand mycmd = new SQLiteCommand("select kmdm,kmmc from whkm where ztid=@ztid order by kmdm", mycon);
                mycmd.Parameters.AddWithValue("@ztid", Parmert.MasterId);
                SQLiteDataReader myread = mycmd.ExecuteReader();
                while (myread.Read())
                {
                    // Part 0 of this "code|name" text is later passed as the account code.
                    this.comboBox1.Items.Add(myread.GetString(0) + "|" + myread.GetString(1));
                }
                // The reader is closed before the same command gets new text; the @ztid parameter
                // stays bound and is reused by the period query.
                myread.Close();
                mycmd.CommandText = "select tzq from acount_zz where tztid=@ztid order by tzq";
                myread = mycmd.ExecuteReader();
                while (myread.Read())
                {
                    this.comboBox2.Items.Add(myread.GetString(0));
                    this.comboBox3.Items.Add(myread.GetString(0));
                }
                myread.Close();
            }
            if (this.comboBox1.Items.Count > 0) this.comboBox1.SelectedIndex = 0;
            if (this.comboBox2.Items.Count > 0)
            {
                this.comboBox2.SelectedIndex = 0;
                // Defaulting to the first and last period makes the initial range cover every
                // period in tzq order.
                this.comboBox3.SelectedIndex = this.comboBox3.Items.Count - 1;
            }
        }

        //确定
        private void button1_Click(object sender, EventArgs e)
        {
            // The lists are drop-down only, so Text is either a listed item or empty when nothing
            // is listed.
            if (!Function.CheckKm(this.comboBox1.Text))
            {
                MessageBox.Show("请选择科目", "筛选", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (SQLiteConnection mycon = DB.CreateConnection())
            {
                // like code || '%' matches the account and its sub-accounts, so "1002" also
                // matches "100201". between includes both ends and returns nothing if the start
                // period is after the end. Casting pzh to int puts voucher 10 after 9, not after
                // 1. The decimal casts can yield integer or real values row by row, and SqlDataSet
                // makes such a mixed column decimal.
                SQLiteCommand mycmd = new SQLiteCommand("select  pzrq as 日期,pzh as 凭证号,zy as 摘要,zq as 账期,cast(ifnull(jf,0) as decimal(9,2)) as 借方金额,cast(ifnull(df,0) as decimal(9,2))  as 贷方金额,jdfs as 方向 from zbxsb where ztid=@ztid and kmmx like @kmdm || '%' and zq between @zq1 and @zq2 order by 账期,cast(pzh as int) ", mycon);
                mycmd.Parameters.AddWithValue("@ztid", Parmert.MasterId);
                mycmd.Parameters.AddWithValue("@kmdm", Function.GetSplitString(this.comboBox1.Text, 0));
                mycmd.Parameters.AddWithValue("@zq1", this.comboBox2.Text);
                mycmd.Parameters.AddWithValue("@zq2", this.comboBox3.Text);
                Parmert.Report_MXZ_FilterDataSet = DB.SqlDataSet(mycmd);
            }
            // The full "code|name" text is handed to the caller.
            Parmert.SetItemCaption = this.comboBox1.Text;
            Parmert.ButtonName = "Ok";
            this.Close();
        }

        //取消
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.comboBox1 = new ComboBox();
            this.comboBox2 = new ComboBox();
            this.comboBox3 = new ComboBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 18);
            this.label1.Size = new Size(70, 20);
            this.label1.Text = "科目：";
            // 
            // label2
            // 
            this.label2.Location = new Point(12, 52);
            this.label2.Size = new Size(70, 20);
            this.label2.Text = "开始账期：";
            // 
            // label3
            // 
            this.label3.Location = new Point(12, 86);
            this.label3.Size = new Size(70, 20);
            this.label3.Text = "结束账期：";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new Point(88, 15);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(220, 20);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new Point(88, 49);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(220, 20);
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox3.Location = new Point(88, 83);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new Size(220, 20);
            // 
            // button1
            // 
            this.button1.Location = new Point(152, 122);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "确定";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(233, 122);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.Text = "取消";
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // FrmmxzFilter
            // 
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(324, 160);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.comboBox1, this.comboBox2, this.comboBox3, this.button1, this.button2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmmxzFilter";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "筛选";
            this.Load += new EventHandler(this.FrmmxzFilter_Load);
            this.ResumeLayout(false);
        }
    }
}
