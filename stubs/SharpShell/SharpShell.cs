// Stand-in for the SharpShell library, which NuGet does not serve here: only the members that
// ArchiveContextMenu uses, and the one call that the shell makes on a context-menu extension.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SharpShell.Attributes
{
    public enum AssociationType
    {
        Directory,
        AllFiles
    }

    // Names the kind of shell items that the extension is registered for.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class COMServerAssociationAttribute : Attribute
    {
        public COMServerAssociationAttribute(AssociationType associationType, params string[] associations)
        {
            AssociationType = associationType;
            Associations = associations;
        }

        public AssociationType AssociationType { get; }

        public IEnumerable<string> Associations { get; }
    }
}

namespace SharpShell.SharpContextMenu
{
    public abstract class SharpContextMenu
    {
        protected IEnumerable<string> SelectedItemPaths { get; private set; }

        protected abstract bool CanShowMenu();

        protected abstract ContextMenuStrip CreateMenu();

        // What the shell does when the user right-clicks: it hands over the selection and gets
        // back the menu to show, or null when the extension offers none.
        public ContextMenuStrip QueryContextMenu(IEnumerable<string> selectedItemPaths)
        {
            SelectedItemPaths = selectedItemPaths.ToList();
            return CanShowMenu() ? CreateMenu() : null;
        }
    }
}
