/*
 * A Windows Forms wrapper that hosts a COM report-preview control. It forwards its properties and
 * methods to that control and turns the control's COM events into ordinary .NET events.
 * AxTfrxPreviewX keeps the COM interface in a field once the host attaches it. Every forwarding
 * member needs that field, and all but Enabled throw until it is set.
 * AxTfrxPreviewXEventMulticaster is registered as the COM event sink and calls the wrapper's
 * internal Raise methods, which invoke the delegates that callers subscribed through OnClick and
 * OnPageChanged.
 */
namespace AxFastReport {
    /// <summary>
    /// Host control for the preview ActiveX. The ClsidAttribute and the string passed to the base
    /// constructor name the same class, and AxHost uses that identifier to create the COM instance.
    /// DesignTimeVisible lets the control appear in the designer toolbox and on forms.
    /// </summary>
    [global::System.ComponentModel.DesignTimeVisible(true)]
    [global::System.Windows.Forms.AxHost.ClsidAttribute("{03130d57-85de-4146-9a54-78f42b5ea58e}")]
    public class AxTfrxPreviewX : System.Windows.Forms.AxHost {
        /// <summary>
        /// The attached COM interface. It stays null until AttachInterfaces succeeds. Each
        /// forwarding member checks it first, so calling any of them before the underlying control
        /// exists raises InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private global::FastReport.IfrxPreview ocx;
        /// <summary>
        /// Event sink object handed to the COM connection point in CreateSink. Keeping it in a
        /// field ties its lifetime to the wrapper while the connection is active.
        /// </summary>
        private AxTfrxPreviewXEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle returned when the sink is advised. DetachSink uses it to unadvise. It
        /// stays null if CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// No work happens here beyond handing the class identifier to AxHost. The COM object is
        /// created later, when the host creates its handle, so ocx is still null right after
        /// construction.
        /// </summary>
        public AxTfrxPreviewX() : 
                base("03130d57-85de-4146-9a54-78f42b5ea58e") {
        }
        
        /// <summary>
        /// Read-only count of pages, fetched live from the COM control on every read. Hidden and
        /// non-browsable, so the designer neither shows nor persists it, because it has no meaning
        /// before a report is loaded.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(223)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual int PageCount {
            get {
                // The same guard opens every forwarding member below. The exception names the
                // member and whether it was a get, set or method call, which identifies the
                // failing access in diagnostics.
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageCount;
            }
        }
        
        /// <summary>
        /// Current page of the preview. Reads and writes go straight to the COM control, and this
        /// wrapper does no range checking, so any validation of the page number is left to the
        /// control.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.InteropServices.DispIdAttribute(224)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PageNo {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageNo;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageNo = value;
            }
        }
        
        /// <summary>
        /// Active preview tool, exposed as the COM enum type. Values pass through unchanged in both
        /// directions.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(225)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual global::FastReport.TxfrxPreviewTool Tool {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Tool", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Tool;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Tool", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Tool = value;
            }
        }
        
        /// <summary>
        /// Zoom factor as a double. It is forwarded as is, with no clamping here. See get_ZoomMode
        /// and set_ZoomMode for the separate zoom mode.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(226)]
        public virtual double Zoom {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Zoom;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Zoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Zoom = value;
            }
        }
        
        /// <summary>
        /// Unlike most members, OutlineVisible and OutlineWidth have no Browsable(false). They
        /// therefore show in the property grid, yet Hidden serialization still keeps the designer
        /// from writing their values into form code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(228)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool OutlineVisible {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OutlineVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OutlineVisible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OutlineVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OutlineVisible = value;
            }
        }
        
        /// <summary>
        /// Width of the outline panel in whatever units the COM control uses. The integer is passed
        /// through unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(229)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int OutlineWidth {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OutlineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OutlineWidth;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OutlineWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OutlineWidth = value;
            }
        }
        
        /// <summary>
        /// Forwards the COM control's own double-buffering flag. This is separate from any
        /// buffering setting on the host Control.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.InteropServices.DispIdAttribute(230)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool DoubleBuffered {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DoubleBuffered", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DoubleBuffered;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DoubleBuffered", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DoubleBuffered = value;
            }
        }
        
        /// <summary>
        /// Read-only flag taken from the COM control. There is no setter, so it can only be
        /// observed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(231)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool AlignDisabled {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AlignDisabled", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AlignDisabled;
            }
        }
        
        /// <summary>
        /// Read-only count reported by the COM control and fetched fresh on each read.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(232)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int VisibleDockClientCount {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VisibleDockClientCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleDockClientCount;
            }
        }
        
        /// <summary>
        /// This is the only member that does not throw before the COM control is attached. It
        /// overrides the host's Enabled so that the flag stays usable during design and
        /// construction.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.InteropServices.DispIdAttribute(-514)]
        public override bool Enabled {
            get {
                // The COM value is read only when the control is attached and AxHost reports its
                // properties as valid. Otherwise the host's stored value is returned. For example,
                // reading Enabled before the handle is created gives base.Enabled.
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set {
                // The host's value is updated first so it is kept even when ocx is null. The COM
                // control is then updated only if it already exists.
                base.Enabled = value;
                if ((this.ocx != null)) {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Maps to the COM control's Visible property. The host Control already defines Visible for
        /// the window itself, so this one uses a different name.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispIdAttribute(238)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual bool CtlVisible {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Visible;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Visible = value;
            }
        }
        
        /// <summary>
        /// Report object shown by the preview. Setting it replaces the COM control's reference, and
        /// the wrapper keeps no copy of its own.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(240)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.ComponentModel.Browsable(false)]
        public virtual global::FastReport.TfrxReport Report {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Report", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Report;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Report", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Report = value;
            }
        }

        /// <summary>
        /// Returns the integer flags computed by the COM control. The wrapper neither interprets
        /// nor changes them.
        /// </summary>
        public virtual int DrawTextBiDiModeFlagsReadingOnly() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawTextBiDiModeFlagsReadingOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = this.ocx.DrawTextBiDiModeFlagsReadingOnly();
            return retVal;
        }
        
        /// <summary>
        /// Plain pass-through to the COM method. Like every method here, it is available only after
        /// attachment.
        /// </summary>
        public virtual void InitiateAction() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InitiateAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitiateAction();
        }
        
        /// <summary>
        /// IsRightToLeft, UseRightToLeftReading and UseRightToLeftScrollBar each return the COM
        /// control's answer directly.
        /// </summary>
        public virtual bool IsRightToLeft() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsRightToLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.IsRightToLeft();
            return retVal;
        }
        
        public virtual bool UseRightToLeftReading() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseRightToLeftReading", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.UseRightToLeftReading();
            return retVal;
        }
        
        public virtual bool UseRightToLeftScrollBar() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UseRightToLeftScrollBar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal = this.ocx.UseRightToLeftScrollBar();
            return retVal;
        }
        
        /// <summary>
        /// Passes the flag through to the COM control unchanged.
        /// </summary>
        public virtual void SetSubComponent(bool isSubComponent) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSubComponent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSubComponent(isSubComponent);
        }
        
        /// <summary>
        /// The stream is typed as object because it crosses the COM boundary. Whatever is passed is
        /// marshalled to the COM method as is, and its accepted types depend on that method.
        /// </summary>
        public virtual void LoadPreparedReportFromStream(object stream) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadPreparedReportFromStream", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadPreparedReportFromStream(stream);
        }
        
        /// <summary>
        /// Pass-through to the COM control's initialisation method. The wrapper does not call it
        /// itself, so any ordering with other calls is up to the caller and the control.
        /// </summary>
        public virtual void Init() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Init();
        }
        
        /// <summary>
        /// Lock and Unlock are separate pass-throughs. The wrapper does not count or pair them, so
        /// balancing the calls is the caller's responsibility.
        /// </summary>
        public virtual void Lock() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Lock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Lock();
        }
        
        public virtual void Unlock() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Unlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Unlock();
        }
        
        /// <summary>
        /// AddPage and DeletePage act on the COM control's prepared pages. PageCount reflects the
        /// result on its next read.
        /// </summary>
        public virtual void AddPage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddPage();
        }
        
        public virtual void DeletePage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeletePage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeletePage();
        }
        
        /// <summary>
        /// Print and the other dialog-style methods below (Edit, PageSetupDlg, Find) hand control
        /// to the COM component, which may show its own UI.
        /// </summary>
        public virtual void Print() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Print", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Print();
        }
        
        /// <summary>
        /// The file name string is marshalled to the COM method without checks here. A missing file
        /// or a bad path is reported by the COM side.
        /// </summary>
        public virtual void LoadFromFile(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LoadFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LoadFromFile(fileName);
        }
        
        public virtual void SaveToFile(string fileName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveToFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveToFile(fileName);
        }
        
        public virtual void Edit() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Edit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Edit();
        }
        
        /// <summary>
        /// First, Next, Prior and Last move through pages inside the COM control. Any page change
        /// they cause can arrive back through the OnPageChanged event.
        /// </summary>
        public virtual void First() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("First", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.First();
        }
        
        public virtual void Next() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Next", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Next();
        }
        
        public virtual void Prior() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Prior", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Prior();
        }
        
        public virtual void Last() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Last", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Last();
        }
        
        public virtual void PageSetupDlg() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PageSetupDlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PageSetupDlg();
        }
        
        /// <summary>
        /// Find starts a search in the COM control. FindNext continues it, so it relies on an
        /// earlier Find.
        /// </summary>
        public virtual void Find() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Find", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Find();
        }
        
        public virtual void FindNext() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindNext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FindNext();
        }
        
        /// <summary>
        /// Cancel and Clear forward directly, with no local state to reset, because the wrapper
        /// holds nothing besides ocx and the event plumbing.
        /// </summary>
        public virtual void Cancel() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Cancel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Cancel();
        }
        
        public virtual void Clear() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Clear", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Clear();
        }
        
        /// <summary>
        /// Both integers are forwarded in the order page, then vertical offset, with no range
        /// checks at this level.
        /// </summary>
        public virtual void SetPosition(int pageN, int top) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPosition(pageN, top);
        }
        
        /// <summary>
        /// ShowMessage and HideMessage are a forwarded pair. The wrapper keeps no record of whether
        /// a message is currently shown.
        /// </summary>
        public virtual void ShowMessage(string s) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowMessage(s);
        }
        
        public virtual void HideMessage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("HideMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HideMessage();
        }
        
        /// <summary>
        /// Forwards a wheel step. The two flags are passed through to the COM control, which
        /// decides how they change the scrolling or zoom.
        /// </summary>
        public virtual void MouseWheelScroll(int delta, bool horz, bool zoom) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseWheelScroll", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MouseWheelScroll(delta, horz, zoom);
        }
        
        /// <summary>
        /// Exposed as a get_/set_ method pair, not a property. The getter casts the COM enum to its
        /// underlying integer, while the setter takes the enum type, so callers writing back a
        /// value they read must cast it to the enum.
        /// </summary>
        public virtual int get_ZoomMode() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_ZoomMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            int retVal = (int)this.ocx.ZoomMode;
            return retVal;
        }
        
        /// <summary>
        /// Stores the enum value directly on the COM control.
        /// </summary>
        public virtual void set_ZoomMode(global::FastReport.frxZoomMode value) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_ZoomMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomMode = value;
        }
        
        /// <summary>
        /// Backing delegates for the two public events. Each is null while it has no subscribers,
        /// and the Raise methods test for that before invoking.
        /// </summary>
        private event System.EventHandler _IfrxPreviewEvents_OnClickEvent_Delegate;
        
        private event IfrxPreviewEvents_OnPageChangedEventHandler _IfrxPreviewEvents_OnPageChangedEvent_Delegate;

        /// <summary>
        /// Custom accessors that combine or remove handlers on the private delegate. Synchronized
        /// locks on the instance, so concurrent add and remove calls on the same control do not
        /// lose each other's updates.
        /// </summary>
        public event System.EventHandler OnClick {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Delegate.Combine appends the handler to the invocation list. Adding the same
                // handler twice makes it run twice per event.
                this._IfrxPreviewEvents_OnClickEvent_Delegate = ((System.EventHandler)(System.Delegate.Combine(this._IfrxPreviewEvents_OnClickEvent_Delegate, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Delegate.Remove drops the last matching entry and leaves the list unchanged if
                // the handler is absent. Removing the only handler sets the field back to null.
                this._IfrxPreviewEvents_OnClickEvent_Delegate = ((System.EventHandler)(System.Delegate.Remove(this._IfrxPreviewEvents_OnClickEvent_Delegate, value)));
            }
        }
        
        /// <summary>
        /// Same pattern as OnClick, but for the page-change event. Handlers receive the page number
        /// inside the event object.
        /// </summary>
        public event IfrxPreviewEvents_OnPageChangedEventHandler OnPageChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this._IfrxPreviewEvents_OnPageChangedEvent_Delegate = ((IfrxPreviewEvents_OnPageChangedEventHandler)(System.Delegate.Combine(this._IfrxPreviewEvents_OnPageChangedEvent_Delegate, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this._IfrxPreviewEvents_OnPageChangedEvent_Delegate = ((IfrxPreviewEvents_OnPageChangedEventHandler)(System.Delegate.Remove(this._IfrxPreviewEvents_OnPageChangedEvent_Delegate, value)));
            }
        }
        
        /// <summary>
        /// AxHost calls this to connect COM events. It reads ocx, so it depends on AttachInterfaces
        /// having already set that field.
        /// </summary>
        protected override void CreateSink() {
            try {
                // A new multicaster is created each time the sink is created. It holds a
                // back-reference so that callbacks can reach this wrapper's Raise methods.
                this.eventMulticaster = new AxTfrxPreviewXEventMulticaster(this);
                // Advises the multicaster on the COM control's connection point for the preview
                // events interface. If this throws, the exception is swallowed, cookie stays null,
                // and neither event will ever fire.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(global::FastReport.IfrxPreviewEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Unadvises the sink when AxHost tears the connection down. Any exception is swallowed,
        /// including the NullReferenceException thrown when CreateSink never produced a cookie.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the ActiveX object exists. The cast to the preview interface is
        /// the only place ocx is assigned, so if the cast fails the exception is swallowed and ocx
        /// stays null, after which every guarded member throws.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((global::FastReport.IfrxPreview)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called only by the multicaster. With no subscribers the delegate is null and the event
        /// is dropped.
        /// </summary>
        internal void RaiseOnOnClick(object sender, System.EventArgs e) {
            if ((this._IfrxPreviewEvents_OnClickEvent_Delegate != null)) {
                this._IfrxPreviewEvents_OnClickEvent_Delegate(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the page-change arguments built by the multicaster unchanged to all subscribed
        /// handlers.
        /// </summary>
        internal void RaiseOnOnPageChanged(object sender, IfrxPreviewEvents_OnPageChangedEvent e) {
            if ((this._IfrxPreviewEvents_OnPageChangedEvent_Delegate != null)) {
                this._IfrxPreviewEvents_OnPageChangedEvent_Delegate(sender, e);
            }
        }
    }

    /// <summary>
    /// Handler signature for OnPageChanged. It takes a custom argument class instead of an
    /// EventArgs subclass.
    /// </summary>
    public delegate void IfrxPreviewEvents_OnPageChangedEventHandler(object sender, IfrxPreviewEvents_OnPageChangedEvent e);
    
    /// <summary>
    /// Carries the page number reported by the COM page-change callback.
    /// </summary>
    public class IfrxPreviewEvents_OnPageChangedEvent {
        /// <summary>
        /// Public mutable field. A handler that changes it affects what later handlers in the same
        /// invocation list see, because they all share one instance.
        /// </summary>
        public int pageNo;
        
        public IfrxPreviewEvents_OnPageChangedEvent(int pageNo) {
                this.pageNo = pageNo;
        }
    }
    
    /// <summary>
    /// COM event sink. ClassInterfaceType.None means COM reaches it only through the implemented
    /// events interface. Each callback wraps its arguments and forwards them to the owning wrapper.
    /// </summary>
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxTfrxPreviewXEventMulticaster : global::FastReport.IfrxPreviewEvents {
        
        /// <summary>
        /// Owning wrapper, set once in the constructor. It serves both as the target of the Raise
        /// calls and as the sender reported to handlers.
        /// </summary>
        private AxTfrxPreviewX parent;
        
        public AxTfrxPreviewXEventMulticaster(AxTfrxPreviewX parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// A fresh EventArgs is made for each click. The sender is the wrapper control, not the COM
        /// object, so handlers can treat it as a normal Windows Forms control.
        /// </summary>
        public virtual void OnClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnClick(this.parent, e);
        }
        
        /// <summary>
        /// Wraps the COM-supplied page number in a new argument object. For example, a callback
        /// with 3 reaches handlers as e.pageNo == 3, with the wrapper control as sender.
        /// </summary>
        public virtual void OnPageChanged(int pageNo) {
            IfrxPreviewEvents_OnPageChangedEvent e = new IfrxPreviewEvents_OnPageChangedEvent(pageNo);
            this.parent.RaiseOnOnPageChanged(this.parent, e);
        }
    }
}
