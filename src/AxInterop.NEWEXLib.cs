#pragma warning disable 1591

namespace AxNEWEXLib {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// ClsidAttribute tells AxHost which COM class to create. DefaultEvent makes FolderClick the
    /// event the designer wires up on double-click, and DesignTimeVisible lets the control appear
    /// in the designer.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{05b9f8cb-05d2-11d1-a081-444553540000}")]
    [System.ComponentModel.DefaultEvent("FolderClick")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxExplorerList : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// The control's dispatch interface. It is null until AttachInterfaces succeeds, and each
        /// forwarding member below checks it before use.
        /// </summary>
        private NEWEXLib._DExplorerList ocx;
        
        /// <summary>
        /// Receives the control's COM events and relays them to this instance; it is created in
        /// CreateSink.
        /// </summary>
        private AxExplorerListEventMulticaster eventMulticaster;
        
        /// <summary>
        /// The connection between the control's event source and the multicaster; DetachSink
        /// disconnects it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the CLSID string to AxHost, which uses it to create the control, and registers
        /// AboutBox as the handler for the About action that AxHost offers.
        /// </summary>
        public AxExplorerList() : 
                base("05b9f8cb-05d2-11d1-a081-444553540000") {
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Hidden serialization keeps the designer from writing this value into form code. The
        /// getter and setter throw InvalidActiveXStateException when ocx is null, a pattern every
        /// property below repeats except BackColor. DispIdAttribute gives the dispatch id under
        /// which COM callers find this member.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual int TreeDatas {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TreeDatas", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TreeDatas;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TreeDatas", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TreeDatas = value;
            }
        }
        
        /// <summary>
        /// A string passed to and from the control unchanged; nothing is checked or trimmed here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual string FileName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileName = value;
            }
        }
        
        /// <summary>
        /// A short passed through as is; no range is checked here, so the valid values are whatever
        /// the control accepts.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual short View {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.View;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("View", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.View = value;
            }
        }
        
        /// <summary>
        /// Same pass-through pattern as View, exposed under the dispatch id shown.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-520)]
        public virtual short Appearance {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }
        
        /// <summary>
        /// A short forwarded unchanged, separate from any border handling in the base classes.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(-504)]
        public virtual short BorderStyle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// Overrides Control.BackColor. Unlike the other properties, it never throws when the
        /// control is missing, and it stays browsable in the property grid.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable(true)]
        [System.Runtime.InteropServices.DispIdAttribute(-501)]
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.UInt32")]
        public override System.Drawing.Color BackColor {
            get {
                // Reads from the control only when it exists and PropsValid reports true.
                // Otherwise it falls back to the value kept by the base Control, so reading before
                // the control is created is allowed.
                if (((this.ocx != null) 
                            && this.PropsValid())) {
                    // GetColorFromOleColor turns the control's OLE colour number, an unsigned
                    // 32-bit value as ComAliasName records, into a Color.
                    return GetColorFromOleColor(this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set {
                // Storing on the base first keeps the value while ocx is still null, so it can be
                // read back through the fallback in the getter.
                base.BackColor = value;
                if ((this.ocx != null)) {
                    // GetOleColorFromColor converts the Color into the unsigned OLE colour number
                    // the control expects.
                    this.ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// The filter pattern string, forwarded unchanged with no validation of its syntax here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual string Pattern {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pattern", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Pattern;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Pattern", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Pattern = value;
            }
        }
        
        /// <summary>
        /// The folder string, forwarded unchanged; whether the path exists is not checked here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual string DirName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DirName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DirName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("DirName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DirName = value;
            }
        }
        
        /// <summary>
        /// A flag forwarded unchanged to the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual bool ShowMenu {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowMenu", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowMenu;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowMenu", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowMenu = value;
            }
        }
        
        /// <summary>
        /// A flag forwarded unchanged to the control under its own name.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual bool Startexe {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Startexe", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Startexe;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Startexe", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Startexe = value;
            }
        }
        
        /// <summary>
        /// A flag forwarded unchanged; the control decides what the listing shows.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual bool ShowHiddenFiles {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowHiddenFiles", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowHiddenFiles;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowHiddenFiles", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowHiddenFiles = value;
            }
        }
        
        /// <summary>
        /// An int passed through as is; no bits are interpreted or masked here.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual int FileAttributes {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FileAttributes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileAttributes;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FileAttributes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileAttributes = value;
            }
        }
        
        /// <summary>
        /// A flag forwarded unchanged to the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual bool ShowAttributes {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowAttributes", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowAttributes;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ShowAttributes", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowAttributes = value;
            }
        }
        
        /// <summary>
        /// Raised through RaiseOnFolderClick when the control reports a folder click; the plain
        /// EventArgs carries no data.
        /// </summary>
        public event System.EventHandler FolderClick;
        
        /// <summary>
        /// Raised through RaiseOnGetFileName with plain EventArgs; handlers can read FileName to
        /// get the value.
        /// </summary>
        public event System.EventHandler GetFileName;
        
        /// <summary>
        /// The Event suffix keeps this apart from Control's own KeyPress event. Handlers may change
        /// e.keyAscii, and the change is passed back to the control.
        /// </summary>
        public event _DExplorerListEvents_KeyPressEventHandler KeyPressEvent;
        
        /// <summary>
        /// Carries the control's button, shift, x and y as raw numbers; changing them in a handler
        /// has no effect on the control.
        /// </summary>
        public event _DExplorerListEvents_MouseDownEventHandler MouseDownEvent;
        
        public event _DExplorerListEvents_MouseUpEventHandler MouseUpEvent;
        
        /// <summary>
        /// Carries the control's operation code as a short, not interpreted here.
        /// </summary>
        public event _DExplorerListEvents_OnShellopDoneEventHandler OnShellopDone;
        
        /// <summary>
        /// Carries the old name, new name and an int data value exactly as the control sent them.
        /// </summary>
        public event _DExplorerListEvents_DirRenamedEventHandler DirRenamed;
        
        /// <summary>
        /// Forwards bPaint unchanged and throws InvalidActiveXStateException with MethodInvoke when
        /// the control is not attached.
        /// </summary>
        public virtual void RefreshList(bool bPaint) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RefreshList", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RefreshList(bPaint);
        }
        
        /// <summary>
        /// Forwards the call with no arguments; any prompt or result comes from the control itself.
        /// </summary>
        public virtual void CreateDir() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CreateDir", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CreateDir();
        }
        
        /// <summary>
        /// Also reached through the delegate registered in the constructor.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// The multicaster must exist before the cookie, because the cookie registers it with the
        /// control as the sink for _DExplorerListEvents. The method reads ocx, so AttachInterfaces
        /// must already have set it.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxExplorerListEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(NEWEXLib._DExplorerListEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Disconnects the sink so the control stops calling the multicaster. Any exception is
        /// caught, including the one raised when cookie was never created.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the underlying COM object, and the cast queries it for _DExplorerList. If
        /// the cast fails, the exception is caught and ocx stays null, so the forwarding members
        /// then throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((NEWEXLib._DExplorerList)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called by the multicaster, it invokes handlers only when at least one is attached, so an
        /// event with no subscribers is dropped. The RaiseOn methods below follow the same pattern.
        /// </summary>
        internal void RaiseOnFolderClick(object sender, System.EventArgs e) {
            if ((this.FolderClick != null)) {
                this.FolderClick(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as RaiseOnFolderClick, for the GetFileName event.
        /// </summary>
        internal void RaiseOnGetFileName(object sender, System.EventArgs e) {
            if ((this.GetFileName != null)) {
                this.GetFileName(sender, e);
            }
        }
        
        /// <summary>
        /// The same argument object reaches every handler, so a change made by one handler is seen
        /// by the next and finally by KeyPress in the multicaster.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DExplorerListEvents_KeyPressEvent e) {
            if ((this.KeyPressEvent != null)) {
                this.KeyPressEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Handlers receive a fresh argument object built for this single mouse-down.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DExplorerListEvents_MouseDownEvent e) {
            if ((this.MouseDownEvent != null)) {
                this.MouseDownEvent(sender, e);
            }
        }
        
        internal void RaiseOnMouseUpEvent(object sender, _DExplorerListEvents_MouseUpEvent e) {
            if ((this.MouseUpEvent != null)) {
                this.MouseUpEvent(sender, e);
            }
        }
        
        /// <summary>
        /// The name has a doubled On because RaiseOn is prefixed to the event name OnShellopDone.
        /// </summary>
        internal void RaiseOnOnShellopDone(object sender, _DExplorerListEvents_OnShellopDoneEvent e) {
            if ((this.OnShellopDone != null)) {
                this.OnShellopDone(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the rename details on to every DirRenamed handler in one shared argument object.
        /// </summary>
        internal void RaiseOnDirRenamed(object sender, _DExplorerListEvents_DirRenamedEvent e) {
            if ((this.DirRenamed != null)) {
                this.DirRenamed(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Handler types for the list events; each takes the control as sender and one of the argument
    /// classes below.
    /// </summary>
    public delegate void _DExplorerListEvents_KeyPressEventHandler(object sender, _DExplorerListEvents_KeyPressEvent e);
    
    public delegate void _DExplorerListEvents_MouseDownEventHandler(object sender, _DExplorerListEvents_MouseDownEvent e);
    
    public delegate void _DExplorerListEvents_MouseUpEventHandler(object sender, _DExplorerListEvents_MouseUpEvent e);
    
    public delegate void _DExplorerListEvents_OnShellopDoneEventHandler(object sender, _DExplorerListEvents_OnShellopDoneEvent e);
    
    public delegate void _DExplorerListEvents_DirRenamedEventHandler(object sender, _DExplorerListEvents_DirRenamedEvent e);
    
    public delegate void _DExplorerTreeEvents_KeyPressEventHandler(object sender, _DExplorerTreeEvents_KeyPressEvent e);
    
    public delegate void _DExplorerTreeEvents_MouseDownEventHandler(object sender, _DExplorerTreeEvents_MouseDownEvent e);
    
    public delegate void _DExplorerTreeEvents_MouseUpEventHandler(object sender, _DExplorerTreeEvents_MouseUpEvent e);
    
    /// <summary>
    /// A mutable holder for the key code. The field is public so handlers can overwrite it, and
    /// KeyPress copies it back to the control afterwards.
    /// </summary>
    public class _DExplorerListEvents_KeyPressEvent {
        
        public short keyAscii;
        
        public _DExplorerListEvents_KeyPressEvent(short keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    
    /// <summary>
    /// A plain holder whose fields are set once by the constructor and never read back, so edits
    /// made by handlers are not sent to the control.
    /// </summary>
    public class _DExplorerListEvents_MouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DExplorerListEvents_MouseDownEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Same layout and behaviour as the mouse-down holder, built for each mouse-up.
    /// </summary>
    public class _DExplorerListEvents_MouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public int x;
        
        public int y;
        
        public _DExplorerListEvents_MouseUpEvent(short button, short shift, int x, int y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// Holds the raw operation code from the control.
    /// </summary>
    public class _DExplorerListEvents_OnShellopDoneEvent {
        
        public short operation;
        
        public _DExplorerListEvents_OnShellopDoneEvent(short operation) {
            this.operation = operation;
        }
    }
    
    /// <summary>
    /// Holds both names and the data value; they are not read back after handlers run.
    /// </summary>
    public class _DExplorerListEvents_DirRenamedEvent {
        
        public string oldname;
        
        public string newname;
        
        public int data;
        
        public _DExplorerListEvents_DirRenamedEvent(string oldname, string newname, int data) {
            this.oldname = oldname;
            this.newname = newname;
            this.data = data;
        }
    }
    
    /// <summary>
    /// ClassInterface None means COM sees this object only through the _DExplorerListEvents
    /// interface it implements, which is the interface the cookie connects.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxExplorerListEventMulticaster : NEWEXLib._DExplorerListEvents {
        
        /// <summary>
        /// The owner whose RaiseOn methods receive every event; it is also passed as the sender.
        /// </summary>
        private AxExplorerList parent;
        
        public AxExplorerListEventMulticaster(AxExplorerList parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Called by the control through the COM event interface; a new EventArgs is created on
        /// each call.
        /// </summary>
        public virtual void FolderClick() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnFolderClick(parent, e);
        }
        
        /// <summary>
        /// Relays the control's GetFileName notification with an empty EventArgs.
        /// </summary>
        public virtual void GetFileName() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnGetFileName(parent, e);
        }
        
        /// <summary>
        /// keyAscii is passed by reference. It is copied into the argument object, handlers run,
        /// and the possibly changed value is written back so the control sees it. For example, if
        /// the control passes 97 and a handler sets e.keyAscii to 65, the control gets 65 when this
        /// returns; with no handlers it gets 97 back.
        /// </summary>
        public virtual void KeyPress(ref short keyAscii) {
            _DExplorerListEvents_KeyPressEvent e = new _DExplorerListEvents_KeyPressEvent(keyAscii);
            this.parent.RaiseOnKeyPressEvent(this.parent, e);
            keyAscii = e.keyAscii;
        }
        
        /// <summary>
        /// Values pass straight through with no unit conversion, so x and y are in whatever units
        /// the control reports.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y) {
            _DExplorerListEvents_MouseDownEvent e = new _DExplorerListEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
        
        /// <summary>
        /// Same pass-through as MouseDown, for button release.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y) {
            _DExplorerListEvents_MouseUpEvent e = new _DExplorerListEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }
        
        /// <summary>
        /// Wraps the operation code and relays it to OnShellopDone handlers.
        /// </summary>
        public virtual void OnShellopDone(short operation) {
            _DExplorerListEvents_OnShellopDoneEvent e = new _DExplorerListEvents_OnShellopDoneEvent(operation);
            this.parent.RaiseOnOnShellopDone(this.parent, e);
        }
        
        /// <summary>
        /// Wraps both names and the data value and relays them to DirRenamed handlers; the control
        /// is not told of any handler's response.
        /// </summary>
        public virtual void DirRenamed(string oldname, string newname, int data) {
            _DExplorerListEvents_DirRenamedEvent e = new _DExplorerListEvents_DirRenamedEvent(oldname, newname, data);
            this.parent.RaiseOnDirRenamed(this.parent, e);
        }
    }
}
#pragma warning restore 1591
