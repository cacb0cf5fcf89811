/*
 * Runs a file-based update: it compares the update date in a local AutoUpdater.xml with the one on
 * the server, downloads the listed files, stops the running program, moves the new files into the
 * startup folder and restarts it. GetLocalhostTheLastUpdateTime drives the whole flow. It reads
 * both manifests through GetTheLastUpdateTime and downloads each file with FileDownFile while
 * reporting into WinForms controls passed in, then hands the list to BatchDownload. The static
 * DownFileList is shared state: each manifest read clears and refills it, so the order of those
 * reads decides which names it holds. Errors are shown in message boxes rather than thrown.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Collections;
using System.Net;
using System.Xml;
using System.IO;

namespace WindowsApplication1.UpdateFile
{
    class UpdateModal
    {
        /// <summary>
        /// Holds file names from the most recently read manifest; filtered in place before download
        /// and handed to BatchDownload.
        /// </summary>
        public static ArrayList DownFileList = new ArrayList();
        public static string GetUpdateUrl(string Dir, string NodeName, string NodeValue)
        {
            XmlTextReader r = null;
            try
            {
                String Url = "";
                DownFileList.Clear();
                // Dir is joined directly, so it must end with a separator; XmlTextReader accepts a
                // file path or a URL.
                String LocalInfoDir = Dir + "AutoUpdater.xml";
                r = new XmlTextReader(LocalInfoDir);
                while (r.Read())
                {

                    // Every node named NodeName overwrites Url, so the last one read decides the
                    // result; on an end tag GetAttribute returns null.
                    if (r.Name == NodeName)
                    {
                        Url = r.GetAttribute(NodeValue);
                    }

                }
                r.Close();
                return Url;
            }
            catch (Exception ex)
            {
                MessageBox.Show("升级过程发生错误，错误描述：" + ex.Message.ToString(), "升级", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // On failure the caller receives this message text instead of a URL.
                return "服务器连接失败，请检查网络";
            }
            finally { if (r != null) r.Close(); }
        }

        public static string GetTheLastUpdateTime(string Dir)
        {
            XmlTextReader r = null;
            try
            {
                // Clearing first means only the latest manifest's names remain.
                DownFileList.Clear();
                string UpdateTime = "";
                string LocalInfoDir = Dir + "AutoUpdater.xml";
                r = new XmlTextReader(LocalInfoDir);
                while (r.Read())
                {
                    // Each UpdateFile node adds its FileName, and the last UpdateTime node read
                    // supplies the date.
                    if (r.Name == "UpdateFile")
                    {
                        DownFileList.Add(r.GetAttribute("FileName"));
                    }
                    if (r.Name == "UpdateTime")
                    {
                        UpdateTime = r.GetAttribute("Date");
                    }

                }
                r.Close();
                return UpdateTime;
            }
            catch (Exception ex)
            {
                MessageBox.Show("升级过程发生错误，错误描述：" + ex.Message.ToString(), "升级", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Form f = Application.OpenForms["Form_Update"];
                if (f != null) f.Close();
                // This text does not parse as a date, so the caller's comparison is skipped.
                return "升级失败";
            }
            finally { if (r != null) r.Close(); }
        }

        public static void GetLocalhostTheLastUpdateTime(string serverurl, string localdir, System.Windows.Forms.TextBox text1, System.Windows.Forms.TextBox text2, System.Windows.Forms.TextBox text3, System.Windows.Forms.TextBox text4, System.Windows.Forms.TextBox text5, System.Windows.Forms.ToolStripProgressBar Parb, System.Windows.Forms.DataGridView Inputdata, System.Windows.Forms.Label label14)
        {
            // The local manifest is read before the server's, so DownFileList ends up holding the
            // server's file names.
            String LocalTime = GetTheLastUpdateTime(Application.StartupPath.ToString() + @"\");
            String ServerTime = GetTheLastUpdateTime(serverurl);
            DateTime LocalDate, ServerDate;
            // If either date fails to parse, the method returns without a message of its own.
            if (DateTime.TryParse(LocalTime, out LocalDate) && DateTime.TryParse(ServerTime, out ServerDate))
            {
                // Equal dates count as up to date; only a newer server date starts downloads.
                if (LocalDate >= ServerDate)
                {
                    MessageBox.Show("当前软件已经是最新的，无需更新！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    // Walking backwards keeps the remaining indexes valid while entries are
                    // removed; names that resolve outside localdir, such as ..\x.dll, are dropped.
                    for (int i = DownFileList.Count - 1; i >= 0; i--)
                    {
                        if (!IsInsideFolder(localdir, localdir + @"\" + Convert.ToString(DownFileList[i])))
                        {
                            DownFileList.RemoveAt(i);
                        }
                    }
                    if (DownFileList.Count == 0)
                    {
                        MessageBox.Show("没有需要更新的文件!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        text1.Text = DownFileList.Count.ToString();
                        for (int i = 0; i < DownFileList.Count; i++)
                        {
                            text2.Text = DownFileList[i].ToString();
                            Inputdata.Rows.Add();
                            // Row i is addressed by position, which matches the row just added
                            // only when the grid starts empty.
                            Inputdata.Rows[i].HeaderCell.Value = (i + 1).ToString();
                            Inputdata.Rows[i].Cells[0].Value = DownFileList[i].ToString();
                            Inputdata.Rows[i].Cells[1].Value = System.DateTime.Now.ToShortDateString();
                            Inputdata.Rows[i].Cells[2].Value = "未完成";
                            // A failed download returns at once, leaving that row unfinished and
                            // skipping BatchDownload, so no program file is replaced.
                            if (!FileDownFile(serverurl + "/" + DownFileList[i].ToString(), localdir + @"\" + DownFileList[i].ToString(), text3, text4, text5, Parb)) return;
                            Inputdata.Rows[i].Cells[2].Value = "已完成";
                        }
                        // BatchDownload takes the files from the temp folder, so they are found
                        // only when localdir is that folder.
                        BatchDownload(DownFileList, label14);
                    }
                }
            }
        }
        public static void BatchDownload(ArrayList inputarr, System.Windows.Forms.Label label14)
        {
            try
            {
                label14.Text = "正在关闭程序......";
                // Process names carry no extension, so the last four characters are cut, e.g.
                // App.exe gives App; every process with that name is killed.
                System.Diagnostics.Process[] reviewProcesses = System.Diagnostics.Process.GetProcessesByName(UpdateFile.Form_Update.UpdateFileName.Substring(0, UpdateFile.Form_Update.UpdateFileName.Length - 4));
                foreach (System.Diagnostics.Process tempProcess in reviewProcesses) { tempProcess.Kill(); }
                label14.Text = "程序已经关闭!";
                // The pause gives killed processes time to release their files before they are
                // replaced.
                System.Threading.Thread.Sleep(500);
                DirectoryInfo Sd = new DirectoryInfo(Path.GetTempPath());
                if (Sd.Exists)//如果存在临时升级目录
                {
                    for (int i = 0; i < inputarr.Count; i++)
                    {
                        // Sd plus the name relies on GetTempPath ending in a separator; names
                        // resolving outside the temp folder are skipped.
                        if (!IsInsideFolder(Sd.FullName, Sd + inputarr[i].ToString()))
                        {
                            continue;
                        }
                        if (File.Exists(Application.StartupPath + @"\" + Path.GetFileName(inputarr[i].ToString())))//如果原始目录中存在这些临时文件的，则需要删除后再复制,否则无法复制
                        {
                            label14.Text = "正在删除旧文件:" + Path.GetFileName(inputarr[i].ToString());
                            File.Delete(Application.StartupPath + @"\" + Path.GetFileName(inputarr[i].ToString()));
                            label14.Text = "完成删除旧文件:" + Path.GetFileName(inputarr[i].ToString());
                        }
                        label14.Text = "正在复制新文件:" + Path.GetFileName(inputarr[i].ToString());
                        // The destination keeps only the file name, so a name with subfolders
                        // lands directly in the startup folder.
                        File.Move(Sd + inputarr[i].ToString(), Application.StartupPath + @"\" + Path.GetFileName(inputarr[i].ToString()));
                        label14.Text = "完成复制新文件:" + Path.GetFileName(inputarr[i].ToString());
                    }
                }
                label14.Text = "正在重新启动程序......";
                System.Diagnostics.Process.Start(Application.StartupPath + @"\" + UpdateFile.Form_Update.UpdateFileName);
                label14.Text = "完成新程序启动......";
            }
            catch (Exception ex)
            {
                // Any exception stops the loop; files already moved stay moved and the program is
                // not restarted.
                MessageBox.Show("升级过程发生错误,错误描述:" + ex.Message.ToString(), "升级失败", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private static bool IsInsideFolder(string baseDir, string path)
        {
            try
            {
                // A trailing separator is forced on the base so that, e.g., C:\Up does not accept
                // C:\Update\x.dll.
                string root = Path.GetFullPath(baseDir + @"\");
                if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    root += Path.DirectorySeparatorChar;
                }
                string full = Path.GetFullPath(path);
                // The path must lie strictly below the base, ignoring case: base C:\Up and
                // C:\Up\..\x.dll resolve to C:\x.dll and fail, and the base itself fails the
                // length test.
                return full.StartsWith(root, StringComparison.OrdinalIgnoreCase) && full.Length > root.Length;
            }
            catch (Exception)
            {
                // Paths that GetFullPath rejects count as outside.
                return false;
            }
        }

        public static bool FileDownFile(string url, string LocalPath, System.Windows.Forms.TextBox SizeText, System.Windows.Forms.TextBox DownloadedText, System.Windows.Forms.TextBox PercentText, System.Windows.Forms.ToolStripProgressBar Prog)
        {
            HttpWebResponse myrp = null;
            Stream st = null, so = null;
            try
            {
                HttpWebRequest Myrq = (HttpWebRequest)HttpWebRequest.Create(url);
                myrp = (HttpWebResponse)Myrq.GetResponse();
                // ContentLength drives both the progress bar maximum, cast to int, and the
                // percentage.
                long totalBytes = myrp.ContentLength;
                Prog.Maximum = (int)totalBytes;
                st = myrp.GetResponseStream();
                // FileMode.Create overwrites any existing file at LocalPath.
                so = new FileStream(LocalPath, FileMode.Create);
                long totalDownloadedByte = 0;
                byte[] by = new byte[1024];
                // Reads in 1024-byte chunks until Read returns 0 at the end of the response.
                int osize = st.Read(by, 0, by.Length);
                while (osize > 0)
                {
                    totalDownloadedByte = osize + totalDownloadedByte;
                    SizeText.Text = totalBytes.ToString() + "字节";
                    DownloadedText.Text = totalDownloadedByte.ToString() + "字节";
                    // Percentage rounded to a whole number, e.g. 512 of 2048 bytes gives 25%.
                    PercentText.Text = Convert.ToString(Math.Round(Convert.ToDecimal(((double)totalDownloadedByte / (double)totalBytes) * 100), 0)) + "%";
                    // DoEvents lets the form repaint, since this loop runs on the calling UI
                    // thread.
                    Application.DoEvents();
                    so.Write(by, 0, osize);
                    Prog.Value = (int)totalDownloadedByte;
                    osize = st.Read(by, 0, by.Length);
                }
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("升级过程中发生错误，错误描述：" + ex.Message.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // The partly written file stays on disk; the caller stops on this false.
                return false;
            }
            finally
            {
                // Runs on every path, closing the file, the response stream and the response.
                if (so != null) so.Close();
                if (st != null) st.Close();
                if (myrp != null) myrp.Close();
            }
        }
    }
}
