/*
 * Stand-in, not the product: a managed folder tree over the real file system in place of the
 * NEWEXLib folder-tree ActiveX control. It holds the selected folder (Path) and that folder's
 * subfolders (Folders, full paths in ordinal order). Setting Path selects a folder quietly;
 * FolderClick selects one as a click would and raises OnDirChanged. RefreshTree reads the
 * subfolders again from disk; RenameViewItem renames an item in the held view only, as the tree
 * does after the file list renamed the folder on disk. The other settings are plain values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NEWEXLib.StandIns
{
	public class ExplorerTreeStandIn : StandIn<_DExplorerTreeEvents>, _DExplorerTree
	{
		private string path = "";

		public List<string> Folders { get; private set; } = new List<string>();

		public string Path
		{
			get { return path; }
			set
			{
				path = System.IO.Path.GetFullPath(value);
				RefreshTree(false);
			}
		}

		public string BrowseFrom { get; set; }
		public bool TreeHasLines { get; set; }
		public bool TreeHasButtons { get; set; }
		public bool TreeLinesatRoot { get; set; }
		public int hWnd { get; set; }
		public string InitialDir { get; set; }
		public bool ShowVirtualFolders { get; set; }
		public bool ShowDesktop { get; set; }

		/// <summary>szFolder is a full path or one relative to the selected folder.</summary>
		public void FolderClick(string szFolder)
		{
			Path = System.IO.Path.Combine(path, szFolder);
			Events?.OnDirChanged();
		}

		/// <summary>Nothing is painted here, so bPaint changes nothing.</summary>
		public void RefreshTree(bool bPaint)
		{
			Folders = Directory.GetDirectories(path).OrderBy(f => f, StringComparer.Ordinal).ToList();
		}

		/// <summary>oldname and newname are full paths; data is not used.</summary>
		public void RenameViewItem(string oldname, string newname, int data)
		{
			int i = Folders.IndexOf(oldname);
			if (i >= 0)
				Folders[i] = newname;
			if (path == oldname)
				path = newname;
		}
	}
}
