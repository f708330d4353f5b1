/*
 * Hosts the folder-tree ActiveX control in Windows Forms, passing its settings and methods through
 * to the control's interface held in ocx and turning its COM events into .NET events.
 * AttachInterfaces fills ocx, and CreateSink then connects an AxExplorerTreeEventMulticaster to
 * the control's event connection point. When the control fires an event, the multicaster builds an
 * argument object and calls one of the internal Raise methods, which invokes the matching public
 * event with this wrapper as sender. Every passthrough except BackColor throws
 * InvalidActiveXStateException while ocx is null. KeyPress also copies a handler's change to the
 * key code back to the control.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxNEWEXLib
{
	/// <summary>
	/// AxHost class for ExplorerTree
	/// </summary>
	[ClsidAttribute("{05b9f8c7-05d2-11d1-a081-444553540000}"),
	DesignTimeVisible(true),
	DefaultEvent("OnDirChanged")]
	public class AxExplorerTree : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces casts the hosted control successfully; every property and
		/// method below checks it before calling through.
		/// </summary>
		private NEWEXLib._DExplorerTree ocx = null;
		private AxExplorerTreeEventMulticaster eventMulticaster;
		/// <summary>
		/// Set by CreateSink and used by DetachSink to break the event connection; stays null if
		/// connecting failed.
		/// </summary>
		private ConnectionPointCookie cookie;


		/// <summary>
		/// Constructs an instance of AxExplorerTree which is bound
		/// to an uninitialized ActiveX control.  
		/// </summary>
		public AxExplorerTree() : base("05b9f8c7-05d2-11d1-a081-444553540000") 
		{
			// Registers AboutBox with AxHost so the host's about-box command reaches the control.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		#region Marshalled Properties


		/// <summary>
		/// Appearance
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(-520)]
		public virtual short Appearance
		{
			// Like the other passthroughs, reading before the control is attached throws instead
			// of returning a default.
			get
			{
				if (ocx != null)
					return ocx.Appearance;
				else
					throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.Appearance = value;
				else
					throw new InvalidActiveXStateException("Appearance", ActiveXInvokeKind.PropertySet);
			}
		}


		/// <summary>
		/// BorderStyle
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(-504)]
		public virtual short BorderStyle
		{
			get
			{
				if (ocx != null)
					return ocx.BorderStyle;
				else
					throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.BorderStyle = value;
				else
					throw new InvalidActiveXStateException("BorderStyle", ActiveXInvokeKind.PropertySet);
			}
		}

		/// <summary>
		/// BackColor
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(-501), Browsable(true), ComAliasName("System.UInt32")]
		public override System.Drawing.Color BackColor
		{
			get
			{
				// Reads from the control only when ocx is set and AxHost reports its properties
				// valid, otherwise falls back to the base color, so unlike the other properties
				// this getter never throws; the control's OLE color, a UInt32 per the
				// ComAliasName, is turned into a Color by GetColorFromOleColor.
				if (ocx != null && PropsValid())
					return GetColorFromOleColor(ocx.BackColor);
				return base.BackColor;

			}
			set
			{
				// The base value is stored first, so a color set before the control attaches is
				// kept on the wrapper and returned by the getter; this setter never throws.
				base.BackColor = value;
				if (ocx != null)
				{
					// Converted back to an OLE color before it is handed to the control.
					ocx.BackColor = GetOleColorFromColor(value);
				}
			}
		}


		/// <summary>
		/// TreeDatas
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(10)]
		public virtual int TreeDatas
		{
			get
			{
				// Passed through as a plain int; the wrapper neither checks nor interprets the
				// value.
				if (ocx != null)
					return ocx.TreeDatas;
				else
					throw new InvalidActiveXStateException("TreeDatas", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.TreeDatas = value;
				else
					throw new InvalidActiveXStateException("TreeDatas", ActiveXInvokeKind.PropertySet);
			}
		}


		/// <summary>
		/// Path
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(1)]
		public virtual string Path
		{
			get
			{
				// The string goes to and from the control unchanged; the wrapper does no
				// validation of its own.
				if (ocx != null)
					return ocx.Path;
				else
					throw new InvalidActiveXStateException("Path", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.Path = value;
				else
					throw new InvalidActiveXStateException("Path", ActiveXInvokeKind.PropertySet);
			}
		}


		/// <summary>
		/// BrowseFrom
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(2)]
		public virtual string BrowseFrom
		{
			get
			{
				if (ocx != null)
					return ocx.BrowseFrom;
				else
					throw new InvalidActiveXStateException("BrowseFrom", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.BrowseFrom = value;
				else
					throw new InvalidActiveXStateException("BrowseFrom", ActiveXInvokeKind.PropertySet);
			}
		}


		/// <summary>
		/// TreeHasLines
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(3)]
		public virtual bool TreeHasLines
		{
			get
			{
				if (ocx != null)
					return ocx.TreeHasLines;
				else
					throw new InvalidActiveXStateException("TreeHasLines", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.TreeHasLines = value;
				else
					throw new InvalidActiveXStateException("TreeHasLines", ActiveXInvokeKind.PropertySet);
			}
		}


		/// <summary>
		/// TreeHasButtons
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(4)]
		public virtual bool TreeHasButtons
		{
			get
			{
				if (ocx != null)
					return ocx.TreeHasButtons;
				else
					throw new InvalidActiveXStateException("TreeHasButtons", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.TreeHasButtons = value;
				else
					throw new InvalidActiveXStateException("TreeHasButtons", ActiveXInvokeKind.PropertySet);
			}
		}


		/// <summary>
		/// TreeLinesatRoot
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(5)]
		public virtual bool TreeLinesatRoot
		{
			get
			{
				if (ocx != null)
					return ocx.TreeLinesatRoot;
				else
					throw new InvalidActiveXStateException("TreeLinesatRoot", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.TreeLinesatRoot = value;
				else
					throw new InvalidActiveXStateException("TreeLinesatRoot", ActiveXInvokeKind.PropertySet);
			}
		}


		/// <summary>
		/// hWnd
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(-515), Browsable(false), ComAliasName("System.Int32")]
		public virtual int hWnd
		{
			get
			{
				// Exposed as an int per the ComAliasName and kept out of the property grid by
				// Browsable(false).
				if (ocx != null)
					return ocx.hWnd;
				else
					throw new InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.hWnd = value;
				else
					throw new InvalidActiveXStateException("hWnd", ActiveXInvokeKind.PropertySet);
			}
		}


		/// <summary>
		/// InitialDir
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(6)]
		public virtual string InitialDir
		{
			get
			{
				if (ocx != null)
					return ocx.InitialDir;
				else
					throw new InvalidActiveXStateException("InitialDir", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.InitialDir = value;
				else
					throw new InvalidActiveXStateException("InitialDir", ActiveXInvokeKind.PropertySet);
			}
		}


		/// <summary>
		/// ShowMenu
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(7)]
		public virtual bool ShowMenu
		{
			get
			{
				if (ocx != null)
					return ocx.ShowMenu;
				else
					throw new InvalidActiveXStateException("ShowMenu", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.ShowMenu = value;
				else
					throw new InvalidActiveXStateException("ShowMenu", ActiveXInvokeKind.PropertySet);
			}
		}


		/// <summary>
		/// ShowVirtualFolders
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(8)]
		public virtual bool ShowVirtualFolders
		{
			get
			{
				if (ocx != null)
					return ocx.ShowVirtualFolders;
				else
					throw new InvalidActiveXStateException("ShowVirtualFolders", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.ShowVirtualFolders = value;
				else
					throw new InvalidActiveXStateException("ShowVirtualFolders", ActiveXInvokeKind.PropertySet);
			}
		}


		/// <summary>
		/// ShowDesktop
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), 
		DispId(9)]
		public virtual bool ShowDesktop
		{
			get
			{
				if (ocx != null)
					return ocx.ShowDesktop;
				else
					throw new InvalidActiveXStateException("ShowDesktop", ActiveXInvokeKind.PropertyGet);
			}

			set
			{
				if (ocx != null)
					ocx.ShowDesktop = value;
				else
					throw new InvalidActiveXStateException("ShowDesktop", ActiveXInvokeKind.PropertySet);
			}
		}


		#endregion



		#region Events

		public event EventHandler OnDirChanged;


		public event EventHandler TreeDataChanged;


		/// <summary>
		/// Handlers receive a _DExplorerTreeEvents_MouseDownEvent carrying the control's raw
		/// button, shift and x, y values.
		/// </summary>
		public event _DExplorerTreeEvents_MouseDownEventHandler MouseDownEvent;


		public event _DExplorerTreeEvents_MouseUpEventHandler MouseUpEvent;


		/// <summary>
		/// Handlers may change the keyAscii field of their argument; the multicaster's KeyPress
		/// copies that value back to the control.
		/// </summary>
		public event _DExplorerTreeEvents_KeyPressEventHandler KeyPressEvent;

		#endregion

		#region Host-Implemented Methods
		/// <summary>
		/// FolderClick
		/// </summary>
		public virtual void FolderClick(string szFolder)
		{
			// Each method guard throws with ActiveXInvokeKind.MethodInvoke, so the exception names
			// the member that was called before the control attached.
			if (ocx == null)
				throw new InvalidActiveXStateException("FolderClick", ActiveXInvokeKind.MethodInvoke);
			ocx.FolderClick(szFolder);
		}
		/// <summary>
		/// RefreshTree
		/// </summary>
		public virtual void RefreshTree(bool bPaint)
		{
			if (ocx == null)
				throw new InvalidActiveXStateException("RefreshTree", ActiveXInvokeKind.MethodInvoke);
			ocx.RefreshTree(bPaint);
		}
		/// <summary>
		/// RenameViewItem
		/// </summary>
		public virtual void RenameViewItem(string oldname, string newname, int data)
		{
			if (ocx == null)
				throw new InvalidActiveXStateException("RenameViewItem", ActiveXInvokeKind.MethodInvoke);
			// All three arguments go to the control as given; data is an int the wrapper does not
			// interpret.
			ocx.RenameViewItem(oldname, newname, data);
		}

		/// <summary>
		/// Invokes the AboutBox dialogue box for the ActiveX control.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
				throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}

		#endregion

		#region Overridden AxHost methods
		/// <summary>
		/// Creates sink interfaces.
		/// </summary>
		protected override void CreateSink()
		{
			// Create an instance of the event multicaster..
			try
			{
				// This step needs ocx from AttachInterfaces, since the cookie connects to it; if
				// building the sink or connecting throws, the exception is swallowed and no events
				// are forwarded.
				eventMulticaster = new AxExplorerTreeEventMulticaster(this);

				// Cooperate with the control..
				cookie = new ConnectionPointCookie(ocx, eventMulticaster,
					typeof(NEWEXLib._DExplorerTreeEvents));
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Detaches sink interfaces.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink never produced a cookie, the exception from this call is caught as
				// well, so teardown does not throw.
				cookie.Disconnect();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Obtains the interface of the hosted control.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// A failed cast is swallowed and leaves ocx null, which makes the passthroughs
				// throw InvalidActiveXStateException.
				ocx = (NEWEXLib._DExplorerTree)GetOcx();
			}
			catch(Exception)
			{
			}
		}


		#endregion
		
		#region Event generators
		internal void RaiseOnOnDirChanged(Object sender, EventArgs e)
		{
			// With no subscribers the delegate is null and the call is skipped; each Raise method
			// follows this pattern.
			if (OnDirChanged != null)
				OnDirChanged(sender, e);
		}

		internal void RaiseOnTreeDataChanged(Object sender, EventArgs e)
		{
			if (TreeDataChanged != null)
				TreeDataChanged(sender, e);
		}

		/// <summary>
		/// Internal so only the multicaster in this assembly raises the public events.
		/// </summary>
		internal void RaiseOnMouseDownEvent(Object sender, _DExplorerTreeEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null)
				MouseDownEvent(sender, e);
		}

		internal void RaiseOnMouseUpEvent(Object sender, _DExplorerTreeEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null)
				MouseUpEvent(sender, e);
		}

		internal void RaiseOnKeyPressEvent(Object sender, _DExplorerTreeEvents_KeyPressEvent e)
		{
			if (KeyPressEvent != null)
				KeyPressEvent(sender, e);
		}

		#endregion
	}

	#region Event class for multicasted events

	public class _DExplorerTreeEvents_MouseDownEvent
	{
	
		/// <summary>
		/// The fields are public and are copied unchanged from the control's MouseDown call.
		/// </summary>
		public short button;
	
		public short shift;
	
		/// <summary>
		/// Coordinates as the control reported them; the wrapper applies no conversion.
		/// </summary>
		public int x;
	
		public int y;

		public _DExplorerTreeEvents_MouseDownEvent(short button, short shift, int x, int y)
		
		{
			this.button = button;
			
			this.shift = shift;
			
			this.x = x;
			
			this.y = y;
		}
	}

	/// <summary>
	/// Same layout as the mouse-down argument, filled from the control's MouseUp call.
	/// </summary>
	public class _DExplorerTreeEvents_MouseUpEvent
	{
	
		public short button;
	
		public short shift;
	
		public int x;
	
		public int y;

		public _DExplorerTreeEvents_MouseUpEvent(short button, short shift, int x, int y)
		
		{
			this.button = button;
			
			this.shift = shift;
			
			this.x = x;
			
			this.y = y;
		}
	}

	public class _DExplorerTreeEvents_KeyPressEvent
	{
	
		/// <summary>
		/// Read back by the multicaster after handlers run, so changing it alters the key code the
		/// control receives.
		/// </summary>
		public short keyAscii;

		public _DExplorerTreeEvents_KeyPressEvent(short keyAscii)
		
		{
			this.keyAscii = keyAscii;
		}
	}
	#endregion

	/// <summary>
	/// Handles events.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class AxExplorerTreeEventMulticaster : NEWEXLib._DExplorerTreeEvents
	{
		/// <summary>
		/// Every handler forwards to this wrapper, which also becomes the sender of the raised
		/// event.
		/// </summary>
		private AxExplorerTree parent;

		public AxExplorerTreeEventMulticaster(AxExplorerTree parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Called by the control through the connection point; a fresh EventArgs is made per call
		/// because this event carries no data.
		/// </summary>
		public virtual void OnDirChanged()
		{
			EventArgs e = new EventArgs();

			parent.RaiseOnOnDirChanged(parent, e);
		}

		public virtual void TreeDataChanged()
		{
			EventArgs e = new EventArgs();

			parent.RaiseOnTreeDataChanged(parent, e);
		}

		/// <summary>
		/// The values pass straight into a new argument object for each event.
		/// </summary>
		public virtual void MouseDown(short button, short shift, int x, int y)
		{
			_DExplorerTreeEvents_MouseDownEvent e = new _DExplorerTreeEvents_MouseDownEvent(button, shift, x, y);

			parent.RaiseOnMouseDownEvent(parent, e);
		}

		public virtual void MouseUp(short button, short shift, int x, int y)
		{
			_DExplorerTreeEvents_MouseUpEvent e = new _DExplorerTreeEvents_MouseUpEvent(button, shift, x, y);

			parent.RaiseOnMouseUpEvent(parent, e);
		}

		/// <summary>
		/// keyAscii is passed by reference, so this method can return a different key code to the
		/// control.
		/// </summary>
		public virtual void KeyPress(ref short keyAscii)
		{
			_DExplorerTreeEvents_KeyPressEvent e = new _DExplorerTreeEvents_KeyPressEvent(keyAscii);

			parent.RaiseOnKeyPressEvent(parent, e);
			// Example: the control sends 97, a handler sets e.keyAscii to 65, and this line writes
			// 65 back; with no handler the original 97 is returned.
			keyAscii = e.keyAscii;

		}
	}
}
