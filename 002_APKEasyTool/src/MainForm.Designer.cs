namespace APKEasyTool
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.logComboBox = new System.Windows.Forms.ComboBox();
			this.logComboBox2 = new System.Windows.Forms.ComboBox();
			this.richTextBoxLogs = new System.Windows.Forms.RichTextBox();
			this.richTextBoxLogs2 = new System.Windows.Forms.RichTextBox();
			this.deleteLogButton = new System.Windows.Forms.Button();
			this.openLogFolderButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// logComboBox
			// 
			this.logComboBox.Location = new System.Drawing.Point(12, 12);
			this.logComboBox.Name = "logComboBox";
			this.logComboBox.Size = new System.Drawing.Size(370, 21);
			// 
			// logComboBox2
			// 
			this.logComboBox2.Location = new System.Drawing.Point(400, 12);
			this.logComboBox2.Name = "logComboBox2";
			this.logComboBox2.Size = new System.Drawing.Size(370, 21);
			// 
			// richTextBoxLogs
			// 
			this.richTextBoxLogs.Location = new System.Drawing.Point(12, 40);
			this.richTextBoxLogs.Name = "richTextBoxLogs";
			this.richTextBoxLogs.Size = new System.Drawing.Size(370, 330);
			// 
			// richTextBoxLogs2
			// 
			this.richTextBoxLogs2.Location = new System.Drawing.Point(400, 40);
			this.richTextBoxLogs2.Name = "richTextBoxLogs2";
			this.richTextBoxLogs2.Size = new System.Drawing.Size(370, 330);
			// 
			// deleteLogButton
			// 
			this.deleteLogButton.Location = new System.Drawing.Point(12, 380);
			this.deleteLogButton.Name = "deleteLogButton";
			this.deleteLogButton.Size = new System.Drawing.Size(120, 25);
			this.deleteLogButton.Text = "Delete logs";
			// 
			// openLogFolderButton
			// 
			this.openLogFolderButton.Location = new System.Drawing.Point(140, 380);
			this.openLogFolderButton.Name = "openLogFolderButton";
			this.openLogFolderButton.Size = new System.Drawing.Size(120, 25);
			this.openLogFolderButton.Text = "Open log folder";
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(784, 417);
			this.Controls.Add(this.logComboBox);
			this.Controls.Add(this.logComboBox2);
			this.Controls.Add(this.richTextBoxLogs);
			this.Controls.Add(this.richTextBoxLogs2);
			this.Controls.Add(this.deleteLogButton);
			this.Controls.Add(this.openLogFolderButton);
			this.Name = "MainForm";
			this.Text = "Security";
			this.ResumeLayout(false);
		}
		
		internal System.Windows.Forms.ComboBox logComboBox;
		internal System.Windows.Forms.ComboBox logComboBox2;
		internal System.Windows.Forms.RichTextBox richTextBoxLogs;
		internal System.Windows.Forms.RichTextBox richTextBoxLogs2;
		internal System.Windows.Forms.Button deleteLogButton;
		internal System.Windows.Forms.Button openLogFolderButton;
	}
}
