using System;
using System.Text;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using GMViewerBL;

namespace RenroNia
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		#region " Code generat de Designerul Windows Form "

		/// <summary>
		/// Values load from frmMain resources, so every key must exist with the cast type.
		/// </summary>
		private void InitializeNavigationTabs() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.tabctrlNavigation.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabctrlNavigation.Alignment")));
			this.tabctrlNavigation.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabctrlNavigation.Anchor")));
			this.tabctrlNavigation.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabctrlNavigation.Appearance")));
			this.tabctrlNavigation.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabctrlNavigation.BackgroundImage")));
			this.tabctrlNavigation.Controls.Add(this.tabCronology);
			this.tabctrlNavigation.Controls.Add(this.tabCategories);
			this.tabctrlNavigation.Controls.Add(this.tabSearch);
			this.tabctrlNavigation.Controls.Add(this.tabCollections);
			this.tabctrlNavigation.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabctrlNavigation.Dock")));
			this.tabctrlNavigation.Enabled = ((bool)(resources.GetObject("tabctrlNavigation.Enabled")));
			this.tabctrlNavigation.Font = ((System.Drawing.Font)(resources.GetObject("tabctrlNavigation.Font")));
			this.tabctrlNavigation.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabctrlNavigation.ImeMode")));
			this.tabctrlNavigation.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabctrlNavigation.ItemSize")));
			this.tabctrlNavigation.Location = ((System.Drawing.Point)(resources.GetObject("tabctrlNavigation.Location")));
			this.tabctrlNavigation.Name = "tabctrlNavigation";
			this.tabctrlNavigation.Padding = ((System.Drawing.Point)(resources.GetObject("tabctrlNavigation.Padding")));
			this.tabctrlNavigation.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabctrlNavigation.RightToLeft")));
			this.tabctrlNavigation.SelectedIndex = 0;
			this.tabctrlNavigation.ShowToolTips = ((bool)(resources.GetObject("tabctrlNavigation.ShowToolTips")));
			this.tabctrlNavigation.Size = ((System.Drawing.Size)(resources.GetObject("tabctrlNavigation.Size")));
			this.tabctrlNavigation.TabIndex = ((int)(resources.GetObject("tabctrlNavigation.TabIndex")));
			this.tabctrlNavigation.Text = resources.GetString("tabctrlNavigation.Text");
			this.toolTipSearch.SetToolTip(this.tabctrlNavigation, resources.GetString("tabctrlNavigation.ToolTip"));
			this.tabctrlNavigation.Visible = ((bool)(resources.GetObject("tabctrlNavigation.Visible")));
			this.tabctrlNavigation.SelectedIndexChanged += new System.EventHandler(this.tabctrlNavigation_SelectedIndexChanged);
			// 
			// tabCronology
			// 
			this.tabCronology.AccessibleDescription = resources.GetString("tabCronology.AccessibleDescription");
			this.tabCronology.AccessibleName = resources.GetString("tabCronology.AccessibleName");
			this.tabCronology.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabCronology.Anchor")));
			this.tabCronology.AutoScroll = ((bool)(resources.GetObject("tabCronology.AutoScroll")));
			this.tabCronology.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabCronology.AutoScrollMargin")));
			this.tabCronology.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabCronology.AutoScrollMinSize")));
			this.tabCronology.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(237)), ((System.Byte)(204)));
			this.tabCronology.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabCronology.BackgroundImage")));
			this.tabCronology.Controls.Add(this.btnCronologyColapseAll);
			this.tabCronology.Controls.Add(this.treeCronology);
			this.tabCronology.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabCronology.Dock")));
			this.tabCronology.Enabled = ((bool)(resources.GetObject("tabCronology.Enabled")));
			this.tabCronology.Font = ((System.Drawing.Font)(resources.GetObject("tabCronology.Font")));
			this.tabCronology.ImageIndex = ((int)(resources.GetObject("tabCronology.ImageIndex")));
			this.tabCronology.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabCronology.ImeMode")));
			this.tabCronology.Location = ((System.Drawing.Point)(resources.GetObject("tabCronology.Location")));
			this.tabCronology.Name = "tabCronology";
			this.tabCronology.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabCronology.RightToLeft")));
			this.tabCronology.Size = ((System.Drawing.Size)(resources.GetObject("tabCronology.Size")));
			this.tabCronology.TabIndex = ((int)(resources.GetObject("tabCronology.TabIndex")));
			this.tabCronology.Text = resources.GetString("tabCronology.Text");
			this.toolTipSearch.SetToolTip(this.tabCronology, resources.GetString("tabCronology.ToolTip"));
			this.tabCronology.ToolTipText = resources.GetString("tabCronology.ToolTipText");
			this.tabCronology.Visible = ((bool)(resources.GetObject("tabCronology.Visible")));
			// 
			// btnCronologyColapseAll
			// 
			this.btnCronologyColapseAll.AccessibleDescription = resources.GetString("btnCronologyColapseAll.AccessibleDescription");
			this.btnCronologyColapseAll.AccessibleName = resources.GetString("btnCronologyColapseAll.AccessibleName");
			this.btnCronologyColapseAll.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnCronologyColapseAll.Anchor")));
			this.btnCronologyColapseAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCronologyColapseAll.BackgroundImage")));
			this.btnCronologyColapseAll.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnCronologyColapseAll.Dock")));
			this.btnCronologyColapseAll.Enabled = ((bool)(resources.GetObject("btnCronologyColapseAll.Enabled")));
			this.btnCronologyColapseAll.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnCronologyColapseAll.FlatStyle")));
			this.btnCronologyColapseAll.Font = ((System.Drawing.Font)(resources.GetObject("btnCronologyColapseAll.Font")));
			this.btnCronologyColapseAll.Image = ((System.Drawing.Image)(resources.GetObject("btnCronologyColapseAll.Image")));
			this.btnCronologyColapseAll.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCronologyColapseAll.ImageAlign")));
			this.btnCronologyColapseAll.ImageIndex = ((int)(resources.GetObject("btnCronologyColapseAll.ImageIndex")));
			this.btnCronologyColapseAll.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnCronologyColapseAll.ImeMode")));
			this.btnCronologyColapseAll.Location = ((System.Drawing.Point)(resources.GetObject("btnCronologyColapseAll.Location")));
			this.btnCronologyColapseAll.Name = "btnCronologyColapseAll";
			this.btnCronologyColapseAll.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnCronologyColapseAll.RightToLeft")));
			this.btnCronologyColapseAll.Size = ((System.Drawing.Size)(resources.GetObject("btnCronologyColapseAll.Size")));
			this.btnCronologyColapseAll.TabIndex = ((int)(resources.GetObject("btnCronologyColapseAll.TabIndex")));
			this.btnCronologyColapseAll.Text = resources.GetString("btnCronologyColapseAll.Text");
			this.btnCronologyColapseAll.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCronologyColapseAll.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnCronologyColapseAll, resources.GetString("btnCronologyColapseAll.ToolTip"));
			this.btnCronologyColapseAll.Visible = ((bool)(resources.GetObject("btnCronologyColapseAll.Visible")));
			this.btnCronologyColapseAll.Click += new System.EventHandler(this.btnCronologyColapseAll_Click);
			// 
			// treeCronology
			// 
			this.treeCronology.AccessibleDescription = resources.GetString("treeCronology.AccessibleDescription");
			this.treeCronology.AccessibleName = resources.GetString("treeCronology.AccessibleName");
			this.treeCronology.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("treeCronology.Anchor")));
			this.treeCronology.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(237)), ((System.Byte)(204)));
			this.treeCronology.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("treeCronology.BackgroundImage")));
			this.treeCronology.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeCronology.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("treeCronology.Dock")));
			this.treeCronology.Enabled = ((bool)(resources.GetObject("treeCronology.Enabled")));
			this.treeCronology.Font = ((System.Drawing.Font)(resources.GetObject("treeCronology.Font")));
			this.treeCronology.ForeColor = System.Drawing.Color.Black;
			this.treeCronology.HideSelection = false;
			this.treeCronology.ImageIndex = ((int)(resources.GetObject("treeCronology.ImageIndex")));
			this.treeCronology.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("treeCronology.ImeMode")));
			this.treeCronology.Indent = ((int)(resources.GetObject("treeCronology.Indent")));
			this.treeCronology.ItemHeight = ((int)(resources.GetObject("treeCronology.ItemHeight")));
			this.treeCronology.Location = ((System.Drawing.Point)(resources.GetObject("treeCronology.Location")));
			this.treeCronology.Name = "treeCronology";
			this.treeCronology.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("treeCronology.RightToLeft")));
			this.treeCronology.SelectedImageIndex = ((int)(resources.GetObject("treeCronology.SelectedImageIndex")));
			this.treeCronology.Size = ((System.Drawing.Size)(resources.GetObject("treeCronology.Size")));
			this.treeCronology.TabIndex = ((int)(resources.GetObject("treeCronology.TabIndex")));
			this.treeCronology.Text = resources.GetString("treeCronology.Text");
			this.toolTipSearch.SetToolTip(this.treeCronology, resources.GetString("treeCronology.ToolTip"));
			this.treeCronology.Visible = ((bool)(resources.GetObject("treeCronology.Visible")));
			this.treeCronology.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeCronology_AfterExpand);
			this.treeCronology.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeCronology_AfterCollapse);
			this.treeCronology.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeCronology_AfterSelect);
			this.treeCronology.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeCronology_BeforeExpand);
			// 
			// tabCategories
			// 
			this.tabCategories.AccessibleDescription = resources.GetString("tabCategories.AccessibleDescription");
			this.tabCategories.AccessibleName = resources.GetString("tabCategories.AccessibleName");
			this.tabCategories.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabCategories.Anchor")));
			this.tabCategories.AutoScroll = ((bool)(resources.GetObject("tabCategories.AutoScroll")));
			this.tabCategories.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabCategories.AutoScrollMargin")));
			this.tabCategories.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabCategories.AutoScrollMinSize")));
			this.tabCategories.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(237)), ((System.Byte)(204)));
			this.tabCategories.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabCategories.BackgroundImage")));
			this.tabCategories.Controls.Add(this.btnCategoryColapseAll);
			this.tabCategories.Controls.Add(this.treeCategory);
			this.tabCategories.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabCategories.Dock")));
			this.tabCategories.Enabled = ((bool)(resources.GetObject("tabCategories.Enabled")));
			this.tabCategories.Font = ((System.Drawing.Font)(resources.GetObject("tabCategories.Font")));
			this.tabCategories.ImageIndex = ((int)(resources.GetObject("tabCategories.ImageIndex")));
			this.tabCategories.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabCategories.ImeMode")));
			this.tabCategories.Location = ((System.Drawing.Point)(resources.GetObject("tabCategories.Location")));
			this.tabCategories.Name = "tabCategories";
			this.tabCategories.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabCategories.RightToLeft")));
			this.tabCategories.Size = ((System.Drawing.Size)(resources.GetObject("tabCategories.Size")));
			this.tabCategories.TabIndex = ((int)(resources.GetObject("tabCategories.TabIndex")));
			this.tabCategories.Text = resources.GetString("tabCategories.Text");
			this.toolTipSearch.SetToolTip(this.tabCategories, resources.GetString("tabCategories.ToolTip"));
			this.tabCategories.ToolTipText = resources.GetString("tabCategories.ToolTipText");
			this.tabCategories.Visible = ((bool)(resources.GetObject("tabCategories.Visible")));
			// 
			// btnCategoryColapseAll
			// 
			this.btnCategoryColapseAll.AccessibleDescription = resources.GetString("btnCategoryColapseAll.AccessibleDescription");
			this.btnCategoryColapseAll.AccessibleName = resources.GetString("btnCategoryColapseAll.AccessibleName");
			this.btnCategoryColapseAll.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnCategoryColapseAll.Anchor")));
			this.btnCategoryColapseAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCategoryColapseAll.BackgroundImage")));
			this.btnCategoryColapseAll.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnCategoryColapseAll.Dock")));
			this.btnCategoryColapseAll.Enabled = ((bool)(resources.GetObject("btnCategoryColapseAll.Enabled")));
			this.btnCategoryColapseAll.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnCategoryColapseAll.FlatStyle")));
			this.btnCategoryColapseAll.Font = ((System.Drawing.Font)(resources.GetObject("btnCategoryColapseAll.Font")));
			this.btnCategoryColapseAll.Image = ((System.Drawing.Image)(resources.GetObject("btnCategoryColapseAll.Image")));
			this.btnCategoryColapseAll.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCategoryColapseAll.ImageAlign")));
			this.btnCategoryColapseAll.ImageIndex = ((int)(resources.GetObject("btnCategoryColapseAll.ImageIndex")));
			this.btnCategoryColapseAll.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnCategoryColapseAll.ImeMode")));
			this.btnCategoryColapseAll.Location = ((System.Drawing.Point)(resources.GetObject("btnCategoryColapseAll.Location")));
			this.btnCategoryColapseAll.Name = "btnCategoryColapseAll";
			this.btnCategoryColapseAll.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnCategoryColapseAll.RightToLeft")));
			this.btnCategoryColapseAll.Size = ((System.Drawing.Size)(resources.GetObject("btnCategoryColapseAll.Size")));
			this.btnCategoryColapseAll.TabIndex = ((int)(resources.GetObject("btnCategoryColapseAll.TabIndex")));
			this.btnCategoryColapseAll.Text = resources.GetString("btnCategoryColapseAll.Text");
			this.btnCategoryColapseAll.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCategoryColapseAll.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnCategoryColapseAll, resources.GetString("btnCategoryColapseAll.ToolTip"));
			this.btnCategoryColapseAll.Visible = ((bool)(resources.GetObject("btnCategoryColapseAll.Visible")));
			this.btnCategoryColapseAll.Click += new System.EventHandler(this.btnCategoryColapseAll_Click);
			// 
			// treeCategory
			// 
			this.treeCategory.AccessibleDescription = resources.GetString("treeCategory.AccessibleDescription");
			this.treeCategory.AccessibleName = resources.GetString("treeCategory.AccessibleName");
			this.treeCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("treeCategory.Anchor")));
			this.treeCategory.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(237)), ((System.Byte)(204)));
			this.treeCategory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("treeCategory.BackgroundImage")));
			this.treeCategory.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeCategory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("treeCategory.Dock")));
			this.treeCategory.Enabled = ((bool)(resources.GetObject("treeCategory.Enabled")));
			this.treeCategory.Font = ((System.Drawing.Font)(resources.GetObject("treeCategory.Font")));
			this.treeCategory.ForeColor = System.Drawing.Color.Black;
			this.treeCategory.HideSelection = false;
			this.treeCategory.ImageIndex = ((int)(resources.GetObject("treeCategory.ImageIndex")));
			this.treeCategory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("treeCategory.ImeMode")));
			this.treeCategory.Indent = ((int)(resources.GetObject("treeCategory.Indent")));
			this.treeCategory.ItemHeight = ((int)(resources.GetObject("treeCategory.ItemHeight")));
			this.treeCategory.Location = ((System.Drawing.Point)(resources.GetObject("treeCategory.Location")));
			this.treeCategory.Name = "treeCategory";
			this.treeCategory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("treeCategory.RightToLeft")));
			this.treeCategory.SelectedImageIndex = ((int)(resources.GetObject("treeCategory.SelectedImageIndex")));
			this.treeCategory.Size = ((System.Drawing.Size)(resources.GetObject("treeCategory.Size")));
			this.treeCategory.TabIndex = ((int)(resources.GetObject("treeCategory.TabIndex")));
			this.treeCategory.Text = resources.GetString("treeCategory.Text");
			this.toolTipSearch.SetToolTip(this.treeCategory, resources.GetString("treeCategory.ToolTip"));
			this.treeCategory.Visible = ((bool)(resources.GetObject("treeCategory.Visible")));
			this.treeCategory.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeCategory_AfterExpand);
			this.treeCategory.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeCategory_AfterCollapse);
			this.treeCategory.Layout += new System.Windows.Forms.LayoutEventHandler(this.treeCategory_Layout);
			this.treeCategory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeCategory_AfterSelect);
			// 
			// tabSearch
			// 
			this.tabSearch.AccessibleDescription = resources.GetString("tabSearch.AccessibleDescription");
			this.tabSearch.AccessibleName = resources.GetString("tabSearch.AccessibleName");
			this.tabSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabSearch.Anchor")));
			this.tabSearch.AutoScroll = ((bool)(resources.GetObject("tabSearch.AutoScroll")));
			this.tabSearch.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabSearch.AutoScrollMargin")));
			this.tabSearch.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabSearch.AutoScrollMinSize")));
			this.tabSearch.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(237)), ((System.Byte)(204)));
			this.tabSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabSearch.BackgroundImage")));
			this.tabSearch.Controls.Add(this.textAuthors);
			this.tabSearch.Controls.Add(this.textTitle);
			this.tabSearch.Controls.Add(this.btnDiacAuthorsu0163);
			this.tabSearch.Controls.Add(this.btnDiacAuthorsu015F);
			this.tabSearch.Controls.Add(this.btnDiacAuthorsu00E2);
			this.tabSearch.Controls.Add(this.btnDiacAuthorsu00EE);
			this.tabSearch.Controls.Add(this.btnDiacAuthorsu0103);
			this.tabSearch.Controls.Add(this.btnDiacTitleu0163);
			this.tabSearch.Controls.Add(this.btnDiacTitleu015F);
			this.tabSearch.Controls.Add(this.btnDiacTitleu00E2);
			this.tabSearch.Controls.Add(this.btnDiacTitleu00EE);
			this.tabSearch.Controls.Add(this.btnDiacTitleu0103);
			this.tabSearch.Controls.Add(this.lblDiacsAuthors);
			this.tabSearch.Controls.Add(this.lblDiacsTitle);
			this.tabSearch.Controls.Add(this.lblSelectCategory);
			this.tabSearch.Controls.Add(this.btnResetSearch);
			this.tabSearch.Controls.Add(this.btnSearch);
			this.tabSearch.Controls.Add(this.ddlHasSolution);
			this.tabSearch.Controls.Add(this.lblHasSolution);
			this.tabSearch.Controls.Add(this.btnSelectCategory);
			this.tabSearch.Controls.Add(this.textCategory);
			this.tabSearch.Controls.Add(this.lblCategory);
			this.tabSearch.Controls.Add(this.ddlTargetGrade);
			this.tabSearch.Controls.Add(this.lblTargetGrade);
			this.tabSearch.Controls.Add(this.lblAuthors);
			this.tabSearch.Controls.Add(this.lblTitle);
			this.tabSearch.Controls.Add(this.textFinishYear);
			this.tabSearch.Controls.Add(this.textStartYear);
			this.tabSearch.Controls.Add(this.lblFinishYear);
			this.tabSearch.Controls.Add(this.lblStartYear);
			this.tabSearch.Controls.Add(this.ddlLanguage);
			this.tabSearch.Controls.Add(this.lblLanguage);
			this.tabSearch.Controls.Add(this.ddlSubType);
			this.tabSearch.Controls.Add(this.lblSubType);
			this.tabSearch.Controls.Add(this.ddlType);
			this.tabSearch.Controls.Add(this.lblType);
			this.tabSearch.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabSearch.Dock")));
			this.tabSearch.Enabled = ((bool)(resources.GetObject("tabSearch.Enabled")));
			this.tabSearch.Font = ((System.Drawing.Font)(resources.GetObject("tabSearch.Font")));
			this.tabSearch.ImageIndex = ((int)(resources.GetObject("tabSearch.ImageIndex")));
			this.tabSearch.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabSearch.ImeMode")));
			this.tabSearch.Location = ((System.Drawing.Point)(resources.GetObject("tabSearch.Location")));
			this.tabSearch.Name = "tabSearch";
			this.tabSearch.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabSearch.RightToLeft")));
			this.tabSearch.Size = ((System.Drawing.Size)(resources.GetObject("tabSearch.Size")));
			this.tabSearch.TabIndex = ((int)(resources.GetObject("tabSearch.TabIndex")));
			this.tabSearch.Text = resources.GetString("tabSearch.Text");
			this.toolTipSearch.SetToolTip(this.tabSearch, resources.GetString("tabSearch.ToolTip"));
			this.tabSearch.ToolTipText = resources.GetString("tabSearch.ToolTipText");
			this.tabSearch.Visible = ((bool)(resources.GetObject("tabSearch.Visible")));
			// 
			// textAuthors
			// 
			this.textAuthors.AccessibleDescription = resources.GetString("textAuthors.AccessibleDescription");
			this.textAuthors.AccessibleName = resources.GetString("textAuthors.AccessibleName");
			this.textAuthors.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textAuthors.Anchor")));
			this.textAuthors.AutoSize = ((bool)(resources.GetObject("textAuthors.AutoSize")));
			this.textAuthors.BackColor = System.Drawing.Color.White;
			this.textAuthors.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textAuthors.BackgroundImage")));
			this.textAuthors.BulletIndent = ((int)(resources.GetObject("textAuthors.BulletIndent")));
			this.textAuthors.DetectUrls = false;
			this.textAuthors.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textAuthors.Dock")));
			this.textAuthors.Enabled = ((bool)(resources.GetObject("textAuthors.Enabled")));
			this.textAuthors.Font = ((System.Drawing.Font)(resources.GetObject("textAuthors.Font")));
			this.textAuthors.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textAuthors.ImeMode")));
			this.textAuthors.Location = ((System.Drawing.Point)(resources.GetObject("textAuthors.Location")));
			this.textAuthors.MaxLength = ((int)(resources.GetObject("textAuthors.MaxLength")));
			this.textAuthors.Multiline = ((bool)(resources.GetObject("textAuthors.Multiline")));
			this.textAuthors.Name = "textAuthors";
			this.textAuthors.RightMargin = ((int)(resources.GetObject("textAuthors.RightMargin")));
			this.textAuthors.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textAuthors.RightToLeft")));
			this.textAuthors.ScrollBars = ((System.Windows.Forms.RichTextBoxScrollBars)(resources.GetObject("textAuthors.ScrollBars")));
			this.textAuthors.Size = ((System.Drawing.Size)(resources.GetObject("textAuthors.Size")));
			this.textAuthors.TabIndex = ((int)(resources.GetObject("textAuthors.TabIndex")));
			this.textAuthors.Text = resources.GetString("textAuthors.Text");
			this.toolTipSearch.SetToolTip(this.textAuthors, resources.GetString("textAuthors.ToolTip"));
			this.textAuthors.Visible = ((bool)(resources.GetObject("textAuthors.Visible")));
			this.textAuthors.WordWrap = ((bool)(resources.GetObject("textAuthors.WordWrap")));
			this.textAuthors.ZoomFactor = ((float)(resources.GetObject("textAuthors.ZoomFactor")));
			this.textAuthors.TextChanged += new System.EventHandler(this.textAuthors_TextChanged);
			// 
			// textTitle
			// 
			this.textTitle.AccessibleDescription = resources.GetString("textTitle.AccessibleDescription");
			this.textTitle.AccessibleName = resources.GetString("textTitle.AccessibleName");
			this.textTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textTitle.Anchor")));
			this.textTitle.AutoSize = ((bool)(resources.GetObject("textTitle.AutoSize")));
			this.textTitle.BackColor = System.Drawing.Color.White;
			this.textTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textTitle.BackgroundImage")));
			this.textTitle.BulletIndent = ((int)(resources.GetObject("textTitle.BulletIndent")));
			this.textTitle.DetectUrls = false;
			this.textTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textTitle.Dock")));
			this.textTitle.Enabled = ((bool)(resources.GetObject("textTitle.Enabled")));
			this.textTitle.Font = ((System.Drawing.Font)(resources.GetObject("textTitle.Font")));
			this.textTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textTitle.ImeMode")));
			this.textTitle.Location = ((System.Drawing.Point)(resources.GetObject("textTitle.Location")));
			this.textTitle.MaxLength = ((int)(resources.GetObject("textTitle.MaxLength")));
			this.textTitle.Multiline = ((bool)(resources.GetObject("textTitle.Multiline")));
			this.textTitle.Name = "textTitle";
			this.textTitle.RightMargin = ((int)(resources.GetObject("textTitle.RightMargin")));
			this.textTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textTitle.RightToLeft")));
			this.textTitle.ScrollBars = ((System.Windows.Forms.RichTextBoxScrollBars)(resources.GetObject("textTitle.ScrollBars")));
			this.textTitle.Size = ((System.Drawing.Size)(resources.GetObject("textTitle.Size")));
			this.textTitle.TabIndex = ((int)(resources.GetObject("textTitle.TabIndex")));
			this.textTitle.Text = resources.GetString("textTitle.Text");
			this.toolTipSearch.SetToolTip(this.textTitle, resources.GetString("textTitle.ToolTip"));
			this.textTitle.Visible = ((bool)(resources.GetObject("textTitle.Visible")));
			this.textTitle.WordWrap = ((bool)(resources.GetObject("textTitle.WordWrap")));
			this.textTitle.ZoomFactor = ((float)(resources.GetObject("textTitle.ZoomFactor")));
			this.textTitle.TextChanged += new System.EventHandler(this.textTitle_TextChanged);
			// 
			// btnDiacAuthorsu0163
			// 
			this.btnDiacAuthorsu0163.AccessibleDescription = resources.GetString("btnDiacAuthorsu0163.AccessibleDescription");
			this.btnDiacAuthorsu0163.AccessibleName = resources.GetString("btnDiacAuthorsu0163.AccessibleName");
			this.btnDiacAuthorsu0163.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDiacAuthorsu0163.Anchor")));
			this.btnDiacAuthorsu0163.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiacAuthorsu0163.BackgroundImage")));
			this.btnDiacAuthorsu0163.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDiacAuthorsu0163.Dock")));
			this.btnDiacAuthorsu0163.Enabled = ((bool)(resources.GetObject("btnDiacAuthorsu0163.Enabled")));
			this.btnDiacAuthorsu0163.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnDiacAuthorsu0163.FlatStyle")));
			this.btnDiacAuthorsu0163.Font = ((System.Drawing.Font)(resources.GetObject("btnDiacAuthorsu0163.Font")));
			this.btnDiacAuthorsu0163.Image = ((System.Drawing.Image)(resources.GetObject("btnDiacAuthorsu0163.Image")));
			this.btnDiacAuthorsu0163.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacAuthorsu0163.ImageAlign")));
			this.btnDiacAuthorsu0163.ImageIndex = ((int)(resources.GetObject("btnDiacAuthorsu0163.ImageIndex")));
			this.btnDiacAuthorsu0163.ImageList = this.imgListButtonu0163;
			this.btnDiacAuthorsu0163.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDiacAuthorsu0163.ImeMode")));
			this.btnDiacAuthorsu0163.Location = ((System.Drawing.Point)(resources.GetObject("btnDiacAuthorsu0163.Location")));
			this.btnDiacAuthorsu0163.Name = "btnDiacAuthorsu0163";
			this.btnDiacAuthorsu0163.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDiacAuthorsu0163.RightToLeft")));
			this.btnDiacAuthorsu0163.Size = ((System.Drawing.Size)(resources.GetObject("btnDiacAuthorsu0163.Size")));
			this.btnDiacAuthorsu0163.TabIndex = ((int)(resources.GetObject("btnDiacAuthorsu0163.TabIndex")));
			this.btnDiacAuthorsu0163.Text = resources.GetString("btnDiacAuthorsu0163.Text");
			this.btnDiacAuthorsu0163.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacAuthorsu0163.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnDiacAuthorsu0163, resources.GetString("btnDiacAuthorsu0163.ToolTip"));
			this.btnDiacAuthorsu0163.Visible = ((bool)(resources.GetObject("btnDiacAuthorsu0163.Visible")));
			this.btnDiacAuthorsu0163.Click += new System.EventHandler(this.btnDiacAuthorsu0163_Click);
			// 
			// imgListButtonu0163
			// 
			this.imgListButtonu0163.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imgListButtonu0163.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgListButtonu0163.ImageSize")));
			this.imgListButtonu0163.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListButtonu0163.ImageStream")));
			this.imgListButtonu0163.TransparentColor = System.Drawing.Color.White;
			// 
			// btnDiacAuthorsu015F
			// 
			this.btnDiacAuthorsu015F.AccessibleDescription = resources.GetString("btnDiacAuthorsu015F.AccessibleDescription");
			this.btnDiacAuthorsu015F.AccessibleName = resources.GetString("btnDiacAuthorsu015F.AccessibleName");
			this.btnDiacAuthorsu015F.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDiacAuthorsu015F.Anchor")));
			this.btnDiacAuthorsu015F.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiacAuthorsu015F.BackgroundImage")));
			this.btnDiacAuthorsu015F.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDiacAuthorsu015F.Dock")));
			this.btnDiacAuthorsu015F.Enabled = ((bool)(resources.GetObject("btnDiacAuthorsu015F.Enabled")));
			this.btnDiacAuthorsu015F.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnDiacAuthorsu015F.FlatStyle")));
			this.btnDiacAuthorsu015F.Font = ((System.Drawing.Font)(resources.GetObject("btnDiacAuthorsu015F.Font")));
			this.btnDiacAuthorsu015F.Image = ((System.Drawing.Image)(resources.GetObject("btnDiacAuthorsu015F.Image")));
			this.btnDiacAuthorsu015F.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacAuthorsu015F.ImageAlign")));
			this.btnDiacAuthorsu015F.ImageIndex = ((int)(resources.GetObject("btnDiacAuthorsu015F.ImageIndex")));
			this.btnDiacAuthorsu015F.ImageList = this.imgListButtonu015F;
			this.btnDiacAuthorsu015F.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDiacAuthorsu015F.ImeMode")));
			this.btnDiacAuthorsu015F.Location = ((System.Drawing.Point)(resources.GetObject("btnDiacAuthorsu015F.Location")));
			this.btnDiacAuthorsu015F.Name = "btnDiacAuthorsu015F";
			this.btnDiacAuthorsu015F.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDiacAuthorsu015F.RightToLeft")));
			this.btnDiacAuthorsu015F.Size = ((System.Drawing.Size)(resources.GetObject("btnDiacAuthorsu015F.Size")));
			this.btnDiacAuthorsu015F.TabIndex = ((int)(resources.GetObject("btnDiacAuthorsu015F.TabIndex")));
			this.btnDiacAuthorsu015F.Text = resources.GetString("btnDiacAuthorsu015F.Text");
			this.btnDiacAuthorsu015F.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacAuthorsu015F.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnDiacAuthorsu015F, resources.GetString("btnDiacAuthorsu015F.ToolTip"));
			this.btnDiacAuthorsu015F.Visible = ((bool)(resources.GetObject("btnDiacAuthorsu015F.Visible")));
			this.btnDiacAuthorsu015F.Click += new System.EventHandler(this.btnDiacAuthorsu015F_Click);
			// 
			// imgListButtonu015F
			// 
			this.imgListButtonu015F.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imgListButtonu015F.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgListButtonu015F.ImageSize")));
			this.imgListButtonu015F.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListButtonu015F.ImageStream")));
			this.imgListButtonu015F.TransparentColor = System.Drawing.Color.White;
			// 
			// btnDiacAuthorsu00E2
			// 
			this.btnDiacAuthorsu00E2.AccessibleDescription = resources.GetString("btnDiacAuthorsu00E2.AccessibleDescription");
			this.btnDiacAuthorsu00E2.AccessibleName = resources.GetString("btnDiacAuthorsu00E2.AccessibleName");
			this.btnDiacAuthorsu00E2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDiacAuthorsu00E2.Anchor")));
			this.btnDiacAuthorsu00E2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiacAuthorsu00E2.BackgroundImage")));
			this.btnDiacAuthorsu00E2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDiacAuthorsu00E2.Dock")));
			this.btnDiacAuthorsu00E2.Enabled = ((bool)(resources.GetObject("btnDiacAuthorsu00E2.Enabled")));
			this.btnDiacAuthorsu00E2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnDiacAuthorsu00E2.FlatStyle")));
			this.btnDiacAuthorsu00E2.Font = ((System.Drawing.Font)(resources.GetObject("btnDiacAuthorsu00E2.Font")));
			this.btnDiacAuthorsu00E2.Image = ((System.Drawing.Image)(resources.GetObject("btnDiacAuthorsu00E2.Image")));
			this.btnDiacAuthorsu00E2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacAuthorsu00E2.ImageAlign")));
			this.btnDiacAuthorsu00E2.ImageIndex = ((int)(resources.GetObject("btnDiacAuthorsu00E2.ImageIndex")));
			this.btnDiacAuthorsu00E2.ImageList = this.imgListButtonu00E2;
			this.btnDiacAuthorsu00E2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDiacAuthorsu00E2.ImeMode")));
			this.btnDiacAuthorsu00E2.Location = ((System.Drawing.Point)(resources.GetObject("btnDiacAuthorsu00E2.Location")));
			this.btnDiacAuthorsu00E2.Name = "btnDiacAuthorsu00E2";
			this.btnDiacAuthorsu00E2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDiacAuthorsu00E2.RightToLeft")));
			this.btnDiacAuthorsu00E2.Size = ((System.Drawing.Size)(resources.GetObject("btnDiacAuthorsu00E2.Size")));
			this.btnDiacAuthorsu00E2.TabIndex = ((int)(resources.GetObject("btnDiacAuthorsu00E2.TabIndex")));
			this.btnDiacAuthorsu00E2.Text = resources.GetString("btnDiacAuthorsu00E2.Text");
			this.btnDiacAuthorsu00E2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacAuthorsu00E2.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnDiacAuthorsu00E2, resources.GetString("btnDiacAuthorsu00E2.ToolTip"));
			this.btnDiacAuthorsu00E2.Visible = ((bool)(resources.GetObject("btnDiacAuthorsu00E2.Visible")));
			this.btnDiacAuthorsu00E2.Click += new System.EventHandler(this.btnDiacAuthorsu00E2_Click);
			// 
			// imgListButtonu00E2
			// 
			this.imgListButtonu00E2.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imgListButtonu00E2.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgListButtonu00E2.ImageSize")));
			this.imgListButtonu00E2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListButtonu00E2.ImageStream")));
			this.imgListButtonu00E2.TransparentColor = System.Drawing.Color.White;
			// 
			// btnDiacAuthorsu00EE
			// 
			this.btnDiacAuthorsu00EE.AccessibleDescription = resources.GetString("btnDiacAuthorsu00EE.AccessibleDescription");
			this.btnDiacAuthorsu00EE.AccessibleName = resources.GetString("btnDiacAuthorsu00EE.AccessibleName");
			this.btnDiacAuthorsu00EE.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDiacAuthorsu00EE.Anchor")));
			this.btnDiacAuthorsu00EE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiacAuthorsu00EE.BackgroundImage")));
			this.btnDiacAuthorsu00EE.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDiacAuthorsu00EE.Dock")));
			this.btnDiacAuthorsu00EE.Enabled = ((bool)(resources.GetObject("btnDiacAuthorsu00EE.Enabled")));
			this.btnDiacAuthorsu00EE.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnDiacAuthorsu00EE.FlatStyle")));
			this.btnDiacAuthorsu00EE.Font = ((System.Drawing.Font)(resources.GetObject("btnDiacAuthorsu00EE.Font")));
			this.btnDiacAuthorsu00EE.Image = ((System.Drawing.Image)(resources.GetObject("btnDiacAuthorsu00EE.Image")));
			this.btnDiacAuthorsu00EE.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacAuthorsu00EE.ImageAlign")));
			this.btnDiacAuthorsu00EE.ImageIndex = ((int)(resources.GetObject("btnDiacAuthorsu00EE.ImageIndex")));
			this.btnDiacAuthorsu00EE.ImageList = this.imgListButtonu00EE;
			this.btnDiacAuthorsu00EE.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDiacAuthorsu00EE.ImeMode")));
			this.btnDiacAuthorsu00EE.Location = ((System.Drawing.Point)(resources.GetObject("btnDiacAuthorsu00EE.Location")));
			this.btnDiacAuthorsu00EE.Name = "btnDiacAuthorsu00EE";
			this.btnDiacAuthorsu00EE.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDiacAuthorsu00EE.RightToLeft")));
			this.btnDiacAuthorsu00EE.Size = ((System.Drawing.Size)(resources.GetObject("btnDiacAuthorsu00EE.Size")));
			this.btnDiacAuthorsu00EE.TabIndex = ((int)(resources.GetObject("btnDiacAuthorsu00EE.TabIndex")));
			this.btnDiacAuthorsu00EE.Text = resources.GetString("btnDiacAuthorsu00EE.Text");
			this.btnDiacAuthorsu00EE.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacAuthorsu00EE.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnDiacAuthorsu00EE, resources.GetString("btnDiacAuthorsu00EE.ToolTip"));
			this.btnDiacAuthorsu00EE.Visible = ((bool)(resources.GetObject("btnDiacAuthorsu00EE.Visible")));
			this.btnDiacAuthorsu00EE.Click += new System.EventHandler(this.btnDiacAuthorsu00EE_Click);
			// 
			// imgListButtonu00EE
			// 
			this.imgListButtonu00EE.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imgListButtonu00EE.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgListButtonu00EE.ImageSize")));
			this.imgListButtonu00EE.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListButtonu00EE.ImageStream")));
			this.imgListButtonu00EE.TransparentColor = System.Drawing.Color.White;
			// 
			// btnDiacAuthorsu0103
			// 
			this.btnDiacAuthorsu0103.AccessibleDescription = resources.GetString("btnDiacAuthorsu0103.AccessibleDescription");
			this.btnDiacAuthorsu0103.AccessibleName = resources.GetString("btnDiacAuthorsu0103.AccessibleName");
			this.btnDiacAuthorsu0103.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDiacAuthorsu0103.Anchor")));
			this.btnDiacAuthorsu0103.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiacAuthorsu0103.BackgroundImage")));
			this.btnDiacAuthorsu0103.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDiacAuthorsu0103.Dock")));
			this.btnDiacAuthorsu0103.Enabled = ((bool)(resources.GetObject("btnDiacAuthorsu0103.Enabled")));
			this.btnDiacAuthorsu0103.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnDiacAuthorsu0103.FlatStyle")));
			this.btnDiacAuthorsu0103.Font = ((System.Drawing.Font)(resources.GetObject("btnDiacAuthorsu0103.Font")));
			this.btnDiacAuthorsu0103.Image = ((System.Drawing.Image)(resources.GetObject("btnDiacAuthorsu0103.Image")));
			this.btnDiacAuthorsu0103.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacAuthorsu0103.ImageAlign")));
			this.btnDiacAuthorsu0103.ImageIndex = ((int)(resources.GetObject("btnDiacAuthorsu0103.ImageIndex")));
			this.btnDiacAuthorsu0103.ImageList = this.imgListButtonu0103;
			this.btnDiacAuthorsu0103.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDiacAuthorsu0103.ImeMode")));
			this.btnDiacAuthorsu0103.Location = ((System.Drawing.Point)(resources.GetObject("btnDiacAuthorsu0103.Location")));
			this.btnDiacAuthorsu0103.Name = "btnDiacAuthorsu0103";
			this.btnDiacAuthorsu0103.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDiacAuthorsu0103.RightToLeft")));
			this.btnDiacAuthorsu0103.Size = ((System.Drawing.Size)(resources.GetObject("btnDiacAuthorsu0103.Size")));
			this.btnDiacAuthorsu0103.TabIndex = ((int)(resources.GetObject("btnDiacAuthorsu0103.TabIndex")));
			this.btnDiacAuthorsu0103.Text = resources.GetString("btnDiacAuthorsu0103.Text");
			this.btnDiacAuthorsu0103.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacAuthorsu0103.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnDiacAuthorsu0103, resources.GetString("btnDiacAuthorsu0103.ToolTip"));
			this.btnDiacAuthorsu0103.Visible = ((bool)(resources.GetObject("btnDiacAuthorsu0103.Visible")));
			this.btnDiacAuthorsu0103.Click += new System.EventHandler(this.btnDiacAuthorsu0103_Click);
			// 
			// imgListButtonu0103
			// 
			this.imgListButtonu0103.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imgListButtonu0103.ImageSize = ((System.Drawing.Size)(resources.GetObject("imgListButtonu0103.ImageSize")));
			this.imgListButtonu0103.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListButtonu0103.ImageStream")));
			this.imgListButtonu0103.TransparentColor = System.Drawing.Color.White;
			// 
			// btnDiacTitleu0163
			// 
			this.btnDiacTitleu0163.AccessibleDescription = resources.GetString("btnDiacTitleu0163.AccessibleDescription");
			this.btnDiacTitleu0163.AccessibleName = resources.GetString("btnDiacTitleu0163.AccessibleName");
			this.btnDiacTitleu0163.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDiacTitleu0163.Anchor")));
			this.btnDiacTitleu0163.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiacTitleu0163.BackgroundImage")));
			this.btnDiacTitleu0163.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDiacTitleu0163.Dock")));
			this.btnDiacTitleu0163.Enabled = ((bool)(resources.GetObject("btnDiacTitleu0163.Enabled")));
			this.btnDiacTitleu0163.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnDiacTitleu0163.FlatStyle")));
			this.btnDiacTitleu0163.Font = ((System.Drawing.Font)(resources.GetObject("btnDiacTitleu0163.Font")));
			this.btnDiacTitleu0163.Image = ((System.Drawing.Image)(resources.GetObject("btnDiacTitleu0163.Image")));
			this.btnDiacTitleu0163.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacTitleu0163.ImageAlign")));
			this.btnDiacTitleu0163.ImageIndex = ((int)(resources.GetObject("btnDiacTitleu0163.ImageIndex")));
			this.btnDiacTitleu0163.ImageList = this.imgListButtonu0163;
			this.btnDiacTitleu0163.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDiacTitleu0163.ImeMode")));
			this.btnDiacTitleu0163.Location = ((System.Drawing.Point)(resources.GetObject("btnDiacTitleu0163.Location")));
			this.btnDiacTitleu0163.Name = "btnDiacTitleu0163";
			this.btnDiacTitleu0163.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDiacTitleu0163.RightToLeft")));
			this.btnDiacTitleu0163.Size = ((System.Drawing.Size)(resources.GetObject("btnDiacTitleu0163.Size")));
			this.btnDiacTitleu0163.TabIndex = ((int)(resources.GetObject("btnDiacTitleu0163.TabIndex")));
			this.btnDiacTitleu0163.Text = resources.GetString("btnDiacTitleu0163.Text");
			this.btnDiacTitleu0163.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacTitleu0163.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnDiacTitleu0163, resources.GetString("btnDiacTitleu0163.ToolTip"));
			this.btnDiacTitleu0163.Visible = ((bool)(resources.GetObject("btnDiacTitleu0163.Visible")));
			this.btnDiacTitleu0163.Click += new System.EventHandler(this.btnDiacTitleu0163_Click);
			// 
			// btnDiacTitleu015F
			// 
			this.btnDiacTitleu015F.AccessibleDescription = resources.GetString("btnDiacTitleu015F.AccessibleDescription");
			this.btnDiacTitleu015F.AccessibleName = resources.GetString("btnDiacTitleu015F.AccessibleName");
			this.btnDiacTitleu015F.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDiacTitleu015F.Anchor")));
			this.btnDiacTitleu015F.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiacTitleu015F.BackgroundImage")));
			this.btnDiacTitleu015F.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDiacTitleu015F.Dock")));
			this.btnDiacTitleu015F.Enabled = ((bool)(resources.GetObject("btnDiacTitleu015F.Enabled")));
			this.btnDiacTitleu015F.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnDiacTitleu015F.FlatStyle")));
			this.btnDiacTitleu015F.Font = ((System.Drawing.Font)(resources.GetObject("btnDiacTitleu015F.Font")));
			this.btnDiacTitleu015F.Image = ((System.Drawing.Image)(resources.GetObject("btnDiacTitleu015F.Image")));
			this.btnDiacTitleu015F.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacTitleu015F.ImageAlign")));
			this.btnDiacTitleu015F.ImageIndex = ((int)(resources.GetObject("btnDiacTitleu015F.ImageIndex")));
			this.btnDiacTitleu015F.ImageList = this.imgListButtonu015F;
			this.btnDiacTitleu015F.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDiacTitleu015F.ImeMode")));
			this.btnDiacTitleu015F.Location = ((System.Drawing.Point)(resources.GetObject("btnDiacTitleu015F.Location")));
			this.btnDiacTitleu015F.Name = "btnDiacTitleu015F";
			this.btnDiacTitleu015F.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDiacTitleu015F.RightToLeft")));
			this.btnDiacTitleu015F.Size = ((System.Drawing.Size)(resources.GetObject("btnDiacTitleu015F.Size")));
			this.btnDiacTitleu015F.TabIndex = ((int)(resources.GetObject("btnDiacTitleu015F.TabIndex")));
			this.btnDiacTitleu015F.Text = resources.GetString("btnDiacTitleu015F.Text");
			this.btnDiacTitleu015F.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacTitleu015F.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnDiacTitleu015F, resources.GetString("btnDiacTitleu015F.ToolTip"));
			this.btnDiacTitleu015F.Visible = ((bool)(resources.GetObject("btnDiacTitleu015F.Visible")));
			this.btnDiacTitleu015F.Click += new System.EventHandler(this.btnDiacTitleu015F_Click);
			// 
			// btnDiacTitleu00E2
			// 
			this.btnDiacTitleu00E2.AccessibleDescription = resources.GetString("btnDiacTitleu00E2.AccessibleDescription");
			this.btnDiacTitleu00E2.AccessibleName = resources.GetString("btnDiacTitleu00E2.AccessibleName");
			this.btnDiacTitleu00E2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDiacTitleu00E2.Anchor")));
			this.btnDiacTitleu00E2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiacTitleu00E2.BackgroundImage")));
			this.btnDiacTitleu00E2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDiacTitleu00E2.Dock")));
			this.btnDiacTitleu00E2.Enabled = ((bool)(resources.GetObject("btnDiacTitleu00E2.Enabled")));
			this.btnDiacTitleu00E2.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnDiacTitleu00E2.FlatStyle")));
			this.btnDiacTitleu00E2.Font = ((System.Drawing.Font)(resources.GetObject("btnDiacTitleu00E2.Font")));
			this.btnDiacTitleu00E2.Image = ((System.Drawing.Image)(resources.GetObject("btnDiacTitleu00E2.Image")));
			this.btnDiacTitleu00E2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacTitleu00E2.ImageAlign")));
			this.btnDiacTitleu00E2.ImageIndex = ((int)(resources.GetObject("btnDiacTitleu00E2.ImageIndex")));
			this.btnDiacTitleu00E2.ImageList = this.imgListButtonu00E2;
			this.btnDiacTitleu00E2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDiacTitleu00E2.ImeMode")));
			this.btnDiacTitleu00E2.Location = ((System.Drawing.Point)(resources.GetObject("btnDiacTitleu00E2.Location")));
			this.btnDiacTitleu00E2.Name = "btnDiacTitleu00E2";
			this.btnDiacTitleu00E2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDiacTitleu00E2.RightToLeft")));
			this.btnDiacTitleu00E2.Size = ((System.Drawing.Size)(resources.GetObject("btnDiacTitleu00E2.Size")));
			this.btnDiacTitleu00E2.TabIndex = ((int)(resources.GetObject("btnDiacTitleu00E2.TabIndex")));
			this.btnDiacTitleu00E2.Text = resources.GetString("btnDiacTitleu00E2.Text");
			this.btnDiacTitleu00E2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDiacTitleu00E2.TextAlign")));
			this.toolTipSearch.SetToolTip(this.btnDiacTitleu00E2, resources.GetString("btnDiacTitleu00E2.ToolTip"));
			this.btnDiacTitleu00E2.Visible = ((bool)(resources.GetObject("btnDiacTitleu00E2.Visible")));
			this.btnDiacTitleu00E2.Click += new System.EventHandler(this.btnDiacTitleu00E2_Click);
		}

		#endregion
	}
}
