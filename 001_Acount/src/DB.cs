/*
 * Opens the program's SQLite file under the startup folder's DataBase directory, running the
 * Acount.sql script to build the schema the first time the file is created. Every helper here
 * opens its own connection through CreateConnection and disposes it before returning, so no
 * connection is shared between calls. Query results are copied into detached DataSets that stay
 * usable after the connection closes. Expression columns are given a column type based on all of
 * their values.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Acount
{
    /// <summary>
    /// 数据库访问：程序目录下的 DataBase\Acount.db，文件不存在时按 DataBase\Acount.sql 创建
    /// </summary>
    class DB
    {
        /// <summary>
        /// 返回一个已经打开的连接
        /// </summary>
        /// <returns></returns>
        public static SQLiteConnection CreateConnection()
        {
            string DataBasePath = Path.Combine(Application.StartupPath, "DataBase");
            string DataBaseFile = Path.Combine(DataBasePath, "Acount.db");
            // The check must come before Open, because opening a SQLite connection creates a
            // missing file; checked afterwards, the file would always exist and the schema script
            // would never run.
            bool IsNewDataBase = !File.Exists(DataBaseFile);
            SQLiteConnection mycon = new SQLiteConnection("Data Source=" + DataBaseFile);
            mycon.Open();
            if (IsNewDataBase)//创建数据库结构
            {
                // The whole script text is passed as one command on the freshly opened connection.
                SQLiteCommand mycmd = new SQLiteCommand(File.ReadAllText(Path.Combine(DataBasePath, "Acount.sql")), mycon);
                mycmd.ExecuteNonQuery();
            }
            // The caller owns the open connection and must dispose it.
            return mycon;
        }

        /// <summary>
        /// 返回第一行第一列的值，没有数据时返回""
        /// </summary>
        /// <param name="SqlString"></param>
        /// <returns></returns>
        public static string Dataexecute(string SqlString)
        {
            using (SQLiteConnection mycon = CreateConnection())
            {
                SQLiteCommand mycmd = new SQLiteCommand(SqlString, mycon);
                // ExecuteScalar gives null when there are no rows and DBNull for a null cell, and
                // Convert.ToString turns both into "".
                return Convert.ToString(mycmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// 返回查询的数据集
        /// </summary>
        /// <param name="SqlString"></param>
        /// <returns></returns>
        public static DataSet SqlDataSet(string SqlString)
        {
            using (SQLiteConnection mycon = CreateConnection())
            {
                // The table is fully read and copied before the using block closes the connection.
                return SqlDataSet(new SQLiteCommand(SqlString, mycon));
            }
        }

        /// <summary>
        /// 返回命令查询的数据集。表达式列（如cast(jf as decimal(9,2))）没有声明类型，SQLite逐行给出整数或小数，
        /// 按第一行定列类型会把后面的小数截成整数，所以按整列的值定类型：整数和小数混合的列用decimal
        /// </summary>
        /// <param name="mycmd">连接已经打开的命令</param>
        /// <returns></returns>
        public static DataSet SqlDataSet(SQLiteCommand mycmd)
        {
            DataTable mytable = new DataTable();
            // First pass: every column is typed object, so each cell keeps whatever type SQLite
            // returned for that row.
            using (SQLiteDataReader myread = mycmd.ExecuteReader())
            {
                for (int i = 0; i < myread.FieldCount; i++)
                    mytable.Columns.Add(myread.GetName(i), typeof(object));
                object[] values = new object[myread.FieldCount];
                while (myread.Read())
                {
                    myread.GetValues(values);
                    // Rows.Add copies the array's values into the new row, which lets one array be
                    // reused for every row.
                    mytable.Rows.Add(values);
                }
            }
            // Clone copies only the schema, and an empty table is needed because a column's
            // DataType can't be changed once it holds data.
            DataTable typedtable = mytable.Clone();
            foreach (DataColumn column in typedtable.Columns)
            {
                // Example: a column holding 3L and 2.5d gives {long, double}, so it becomes
                // decimal. A column with only nulls gives no types and stays object, as does any
                // other mix, such as string and long.
                Type[] types = mytable.Rows.Cast<DataRow>().Select(row => row[column.Ordinal]).Where(value => value != DBNull.Value).Select(value => value.GetType()).Distinct().ToArray();
                if (types.Length == 1)
                    column.DataType = types[0];
                else if (types.Length == 2 && types.Contains(typeof(long)) && types.Contains(typeof(double)))
                    column.DataType = typeof(decimal);
            }
            foreach (DataRow row in mytable.Rows)
                typedtable.Rows.Add(row.ItemArray);
            DataSet myds = new DataSet();
            myds.Tables.Add(typedtable);
            return myds;
        }

        /// <summary>
        /// 执行语句，返回影响的行数
        /// </summary>
        /// <param name="SqlString"></param>
        /// <returns></returns>
        public static int DataExecuteNonQuery(string SqlString)
        {
            using (SQLiteConnection mycon = CreateConnection())
            {
                SQLiteCommand mycmd = new SQLiteCommand(SqlString, mycon);
                return mycmd.ExecuteNonQuery();
            }
        }
    }
}
