/*
 * Builds the SQL text that selects one voucher's rows, and prints, previews or opens the designer
 * for a FastReport template fed with a DataTable. The query builder doubles quotes in text values
 * and requires the account-set code to parse as a number, because that code is inserted unquoted.
 * The print method binds the table, loads language resources and the template from PrintModel
 * under the startup folder, and sets three string variables before preparing. Any exception
 * launches a batch file and shows a warning.
 */
using System;
using System.Globalization;
using FastReport;
using System.Data;
using System.Windows.Forms;
namespace A_CommonPrintClass
{
    public class A_CommonPrintClass
    {
        //凭证访问语句列
        public static string Print_PZ_DB(string AcountZq, string AcountZt, string AcountPzh)
        {
            string DbStr;
            // The account-set code goes in without quotes, so it must pass NumericSql. Period and
            // voucher number are quoted text, so A'1 becomes 'A''1'.
            DbStr = "select 选择,凭证号,摘要,科目代码,科目名称,科目明细,明细内容,借方金额,贷方金额,凭证日期 from pzcx where 账期='"
                   + EscapeSql(AcountZq) + "' and 账套代码=" + NumericSql(AcountZt) + " and 凭证号='" + EscapeSql(AcountPzh) + "'";

            return DbStr;
        }

        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its SQL literal. Null passes
            // through and concatenates as empty text.
            return value == null ? null : value.Replace("'", "''");
        }

        private static string NumericSql(string value)
        {
            decimal parsed;
            // Only whitespace, a sign and a decimal point are allowed, so " -3.5 " passes while
            // "1e3" or "1,000" throw. InvariantCulture keeps '.' as the separator on any locale.
            if (value == null || !decimal.TryParse(value,
                    NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint,
                    CultureInfo.InvariantCulture, out parsed))
            {
                throw new ArgumentException("账套代码必须为数字", "AcountZt");
            }
            // The trimmed text is returned, not the parsed decimal, so " 007 " becomes "007".
            return value.Trim();
        }

        //凭证打印
        public static void Print_PZ(string AcountCompanName, string AcountDate, string AcountNum,
                        string AcountOperate, DataTable detail, string LeftMargin, string TopMartin)
        {
            // A null table returns silently, with no report and no message.
            if (detail == null) return;
            Pojecker.FastReportEnlarge.FrxDataTable A_PZ_Money = new Pojecker.FastReportEnlarge.FrxDataTable(detail, "A_PZ_Money", false);
            FastReport.TfrxReportClass report1 = new TfrxReportClass();
            try
            {
                A_PZ_Money.AssignToReport(true, report1);
                report1.Resources.LoadLanguageResourcesFromFile(System.Windows.Forms.Application.StartupPath + "\\PrintModel\\Chinese.frc");
                report1.LoadReportFromFile(Application.StartupPath + "\\PrintModel\\A_PZ_Money.fr3");
                // The values are wrapped in single quotes, with their own quotes doubled, so the
                // report engine reads them as string literals, not as expressions.
                report1.SetVariable("AcountCompanName", "'" + EscapeSql(AcountCompanName) + "'");
                report1.SetVariable("AcountDate", "'" + EscapeSql(AcountDate) + "'");
                report1.SetVariable("AcountNum", "'" + EscapeSql(AcountNum) + "'");
                report1.PrepareReport(true);
                // Only "p" prints, "v" previews and "d" opens the designer. Any other value, null
                // included, prepares the report and clears it unseen.
                if (AcountOperate == "p")
                {
                    report1.PrintReport();
                }
                else
                    if (AcountOperate == "v")
                    {
                        report1.ShowPreparedReport();
                    }
                    else
                        if (AcountOperate == "d")
                        {
                            report1.DesignReport();
                        }
                report1.ClearReport();
                A_PZ_Money.freeDS();
            }
            catch (System.Exception)
            {
                // Failures while loading, preparing or showing end here. The exception is neither
                // rethrown nor logged.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\RegFastReport.bat");
                MessageBox.Show("打印过程发生异常，系统已完成打印功能的注册，稍后请重新点击打印按钮！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                report1 = null;
                // Dispose runs on both paths, after freeDS when no exception occurred.
                A_PZ_Money.Dispose();
                A_PZ_Money = null;
            }
        }
    }
}
