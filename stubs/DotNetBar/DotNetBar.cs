// Stand-in for DevComponents DotNetBar: plain Windows Forms controls with only the members that
// Form_Main_Parent.Designer.cs and Form_mxz_Search.cs use. The style objects and enums
// are kept so the designer code runs; they do not change how the controls are drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2 }
    public enum eOrientation { Horizontal, Vertical }
    public enum eButtonColor { Orange, BlueWithBackground }
    public enum eDotNetBarStyle { Office2003 }

    /// <summary>背景、边框样式（只保存设计器设置的值）</summary>
    public class ElementStyle
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
    }

    public class RoundRectangleShapeDescriptor
    {
        public RoundRectangleShapeDescriptor(int cornerSize) { CornerSize = cornerSize; }
        public int CornerSize { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class LabelX : Label
    {
    }

    /// <summary>面板中的一项；Click 在用户点击它时发生</summary>
    public class BaseItem
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public event EventHandler Click;
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();

        public void RaiseClick()
        {
            if (Click != null) Click(this, EventArgs.Empty);
        }
    }

    public class ButtonItem : BaseItem
    {
        public bool AutoExpandOnClick { get; set; }
        public eButtonColor ColorTable { get; set; }
        public Cursor Cursor { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
    }

    /// <summary>把每个 ButtonItem 显示为一个可点击的按钮；带 SubItems 的项点击后弹出下拉菜单</summary>
    public class ItemPanel : FlowLayoutPanel
    {
        public ItemPanel()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
        }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public List<BaseItem> Items { get; } = new List<BaseItem>();
        public eOrientation LayoutOrientation
        {
            get { return FlowDirection == FlowDirection.TopDown ? eOrientation.Vertical : eOrientation.Horizontal; }
            set { FlowDirection = value == eOrientation.Vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight; }
        }

        /// <summary>
        /// Buttons are built once, when the control is created, so items added to Items afterwards
        /// never appear. DotNetBar's ItemPanel instead draws its items itself and shows later
        /// changes.
        /// </summary>
        protected override void OnCreateControl()
        {
            foreach (BaseItem item in Items) AddButton(item);
            base.OnCreateControl();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            foreach (Control button in Controls) button.Width = ClientSize.Width - 8;
            base.OnLayout(levent);
        }

        private void AddButton(BaseItem item)
        {
            Button button = new Button();
            button.Text = item.Text;
            button.Height = 32;
            button.Click += delegate
            {
                if (item.SubItems.Count == 0) { item.RaiseClick(); return; }
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (BaseItem sub in item.SubItems)
                {
                    BaseItem current = sub;
                    menu.Items.Add(current.Text, null, delegate { current.RaiseClick(); });
                }
                menu.Show(button, 0, button.Height);
            };
            Controls.Add(button);
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>显示去掉标记标签后的文字</summary>
    public class ReflectionLabel : Label
    {
        /// <summary>
        /// Markup tags are stripped and the rest is shown as plain label text with no reflection.
        /// DotNetBar's ReflectionLabel renders the markup and draws a mirrored reflection under it.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Regex.Replace(value ?? "", "<[^>]*>", ""); }
        }
    }

    public class DataGridViewX : DataGridView
    {
    }

    /// <summary>自绘每一项的文字（ComboItem 显示其 Text）</summary>
    public class ComboBoxEx : ComboBox
    {
        public DevComponents.DotNetBar.eDotNetBarStyle Style { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, e.Bounds, ForeColor, TextFormatFlags.Left);
            base.OnDrawItem(e);
        }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public override string ToString() { return Text; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>月历：画出 DisplayMonth 所在月份的日期，今天用底色标出</summary>
    public class MonthCalendarAdv : Control
    {
        private DateTime displayMonth = DateTime.Today;

        public MonthCalendarAdv()
        {
            DoubleBuffered = true;
        }
        public DevComponents.DotNetBar.ElementStyle BackgroundStyle { get; } = new DevComponents.DotNetBar.ElementStyle();
        public DevComponents.DotNetBar.ElementStyle NavigationBackgroundStyle { get; } = new DevComponents.DotNetBar.ElementStyle();
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DateTime DisplayMonth
        {
            get { return displayMonth; }
            set { displayMonth = new DateTime(value.Year, value.Month, 1); Invalidate(); }
        }

        /// <summary>
        /// MarkedDates, AnnuallyMarkedDates and MonthlyMarkedDates are stored but never drawn, and
        /// no date can be clicked or selected. DotNetBar's MonthCalendarAdv shows marked dates in
        /// bold and supports selection.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            float w = (Width - 1) / 7f, h = (Height - 1) / 8f;
            g.Clear(BackgroundStyle.BackColor.IsEmpty ? SystemColors.Window : BackgroundStyle.BackColor);
            g.FillRectangle(SystemBrushes.Control, 0, 0, Width, h);
            g.DrawString(displayMonth.ToString("yyyy年M月"), Font, Brushes.Black, new RectangleF(0, 0, Width, h), center);
            for (int i = 0; i < 7; i++)
                g.DrawString("日一二三四五六".Substring(i, 1), Font, Brushes.Gray, new RectangleF(i * w, h, w, h), center);
            int first = (int)displayMonth.DayOfWeek;
            for (int day = 1; day <= DateTime.DaysInMonth(displayMonth.Year, displayMonth.Month); day++)
            {
                int cell = first + day - 1;
                RectangleF rect = new RectangleF(cell % 7 * w, (2 + cell / 7) * h, w, h);
                if (displayMonth.AddDays(day - 1) == DateTime.Today) g.FillRectangle(Brushes.LightSkyBlue, rect);
                g.DrawString(day.ToString(), Font, Brushes.Black, rect, center);
            }
            g.DrawRectangle(new Pen(BackgroundStyle.BorderColor.IsEmpty ? SystemColors.ControlDark : BackgroundStyle.BorderColor), 0, 0, Width - 1, Height - 1);
        }
    }
}
