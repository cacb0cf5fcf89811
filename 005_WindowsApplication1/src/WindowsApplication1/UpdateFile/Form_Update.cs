/*
 * Builds the upgrade window in code: five read-only fields, a three-column file grid, a status
 * label, a start button and a progress bar in the status strip. A click reads the server address
 * from the program's own folder and passes it, the temp folder and every display control to
 * UpdateModal.GetLocalhostTheLastUpdateTime.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WindowsApplication1.UpdateFile
{
    /// <summary>
    /// 软件升级：从AutoUpdater.xml中的服务器地址下载新文件，替换后重新启动UpdateFileName程序
    /// </summary>
    public class Form_Update : Form
    {
        /// <summary>
        /// 升级完成后重新启动的程序
        /// </summary>
        public static string UpdateFileName = "Acount.exe";

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label14;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private DataGridView dataGridView1;
        private Button button1;
        private StatusStrip statusStrip1;
        private ToolStripProgressBar toolStripProgressBar1;

        public Form_Update()
        {
            this.InitializeComponent();
        }

        //开始升级
        private void button1_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the update call below returns, so repeated clicks
            // cannot start a second run while it works.
            this.button1.Enabled = false;
            string ServerUrl = UpdateModal.GetUpdateUrl(Application.StartupPath + @"\", "Updater", "Url");
            UpdateModal.GetLocalhostTheLastUpdateTime(ServerUrl, Path.GetTempPath(), this.textBox1, this.textBox2, this.textBox3, this.textBox4, this.textBox5, this.toolStripProgressBar1, this.dataGridView1, this.label14);
            this.button1.Enabled = true;
        }

        /// <summary>
        /// The five caption and field rows are 28 pixels apart, with each text box 3 pixels above
        /// its label. For example, the third row (i = 2) puts its box at y 68 and its label at y
        /// 71, and the grid starts below the last row at y 156.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label14 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.textBox3 = new TextBox();
            this.textBox4 = new TextBox();
            this.textBox5 = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.button1 = new Button();
            this.statusStrip1 = new StatusStrip();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1 - label5, textBox1 - textBox5
            // 
            string[] captions = { "文件个数：", "当前文件：", "文件大小：", "已下载：", "完成进度：" };
            Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5 };
            TextBox[] textBoxes = { this.textBox1, this.textBox2, this.textBox3, this.textBox4, this.textBox5 };
            for (int i = 0; i < 5; i++)
            {
                labels[i].Location = new Point(12, 15 + i * 28);
                labels[i].Size = new Size(80, 20);
                labels[i].Text = captions[i];
                textBoxes[i].Location = new Point(96, 12 + i * 28);
                textBoxes[i].Name = "textBox" + (i + 1);
                textBoxes[i].ReadOnly = true;
                textBoxes[i].Size = new Size(360, 21);
            }
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = Color.White;
            this.dataGridView1.Columns.Add("FileName", "文件名");
            this.dataGridView1.Columns.Add("UpdateDate", "日期");
            this.dataGridView1.Columns.Add("State", "状态");
            this.dataGridView1.Location = new Point(12, 156);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(444, 150);
            // 
            // label14
            // 
            this.label14.Location = new Point(12, 318);
            this.label14.Name = "label14";
            this.label14.Size = new Size(330, 20);
            // 
            // button1
            // 
            this.button1.Location = new Point(356, 314);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 25);
            this.button1.Text = "开始升级";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.Add(this.toolStripProgressBar1);
            this.statusStrip1.Name = "statusStrip1";
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new Size(300, 16);
            // 
            // Form_Update
            // 
            this.ClientSize = new Size(468, 372);
            this.Controls.AddRange(labels);
            this.Controls.AddRange(textBoxes);
            this.Controls.AddRange(new Control[] { this.dataGridView1, this.label14, this.button1, this.statusStrip1 });
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_Update";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件升级";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
