/*
 * Imports the package file named in the text box through ContentMgmt.ImportPackage, which is given
 * the progress bar. While it runs, the importing flag is set, every control is disabled and
 * OnClosing refuses to close. Both are undone in finally, and only after that does a successful
 * import close the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DMSoft;
using GMViewerBL;

namespace RenroNia
{
	/// <summary>
	/// Imports a content package (.cab). On success the dialog closes with DialogResult.OK; an
	/// error is shown and the dialog stays open.
	/// </summary>
	public class ImportPackage : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblPackage;
		private System.Windows.Forms.TextBox textPackage;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.ProgressBar progressImport;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.Button btnClose;

		private SkinCrafter sc;
		// True while an import runs; the dialog may not be closed then.
		private bool importing = false;

		public ImportPackage(SkinCrafter scObject)
		{
			sc = scObject;
			InitializeComponent();
			if (sc != null)
			{
				sc.IncludeWnd(this.Handle.ToInt32(), true);
			}
		}

		private void InitializeComponent()
		{
			this.lblPackage = new System.Windows.Forms.Label();
			this.textPackage = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.progressImport = new System.Windows.Forms.ProgressBar();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblPackage
			//
			this.lblPackage.Location = new System.Drawing.Point(12, 12);
			this.lblPackage.Name = "lblPackage";
			this.lblPackage.Size = new System.Drawing.Size(360, 18);
			this.lblPackage.Text = "Pachetul de importat:";
			//
			// textPackage
			//
			this.textPackage.Location = new System.Drawing.Point(12, 34);
			this.textPackage.Name = "textPackage";
			this.textPackage.Size = new System.Drawing.Size(334, 20);
			this.textPackage.TabIndex = 0;
			this.textPackage.TextChanged += new System.EventHandler(this.textPackage_TextChanged);
			//
			// btnBrowse
			//
			this.btnBrowse.Location = new System.Drawing.Point(352, 32);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(86, 25);
			this.btnBrowse.TabIndex = 1;
			this.btnBrowse.Text = "Răsfoire...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			//
			// progressImport
			//
			this.progressImport.Location = new System.Drawing.Point(12, 68);
			this.progressImport.Name = "progressImport";
			this.progressImport.Size = new System.Drawing.Size(426, 20);
			//
			// btnImport
			//
			this.btnImport.Enabled = false;
			this.btnImport.Location = new System.Drawing.Point(258, 102);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(86, 25);
			this.btnImport.TabIndex = 2;
			this.btnImport.Text = "Importă";
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			//
			// btnClose
			//
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(352, 102);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(86, 25);
			this.btnClose.TabIndex = 3;
			this.btnClose.Text = "Închide";
			//
			// ImportPackage
			//
			this.AcceptButton = this.btnImport;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(450, 139);
			this.Controls.Add(this.lblPackage);
			this.Controls.Add(this.textPackage);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.progressImport);
			this.Controls.Add(this.btnImport);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportPackage";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Import pachet";
			this.ResumeLayout(false);
		}

		private void textPackage_TextChanged(object sender, System.EventArgs e)
		{
			// Import is offered only for a non-blank path; SetControlsEnabled keeps the same rule
			// when re-enabling.
			this.btnImport.Enabled = (this.textPackage.Text.Trim() != "");
		}

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.Filter = "Pachete (*.cab)|*.cab|Toate fişierele (*.*)|*.*";
			fileDialog.CheckFileExists = true;
			if (DialogResult.OK == fileDialog.ShowDialog(this))
			{
				this.textPackage.Text = fileDialog.FileName;
			}
		}

		private void btnImport_Click(object sender, System.EventArgs e)
		{
			string path = this.textPackage.Text.Trim();
			if (path == "")
			{
				return;
			}

			importing = true;
			SetControlsEnabled(false);
			this.Cursor = Cursors.WaitCursor;
			// Reset so that a second attempt after a failure starts the bar from its minimum.
			this.progressImport.Value = this.progressImport.Minimum;
			bool succeeded = false;
			try
			{
				new ContentMgmt().ImportPackage(path, this.progressImport);
				succeeded = true;
			}
			catch (GMException ex)
			{
				// A non-GMException is not caught here; it leaves through the finally, which still
				// clears the flag and re-enables the controls.
				this.Cursor = Cursors.Default;
				frmMain.DisplayError(ex);
			}
			finally
			{
				importing = false;
				this.Cursor = Cursors.Default;
				SetControlsEnabled(true);
			}

			// Closing waits until after finally because, with importing still true, OnClosing
			// would cancel it.
			if (succeeded)
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
		}

		private void SetControlsEnabled(bool enabled)
		{
			this.textPackage.Enabled = enabled;
			this.btnBrowse.Enabled = enabled;
			this.btnImport.Enabled = enabled && (this.textPackage.Text.Trim() != "");
			this.btnClose.Enabled = enabled;
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// The import runs on this thread, but a close can still be asked for while the
			// progress bar repaints.
			if (importing)
			{
				e.Cancel = true;
			}
			base.OnClosing(e);
		}
	}
}
