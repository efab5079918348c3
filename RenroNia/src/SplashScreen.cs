using System;
using System.Drawing;
using System.Threading;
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

		/// <summary>
		/// Set once the splash has been shown. Mono's GDI+ can't be used from two threads at
		/// once, so Main waits for it before it builds the main window.
		/// </summary>
		public static ManualResetEvent Displayed = new ManualResetEvent(false);

		// The thread that shows the splash.
		private Thread ownThread = Thread.CurrentThread;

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

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			Refresh();
			Displayed.Set();
		}

		/// <summary>
		/// Closes the splash on its own thread; the main window calls this from its thread and
		/// waits for that thread to end, so that it is not aborted while Mono's X11 driver is
		/// still taking the window down.
		/// </summary>
		public new void Close()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(Close));
				ownThread.Join();
			}
			else
				base.Close();
		}
	}
}
