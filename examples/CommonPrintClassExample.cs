/*
 * Prints the voucher query that Print_PZ_DB builds for period 202601, then sends a two-line
 * voucher through Print_PZ, once for each operate code.
 */
using System;
using System.Data;

namespace Examples
{
    /// <summary>A_CommonPrintClass：凭证查询语句，以及通过 FastReport 打印、预览、设计一张凭证</summary>
    static class CommonPrintClassExample
    {
        public static void Run()
        {
            Console.WriteLine(A_CommonPrintClass.A_CommonPrintClass.Print_PZ_DB("202601", "1", "3"));
            DataTable voucher = new DataTable();
            voucher.Columns.Add("摘要");
            voucher.Columns.Add("科目名称");
            voucher.Columns.Add("借方金额", typeof(decimal));
            voucher.Columns.Add("贷方金额", typeof(decimal));
            voucher.Rows.Add("购料", "原材料", 300m, 0m);
            voucher.Rows.Add("购料", "库存现金", 0m, 300m);
            // The same voucher, whose debit and credit columns each total 300, goes through
            // Print_PZ once for each of the operate codes p, v and d.
            foreach (string operate in new[] { "p", "v", "d" })
                A_CommonPrintClass.A_CommonPrintClass.Print_PZ("甲公司", "2026-01-09", "3", operate, voucher, "0", "0");
        }
    }
}
