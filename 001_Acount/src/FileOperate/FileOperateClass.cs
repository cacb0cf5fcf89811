using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Acount.FileOperate
{
    /// <summary>
    /// 文件操作
    /// </summary>
    class FileOperateClass
    {
        /// <summary>
        /// 在程序目录的文件夹中的文件末尾写入一行
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <param name="Content">写入的内容</param>
        /// <param name="FolderName">文件夹</param>
        public static void FileWrite(string FileName, string Content, string FolderName)
        {
            File.AppendAllText(Path.Combine(Application.StartupPath, FolderName, FileName), Content + "\r\n", Encoding.Unicode);
        }
    }
}
