/*
 * Stand-in, not the product: a managed file list over the real file system in place of the
 * NEWEXLib file-list ActiveX control. It holds the names in DirName (Items: folders, then the
 * files that match Pattern, each in ordinal order), read again whenever DirName or Pattern is set
 * and on RefreshList. CreateDir makes a folder "New Folder" (or "New Folder (2)", ...) there. Open
 * and RenameDir do what a user's double click and in-place rename would, raising the control's
 * events. The other settings are plain values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace NEWEXLib.StandIns
{
	public class ExplorerListStandIn : StandIn<_DExplorerListEvents>, _DExplorerList
	{
		private string dirName = "";
		private string pattern = "*";

		public List<string> Items { get; private set; } = new List<string>();

		public string DirName
		{
			get { return dirName; }
			set
			{
				dirName = Path.GetFullPath(value);
				RefreshList(false);
			}
		}

		public string Pattern
		{
			get { return pattern; }
			set
			{
				pattern = value;
				RefreshList(false);
			}
		}

		public string FileName { get; set; }
		public short View { get; set; }
		public bool Startexe { get; set; }
		public bool ShowHiddenFiles { get; set; }
		public int FileAttributes { get; set; }
		public bool ShowAttributes { get; set; }

		/// <summary>Nothing is painted here, so bPaint changes nothing; with no DirName yet the list stays empty.</summary>
		public void RefreshList(bool bPaint)
		{
			if (dirName == "")
				return;
			Items = Names(Directory.GetDirectories(dirName)).Concat(Names(Directory.GetFiles(dirName, pattern))).ToList();
		}

		public void CreateDir()
		{
			string name = "New Folder";
			for (int n = 2; Directory.Exists(Path.Combine(dirName, name)); n++)
				name = "New Folder (" + n + ")";
			Directory.CreateDirectory(Path.Combine(dirName, name));
			RefreshList(false);
		}

		/// <summary>A double click on an item: sets FileName to its full path and raises FolderClick for a folder, GetFileName for a file.</summary>
		public void Open(string name)
		{
			FileName = Path.Combine(dirName, name);
			if (Directory.Exists(FileName))
				Events?.FolderClick();
			else
				Events?.GetFileName();
		}

		/// <summary>An in-place rename of a folder: renames it on disk, then raises DirRenamed with both full paths and TreeDatas.</summary>
		public void RenameDir(string name, string newName)
		{
			string oldPath = Path.Combine(dirName, name), newPath = Path.Combine(dirName, newName);
			Directory.Move(oldPath, newPath);
			RefreshList(false);
			Events?.DirRenamed(oldPath, newPath, TreeDatas);
		}

		private static IEnumerable<string> Names(string[] paths)
		{
			return paths.Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal);
		}
	}
}
