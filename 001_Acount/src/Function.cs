/*
 * Static helpers for a WinForms bookkeeping application that keeps its data in SQLite. They open
 * and close forms by type name, switch menu items, fill grids, combo boxes and trees from SQL
 * results, and export a DataGridView either to a tab-separated text file or to a new Excel
 * workbook. They also check and convert text. Accounting periods are six-character yyyyMM codes:
 * GetCurrentFan builds them from dates, and GetNextFan and GetLastZq step them. The Acount_ZZ
 * table holds one row per period, tagged with the account-set id in Parmert.MasterId. Account
 * pickers use "code|name" strings, which GetItemContent and DataBindCombo produce and
 * GetSplitString and CheckKm read. ConvertSum and the instance methods below it turn a positive
 * amount into capital Chinese money words.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Collections;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;
using System.Diagnostics;
namespace Acount
{
    /// <summary>
    /// All members except the amount-to-words chain (ConvertSum through ConvertChinese) are static,
    /// so that chain can only be called on an instance of Function.
    /// </summary>
    class Function
    {
      /// <summary>
        /// 创建一个窗体并且显示
        /// </summary>
        /// <param name="strName">窗体名称</param>
        /// <param name="strFormText">窗体标题</param>
        /// <param name="ShowStyle">调用方式</param>
        public static void CreateForm(string strName, string FormText, int ShowStyle)
        {
            try
            {
                // Type.GetType with a name that is not assembly-qualified searches only the
                // calling assembly and mscorlib. An unknown form name gives null, and the method
                // then does nothing at all, without a message.
                Type type1 = Type.GetType("Acount." + strName);
                if (type1 != null)
                {
                    // CreateInstance calls the public parameterless constructor. If the type is
                    // not a Form, the cast throws, and the catch below reports it.
                    Form form1 = (Form)Assembly.GetAssembly(type1).CreateInstance(type1.FullName);
                    // ShowStyle 0 opens a modeless window parented to the active form; every other
                    // value opens a modal dialog.
                    if (ShowStyle == 0) //以新的窗体标题打开
                    {
                        // The parent is whatever form is active at this moment. If none is active,
                        // ActiveForm is null and the form opens as an ordinary top-level window. A
                        // parent that is not an MDI container makes this assignment throw, which
                        // the catch reports.
                        form1.MdiParent = Form.ActiveForm;
                        form1.Text = FormText;
                        form1.Show();
                        // The window state is reset only when the new form is not itself an MDI
                        // container.
                        if (!(form1.IsMdiContainer))
                            form1.WindowState = FormWindowState.Normal; //正常显示
                    }
                    else
                    {
                        
                        form1.Text = FormText;
                        // ShowDialog blocks the caller until the dialog is closed, so any code
                        // after CreateForm runs only afterwards.
                        form1.ShowDialog();
                    }
                }
            }
            catch (Exception Error)
            {
                // Errors from the lookup, construction or display end here as a warning box; the
                // caller gets no exception and no return value.
                MessageBox.Show("窗体调用过程发生异常，异常描述：" + Error.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            { }
        }

        /// <summary>
        /// 在主窗体（MDI容器）中创建一个子窗体并且显示，程序启动时还没有活动窗体也能打开
        /// </summary>
        /// <param name="strName">窗体名称</param>
        /// <param name="FormText">窗体标题</param>
        public static void CreateForm(string strName, string FormText)
        {
            try
            {
                // The lookup works as in the three-argument overload: only types in the Acount
                // namespace of this assembly resolve, and a miss silently does nothing.
                Type type1 = Type.GetType("Acount." + strName);
                if (type1 != null)
                {
                    Form form1 = (Form)Assembly.GetAssembly(type1).CreateInstance(type1.FullName);
                    // Every open form is scanned, so if more than one is an MDI container, the
                    // last one enumerated becomes the parent. If none is, the form opens
                    // top-level.
                    foreach (Form fm in Application.OpenForms)
                    {
                        if (fm.IsMdiContainer) form1.MdiParent = fm;
                    }
                    // 子窗体关闭时 Windows 会激活下一个子窗体并发生 MdiChildActivate，mono 不发生，这里补上
                    Form parent = form1.MdiParent;
                    // The close handler is attached only when a parent was found. The parent is
                    // captured in a local so the delegate still reaches it after the child is
                    // gone.
                    if (parent != null)
                        form1.FormClosed += delegate { typeof(Form).GetMethod("OnMdiChildActivate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(parent, new object[] { EventArgs.Empty }); };
                    form1.Text = FormText;
                    form1.Show();
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("窗体调用过程发生异常，异常描述：" + Error.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 验证数据库是否已经在安装
        /// </summary>
        /// <param name="Ztmc">帐套名称</param>
        /// <returns></returns>

        public static bool checkinstall(string Ztmc)
        {
            // The account-set name is passed as a parameter, and only the first column of the
            // first matching master row is read.
            SQLiteConnection tempcon = DB.CreateConnection();
            SQLiteCommand tempcmd = new SQLiteCommand("select csh from master where ztmc=@ztmc",tempcon);
            tempcmd.Parameters.AddWithValue("@ztmc", Ztmc);
            // No matching row gives null from ExecuteScalar, and Convert.ToString turns that into
            // an empty string. A missing set therefore reads as not installed.
            string temp = Convert.ToString(tempcmd.ExecuteScalar());
            // Only the exact text "1" in csh counts as installed. Any other value, including "0"
            // or blank, returns false.
            if (temp =="1")
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 管理菜单操作
        /// </summary>
        /// <param name="InputMenuStripName"></param>
        public static void MenuManage_Show(MenuStrip InputMenuStripName)
        {
            // The top-level menu items are addressed by fixed position, so the strip needs at
            // least six items, or ArgumentOutOfRangeException is thrown. Items 1, 2 and 4 are
            // shown, and items 3 and 5 are hidden.
            InputMenuStripName.Items[2].Visible = true;
            InputMenuStripName.Items[3].Visible = false;
            InputMenuStripName.Items[4].Visible = true;
            InputMenuStripName.Items[1].Visible = true;
            InputMenuStripName.Items[5].Visible = false;

            // The csh flag of the current account set picks the layout. When it is "1", sub-item 4
            // under menu 1 is hidden. Otherwise sub-item 4 is shown and sub-items 0 to 4 are all
            // enabled.
            if (Convert.ToString(DB.Dataexecute("select csh from master where id=" + Parmert.MasterId)) == "1")
            {
                ((ToolStripMenuItem)InputMenuStripName.Items[1]).DropDownItems[4].Visible = false;
            }
            else
            {
                ((ToolStripMenuItem)InputMenuStripName.Items[1]).DropDownItems[4].Visible = true;
                ((ToolStripMenuItem)InputMenuStripName.Items[1]).DropDownItems[1].Enabled = true;
                ((ToolStripMenuItem)InputMenuStripName.Items[1]).DropDownItems[2].Enabled = true;
                ((ToolStripMenuItem)InputMenuStripName.Items[1]).DropDownItems[3].Enabled = true;

                ((ToolStripMenuItem)InputMenuStripName.Items[1]).DropDownItems[4].Enabled = true;
                ((ToolStripMenuItem)InputMenuStripName.Items[1]).DropDownItems[0].Enabled = true;

            }

        }

        /// <summary>
        /// 管理菜单操作
        /// </summary>
        /// <param name="InputMenuStripName"></param>
        public static void MenuManage_Hide(MenuStrip InputMenuStripName)
        {
            // Hides top-level items 1 to 5 and leaves item 0 as it is. This is the counterpart of
            // MenuManage_Show.
            InputMenuStripName.Items[2].Visible = false;
            InputMenuStripName.Items[3].Visible = false;
            InputMenuStripName.Items[4].Visible = false;
            InputMenuStripName.Items[1].Visible = false;
            InputMenuStripName.Items[5].Visible = false;
        }

       /// <summary>
       /// 输出报表过程
       /// </summary>
       /// <param name="DataGridViewName"></param>
       /// <param name="FileHeaderText"></param>
        public static void ExFilePragramerDataGrid(DataGridView DataGridViewName,string FileHeaderText)
        {
            try
            {
                // The user picks the target path. Cancelling the dialog skips the export without
                // any message.
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Filter = "Excel文档|*.xls|所有文件|*.*";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string temp = saveFileDialog1.FileName.ToString();
                    DataGridView combodatagridview = DataGridViewName;
                    FileStream combodatafile;
                    StreamWriter combstreamwriter;
                    string Liestring = "";
                    // FileMode.Create replaces any existing file at that path.
                    combodatafile = new FileStream(temp, FileMode.Create, FileAccess.Write);
                    // Encoding.Unicode writes UTF-16 little-endian with a byte-order mark. The
                    // content is tab-separated text even when the name ends in .xls.
                    combstreamwriter = new StreamWriter(combodatafile, System.Text.Encoding.Unicode);
                    // The first line is the caller's title, the second holds the headers, and one
                    // line follows per grid row.
                    combstreamwriter.WriteLine(FileHeaderText);
                    for (int i = 0; i < combodatagridview.Columns.Count; i++)
                    {
                        // Hidden columns are skipped in the header and in every data row, so the
                        // output columns line up. Each field, the last included, is followed by a
                        // tab character (code 9).
                        if (combodatagridview.Columns[i].Visible == true)
                            Liestring = Liestring + combodatagridview.Columns[i].HeaderText.ToString() + Convert.ToChar(9);
                    }
                    combstreamwriter.WriteLine(Liestring);
                    Liestring = "";
                    // Rows.Count includes the empty new-record row when the grid allows adding
                    // rows, so that row is written as a line of tabs only.
                    for (int j = 0; j < combodatagridview.Rows.Count; j++)
                    {
                        for (int k = 0; k < combodatagridview.Columns.Count; k++)
                        {
                            if (combodatagridview.Columns[k].Visible == true)
                            {
                                // A null cell value concatenates as an empty string, which keeps
                                // the tab positions intact.
                                Liestring = Liestring + combodatagridview[k, j].Value + Convert.ToChar(9);
                            }

                        }
                        combstreamwriter.WriteLine(Liestring);
                        Liestring = "";
                    }
                    // The writer is closed first so its buffer is flushed into the stream before
                    // the stream itself is closed.
                    combstreamwriter.Close();
                    combodatafile.Close();
                    MessageBox.Show(FileHeaderText+"数据导出成功", "数据导出", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception SaveException)
            {
                // Any failure while writing, such as a file locked by another program, is shown as
                // a warning rather than thrown.
                MessageBox.Show("导出过程发生异常,异常描述:" + SaveException.Message.ToString(), "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 用于打开文件输出路径
        /// </summary>
        /// <param name="FilePath"></param>
        public static void GetOutPre(string FilePath)
        {
            // Process.Start with a path lets the Windows shell open it, so a file opens in its
            // associated program and a folder opens in Explorer.
            Process.Start(FilePath);
        }
       /// <summary>
        /// 提取全拼音声母

        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        public static string GetChineseSpell(string strText)
        {
            // Each UTF-16 character is converted on its own, and the results are joined. For
            // example, "A1" passes through unchanged, because single-byte characters come back as
            // they are.
            int len = strText.Length;
            string myStr = "";
            for (int i = 0; i < len; i++)
            {
                myStr += getSpell(strText.Substring(i, 1));
            }
            return myStr;
        }
        /// <summary>
        /// 得到每个汉字的全拼音声母
        /// </summary>
        /// <param name="cnChar"></param>
        /// <returns></returns>
        public static string getSpell(string cnChar)
        {
            // Encoding.Default is the system ANSI code page. Only characters that take more than
            // one byte in that page go through the range lookup.
            byte[] arrCN = Encoding.Default.GetBytes(cnChar);
            if (arrCN.Length > 1)
            {
                int area = arrCN[0];
                int pos = arrCN[1];
                // The first two bytes are joined with the first byte high. For example, bytes 200
                // and 10 give 200 × 256 + 10 = 51210.
                int code = (area << 8) + pos;
               // There are 26 ascending lower bounds, one for each letter from A to Z. Range i
               // runs from areacode[i] up to, but not including, the next bound.
               int[] areacode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 
                        48119, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906,
                         51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481 };
                // Range i ends at areacode[i + 1], except the last, which ends before 55290.
                // Tracing 51210: it is at least 50906 (index 16) and below 51387, so i is 16.
                for (int i = 0; i < 26; i++)
                {
                    int max = 55290;
                    if (i != 25) max = areacode[i + 1];
                    if (areacode[i] <= code && code < max)
                    {
                        byte[] bb = new byte[1];
                        // The result is the ASCII letter 65 + i. With i = 16 that is 81, so the
                        // letter is "Q".
                        bb[0] = (byte)(65 + i);
                        return Encoding.Default.GetString(bb);
                    }
                }
                // A multi-byte character below the first bound, or at or above 55290, gives "*".
                return "*";
            }
            else return cnChar;
        }
                /// <summary>
        /// 数字验证
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static  bool IsNumeric(string str)
        {
            if (str == null || str.Length == 0)    //验证这个参数是否为空
                return false;                           //是，就返回False
            ASCIIEncoding ascii = new ASCIIEncoding();//new ASCIIEncoding 的实例
            byte[] bytestr = ascii.GetBytes(str);         //把string类型的参数保存到数组里
            foreach (byte c in bytestr)                   //遍历这个数组里的内容
            {
                // Only ASCII codes 44 to 57 other than 47 pass, that is ',', '-', '.' and the
                // digits 0 to 9. They may appear in any position and number, so "1-2" and ",."
                // return true. Non-ASCII characters become '?' (63) under ASCIIEncoding and fail.
                if (c < 44 || c > 57 || c == 47)            //判断是否为数字
                {
                    return false;                              //不是，就返回false
                }
            }
            return true;                                        //是，就返回True
        }

        /// <summary>
        /// 是否是浮点数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsFloat(string str)
        {
            // ms counts minus signs and ds counts decimal points, so that each can be limited to
            // one below.
            int ms = 0;
            int ds = 0;
            if (str == null || str.Length == 0)    //验证这个参数是否为空
                return false;                           //是，就返回False
            ASCIIEncoding ascii = new ASCIIEncoding();//new ASCIIEncoding 的实例
            byte[] bytestr = ascii.GetBytes(str);         //把string类型的参数保存到数组里

            foreach (byte c in bytestr)                   //遍历这个数组里的内容
            {
                // The accepted character set is the same as in IsNumeric: digits, ',', '-' and
                // '.'.
                if (c < 44 || c > 57 || c == 47)            //判断是否为数字
                {
                    return false;                              //不是，就返回false
                }
                if (c == 45) ms++;
                if (c == 46) ds++;
            }
            // More than one '-' or more than one '.' is rejected, while commas and the position of
            // the sign are not checked. So "-1.5" and "1,2,3" are true, but "1..2" is false.
            if (ms > 1||ds>1)
                return false;
            return true;                                        //是，就返回True
        }

        /// <summary>
        /// 日期有效性验证
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static bool IsDateTime(string value)
        {
            try
            {
                // Convert.ToDateTime parses with the current culture. A null string gives
                // DateTime.MinValue without throwing, so IsDateTime(null) returns true.
                DateTime time = Convert.ToDateTime(value);
                return true;
            }
            catch
            {
                // Any parse failure, such as FormatException, is treated as an invalid date.
                return false;
            }

        }

        /// <summary>
        /// 批量数据处理
        /// </summary>
        /// <param name="SqlString"></param>
        /// <param name="DataGridViewName"></param>
        /// <returns></returns>

        //绑定Datagridview
        public static DataGridView SqlDataAptDataGridView(string SqlString, DataGridView DataGridViewName)
        {
            // Every call builds its own command on a new connection from DB.CreateConnection and
            // runs the SQL text exactly as given.
            SQLiteCommand mycommand = new SQLiteCommand(SqlString, DB.CreateConnection());
            SQLiteDataAdapter myadapter = new SQLiteDataAdapter(mycommand);
            DataSet myds = new DataSet();
            // The result is loaded into a table named "com" in a new DataSet. DataMember below
            // must use the same name for the grid to find it.
            myadapter.Fill(myds, "com");

            // Binding by DataSource plus DataMember makes the grid show that table. The same grid
            // instance is returned so calls can be chained.
            DataGridViewName.DataSource = myds;
            DataGridViewName.DataMember = "com";
            return DataGridViewName;
        }

        /// <summary>
        /// Returns the parent code of an account code by its length. 4 digits give the first digit,
        /// 6 give the first 4 (for example, "100201" gives "1002"), and 8 give the first 6. Any
        /// other length, or a code failing IsNumeric, returns the text "false", not null.
        /// </summary>
        public static string CheckType(string InputString) //检查科目类型
        {
            int stringLength = InputString.Length;
            if (stringLength == 4  || stringLength == 6 || stringLength == 8)
            {
                // IsNumeric also accepts '-', ',' and '.', so a six-character code such as
                // "10.201" passes and returns "10.2".
                if (IsNumeric(InputString))
                {
                    if (stringLength == 4)
                    {
                        return InputString.Substring(0, 1).ToString();

                    }
                    else if (stringLength == 6)
                    {
                        return InputString.Substring(0, 4).ToString();
                    }
                    else if (stringLength == 8)
                    {
                        return InputString.Substring(0, 6).ToString();
                    }
                    return "false";
                }
                return "false";
            }
            return "false";
        }

        /// <summary>
        /// 获取月份
        /// </summary>
        /// <param name="InputStr"></param>
        /// <returns></returns>
        public static string GetCurrentFan(string InputStr)
        {
            // An empty input returns an empty period. Any other text must parse as a date in the
            // current culture, or Convert.ToDateTime throws.
            if (InputStr == "") return "";
            DateTime indatetime = Convert.ToDateTime(InputStr);
            string YearFan = indatetime.Year.ToString();
            string MonthFan = indatetime.Month.ToString();
            // Months 1 to 9 are padded with a leading zero, so month 3 gives the suffix "03" and
            // the period is always the year followed by two digits.
            if (MonthFan.Length == 1)
            {
                MonthFan = "0" + MonthFan;
            }
            return YearFan + MonthFan;
        }

        /// <summary>
        /// 获取本年的第一个月
        /// </summary>
        /// <param name="InputStr"></param>
        /// <returns></returns>
        public static string GetFristFan(string InputStr)
        {
            // The input is read as text starting with a four-digit year, such as a period code.
            // The result is month 01 of that year, and input shorter than four characters throws.
            string Year = InputStr.Substring(0, 4);
            return Year + "01";
        }

        /// <summary>
        /// 获取期别
        /// </summary>
        /// <param name="InputStr"></param>
        /// <returns></returns>
        public static string GetLastFan(string InputStr)
        {
            // A month is subtracted through DateTime, which handles the change of year. The result
            // goes out as yyyy-MM-dd text and is parsed back by GetCurrentFan. AddMonths clamps
            // the day, so a day 31 lands on the last day of the shorter month.
            return GetCurrentFan(Convert.ToDateTime(InputStr).AddMonths(-1).ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// 得到下个月
        /// </summary>
        /// <param name="InputStr"></param>
        /// <returns></returns>
        public static string GetNextFan(string InputStr)
        {
            // The input must be a six-character yyyyMM code. When the month is 12, the year is
            // increased and the month becomes 01.
            if (InputStr.Substring(4, 2) == "12")
            {
                string Value = (Convert.ToInt32(InputStr.Substring(0, 4)) + 1).ToString() + "01";
                return Value;
            }
            else
            {
                // In every other month, adding 1 to the whole six-digit number raises only the
                // month, for example from month 05 to 06.
                return (Convert.ToInt32(InputStr) + 1).ToString();
            }
        }

        /// <summary>
        /// 获取上个期别
        /// </summary>
        /// <param name="InputStr"></param>
        /// <returns></returns>
        public static string GetLastZq(string InputStr)
        {
            // Mirror of GetNextFan: month 01 goes back to month 12 of the previous year.
            if (InputStr.Substring(4, 2) == "01")
            {
                string Value = (Convert.ToInt32(InputStr.Substring(0, 4)) - 1).ToString() + "12";
                return Value;
            }
            else
            {
                // For months 02 to 12, subtracting 1 from the whole number lowers only the month
                // and keeps the zero padding, for example 10 to 09.
                return (Convert.ToInt32(InputStr) - 1).ToString();
            }
        }
        /// <summary>
        /// 分割分离
        /// </summary>
        /// <param name="InputText"></param>
        /// <param name="Style"></param>
        /// <returns></returns>
        public static string GetSplitString(string InputText, int Style)
        {
            // tempindex holds the position just after the first '|'. Zero means it has not been
            // found yet, which is why the loops below run while it is 0.
            int tempindex = 0;
            int curtempindex = 0;
            int tempLength = InputText.Length;
            // Text without '|' returns the literal word "Null", not a null reference. Callers must
            // compare against that string.
            if (InputText.Contains("|"))
            {
                // Style 1 returns everything after the first '|'. Any other Style returns
                // everything before it. For example, "ab|cd" gives "cd" with Style 1 and "ab"
                // otherwise.
                if (Style == 1)
                {
                    if (tempLength != 0)
                    {
                        // The scan cannot run past the end, because Contains has already confirmed
                        // there is at least one '|'.
                        while (tempindex == 0)
                        {
                            if (InputText.Substring(curtempindex, 1) == "|")
                            {
                                tempindex = curtempindex + 1;
                            }
                            curtempindex++;
                        }
                    }
                    string Value = InputText.Substring(tempindex, tempLength - tempindex);
                    return Value;
                }
                else
                {
                    if (tempLength != 0)
                    {
                        while (tempindex == 0)
                        {
                            if (InputText.Substring(curtempindex, 1) == "|")
                            {
                                tempindex = curtempindex + 1;
                            }
                            curtempindex++;
                        }
                    }
                    // tempindex - 1 is the position of the '|' itself, so the substring stops just
                    // before it. A leading '|' gives an empty string.
                    string Value = InputText.Substring(0, tempindex - 1);
                    return Value;
                }
            }
            else
            {
                return "Null";
            }
        }

        /// <summary>
        /// 拼合描述字段
        /// </summary>
        /// <param name="InputContent"></param>
        /// <returns></returns>
        public static string GetItemContent(string InputContent)
        {
            // The first four characters are taken as the account code. Input shorter than four
            // characters throws ArgumentOutOfRangeException.
            string inputkmdm = InputContent.Substring(0, 4);
            // Doubling single quotes keeps the code inside the SQL string literal. If no row
            // matches, the name is empty and the result ends with a bare '|'.
            string inputkmmc = Convert.ToString(DB.Dataexecute("select kmmc from whkm where kmdm='" + inputkmdm.Replace("'", "''") + "'"));
            // The result uses the "code|name" form that GetSplitString and CheckKm read.
            return inputkmdm + "|" + inputkmmc;
        }

        /// <summary>
        /// combox绑定数据
        /// </summary>
        /// <param name="InputStr"></param>
        /// <param name="ComboBoxName"></param>
        public static void ComboItemAdd(string InputStr, ComboBox ComboBoxName)
        {
            // The first column of each result row is appended as text. Existing items are not
            // cleared, so calling this twice lists every value twice.
            DataSet tempDataSet = DB.SqlDataSet(InputStr);
            for (int i = 0; i < tempDataSet.Tables[0].Rows.Count; i++)
            {
                ComboBoxName.Items.Add(tempDataSet.Tables[0].Rows[i][0].ToString());
            }
        }

        /// <summary>
        /// 检查重复的凭证
        /// </summary>
        /// <param name="DataGridViewName"></param>
        public static void DeleSameContent(DataGridView DataGridViewName)
        {
            // The comparison loops over pairs are quadratic in the row count. A null in column 1
            // of any row throws, stops processing and shows the warning below.
            try
            {
                string tempId = "";
                for (int i = 0; i < DataGridViewName.Rows.Count; i++)
                {
                    tempId = DataGridViewName.Rows[i].Cells[1].Value.ToString();
                    // Only later rows are compared with row i, so the first row of each group of
                    // equal column-1 values keeps its column-0 value and the repeats get "".
                    for (int j = i + 1; j < DataGridViewName.Rows.Count; j++)
                    {
                        if (tempId == DataGridViewName.Rows[j].Cells[1].Value.ToString()) //进行重复检查
                        {
                            DataGridViewName.Rows[j].Cells[0].Value = "";
                        }
                    }
                }
            }
            catch (Exception SaveException)
            {
                MessageBox.Show("数据处理过程发生异常,异常描述:" + SaveException.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 凭证输入验证
        /// </summary>
        /// <param name="DataGridViewName"></param>
        /// <param name="DataGridViewRows"></param>
        public static void CheckDataGridViewYes(DataGridView DataGridViewName,int DataGridViewRows)
        {
            // DataGridViewRows is a 1-based row number, and row DataGridViewRows - 1 is checked.
            // The values 0 and -1 skip checking completely.
            if (DataGridViewRows != 0 && DataGridViewRows!=-1)
            {
                // Column 2 holds the account. A null there is reported first, and the amount check
                // is then skipped.
                if (DataGridViewName.Rows[DataGridViewRows - 1].Cells[2].Value == null)
                {
                    MessageBox.Show("凭证科目输入错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return ;
                }
                else if (DataGridViewName.Rows[DataGridViewRows - 1].Cells[3].Value == null && DataGridViewName.Rows[DataGridViewRows - 1].Cells[4].Value == null)
                {
                    MessageBox.Show("凭证金额输入错误！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return ;
                }
                else
                { }
            }
        }

        /// <summary>
        /// 返回datagridview中存在的数据行数
        /// </summary>
        /// <param name="DataGridViewName"></param>
        /// <returns></returns>
        public static int GetDataGridViewRowCount(DataGridView DataGridViewName)
        {
            int tempCount = 0;
            for (int i = 0; i < DataGridViewName.Rows.Count; i++)
            {
                // A row counts when its column 2 is non-null and not blank after trimming,
                // wherever it sits in the grid. The null column 2 of the new-record row is never
                // counted.
                if (DataGridViewName.Rows[i].Cells[2].Value != null)
                {
                    if (DataGridViewName.Rows[i].Cells[2].Value.ToString().Trim() != "")
                    {
                        tempCount++;
                    } 
                }
            }
            return tempCount;
        }

        /// <summary>
        /// 检查科目内容
        /// </summary>
        /// <param name="InputKm"></param>
        /// <returns></returns>
        public static bool CheckKm(string InputKm)
        {
            // Returns true as soon as any '|' exists. The loop records the last position, but only
            // the test against -1 matters. An empty string returns false.
            int TempIndex = -1;
            for (int i = 0; i < InputKm.Length; i++)
            {
                if (InputKm.Substring(i, 1) == "|") 
                TempIndex =i;

            }           
            if (TempIndex == -1)
            return false;
            else
                return true;
        }

        public static string ReturnValue(string Inputkm)
        {
            // Reads jdfs for the account code, with quotes doubled for the SQL literal. An unknown
            // code gives an empty string through Convert.ToString.
            string returnvalue = Convert.ToString(DB.Dataexecute("select jdfs from whkm where kmdm='" + Inputkm.Replace("'", "''") + "'"));
            return returnvalue;
        }

        /// <summary>
        /// 删除有数据的行
        /// </summary>
        /// <param name="DataGridViewName"></param>
        public static void DelDataGridViewRow(DataGridView DataGridViewName)
        {
            bool TempRows = true;//数据覆盖全部
            // Rows are removed from the top, RowsCount times, so this expects the filled rows to
            // come first. For example, five rows with three filled lose rows 0 to 2 and keep the
            // last two.
            int RowsCount=GetDataGridViewRowCount(DataGridViewName);
           // When every row counts as filled, removing them can leave the grid with no rows. In
           // that case one row is added with 1 in column 0 so there is a line to type into.
           if (RowsCount == DataGridViewName.Rows.Count) TempRows = false;
            for (int i = 0; i < RowsCount; i++)
            {
               DataGridViewName.Rows.RemoveAt(0);
            }
            if (TempRows == false)
            {
                DataGridViewName.Rows.Add();
                DataGridViewName.Rows[0].Cells[0].Value = 1; //展示增加的一行
            }

        }

        /// <summary>
        /// combox绑定数据
        /// </summary>
        /// <param name="InputStr"></param>
        /// <param name="ComboBoxName"></param>
        public static void ComboItemAddDataBind(string InputStr, ComboBox ComboBoxName)
        {
            DataSet tempDataSet = DB.SqlDataSet(InputStr);
            // An empty result leaves the combo box untouched, including any earlier binding.
            if (tempDataSet.Tables[0].Rows.Count == 0) return; //数据行数量为0时不进行其他的操作
            ComboBoxName.DataSource = tempDataSet.Tables[0];
            // Column 0 supplies the shown text and column 1 the value, so the query must return at
            // least two columns. Caption defaults to the column name.
            ComboBoxName.DisplayMember = tempDataSet.Tables[0].Columns[0].Caption.ToString();
            ComboBoxName.ValueMember = tempDataSet.Tables[0].Columns[1].Caption.ToString();
        }
        /// <summary>
        /// 将一个xml文件转换为一个数据集
        /// </summary>
        /// <param name="xmlFile"></param>
        /// <returns></returns>
        public static DataSet ConvertXMLFileToDataSet(string xmlFile)
        {
            StringReader stream = null;
            XmlTextReader reader = null;
            try
            {
                XmlDocument xmld = new XmlDocument();
                // Clearing XmlResolver on both the document and the reader stops external DTDs and
                // entities from being fetched.
                xmld.XmlResolver = null;
                xmld.Load(xmlFile);
                DataSet xmlDS = new DataSet();
                // The loaded document is turned back into text and read through ReadXml, so the
                // DataSet infers its tables and columns from the element structure.
                stream = new StringReader(xmld.InnerXml);
                reader = new XmlTextReader(stream);
                reader.XmlResolver = null;
                xmlDS.ReadXml(reader);
                return xmlDS;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The reader is closed on every path. If Load fails, reader is still null and
                // nothing is closed.
                if (reader != null) reader.Close();
            }
        }

        /// <summary>
        /// 返回一个读取流
        /// </summary>
        /// <param name="SqlString"></param>
        /// <returns></returns>
        public static SQLiteDataReader SqlDataread(string SqlString)
        {
            // The reader is returned while its connection is still in use, so the caller must
            // Close it, as DataBindCombo does.
            SQLiteCommand mycommand = new SQLiteCommand(SqlString, DB.CreateConnection());

            SQLiteDataReader myread = mycommand.ExecuteReader();
            return myread;
        }

        /// <summary>
        /// 列表插入数据节点
        /// </summary>
        /// <param name="InputDataGridViewName"></param>
        /// <param name="InputText"></param>
        /// <param name="IndexCell"></param>
        public static void AddDataGridViewItem(DataGridView InputDataGridViewName, string InputText,int IndexCell)
        {

            // isexit stays true while the text is absent from column IndexCell. A null cell, as on
            // the row for new records, counts as empty text.
            bool isexit = true;
            for (int i = 0; i <= InputDataGridViewName.Rows.Count-1; i++)
            {
                // Convert.ToString turns a null cell into "", so an empty InputText matches any
                // empty cell and is never added.
                if (Convert.ToString(InputDataGridViewName.Rows[i].Cells[IndexCell].Value) == InputText) isexit = false;
            }
            if(isexit)
            {
                // Rows.Add() returns the index of the new row, and the text is written only into
                // column IndexCell.
                int index = InputDataGridViewName.Rows.Add();
                InputDataGridViewName.Rows[index].Cells[IndexCell].Value = InputText;
            }
        }


        /// <summary>
        /// 获取封账时间
        /// </summary>
        /// <param name="InputDateTime">封账界面的日期</param>
        /// <returns></returns>
        public static void GetCurZqList(DateTime InputDateTime) 
        {
            // All period rows of the current account set are deleted first, so repeated calls
            // rebuild the list instead of adding to it.
            DB.DataExecuteNonQuery("delete from Acount_ZZ where tztid =" + Parmert.MasterId);
            // One row is inserted for each month from the given date's month through month 12. For
            // example, starting in month 10 gives three rows, for months 10, 11 and 12.
            for (int i = InputDateTime.Month; i <= 12; i++)
            {
                // Months below 10 get a "0" so that tzq stays a six-character yyyyMM code. Both
                // flags start as '否', and tf and tb store the date in its default string form.
                if (i < 10)
                {
                    DB.DataExecuteNonQuery("insert into Acount_ZZ(tzq,tjz,tzz,tztid,tf,tb) values ('"+InputDateTime.Year.ToString()+"0"+i.ToString()+"','否','否','"+Parmert.MasterId+"','"+InputDateTime+"','"+InputDateTime+"')");
                }
                else
                {
                    DB.DataExecuteNonQuery("insert into Acount_ZZ(tzq,tjz,tzz,tztid,tf,tb) values ('" + InputDateTime.Year.ToString() + i.ToString() + "','否','否','" + Parmert.MasterId + "','"+InputDateTime+"','"+InputDateTime+"')");
                }

               
            }
        }
        //用于绑定Combo数据
        public static void DataBindCombo(string sqlstring,ComboBox ComboBoxName)
        {
            // Each row must have at least two text columns, because GetString throws on other
            // types. Items are added as "a|b" strings, which GetSplitString can split again.
            SQLiteDataReader id = SqlDataread(sqlstring);
            while (id.Read())
            {
                ComboBoxName.Items.Add(id.GetString(0) + "|" + id.GetString(1));
            }          
            // Closing the reader ends the read started in SqlDataread.
            id.Close();
        }

        /// <summary>
        /// 绑定Tree-View数据
        /// </summary>
        /// <param name="InputTreeViewName"></param>
        public static void DataBindTree(TreeView InputTreeViewName,int Ztid)
        {

            // Only periods whose tjz and tzz are both '是' are shown. The years come back in
            // ascending order as four-character prefixes of tzq.
            DataSet tempyear = DB.SqlDataSet("select distinct  substr(Tzq,1, 4) from acount_zz where tztid=" + Ztid + " and tjz='是' and tzz='是' order by substr(Tzq,1, 4)");
            for (int i = 0; i < tempyear.Tables[0].Rows.Count; i++)
            {
                // Each year node gets the year as its key and the year plus "年" as its text.
                InputTreeViewName.Nodes.Add(tempyear.Tables[0].Rows[i][0].ToString(), tempyear.Tables[0].Rows[i][0].ToString() + "年");
                // Gets the same kind of periods for one year, sorted by tzq.
                DataSet tempmonth = DB.SqlDataSet("select tzq from acount_zz where tztid=" + Ztid + " and tjz='是' and tzz='是' and substr(tzq,1,4)='" + tempyear.Tables[0].Rows[i][0].ToString() + "' order by tzq");
                for (int j = 0; j < tempmonth.Tables[0].Rows.Count; j++)
                {
                    // Nodes[i] finds the year node by position, which matches only when the tree
                    // was empty before this call. Each child is keyed by its period code, labelled
                    // year 年 month 月, and uses image index 0.
                    InputTreeViewName.Nodes[i].Nodes.Add(tempmonth.Tables[0].Rows[j][0].ToString(), tempmonth.Tables[0].Rows[j][0].ToString().Substring(0, 4) + "年" + tempmonth.Tables[0].Rows[j][0].ToString().Substring(4, 2) + "月", 0);
                }
            }
        }
        public string ConvertSum(string str)
        {
            // Text must parse as a decimal above zero. Zero, negative numbers and non-numbers
            // return the error text instead of words.
            if (!IsPositveDecimal(str))
                return "输入的不是正数字！";
            // The limit keeps the integer part to at most 12 digits, the most ConvertData handles.
            if (double.Parse(str) > 999999999999.99)
                return "数字太大，无法换算，请输入一万亿元以下的金额";

            // The integer and fraction parts are converted separately. For example, "1005.5" gives
            // 壹仟零伍 plus 圆 plus 伍角, which makes 壹仟零伍圆伍角.
            string[] parts = str.Split(new char[] { '.' });
            if (parts.Length > 1)
            {
                string intstr = ConvertData(parts[0]) + "圆";
                string decistr = ConvertXiaoShu(parts[1]);
                return intstr + decistr;
            }
            // A whole number ends in 圆整. For example, "100" gives 壹佰圆整.
            return ConvertData(str) + "圆整";
 
        }
        public bool IsPositveDecimal(string str)
        {
            decimal d1;
            try
            {
                // decimal.Parse uses the current culture, and any parse failure returns false.
                d1 = decimal.Parse(str);
            }
            catch (Exception e)
            {
                return false;
            }

            if (d1 > 0)
                return true;
            return false;
        }
        public string ConvertData(string str)
        {
            string tmpstr = "";
            string rstr = "";
            int strlen = str.Length;
            // The digits are split into groups of four from the right. Up to four digits form one
            // group, up to eight add a 萬 group, and up to twelve add a 億 group.
            if (strlen <= 4)
            {
                rstr = ConvertDigit(str);
            }
            else if (strlen <= 8)
            {
                tmpstr = str.Substring(strlen - 4, 4);
                rstr = ConvertDigit(tmpstr);
                tmpstr = str.Substring(0, strlen - 4);
                rstr = ConvertDigit(tmpstr) + "萬" + rstr;
                // Removes the zero left before 萬 by an all-zero group and merges doubled zeros.
                rstr = rstr.Replace("零萬", "萬");
                rstr = rstr.Replace("零零", "零");
            }
            else if (strlen <= 12)
            {
                tmpstr = str.Substring(strlen - 4, 4);
                rstr = ConvertDigit(tmpstr);
                tmpstr = str.Substring(strlen - 8, 4);
                rstr = ConvertDigit(tmpstr) + "萬" + rstr;
                tmpstr = str.Substring(0, strlen - 8);
                rstr = ConvertDigit(tmpstr) + "億" + rstr;
                rstr = rstr.Replace("零億", "億");
                // An all-zero middle group becomes a single 零 here. For example, 100000000 builds
                // 壹億零萬零, which becomes 壹億零零, then 壹億零, and finally 壹億 after the tail check below.
                rstr = rstr.Replace("零萬", "零");
                rstr = rstr.Replace("零零", "零");
                rstr = rstr.Replace("零零", "零");

            }
            strlen = rstr.Length;
            // A trailing 零 after a unit character is dropped, so 壹佰零 becomes 壹佰.
            if (strlen >= 2)
            {
                string str2 = rstr.Substring(strlen - 2, 2);
                switch (str2)
                {
                    case "佰零":
                        rstr = rstr.Substring(0, strlen - 2) + "佰";
                        break;
                    case "仟零":
                        rstr = rstr.Substring(0, strlen - 2) + "仟";
                        break;
                    case "萬零":
                        rstr = rstr.Substring(0, strlen - 2) + "萬";
                        break;
                    case "億零":
                        rstr = rstr.Substring(0, strlen - 2) + "億";
                        break;
                }
            }
            return rstr;
        }

        public string ConvertXiaoShu(string str)
        {
            int strlen = str.Length;
            string rmb;
            // A single decimal digit always ends in 角, even when it is 0.
            if (strlen == 1)
            {
                rmb = ConvertChinese(str) + "角";
            }
            else
            {
                // Only the first two decimal digits are used; any further digits are ignored.
                string str1 = str.Substring(0, 1);
                rmb = ConvertChinese(str1) + "角";
                str1 = str.Substring(1, 1);
                rmb += ConvertChinese(str1) + "分";
                // Zero places are dropped, so "05" gives 伍分 and "50" gives 伍角.
                rmb = rmb.Replace("零分", "");
                rmb = rmb.Replace("零角", "");
            }
            return rmb;
        }

        public string ConvertDigit(string str)
        {
            int strlen = str.Length;
            string rstr = "";
            // Lengths 1 to 4 are sent to the matching converter. Any other length leaves the
            // result as an empty string.
            switch (strlen)
            {
                case 1:
                    rstr = ConvertChinese(str);
                    break;
                case 2:
                    rstr = Convert2Digit(str);
                    break;
                case 3:
                    rstr = Convert3Digit(str);
                    break;
                case 4:
                    rstr = Convert4Digit(str);
                    break;
            }
            // Removes a zero that follows 拾, so "20" gives 贰拾 instead of 贰拾零.
            rstr = rstr.Replace("拾零", "拾");
            return rstr;

        }
        /// <summary>
        /// Each digit is written with its unit: 仟, 佰, 拾, then none.
        /// </summary>
        public string Convert4Digit(string str)
        {
            string str1 = str.Substring(0, 1);
            string str2 = str.Substring(1, 1);
            string str3 = str.Substring(2, 1);
            string str4 = str.Substring(3, 1);
            string rstr = "";
            rstr += ConvertChinese(str1) + "仟";
            rstr += ConvertChinese(str2) + "佰";
            rstr += ConvertChinese(str3) + "拾";
            rstr += ConvertChinese(str4);
            // A zero digit loses its unit, and runs of zeros are merged. Three passes are needed
            // because each Replace only merges non-overlapping pairs. For example, 1001 goes from
            // 壹仟零佰零拾壹 to 壹仟零零壹, and then to 壹仟零壹.
            rstr = rstr.Replace("零仟", "零");
            rstr = rstr.Replace("零佰", "零");
            rstr = rstr.Replace("零拾", "零");
            rstr = rstr.Replace("零零", "零");
            rstr = rstr.Replace("零零", "零");
            rstr = rstr.Replace("零零", "零");
            return rstr;
        }



        public string Convert3Digit(string str)
        {
            string str1 = str.Substring(0, 1);
            string str2 = str.Substring(1, 1);
            string str3 = str.Substring(2, 1);
            string rstr = "";
            rstr += ConvertChinese(str1) + "佰";
            rstr += ConvertChinese(str2) + "拾";
            rstr += ConvertChinese(str3);
            // Works like the four-digit case. For example, 100 goes from 壹佰零拾零 to 壹佰零零 and then to
            // 壹佰零.
            rstr = rstr.Replace("零佰", "零");
            rstr = rstr.Replace("零拾", "零");
            rstr = rstr.Replace("零零", "零");
            rstr = rstr.Replace("零零", "零");
            return rstr;
        }

        public string Convert2Digit(string str)
        {
            string str1 = str.Substring(0, 1);
            string str2 = str.Substring(1, 1);

            string rstr = "";
            rstr += ConvertChinese(str1) + "拾";
            rstr += ConvertChinese(str2);
            // A leading zero from a padded group keeps its 零. For example, "05" gives 零伍.
            rstr = rstr.Replace("零拾", "零");
            rstr = rstr.Replace("零零", "零");
            return rstr;
        }

       
        public string ConvertChinese(string str)
        {

            string rstr = "";
            // Maps a single digit character to its capital numeral. Any other string, including a
            // multi-character one, gives "".
            switch (str)
            {
                case "0":
                    rstr = "零";
                    break;
                case "1":
                    rstr = "壹";
                    break;
                case "2":
                    rstr = "贰";
                    break;
                case "3":
                    rstr = "叁";
                    break;
                case "4":
                    rstr = "肆";
                    break;
                case "5":
                    rstr = "伍";
                    break;
                case "6":
                    rstr = "陆";
                    break;
                case "7":
                    rstr = "柒";
                    break;
                case "8":
                    rstr = "捌";
                    break;
                case "9":
                    rstr = "玖";
                    break;
            }
            return rstr;

        }


        /// <summary>
        /// 并节点数据
        /// </summary>
        /// <param name="tnParent"></param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static TreeNode FindNode(TreeNode tnParent, string strValue)
        {
            // Children are loaded the first time a node with no children is visited. The query
            // finds whkm rows whose parent equals the node's Name (its key), within the current
            // account set.
            if (tnParent.Nodes.Count == 0)
            {
                SQLiteConnection mycon = DB.CreateConnection();
                SQLiteCommand mycmd = new SQLiteCommand("select * from whkm where parent=@parent and ztid=" + Parmert.MasterId, mycon); //查找本级下科目
                mycmd.Parameters.AddWithValue("@parent", tnParent.Name);
                SQLiteDataReader myre = mycmd.ExecuteReader();
                while (myre.Read()) //添加数据
                {
                    // Columns are read by position: column 5 is the key, columns 5 and 6 form the
                    // "code|name" text, and columns 3 and 4 give the image indices. All of them
                    // must be stored as text for GetString.
                    tnParent.Nodes.Add(myre.GetString(5), myre.GetString(5) + "|" + myre.GetString(6), Convert.ToInt32(myre.GetString(3)), Convert.ToInt32(myre.GetString(4)));

                }
                mycon.Close();
                tnParent.Expand();
            }

            if (tnParent == null)
                return null;

            // Nodes are matched on their full Text, such as "code|name", and the search goes
            // depth-first through the children in order.
            if (tnParent.Text == strValue)
                return tnParent;
            else
            {
                TreeNode tnFind = null;
                foreach (TreeNode tn in tnParent.Nodes)
                {
                    // Each recursive visit of a childless node runs the load query, so a deep
                    // search can issue one query per visited leaf.
                    tnFind = FindNode(tn, strValue);
                    if (tnFind != null)
                    {
                        break;
                    }
                }
                // A branch without a match is collapsed again, so only the path down to the found
                // node stays expanded.
                if (tnFind == null)
                    tnParent.Collapse();
                return tnFind;
            }
        }

        /// <summary>
        ///  //转换数据格式（四舍五入）
        /// </summary>
        /// <param name="InputStr"></param>
        /// <returns></returns>

        public static decimal ConverDecimal(object InputStr)
        {

            // Null and empty input both give 0.
            if (InputStr == null)
                return 0;
            if (InputStr != "")
            {
                // Text that passes IsNumeric is rounded to two places with halves going away from
                // zero. For example, 2.345 gives 2.35 and -2.345 gives -2.35. Other text gives 0.
                if (IsNumeric(InputStr.ToString()))
                    return Math.Round(Convert.ToDecimal(InputStr), 2, MidpointRounding.AwayFromZero);
                else return 0;
            }
            else
            {
                return 0;
            }

        }
        /// <summary>
        /// 关闭一个已经打开的窗体
        /// </summary>
        /// <param name="strName">窗体名称</param>
        /// <param name="strFormText">窗体标题</param>
        /// <param name="ShowStyle">调用方式</param>
        public static void CloseForm(string strName, string FormText, int ShowStyle)
        {
            try
            {
                // The name is resolved in the same way as in CreateForm, so only forms in the
                // Acount namespace can be found.
                Type type1 = Type.GetType("Acount." + strName);
                if (type1 != null)
                {
                    Form form1 = null;
                    foreach (Form fm in Application.OpenForms)
                    {
                        // The exact runtime type is compared, so subclasses do not match. With
                        // several instances open, the last one enumerated is the one chosen.
                        if (fm.GetType() == type1) form1 = fm;
                    }
                    // The form is closed after the loop because closing it during the loop would
                    // change Application.OpenForms while it is being enumerated.
                    if (form1 != null) form1.Close();
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show("窗体调用过程发生异常，异常描述：" + Error.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            { }
        }

        /// <summary>
        /// 转换成半角字符
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // The ideographic space (12288) becomes an ordinary space (32).
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                // Full-width characters 65281 to 65374 are moved down by 65248 to ASCII 33 to 126.
                // For example, full-width 'Ａ' (65313) becomes 'A' (65).
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }
        /// <summary>
        /// 大小写字母验证
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsChar(string str)
        {
            if (str == null || str.Length == 0)    //验证这个参数是否为空
                return false;                           //是，就返回False
            ASCIIEncoding ascii = new ASCIIEncoding();//new ASCIIEncoding 的实例
            byte[] bytestr = ascii.GetBytes(str);         //把string类型的参数保存到数组里

            foreach (byte c in bytestr)                   //遍历这个数组里的内容
            {
                // Only ASCII A to Z and a to z pass. Digits, spaces and any non-ASCII character,
                // which ASCIIEncoding turns into '?', return false.
                if ((c < 65 || c > 90) && (c < 97 || c > 122))            //判断是否为字母
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获取最大期别
        /// </summary>
        /// <param name="InputYear"></param>
        /// <returns></returns>
        public static string GetMaxMonth(string InputYear)
        {
            // Looks at confirmed periods (tzz and tjz both '是') of the current account set whose
            // tzq starts with the year of InputYear, taken through GetCurrentFan. It asks for the
            // last two characters of the largest such tzq, or an empty value when that month is
            // 12.
            string yztemp = "select 最大值= case when substring(max(tzq)," +
           "len(max(tzq)) - 1, 2) = 12 then '' else substring(max(tzq), len(max(tzq)) - 1, 2) end from acount_zz where tzz='是' and tjz='是' and tzq like '" + GetCurrentFan(InputYear).Substring(0, 4) + "%' and tztid=" + Parmert.MasterId;

            string w = DB.Dataexecute(yztemp);
            if (w != "")
                return w;
            else return "";
        }

        /// <summary>
        /// 获取最小期别
        /// </summary>
        /// <param name="InputYear"></param>
        /// <returns></returns>
        public static string GetMinMonth(string InputYear)
        {
            // The LIKE prefix is the full yyyyMM of the given date, within the current account set.
            string yztemp = "select min(tzq) from acount_zz where tzz='是' and tjz='是' and tzq like '" + GetCurrentFan(InputYear) + "%' and tztid=" + Parmert.MasterId;
            // An empty result means no closed period matched that prefix.
            string w = DB.Dataexecute(yztemp);
            if (w != "")
                return w;
            else return "";
        }

        public static int RunSqlTransation(ArrayList sqlStr)
        {
            // All statements run inside one transaction on a single connection, so they are either
            // all committed or all rolled back.
            int recordCount = sqlStr.Count;

            // If there are less than 1 sql statement in the list, return 0.
            if (sqlStr.Count <= 0)
            {
                // An empty list returns 0 at once, without opening a connection or showing a
                // message.
                return 0;
            }
            // Create sql connection
            SQLiteConnection cn = DB.CreateConnection();
            SQLiteCommand cmd = new SQLiteCommand();
            SQLiteTransaction trans = cn.BeginTransaction();
            cmd.Connection = cn;
            cmd.Transaction = trans;
            try
            {
                for (int i = 0; i < recordCount; i++)
                {
                    // Each element is converted with ToString and run in list order; the first
                    // failure stops the loop.
                    cmd.CommandText = sqlStr[i].ToString();
                    cmd.ExecuteNonQuery();
                }
                // After a successful commit the user sees a success message, and 1 is returned.
                trans.Commit();
                MessageBox.Show("数据处理成功！", "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return 1;
            }
            catch (Exception e)
            {
                try
                {
                    // On failure the error is shown before the rollback. If the rollback itself
                    // throws a SQLiteException, a second message is shown, and the result is still
                    // 0.
                    MessageBox.Show("出现代号为：" + e.Message.ToString() + "错误");
                    trans.Rollback();
                    return 0;
                }
                catch (SQLiteException ex)
                {
                    MessageBox.Show("出现代号为：" + ex.Message.ToString() + "错误");
                    return 0;
                }
            }
            finally
            {
                // The connection is closed on every path, including the early returns inside the
                // try and catch.
                cn.Close();
            }
        }

        public static bool ReComboxExit(ComboBox InputCombox, string InputComboxItem)
        {
            for (int i = 0; i < InputCombox.Items.Count; i++)
            {
                // The result is inverted: false means the text is already in the list, and true
                // means it is missing. The check is an exact, case-sensitive comparison of each
                // item's ToString.
                if (InputCombox.Items[i].ToString() == InputComboxItem)
                {
                    return false; //存在
                }
            }
            return true; //不存在
        }

        /// <summary>
        /// 绘制行号
        /// </summary>
        /// <param name="e"></param>
        public static void CurrentRowsIndex(DataGridView InputDataGridViewName,PaintEventArgs e)
        {
            Rectangle rectang;
            // DisplayedRowCount(true) includes partly visible rows. When none are visible, nothing
            // is drawn.
            int rowCounts = InputDataGridViewName.DisplayedRowCount(true);//显示可见行数
            if (rowCounts == 0) return;
            int firstRowIndex = InputDataGridViewName.FirstDisplayedCell.RowIndex;//第一显示行索引
            int firstColumnIndex = InputDataGridViewName.FirstDisplayedCell.ColumnIndex;//第一显示列索引
            string strText = ("");
            int startY = 0;
            int textY = 0;
            // Numbers are drawn only for the rows on screen, starting at the first displayed row,
            // which keeps the painting cost independent of the grid size.
            for (int i = firstRowIndex; i < firstRowIndex + rowCounts; i++)
            {
                rectang = InputDataGridViewName.GetCellDisplayRectangle(firstColumnIndex, i, true);
                startY = rectang.Y + 2;
                // The "{0, 2}" format right-aligns the 1-based number in two places. For example,
                // row index 4 is drawn as " 5".
                strText = string.Format("{0, 2}", i + 1);
                // The vertical offset is worked out once, from the first drawn row, and centres
                // the font in that row's height. Every later row reuses it.
                if (textY == 0)
                    textY = (rectang.Height - InputDataGridViewName.Font.Height) / 2;
                // Selected rows get white text so the number stands out against the selection
                // colour. All others are drawn in black at x = 10.
                if (InputDataGridViewName.Rows[i].Selected == true)
                    e.Graphics.DrawString(strText,InputDataGridViewName.Font,Brushes.White, 10,  startY + textY);
                else
                    e.Graphics.DrawString(strText, InputDataGridViewName.Font, Brushes.Black, 10, startY + textY);
            }
                                      
        }

        /// <summary>
        /// 创建数据集
        /// </summary>
        /// <param name="InputExcelPath"></param>
        /// <returns></returns>
        public static DataSet CreateDataSource(string InputExcelPath,string DataFileName)
        {
            string con = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + InputExcelPath + ";Extended Properties=Excel 8.0;";
            SQLiteConnection odcon = new SQLiteConnection(con);
            // The worksheet is addressed by name followed by '$', which selects the whole sheet.
            SQLiteDataAdapter DA = new SQLiteDataAdapter("SELECT * FROM [" + DataFileName + "$]", con);

            DataSet DS = new DataSet();
            DA.Fill(DS);

            return DS;
        }

        /// <summary>
        /// 导出excel格式
        /// </summary>
        /// <param name="dgv">需要导出数据的DataGridView</param>
        /// <param name="strCaption">标题</param>
        /// <returns></returns>
        public static void Exeort2Excel(DataGridView dgv, string strCaption)
        {
            try
            {
                //运行的开始时间   
                TimeSpan beginTime = new TimeSpan(System.DateTime.Now.Ticks);
                // Starting Excel through COM throws when Excel is not installed; that case ends in
                // the outer catch.
                Excel.Application excelApp = new Excel.ApplicationClass();
                if (excelApp == null)
                {
                    MessageBox.Show("无法启动，可能你的机器上没有安装Excel！", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // A new workbook is added and its first sheet is renamed to the caption, so the
                // caption must also be a valid Excel sheet name.
                Excel._Workbook workBookObj = (Excel._Workbook)(excelApp.Workbooks.Add(true));
                //返回第一个工作表   
                Excel._Worksheet workSheetObj = (Excel._Worksheet)workBookObj.Worksheets[1];
                workSheetObj.Name = strCaption;
                int wStart = 0;
                int hStart = 0;
                int ColCount = 0;
                int Ccont = 0;
                int Rcount = dgv.Rows.Count;
                for (int k = 0; k < dgv.Columns.Count; k++)
                {
                    Ccont++;
                }
                // The array has Rcount + 3 rows: headers at row 0, data in rows 1 to Rcount, a
                // blank row, and the row-count line. It is written starting at Excel row 2, which
                // leaves row 1 for the title.
                object[,] LiestString = new object[Rcount + 3, Ccont];

                foreach (DataGridViewColumn datagrid in dgv.Columns)  //写列头
                {
                    if (datagrid.Visible == false)
                    {
                        // Hidden columns get a blank header, which also changes HeaderText in the
                        // grid itself after the export.
                        datagrid.HeaderText = "";
                    }
                    LiestString[hStart, wStart++] = datagrid.HeaderText;

                }

                for (hStart = 1; hStart <= Rcount; hStart++)  //行
                {
                    wStart = 0;
                    for (int j = 0; j < Ccont; j++)  //列
                    {
                        // Cells of hidden columns stay null, so the column keeps its position in
                        // the sheet but is empty.
                        if (dgv.Columns[j].Visible == true)
                        {
                            LiestString[hStart, j] = dgv.Rows[hStart - 1].Cells[j].Value;
                        }
                    }
                }
                LiestString[Rcount + 2, 0] = "行数合计：";
                // The count is Rcount, which includes the new-record row when the grid shows one.
                LiestString[Rcount + 2, 1] = Rcount.ToString();
                Excel.Range range;
                // The target range spans rows 2 to Rcount + 4, which is exactly Rcount + 3 rows,
                // the height of the array. Writing the whole array in one Value2 assignment avoids
                // a COM call per cell.
                range = workSheetObj.get_Range(excelApp.Cells[2, 1], excelApp.Cells[Rcount + 4, Ccont]);

                range.Value2 = LiestString;//excel重的range是2维数组
                range.Borders.LineStyle = 1;
                System.Windows.Forms.Application.DoEvents();
                // The borders are set again on rows 2 to Rcount + 2, the header and data rows.
                range = workSheetObj.get_Range(excelApp.Cells[2, 1], excelApp.Cells[Rcount + 2, Ccont]);//定位该dgv的范围
                range.Borders.LineStyle = 1;
                // Row 1 across all columns is merged and styled as the title.
                range = workSheetObj.get_Range(excelApp.Cells[1, 1], excelApp.Cells[1, Ccont]);//表头定位

                //合并标题单元格
                range.MergeCells = true;
                //设置行高
                range.RowHeight = Convert.ToDouble(38);

                range.Font.Bold = true;

                range.Font.Size = Convert.ToDouble(14);
                //字体颜色
                range.Font.ColorIndex = 10;
                range.Borders.LineStyle = 1;

                // In a new workbook the active cell is A1, the top-left of the merged title, so
                // the caption lands there.
                excelApp.ActiveCell.FormulaR1C1 = strCaption;
                // Every cell on the sheet is centred. The label cells adjusted below override
                // this.
                excelApp.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                // Header row 2 gets a fill colour, bold text and a fixed height.
                range = workSheetObj.get_Range(excelApp.Cells[2, 1], excelApp.Cells[2, Ccont]);
                range.Interior.ColorIndex = 10;
                range.Font.Bold = true;

                range.RowHeight = Convert.ToDouble(20);
                range.Borders.LineStyle = 1;
                //设置列
                ((Excel.Range)workSheetObj.Cells[2, 1]).ColumnWidth = Convert.ToDouble(30);
                ((Excel.Range)workSheetObj.Cells[2, 2]).ColumnWidth = Convert.ToDouble(30);
                ((Excel.Range)workSheetObj.Cells[2, 3]).ColumnWidth = Convert.ToDouble(30);
                ((Excel.Range)workSheetObj.Cells[2, 4]).ColumnWidth = Convert.ToDouble(30);
                ((Excel.Range)workSheetObj.Cells[2, 5]).ColumnWidth = Convert.ToDouble(30);
                // Clears the borders set earlier on rows Rcount + 2 to Rcount + 4.
                range = workSheetObj.get_Range(excelApp.Cells[Rcount + 2, 1], excelApp.Cells[Rcount + 4, Ccont]);
                range.Borders.LineStyle = 0;
                range = workSheetObj.get_Range(excelApp.Cells[Rcount + 3, 1], excelApp.Cells[Rcount + 3, 1]);
                range.Font.Bold = true;
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                range = workSheetObj.get_Range(excelApp.Cells[Rcount + 3, 2], excelApp.Cells[Rcount + 3, 2]);
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                try
                {
                    // Showing Excel hands the unsaved workbook to the user; nothing is written to
                    // disk here.
                    excelApp.Visible = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("保存文件出错:" + ex.Message);
                }
                // A full collection is forced after the COM work.
                System.GC.Collect();
                //运行的结束时间   
                TimeSpan endTime = new TimeSpan(System.DateTime.Now.Ticks);
                //计算出运行的时间   
                TimeSpan myTime = beginTime.Subtract(endTime).Duration();
            }
            catch (Exception StartException)
            {
                // Any COM or range error during the export is reported with the same "Excel not
                // installed" text, followed by the exception message.
                MessageBox.Show("无法启动，可能你的机器上没有安装Excel！" + StartException.Message.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


        }

        public static void SumDataGridView(DataGridView InputDataGridViewName,ArrayList InputSumColumnsList,int ShowTextColumnsIndex,string ShowText)
        {
        }

    }

}
