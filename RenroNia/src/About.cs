/*
 * A fixed read-only dialog whose body is a string read by key from the GMViewer.Messages resources
 * of this assembly; the protected constructor lets a subclass choose another key and title.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DMSoft;

namespace RenroNia
{
	/// <summary>
	/// Shows what the program is: the text of the key About.Text in the program's GMViewer.Messages
	/// resource. Authors shows another key the same way.
	/// </summary>
	public class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textContent;
		private System.Windows.Forms.Button btnOK;

		private SkinCrafter sc;

		public About(SkinCrafter scObject) : this(scObject, "About.Text", "Despre RenroNia")
		{
		}

		protected About(SkinCrafter scObject, string textKey, string title)
		{
			sc = scObject;
			InitializeComponent();
			this.Text = title;
			this.textContent.Text = ReadText(textKey);
			if (sc != null)
			{
				sc.IncludeWnd(this.Handle.ToInt32(), true);
			}
		}

		private void InitializeComponent()
		{
			this.textContent = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// textContent
			//
			this.textContent.BackColor = System.Drawing.SystemColors.Window;
			this.textContent.Location = new System.Drawing.Point(12, 12);
			this.textContent.Multiline = true;
			this.textContent.Name = "textContent";
			this.textContent.ReadOnly = true;
			this.textContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textContent.Size = new System.Drawing.Size(416, 240);
			this.textContent.TabIndex = 1;
			this.textContent.TabStop = false;
			//
			// btnOK
			//
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(180, 264);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "OK";
			//
			// About
			//
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(440, 301);
			this.Controls.Add(this.textContent);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Reads the text from the program's messages.
		/// </summary>
		private string ReadText(string textKey)
		{
			// Line ends are made uniform in two steps so that a CR LF already present is not
			// doubled: "a\r\nb\nc" becomes "a\nb\nc", then "a\r\nb\r\nc".
			string text = new ResourceManager("GMViewer.Messages", Assembly.GetExecutingAssembly()).GetString(textKey);
			// A multiline TextBox breaks lines only at CR LF.
			return text.Replace("\r\n", "\n").Replace("\n", "\r\n");
		}
	}
}
