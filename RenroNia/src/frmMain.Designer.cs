namespace RenroNia
{
  using System;
  using System.Drawing;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Data;
  using System.Data.SqlTypes;
  using System.Text;
  using System.Resources;
  using System.Drawing.Imaging;
  using GMViewerBL;


  public partial class frmMain : System.Windows.Forms.Form
  {
    #region Fields

    #endregion

    #region Windows Form Designer generated code


    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
      this.panelContent = new System.Windows.Forms.Panel();
      this.splitter = new System.Windows.Forms.Splitter();
      this.panelResults = new System.Windows.Forms.Panel();
      this.btnAddToCollection = new System.Windows.Forms.Button();
      this.btnViewArticles = new System.Windows.Forms.Button();
      this.btnDeleteFromCollection = new System.Windows.Forms.Button();
      this.panelGridResults = new System.Windows.Forms.Panel();
      this.panelGMGrid = new System.Windows.Forms.Panel();
      this.gridResults = new System.Windows.Forms.DataGrid();
      this.resultsData = new GMViewerBL.ResultsData();
      this.gridResultsStyle = new System.Windows.Forms.DataGridTableStyle();
      this.dataGridBool_Select = new frmMain.GMDataGridBoolColumn();
      this.dataGridTextBox_Type = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBox_Subtype = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBox_Year = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBox_IssueNo = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBox_GMId = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBox_Authors = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBox_Grade = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBox_Title = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBox_Categories = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBox_Solution = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBox_ContestDate = new System.Windows.Forms.DataGridTextBoxColumn();
      this.dataGridTextBox_ContestLocation = new System.Windows.Forms.DataGridTextBoxColumn();
      this.pictureResultsLeft = new System.Windows.Forms.PictureBox();
      this.pictureResultsBottomLeft = new System.Windows.Forms.PictureBox();
      this.pictureResultsBottom = new System.Windows.Forms.PictureBox();
      this.pictureResultsBottomRight = new System.Windows.Forms.PictureBox();
      this.pictureResultsRight = new System.Windows.Forms.PictureBox();
      this.pictureResultsTopRight = new System.Windows.Forms.PictureBox();
      this.pictureResultsTop = new System.Windows.Forms.PictureBox();
      this.pictureResultsTopLeft = new System.Windows.Forms.PictureBox();
      this.panelResultsHeader = new System.Windows.Forms.Panel();
      this.chkSelectAll = new System.Windows.Forms.CheckBox();
      this.labelCurrentView = new System.Windows.Forms.Label();
      this.labelRecordsNo = new System.Windows.Forms.Label();
      this.pictureEcher = new System.Windows.Forms.PictureBox();
      this.lblNoRecords = new System.Windows.Forms.Label();
      this.panelResultsPages = new System.Windows.Forms.Panel();
      this.linkLastPage = new System.Windows.Forms.LinkLabel();
      this.linkFirstPage = new System.Windows.Forms.LinkLabel();
      this.linkNextPages = new System.Windows.Forms.LinkLabel();
      this.linkPrevPages = new System.Windows.Forms.LinkLabel();
      this.labelResultsPage = new System.Windows.Forms.Label();
      this.pictureFooterTopRight = new System.Windows.Forms.PictureBox();
      this.panelFooter = new System.Windows.Forms.Panel();
      this.panelNavigation = new System.Windows.Forms.Panel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.panel2 = new System.Windows.Forms.Panel();
      this.panelSWImg = new System.Windows.Forms.Panel();
      this.tabctrlNavigation = new System.Windows.Forms.TabControl();
      this.tabCronology = new System.Windows.Forms.TabPage();
      this.btnCronologyColapseAll = new System.Windows.Forms.Button();
      this.treeCronology = new System.Windows.Forms.TreeView();
      this.tabCategories = new System.Windows.Forms.TabPage();
      this.btnCategoryColapseAll = new System.Windows.Forms.Button();
      this.treeCategory = new System.Windows.Forms.TreeView();
      this.tabSearch = new System.Windows.Forms.TabPage();
      this.textAuthors = new System.Windows.Forms.RichTextBox();
      this.textTitle = new System.Windows.Forms.RichTextBox();
      this.btnDiacAuthorsu0163 = new System.Windows.Forms.Button();
      this.imgListButtonu0163 = new System.Windows.Forms.ImageList(this.components);
      this.btnDiacAuthorsu015F = new System.Windows.Forms.Button();
      this.imgListButtonu015F = new System.Windows.Forms.ImageList(this.components);
      this.btnDiacAuthorsu00E2 = new System.Windows.Forms.Button();
      this.imgListButtonu00E2 = new System.Windows.Forms.ImageList(this.components);
      this.btnDiacAuthorsu00EE = new System.Windows.Forms.Button();
      this.imgListButtonu00EE = new System.Windows.Forms.ImageList(this.components);
      this.btnDiacAuthorsu0103 = new System.Windows.Forms.Button();
      this.imgListButtonu0103 = new System.Windows.Forms.ImageList(this.components);
      this.btnDiacTitleu0163 = new System.Windows.Forms.Button();
      this.btnDiacTitleu015F = new System.Windows.Forms.Button();
      this.btnDiacTitleu00E2 = new System.Windows.Forms.Button();
      this.btnDiacTitleu00EE = new System.Windows.Forms.Button();
      this.btnDiacTitleu0103 = new System.Windows.Forms.Button();
      this.lblDiacsAuthors = new System.Windows.Forms.Label();
      this.lblDiacsTitle = new System.Windows.Forms.Label();
      this.lblSelectCategory = new System.Windows.Forms.Label();
      this.btnResetSearch = new System.Windows.Forms.Button();
      this.btnSearch = new System.Windows.Forms.Button();
      this.ddlHasSolution = new System.Windows.Forms.ComboBox();
      this.lblHasSolution = new System.Windows.Forms.Label();
      this.btnSelectCategory = new System.Windows.Forms.Button();
      this.textCategory = new System.Windows.Forms.TextBox();
      this.lblCategory = new System.Windows.Forms.Label();
      this.ddlTargetGrade = new System.Windows.Forms.ComboBox();
      this.lblTargetGrade = new System.Windows.Forms.Label();
      this.lblAuthors = new System.Windows.Forms.Label();
      this.lblTitle = new System.Windows.Forms.Label();
      this.textFinishYear = new System.Windows.Forms.TextBox();
      this.textStartYear = new System.Windows.Forms.TextBox();
      this.lblFinishYear = new System.Windows.Forms.Label();
      this.lblStartYear = new System.Windows.Forms.Label();
      this.ddlLanguage = new System.Windows.Forms.ComboBox();
      this.lblLanguage = new System.Windows.Forms.Label();
      this.ddlSubType = new System.Windows.Forms.ComboBox();
      this.lblSubType = new System.Windows.Forms.Label();
      this.ddlType = new System.Windows.Forms.ComboBox();
      this.lblType = new System.Windows.Forms.Label();
      this.tabCollections = new System.Windows.Forms.TabPage();
      this.groupCollections = new System.Windows.Forms.GroupBox();
      this.btnCollectionCancel = new System.Windows.Forms.Button();
      this.btnSaveCollection = new System.Windows.Forms.Button();
      this.comboCollectionUser = new System.Windows.Forms.ComboBox();
      this.textCollectionName = new System.Windows.Forms.TextBox();
      this.labelCollectionUser = new System.Windows.Forms.Label();
      this.labelCollectionName = new System.Windows.Forms.Label();
      this.btnExportCollection = new System.Windows.Forms.Button();
      this.btnImportCollection = new System.Windows.Forms.Button();
      this.btnDeleteCollection = new System.Windows.Forms.Button();
      this.btnUpdateCollection = new System.Windows.Forms.Button();
      this.btnAddCollection = new System.Windows.Forms.Button();
      this.listCollections = new System.Windows.Forms.ListBox();
      this.contextMenu_Application = new System.Windows.Forms.ContextMenu();
      this.menuItem_Activate = new System.Windows.Forms.MenuItem();
      this.menuItem_ImportContent = new System.Windows.Forms.MenuItem();
      this.menuItem_Close = new System.Windows.Forms.MenuItem();
      this.imgTreeCronology = new System.Windows.Forms.ImageList(this.components);
      this.imgTreeCategory = new System.Windows.Forms.ImageList(this.components);
      this.contextMenu_Help = new System.Windows.Forms.ContextMenu();
      this.menuItem_Help = new System.Windows.Forms.MenuItem();
      this.menuItem_GMWeb = new System.Windows.Forms.MenuItem();
      this.menuItem_ElvanixWeb = new System.Windows.Forms.MenuItem();
      this.menuItem_About = new System.Windows.Forms.MenuItem();
      this.panelMenu = new System.Windows.Forms.Panel();
      this.pictureBox_MenuRight = new System.Windows.Forms.PictureBox();
      this.pictureBox_MenuLeft = new System.Windows.Forms.PictureBox();
      this.pictureBox_MenuCenter = new System.Windows.Forms.PictureBox();
      this.btnApplication = new System.Windows.Forms.Button();
      this.btnHelp = new System.Windows.Forms.Button();
      this.btnAuthors = new System.Windows.Forms.Button();
      this.toolTipSearch = new System.Windows.Forms.ToolTip(this.components);
      this.panelContent.SuspendLayout();
      this.panelResults.SuspendLayout();
      this.panelGridResults.SuspendLayout();
      this.panelGMGrid.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.gridResults)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.resultsData)).BeginInit();
      this.panelResultsHeader.SuspendLayout();
      this.panelResultsPages.SuspendLayout();
      this.panelNavigation.SuspendLayout();
      this.tabctrlNavigation.SuspendLayout();
      this.tabCronology.SuspendLayout();
      this.tabCategories.SuspendLayout();
      this.tabSearch.SuspendLayout();
      this.tabCollections.SuspendLayout();
      this.groupCollections.SuspendLayout();
      this.panelMenu.SuspendLayout();
      this.SuspendLayout();
      // 
      // panelContent
      // 
      this.panelContent.AccessibleDescription = ((string)(resources.GetObject("panelContent.AccessibleDescription")));
      this.panelContent.AccessibleName = ((string)(resources.GetObject("panelContent.AccessibleName")));
      this.panelContent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelContent.Anchor")));
      this.panelContent.AutoScroll = ((bool)(resources.GetObject("panelContent.AutoScroll")));
      this.panelContent.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelContent.AutoScrollMargin")));
      this.panelContent.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelContent.AutoScrollMinSize")));
      this.panelContent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelContent.BackgroundImage")));
      this.panelContent.Controls.Add(this.splitter);
      this.panelContent.Controls.Add(this.panelResults);
      this.panelContent.Controls.Add(this.panelNavigation);
      this.panelContent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelContent.Dock")));
      this.panelContent.DockPadding.Left = 4;
      this.panelContent.DockPadding.Right = 4;
      this.panelContent.Enabled = ((bool)(resources.GetObject("panelContent.Enabled")));
      this.panelContent.Font = ((System.Drawing.Font)(resources.GetObject("panelContent.Font")));
      this.panelContent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelContent.ImeMode")));
      this.panelContent.Location = ((System.Drawing.Point)(resources.GetObject("panelContent.Location")));
      this.panelContent.Name = "panelContent";
      this.panelContent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelContent.RightToLeft")));
      this.panelContent.Size = ((System.Drawing.Size)(resources.GetObject("panelContent.Size")));
      this.panelContent.TabIndex = ((int)(resources.GetObject("panelContent.TabIndex")));
      this.panelContent.Text = resources.GetString("panelContent.Text");
      this.toolTipSearch.SetToolTip(this.panelContent, resources.GetString("panelContent.ToolTip"));
      this.panelContent.Visible = ((bool)(resources.GetObject("panelContent.Visible")));
      // 
      // splitter
      // 
      this.splitter.AccessibleDescription = ((string)(resources.GetObject("splitter.AccessibleDescription")));
      this.splitter.AccessibleName = ((string)(resources.GetObject("splitter.AccessibleName")));
      this.splitter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter.Anchor")));
      this.splitter.BackColor = System.Drawing.Color.White;
      this.splitter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter.BackgroundImage")));
      this.splitter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter.Dock")));
      this.splitter.Enabled = ((bool)(resources.GetObject("splitter.Enabled")));
      this.splitter.Font = ((System.Drawing.Font)(resources.GetObject("splitter.Font")));
      this.splitter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter.ImeMode")));
      this.splitter.Location = ((System.Drawing.Point)(resources.GetObject("splitter.Location")));
      this.splitter.MinExtra = ((int)(resources.GetObject("splitter.MinExtra")));
      this.splitter.MinSize = ((int)(resources.GetObject("splitter.MinSize")));
      this.splitter.Name = "splitter";
      this.splitter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter.RightToLeft")));
      this.splitter.Size = ((System.Drawing.Size)(resources.GetObject("splitter.Size")));
      this.splitter.TabIndex = ((int)(resources.GetObject("splitter.TabIndex")));
      this.splitter.TabStop = false;
      this.toolTipSearch.SetToolTip(this.splitter, resources.GetString("splitter.ToolTip"));
      this.splitter.Visible = ((bool)(resources.GetObject("splitter.Visible")));
      this.splitter.Paint += new System.Windows.Forms.PaintEventHandler(this.splitter_Paint);
      // 
      // panelResults
      // 
      this.panelResults.AccessibleDescription = ((string)(resources.GetObject("panelResults.AccessibleDescription")));
      this.panelResults.AccessibleName = ((string)(resources.GetObject("panelResults.AccessibleName")));
      this.panelResults.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelResults.Anchor")));
      this.panelResults.AutoScroll = ((bool)(resources.GetObject("panelResults.AutoScroll")));
      this.panelResults.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelResults.AutoScrollMargin")));
      this.panelResults.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelResults.AutoScrollMinSize")));
      this.panelResults.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(103)), ((System.Byte)(0)));
      this.panelResults.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelResults.BackgroundImage")));
      this.panelResults.Controls.Add(this.btnAddToCollection);
      this.panelResults.Controls.Add(this.btnViewArticles);
      this.panelResults.Controls.Add(this.btnDeleteFromCollection);
      this.panelResults.Controls.Add(this.panelGridResults);
      this.panelResults.Controls.Add(this.panelResultsPages);
      this.panelResults.Controls.Add(this.pictureFooterTopRight);
      this.panelResults.Controls.Add(this.panelFooter);
      this.panelResults.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelResults.Dock")));
      this.panelResults.Enabled = ((bool)(resources.GetObject("panelResults.Enabled")));
      this.panelResults.Font = ((System.Drawing.Font)(resources.GetObject("panelResults.Font")));
      this.panelResults.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelResults.ImeMode")));
      this.panelResults.Location = ((System.Drawing.Point)(resources.GetObject("panelResults.Location")));
      this.panelResults.Name = "panelResults";
      this.panelResults.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelResults.RightToLeft")));
      this.panelResults.Size = ((System.Drawing.Size)(resources.GetObject("panelResults.Size")));
      this.panelResults.TabIndex = ((int)(resources.GetObject("panelResults.TabIndex")));
      this.panelResults.Text = resources.GetString("panelResults.Text");
      this.toolTipSearch.SetToolTip(this.panelResults, resources.GetString("panelResults.ToolTip"));
      this.panelResults.Visible = ((bool)(resources.GetObject("panelResults.Visible")));
      // 
      // btnAddToCollection
      // 
      this.btnAddToCollection.AccessibleDescription = ((string)(resources.GetObject("btnAddToCollection.AccessibleDescription")));
      this.btnAddToCollection.AccessibleName = ((string)(resources.GetObject("btnAddToCollection.AccessibleName")));
      this.btnAddToCollection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAddToCollection.Anchor")));
      this.btnAddToCollection.BackColor = System.Drawing.SystemColors.Control;
      this.btnAddToCollection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddToCollection.BackgroundImage")));
      this.btnAddToCollection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAddToCollection.Dock")));
      this.btnAddToCollection.Enabled = ((bool)(resources.GetObject("btnAddToCollection.Enabled")));
      this.btnAddToCollection.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAddToCollection.FlatStyle")));
      this.btnAddToCollection.Font = ((System.Drawing.Font)(resources.GetObject("btnAddToCollection.Font")));
      this.btnAddToCollection.Image = ((System.Drawing.Image)(resources.GetObject("btnAddToCollection.Image")));
      this.btnAddToCollection.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddToCollection.ImageAlign")));
      this.btnAddToCollection.ImageIndex = ((int)(resources.GetObject("btnAddToCollection.ImageIndex")));
      this.btnAddToCollection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAddToCollection.ImeMode")));
      this.btnAddToCollection.Location = ((System.Drawing.Point)(resources.GetObject("btnAddToCollection.Location")));
      this.btnAddToCollection.Name = "btnAddToCollection";
      this.btnAddToCollection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAddToCollection.RightToLeft")));
      this.btnAddToCollection.Size = ((System.Drawing.Size)(resources.GetObject("btnAddToCollection.Size")));
      this.btnAddToCollection.TabIndex = ((int)(resources.GetObject("btnAddToCollection.TabIndex")));
      this.btnAddToCollection.Text = resources.GetString("btnAddToCollection.Text");
      this.btnAddToCollection.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddToCollection.TextAlign")));
      this.toolTipSearch.SetToolTip(this.btnAddToCollection, resources.GetString("btnAddToCollection.ToolTip"));
      this.btnAddToCollection.Visible = ((bool)(resources.GetObject("btnAddToCollection.Visible")));
      this.btnAddToCollection.Click += new System.EventHandler(this.btnAddToCollection_Click);
      // 
      // btnViewArticles
      // 
      this.btnViewArticles.AccessibleDescription = ((string)(resources.GetObject("btnViewArticles.AccessibleDescription")));
      this.btnViewArticles.AccessibleName = ((string)(resources.GetObject("btnViewArticles.AccessibleName")));
      this.btnViewArticles.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnViewArticles.Anchor")));
      this.btnViewArticles.BackColor = System.Drawing.SystemColors.Control;
      this.btnViewArticles.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnViewArticles.BackgroundImage")));
      this.btnViewArticles.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnViewArticles.Dock")));
      this.btnViewArticles.Enabled = ((bool)(resources.GetObject("btnViewArticles.Enabled")));
      this.btnViewArticles.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnViewArticles.FlatStyle")));
      this.btnViewArticles.Font = ((System.Drawing.Font)(resources.GetObject("btnViewArticles.Font")));
      this.btnViewArticles.Image = ((System.Drawing.Image)(resources.GetObject("btnViewArticles.Image")));
      this.btnViewArticles.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewArticles.ImageAlign")));
      this.btnViewArticles.ImageIndex = ((int)(resources.GetObject("btnViewArticles.ImageIndex")));
      this.btnViewArticles.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnViewArticles.ImeMode")));
      this.btnViewArticles.Location = ((System.Drawing.Point)(resources.GetObject("btnViewArticles.Location")));
      this.btnViewArticles.Name = "btnViewArticles";
      this.btnViewArticles.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnViewArticles.RightToLeft")));
      this.btnViewArticles.Size = ((System.Drawing.Size)(resources.GetObject("btnViewArticles.Size")));
      this.btnViewArticles.TabIndex = ((int)(resources.GetObject("btnViewArticles.TabIndex")));
      this.btnViewArticles.Text = resources.GetString("btnViewArticles.Text");
      this.btnViewArticles.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnViewArticles.TextAlign")));
      this.toolTipSearch.SetToolTip(this.btnViewArticles, resources.GetString("btnViewArticles.ToolTip"));
      this.btnViewArticles.Visible = ((bool)(resources.GetObject("btnViewArticles.Visible")));
      this.btnViewArticles.Click += new System.EventHandler(this.btnViewArticles_Click);
      // 
      // btnDeleteFromCollection
      // 
      this.btnDeleteFromCollection.AccessibleDescription = ((string)(resources.GetObject("btnDeleteFromCollection.AccessibleDescription")));
      this.btnDeleteFromCollection.AccessibleName = ((string)(resources.GetObject("btnDeleteFromCollection.AccessibleName")));
      this.btnDeleteFromCollection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnDeleteFromCollection.Anchor")));
      this.btnDeleteFromCollection.BackColor = System.Drawing.SystemColors.Control;
      this.btnDeleteFromCollection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteFromCollection.BackgroundImage")));
      this.btnDeleteFromCollection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnDeleteFromCollection.Dock")));
      this.btnDeleteFromCollection.Enabled = ((bool)(resources.GetObject("btnDeleteFromCollection.Enabled")));
      this.btnDeleteFromCollection.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnDeleteFromCollection.FlatStyle")));
      this.btnDeleteFromCollection.Font = ((System.Drawing.Font)(resources.GetObject("btnDeleteFromCollection.Font")));
      this.btnDeleteFromCollection.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteFromCollection.Image")));
      this.btnDeleteFromCollection.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDeleteFromCollection.ImageAlign")));
      this.btnDeleteFromCollection.ImageIndex = ((int)(resources.GetObject("btnDeleteFromCollection.ImageIndex")));
      this.btnDeleteFromCollection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnDeleteFromCollection.ImeMode")));
      this.btnDeleteFromCollection.Location = ((System.Drawing.Point)(resources.GetObject("btnDeleteFromCollection.Location")));
      this.btnDeleteFromCollection.Name = "btnDeleteFromCollection";
      this.btnDeleteFromCollection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnDeleteFromCollection.RightToLeft")));
      this.btnDeleteFromCollection.Size = ((System.Drawing.Size)(resources.GetObject("btnDeleteFromCollection.Size")));
      this.btnDeleteFromCollection.TabIndex = ((int)(resources.GetObject("btnDeleteFromCollection.TabIndex")));
      this.btnDeleteFromCollection.Text = resources.GetString("btnDeleteFromCollection.Text");
      this.btnDeleteFromCollection.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnDeleteFromCollection.TextAlign")));
      this.toolTipSearch.SetToolTip(this.btnDeleteFromCollection, resources.GetString("btnDeleteFromCollection.ToolTip"));
      this.btnDeleteFromCollection.Visible = ((bool)(resources.GetObject("btnDeleteFromCollection.Visible")));
      this.btnDeleteFromCollection.Click += new System.EventHandler(this.btnDeleteFromCollection_Click);
      // 
      // panelGridResults
      // 
      this.panelGridResults.AccessibleDescription = ((string)(resources.GetObject("panelGridResults.AccessibleDescription")));
      this.panelGridResults.AccessibleName = ((string)(resources.GetObject("panelGridResults.AccessibleName")));
      this.panelGridResults.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelGridResults.Anchor")));
      this.panelGridResults.AutoScroll = ((bool)(resources.GetObject("panelGridResults.AutoScroll")));
      this.panelGridResults.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelGridResults.AutoScrollMargin")));
      this.panelGridResults.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelGridResults.AutoScrollMinSize")));
      this.panelGridResults.BackColor = System.Drawing.Color.White;
      this.panelGridResults.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelGridResults.BackgroundImage")));
      this.panelGridResults.Controls.Add(this.panelGMGrid);
      this.panelGridResults.Controls.Add(this.pictureResultsLeft);
      this.panelGridResults.Controls.Add(this.pictureResultsBottomLeft);
      this.panelGridResults.Controls.Add(this.pictureResultsBottom);
      this.panelGridResults.Controls.Add(this.pictureResultsBottomRight);
      this.panelGridResults.Controls.Add(this.pictureResultsRight);
      this.panelGridResults.Controls.Add(this.pictureResultsTopRight);
      this.panelGridResults.Controls.Add(this.pictureResultsTop);
      this.panelGridResults.Controls.Add(this.pictureResultsTopLeft);
      this.panelGridResults.Controls.Add(this.panelResultsHeader);
      this.panelGridResults.Controls.Add(this.pictureEcher);
      this.panelGridResults.Controls.Add(this.lblNoRecords);
      this.panelGridResults.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelGridResults.Dock")));
      this.panelGridResults.Enabled = ((bool)(resources.GetObject("panelGridResults.Enabled")));
      this.panelGridResults.Font = ((System.Drawing.Font)(resources.GetObject("panelGridResults.Font")));
      this.panelGridResults.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelGridResults.ImeMode")));
      this.panelGridResults.Location = ((System.Drawing.Point)(resources.GetObject("panelGridResults.Location")));
      this.panelGridResults.Name = "panelGridResults";
      this.panelGridResults.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelGridResults.RightToLeft")));
      this.panelGridResults.Size = ((System.Drawing.Size)(resources.GetObject("panelGridResults.Size")));
      this.panelGridResults.TabIndex = ((int)(resources.GetObject("panelGridResults.TabIndex")));
      this.panelGridResults.Text = resources.GetString("panelGridResults.Text");
      this.toolTipSearch.SetToolTip(this.panelGridResults, resources.GetString("panelGridResults.ToolTip"));
      this.panelGridResults.Visible = ((bool)(resources.GetObject("panelGridResults.Visible")));
      // 
      // panelGMGrid
      // 
      this.panelGMGrid.AccessibleDescription = ((string)(resources.GetObject("panelGMGrid.AccessibleDescription")));
      this.panelGMGrid.AccessibleName = ((string)(resources.GetObject("panelGMGrid.AccessibleName")));
      this.panelGMGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelGMGrid.Anchor")));
      this.panelGMGrid.AutoScroll = ((bool)(resources.GetObject("panelGMGrid.AutoScroll")));
      this.panelGMGrid.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelGMGrid.AutoScrollMargin")));
      this.panelGMGrid.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelGMGrid.AutoScrollMinSize")));
      this.panelGMGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelGMGrid.BackgroundImage")));
      this.panelGMGrid.Controls.Add(this.gridResults);
      this.panelGMGrid.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelGMGrid.Dock")));
      this.panelGMGrid.Enabled = ((bool)(resources.GetObject("panelGMGrid.Enabled")));
      this.panelGMGrid.Font = ((System.Drawing.Font)(resources.GetObject("panelGMGrid.Font")));
      this.panelGMGrid.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelGMGrid.ImeMode")));
      this.panelGMGrid.Location = ((System.Drawing.Point)(resources.GetObject("panelGMGrid.Location")));
      this.panelGMGrid.Name = "panelGMGrid";
      this.panelGMGrid.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelGMGrid.RightToLeft")));
      this.panelGMGrid.Size = ((System.Drawing.Size)(resources.GetObject("panelGMGrid.Size")));
      this.panelGMGrid.TabIndex = ((int)(resources.GetObject("panelGMGrid.TabIndex")));
      this.panelGMGrid.Text = resources.GetString("panelGMGrid.Text");
      this.toolTipSearch.SetToolTip(this.panelGMGrid, resources.GetString("panelGMGrid.ToolTip"));
      this.panelGMGrid.Visible = ((bool)(resources.GetObject("panelGMGrid.Visible")));
      // 
      // gridResults
      // 
      this.gridResults.AccessibleDescription = ((string)(resources.GetObject("gridResults.AccessibleDescription")));
      this.gridResults.AccessibleName = ((string)(resources.GetObject("gridResults.AccessibleName")));
      this.gridResults.AllowSorting = false;
      this.gridResults.AlternatingBackColor = System.Drawing.Color.Aqua;
      this.gridResults.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridResults.Anchor")));
      this.gridResults.BackColor = System.Drawing.Color.White;
      this.gridResults.BackgroundColor = System.Drawing.Color.White;
      this.gridResults.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridResults.BackgroundImage")));
      this.gridResults.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.gridResults.CaptionFont = ((System.Drawing.Font)(resources.GetObject("gridResults.CaptionFont")));
      this.gridResults.CaptionText = resources.GetString("gridResults.CaptionText");
      this.gridResults.CaptionVisible = false;
      this.gridResults.DataMember = "";
      this.gridResults.DataSource = this.resultsData.Results;
      this.gridResults.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gridResults.Dock")));
      this.gridResults.Enabled = ((bool)(resources.GetObject("gridResults.Enabled")));
      this.gridResults.Font = ((System.Drawing.Font)(resources.GetObject("gridResults.Font")));
      this.gridResults.HeaderBackColor = System.Drawing.Color.White;
      this.gridResults.HeaderFont = new System.Drawing.Font("Arial", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.gridResults.HeaderForeColor = System.Drawing.SystemColors.ControlText;
      this.gridResults.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridResults.ImeMode")));
      this.gridResults.Location = ((System.Drawing.Point)(resources.GetObject("gridResults.Location")));
      this.gridResults.Name = "gridResults";
      this.gridResults.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gridResults.RightToLeft")));
      this.gridResults.Size = ((System.Drawing.Size)(resources.GetObject("gridResults.Size")));
      this.gridResults.TabIndex = ((int)(resources.GetObject("gridResults.TabIndex")));
      this.gridResults.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
                                                                                            this.gridResultsStyle});
      this.toolTipSearch.SetToolTip(this.gridResults, resources.GetString("gridResults.ToolTip"));
      this.gridResults.Visible = ((bool)(resources.GetObject("gridResults.Visible")));
      this.gridResults.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridResults_MouseDown);
      this.gridResults.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridResults_KeyUp);
      this.gridResults.Click += new System.EventHandler(this.gridResults_Click);
      this.gridResults.DoubleClick += new System.EventHandler(this.gridResults_DoubleClick);
      this.gridResults.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridResults_MouseUp);
      this.gridResults.CurrentCellChanged += new System.EventHandler(this.gridResults_CurrentCellChanged);
      this.gridResults.Scroll += new System.EventHandler(this.gridResults_Scroll);
      this.gridResults.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridResults_MouseMove);
      // 
      // resultsData
      // 
      this.resultsData.DataSetName = "ResultsData";
      this.resultsData.Locale = new System.Globalization.CultureInfo("en-US");
      // 
      // gridResultsStyle
      // 
      this.gridResultsStyle.AllowSorting = false;
      this.gridResultsStyle.AlternatingBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(237)), ((System.Byte)(204)));
      this.gridResultsStyle.DataGrid = this.gridResults;
      this.gridResultsStyle.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
                                                                                                       this.dataGridBool_Select,
                                                                                                       this.dataGridTextBox_Type,
                                                                                                       this.dataGridTextBox_Subtype,
                                                                                                       this.dataGridTextBox_Year,
                                                                                                       this.dataGridTextBox_IssueNo,
                                                                                                       this.dataGridTextBox_GMId,
                                                                                                       this.dataGridTextBox_Authors,
                                                                                                       this.dataGridTextBox_Grade,
                                                                                                       this.dataGridTextBox_Title,
                                                                                                       this.dataGridTextBox_Categories,
                                                                                                       this.dataGridTextBox_Solution,
                                                                                                       this.dataGridTextBox_ContestDate,
                                                                                                       this.dataGridTextBox_ContestLocation});
      this.gridResultsStyle.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(103)), ((System.Byte)(0)));
      this.gridResultsStyle.HeaderFont = ((System.Drawing.Font)(resources.GetObject("gridResultsStyle.HeaderFont")));
      this.gridResultsStyle.HeaderForeColor = System.Drawing.Color.White;
      this.gridResultsStyle.MappingName = "Results";
      this.gridResultsStyle.PreferredColumnWidth = ((int)(resources.GetObject("gridResultsStyle.PreferredColumnWidth")));
      this.gridResultsStyle.PreferredRowHeight = ((int)(resources.GetObject("gridResultsStyle.PreferredRowHeight")));
      this.gridResultsStyle.RowHeadersVisible = false;
      this.gridResultsStyle.RowHeaderWidth = ((int)(resources.GetObject("gridResultsStyle.RowHeaderWidth")));
      this.gridResultsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((System.Byte)(253)), ((System.Byte)(103)), ((System.Byte)(0)));
      // 
      // dataGridBool_Select
      // 
      this.dataGridBool_Select.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridBool_Select.Alignment")));
      this.dataGridBool_Select.AllowNull = false;
      // Under Mono ticks are set by gridResults_Click alone: Mono's bool column otherwise writes
      // its own state back over them when the cell is left.
      this.dataGridBool_Select.ReadOnly = Type.GetType("Mono.Runtime") != null;
      this.dataGridBool_Select.FalseValue = false;
      this.dataGridBool_Select.HeaderText = resources.GetString("dataGridBool_Select.HeaderText");
      this.dataGridBool_Select.MappingName = resources.GetString("dataGridBool_Select.MappingName");
      this.dataGridBool_Select.NullText = resources.GetString("dataGridBool_Select.NullText");
      this.dataGridBool_Select.NullValue = "false";
      this.dataGridBool_Select.TrueValue = true;
      this.dataGridBool_Select.Width = ((int)(resources.GetObject("dataGridBool_Select.Width")));
      // 
      // dataGridTextBox_Type
      // 
      this.dataGridTextBox_Type.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBox_Type.Alignment")));
      this.dataGridTextBox_Type.Format = "";
      this.dataGridTextBox_Type.FormatInfo = null;
      this.dataGridTextBox_Type.HeaderText = resources.GetString("dataGridTextBox_Type.HeaderText");
      this.dataGridTextBox_Type.MappingName = resources.GetString("dataGridTextBox_Type.MappingName");
      this.dataGridTextBox_Type.NullText = resources.GetString("dataGridTextBox_Type.NullText");
      this.dataGridTextBox_Type.ReadOnly = true;
      this.dataGridTextBox_Type.Width = ((int)(resources.GetObject("dataGridTextBox_Type.Width")));
      // 
      // dataGridTextBox_Subtype
      // 
      this.dataGridTextBox_Subtype.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBox_Subtype.Alignment")));
      this.dataGridTextBox_Subtype.Format = "";
      this.dataGridTextBox_Subtype.FormatInfo = null;
      this.dataGridTextBox_Subtype.HeaderText = resources.GetString("dataGridTextBox_Subtype.HeaderText");
      this.dataGridTextBox_Subtype.MappingName = resources.GetString("dataGridTextBox_Subtype.MappingName");
      this.dataGridTextBox_Subtype.NullText = resources.GetString("dataGridTextBox_Subtype.NullText");
      this.dataGridTextBox_Subtype.ReadOnly = true;
      this.dataGridTextBox_Subtype.Width = ((int)(resources.GetObject("dataGridTextBox_Subtype.Width")));
      // 
      // dataGridTextBox_Year
      // 
      this.dataGridTextBox_Year.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBox_Year.Alignment")));
      this.dataGridTextBox_Year.Format = "";
      this.dataGridTextBox_Year.FormatInfo = null;
      this.dataGridTextBox_Year.HeaderText = resources.GetString("dataGridTextBox_Year.HeaderText");
      this.dataGridTextBox_Year.MappingName = resources.GetString("dataGridTextBox_Year.MappingName");
      this.dataGridTextBox_Year.NullText = resources.GetString("dataGridTextBox_Year.NullText");
      this.dataGridTextBox_Year.ReadOnly = true;
      this.dataGridTextBox_Year.Width = ((int)(resources.GetObject("dataGridTextBox_Year.Width")));
      // 
      // dataGridTextBox_IssueNo
      // 
      this.dataGridTextBox_IssueNo.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBox_IssueNo.Alignment")));
      this.dataGridTextBox_IssueNo.Format = "";
      this.dataGridTextBox_IssueNo.FormatInfo = null;
      this.dataGridTextBox_IssueNo.HeaderText = resources.GetString("dataGridTextBox_IssueNo.HeaderText");
      this.dataGridTextBox_IssueNo.MappingName = resources.GetString("dataGridTextBox_IssueNo.MappingName");
      this.dataGridTextBox_IssueNo.NullText = resources.GetString("dataGridTextBox_IssueNo.NullText");
      this.dataGridTextBox_IssueNo.ReadOnly = true;
      this.dataGridTextBox_IssueNo.Width = ((int)(resources.GetObject("dataGridTextBox_IssueNo.Width")));
      // 
      // dataGridTextBox_GMId
      // 
      this.dataGridTextBox_GMId.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBox_GMId.Alignment")));
      this.dataGridTextBox_GMId.Format = "";
      this.dataGridTextBox_GMId.FormatInfo = null;
      this.dataGridTextBox_GMId.HeaderText = resources.GetString("dataGridTextBox_GMId.HeaderText");
      this.dataGridTextBox_GMId.MappingName = resources.GetString("dataGridTextBox_GMId.MappingName");
      this.dataGridTextBox_GMId.NullText = resources.GetString("dataGridTextBox_GMId.NullText");
      this.dataGridTextBox_GMId.Width = ((int)(resources.GetObject("dataGridTextBox_GMId.Width")));
      // 
      // dataGridTextBox_Authors
      // 
      this.dataGridTextBox_Authors.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBox_Authors.Alignment")));
      this.dataGridTextBox_Authors.Format = "";
      this.dataGridTextBox_Authors.FormatInfo = null;
      this.dataGridTextBox_Authors.HeaderText = resources.GetString("dataGridTextBox_Authors.HeaderText");
      this.dataGridTextBox_Authors.MappingName = resources.GetString("dataGridTextBox_Authors.MappingName");
      this.dataGridTextBox_Authors.NullText = resources.GetString("dataGridTextBox_Authors.NullText");
      this.dataGridTextBox_Authors.ReadOnly = true;
      this.dataGridTextBox_Authors.Width = ((int)(resources.GetObject("dataGridTextBox_Authors.Width")));
      // 
      // dataGridTextBox_Grade
      // 
      this.dataGridTextBox_Grade.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBox_Grade.Alignment")));
      this.dataGridTextBox_Grade.Format = "";
      this.dataGridTextBox_Grade.FormatInfo = null;
      this.dataGridTextBox_Grade.HeaderText = resources.GetString("dataGridTextBox_Grade.HeaderText");
      this.dataGridTextBox_Grade.MappingName = resources.GetString("dataGridTextBox_Grade.MappingName");
      this.dataGridTextBox_Grade.NullText = resources.GetString("dataGridTextBox_Grade.NullText");
      this.dataGridTextBox_Grade.ReadOnly = true;
      this.dataGridTextBox_Grade.Width = ((int)(resources.GetObject("dataGridTextBox_Grade.Width")));
      // 
      // dataGridTextBox_Title
      // 
      this.dataGridTextBox_Title.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBox_Title.Alignment")));
      this.dataGridTextBox_Title.Format = "";
      this.dataGridTextBox_Title.FormatInfo = null;
      this.dataGridTextBox_Title.HeaderText = resources.GetString("dataGridTextBox_Title.HeaderText");
      this.dataGridTextBox_Title.MappingName = resources.GetString("dataGridTextBox_Title.MappingName");
      this.dataGridTextBox_Title.NullText = resources.GetString("dataGridTextBox_Title.NullText");
      this.dataGridTextBox_Title.ReadOnly = true;
      this.dataGridTextBox_Title.Width = ((int)(resources.GetObject("dataGridTextBox_Title.Width")));
      // 
      // dataGridTextBox_Categories
      // 
      this.dataGridTextBox_Categories.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBox_Categories.Alignment")));
      this.dataGridTextBox_Categories.Format = "";
      this.dataGridTextBox_Categories.FormatInfo = null;
      this.dataGridTextBox_Categories.HeaderText = resources.GetString("dataGridTextBox_Categories.HeaderText");
      this.dataGridTextBox_Categories.MappingName = resources.GetString("dataGridTextBox_Categories.MappingName");
      this.dataGridTextBox_Categories.NullText = resources.GetString("dataGridTextBox_Categories.NullText");
      this.dataGridTextBox_Categories.ReadOnly = true;
      this.dataGridTextBox_Categories.Width = ((int)(resources.GetObject("dataGridTextBox_Categories.Width")));
      // 
      // dataGridTextBox_Solution
      // 
      this.dataGridTextBox_Solution.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBox_Solution.Alignment")));
      this.dataGridTextBox_Solution.Format = "";
      this.dataGridTextBox_Solution.FormatInfo = null;
      this.dataGridTextBox_Solution.HeaderText = resources.GetString("dataGridTextBox_Solution.HeaderText");
      this.dataGridTextBox_Solution.MappingName = resources.GetString("dataGridTextBox_Solution.MappingName");
      this.dataGridTextBox_Solution.NullText = resources.GetString("dataGridTextBox_Solution.NullText");
      this.dataGridTextBox_Solution.ReadOnly = true;
      this.dataGridTextBox_Solution.Width = ((int)(resources.GetObject("dataGridTextBox_Solution.Width")));
      // 
      // dataGridTextBox_ContestDate
      // 
      this.dataGridTextBox_ContestDate.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBox_ContestDate.Alignment")));
      this.dataGridTextBox_ContestDate.Format = "";
      this.dataGridTextBox_ContestDate.FormatInfo = null;
      this.dataGridTextBox_ContestDate.HeaderText = resources.GetString("dataGridTextBox_ContestDate.HeaderText");
      this.dataGridTextBox_ContestDate.MappingName = resources.GetString("dataGridTextBox_ContestDate.MappingName");
      this.dataGridTextBox_ContestDate.NullText = resources.GetString("dataGridTextBox_ContestDate.NullText");
      this.dataGridTextBox_ContestDate.ReadOnly = true;
      this.dataGridTextBox_ContestDate.Width = ((int)(resources.GetObject("dataGridTextBox_ContestDate.Width")));
      // 
      // dataGridTextBox_ContestLocation
      // 
      this.dataGridTextBox_ContestLocation.Alignment = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("dataGridTextBox_ContestLocation.Alignment")));
      this.dataGridTextBox_ContestLocation.Format = "";
      this.dataGridTextBox_ContestLocation.FormatInfo = null;
      this.dataGridTextBox_ContestLocation.HeaderText = resources.GetString("dataGridTextBox_ContestLocation.HeaderText");
      this.dataGridTextBox_ContestLocation.MappingName = resources.GetString("dataGridTextBox_ContestLocation.MappingName");
      this.dataGridTextBox_ContestLocation.NullText = resources.GetString("dataGridTextBox_ContestLocation.NullText");
      this.dataGridTextBox_ContestLocation.ReadOnly = true;
      this.dataGridTextBox_ContestLocation.Width = ((int)(resources.GetObject("dataGridTextBox_ContestLocation.Width")));
      // 
      // pictureResultsLeft
      // 
      this.pictureResultsLeft.AccessibleDescription = ((string)(resources.GetObject("pictureResultsLeft.AccessibleDescription")));
      this.pictureResultsLeft.AccessibleName = ((string)(resources.GetObject("pictureResultsLeft.AccessibleName")));
      this.pictureResultsLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureResultsLeft.Anchor")));
      this.pictureResultsLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureResultsLeft.BackgroundImage")));
      this.pictureResultsLeft.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureResultsLeft.Dock")));
      this.pictureResultsLeft.Enabled = ((bool)(resources.GetObject("pictureResultsLeft.Enabled")));
      this.pictureResultsLeft.Font = ((System.Drawing.Font)(resources.GetObject("pictureResultsLeft.Font")));
      this.pictureResultsLeft.Image = ((System.Drawing.Image)(resources.GetObject("pictureResultsLeft.Image")));
      this.pictureResultsLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureResultsLeft.ImeMode")));
      this.pictureResultsLeft.Location = ((System.Drawing.Point)(resources.GetObject("pictureResultsLeft.Location")));
      this.pictureResultsLeft.Name = "pictureResultsLeft";
      this.pictureResultsLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureResultsLeft.RightToLeft")));
      this.pictureResultsLeft.Size = ((System.Drawing.Size)(resources.GetObject("pictureResultsLeft.Size")));
      this.pictureResultsLeft.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureResultsLeft.SizeMode")));
      this.pictureResultsLeft.TabIndex = ((int)(resources.GetObject("pictureResultsLeft.TabIndex")));
      this.pictureResultsLeft.TabStop = false;
      this.pictureResultsLeft.Text = resources.GetString("pictureResultsLeft.Text");
      this.toolTipSearch.SetToolTip(this.pictureResultsLeft, resources.GetString("pictureResultsLeft.ToolTip"));
      this.pictureResultsLeft.Visible = ((bool)(resources.GetObject("pictureResultsLeft.Visible")));
      // 
      // pictureResultsBottomLeft
      // 
      this.pictureResultsBottomLeft.AccessibleDescription = ((string)(resources.GetObject("pictureResultsBottomLeft.AccessibleDescription")));
      this.pictureResultsBottomLeft.AccessibleName = ((string)(resources.GetObject("pictureResultsBottomLeft.AccessibleName")));
      this.pictureResultsBottomLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureResultsBottomLeft.Anchor")));
      this.pictureResultsBottomLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureResultsBottomLeft.BackgroundImage")));
      this.pictureResultsBottomLeft.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureResultsBottomLeft.Dock")));
      this.pictureResultsBottomLeft.Enabled = ((bool)(resources.GetObject("pictureResultsBottomLeft.Enabled")));
      this.pictureResultsBottomLeft.Font = ((System.Drawing.Font)(resources.GetObject("pictureResultsBottomLeft.Font")));
      this.pictureResultsBottomLeft.Image = ((System.Drawing.Image)(resources.GetObject("pictureResultsBottomLeft.Image")));
      this.pictureResultsBottomLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureResultsBottomLeft.ImeMode")));
      this.pictureResultsBottomLeft.Location = ((System.Drawing.Point)(resources.GetObject("pictureResultsBottomLeft.Location")));
      this.pictureResultsBottomLeft.Name = "pictureResultsBottomLeft";
      this.pictureResultsBottomLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureResultsBottomLeft.RightToLeft")));
      this.pictureResultsBottomLeft.Size = ((System.Drawing.Size)(resources.GetObject("pictureResultsBottomLeft.Size")));
      this.pictureResultsBottomLeft.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureResultsBottomLeft.SizeMode")));
      this.pictureResultsBottomLeft.TabIndex = ((int)(resources.GetObject("pictureResultsBottomLeft.TabIndex")));
      this.pictureResultsBottomLeft.TabStop = false;
      this.pictureResultsBottomLeft.Text = resources.GetString("pictureResultsBottomLeft.Text");
      this.toolTipSearch.SetToolTip(this.pictureResultsBottomLeft, resources.GetString("pictureResultsBottomLeft.ToolTip"));
      this.pictureResultsBottomLeft.Visible = ((bool)(resources.GetObject("pictureResultsBottomLeft.Visible")));
      // 
      // pictureResultsBottom
      // 
      this.pictureResultsBottom.AccessibleDescription = ((string)(resources.GetObject("pictureResultsBottom.AccessibleDescription")));
      this.pictureResultsBottom.AccessibleName = ((string)(resources.GetObject("pictureResultsBottom.AccessibleName")));
      this.pictureResultsBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureResultsBottom.Anchor")));
      this.pictureResultsBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureResultsBottom.BackgroundImage")));
      this.pictureResultsBottom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureResultsBottom.Dock")));
      this.pictureResultsBottom.Enabled = ((bool)(resources.GetObject("pictureResultsBottom.Enabled")));
      this.pictureResultsBottom.Font = ((System.Drawing.Font)(resources.GetObject("pictureResultsBottom.Font")));
      this.pictureResultsBottom.Image = ((System.Drawing.Image)(resources.GetObject("pictureResultsBottom.Image")));
      this.pictureResultsBottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureResultsBottom.ImeMode")));
      this.pictureResultsBottom.Location = ((System.Drawing.Point)(resources.GetObject("pictureResultsBottom.Location")));
      this.pictureResultsBottom.Name = "pictureResultsBottom";
      this.pictureResultsBottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureResultsBottom.RightToLeft")));
      this.pictureResultsBottom.Size = ((System.Drawing.Size)(resources.GetObject("pictureResultsBottom.Size")));
      this.pictureResultsBottom.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureResultsBottom.SizeMode")));
      this.pictureResultsBottom.TabIndex = ((int)(resources.GetObject("pictureResultsBottom.TabIndex")));
      this.pictureResultsBottom.TabStop = false;
      this.InitializeResultsPanel();
      this.InitializeNavigationTabs();
      this.InitializeSearchTab();
      this.InitializeCollectionsTabAndMenus();
      this.InitializeMenuPanelAndForm();
    }

    #endregion
  }
}
