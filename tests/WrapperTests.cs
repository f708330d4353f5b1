/*
 * One short test a job, each through the AxNEWEXLib wrappers hosted on the stand-ins of stubs/.
 * Every test works in a folder of its own under the system's temp folder, holding folders a and b
 * and files x.txt and y.log.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AxNEWEXLib;
using NEWEXLib.StandIns;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// xUnit builds a new instance for each test, so the constructor and Dispose give every test a
/// fresh folder and then remove it.
/// </summary>
public class WrapperTests : IDisposable
{
	private readonly string root = Path.Combine(Path.GetTempPath(), "newex-" + Guid.NewGuid().ToString("N"));

	public WrapperTests()
	{
		Directory.CreateDirectory(Path.Combine(root, "a"));
		Directory.CreateDirectory(Path.Combine(root, "b"));
		File.WriteAllText(Path.Combine(root, "x.txt"), "");
		File.WriteAllText(Path.Combine(root, "y.log"), "");
	}

	public void Dispose()
	{
		Directory.Delete(root, true);
	}

	/// <summary>
	/// Returns the host under its own type, so one line can build, attach and keep a wrapper.
	/// </summary>
	private static T Attached<T, TEvents>(T host, StandIn<TEvents> control) where T : AxHost where TEvents : class
	{
		StandInSite.Attach(host, control);
		return host;
	}

	[Fact]
	public void Site_attaches_the_stand_in_where_the_wrapper_finds_it()
	{
		var tree = new AxExplorerTree();
		// Before Attach the wrapper holds no control, so reading Path must throw.
		Assert.Throws<AxHost.InvalidActiveXStateException>(() => tree.Path);
		var control = new ExplorerTreeStandIn();
		StandInSite.Attach(tree, control);
		Assert.Same(control, tree.GetOcx());
		// StandInSite finds this type by adding "EventMulticaster" to the wrapper's full type
		// name.
		Assert.IsType<AxExplorerTreeEventMulticaster>(control.Events);
	}

	[Fact]
	public void Tree_Path_selects_a_folder_and_FolderClick_raises_OnDirChanged()
	{
		var tree = Attached(new AxExplorerTree(), new ExplorerTreeStandIn());
		string seen = null;
		tree.OnDirChanged += (s, e) => seen = ((AxExplorerTree)s).Path;
		tree.Path = root;
		// Setting Path selects quietly, so the handler has not run; FolderClick("b") is then
		// combined with the selected root, giving root/b.
		Assert.Null(seen);
		tree.FolderClick("b");
		Assert.Equal(Path.Combine(root, "b"), seen);
	}

	[Fact]
	public void Tree_RefreshTree_reads_new_folders()
	{
		var control = new ExplorerTreeStandIn();
		var tree = Attached(new AxExplorerTree(), control);
		tree.Path = root;
		Directory.CreateDirectory(Path.Combine(root, "c"));
		tree.RefreshTree(true);
		// Folders holds full paths in ordinal order; the new folder c appears only because
		// RefreshTree read the disk again.
		Assert.Equal(new[] { "a", "b", "c" }, control.Folders.ConvertAll(Path.GetFileName));
	}

	[Fact]
	public void Tree_RenameViewItem_renames_the_held_folder()
	{
		var control = new ExplorerTreeStandIn();
		var tree = Attached(new AxExplorerTree(), control);
		tree.Path = root;
		tree.RenameViewItem(Path.Combine(root, "a"), Path.Combine(root, "z"), 0);
		// z keeps a's place ahead of b because the rename replaces the item in place and does not
		// sort again.
		Assert.Equal(new[] { "z", "b" }, control.Folders.ConvertAll(Path.GetFileName));
	}

	[Fact]
	public void Tree_KeyPress_handler_change_goes_back_to_the_control()
	{
		var control = new ExplorerTreeStandIn();
		var tree = Attached(new AxExplorerTree(), control);
		tree.KeyPressEvent += (s, e) => e.keyAscii = 65;
		short key = 97;
		// Calling the multicaster directly stands in for the control firing the event; the handler
		// turns 97 into 65.
		control.Events.KeyPress(ref key);
		Assert.Equal(65, key);
	}

	[Fact]
	public void List_DirName_and_Pattern_list_folders_and_matching_files()
	{
		var control = new ExplorerListStandIn();
		var list = Attached(new AxExplorerList(), control);
		list.DirName = root;
		list.Pattern = "*.txt";
		// The pattern filters files only: both folders stay, and y.log drops out.
		Assert.Equal(new[] { "a", "b", "x.txt" }, control.Items);
	}

	[Fact]
	public void List_RefreshList_reads_new_files()
	{
		var control = new ExplorerListStandIn();
		var list = Attached(new AxExplorerList(), control);
		list.DirName = root;
		File.WriteAllText(Path.Combine(root, "w.txt"), "");
		list.RefreshList(true);
		// With ordinal order, w.txt comes before x.txt, and the folders come before all the files.
		Assert.Equal(new[] { "a", "b", "w.txt", "x.txt", "y.log" }, control.Items);
	}

	[Fact]
	public void List_CreateDir_makes_a_new_folder()
	{
		var list = Attached(new AxExplorerList(), new ExplorerListStandIn());
		list.DirName = root;
		list.CreateDir();
		// The second call finds "New Folder" already there, so its loop tries n = 2 and creates
		// "New Folder (2)".
		list.CreateDir();
		Assert.True(Directory.Exists(Path.Combine(root, "New Folder")));
		Assert.True(Directory.Exists(Path.Combine(root, "New Folder (2)")));
	}

	[Fact]
	public void List_events_carry_FolderClick_and_DirRenamed()
	{
		var control = new ExplorerListStandIn();
		var list = Attached(new AxExplorerList(), control);
		list.DirName = root;
		string clicked = null, renamed = null;
		list.FolderClick += (s, e) => clicked = ((AxExplorerList)s).FileName;
		list.DirRenamed += (s, e) => renamed = e.oldname + ">" + e.newname;
		// Because a is a folder, Open raises FolderClick rather than GetFileName, after it has set
		// FileName to the full path.
		control.Open("a");
		control.RenameDir("b", "c");
		Assert.Equal(Path.Combine(root, "a"), clicked);
		Assert.Equal(Path.Combine(root, "b") + ">" + Path.Combine(root, "c"), renamed);
	}

	[Fact]
	public void Combo_AboutBox_reaches_the_control()
	{
		var control = new VFDrvComboStandIn();
		var combo = Attached(new AxVFDrvCombo(), control);
		combo.ShowAboutBox();
		Assert.Equal(1, control.AboutBoxCalls);
	}
}
