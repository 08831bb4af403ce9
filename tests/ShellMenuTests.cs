using System;
using System.IO;
using System.Windows.Forms;
using Localization;
using ShellMenu;
using Xunit;

public class ShellMenuTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance per test, so each test gets its own empty folder.
    /// </summary>
    readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

    public ShellMenuTests()
    {
        Directory.CreateDirectory(folder);
    }

    public void Dispose()
    {
        Directory.Delete(folder, true);
    }

    static ContextMenuStrip RightClick(params string[] paths)
    {
        return new ArchiveContextMenu().QueryContextMenu(paths);
    }

    static int ItemCount(ContextMenuStrip menu)
    {
        // The menu must have exactly one root item.
        Assert.Single(menu.Items);
        return ((ToolStripMenuItem)menu.Items[0]).DropDownItems.Count;
    }

    string NewFile(string extension)
    {
        var path = Path.Combine(folder, Guid.NewGuid().ToString("N") + extension);
        File.WriteAllText(path, "");
        return path;
    }

    [Fact]
    public void MenuIsOfferedForExactlyOneSelectedPath()
    {
        // A null menu would throw here, so this checks that a menu came back.
        Assert.False(RightClick(folder).IsDisposed);
        Assert.Null(RightClick(folder, NewFile(".txt")));
    }

    [Fact]
    public void FolderMenuAddsRunScriptWhenEitherProjectFileIsThere()
    {
        Assert.Equal(2, ItemCount(RightClick(folder)));
        // The resource string is appended with no separator added.
        File.WriteAllText(folder + StringResources.GetResourceString05(), "");
        Assert.Equal(3, ItemCount(RightClick(folder)));
        File.Delete(folder + StringResources.GetResourceString05());
        File.WriteAllText(folder + StringResources.GetResourceString06(), "");
        Assert.Equal(3, ItemCount(RightClick(folder)));
    }

    [Fact]
    public void EachHandledExtensionGetsItsItemsWhateverItsCase()
    {
        // Upper-case extensions check that matching ignores case. Each extension has its own item
        // count.
        Assert.Equal(6, ItemCount(RightClick(NewFile(StringResources.GetResourceString00().ToUpperInvariant()))));
        Assert.Equal(2, ItemCount(RightClick(NewFile(StringResources.GetResourceString01().ToUpperInvariant()))));
        Assert.Equal(2, ItemCount(RightClick(NewFile(StringResources.GetResourceString02()))));
        // An unhandled file still gets a menu, but an empty one, not null.
        Assert.Empty(RightClick(NewFile(".txt")).Items);
    }

    static void Click(ContextMenuStrip menu, int item)
    {
        ((ToolStripMenuItem)menu.Items[0]).DropDownItems[item].PerformClick();
    }

    [Fact]
    public void ClickingAnItemStartsTheMainProgramWithTheActionAndPath()
    {
        // The recorder takes the main program's name beside the extension's assembly, so a click
        // runs it. It is removed in finally.
        var script = Path.Combine(Path.GetDirectoryName(typeof(ArchiveContextMenu).Assembly.Location), StringResources.GetResourceString14());
        var record = Path.Combine(folder, "record");
        Dialogs.WriteRecorder(script, "printf '%s\\n' \"$@\"", record);
        try
        {
            Click(RightClick(folder), 1);
            // printf writes one argument per line, so the record reads the action, then the path.
            Assert.True(Dialogs.WaitForFile(record) == StringResources.GetResourceString22() + "\n" + folder + "\n");
            File.Delete(record);

            var file = NewFile(StringResources.GetResourceString02());
            Click(RightClick(file), 1);
            Assert.True(Dialogs.WaitForFile(record) == StringResources.GetResourceString23() + "\n" + file + "\n");
        }
        finally
        {
            File.Delete(script);
        }
    }

    [Fact]
    public void WithoutTheMainProgramAWarningShows()
    {
        // Without the main program, the single warning dialog is answered and counted.
        Assert.Equal(1, Dialogs.Answer(() => Click(RightClick(folder), 1)));
    }
}
