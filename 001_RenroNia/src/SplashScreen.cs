using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenroNia
{
	/// <summary>
	/// Borderless window shown while the program starts. It runs on its own thread (see
	/// frmMain.StartSplashScreen) and is closed from the main thread once the main window has
	/// loaded.
	/// </summary>
	public class SplashScreen : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panelFrame;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblLoading;

		// Guards the flags below, which the splash's thread and the main thread both touch.
		private object closeLock = new object();
		// True once the form has loaded on its own thread.
		private bool loaded = false;
		// Set when Close arrives before the form has loaded; OnLoad then closes it.
		private bool closeRequested = false;
		// Set once the form has closed; later Close calls do nothing.
		private bool closed = false;

		public SplashScreen()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.panelFrame = new System.Windows.Forms.Panel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblLoading = new System.Windows.Forms.Label();
			this.panelFrame.SuspendLayout();
			this.SuspendLayout();
			//
			// lblTitle
			//
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
			this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(253, 103, 0);
			this.lblTitle.Location = new System.Drawing.Point(10, 30);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(338, 50);
			this.lblTitle.Text = "RenroNia";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// lblLoading
			//
			this.lblLoading.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lblLoading.Location = new System.Drawing.Point(10, 95);
			this.lblLoading.Name = "lblLoading";
			this.lblLoading.Size = new System.Drawing.Size(338, 25);
			this.lblLoading.Text = "Se încarcă...";
			this.lblLoading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			// panelFrame
			//
			this.panelFrame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFrame.Controls.Add(this.lblTitle);
			this.panelFrame.Controls.Add(this.lblLoading);
			this.panelFrame.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFrame.Name = "panelFrame";
			//
			// SplashScreen
			//
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(360, 160);
			this.Controls.Add(this.panelFrame);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashScreen";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "RenroNia";
			this.TopMost = true;
			this.panelFrame.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			bool closeNow;
			lock (closeLock)
			{
				loaded = true;
				closeNow = closeRequested;
			}
			if (closeNow)
			{
				// The close is posted so it runs once the dialog's message loop is going.
				BeginInvoke(new MethodInvoker(CloseOnOwnThread));
			}
		}

		protected override void OnClosed(EventArgs e)
		{
			lock (closeLock)
			{
				closed = true;
			}
			base.OnClosed(e);
		}

		/// <summary>
		/// Closes the splash; the main window calls this from its own thread. A close that comes
		/// before the splash's thread has shown the form is remembered and carried out as soon as
		/// the form loads: closing the form before then would dispose it, and the ShowDialog that
		/// follows on the splash's thread would throw.
		/// </summary>
		public new void Close()
		{
			lock (closeLock)
			{
				if (closed)
				{
					return;
				}
				if (!loaded)
				{
					closeRequested = true;
					return;
				}
			}

			// Mono carries a close from another thread over to the form's own thread itself, so
			// no Invoke is needed here.
			if (!IsDisposed)
			{
				base.Close();
			}
		}

		private void CloseOnOwnThread()
		{
			if (!IsDisposed)
			{
				base.Close();
			}
		}
	}
}
