#region Using Directives

using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Resources;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.IsolatedStorage;
using System.Windows.Forms;

using GMViewerBL;

#endregion

namespace RenroNia
{
	/// <summary>
	/// Form Principal
	/// </summary>
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must run last, since it adds the top-level controls, then resumes layout and ends grid
		/// initialization.
		/// </summary>
		private void InitializeMenuPanelAndForm()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.pictureBox_MenuLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox_MenuLeft.ImeMode")));
			this.pictureBox_MenuLeft.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox_MenuLeft.Location")));
			this.pictureBox_MenuLeft.Name = "pictureBox_MenuLeft";
			this.pictureBox_MenuLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox_MenuLeft.RightToLeft")));
			this.pictureBox_MenuLeft.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox_MenuLeft.Size")));
			this.pictureBox_MenuLeft.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox_MenuLeft.SizeMode")));
			this.pictureBox_MenuLeft.TabIndex = ((int)(resources.GetObject("pictureBox_MenuLeft.TabIndex")));
			this.pictureBox_MenuLeft.TabStop = false;
			this.pictureBox_MenuLeft.Text = resources.GetString("pictureBox_MenuLeft.Text");
			this.toolTipSearch.SetToolTip(this.pictureBox_MenuLeft, resources.GetString("pictureBox_MenuLeft.ToolTip"));
			this.pictureBox_MenuLeft.Visible = ((bool)(resources.GetObject("pictureBox_MenuLeft.Visible")));
			this.pictureBox_MenuCenter.AccessibleDescription = resources.GetString("pictureBox_MenuCenter.AccessibleDescription");
			this.pictureBox_MenuCenter.AccessibleName = resources.GetString("pictureBox_MenuCenter.AccessibleName");
			this.pictureBox_MenuCenter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox_MenuCenter.Anchor")));
			this.pictureBox_MenuCenter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_MenuCenter.BackgroundImage")));
			this.pictureBox_MenuCenter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox_MenuCenter.Dock")));
			this.pictureBox_MenuCenter.Enabled = ((bool)(resources.GetObject("pictureBox_MenuCenter.Enabled")));
			this.pictureBox_MenuCenter.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox_MenuCenter.Font")));
			this.pictureBox_MenuCenter.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_MenuCenter.Image")));
			this.pictureBox_MenuCenter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox_MenuCenter.ImeMode")));
			this.pictureBox_MenuCenter.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox_MenuCenter.Location")));
			this.pictureBox_MenuCenter.Name = "pictureBox_MenuCenter";
			this.pictureBox_MenuCenter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox_MenuCenter.RightToLeft")));
			this.pictureBox_MenuCenter.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox_MenuCenter.Size")));
			this.pictureBox_MenuCenter.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox_MenuCenter.SizeMode")));
			this.pictureBox_MenuCenter.TabIndex = ((int)(resources.GetObject("pictureBox_MenuCenter.TabIndex")));
			this.pictureBox_MenuCenter.TabStop = false;
			this.pictureBox_MenuCenter.Text = resources.GetString("pictureBox_MenuCenter.Text");
			this.toolTipSearch.SetToolTip(this.pictureBox_MenuCenter, resources.GetString("pictureBox_MenuCenter.ToolTip"));
			this.pictureBox_MenuCenter.Visible = ((bool)(resources.GetObject("pictureBox_MenuCenter.Visible")));
			this.btnApplication.AccessibleDescription = resources.GetString("btnApplication.AccessibleDescription");
			this.btnApplication.AccessibleName = resources.GetString("btnApplication.AccessibleName");
			this.btnApplication.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnApplication.Anchor")));
			this.btnApplication.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnApplication.BackgroundImage")));
			this.btnApplication.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnApplication.Dock")));
			this.btnApplication.Enabled = ((bool)(resources.GetObject("btnApplication.Enabled")));
			this.btnApplication.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnApplication.FlatStyle")));
			this.btnApplication.Font = ((System.Drawing.Font)(resources.GetObject("btnApplication.Font")));
			this.btnApplication.Image = ((System.Drawing.Image)(resources.GetObject("btnApplication.Image")));
			this.btnApplication.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnApplication.ImageAlign")));
			this.btnApplication.ImageIndex = ((int)(resources.GetObject("btnApplication.ImageIndex")));
			this.btnApplication.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnApplication.ImeMode")));
			this.btnApplication.Location = ((System.Drawing.Point)(resources.GetObject("btnApplication.Location")));
			this.btnApplication.Name = "btnApplication";
			this.btnApplication.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnApplication.RightToLeft")));
			this.btnApplication.Size = ((System.Drawing.Size)(resources.GetObject("btnApplication.Size")));
			this.btnApplication.TabIndex = ((int)(resources.GetObject("btnApplication.TabIndex")));
			this.btnApplication.Text = resources.GetString("btnApplication.Text");
			this.btnApplication.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnApplication.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnApplication, resources.GetString("btnApplication.ToolTip"));
			this.btnApplication.Visible = ((bool)(resources.GetObject("btnApplication.Visible")));
			this.btnApplication.Click += new System.EventHandler(this.btnApplication_Click);
			this.btnHelp.AccessibleDescription = resources.GetString("btnHelp.AccessibleDescription");
			this.btnHelp.AccessibleName = resources.GetString("btnHelp.AccessibleName");
			this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnHelp.Anchor")));
			this.btnHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHelp.BackgroundImage")));
			this.btnHelp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnHelp.Dock")));
			this.btnHelp.Enabled = ((bool)(resources.GetObject("btnHelp.Enabled")));
			this.btnHelp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnHelp.FlatStyle")));
			this.btnHelp.Font = ((System.Drawing.Font)(resources.GetObject("btnHelp.Font")));
			this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
			this.btnHelp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnHelp.ImageAlign")));
			this.btnHelp.ImageIndex = ((int)(resources.GetObject("btnHelp.ImageIndex")));
			this.btnHelp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnHelp.ImeMode")));
			this.btnHelp.Location = ((System.Drawing.Point)(resources.GetObject("btnHelp.Location")));
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnHelp.RightToLeft")));
			this.btnHelp.Size = ((System.Drawing.Size)(resources.GetObject("btnHelp.Size")));
			this.btnHelp.TabIndex = ((int)(resources.GetObject("btnHelp.TabIndex")));
			this.btnHelp.Text = resources.GetString("btnHelp.Text");
			this.btnHelp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnHelp.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnHelp, resources.GetString("btnHelp.ToolTip"));
			this.btnHelp.Visible = ((bool)(resources.GetObject("btnHelp.Visible")));
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			this.btnAuthors.AccessibleDescription = resources.GetString("btnAuthors.AccessibleDescription");
			this.btnAuthors.AccessibleName = resources.GetString("btnAuthors.AccessibleName");
			this.btnAuthors.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAuthors.Anchor")));
			this.btnAuthors.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAuthors.BackgroundImage")));
			this.btnAuthors.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAuthors.Dock")));
			this.btnAuthors.Enabled = ((bool)(resources.GetObject("btnAuthors.Enabled")));
			this.btnAuthors.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAuthors.FlatStyle")));
			this.btnAuthors.Font = ((System.Drawing.Font)(resources.GetObject("btnAuthors.Font")));
			this.btnAuthors.Image = ((System.Drawing.Image)(resources.GetObject("btnAuthors.Image")));
			this.btnAuthors.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAuthors.ImageAlign")));
			this.btnAuthors.ImageIndex = ((int)(resources.GetObject("btnAuthors.ImageIndex")));
			this.btnAuthors.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAuthors.ImeMode")));
			this.btnAuthors.Location = ((System.Drawing.Point)(resources.GetObject("btnAuthors.Location")));
			this.btnAuthors.Name = "btnAuthors";
			this.btnAuthors.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAuthors.RightToLeft")));
			this.btnAuthors.Size = ((System.Drawing.Size)(resources.GetObject("btnAuthors.Size")));
			this.btnAuthors.TabIndex = ((int)(resources.GetObject("btnAuthors.TabIndex")));
			this.btnAuthors.Text = resources.GetString("btnAuthors.Text");
			this.btnAuthors.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAuthors.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnAuthors, resources.GetString("btnAuthors.ToolTip"));
			this.btnAuthors.Visible = ((bool)(resources.GetObject("btnAuthors.Visible")));
			this.btnAuthors.Click += new System.EventHandler(this.btnAuthors_Click);
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.btnAuthors);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnApplication);
			this.Controls.Add(this.panelContent);
			this.Controls.Add(this.panelMenu);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frmMain";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTipSearch.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.panelContent.ResumeLayout(false);
			this.panelResults.ResumeLayout(false);
			this.panelGridResults.ResumeLayout(false);
			this.panelGMGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridResults)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.resultsData)).EndInit();
			this.panelResultsHeader.ResumeLayout(false);
			this.panelResultsPages.ResumeLayout(false);
			this.panelNavigation.ResumeLayout(false);
			this.tabctrlNavigation.ResumeLayout(false);
			this.tabCronology.ResumeLayout(false);
			this.tabCategories.ResumeLayout(false);
			this.tabSearch.ResumeLayout(false);
			this.tabCollections.ResumeLayout(false);
			this.groupCollections.ResumeLayout(false);
			this.panelMenu.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
