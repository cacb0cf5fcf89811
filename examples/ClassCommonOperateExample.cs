/*
 * Exercises two helpers of A_ClassCommonOperate on one shared form. First it passes three click
 * positions to CreateFormByCoordinate and prints the returned name and whether the call left the
 * form's cursor as the hand. Then it builds a small folder tree in the temp folder, copies it with
 * CopyDirectory and lists what arrived.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Examples
{
    /// <summary>A_ClassCommonOperate：几次点击对应的界面名称，以及复制一个文件夹</summary>
    static class ClassCommonOperateExample
    {
        public static void Run()
        {
            Form welcome = new Form();
            // The same form is reused for all three clicks, so the cursor printed after each click
            // is whatever the last call left on it.
            foreach (int[] click in new[] { new[] { 220, 190 }, new[] { 500, 350 }, new[] { 10, 10 } })
            {
                string name = A_ClassCommonOperate.A_ClassCommonOperate.CreateFormByCoordinate(click[0], click[1], "welcome", welcome);
                Console.WriteLine("点击 ({0},{1}) -> \"{2}\"，光标 {3}", click[0], click[1], name, welcome.Cursor == Cursors.Hand ? "手形" : "默认");
            }

            string root = Path.Combine(Path.GetTempPath(), "copy-example");
            // The tree is rebuilt from scratch on each run so that leftovers cannot appear in the
            // listing.
            if (Directory.Exists(root)) Directory.Delete(root, true);
            Directory.CreateDirectory(Path.Combine(root, "data", "sub"));
            // The empty folder shows whether CopyDirectory recreates directories that hold no
            // files.
            Directory.CreateDirectory(Path.Combine(root, "data", "empty"));
            File.WriteAllText(Path.Combine(root, "data", "a.txt"), "a");
            File.WriteAllText(Path.Combine(root, "data", "sub", "b.txt"), "b");
            A_ClassCommonOperate.A_ClassCommonOperate.CopyDirectory(Path.Combine(root, "data"), Path.Combine(root, "bak"));
            foreach (string entry in Directory.GetFileSystemEntries(Path.Combine(root, "bak"), "*", SearchOption.AllDirectories))
                Console.WriteLine("复制到 " + entry.Substring(root.Length + 1));
        }
    }
}
