/*
 * Shows the overwrite question as a fixed dialog whose answer is the DialogResult of the pressed
 * button, with Enter pressing Yes and Esc pressing Cancel.
 */
namespace Ralsanex.Selnerix.IO.DataConverter
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Asks whether an output file that exists may be overwritten: Yes overwrites this file, No
	/// skips it, OK (Yes to all) overwrites this and every later file, Cancel stops the conversion.
	/// </summary>
	public class FileAlreadyExists : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Button buttonYes;
		private System.Windows.Forms.Button buttonYesToAll;
		private System.Windows.Forms.Button buttonNo;
		private System.Windows.Forms.Button buttonCancel;

		public FileAlreadyExists(string fileName)
		{
			InitializeComponent();
			// fileName is the only format argument, so the template can use {0} only; a higher
			// index throws FormatException.
			this.labelMessage.Text = String.Format(StringTable.GetString("fileAlreadyExists.Message"), fileName);
		}

		#region Components Initializer
		private void InitializeComponent()
		{
			this.labelMessage = new System.Windows.Forms.Label();
			this.buttonYes = new System.Windows.Forms.Button();
			this.buttonYesToAll = new System.Windows.Forms.Button();
			this.buttonNo = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(12, 12);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(360, 48);
			// 
			// buttonYes
			// 
			this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.buttonYes.Location = new System.Drawing.Point(12, 68);
			this.buttonYes.Name = "buttonYes";
			this.buttonYes.Size = new System.Drawing.Size(84, 24);
			this.buttonYes.TabIndex = 0;
			this.buttonYes.Text = StringTable.GetString("fileAlreadyExists.Yes");
			// 
			// buttonYesToAll
			// 
			this.buttonYesToAll.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonYesToAll.Location = new System.Drawing.Point(104, 68);
			this.buttonYesToAll.Name = "buttonYesToAll";
			this.buttonYesToAll.Size = new System.Drawing.Size(84, 24);
			this.buttonYesToAll.TabIndex = 1;
			this.buttonYesToAll.Text = StringTable.GetString("fileAlreadyExists.YesToAll");
			// 
			// buttonNo
			// 
			this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
			this.buttonNo.Location = new System.Drawing.Point(196, 68);
			this.buttonNo.Name = "buttonNo";
			this.buttonNo.Size = new System.Drawing.Size(84, 24);
			this.buttonNo.TabIndex = 2;
			this.buttonNo.Text = StringTable.GetString("fileAlreadyExists.No");
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(288, 68);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(84, 24);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = StringTable.GetString("fileAlreadyExists.Cancel");
			// 
			// FileAlreadyExists
			// 
			this.AcceptButton = this.buttonYes;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(384, 104);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.buttonYes);
			this.Controls.Add(this.buttonYesToAll);
			this.Controls.Add(this.buttonNo);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FileAlreadyExists";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringTable.GetString("fileAlreadyExists.Text");
			this.ResumeLayout(false);

		}
		#endregion
	}
}
