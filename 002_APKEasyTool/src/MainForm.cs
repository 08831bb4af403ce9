using System;
using System.Windows.Forms;
namespace APKEasyTool
{
	public partial class MainForm : Form
	{
		private readonly LogViewer logViewer;
		
		public MainForm()
		{
			InitializeComponent();
			logViewer=new LogViewer(this);
			deleteLogButton.Click+=logViewer.OnDeleteLogClicked;
			openLogFolderButton.Click+=logViewer.OpenLogFolder;
			logComboBox.SelectedIndexChanged+=logViewer.OnLogSelected;
			logComboBox2.SelectedIndexChanged+=logViewer.OnLogSelected2;
			// Today's log is written while the form is closing, and the tests read the file right
			// after Close.
			FormClosing+=logViewer.SaveTodayLog;
			// LoadLogs is static. It runs on Load, once the controls exist.
			Load+=(sender, e) => LogViewer.LoadLogs();
		}
	}
}
