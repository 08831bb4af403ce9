using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using SharpShell.Attributes;
using SharpShell.SharpContextMenu;
using Localization;

namespace ShellMenu
{
    // The ComVisible attribute is required to ensure the class is exposed for COM Interop
    [ComVisible(true)]
    [COMServerAssociation(AssociationType.Directory, new string[] {})]
    [COMServerAssociation(AssociationType.AllFiles, new string[] {})]
    public class ArchiveContextMenu : SharpShell.SharpContextMenu.SharpContextMenu
    {
        // Folder holding this assembly with one resource string appended. Script names are joined
        // straight onto it, and it is computed once per load.
        public static readonly string installDirectory =
            Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + StringResources.GetResourceString19();
        private ContextMenuStrip menu = new ContextMenuStrip();
        private string selectedPath;
        private string scriptFileName;
        private ToolStripMenuItem rootMenuItem;

        // The menu is offered only for exactly one selected item, so zero or several items show
        // nothing. It is rebuilt here so the items match the current selection rather than an
        // earlier one.
        protected override bool CanShowMenu()
        {
            var pathsCount = SelectedItemPaths.Count();

            if (pathsCount == 1)
            {
                //create our menu items here, since CanShowMenu = true
                RefreshMenu();
                return true;
            }

            return false;
        }

        private void RefreshMenu()
        {
            // The old strip is disposed before it is replaced, so each showing releases the
            // previous items and images.
            menu.Dispose();
            menu = new ContextMenuStrip();
            menu = CreateMenu();
        }

        // Folders always get the directory menu. Files get items only when their extension matches
        // one of three resource strings, ignoring case under the current culture. Any other
        // extension returns an empty strip.
        protected override ContextMenuStrip CreateMenu()
        {
            //  Clear menu
            menu.Items.Clear();

            //  Determine the file type
            var isDirectory =
                File.GetAttributes(SelectedItemPaths.First()).HasFlag(FileAttributes.Directory);

            if (isDirectory)
            {
                foreach (string folder in SelectedItemPaths)
                {
                    // The build methods and RunScript read this field rather than a parameter, so
                    // it must be set before each build. Each build clears the strip, so with
                    // several paths only the last would remain.
                    selectedPath = folder;
                    BuildDirectoryMenu();
                }

                return menu;
            }

            foreach (string file in SelectedItemPaths)
            {
                string ext = Path.GetExtension(file);

                selectedPath = file;

                if (ext.Equals(StringResources.GetResourceString00(), StringComparison.CurrentCultureIgnoreCase)
                    || ext.Equals(StringResources.GetResourceString01(), StringComparison.CurrentCultureIgnoreCase)
                    || ext.Equals(StringResources.GetResourceString02(), StringComparison.CurrentCultureIgnoreCase))
                    BuildFileMenu();
            }

            return menu;
        }

        // Separate-files and choose-script always appear. The run-script item sits between them
        // only when a file exists at the folder path with one of two resource suffixes appended.
        protected void BuildDirectoryMenu()
        {
            rootMenuItem = new ToolStripMenuItem
            {
                Text = StringResources.GetResourceString03(),
                Image = ImageResources.GetIcon05()
            };

            var separatefiles = new ToolStripMenuItem
            {
                Text = StringResources.GetResourceString04(),
                Image = ImageResources.GetIcon05()
            };

            rootMenuItem.DropDownItems.Add(separatefiles);

            if (File.Exists(selectedPath + StringResources.GetResourceString05()) || File.Exists(selectedPath + StringResources.GetResourceString06()))
            {
                var runscript = new ToolStripMenuItem
                {
                    Text = StringResources.GetResourceString07(),
                    Image = ImageResources.GetIcon06()
                };

                runscript.Click += OnRunScriptClick;

                rootMenuItem.DropDownItems.Add(runscript);
            }

            var choosescript = new ToolStripMenuItem
            {
                Text = StringResources.GetResourceString08(),
                Image = ImageResources.GetIcon02()
            };

            separatefiles.Click += OnDirectorySeparateFilesClick;
            choosescript.Click += OnChooseScriptClick;

            rootMenuItem.DropDownItems.Add(choosescript);

            // Clearing first keeps the strip at a single root item however often this runs.
            menu.Items.Clear();
            menu.Items.Add(rootMenuItem);
        }

        // The extension picks one of three item sets, each with separate-files first. CreateMenu
        // calls this only for those three extensions, so the root item always gets children.
        protected void BuildFileMenu()
        {
            rootMenuItem = new ToolStripMenuItem
            {
                Text = StringResources.GetResourceString03(),
                Image = ImageResources.GetIcon05()
            };
            if (Path.GetExtension(selectedPath).Equals(StringResources.GetResourceString00(), StringComparison.CurrentCultureIgnoreCase))
            {
                var combine = new ToolStripMenuItem
                {
                    Text = StringResources.GetResourceString09(),
                    Image = ImageResources.GetIcon07()
                };
                var splitequal = new ToolStripMenuItem
                {
                    Text = StringResources.GetResourceString10(),
                    Image = ImageResources.GetIcon10()
                };
                var splittime = new ToolStripMenuItem
                {
                    Text = StringResources.GetResourceString11(),
                    Image = ImageResources.GetIcon09()
                };
                var splitstart = new ToolStripMenuItem
                {
                    Text = StringResources.GetResourceString12(),
                    Image = ImageResources.GetIcon08()
                };
                var separatefiles = new ToolStripMenuItem
                {
                    Text = StringResources.GetResourceString04(),
                    Image = ImageResources.GetIcon05()
                };
                var GoProChapterFix = new ToolStripMenuItem
                {
                    Text = StringResources.GetResourceString13(),
                    Image = ImageResources.GetIcon04()
                };

                combine.Click += OnCombineClick;
                splitequal.Click += OnSplitEquallyClick;
                splittime.Click += OnSplitByTimeClick;
                splitstart.Click += OnSplitAtStartClick;
                separatefiles.Click += OnSeparateFilesClick;
                GoProChapterFix.Click += OnChapterFixClick;

                rootMenuItem.DropDownItems.Add(separatefiles);
                rootMenuItem.DropDownItems.Add(combine);
                rootMenuItem.DropDownItems.Add(splitequal);
                rootMenuItem.DropDownItems.Add(splittime);
                rootMenuItem.DropDownItems.Add(splitstart);
                rootMenuItem.DropDownItems.Add(GoProChapterFix);
            }
            else if (Path.GetExtension(selectedPath).Equals(StringResources.GetResourceString02(), StringComparison.CurrentCultureIgnoreCase))
            {
                var combine = new ToolStripMenuItem
                {
                    Text = StringResources.GetResourceString09(),
                    Image = ImageResources.GetIcon01()
                };
                var separatefiles = new ToolStripMenuItem
                {
                    Text = StringResources.GetResourceString04(),
                    Image = ImageResources.GetIcon05()
                };

                combine.Click += OnSecondaryCombineClick;
                separatefiles.Click += OnSecondarySeparateFilesClick;

                rootMenuItem.DropDownItems.Add(separatefiles);
                rootMenuItem.DropDownItems.Add(combine);
            }
            else if (Path.GetExtension(selectedPath).Equals(StringResources.GetResourceString01(), StringComparison.CurrentCultureIgnoreCase))
            {
                var convert = new ToolStripMenuItem
                {
                    Text = StringResources.GetResourceString09(),
                    Image = ImageResources.GetIcon03()
                };

                var separatefiles = new ToolStripMenuItem
                {
                    Text = StringResources.GetResourceString04(),
                    Image = ImageResources.GetIcon05()
                };

                convert.Click += OnConvertClick;
                separatefiles.Click += OnConvertibleSeparateFilesClick;

                rootMenuItem.DropDownItems.Add(separatefiles);
                rootMenuItem.DropDownItems.Add(convert);
            }

            menu.Items.Clear();
            menu.Items.Add(rootMenuItem);
        }

        // The first script found in installDirectory wins, in the order checked. If neither exists
        // a warning is shown and nothing starts. The script receives the action, a resource
        // separator, selectedPath and a closing resource string, in that order.
        private void RunScript(string action)
        {
            if (File.Exists(installDirectory + StringResources.GetResourceString14()))
                scriptFileName = StringResources.GetResourceString14();
            else if (File.Exists(installDirectory + StringResources.GetResourceString15()))
                scriptFileName = StringResources.GetResourceString15();
            else
            {
                MessageBox.Show(StringResources.GetResourceString16(), StringResources.GetResourceString03(),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var scriptprocess = new Process
            {
                StartInfo =
                {
                    FileName = installDirectory + scriptFileName,
                    Arguments = action + StringResources.GetResourceString17() + selectedPath + StringResources.GetResourceString18()
                }
            };

            scriptprocess.Start();
            // Waits at most 100 ms, so the shell is not held while the script runs. The script
            // keeps running afterwards and its exit code is never read; only the handle is released.
            scriptprocess.WaitForExit(100);
            scriptprocess.Dispose();
        }

        #region Menus functions

        // Each handler only picks the action string. Separate-files sends the same action from all
        // four menus, and combine, secondary combine and convert share one action too.
        private void OnRunScriptClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString20());
        }

        private void OnDirectorySeparateFilesClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString21());
        }

        private void OnChooseScriptClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString22());
        }

        private void OnCombineClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString23());
        }

        private void OnSplitEquallyClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString24());
        }

        private void OnSplitByTimeClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString25());
        }

        private void OnSplitAtStartClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString26());
        }

        private void OnSeparateFilesClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString21());
        }

        private void OnChapterFixClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString27());
        }

        private void OnSecondaryCombineClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString23());
        }

        private void OnSecondarySeparateFilesClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString21());
        }

        private void OnConvertClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString23());
        }

        private void OnConvertibleSeparateFilesClick(object sender, EventArgs e)
        {
            RunScript(StringResources.GetResourceString21());
        }
        #endregion
    }
}
