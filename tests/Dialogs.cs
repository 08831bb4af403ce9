using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

static class Dialogs
{
    // Runs the action, answering Yes to every modal dialog that it opens; returns how many it answered.
    public static int Answer(Action action)
    {
        var answered = 0;
        using (var timer = new Timer { Interval = 100 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                {
                    dialog.DialogResult = DialogResult.Yes;
                    answered++;
                }
            };
            timer.Start();
            action();
        }
        return answered;
    }

    // Writes a script that runs the command and moves its output whole into the record file.
    public static void WriteRecorder(string path, string command, string record)
    {
        File.WriteAllText(path, "#!/bin/sh\n" + command + " > " + record + ".part && mv " + record + ".part " + record + "\n");
        Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
    }

    public static string WaitForFile(string path)
    {
        for (var i = 0; i < 100 && !File.Exists(path); i++)
            System.Threading.Thread.Sleep(100);
        return File.Exists(path) ? File.ReadAllText(path) : null;
    }
}
