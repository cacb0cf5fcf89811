/*
 * Creates a preview control, disables it and attaches console handlers to OnClick and
 * OnPageChanged. It then fires both events through a multicaster built on that control, with page
 * 2 for OnPageChanged. Finally it reads PageCount and prints the message if that read throws
 * InvalidActiveXStateException.
 */
using System;
using System.Windows.Forms;
using AxFastReport;

namespace Examples
{
    /// <summary>AxFastReport：建立预览控件，设置 Enabled，通过事件转发器触发 OnClick 和 OnPageChanged</summary>
    static class AxFastReportExample
    {
        public static void Run()
        {
            AxTfrxPreviewX preview = new AxTfrxPreviewX();
            preview.Enabled = false;
            Console.WriteLine("Enabled = " + preview.Enabled);
            preview.OnClick += (sender, e) => Console.WriteLine("OnClick，来自 " + sender.GetType().Name);
            preview.OnPageChanged += (sender, e) => Console.WriteLine("OnPageChanged，第 " + e.pageNo + " 页");
            // The handlers are attached before the multicaster's calls, so those calls have
            // something to print.
            AxTfrxPreviewXEventMulticaster events = new AxTfrxPreviewXEventMulticaster(preview);
            events.OnClick();
            events.OnPageChanged(2);
            try
            {
                Console.WriteLine(preview.PageCount);
            }
            catch (AxHost.InvalidActiveXStateException ex)
            {
                Console.WriteLine("PageCount：" + ex.Message);
            }
        }
    }
}
