/*
 * Tests the updater form and the OperateXml config helper. Each update test starts a throwaway
 * local web server that offers a newer AutoUpdater.xml, and it points the program's own
 * AutoUpdater.xml at that server with an older date. It then clicks the form's button through the
 * Ui helpers and checks the grid, the text boxes, the copied files, the message boxes and the
 * restarted process. Finally blocks stop the server, end any restarted process, restore the
 * shipped XML and delete the temporary files. The OperateXml test edits a temporary config file
 * and checks each result and message.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using WindowsApplication1.UpdateFile;
using Xunit;

namespace Acount.Tests
{
    /// <summary>
    /// Both update tests overwrite and restore the same AutoUpdater.xml in the startup folder, so
    /// they depend on the assembly-wide setting in Ui.cs that turns off parallel tests.
    /// </summary>
    public class UpdateTests
    {
        static string UpdaterXml(string url, string date, params string[] files)
        {
            // Values are joined in without escaping, so a URL or file name that holds a quote or
            // an ampersand would break the XML.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><AutoUpdater><Updater Url=\"" + url + "\" /><UpdateTime Date=\"" + date + "\" />"
                + string.Concat(files.Select(file => "<UpdateFile FileName=\"" + file + "\" />")) + "</AutoUpdater>";
        }

        /// <summary>Processes whose command line names the given program.</summary>
        internal static int[] Running(string program)
        {
            // Reads each numeric /proc entry's command line and matches it by substring; a process
            // that exits or can't be read during the scan counts as not matching.
            return Directory.GetDirectories("/proc").Select(dir => Path.GetFileName(dir)).Where(pid => pid.All(char.IsDigit))
                .Where(pid => { try { return File.ReadAllText("/proc/" + pid + "/cmdline").Contains(program); } catch (IOException) { return false; } catch (UnauthorizedAccessException) { return false; } })
                .Select(int.Parse).ToArray();
        }

        /// <summary>A local web server on a free port serving the folder's files: the server's address, the folder and the process.</summary>
        static Process Serve(out string url, out string served)
        {
            // Port 0 lets the OS pick a free port, and the listener is stopped at once so that
            // python can bind that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            url = "http://127.0.0.1:" + port + "/";
            served = Path.Combine(Path.GetTempPath(), "update-served-" + port);
            Directory.CreateDirectory(served);
            Process server = Process.Start(new ProcessStartInfo("python3", "-m http.server " + port + " --bind 127.0.0.1") { WorkingDirectory = served, UseShellExecute = false, RedirectStandardError = true });
            // Gives the server time to start listening before the form asks it for files.
            Thread.Sleep(1500);
            return server;
        }

        [Fact]
        public void UpdateDownloadsNewerFilesMovesThemAndRestartsThenSaysLatest()
        {
            string url, served;
            Process server = Serve(out url, out served);
            // The remote list has a later date than the local one written below, so the form sees
            // an update. It includes AutoUpdater.xml itself, so downloading replaces the local
            // list.
            File.WriteAllText(Path.Combine(served, "AutoUpdater.xml"), UpdaterXml(url, "2026-06-01", "AutoUpdater.xml", "新说明.txt"));
            File.WriteAllText(Path.Combine(served, "新说明.txt"), "新版本");
            string local = Path.Combine(Application.StartupPath, "AutoUpdater.xml");
            string shipped = File.ReadAllText(local);
            File.WriteAllText(local, UpdaterXml(url, "2026-01-01", "Acount.exe"));
            // Running matches this string against process command lines to find the program that
            // the update launched.
            string restarted = Application.StartupPath + @"\" + Form_Update.UpdateFileName;
            try
            {
                using (Form_Update update = new Form_Update())
                {
                    update.Show();
                    // An empty list means no message box appeared during a successful update.
                    Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Click(update, "button1_Click")));
                    // Two, matching the two UpdateFile entries in the remote list.
                    Assert.Equal("2", Ui.Field<TextBox>(update, "textBox1").Text);
                    Assert.Equal("100%", Ui.Field<TextBox>(update, "textBox5").Text);
                    DataGridView grid = Ui.Field<DataGridView>(update, "dataGridView1");
                    Assert.Equal(new[] { "AutoUpdater.xml", "新说明.txt" }, grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow).Select(row => row.Cells[0].Value));
                    Assert.All(grid.Rows.Cast<DataGridViewRow>().Where(row => !row.IsNewRow), row => Assert.Equal("已完成", row.Cells[2].Value));
                    Assert.Equal("完成新程序启动......", Ui.Field<Label>(update, "label14").Text);
                    Assert.Equal("新版本", File.ReadAllText(Path.Combine(Application.StartupPath, "新说明.txt")));
                    Assert.Contains("2026-06-01", File.ReadAllText(local));
                    Assert.NotEmpty(Running(restarted));

                    // After the first update the local list carries the server's date, so a second
                    // click finds nothing newer and shows exactly one message.
                    Assert.Equal(new[] { "当前软件已经是最新的，无需更新！" }, Ui.Answering(DialogResult.OK, () => Ui.Click(update, "button1_Click")));
                }
            }
            finally
            {
                server.Kill();
                // Ends the restarted program so it does not outlive the test run.
                foreach (int pid in Running(restarted)) Process.GetProcessById(pid).Kill();
                File.WriteAllText(local, shipped);
                File.Delete(Path.Combine(Application.StartupPath, "新说明.txt"));
                Directory.Delete(served, true);
            }
        }

        [Fact]
        public void FailedDownloadStopsTheUpdateAndAnUnreachableServerIsReported()
        {
            string url, served;
            Process server = Serve(out url, out served);
            // This file is listed but never written to the served folder, so its download fails.
            File.WriteAllText(Path.Combine(served, "AutoUpdater.xml"), UpdaterXml(url, "2026-06-01", "缺少.txt"));
            string local = Path.Combine(Application.StartupPath, "AutoUpdater.xml");
            string shipped = File.ReadAllText(local);
            File.WriteAllText(local, UpdaterXml(url, "2026-01-01", "Acount.exe"));
            try
            {
                using (Form_Update update = new Form_Update())
                {
                    update.Show();
                    // Single also asserts that exactly one message box appeared.
                    string said = Ui.Answering(DialogResult.OK, () => Ui.Click(update, "button1_Click")).Single();
                    Assert.StartsWith("升级过程中发生错误，错误描述：", said);
                    Assert.Equal("未完成", Ui.Field<DataGridView>(update, "dataGridView1").Rows[0].Cells[2].Value);
                    // An empty status label shows that the restart step was never reached.
                    Assert.Equal("", Ui.Field<Label>(update, "label14").Text);

                    server.Kill();
                    // Waiting ensures the port is closed before the next click. Reaching the
                    // server then fails, which gives a differently worded error than the failed
                    // download above.
                    server.WaitForExit();
                    said = Ui.Answering(DialogResult.OK, () => Ui.Click(update, "button1_Click")).Single();
                    Assert.StartsWith("升级过程发生错误，错误描述：", said);
                }
            }
            finally
            {
                // The server may already have been killed in the test body.
                if (!server.HasExited) server.Kill();
                File.WriteAllText(local, shipped);
                Directory.Delete(served, true);
            }
        }

        [Fact]
        public void OperateXmlReadsEditsAddsAndDeletesAttributesAndAddsSections()
        {
            string file = Path.Combine(Path.GetTempPath(), "operate-xml-test.config");
            File.WriteAllText(file, "<?xml version=\"1.0\"?><Version Version=\"1.0\"><Files /></Version>");
            // RootKey names the document element, whose attributes the value methods read and
            // change.
            OperateXml config = new OperateXml(file) { RootKey = "Version" };
            string value, message;

            Assert.True(config.ReadValue("Version", out value));
            Assert.Equal("1.0", value);
            Assert.True(config.EditValue("Version", "2.0", out message));
            Assert.True(config.ReadValue("Version", out value));
            Assert.Equal("2.0", value);
            // AddValue refuses an attribute that already exists; EditValue is the way to change
            // it.
            Assert.False(config.AddValue("Version", "3.0", out message));
            Assert.Equal("Version[Version]已经存在！", message);

            Assert.True(config.DelValue("Version", out message));
            Assert.False(config.ReadValue("Version", out value));
            // Once the attribute is deleted, reading and editing fail, and only AddValue can
            // create it again.
            Assert.False(config.EditValue("Version", "4.0", out message));
            Assert.True(config.AddValue("Version", "3.0", out message));
            Assert.Equal("3.0", config.cfgDoc.DocumentElement.GetAttribute("Version"));

            Assert.True(config.AddSection("Version", "Log", out message));
            Assert.NotNull(config.cfgDoc.SelectSingleNode("Version/Log"));
            Assert.False(config.AddSection("Version", "Files", out message));
            Assert.Equal("节点：Files已经存在！", message);
            // A parent path that doesn't exist makes AddSection fail.
            Assert.False(config.AddSection("Missing", "Log", out message));
            Assert.False(config.DelSection("Version", out message));
            Assert.Equal("根节点不能删除！", message);
            // The refused delete leaves the root in place.
            Assert.NotNull(config.cfgDoc.DocumentElement);
            Assert.True(config.DelSection("Version/Files", out message));
            Assert.Null(config.cfgDoc.SelectSingleNode("Version/Files"));

            File.WriteAllText(file, "<?xml version=\"1.0\"?><Version Date=\"2026-01-01\" />");
            // A new instance picks up the rewritten file.
            config = new OperateXml(file) { RootKey = "Version" };
            Assert.True(config.ReadValue("Date", out value));
            Assert.Equal("2026-01-01", value);
            Assert.True(config.AddValue("Url", "Update/", out message));
            Assert.Equal("Update/", config.cfgDoc.DocumentElement.GetAttribute("Url"));
        }
    }
}
