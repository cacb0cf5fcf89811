/*
 * Unit tests for the shared helper libraries, one test class per library. They cover screen
 * hit-testing and directory copying in A_ClassCommonOperate, voucher query text and printing in
 * A_CommonPrintClass, and the FastReport preview host. They also cover the month-end carry-over,
 * the check and the report queries in ClaCarryCredence. The ClaCarryCredence tests get a
 * connection from Books, run each routine with a SQLiteCommand on it, and read the results back
 * with plain SQL.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxFastReport;
using CarryCredence;
using Xunit;

namespace Acount.Tests
{
    public class ClassCommonOperateTests
    {
        [Fact]
        public void ClickNamesTheScreenUnderItWithAHandCursor()
        {
            Form screen = new Form();
            // Point 220,190 on the welcome screen falls in the region mapped to "zz", and a hit
            // switches the cursor to the hand.
            Assert.Equal("zz", A_ClassCommonOperate.A_ClassCommonOperate.CreateFormByCoordinate(220, 190, "welcome", screen));
            Assert.Equal(Cursors.Hand, screen.Cursor);
            Assert.Equal("ReportCenter.Form_mxz_Search", A_ClassCommonOperate.A_ClassCommonOperate.CreateFormByCoordinate(520, 250, "StaticReport", screen));
            // A point outside every region returns an empty name and resets the cursor to the
            // default, so the cursor follows the most recent call.
            Assert.Equal("", A_ClassCommonOperate.A_ClassCommonOperate.CreateFormByCoordinate(10, 10, "welcome", screen));
            Assert.Equal(Cursors.Default, screen.Cursor);
            // An unknown screen name returns empty even for a point that hits on welcome.
            Assert.Equal("", A_ClassCommonOperate.A_ClassCommonOperate.CreateFormByCoordinate(220, 190, "unknown", screen));
        }

        [Fact]
        public void CopyDirectoryCopiesTheTreeIntoOneFolderAndNeverOverwrites()
        {
            // A fixed folder under the temp path is cleared first so that leftovers from an
            // earlier run cannot change the listing.
            string root = Path.Combine(Path.GetTempPath(), "copy-directory-test");
            if (Directory.Exists(root)) Directory.Delete(root, true);
            Directory.CreateDirectory(Path.Combine(root, "data", "sub"));
            // The empty folder checks that directories without files are still created.
            Directory.CreateDirectory(Path.Combine(root, "data", "empty"));
            File.WriteAllText(Path.Combine(root, "data", "a.txt"), "a");
            File.WriteAllText(Path.Combine(root, "data", "sub", "b.txt"), "b");

            A_ClassCommonOperate.A_ClassCommonOperate.CopyDirectory(Path.Combine(root, "data"), Path.Combine(root, "bak"));
            // Substring drops the root and its separator, leaving paths relative to root for the
            // comparison.
            string[] copied = Directory.GetFileSystemEntries(Path.Combine(root, "bak"), "*", SearchOption.AllDirectories)
                .Select(entry => entry.Substring(root.Length + 1)).OrderBy(entry => entry).ToArray();
            // The source folder itself is recreated inside the destination, so data/a.txt lands at
            // bak/data/a.txt rather than bak/a.txt.
            Assert.Equal(new[] { "bak/data", "bak/data/a.txt", "bak/data/empty", "bak/data/sub", "bak/data/sub/b.txt" }, copied);
            Assert.Equal("b", File.ReadAllText(Path.Combine(root, "bak", "data", "sub", "b.txt")));

            // Copying again onto existing files throws IOException, which shows that existing
            // files are not overwritten.
            Assert.Throws<IOException>(() => A_ClassCommonOperate.A_ClassCommonOperate.CopyDirectory(Path.Combine(root, "data"), Path.Combine(root, "bak")));
            Directory.Delete(root, true);
        }
    }

    public class CommonPrintClassTests
    {
        static DataTable Voucher()
        {
            // A one-row table with a text column and a decimal column, enough to see both kinds of
            // value in the printed dump.
            DataTable voucher = new DataTable();
            voucher.Columns.Add("摘要");
            voucher.Columns.Add("借方金额", typeof(decimal));
            voucher.Rows.Add("购料", 300m);
            return voucher;
        }

        [Fact]
        public void VoucherQueryQuotesTextAndRefusesANonNumericSet()
        {
            // The period's quote is doubled (2026'01 becomes '2026''01'), the set id " 1 " is
            // trimmed and written unquoted as 1, and the voucher number is quoted.
            Assert.Equal("select 选择,凭证号,摘要,科目代码,科目名称,科目明细,明细内容,借方金额,贷方金额,凭证日期 from pzcx where 账期='2026''01' and 账套代码=1 and 凭证号='3'",
                A_CommonPrintClass.A_CommonPrintClass.Print_PZ_DB("2026'01", " 1 ", "3"));
            // A set id that is not a number after trimming raises ArgumentException instead of
            // being placed in the query.
            Assert.Throws<ArgumentException>(() => A_CommonPrintClass.A_CommonPrintClass.Print_PZ_DB("202601", "1 or 1=1", "3"));
        }

        [Fact]
        public void VoucherIsPrintedPreviewedOrDesignedFromItsTable()
        {
            // Each pair is an operation code and the word that opens the expected text: p for 打印,
            // v for 预览, d for 设计.
            foreach (string[] operate in new[] { new[] { "p", "打印" }, new[] { "v", "预览" }, new[] { "d", "设计" } })
            {
                string output = Ui.Output(() => A_CommonPrintClass.A_CommonPrintClass.Print_PZ("甲公司", "2026-01-09", "3", operate[0], Voucher(), "0", "0"));
                // Each of these operations loads A_PZ_Money.fr3, sets the company, date and
                // voucher number as quoted variables, and registers the table as A_PZ_Money; the
                // decimal 300m appears as 300.
                Assert.Equal(operate[1] + "\nA_PZ_Money.fr3\nAcountCompanName='甲公司'\nAcountDate='2026-01-09'\nAcountNum='3'\n[A_PZ_Money]\n摘要\t借方金额\n购料\t300\n", output);
            }
            // An unknown operation code such as "x" produces no output at all.
            Assert.Equal("", Ui.Output(() => A_CommonPrintClass.A_CommonPrintClass.Print_PZ("甲公司", "2026-01-09", "3", "x", Voucher(), "0", "0")));
        }

        [Fact]
        public void MissingTemplateRunsTheRegistrationAndAsksToPrintAgain()
        {
            // The template is moved aside and moved back in finally, so later tests still find it
            // even if the assertion fails.
            string template = Path.Combine(Application.StartupPath, "PrintModel", "A_PZ_Money.fr3");
            File.Move(template, template + ".away");
            try
            {
                // Without the template, the call shows one message saying registration was done
                // and asking to press print again, instead of throwing.
                Assert.Equal(new[] { "打印过程发生异常，系统已完成打印功能的注册，稍后请重新点击打印按钮！" },
                    Ui.Answering(DialogResult.OK, () => A_CommonPrintClass.A_CommonPrintClass.Print_PZ("甲公司", "2026-01-09", "3", "p", Voucher(), "0", "0")));
            }
            finally { File.Move(template + ".away", template); }
        }
    }

    public class AxFastReportTests
    {
        [Fact]
        public void PreviewHostFallsBackRoutesEventsAndRefusesUntilAttached()
        {
            // The control is never placed on a form, so no ActiveX instance exists behind it.
            AxTfrxPreviewX preview = new AxTfrxPreviewX();
            // Enabled reads back the value it was given even without an ActiveX instance.
            preview.Enabled = false;
            Assert.False(preview.Enabled);
            object clickedBy = null;
            int page = 0;
            preview.OnClick += (sender, e) => clickedBy = sender;
            preview.OnPageChanged += (sender, e) => page = e.pageNo;
            // The multicaster raises the host's events with the host as sender and passes the page
            // number through, here 3.
            AxTfrxPreviewXEventMulticaster events = new AxTfrxPreviewXEventMulticaster(preview);
            events.OnClick();
            events.OnPageChanged(3);
            Assert.Same(preview, clickedBy);
            Assert.Equal(3, page);
            // Members that need the ActiveX instance, such as PageCount and Print, throw
            // InvalidActiveXStateException while none exists.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => preview.PageCount);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => preview.Print());
        }
    }

    public class CarryCredenceTests
    {
        /// <summary>The program's schema with vouchers in 202601 (and a 202602 sale), opening balances of 202512.</summary>
        static SQLiteConnection Books()
        {
            // Bank lines carry kmdm 1002 with detail kmmx 100201. Period 202512 holds opening rows
            // of 500 for 1001 and 4001. Only the 1000 posted to 100201 carries cash-flow item 01.
            Ui.NewDataBase(
                "insert into whkm(ztid,parent,kmdm,kmmc,jdfs) values (1,'1','1001','库存现金','借'),(1,'1001','100201','工行','借'),(1,'1','1002','银行存款','借'),(1,'4','4001','实收资本','贷'),(1,'5','5101','主营业务收入','贷'),(1,'5','5401','主营业务成本','借')",
                "insert into acount_zz(tzq,tjz,tzz,tztid) values ('202601','是','否',1)",
                "insert into zbyeb(kmdm,kmmc,zq,jf,df,jdfs,ztid) values ('1001','库存现金','202512',500,0,'借',1),('4001','实收资本','202512',0,500,'贷',1)",
                "insert into zbxsb(ztid,zq,pzh,kmdm,kmmx,mxnr,jf,df,jdfs,pzzf,xjllxmdm,xjllxmmc) values " +
                "(1,'202601','1','1002','100201','工行',1000,0,'借','正常','01','吸收投资'),(1,'202601','1','4001','4001','实收资本',0,1000,'贷','正常','','')," +
                "(1,'202601','2','1001','1001','库存现金',300,0,'借','正常','',''),(1,'202601','2','1002','100201','工行',0,300,'贷','正常','','')," +
                "(1,'202602','1','1001','1001','库存现金',200,0,'借','正常','',''),(1,'202602','1','5101','5101','主营业务收入',0,200,'贷','正常','','')," +
                "(1,'202602','2','5401','5401','主营业务成本',150,0,'借','正常','',''),(1,'202602','2','1001','1001','库存现金',0,150,'贷','正常','','')");
            return DB.CreateConnection();
        }

        static string[] Rows(SQLiteConnection con, string sql)
        {
            // Only the first table is read, and each row's values are joined with spaces so a
            // whole row compares as one string.
            DataTable table = DB.SqlDataSet(new SQLiteCommand(sql, con)).Tables[0];
            return table.Rows.Cast<DataRow>().Select(row => string.Join(" ", row.ItemArray)).ToArray();
        }

        [Fact]
        public void ClosingAPeriodCarriesEachTopAccountAndOpensTheNextPeriod()
        {
            using (SQLiteConnection con = Books())
            {
                // A five-character period such as 20261 throws ArgumentOutOfRangeException.
                Assert.Throws<ArgumentOutOfRangeException>(() => ClaCarryCredence.Store_MonthEnd_Convert("1", "20261", "202512", "2026-01-31", new SQLiteCommand(con), "0", "202602"));
                ClaCarryCredence.Store_MonthEnd_Convert("1", "202601", "202512", "2026-01-31", new SQLiteCommand(con), "0", "202602");
                // Traced for 1001: the opening debit of 500 plus the period debit of 300 gives a
                // closing 800; for 1002, the 1000 debit less the 300 credit gives 700.
                string[] summary = { "1001 500 0 300 0 800 0", "1002 0 0 1000 300 700 0", "4001 0 0 0 1000 0 1000" };
                // The summary is read on a second connection, so the carry-over must already be
                // visible to other connections when the call returns.
                using (SQLiteConnection other = DB.CreateConnection())
                    Assert.Equal(summary, Rows(other, "select kmdm,sjf,sdf,hjf,hdf,bjf,bdf from zbhzye where ztid=1 and zq='202601' order by kmdm"));
                Assert.Equal(new[] { "1001 800 0 借", "1002 700 0 借", "4001 0 1000 贷" }, Rows(con, "select kmdm,jf,df,jdfs from zbyeb where zq='202601' order by kmdm"));
                // The zbhzb rows for 202601 hold the same amounts as the new zbyeb balances.
                Assert.Equal(Rows(con, "select kmdm,jf,df from zbyeb where zq='202601' order by kmdm"), Rows(con, "select kmdm,jf,df from zbhzb where zq='202601' order by kmdm"));
                // Only the 202601 line with a cash-flow item is totalled: item 01 with 1000.
                Assert.Equal(new[] { "01 吸收投资 1000 202601" }, Rows(con, "select xjllxmdm,xjllxmmc,hjje,zq from zbxjjlb"));
                // 202601 gets 是 in both flags, and 202602 is added with 否 in both as the next
                // period.
                Assert.Equal(new[] { "202601 是 是", "202602 否 否" }, Rows(con, "select tzq,tjz,tzz from acount_zz order by tzq"));

                // Running the carry-over again with "1" as the flag argument leaves the summary as
                // it was and adds no second 202602 row.
                ClaCarryCredence.Store_MonthEnd_Convert("1", "202601", "202512", "2026-01-31", new SQLiteCommand(con), "1", "202602");
                Assert.Equal(summary, Rows(con, "select kmdm,sjf,sdf,hjf,hdf,bjf,bdf from zbhzye where ztid=1 and zq='202601' order by kmdm"));
                Assert.Equal(2, Rows(con, "select tzq from acount_zz").Length);
            }
        }

        [Fact]
        public void CheckWarnsOnlyWhereAPeriodDoesNotBalance()
        {
            using (SQLiteConnection con = Books())
            {
                // Balanced books give no messages at all.
                Assert.Empty(Ui.Answering(DialogResult.OK, () => ClaCarryCredence.Store_MonthEnd_Convert_Check("1", "202601", new SQLiteCommand(con))));
                // A lone credit of 80 on 6001, with no matching debit, unbalances 202601.
                new SQLiteCommand("insert into zbxsb(ztid,zq,pzh,kmdm,jf,df,pzzf) values (1,'202601','3','6001',0,80,'正常')", con).ExecuteNonQuery();
                // Both the credit total and the profit-transfer check report the imbalance, in
                // this order.
                Assert.Equal(new[] { "期间贷数据不平衡,请核查数据", "期间损益结转不平衡,请核查数据" },
                    Ui.Answering(DialogResult.OK, () => ClaCarryCredence.Store_MonthEnd_Convert_Check("1", "202601", new SQLiteCommand(con))));
            }
        }

        [Fact]
        public void BalanceListAndProfitTransferRunOnTheProgramsDatabase()
        {
            using (SQLiteConnection con = Books())
            {
                // Both report variants must give the same first row for cash.
                foreach (string sql in new[] { ClaCarryCredence.Report_Balances_List("202601", "202602", 1), ClaCarryCredence.Report_Balances_List_NoCount("202601", "202602", 1) })
                {
                    DataRow cash = DB.SqlDataSet(new SQLiteCommand(sql, con)).Tables[0].Rows[0];
                    // The opening debit of 300 is cash's 202601 movement, the debit of 200 and
                    // credit of 150 come from 202602, and 300 + 200 − 150 gives the closing 350;
                    // the sums come back as long.
                    Assert.Equal(new object[] { "1001", "借", 300L, 0L, 200L, 150L, 350L }, new[] { "科目代码", "方向", "期初借方金额", "期初贷方金额", "借方金额", "贷方金额", "期末借方金额" }.Select(column => cash[column]));
                }
                // Adds another 100 of revenue in 202602 as voucher 3.
                new SQLiteCommand("insert into zbxsb(ztid,zq,pzh,kmdm,kmmx,jf,df,pzzf) values (1,'202602','3','1001','1001',100,0,'正常'),(1,'202602','3','5101','5101',0,100,'正常')", con).ExecuteNonQuery();
                // The transfer closes revenue 5101 by debiting 200 + 100 = 300 and cost 5401 by
                // crediting 150, under voucher number 4, the next after 1 to 3; the unused side is
                // an empty string.
                DataTable transfer = DB.SqlDataSet(new SQLiteCommand(ClaCarryCredence.Store_MonthEnd_Convert_Profit("202602", "", "", con, 1), con)).Tables[0];
                Assert.Equal(new[] { "4 期间损益结转 5101 300 ", "4 期间损益结转 5401  150" },
                    transfer.Rows.Cast<DataRow>().Select(row => string.Join(" ", row["凭证编号"], row["摘要"], row["科目代码"], row["借方金额"], row["贷方金额"])));
            }
        }
    }
}
