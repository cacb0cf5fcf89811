/*
 * Builds and runs SQL searches from a condition grid in which each row holds a connector, a field
 * label, an operator label and a value. FillSearchForm prepares that grid. SearchDst checks the
 * rows through IfNull and translates labels with FieldType, JudgeRelex and JudgeRigon. It stores
 * the assembled text in Parmert.TheResultSqlString and, for Style 0, passes DB.SqlDataSet's result
 * to DataBindDataGridView. A caller can instead hand SearchDst ready SQL, which skips the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
namespace Acount.Search
{
    class Search
    {
        /// <summary>
        /// Locks the first row's connector cell and loads one combo item per row of table 0, taken
        /// from column 12, so the field list matches the labels FieldType later looks up. A null
        /// DataSet only locks the cell.
        /// </summary>
        public static void FillSearchForm(DataGridView DataGridViewName, DataSet DsName)
        {

            // Row 0 starts the condition, so it has no connector; SearchDst never reads this cell.
            DataGridViewName.Rows[0].Cells[0].ReadOnly = true;
            if (DsName == null)
            {
            }
            else
            {
                for (int i = 0; i < DsName.Tables[0].Rows.Count; i++)
                {
                    ((DataGridViewComboBoxColumn)(DataGridViewName.Columns[1])).Items.Add(DsName.Tables[0].Rows[i][12].ToString());
                }
            }
        }
        /// <summary>
        /// Scans table 0 for the first row whose SetPostion column equals FielText and returns its
        /// GetPostion column, so duplicates resolve to the earliest row. With no match it returns
        /// the literal text "Null", which callers concatenate as is. SearchDst passes 12 and 3,
        /// turning a label from column 12 into the column 3 text written into the SQL.
        /// </summary>
        public static string FieldType(DataSet DsName, string FielText, int SetPostion, int GetPostion)
        {
            for (int i = 0; i < DsName.Tables[0].Rows.Count; i++)
            {
                if (DsName.Tables[0].Rows[i][SetPostion].ToString() == FielText)
                {
                    return DsName.Tables[0].Rows[i][GetPostion].ToString();
                }
            }
            return "Null";
        }
        public static void SearchDst(DataGridView DatagridViewName, string Sqlstring, int Style, string SqlTableName, DataGridView DataBindDataGridViewName, string SearchFieldName, string OrderByString)
        {
            string ResultSqlString = "";
            string ResultSqlString1 = "";
            if (Sqlstring == "")
            {
                // The first row needs a field, an operator and a value before any SQL is built;
                // otherwise the stored result is set to "null".
                if (DatagridViewName.Rows[0].Cells[1].Value == null || DatagridViewName.Rows[0].Cells[2].Value == null || DatagridViewName.Rows[0].Cells[3].Value == null)
                {
                    Parmert.TheResultSqlString = "null";
                    MessageBox.Show("请选择查询条件", "查询", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                else
                {
                    {
                        // IfNull returns true when it found a blank cell, and it has already told
                        // the user which one.
                        if (IfNull(DatagridViewName) != true)
                        {
                            // JudgeRelex pads " like " with spaces, so the result is trimmed
                            // before comparing.
                            if (JudgeRelex(DatagridViewName.Rows[0].Cells[2].Value.ToString()).Trim() != "like")
                            {
                                // For example, operator "等于" and value O'Brien give "<field>=
                                // 'O''Brien' and  (ztid='<MasterId>')", with quotes in the value
                                // doubled.
                                ResultSqlString1 = "select "+SearchFieldName+" from " + SqlTableName + " where " + FieldType(Parmert.GetType, DatagridViewName.Rows[0].Cells[1].Value.ToString(), 12, 3) + JudgeRelex(DatagridViewName.Rows[0].Cells[2].Value.ToString()) + "'" + DatagridViewName.Rows[0].Cells[3].Value.ToString().Replace("'", "''") + "' and  (ztid='" + Parmert.MasterId + "')";
                            }
                            else
                            {
                                // The like branch appends % inside the quotes, so value abc
                                // matches anything starting with abc.
                                ResultSqlString1 = "select " + SearchFieldName + " from " + SqlTableName + " where " + FieldType(Parmert.GetType, DatagridViewName.Rows[0].Cells[1].Value.ToString(), 12, 3) + JudgeRelex(DatagridViewName.Rows[0].Cells[2].Value.ToString()) + "'" + DatagridViewName.Rows[0].Cells[3].Value.ToString().Replace("'", "''") + "%'  and  (ztid='" + Parmert.MasterId + "')";
                            }

                            {
                                // Rows 1 through Count-2 are read, so the grid's final row is
                                // never part of the query.
                                for (int i = 1; i < DatagridViewName.Rows.Count - 1; i++)
                                {
                                    if (JudgeRelex(DatagridViewName.Rows[i].Cells[2].Value.ToString()).Trim() != "like")
                                    {
                                        // Each extra row adds its connector and also repeats the
                                        // ztid filter.
                                        ResultSqlString = ResultSqlString + JudgeRigon(DatagridViewName.Rows[i].Cells[0].Value.ToString()) + " " + FieldType(Parmert.GetType, DatagridViewName.Rows[i].Cells[1].Value.ToString(), 12, 3) + JudgeRelex(DatagridViewName.Rows[i].Cells[2].Value.ToString()) + "'" + DatagridViewName.Rows[i].Cells[3].Value.ToString().Replace("'", "''") + "' and  (ztid='" + Parmert.MasterId + "')";

                                    }
                                    else
                                    {
                                        ResultSqlString = ResultSqlString + JudgeRigon(DatagridViewName.Rows[i].Cells[0].Value.ToString()) + " " + FieldType(Parmert.GetType, DatagridViewName.Rows[i].Cells[1].Value.ToString(), 12, 3) + JudgeRelex(DatagridViewName.Rows[i].Cells[2].Value.ToString()) + "'" + DatagridViewName.Rows[i].Cells[3].Value.ToString().Replace("'", "''") + "%'  and  (ztid='" + Parmert.MasterId + "')";

                                    }

                                }
                                // OrderByString is appended with no separator, so it must bring
                                // its own leading space.
                                Parmert.TheResultSqlString = ResultSqlString1 + " " + ResultSqlString + OrderByString;

                                if (Style == 0)
                                {
                                    Search.DataBindDataGridView(Parmert.DataGridViewParmert, DB.SqlDataSet(Parmert.TheResultSqlString));
                                }
                                else if (Style == 1)
                                {

                                }
                            }


                        }

                    }
                }

            }
            else
            {
                // Ready SQL is stored and run unchanged, and it binds to DataBindDataGridViewName.
                Parmert.TheResultSqlString = Sqlstring;
                if (Style == 0)
                {
                    DataBindDataGridView(DataBindDataGridViewName, DB.SqlDataSet(Parmert.TheResultSqlString));
                }
                else if (Style == 1)
                {

                }

            }





        }
        /// <summary>
        /// Returns true when a needed cell is null or blank, showing a message first. Row 0 is
        /// checked only in cells 1 to 3, while later rows are checked in every column, including
        /// the connector.
        /// </summary>
        public static bool IfNull(DataGridView DataGridViewName)
        {
            if (DataGridViewName.Rows[0].Cells[1].Value != null && DataGridViewName.Rows[0].Cells[3].Value != null && DataGridViewName.Rows[0].Cells[2].Value != null)
            {
                // Same row range as SearchDst, so the final grid row is not checked.
                for (int i = 1; i < DataGridViewName.Rows.Count - 1; i++)
                {
                    for (int j = 0; j < DataGridViewName.Columns.Count; j++)
                    {
                        if (DataGridViewName.Rows[i].Cells[j].Value == null)
                        {
                            MessageBox.Show("查询过程中发现第[" + i.ToString() + "]行,第[" + j.ToString() + "]列数据为空，请填写！", "查询", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return true;

                        }
                        else
                        {
                            // A cell holding only whitespace counts as empty.
                            if (DataGridViewName.Rows[i].Cells[j].Value.ToString().Trim() == "")
                            {
                                MessageBox.Show("查询过程中发现第[" + i.ToString() + "]行,第[" + j.ToString() + "]列数据为空，请填写！", "查询", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return true;

                            }
                        }


                    }
                }
                return false;
            }
            else
            {
                MessageBox.Show("查询过程中发现第[0]行有数据为空，请填写！", "查询", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }

        }
        /// <summary>
        /// Maps an operator label to SQL text padded with trailing spaces, or " like " for "左包含".
        /// Unknown labels give "*".
        /// </summary>
        public static string JudgeRelex(string SelectRele)
        {

            switch (SelectRele)
            {
                case "大于":
                    {

                        return ">   ";

                    }
                case "小于":
                    {
                        return "<   ";

                    }
                case "不大于":
                    {

                        return "<=  ";
                    }
                case "不小于":
                    {
                        return ">=  ";


                    }
                case "不等于":
                    {
                        return "<>  ";


                    }

                case "等于":
                    {
                        return "=   ";

                    }

                case "左包含":
                    {

                        return " like ";
                    }
                default:
                    {

                        return "*";
                    }
            }


        }
        /// <summary>
        /// Maps the connector labels to "and" or " or". SearchDst inserts a space before the field
        /// either way, and unknown labels give "*".
        /// </summary>
        public static string JudgeRigon(string selectRig)
        {
            switch (selectRig)
            {

                case "并且":
                    {

                        return "and";

                    }
                case "或者":
                    {

                        return " or";
                    }

                default:
                    {

                        return "*";
                    }

            }


        }
       
        /// <summary>
        /// Copies table 0 into the grid by position, one new grid row per data row, with every
        /// value converted to a string. The grid must already have at least as many columns as the
        /// table.
        /// </summary>
        public static void DataBindDataGridView(DataGridView dataGridView1, DataSet DataBindDataSet)
        {
            int RowCount, ColumnCount;
            RowCount = DataBindDataSet.Tables[0].Rows.Count;
            ColumnCount = DataBindDataSet.Tables[0].Columns.Count;

            for (int i = 0; i < RowCount; i++)
            {
                dataGridView1.Rows.Add();

                for (int j = 0; j < ColumnCount; j++)
                {
                    // Cell j receives table column j, so the grid's column order has to follow the
                    // query's select list.
                    dataGridView1.Rows[i].Cells[j].Value = DataBindDataSet.Tables[0].Rows[i][j].ToString();

                }
            }

            // This count is the number of rows in the table.
            MessageBox.Show("符合条件的记录共有[" + RowCount.ToString() + "]个", "查询", MessageBoxButtons.OK, MessageBoxIcon.Information);


        }
        public static void SearchDataGridViewRows(string InputChar, DataGridView DataGridViewName, int DataGridViewColumns)
        {

        }
    }
}
