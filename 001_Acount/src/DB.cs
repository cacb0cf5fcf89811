using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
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
            bool IsNewDataBase = !File.Exists(DataBaseFile);
            SQLiteConnection mycon = new SQLiteConnection("Data Source=" + DataBaseFile);
            mycon.Open();
            if (IsNewDataBase)//创建数据库结构
            {
                SQLiteCommand mycmd = new SQLiteCommand(File.ReadAllText(Path.Combine(DataBasePath, "Acount.sql")), mycon);
                mycmd.ExecuteNonQuery();
            }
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
                SQLiteDataAdapter myadapter = new SQLiteDataAdapter(SqlString, mycon);
                DataSet myds = new DataSet();
                myadapter.Fill(myds);
                return myds;
            }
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
