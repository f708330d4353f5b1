/*
 * A short example: hosts the three wrappers on the stand-ins of stubs/ over a folder it makes under
 * the system's temp folder, keeps the file list and the folder tree in step through their events,
 * and prints what the controls hold after each step.
 */
using System;
using System.IO;
using System.Linq;
using AxNEWEXLib;
using NEWEXLib.StandIns;

static class Program
{
	static void Main()
	{
		string root = Path.Combine(Path.GetTempPath(), "newex-example-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Path.Combine(root, "docs", "old"));
		Directory.CreateDirectory(Path.Combine(root, "music"));
		File.WriteAllText(Path.Combine(root, "docs", "notes.txt"), "");
		File.WriteAllText(Path.Combine(root, "readme.txt"), "");

		var treeControl = new ExplorerTreeStandIn();
		var listControl = new ExplorerListStandIn();
		var comboControl = new VFDrvComboStandIn();
		var tree = new AxExplorerTree();
		var list = new AxExplorerList();
		var combo = new AxVFDrvCombo();
		StandInSite.Attach(tree, treeControl);
		StandInSite.Attach(list, listControl);
		StandInSite.Attach(combo, comboControl);

		tree.OnDirChanged += (s, e) => list.DirName = tree.Path;
		list.FolderClick += (s, e) => tree.FolderClick(list.FileName);
		list.DirRenamed += (s, e) => tree.RenameViewItem(e.oldname, e.newname, e.data);

		Action<string> show = step =>
		{
			Console.WriteLine(step);
			Console.WriteLine("  tree: " + Name(root, tree.Path) + " | " + string.Join(", ", treeControl.Folders.Select(Path.GetFileName)));
			Console.WriteLine("  list: " + Name(root, list.DirName) + " | " + string.Join(", ", listControl.Items));
		};
		tree.FolderClick(root);
		show("tree clicks the root folder");
		listControl.RenameDir("music", "songs");
		show("list renames music to songs");
		listControl.Open("docs");
		show("list opens docs");
		combo.ShowAboutBox();
		Console.WriteLine("combo about boxes shown: " + comboControl.AboutBoxCalls);

		Directory.Delete(root, true);
	}

	static string Name(string root, string path)
	{
		return "<root>" + path.Substring(root.Length);
	}
}
