/*
 * Checks static helpers of Function one at a time: closing an open child by its type name, finding
 * a closed period for the current set, testing for letters, and adding distinct codes to a grid.
 */
using System.Linq;
using System.Windows.Forms;
using Acount.ReportCenter;
using Xunit;

namespace Acount.Tests
{
    public class FunctionTests
    {
        [Fact]
        public void CloseFormClosesTheOpenWindowOfThatName()
        {
            Ui.NewDataBase("insert into master(id,ztmc,dwmc,csh) values (1,'甲账套','甲公司','1')");
            using (Form_Main_Parent main = Ui.StartMain())
            {
                Ui.Click(main.MdiChildren.OfType<Form1>().Single(), "button1_Click");
                Ui.Click(main, "应收款明线表YToolStripMenuItem_Click");
                Assert.Single(main.MdiChildren.OfType<Form_mxz_Search>());
                // The call passes the ledger's full type name, its title and 0, and the assertion
                // after it shows the ledger child was found and closed.
                Function.CloseForm("ReportCenter.Form_mxz_Search", "明细账", 0);
                Assert.Empty(main.MdiChildren);
            }
        }

        [Fact]
        public void MinimumClosedPeriodComesFromTheChosenSet()
        {
            Ui.NewDataBase("insert into acount_zz(tzq,tjz,tzz,tztid) values ('202601','是','是',2),('202602','是','是',1)");
            Parmert.MasterId = 1;
            // Only the 202602 row belongs to set 1, and the 202601 row of set 2 is ignored, so a
            // January date yields an empty string.
            Assert.Equal("", Function.GetMinMonth("2026-01-15"));
            Assert.Equal("202602", Function.GetMinMonth("2026-02-15"));
        }

        [Fact]
        public void LettersAreCheckedAndGridItemsAddedOnce()
        {
            Assert.True(Function.IsChar("AbZz"));
            Assert.False(Function.IsChar("ab1"));
            // '[' lies between 'Z' and 'a' in ASCII, so this case shows that letters are checked
            // as two ranges, not as one span from 'A' to 'z'.
            Assert.False(Function.IsChar("["));

            using (DataGridView grid = new DataGridView { AllowUserToAddRows = true })
            {
                grid.Columns.Add("kmdm", "科目代码");
                Function.AddDataGridViewItem(grid, "1001", 0);
                Function.AddDataGridViewItem(grid, "1002", 0);
                Function.AddDataGridViewItem(grid, "1001", 0);
                // The second 1001 is skipped, and the trailing null is the placeholder row that
                // AllowUserToAddRows keeps last.
                Assert.Equal(new object[] { "1001", "1002", null }, grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
            }
        }
    }
}
