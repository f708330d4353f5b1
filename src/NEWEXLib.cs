/*
 * The NEWEXLib type library's dispatch and event interfaces, declared by hand with only the members
 * the AxNEWEXLib wrappers call and their event multicasters implement. BackColor is the OLE color
 * as a UInt32, the type AxHost's color conversions use.
 */
namespace NEWEXLib
{
	/// <summary>
	/// ExplorerTreeStandIn implements this interface: setting Path selects a folder without raising
	/// any event, while FolderClick selects one and then raises OnDirChanged.
	/// </summary>
	public interface _DExplorerTree
	{
		short Appearance { get; set; }
		short BorderStyle { get; set; }
		uint BackColor { get; set; }
		int TreeDatas { get; set; }
		string Path { get; set; }
		string BrowseFrom { get; set; }
		bool TreeHasLines { get; set; }
		bool TreeHasButtons { get; set; }
		bool TreeLinesatRoot { get; set; }
		int hWnd { get; set; }
		string InitialDir { get; set; }
		bool ShowMenu { get; set; }
		bool ShowVirtualFolders { get; set; }
		bool ShowDesktop { get; set; }
		void FolderClick(string szFolder);
		void RefreshTree(bool bPaint);
		/// <summary>
		/// The parameters match _DExplorerListEvents.DirRenamed, so the example forwards a list
		/// rename straight here and the tree's held view follows a change the list already made on
		/// disk.
		/// </summary>
		void RenameViewItem(string oldname, string newname, int data);
		void AboutBox();
	}

	/// <summary>
	/// A StandIn keeps an object of this type in Events, namely the wrapper's multicaster, and
	/// raises the tree's events by calling it.
	/// </summary>
	public interface _DExplorerTreeEvents
	{
		void OnDirChanged();
		void TreeDataChanged();
		void MouseDown(short button, short shift, int x, int y);
		void MouseUp(short button, short shift, int x, int y);
		/// <summary>
		/// keyAscii is passed by ref, so a value a handler writes goes back to the code that raised
		/// the event.
		/// </summary>
		void KeyPress(ref short keyAscii);
	}

	public interface _DExplorerList
	{
		int TreeDatas { get; set; }
		string FileName { get; set; }
		short View { get; set; }
		short Appearance { get; set; }
		short BorderStyle { get; set; }
		uint BackColor { get; set; }
		string Pattern { get; set; }
		string DirName { get; set; }
		bool ShowMenu { get; set; }
		bool Startexe { get; set; }
		bool ShowHiddenFiles { get; set; }
		int FileAttributes { get; set; }
		bool ShowAttributes { get; set; }
		void RefreshList(bool bPaint);
		void CreateDir();
		void AboutBox();
	}

	public interface _DExplorerListEvents
	{
		/// <summary>
		/// FolderClick and GetFileName carry no arguments, so a handler reads FileName from the
		/// control, which ExplorerListStandIn.Open sets before it raises either event.
		/// </summary>
		void FolderClick();
		void GetFileName();
		void KeyPress(ref short keyAscii);
		void MouseDown(short button, short shift, int x, int y);
		void MouseUp(short button, short shift, int x, int y);
		void OnShellopDone(short operation);
		/// <summary>
		/// ExplorerListStandIn passes both names as full paths and data as its TreeDatas.
		/// </summary>
		void DirRenamed(string oldname, string newname, int data);
	}

	public interface _DVFDrvCombo
	{
		void AboutBox();
	}

	/// <summary>
	/// It has no members, but it is still the TEvents type that VFDrvComboStandIn's base and
	/// StandInSite.Attach need.
	/// </summary>
	public interface _DVFDrvComboEvents
	{
	}
}
