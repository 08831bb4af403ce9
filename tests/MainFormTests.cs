using System;
using System.IO;
using System.Linq;
using APKEasyTool;
using Text.Lookup;
using Xunit;

public class MainFormTests : IDisposable
{
    /// <summary>
    /// All tests share the app's own log folder, so each one starts and ends without it.
    /// </summary>
    readonly string logs = Vars.getPath() + StringTable.GetString607();
    /// <summary>
    /// A year-2000 name sorts before today's.
    /// </summary>
    readonly string olderLog = "2000-01-01" + StringTable.GetString404();
    MainForm form;

    public MainFormTests()
    {
        if (Directory.Exists(logs))
            Directory.Delete(logs, true);
    }

    public void Dispose()
    {
        form?.Dispose();
        if (Directory.Exists(logs))
            Directory.Delete(logs, true);
    }

    void WriteLogs(bool withToday)
    {
        Directory.CreateDirectory(logs);
        File.WriteAllText(Path.Combine(logs, olderLog), "older");
        if (withToday)
            File.WriteAllText(Vars.logPath, "today");
    }

    /// <summary>
    /// Show raises Load, which fills the lists. Only one form is kept, and the previous one is
    /// disposed.
    /// </summary>
    MainForm Open()
    {
        form?.Dispose();
        form = new MainForm();
        form.Show();
        return form;
    }

    [Fact]
    public void LoadListsTheLogsAndShowsTodays()
    {
        WriteLogs(true);
        Open();
        // Sorting here, because the listing order is not what this check tests.
        Assert.Equal(new[] { olderLog, Vars.todayLog }, form.logComboBox.Items.Cast<string>().OrderBy(name => name));
        Assert.Equal(new[] { olderLog, Vars.todayLog }, form.logComboBox2.Items.Cast<string>().OrderBy(name => name));
        Assert.Equal(Vars.todayLog, form.logComboBox.SelectedItem);
        Assert.Equal("today", form.richTextBoxLogs.Text);
        Assert.Equal("today", form.richTextBoxLogs2.Text);

        // Without today's file, today's name is still listed, and it comes last.
        File.Delete(Vars.logPath);
        Open();
        Assert.Equal(new[] { olderLog, Vars.todayLog }, form.logComboBox.Items.Cast<string>());
        Assert.Equal(new[] { olderLog, Vars.todayLog }, form.logComboBox2.Items.Cast<string>());
        Assert.Equal(Vars.todayLog, form.logComboBox.Text);
        Assert.Equal(Vars.todayLog, form.logComboBox2.Text);
    }

    [Fact]
    public void PickingALogInEitherListShowsItAndTheOtherListFollows()
    {
        WriteLogs(true);
        // Picking in one list shows that log in the first box and moves the other list to the same
        // name.
        Open().logComboBox.SelectedItem = olderLog;
        Assert.Equal("older", form.richTextBoxLogs.Text);
        Assert.Equal(olderLog, form.logComboBox2.Text);

        form.logComboBox2.SelectedItem = Vars.todayLog;
        Assert.Equal("today", form.richTextBoxLogs.Text);
        Assert.Equal(Vars.todayLog, form.logComboBox.Text);

        form.logComboBox2.SelectedItem = olderLog;
        Assert.Equal("older", form.richTextBoxLogs2.Text);
    }

    [Fact]
    public void ClosingWritesTodaysLogButNotWhileAnOlderOneIsShown()
    {
        // There is no log folder yet, and closing still writes the box's text to today's log.
        Open().richTextBoxLogs.Text = "written";
        form.Close();
        Assert.Equal("written", File.ReadAllText(Vars.logPath));

        File.Delete(Vars.logPath);
        WriteLogs(false);
        // Edits to an older log that is on show are written to neither file.
        Open().logComboBox.SelectedItem = olderLog;
        form.richTextBoxLogs.Text = "changed";
        form.Close();
        Assert.False(File.Exists(Vars.logPath));
        Assert.Equal("older", File.ReadAllText(Path.Combine(logs, olderLog)));

        // Today's log is not there yet, so picking it after an older one shows nothing of the older.
        Open().logComboBox.SelectedItem = olderLog;
        form.logComboBox.SelectedItem = Vars.todayLog;
        Assert.Equal("", form.richTextBoxLogs.Text);
        form.Close();
        Assert.Equal("", File.ReadAllText(Vars.logPath));
    }

    [Fact]
    public void DeleteLogsEmptiesTheFolderAndLists()
    {
        WriteLogs(true);
        Open();
        // Exactly one confirmation dialog is shown and answered Yes.
        Assert.Equal(1, Dialogs.Answer(form.deleteLogButton.PerformClick));
        Assert.False(Directory.Exists(logs));
        Assert.Equal("", form.richTextBoxLogs.Text);
        // Only today's name remains after the deletion.
        Assert.Equal(new[] { Vars.todayLog }, form.logComboBox.Items.Cast<string>());
        Assert.Equal(new[] { Vars.todayLog }, form.logComboBox2.Items.Cast<string>());

        // With no folder, the confirmation is followed by the information message.
        Assert.Equal(2, Dialogs.Answer(form.deleteLogButton.PerformClick));
    }

    [Fact]
    public void OpenLogFolderStartsTheFileManagerOnIt()
    {
        WriteLogs(false);
        // A temporary folder goes first on PATH, so the "explorer" that the program starts is the
        // recorder. The recorder runs the stub and keeps its output.
        var bin = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(bin);
        // This path is relative to the build output folder, four levels up, so it depends on that
        // layout.
        var stub = Path.GetFullPath(Path.Combine(Vars.getPath(), "../../../../stubs", StringTable.GetString13()));
        var listing = Path.Combine(bin, "listing");
        Dialogs.WriteRecorder(Path.Combine(bin, StringTable.GetString13()), "\"" + stub + "\" \"$@\"", listing);
        var path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + path);
        try
        {
            Open().openLogFolderButton.PerformClick();
            // The listing holds the older log's name, which shows that the log folder was the one
            // passed.
            Assert.Contains(olderLog, Dialogs.WaitForFile(listing));
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
            Directory.Delete(bin, true);
        }
    }
}
