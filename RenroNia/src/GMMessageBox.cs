/*
 * A message box sized to its text, with one or two buttons whose DialogResult ends the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DMSoft;

namespace RenroNia
{
	/// <summary>
	/// The program's message box. ShowDialog returns the DialogResult of the button pressed:
	/// OK, OK/Anulare or Da/Nu, as chosen by the buttons argument.
	/// </summary>
	public class GMMessageBox : System.Windows.Forms.Form
	{
		// Widest the message may grow before it wraps.
		private const int MaxMessageWidth = 400;
		private const int MinMessageWidth = 200;
		private const int EdgeMargin = 15;
		private const int ButtonWidth = 80;
		private const int ButtonHeight = 25;
		private const int ButtonSpacing = 10;

		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Button btnFirst;
		private System.Windows.Forms.Button btnSecond;

		private SkinCrafter sc;

		public GMMessageBox(string message, string caption, MessageBoxButtons buttons, SkinCrafter scObject)
		{
			sc = scObject;
			InitializeComponent(message == null ? "" : message, caption == null ? "" : caption, buttons);
			if (sc != null)
			{
				sc.IncludeWnd(this.Handle.ToInt32(), true);
			}
		}

		/// <summary>
		/// Width example: text measured 150 wide gives 154, which is raised to MinMessageWidth 200.
		/// Two buttons need 80+10+80 = 170, so the client is max(200,170)+2*15 = 230 wide and the
		/// buttons start at (230-170)/2 = 30.
		/// </summary>
		private void InitializeComponent(string message, string caption, MessageBoxButtons buttons)
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.btnFirst = new System.Windows.Forms.Button();
			this.btnSecond = null;
			this.SuspendLayout();
			//
			// lblMessage: sized to the wrapped text
			//
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Text = message;
			this.lblMessage.UseMnemonic = false;
			Size textSize = TextRenderer.MeasureText(message, this.lblMessage.Font,
				new Size(MaxMessageWidth, 0), TextFormatFlags.WordBreak);
			int textWidth = Math.Max(MinMessageWidth, Math.Min(MaxMessageWidth, textSize.Width + 4));
			int textHeight = Math.Max(20, textSize.Height + 4);
			this.lblMessage.Location = new System.Drawing.Point(EdgeMargin, EdgeMargin);
			this.lblMessage.Size = new System.Drawing.Size(textWidth, textHeight);
			//
			// buttons
			//
			this.btnFirst.Name = "btnFirst";
			this.btnFirst.Size = new System.Drawing.Size(ButtonWidth, ButtonHeight);
			switch (buttons)
			{
				case MessageBoxButtons.OKCancel:
					this.btnFirst.Text = "OK";
					this.btnFirst.DialogResult = System.Windows.Forms.DialogResult.OK;
					this.btnSecond = new System.Windows.Forms.Button();
					this.btnSecond.Text = "Anulare";
					this.btnSecond.DialogResult = System.Windows.Forms.DialogResult.Cancel;
					break;
				case MessageBoxButtons.YesNo:
					this.btnFirst.Text = "Da";
					this.btnFirst.DialogResult = System.Windows.Forms.DialogResult.Yes;
					this.btnSecond = new System.Windows.Forms.Button();
					this.btnSecond.Text = "Nu";
					this.btnSecond.DialogResult = System.Windows.Forms.DialogResult.No;
					break;
				default:
					this.btnFirst.Text = "OK";
					this.btnFirst.DialogResult = System.Windows.Forms.DialogResult.OK;
					break;
			}

			int buttonsWidth = ButtonWidth;
			if (this.btnSecond != null)
			{
				buttonsWidth += ButtonSpacing + ButtonWidth;
			}
			int clientWidth = Math.Max(textWidth, buttonsWidth) + 2 * EdgeMargin;
			int buttonTop = EdgeMargin + textHeight + EdgeMargin;
			int buttonLeft = (clientWidth - buttonsWidth) / 2;
			this.btnFirst.Location = new System.Drawing.Point(buttonLeft, buttonTop);
			this.btnFirst.TabIndex = 0;
			if (this.btnSecond != null)
			{
				this.btnSecond.Name = "btnSecond";
				this.btnSecond.Size = new System.Drawing.Size(ButtonWidth, ButtonHeight);
				this.btnSecond.Location = new System.Drawing.Point(buttonLeft + ButtonWidth + ButtonSpacing, buttonTop);
				this.btnSecond.TabIndex = 1;
			}
			//
			// GMMessageBox
			//
			this.AcceptButton = this.btnFirst;
			// Escape gives the second button's answer (Anulare, Nu), or OK when there is only one.
			this.CancelButton = (this.btnSecond != null) ? this.btnSecond : this.btnFirst;
			this.ClientSize = new System.Drawing.Size(clientWidth, buttonTop + ButtonHeight + EdgeMargin);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.btnFirst);
			if (this.btnSecond != null)
			{
				this.Controls.Add(this.btnSecond);
			}
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GMMessageBox";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = caption;
			this.ResumeLayout(false);
		}
	}
}
