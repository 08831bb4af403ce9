// Does the part of Windows Explorer, which can't run here: hands ArchiveContextMenu one selected path
// through the shell's call, prints the menu that comes back and clicks the item chosen by its number.
// The items' labels are the extension's hidden strings, so they are shown by number only.
using System;
using System.IO;
using System.Windows.Forms;
using ShellMenu;

internal static class Program
{
    private static void Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("usage: Example PATH [ITEM-NUMBER]");
            return;
        }

        var menu = new ArchiveContextMenu().QueryContextMenu(new[] { Path.GetFullPath(args[0]) });
        if (menu == null || menu.Items.Count == 0)
        {
            Console.WriteLine("No menu is offered.");
            return;
        }

        var root = (ToolStripMenuItem)menu.Items[0];
        Console.WriteLine("Root item, holding:");
        for (var i = 1; i <= root.DropDownItems.Count; i++)
            Console.WriteLine("  item " + i);

        if (args.Length > 1)
            root.DropDownItems[int.Parse(args[1]) - 1].PerformClick();
    }
}
