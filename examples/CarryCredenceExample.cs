/*
 * Builds a fresh SQLite database from the program's schema script and seeds it with five accounts,
 * a 202512 opening balance and two balanced vouchers in each of 202601 and 202602. It then runs
 * the CarryCredence balance list and profit transfer queries, the closing check and the month-end
 * close for 202601, and prints the affected tables. The same open connection carries every step,
 * so each call sees the rows written by the ones before it.
 */
using System;
using System.Data.SQLite;
using System.IO;
using CarryCredence;

namespace Examples
{
    /// <summary>
    /// CarryCredence：在按程序数据库结构（DataBase/Acount.sql）建立的库上，用两个期间的凭证运行余额表、
    /// 损益结转查询、结账检查和月末结账，并打印结果
    /// </summary>
    static class CarryCredenceExample
    {
        public static void Run()
        {
            string file = Path.Combine(Path.GetTempPath(), "carry-example.db");
            // The earlier database file is deleted first so that every run starts from an empty
            // file, and the schema script can create its tables without clashing.
            File.Delete(file);
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + file))
            {
                con.Open();
                // The whole schema script is sent in one command, and SQLite runs its statements
                // in order.
                SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataBase", "Acount.sql")), con);
                cmd.ExecuteNonQuery();
                // The opening balances for 202512 are level, with 500 on the debit side of cash
                // and 500 on the credit side of capital. Every voucher has equal debit and credit
                // totals: 1000/1000 and 300/300 in 202601, then 200/200 and 150/150 in 202602.
                // Cash therefore moves by +1000 and -300 in the period that is closed.
                cmd.CommandText = "insert into whkm(ztid,parent,kmdm,kmmc,jdfs) values (1,'1','1001','库存现金','借'),(1,'1','1403','原材料','借'),(1,'4','4001','实收资本','贷'),(1,'5','5101','主营业务收入','贷'),(1,'5','5401','主营业务成本','借');"
                    + "insert into acount_zz(tzq,tjz,tzz,tztid) values ('202601','是','否',1);"
                    + "insert into zbyeb(kmdm,kmmc,zq,jf,df,jdfs,ztid) values ('1001','库存现金','202512',500,0,'借',1),('4001','实收资本','202512',0,500,'贷',1);"
                    + "insert into zbxsb(ztid,zq,pzh,zy,kmdm,kmmc,kmmx,mxnr,jf,df,jdfs,pzzf,xjllxmdm,xjllxmmc) values "
                    + "(1,'202601','1','投资','1001','库存现金','1001','库存现金',1000,0,'借','正常','01','吸收投资'),(1,'202601','1','投资','4001','实收资本','4001','实收资本',0,1000,'贷','正常','',''),"
                    + "(1,'202601','2','购料','1403','原材料','1403','原材料',300,0,'借','正常','',''),(1,'202601','2','购料','1001','库存现金','1001','库存现金',0,300,'贷','正常','',''),"
                    + "(1,'202602','1','销售','1001','库存现金','1001','库存现金',200,0,'借','正常','',''),(1,'202602','1','销售','5101','主营业务收入','5101','主营业务收入',0,200,'贷','正常','',''),"
                    + "(1,'202602','2','结转成本','5401','主营业务成本','5401','主营业务成本',150,0,'借','正常','',''),(1,'202602','2','结转成本','1403','原材料','1403','原材料',0,150,'贷','正常','','')";
                cmd.ExecuteNonQuery();

                // Both report methods return SQL text rather than results, and Print runs that
                // text on this connection.
                Print(con, "余额表 202601-202602", ClaCarryCredence.Report_Balances_List_NoCount("202601", "202602", 1));
                Print(con, "损益结转 202602", ClaCarryCredence.Store_MonthEnd_Convert_Profit("202602", "", "", con, 1));
                ClaCarryCredence.Store_MonthEnd_Convert_Check("1", "202601", new SQLiteCommand(con));
                Console.WriteLine("结账检查 202601：平衡");
                // The arguments are the account set "1", the period being closed (202601), the
                // period before it (202512), the closing date, "0", and the next period (202602).
                // The four queries that follow read what the close left in the tables.
                ClaCarryCredence.Store_MonthEnd_Convert("1", "202601", "202512", "2026-01-31", new SQLiteCommand(con), "0", "202602");
                Print(con, "结账后的余额 zbyeb", "select kmdm,kmmc,zq,jf,df from zbyeb where zq='202601' order by kmdm");
                Print(con, "汇总余额 zbhzye", "select kmdm,sjf,sdf,hjf,hdf,bjf,bdf from zbhzye order by kmdm");
                Print(con, "现金流量 zbxjjlb", "select xjllxmdm,xjllxmmc,hjje,zq from zbxjjlb");
                Print(con, "会计期间 acount_zz", "select tzq,tjz,tzz from acount_zz order by tzq");
            }
        }

        /// <summary>
        /// Prints a header row of column names, then one tab-separated line per row. A database
        /// null prints as an empty field, because DBNull converts to an empty string.
        /// </summary>
        static void Print(SQLiteConnection con, string title, string sql)
        {
            Console.WriteLine("== " + title);
            using (SQLiteDataReader reader = new SQLiteCommand(sql, con).ExecuteReader())
            {
                string[] names = new string[reader.FieldCount];
                for (int i = 0; i < names.Length; i++) names[i] = reader.GetName(i);
                Console.WriteLine(string.Join("\t", names));
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    // The single values array is reused and overwritten for each row.
                    reader.GetValues(values);
                    Console.WriteLine(string.Join("\t", values));
                }
            }
        }
    }
}
