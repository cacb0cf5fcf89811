// Stand-in for the FastReport engine (a COM report engine that is not available here) and for
// Pojecker.FastReportEnlarge, with only the members that A_CommonPrintClass and AxFastReport use.
// Loading an absent template or language file throws, as the engine does. PrepareReport lays out the
// template name, the variables and the rows of the assigned table as text; PrintReport,
// ShowPreparedReport and DesignReport write that text to standard output under 打印, 预览 and 设计.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace FastReport
{
    public enum TxfrxPreviewTool { ptHand, ptZoom }

    /// <summary>缩放方式</summary>
    public enum frxZoomMode
    {
    }

    public interface TfrxReport
    {
    }

    public interface IfrxPreviewEvents
    {
        void OnClick();
        void OnPageChanged(int pageNo);
    }

    public interface IfrxPreview
    {
        int PageCount { get; }
        int PageNo { get; set; }
        TxfrxPreviewTool Tool { get; set; }
        double Zoom { get; set; }
        bool OutlineVisible { get; set; }
        int OutlineWidth { get; set; }
        bool DoubleBuffered { get; set; }
        bool AlignDisabled { get; }
        int VisibleDockClientCount { get; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        TfrxReport Report { get; set; }
        frxZoomMode ZoomMode { get; set; }
        int DrawTextBiDiModeFlagsReadingOnly();
        void InitiateAction();
        bool IsRightToLeft();
        bool UseRightToLeftReading();
        bool UseRightToLeftScrollBar();
        void SetSubComponent(bool isSubComponent);
        void LoadPreparedReportFromStream(object stream);
        void Init();
        void Lock();
        void Unlock();
        void AddPage();
        void DeletePage();
        void Print();
        void LoadFromFile(string fileName);
        void SaveToFile(string fileName);
        void Edit();
        void First();
        void Next();
        void Prior();
        void Last();
        void PageSetupDlg();
        void Find();
        void FindNext();
        void Cancel();
        void Clear();
        void SetPosition(int pageN, int top);
        void ShowMessage(string s);
        void HideMessage();
        void MouseWheelScroll(int delta, bool horz, bool zoom);
    }

    public class TfrxResources
    {
        public void LoadLanguageResourcesFromFile(string fileName)
        {
            // Only checks that the file exists; no language resources are loaded, unlike
            // FastReport.
            if (!File.Exists(fileName)) throw new FileNotFoundException("语言文件不存在", fileName);
        }
    }

    public class TfrxReportClass : TfrxReport
    {
        private readonly Dictionary<string, string> variables = new Dictionary<string, string>();
        private string template;
        private string prepared;
        internal readonly Dictionary<string, DataTable> DataSets = new Dictionary<string, DataTable>();

        public TfrxResources Resources { get; } = new TfrxResources();

        public void LoadReportFromFile(string fileName)
        {
            if (!File.Exists(fileName)) throw new FileNotFoundException("报表模板不存在", fileName);
            template = fileName;
        }

        public void SetVariable(string name, object value)
        {
            variables[name] = Convert.ToString(value);
        }

        public bool PrepareReport(bool clearLastReport)
        {
            if (template == null) throw new InvalidOperationException("没有载入报表模板");
            List<string> lines = new List<string> { Path.GetFileName(template) };
            lines.AddRange(variables.Select(v => v.Key + "=" + v.Value));
            foreach (KeyValuePair<string, DataTable> set in DataSets)
            {
                lines.Add("[" + set.Key + "]");
                lines.Add(string.Join("\t", set.Value.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow row in set.Value.Rows)
                    lines.Add(string.Join("\t", row.ItemArray.Select(Convert.ToString)));
            }
            prepared = (clearLastReport || prepared == null ? "" : prepared) + string.Join(Environment.NewLine, lines) + Environment.NewLine;
            return true;
        }

        private void Show(string word)
        {
            Console.WriteLine(word);
            Console.Write(prepared);
        }

        /// <summary>
        /// These write the prepared text to standard output under a heading instead of printing,
        /// previewing or opening the designer. Before any PrepareReport they write only the
        /// heading.
        /// </summary>
        public void PrintReport() { Show("打印"); }
        public void ShowPreparedReport() { Show("预览"); }
        public void DesignReport() { Show("设计"); }
        public void ClearReport() { prepared = null; }
    }
}

namespace Pojecker.FastReportEnlarge
{
    /// <summary>把一个 DataTable 以给定名称交给报表</summary>
    public class FrxDataTable : IDisposable
    {
        private DataTable table;
        private readonly string name;

        public FrxDataTable(DataTable table, string name, bool copy)
        {
            this.table = copy ? table.Copy() : table;
            this.name = name;
        }

        public void AssignToReport(bool enable, FastReport.TfrxReportClass report)
        {
            if (enable) report.DataSets[name] = table;
            else report.DataSets.Remove(name);
        }

        public void freeDS() { table = null; }

        public void Dispose() { table = null; }
    }
}
