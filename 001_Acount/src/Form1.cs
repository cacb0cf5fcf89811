/*
 * Lists the account sets from the master table. OK or a double-click stores the chosen row's id
 * and names in Parmert, sets both load flags and closes the form. Cancel closes without setting
 * anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Acount
{
    /// <summary>
    /// 账套选择：列出master表中的账套，选中后记下账套并关闭窗体
    /// </summary>
    public class Form1 : Form
    {
        private DataGridView dataGridView1;
        private Button button1;
        private Button button2;

        public Form1()
        {
            this.InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.dataGridView1.DataSource = DB.SqlDataSet("select id,ztmc as 账套名称,dwmc as 公司名称 from master order by id").Tables[0];
            // The id column is only hidden, so cell 0 still holds the id that button1_Click reads.
            this.dataGridView1.Columns[0].Visible = false;
        }

        //选择账套
        private void button1_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the list is empty.
            if (this.dataGridView1.CurrentRow == null) return;
            DataGridViewRow row = this.dataGridView1.CurrentRow;
            // The cell indexes follow the query's column order: id, ztmc, dwmc.
            Parmert.MasterId = Convert.ToInt32(row.Cells[0].Value);
            Parmert.SaveztName = row.Cells[1].Value.ToString();
            Parmert.SaveCompanyName = row.Cells[2].Value.ToString();
            Parmert.LoadForm = true;
            Parmert.FristLoadForm = true;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.button1 = new Button();
            this.button2 = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.Location = new Point(12, 12);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(360, 200);
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.button1_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(216, 222);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "确定";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(297, 222);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 25);
            this.button2.Text = "取消";
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // Form1
            // 
            this.ClientSize = new Size(384, 259);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "账套选择";
            this.Load += new EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
