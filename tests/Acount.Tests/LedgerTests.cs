/*
 * Exercises the detail ledger Form_mxz_Search and the general ledger through their toolbar
 * handlers on one set. StartWithVouchers inserts three accounts and vouchers over two periods,
 * starts the main window and chooses the set. Each test then opens the ledger from the menu and
 * runs Query through the filter dialog. It checks the grid, the caption, the format list, or the
 * print, export and voucher actions. Account 1001 has three voucher lines in all, 1403 has one and
 * 4001 has two.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Acount.ReportCenter;
using DevComponents.DotNetBar.Controls;
using Xunit;

namespace Acount.Tests
{
    public class LedgerTests
    {
        /// <summary>One set with vouchers in two accounts over two periods; 1403 keeps quantities.</summary>
        static Form_Main_Parent StartWithVouchers()
        {
            // 1403 is the only account with slhs '1', and it is the only one whose query offers
            // 数量金额式.
            Ui.NewDataBase(
                "insert into master(id,ztmc,dwmc,csh) values (1,'甲账套','甲公司','1')",
                "insert into whkm(ztid,parent,tpxh,xztpxh,kmdm,kmmc,jdfs,slhs) values (1,'1','0','1','1001','库存现金','借',''),(1,'1','0','1','1403','原材料','借','1'),(1,'4','0','1','4001','实收资本','贷','')",
                "insert into acount_zz(tzq,tjz,tzz,tztid) values ('202601','是','否',1),('202602','否','否',1)",
                "insert into zbxsb(ztid,zq,pzh,pzrq,zy,kmdm,kmmc,kmmx,mxnr,jf,df,jdfs,pzzf) values " +
                "(1,'202601','1','2026-01-05','投资','1001','库存现金','1001','库存现金',1000,0,'借','正常')," +
                "(1,'202601','1','2026-01-05','投资','4001','实收资本','4001','实收资本',0,1000,'贷','正常')," +
                "(1,'202601','2','2026-01-09','购料','1403','原材料','1403','原材料',300.5,0,'借','正常')," +
                "(1,'202601','2','2026-01-09','购料','1001','库存现金','1001','库存现金',0,300.5,'贷','正常')," +
                "(1,'202602','1','2026-02-03','取现','1001','库存现金','1001','库存现金',200,0,'借','正常')," +
                "(1,'202602','1','2026-02-03','取现','4001','实收资本','4001','实收资本',0,200,'贷','正常')");
            Form_Main_Parent main = Ui.StartMain();
            Form1 selection = main.MdiChildren.OfType<Form1>().Single();
            // The only set is in the default current row, so the choose button picks set 1.
            Ui.Click(selection, "button1_Click");
            return main;
        }

        static Form_mxz_Search OpenDetailLedger(Form_Main_Parent main)
        {
            Ui.Click(main, "应收款明线表YToolStripMenuItem_Click");
            return main.MdiChildren.OfType<Form_mxz_Search>().Single();
        }

        /// <summary>查询 with the account and the periods chosen in the filter.</summary>
        static void Query(Form_mxz_Search ledger, string account, string from, string to)
        {
            // Sets the account and the from and to periods in the filter's three combo boxes, then
            // confirms with button1_Click; the filter itself is opened by the ledger's
            // toolStripButton5.
            Ui.WithDialog<FrmmxzFilter>(filter =>
            {
                Ui.Field<ComboBox>(filter, "comboBox1").SelectedItem = account;
                Ui.Field<ComboBox>(filter, "comboBox2").SelectedItem = from;
                Ui.Field<ComboBox>(filter, "comboBox3").SelectedItem = to;
                Ui.Click(filter, "button1_Click");
            }, () => Ui.Click(ledger, "toolStripButton5_Click"));
        }

        static string[] Row(DataGridView grid, int row)
        {
            // Convert.ToString turns null cells into empty strings, so whole rows compare as text.
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(cell => Convert.ToString(cell.Value)).ToArray();
        }

        [Fact]
        public void QueryFillsTheAccountsRowsWithATotal()
        {
            using (Form_Main_Parent main = StartWithVouchers())
            {
                Form_mxz_Search ledger = OpenDetailLedger(main);
                Query(ledger, "1001|库存现金", "202601", "202602");
                DataGridViewX grid = Ui.Field<DataGridViewX>(ledger, "dataGridView3");
                // Three 1001 lines over 202601 and 202602, plus one total row, make 4 rows.
                Assert.Equal(4, grid.Rows.Count);
                Assert.Equal(new[] { "2026-01-05", "1", "投资", "202601" }, Row(grid, 0).Take(4));
                Assert.Equal("202602", Row(grid, 2)[3]);
                Assert.Equal("合计：", Row(grid, 3)[2]);
                // Debits of 1000 + 200 give 1200, and the only credit is 300.5, the cash paid in
                // voucher 2.
                Assert.Equal(1200m, Convert.ToDecimal(grid.Rows[3].Cells[4].Value));
                Assert.Equal(300.5m, Convert.ToDecimal(grid.Rows[3].Cells[5].Value));
                Assert.Equal("科目名称:1001|库存现金", Ui.Field<Control>(ledger, "labelX2").Text);
                // An account kept only in money offers just one format; the 1403 query below adds
                // the quantity format.
                Assert.Single(Ui.Field<ComboBoxEx>(ledger, "comboBoxEx1").Items);

                Query(ledger, "1403|原材料", "202601", "202601");
                // 1403 has one line in 202601, plus the total row.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal(new object[] { "金额式", "数量金额式" }, Ui.Field<ComboBoxEx>(ledger, "comboBoxEx1").Items.Cast<object>().Select(Convert.ToString));
            }
        }

        [Fact]
        public void CancelledFilterLeavesTheGridAlone()
        {
            using (Form_Main_Parent main = StartWithVouchers())
            {
                Form_mxz_Search ledger = OpenDetailLedger(main);
                // Cancelling the filter with button2_Click runs no query, so the grid stays empty.
                Ui.WithDialog<FrmmxzFilter>(filter => Ui.Click(filter, "button2_Click"), () => Ui.Click(ledger, "toolStripButton5_Click"));
                Assert.Empty(Ui.Field<DataGridViewX>(ledger, "dataGridView3").Rows);
                Assert.NotEqual("Ok", Parmert.ButtonName);
            }
        }

        [Fact]
        public void VoucherShowsTheLinesOfTheCurrentRowsVoucher()
        {
            using (Form_Main_Parent main = StartWithVouchers())
            {
                Form_mxz_Search ledger = OpenDetailLedger(main);
                Query(ledger, "1001|库存现金", "202601", "202602");
                DataGridViewX grid = Ui.Field<DataGridViewX>(ledger, "dataGridView3");
                // Row 1 is voucher 2 of 202601, the cash credit of 300.5 for 购料.
                grid.CurrentCell = grid.Rows[1].Cells[2];
                int lines = 0;
                Ui.WithDialog<Form_install_item_mondth>(voucher =>
                {
                    DataGridView rows = Ui.Field<DataGridView>(voucher, "dataGridView1");
                    lines = rows.Rows.Count;
                    Assert.All(rows.Rows.Cast<DataGridViewRow>(), row => Assert.Equal("购料", row.Cells[2].Value));
                    voucher.Close();
                }, () => Ui.Click(ledger, "toolStripButton6_Click"));
                // Voucher 2 has two lines, the 1403 debit and the 1001 credit, so the voucher
                // dialog lists both with the same 摘要 in column 2.
                Assert.Equal(2, lines);
            }
        }

        [Fact]
        public void PreviewPrintExportAndExit()
        {
            using (Form_Main_Parent main = StartWithVouchers())
            {
                Form_mxz_Search ledger = OpenDetailLedger(main);
                Query(ledger, "1001|库存现金", "202601", "202602");
                bool previewed = false;
                Ui.WithDialog<PrintPreviewDialog>(preview => { previewed = true; preview.Close(); }, () => Ui.Click(ledger, "toolStripButton2_Click"));
                Assert.True(previewed);
                // Once the preview has closed, PrintOperate is empty.
                Assert.Equal("", Parmert.PrintOperate);

                // Printing is checked by a new file in the PDF folder of the user profile; the
                // count taken first separates the new file from ones left by earlier runs.
                string printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
                int before = Directory.Exists(printed) ? Directory.GetFiles(printed).Length : 0;
                Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(ledger, "toolStripButton1_Click")));
                // Waits up to 100 × 100 ms, about ten seconds, because the file can appear after
                // the click returns.
                for (int wait = 0; wait < 100 && (!Directory.Exists(printed) || Directory.GetFiles(printed).Length == before); wait++)
                    System.Threading.Thread.Sleep(100);
                Assert.Equal(before + 1, Directory.GetFiles(printed).Length);

                // The export begins with the title, then a tab-separated header and the rows; the
                // total row has two empty leading cells before 合计：, then 1200 and 300.5.
                string sheet = Ui.Output(() => Ui.Click(ledger, "toolStripButton3_Click"));
                Assert.StartsWith("明细账", sheet);
                Assert.Contains("日期\t凭证号\t摘要\t账期\t借方金额\t贷方金额\t方向", sheet);
                Assert.Contains("\t\t合计：\t\t1200\t300.5", sheet);

                // toolStripButton4 closes the ledger; the selection window had already closed, so
                // no child windows remain.
                Ui.Click(ledger, "toolStripButton4_Click");
                Assert.Empty(main.MdiChildren);
            }
        }

        [Fact]
        public void GeneralLedgerRowOpensThatAccountsDetailLedger()
        {
            using (Form_Main_Parent main = StartWithVouchers())
            {
                Ui.Click(main, "总分类账FToolStripMenuItem_Click");
                Form_zz_Search general = main.MdiChildren.OfType<Form_zz_Search>().Single();
                DataGridView rows = Ui.Field<DataGridView>(general, "dataGridView1");
                // The first general-ledger row is 1001 in 202601 with debit 1000 and credit 300.5.
                // The five rows match one per account and period that has vouchers: 1001 and 4001
                // in both periods, 1403 in one.
                Assert.Equal(new[] { "1001", "库存现金", "202601", "1000", "300.5" }, Row(rows, 0));
                Assert.Equal(5, rows.Rows.Count);

                // The handler is private, so it is found by reflection and called with the cell at
                // row 0, column 0.
                general.GetType().GetMethod("dataGridView1_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(general, new object[] { rows, new DataGridViewCellEventArgs(0, 0) });
                Form_mxz_Search ledger = main.MdiChildren.OfType<Form_mxz_Search>().Single();
                DataGridViewX grid = Ui.Field<DataGridViewX>(ledger, "dataGridView3");
                // The ledger opened from the row keeps to that row's period 202601: two 1001 lines
                // and a total row of 1000 and 300.5.
                Assert.Equal(3, grid.Rows.Count);
                Assert.Equal(1000m, Convert.ToDecimal(grid.Rows[2].Cells[4].Value));
                Assert.Equal(300.5m, Convert.ToDecimal(grid.Rows[2].Cells[5].Value));
                // ReportCenterOperate is empty once the drill-down has finished.
                Assert.Equal("", Parmert.ReportCenterOperate);
            }
        }
    }
}
