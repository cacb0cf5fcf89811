// Stand-in for Microsoft.Office.Interop.Excel (there is no Excel and no COM here). It keeps the
// workbook's cells in memory, with only the members that Function.Exeort2Excel calls; when the
// application is made Visible it writes each sheet's name and rows, tab-separated, to standard output.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }

    public class Application
    {
        private bool visible;
        public Workbooks Workbooks { get; } = new Workbooks();
        internal _Worksheet ActiveSheet { get { return Workbooks.Last().Sheets[0]; } }
        public Range Cells { get { return new Range(ActiveSheet, 1, 1, int.MaxValue, int.MaxValue); } }
        public Range ActiveCell { get { return new Range(ActiveSheet, 1, 1, 1, 1); } }
        public bool Visible
        {
            get { return visible; }
            // Setting Visible to true writes every sheet of every workbook to standard output as
            // tab-separated text instead of opening an Excel window, and it does so again each
            // time true is set.
            set
            {
                visible = value;
                if (!value) return;
                foreach (_Workbook book in Workbooks)
                    foreach (_Worksheet sheet in book.Sheets)
                        Console.Write(sheet.ToText());
            }
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks : List<_Workbook>
    {
        /// <summary>
        /// The template argument is ignored, and the new workbook always holds a single empty sheet
        /// named Sheet1.
        /// </summary>
        public _Workbook Add(object template)
        {
            _Workbook book = new _Workbook();
            base.Add(book);
            return book;
        }
    }

    public class _Workbook
    {
        internal readonly List<_Worksheet> Sheets = new List<_Worksheet> { new _Worksheet { Name = "Sheet1" } };
        /// <summary>工作表，序号从 1 开始</summary>
        public object this[int index] { get { return Sheets[index - 1]; } }
        public _Workbook Worksheets { get { return this; } }
    }

    public class _Worksheet
    {
        internal readonly Dictionary<Tuple<int, int>, object> Values = new Dictionary<Tuple<int, int>, object>();
        public string Name { get; set; }
        public Range Cells { get { return new Range(this, 1, 1, int.MaxValue, int.MaxValue); } }
        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = (Range)Cell1, b = (Range)Cell2;
            return new Range(this, a.Row, a.Column, b.Row, b.Column);
        }

        internal string ToText()
        {
            string text = Name + Environment.NewLine;
            if (Values.Count == 0) return text;
            int rows = Values.Keys.Max(k => k.Item1), columns = Values.Keys.Max(k => k.Item2);
            for (int r = 1; r <= rows; r++)
            {
                string[] line = new string[columns];
                for (int c = 1; c <= columns; c++)
                {
                    object value;
                    line[c - 1] = Values.TryGetValue(Tuple.Create(r, c), out value) ? Convert.ToString(value) : "";
                }
                text += string.Join("\t", line).TrimEnd('\t') + Environment.NewLine;
            }
            return text;
        }
    }

    public class Font
    {
        public object Bold { get; set; }
        public object Size { get; set; }
        public object ColorIndex { get; set; }
    }

    public class Borders
    {
        public object LineStyle { get; set; }
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
    }

    /// <summary>从 (Row, Column) 到 (LastRow, LastColumn) 的单元格区域，行列从 1 开始</summary>
    public class Range
    {
        private readonly _Worksheet sheet;
        internal readonly int Row, Column, LastRow, LastColumn;

        internal Range(_Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet; Row = row; Column = column; LastRow = lastRow; LastColumn = lastColumn;
        }

        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = Row + Convert.ToInt32(RowIndex) - 1, c = Column + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, r, c, r, c);
            }
        }

        /// <summary>二维数组按区域左上角写入</summary>
        public object Value2
        {
            get { object value; return sheet.Values.TryGetValue(Tuple.Create(Row, Column), out value) ? value : null; }
            set
            {
                // Null entries in the array leave their cells untouched here, whereas Excel
                // empties them.
                object[,] values = value as object[,];
                if (values == null) { sheet.Values[Tuple.Create(Row, Column)] = value; return; }
                for (int r = 0; r < values.GetLength(0) && Row + r <= LastRow; r++)
                    for (int c = 0; c < values.GetLength(1) && Column + c <= LastColumn; c++)
                        if (values[r, c] != null) sheet.Values[Tuple.Create(Row + r, Column + c)] = values[r, c];
            }
        }
        /// <summary>
        /// Text written here is stored as a plain value and never evaluated, unlike Excel, which
        /// computes R1C1 formulas.
        /// </summary>
        public object FormulaR1C1 { get { return Value2; } set { Value2 = value; } }
        /// <summary>
        /// Font, border, fill, merge, size and alignment settings stay on this Range object only,
        /// and never reach the sheet or its printed text.
        /// </summary>
        public Font Font { get; } = new Font();
        public Borders Borders { get; } = new Borders();
        public Interior Interior { get; } = new Interior();
        public object MergeCells { get; set; }
        public object RowHeight { get; set; }
        public object ColumnWidth { get; set; }
        public object HorizontalAlignment { get; set; }
    }
}
