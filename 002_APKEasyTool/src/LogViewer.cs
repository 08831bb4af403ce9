/*
 * Drives two log panes on a shared MainForm, each a rich text box paired with a combo box of log
 * file names. Every method works through the static mainForm reference set by the constructor, so
 * the static LoadLogs needs a LogViewer to have been constructed first. LoadLogs fills both boxes
 * from Vars.logPath and lists the log directory's files in both combo boxes. The handlers read a
 * chosen file into one pane, save the first pane back only when today's entry is selected, or
 * delete the whole directory and reload.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using Text.Lookup;
namespace APKEasyTool
{
	public class LogViewer
	{
		/// <summary>
		/// Static, so all instances and the static LoadLogs share one form; a later constructor
		/// call replaces it.
		/// </summary>
		private static MainForm mainForm;
		public LogViewer(MainForm Main)
		{
			mainForm = Main;
		}
		
		internal void OnDeleteLogClicked(object sender, EventArgs e)
		{
			// Nothing is deleted unless the user answers Yes.
			if (MessageBox.Show(StringTable.GetString664(), StringTable.GetString440(), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk)==DialogResult.Yes)
			{
				if (Directory.Exists(Vars.getPath()+StringTable.GetString607()))
				{
					try
					{
						// The recursive delete removes every file inside. The combo boxes are
						// cleared before LoadLogs because it only appends items, so reloading
						// without clearing would list each name twice.
						Directory.Delete(Vars.getPath()+StringTable.GetString607(),true);
						mainForm.richTextBoxLogs.Text=StringTable.GetString1();
						mainForm.logComboBox.Items.Clear();
						mainForm.logComboBox2.Items.Clear();
						LoadLogs();
					}
					catch
					{
						MessageBox.Show(StringTable.GetString665(), StringTable.GetString440(), MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					MessageBox.Show(StringTable.GetString666(), StringTable.GetString440(), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}
		
		internal static void LoadLogs()
		{
			try
			{
				if (File.Exists(Vars.logPath))
				{
					string text=File.ReadAllText(Vars.logPath,Encoding.UTF8);
					mainForm.richTextBoxLogs.Text=text;
					mainForm.richTextBoxLogs2.Text=text;
					// Moving the caret to the end and scrolling shows the newest lines of the
					// second pane.
					mainForm.richTextBoxLogs2.SelectionStart=mainForm.richTextBoxLogs2.Text.Length;
					mainForm.richTextBoxLogs2.ScrollToCaret();
				}
			}
			catch (Exception ex)
			{
				mainForm.richTextBoxLogs.Text=ex.Message+StringTable.GetString667();
			}
			if (Directory.Exists(Vars.getPath()+StringTable.GetString607()))
			{
				// Only bare file names are kept; OnLogSelected later joins them back onto the
				// directory of Vars.logPath.
				string[] items=Directory.GetFiles(Vars.getPath()+StringTable.GetString607()).Select((string path) => Path.GetFileName(path)).ToArray();
				mainForm.logComboBox.Items.AddRange(items);
				mainForm.logComboBox2.Items.AddRange(items);
				mainForm.logComboBox.SelectedItem=Vars.today()+StringTable.GetString404();
			}
			// Today's entry is added by hand when its file does not exist yet, since the directory
			// listing cannot contain it, and both boxes show it so SaveTodayLog can match it.
			if (!File.Exists(Vars.getPath()+StringTable.GetString608()+Vars.today()+StringTable.GetString404()))
			{
				mainForm.logComboBox.Items.Add(Vars.todayLog);
				mainForm.logComboBox2.Items.Add(Vars.todayLog);
				mainForm.logComboBox.Text=Vars.todayLog;
				mainForm.logComboBox2.Text=Vars.todayLog;
			}
		}
		
		internal void SaveTodayLog(object sender, EventArgs e)
		{
			try
			{
				if (!Directory.Exists(Vars.getPath()+StringTable.GetString607()))
				{
					Directory.CreateDirectory(Vars.getPath()+StringTable.GetString607());
				}
				// Text of any other selected log is never written back, so viewing an older log
				// cannot overwrite today's file.
				if (mainForm.logComboBox.Text==Vars.todayLog)
				{
					File.WriteAllText(Vars.logPath,mainForm.richTextBoxLogs.Text);
				}
			}
			catch (Exception ex)
			{
				// The error is appended to the log text itself with a timestamp, rather than shown
				// in a dialog.
				mainForm.richTextBoxLogs.AppendText(DateTime.Now+StringTable.GetString516()+ex.Message+StringTable.GetString668());
				mainForm.richTextBoxLogs.SelectionStart=mainForm.richTextBoxLogs.Text.Length;
				mainForm.richTextBoxLogs.ScrollToCaret();
			}
		}
		
		internal void OnLogSelected(object sender, EventArgs e)
		{
			try
			{
				// A failed read, such as today's log not written yet, empties the box, and the
				// other box is not synced.
				string text=File.ReadAllText(Path.GetDirectoryName(Vars.logPath)+StringTable.GetString436()+mainForm.logComboBox.Text,Encoding.UTF8);
				mainForm.richTextBoxLogs.Text=text;
				mainForm.logComboBox2.Text=mainForm.logComboBox.Text;
			}
			catch 
			{
				mainForm.richTextBoxLogs.Text=StringTable.GetString1();
			}
			mainForm.richTextBoxLogs.SelectionStart=mainForm.richTextBoxLogs.Text.Length;
			mainForm.richTextBoxLogs.ScrollToCaret();
		}
		
		internal void OnLogSelected2(object sender, EventArgs e)
		{
			try
			{
				// Mirrors OnLogSelected for the second pane and syncs the first combo box only
				// when the read succeeds.
				string text=File.ReadAllText(Path.GetDirectoryName(Vars.logPath)+StringTable.GetString436()+mainForm.logComboBox2.Text,Encoding.UTF8);
				mainForm.richTextBoxLogs2.Text=text;
				mainForm.logComboBox.Text=mainForm.logComboBox2.Text;
			}
			catch 
			{
				mainForm.richTextBoxLogs2.Text=StringTable.GetString1();
			}
			mainForm.richTextBoxLogs2.SelectionStart=mainForm.richTextBoxLogs2.Text.Length;
			mainForm.richTextBoxLogs2.ScrollToCaret();
		}
		
		internal void OpenLogFolder(object sender, EventArgs e)
		{
			// Starts the program named by the table string, passing the log directory as its
			// argument.
			Process.Start(StringTable.GetString13(),Vars.getPath()+StringTable.GetString607());
		}
	}
}
