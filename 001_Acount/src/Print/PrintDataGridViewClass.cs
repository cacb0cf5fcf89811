/*
 * Prints or previews any DataGridView as a table of equal-width cells, with the window title on
 * top and column headers repeated on each page. Print_DataGridView stores the grid in a static
 * field and wires a PrintDocument. BeginPrint resets the row counter, and PrintPage draws as many
 * rows as fit, continuing through HasMorePages. Both fields are shared static state, so each call
 * replaces the grid that any pending print or preview is using.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Acount.Print
{
    /// <summary>
    /// 打印DataGridView：Parmert.PrintOperate为"预览"时显示打印预览，否则直接打印
    /// </summary>
    class PrintDataGridViewClass
    {
        private static DataGridView PrintGrid;
        /// <summary>
        /// The next grid row to draw, carried from one PrintPage call to the next.
        /// </summary>
        private static int PrintRowIndex;

        public static void Print_DataGridView(DataGridView InputDataGridViewName)
        {
            try
            {
                PrintGrid = InputDataGridViewName;
                PrintDocument printDocument1 = new PrintDocument();
                // The form's title becomes the document name, which PrintPage draws as the page
                // title.
                printDocument1.DocumentName = InputDataGridViewName.FindForm() == null ? "" : InputDataGridViewName.FindForm().Text;
                // The preview dialog can render the document more than once, for display and then
                // for printing, and each run must restart at row 0 or it would print no rows.
                printDocument1.BeginPrint += delegate { PrintRowIndex = 0; };
                printDocument1.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
                if (Parmert.PrintOperate == "预览")
                {
                    PrintPreviewDialog printPreviewDialog1 = new PrintPreviewDialog();
                    printPreviewDialog1.Document = printDocument1;
                    printPreviewDialog1.ShowDialog();
                }
                else
                {
                    printDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("打印过程发生异常，异常描述：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //逐页绘制标题、列头和数据行
        private static void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            //按磅（1/72英寸）绘制，页边距的单位是1/100英寸
            e.Graphics.PageUnit = GraphicsUnit.Point;
            // Margins come in hundredths of an inch and points are 1/72 inch, so each is
            // multiplied by 0.72: a 100 margin becomes 72 points.
            RectangleF bounds = new RectangleF(e.MarginBounds.X * 0.72f, e.MarginBounds.Y * 0.72f, e.MarginBounds.Width * 0.72f, e.MarginBounds.Height * 0.72f);
            Font font = PrintGrid.Font;
            Font titleFont = new Font(font.FontFamily, 14, FontStyle.Bold);
            // With a 9-point font each row is 16.2 points tall.
            float lineHeight = font.SizeInPoints * 1.8f;
            float y = bounds.Top;
            int columnCount = 0;
            foreach (DataGridViewColumn column in PrintGrid.Columns)
                if (column.Visible) columnCount++;
            // With no visible column the page is left blank and the width division by zero is
            // avoided; HasMorePages stays false, so the job ends.
            if (columnCount == 0) return;
            // For example, 468 points across 6 visible columns gives 78 points per cell.
            float width = bounds.Width / columnCount;

            e.Graphics.DrawString(((PrintDocument)sender).DocumentName, titleFont, Brushes.Black, bounds.Left, y);
            // A 14-point title takes 28 points of height.
            y += titleFont.SizeInPoints * 2;
            PrintRow(e.Graphics, font, y, width, lineHeight, bounds.Left, null);
            y += lineHeight;
            // A row is drawn only if its whole height fits above the bottom margin; otherwise it
            // moves to the next page.
            while (PrintRowIndex < PrintGrid.Rows.Count && y + lineHeight <= bounds.Bottom)
            {
                PrintRow(e.Graphics, font, y, width, lineHeight, bounds.Left, PrintGrid.Rows[PrintRowIndex]);
                PrintRowIndex++;
                y += lineHeight;
            }
            e.HasMorePages = PrintRowIndex < PrintGrid.Rows.Count;
        }

        //row为null时绘制列头
        private static void PrintRow(Graphics graphics, Font font, float y, float width, float lineHeight, float left, DataGridViewRow row)
        {
            float x = left;
            foreach (DataGridViewColumn column in PrintGrid.Columns)
            {
                if (!column.Visible) continue;
                // FormattedValue makes the printout show the same text as the grid cell.
                string text = row == null ? column.HeaderText : Convert.ToString(row.Cells[column.Index].FormattedValue);
                graphics.DrawRectangle(Pens.Black, x, y, width, lineHeight);
                // The clip keeps long text inside its own cell.
                graphics.SetClip(new RectangleF(x, y, width, lineHeight));
                graphics.DrawString(text, font, Brushes.Black, x + 2, y + lineHeight / 5);
                graphics.ResetClip();
                x += width;
            }
        }
    }
}
