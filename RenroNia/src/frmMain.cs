/*
 * Builds and drives the main window of an article viewer: results are browsed through a year,
 * issue and article-type tree, a category tree, or search lists, and are shown in a paged data
 * grid. The business-layer objects Navigation, Search, Results and Collections fill typed data
 * sets that the form turns into tree nodes, list sources and grid rows. The constructor must skin
 * the window first, build the controls, then register their handles with the skin object before
 * creating the business objects and filling the chronology tree. Tree selections all take one
 * path: choose a result set, clear the selection, fill the grid, pick columns and refresh the page
 * links.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Runtime.InteropServices;
using DMSoft;
using GMViewerBL;


namespace RenroNia
{
	public partial class frmMain : System.Windows.Forms.Form
	{

		#region Data members

		private System.Windows.Forms.Panel panelContent;
		private System.Windows.Forms.Panel panelNavigation;
		private System.Windows.Forms.TabControl tabctrlNavigation;
		private System.Windows.Forms.TabPage tabCronology;
		private System.Windows.Forms.TabPage tabCategories;
		private System.Windows.Forms.TabPage tabSearch;
		private System.Windows.Forms.TabPage tabCollections;
		private System.Windows.Forms.Panel panelResults;
		private System.Windows.Forms.DataGrid gridResults;

		private System.Windows.Forms.ListBox listCollections;
		private System.Windows.Forms.Button btnAddCollection;
		private System.Windows.Forms.Button btnUpdateCollection;
		private System.Windows.Forms.Button btnDeleteCollection;
		private System.Windows.Forms.Button btnImportCollection;
		private System.Windows.Forms.Button btnExportCollection;
		private System.Windows.Forms.TreeView treeCronology;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.DataGridTableStyle gridResultsStyle;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBox_Type;
		private frmMain.GMDataGridBoolColumn dataGridBool_Select;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBox_Subtype;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBox_ContestDate;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBox_ContestLocation;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBox_Title;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBox_Authors;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBox_Year;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBox_IssueNo;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBox_Grade;

		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBox_Categories;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBox_Solution;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBox_GMId;

		private System.Windows.Forms.TreeView treeCategory;
		private System.Windows.Forms.ImageList imgTreeCategory;

		private System.Windows.Forms.Panel panelResultsPages;
		private System.Windows.Forms.Label labelResultsPage;
		private System.Windows.Forms.LinkLabel linkPrevPages;
		private System.Windows.Forms.LinkLabel linkNextPages;

		private System.Windows.Forms.GroupBox groupCollections;
		private System.Windows.Forms.Label labelCollectionName;
		private System.Windows.Forms.Label labelCollectionUser;
		private System.Windows.Forms.TextBox textCollectionName;
		private System.Windows.Forms.ComboBox comboCollectionUser;
		private System.Windows.Forms.Button btnSaveCollection;
		private System.Windows.Forms.Button btnCollectionCancel;
		private System.Windows.Forms.Button btnAddToCollection;
		private System.Windows.Forms.Button btnViewArticles;

		private System.Windows.Forms.LinkLabel linkLastPage;
		private System.Windows.Forms.LinkLabel linkFirstPage;

		private System.Windows.Forms.ImageList imgTreeCronology;

		/// <summary>
		/// These typed data sets and business objects are shared by every tree, search and results
		/// handler below; each data set is refilled by its matching business object rather than
		/// edited directly.
		/// </summary>
		private GMViewerBL.ResultsData resultsData;
		private GMViewerBL.Navigation navigation;
		private GMViewerBL.Collections collections;
		private GMViewerBL.CronologyData cronologyData;
		private GMViewerBL.CategoryData categoryData;
		private GMViewerBL.SearchData searchData;
		private GMViewerBL.Search search;
		private GMViewerBL.Results results;

		private System.Windows.Forms.PictureBox pictureEcher;
		private System.Windows.Forms.Panel panelGridResults;

		private System.Windows.Forms.Label lblType;
		private System.Windows.Forms.ComboBox ddlType;
		private System.Windows.Forms.ComboBox ddlSubType;
		private System.Windows.Forms.Label lblSubType;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.ComboBox ddlLanguage;
		private System.Windows.Forms.Label lblStartYear;
		private System.Windows.Forms.Label lblFinishYear;
		private System.Windows.Forms.TextBox textStartYear;
		private System.Windows.Forms.TextBox textFinishYear;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblAuthors;
		private System.Windows.Forms.ComboBox ddlTargetGrade;
		private System.Windows.Forms.Label lblTargetGrade;
		private System.Windows.Forms.TextBox textCategory;
		private System.Windows.Forms.Label lblCategory;
		private System.Windows.Forms.Button btnSelectCategory;
		private System.Windows.Forms.ComboBox ddlHasSolution;
		private System.Windows.Forms.Label lblHasSolution;
		private System.Windows.Forms.Button btnSearch;
		private System.Windows.Forms.Button btnDeleteFromCollection;

		/// <summary>
		/// One link label per page slot, sized to results.pagesPerPage in the constructor and laid
		/// out left to right in panelResultsPages; all start hidden with empty text.
		/// </summary>
		private System.Windows.Forms.LinkLabel[] pageControls;
		private System.Windows.Forms.Panel panelResultsHeader;
		private System.Windows.Forms.Label labelRecordsNo;
		private System.Windows.Forms.Label labelCurrentView;
		private System.Windows.Forms.CheckBox chkSelectAll;
		private System.Windows.Forms.Button btnResetSearch;

		private System.Windows.Forms.Splitter splitter;
		private System.Windows.Forms.Panel panelSWImg;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblSelectCategory;

		private System.Windows.Forms.Label lblDiacsTitle;
		private System.Windows.Forms.Button btnDiacTitleu0103;
		private System.Windows.Forms.Button btnDiacTitleu00EE;
		private System.Windows.Forms.Button btnDiacTitleu00E2;
		private System.Windows.Forms.Button btnDiacTitleu015F;
		private System.Windows.Forms.Button btnDiacTitleu0163;
		private System.Windows.Forms.Button btnDiacAuthorsu0103;
		private System.Windows.Forms.Button btnDiacAuthorsu0163;
		private System.Windows.Forms.Button btnDiacAuthorsu015F;
		private System.Windows.Forms.Button btnDiacAuthorsu00E2;
		private System.Windows.Forms.Button btnDiacAuthorsu00EE;
		private System.Windows.Forms.Label lblDiacsAuthors;

		private System.Windows.Forms.PictureBox pictureResultsTopLeft;
		private System.Windows.Forms.PictureBox pictureResultsTop;
		private System.Windows.Forms.PictureBox pictureResultsTopRight;
		private System.Windows.Forms.PictureBox pictureResultsRight;
		private System.Windows.Forms.PictureBox pictureResultsBottomRight;
		private System.Windows.Forms.PictureBox pictureResultsBottom;
		private System.Windows.Forms.PictureBox pictureResultsLeft;
		private System.Windows.Forms.PictureBox pictureFooterTopRight;
		private System.Windows.Forms.PictureBox pictureResultsBottomLeft;

		private System.Windows.Forms.ContextMenu contextMenu_Application;
		private System.Windows.Forms.MenuItem menuItem_Activate;
		private System.Windows.Forms.MenuItem menuItem_ImportContent;
		private System.Windows.Forms.MenuItem menuItem_Close;
		private System.Windows.Forms.ContextMenu contextMenu_Help;
		private System.Windows.Forms.MenuItem menuItem_Help;
		private System.Windows.Forms.MenuItem menuItem_GMWeb;
		private System.Windows.Forms.MenuItem menuItem_ElvanixWeb;
		private System.Windows.Forms.MenuItem menuItem_About;

		private System.Windows.Forms.Panel panelMenu;
		private System.Windows.Forms.PictureBox pictureBox_MenuLeft;
		private System.Windows.Forms.PictureBox pictureBox_MenuRight;
		private System.Windows.Forms.PictureBox pictureBox_MenuCenter;
		private System.Windows.Forms.Button btnAuthors;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnApplication;
		private System.Windows.Forms.ToolTip toolTipSearch;

		/// <summary>
		/// Static so the splash form and its thread can be reached from the static
		/// StartSplashScreen without a form instance.
		/// </summary>
		private static SplashScreen frmSplashScreen;
		private static System.Threading.Thread splashThread;

		/// <summary>
		/// Both start at -1 in the constructor, outside any valid grid row or column index.
		/// </summary>
		private int hitCol;
		private int hitRow;
		private System.Windows.Forms.ToolTip gridToolTip;
		/// <summary>
		/// Passed to results.Fill with every grid refill, so the same table travels between the
		/// form and the Results object.
		/// </summary>
		private Hashtable selectedElements;
		private static SkinCrafter sc;

		private System.Windows.Forms.Label lblNoRecords;
		private int selectedRow;
		private System.Windows.Forms.RichTextBox textTitle;
		private System.Windows.Forms.RichTextBox textAuthors;
		private System.Windows.Forms.Panel panelGMGrid;
		private System.Windows.Forms.Panel panelFooter;
		private System.Windows.Forms.Button btnCronologyColapseAll;
		private System.Windows.Forms.Button btnCategoryColapseAll;
		private System.Windows.Forms.ImageList imgListButtonu0103;
		private System.Windows.Forms.ImageList imgListButtonu00E2;
		private System.Windows.Forms.ImageList imgListButtonu00EE;
		private System.Windows.Forms.ImageList imgListButtonu015F;
		private System.Windows.Forms.ImageList imgListButtonu0163;

		/// <summary>
		/// intSearchCategoryId starts at 0 and selectedCollection at -1, which is outside any list
		/// index.
		/// </summary>
		private int intSearchCategoryId = 0;
		private int selectedCollection = -1;
		/// <summary>
		/// Starts empty and is filled by InitColumnWidths right after the controls are built.
		/// </summary>
		private Hashtable columnWidths = new Hashtable();
		/// <summary>
		/// The up and down arrow characters are held as fields so both glyphs are defined in one
		/// place.
		/// </summary>
		private char up = '▲';
		private char down = '▼';
		private int lastSelectedIndex = 0;

		/// <summary>
		/// Win32 OpenIcon restores a minimized window from its handle.
		/// </summary>
		[DllImportAttribute("user32.dll", EntryPoint="OpenIcon")]
		private static extern bool OpenIcon(IntPtr hWnd);  

		/// <summary>
		/// Win32 SetForegroundWindow brings the window with this handle to the front.
		/// </summary>
		[DllImportAttribute("user32.dll", EntryPoint="SetForegroundWindow")]
		private static extern bool SetForegroundWindow(IntPtr hWnd); 
  
		#endregion

		#region Constructor and destructor

		public frmMain()
		{
			// The skin object is initialised and its skin files loaded before InitializeComponent,
			// so the skin is active when the controls are created; the two added skins are
			// registered under the numbers 125 and 124.
			SkinCrafter.Init();
			sc = new SkinCrafter();
			sc.InitLicenKeys("LICENSE_ID","Jane Doe","Northwind Labs","jane.doe@vendor.example","LICENSE_KEY_PLACEHOLDER");
			sc.InitDecoration(false);
			sc.LoadSkinFromFile("GazetaMain.skf");
			sc.AddSkinFromFile("GazetaDefault.skf",125);
			sc.AddSkinFromFile("GazetaView.skf", 124);
			sc.ApplySkin();

			// Every Handle read below creates or needs the control's window, so these calls must
			// follow InitializeComponent.
			InitializeComponent();
			InitColumnWidths();

			// The true flag is passed for the form, the tab control and the four tab pages, and
			// false for the six buttons, which get their own named skins next.
			sc.IncludeWnd(((int) this.Handle), true);
			sc.IncludeWnd(((int) tabctrlNavigation.Handle), true);
			sc.IncludeWnd(((int) tabCollections.Handle), true);
			sc.IncludeWnd(((int) tabCronology.Handle), true);
			sc.IncludeWnd(((int) tabCategories.Handle), true);
			sc.IncludeWnd(((int) tabSearch.Handle), true);
			sc.IncludeWnd(((int) btnAddToCollection.Handle), false);
			sc.IncludeWnd(((int) btnViewArticles.Handle), false);
			sc.IncludeWnd(((int) btnDeleteFromCollection.Handle), false);
			sc.IncludeWnd(((int) btnApplication.Handle), false);
			sc.IncludeWnd(((int) btnHelp.Handle), false);
			sc.IncludeWnd(((int) btnAuthors.Handle), false);

			// Each named skin applies to one button: "footer" to the three buttons under the grid,
			// and the Left, Right and Full variants to the three menu buttons.
			sc.SetCustomSkinWnd(((int) btnAddToCollection.Handle),"footer", false);
			sc.SetCustomSkinWnd(((int) btnViewArticles.Handle),"footer", false);
			sc.SetCustomSkinWnd(((int) btnDeleteFromCollection.Handle),"footer", false);
			sc.SetCustomSkinWnd(((int) btnApplication.Handle),"CustomButtonLeft", false);
			sc.SetCustomSkinWnd(((int) btnHelp.Handle),"CustomButtonRight", false);
			sc.SetCustomSkinWnd(((int) btnAuthors.Handle),"CustomButtonFull", false);

			// The two trees and the collections list are kept out of the skin, so they draw with
			// their own look.
			sc.ExcludeWnd(((int) treeCronology.Handle), true);
			sc.ExcludeWnd(((int) treeCategory.Handle), true);
			sc.ExcludeWnd(((int) listCollections.Handle), true);

			// Applied a second time so the inclusions, custom skins and exclusions registered
			// above take effect.
			sc.ApplySkin();
			
			// A GMException here skips the rest of this block, leaving later setup such as
			// pageControls and selectedElements unassigned, while the tooltip setup after the
			// catch still runs.
			try
			{
				results = new GMViewerBL.Results();
				navigation = new GMViewerBL.Navigation();
				search = new GMViewerBL.Search();
				collections = new GMViewerBL.Collections();

				// New rows cannot be added through the grid view, and every cell edit in the
				// Results table is routed to Results_ColumnChanged.
				resultsData.Results.DefaultView.AllowNew = false;
				resultsData.Results.ColumnChanged += new System.Data.DataColumnChangeEventHandler(this.Results_ColumnChanged);

				// The number of page links equals results.pagesPerPage, so changing that value
				// changes how many links are built here.
				pageControls = new LinkLabel[results.pagesPerPage];
				for(int i = 0; i < results.pagesPerPage; i++)
				{
					pageControls[i] = new LinkLabel();
					this.panelResultsPages.Controls.Add( pageControls[i]);
					// Each link sits 25 pixels to the right of the previous one from x = 70, so
					// link 0 is at 70 and link 3 at 70 + 25 * 3 = 145; all share the one click
					// handler.
					pageControls[i].Location = new System.Drawing.Point(70+25*i, 8);
					pageControls[i].Size = new System.Drawing.Size(25, 23);
					pageControls[i].TabIndex = 2 + i;
					pageControls[i].TabStop = true;
					pageControls[i].Text = "";
					pageControls[i].TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
					pageControls[i].Visible = false;
					pageControls[i].AutoSize = true;
					pageControls[i].Anchor = System.Windows.Forms.AnchorStyles.Right;

					pageControls[i].DisabledLinkColor = System.Drawing.Color.LightGray;
					pageControls[i].LinkColor = System.Drawing.Color.White;
					pageControls[i].LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
					pageControls[i].LinkClicked +=new LinkLabelLinkClickedEventHandler(this.linkPages_LinkClicked);
				}

				// Only the chronology tree is filled at start; its year nodes come before
				// RefreshResultsPages sets up the page links.
				this.FillCronologyTree();

				this.RefreshResultsPages();
				this.ShowCollectionDetails(false);

				// The selection table is created here, after the first RefreshResultsPages, and
				// before ActivateButtons.
				selectedElements = new Hashtable();
				this.ActivateButtons();

				// No grid cell is recorded yet; the grid tooltip shows after a 100 millisecond
				// delay.
				hitRow = -1; hitCol = -1;
				gridToolTip = new ToolTip();
				gridToolTip.InitialDelay = 100;

				// Disabling the cell text boxes keeps these ten text columns from being edited in
				// place; the Solution and GMId columns are not touched here.
				dataGridTextBox_Type.TextBox.Enabled = false;
				dataGridTextBox_Subtype.TextBox.Enabled = false;
				dataGridTextBox_Authors.TextBox.Enabled = false;
				dataGridTextBox_Categories.TextBox.Enabled = false;
				dataGridTextBox_ContestDate.TextBox.Enabled = false;
				dataGridTextBox_ContestLocation.TextBox.Enabled = false;
				dataGridTextBox_Grade.TextBox.Enabled = false;
				dataGridTextBox_IssueNo.TextBox.Enabled = false;
				dataGridTextBox_Title.TextBox.Enabled = false;
				dataGridTextBox_Year.TextBox.Enabled = false;

				// The header starts with the chronology tab name followed by a colon and a space.
				labelCurrentView.Text = tabCronology.Text + ": ";
			}
			catch(GMException eGM)
			{
				// DisplayError reports the error and the constructor continues with the tooltips.
				DisplayError(eGM);
			}

			// Each search field and button gets its tooltip text from the GMViewer.Messages
			// resources; the title and author diacritic buttons share the same Diac keys.
			ResourceManager rm = new ResourceManager("GMViewer.Messages", Assembly.GetCallingAssembly());
			toolTipSearch.SetToolTip(textStartYear, rm.GetString("ToolTip.Search.StartYear") );
			toolTipSearch.SetToolTip(textFinishYear, rm.GetString("ToolTip.Search.FinishYear") );
			toolTipSearch.SetToolTip(textTitle, rm.GetString("ToolTip.Search.Title") );
			toolTipSearch.SetToolTip(textAuthors, rm.GetString("ToolTip.Search.Authors") );
			toolTipSearch.SetToolTip(textCategory, rm.GetString("ToolTip.Search.Category") );
			toolTipSearch.SetToolTip(btnSelectCategory, rm.GetString("ToolTip.Search.CategorySelect") );
			toolTipSearch.SetToolTip(btnSearch, rm.GetString("ToolTip.Search.Search") );
			toolTipSearch.SetToolTip(btnResetSearch, rm.GetString("ToolTip.Search.Reset") );
			toolTipSearch.SetToolTip(btnDiacTitleu0103, rm.GetString("ToolTip.Search.Diacu0103") );
			toolTipSearch.SetToolTip(btnDiacTitleu00E2, rm.GetString("ToolTip.Search.Diacu00E2") );
			toolTipSearch.SetToolTip(btnDiacTitleu00EE, rm.GetString("ToolTip.Search.Diacu00EE") );
			toolTipSearch.SetToolTip(btnDiacTitleu015F, rm.GetString("ToolTip.Search.Diacu015F") );
			toolTipSearch.SetToolTip(btnDiacTitleu0163, rm.GetString("ToolTip.Search.Diacu0163") );
			toolTipSearch.SetToolTip(btnDiacAuthorsu0103, rm.GetString("ToolTip.Search.Diacu0103") );
			toolTipSearch.SetToolTip(btnDiacAuthorsu00E2, rm.GetString("ToolTip.Search.Diacu00E2") );
			toolTipSearch.SetToolTip(btnDiacAuthorsu00EE, rm.GetString("ToolTip.Search.Diacu00EE") );
			toolTipSearch.SetToolTip(btnDiacAuthorsu015F, rm.GetString("ToolTip.Search.Diacu015F") );
			toolTipSearch.SetToolTip(btnDiacAuthorsu0163, rm.GetString("ToolTip.Search.Diacu0163") );
			toolTipSearch.SetToolTip(ddlType, rm.GetString("ToolTip.Search.Type") );
			toolTipSearch.SetToolTip(ddlSubType, rm.GetString("ToolTip.Search.SubType") );
			toolTipSearch.SetToolTip(ddlLanguage, rm.GetString("ToolTip.Search.Language") );
			toolTipSearch.SetToolTip(ddlTargetGrade, rm.GetString("ToolTip.Search.TargetGrade") );
			toolTipSearch.SetToolTip(ddlHasSolution, rm.GetString("ToolTip.Search.Solution") );

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are disposed, and only when disposing is true; base.Dispose
			// runs in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#endregion
		
		#region Methods
		
		#region Startup SplashScreen

		//Shows the SplashScreen as a modal dialog.
		static void StartSplashScreen()
		{
			// ShowDialog blocks the thread that calls it until the splash form closes.
			frmSplashScreen = new SplashScreen();
			frmSplashScreen.ShowDialog();
		}

		#endregion

		#region Treeview Cronology methods

		/// <summary>
		/// Builds only the top level of the chronology tree: each year gets a single empty child so
		/// the tree shows an expand sign, and the issues are loaded on first expand by
		/// FillCronologyTreeYear.
		/// </summary>
		private void FillCronologyTree()
		{
			try
			{
			
				this.treeCronology.Nodes.Clear();

				this.cronologyData = new GMViewerBL.CronologyData();
				this.navigation.GetCronologyData(this.cronologyData);

				TreeNode yearNode;
				for(int i = 0; i < cronologyData.Years.Count; i++)
				{
					CronologyData.YearsRow yearsRow = cronologyData.Years[i];

					yearNode = this.treeCronology.Nodes.Add(yearsRow.Year.ToString());
					// The empty-text child is the marker that FillCronologyTreeYear checks to know
					// this year has not been loaded yet.
					yearNode.Nodes.Add("");
				}
			}
			catch(GMException eGM)
			{
				DisplayError(eGM);
			}
		}
	
		/// <summary>
		/// Loads one year on demand: one issue node per chronology row of that year, each holding
		/// one leaf per article type, and only the leaves carry a Tag with year, number and type.
		/// </summary>
		private void FillCronologyTreeYear(TreeNode yearNode)
		{
			// A year is loaded only while its sole child is the empty marker, so later expands
			// reuse the nodes already built.
			if(yearNode.Nodes.Count==1 && yearNode.Nodes[0].Text=="")
			{
				yearNode.Nodes.Clear();

				// The node text came from Year.ToString(), so the filter reads like "Year = 2004"
				// and compares against a number.
				GMViewerBL.CronologyData.CronologyRow[] cronologyRows = (GMViewerBL.CronologyData.CronologyRow[]) cronologyData.Cronology.Select("Year = " + yearNode.Text);
				foreach(GMViewerBL.CronologyData.CronologyRow cronologyRow in cronologyRows)
				{
					// An issue numbered 5 is shown as "Numarul 5"; each issue gets the same list
					// of type leaves in ArticleType row order.
					TreeNode issueNode = yearNode.Nodes.Add("Numarul " + cronologyRow.Number);
					
					for(int i=0; i < cronologyData.ArticleType.Count; i++)
					{
						CronologyData.ArticleTypeRow typeRow = cronologyData.ArticleType[i];
						
						// The year is parsed back from the node text, and number and type come
						// from the rows, so a leaf for year 2004, issue 5 and type 2 holds exactly
						// those three values.
						Navigation.CronologyNodeData nodeData = new GMViewerBL.Navigation.CronologyNodeData();
						nodeData.year = Int32.Parse(yearNode.Text);
						nodeData.number = cronologyRow.Number;
						nodeData.type = typeRow.Id;
						issueNode.Nodes.Add(typeRow.Name).Tag = nodeData;
					}
				}
			}
		}

		/// <summary>
		/// Only type leaves have a Tag, so selecting a year or issue node does nothing; a leaf runs
		/// the shared path of choosing the result set, clearing the selection, filling the grid,
		/// picking columns and refreshing the page links.
		/// </summary>
		private void treeCronology_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(e.Node.Tag!=null)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;

					this.StartFillResults();

					Navigation.CronologyNodeData nodeData = (Navigation.CronologyNodeData) e.Node.Tag;

					this.results.SetCronologyResults(nodeData.year, nodeData.number, nodeData.type);
					// The selection is cleared before Fill so rows from the previous result set
					// are not carried into the new one.
					this.ClearSelectedItems();
					this.results.Fill(resultsData, selectedElements);

					// The article type id from the leaf is cast straight to GridDisplayTypes, so
					// the type ids in the data must match that enum's values.
					this.ShowResultColumns((GridDisplayTypes) nodeData.type);

					this.RefreshResultsPages();
					this.Cursor = Cursors.Default;
				}
				catch(GMException eGM)
				{
					this.Cursor = Cursors.Default;
					DisplayError(eGM);
				}
			}
		}

		/// <summary>
		/// Image 0 is shown for collapsed nodes and image 1 for expanded ones, in both trees.
		/// </summary>
		private void treeCronology_AfterCollapse(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			e.Node.ImageIndex = 0;
			e.Node.SelectedImageIndex = 0;
		}

		private void treeCronology_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			e.Node.ImageIndex = 1;
			e.Node.SelectedImageIndex = 1;
		}

		/// <summary>
		/// Filling happens before the expansion is shown, so the empty marker is replaced by real
		/// issue nodes the first time a year opens.
		/// </summary>
		private void treeCronology_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			this.FillCronologyTreeYear(e.Node);
		}

		private void btnCronologyColapseAll_Click(object sender, System.EventArgs e)
		{
			this.treeCronology.CollapseAll();
		}
		#endregion

		#region Treeview Category methods

		/// <summary>
		/// Adds one node per category row with its CategoryId in Tag; a ParentId of 0 makes a root
		/// node, any other value attaches the node under the node already holding that id.
		/// </summary>
		private void FillCategoryTree()
		{
			try
			{
				this.categoryData = new CategoryData();
				this.navigation.GetCategoryData(this.categoryData);
	
				TreeNode catNode = null;
				foreach(CategoryData.CategoryRow catRow in this.categoryData.Category.Rows)
				{

					int parentCatId = catRow.ParentId;
					if(parentCatId == 0)
					{
						catNode = treeCategory.Nodes.Add(catRow.Name) ;
					}
					else
					{
						// The parent is found by searching the nodes built so far, so a child row
						// must come after its parent's row; for an unseen parent GetTreeNodeById
						// returns null.
						TreeNode parentNode = this.GetTreeNodeById(parentCatId, this.treeCategory.Nodes);
						catNode = parentNode.Nodes.Add(catRow.Name) ;
					}
					// The Tag holds the id that GetTreeNodeById searches for and that
					// treeCategory_AfterSelect passes to SetCategoryResults.
					catNode.Tag = catRow.CategoryId;
				}
			}
			catch(GMException eGM)
			{
				DisplayError(eGM);
			}
		}

		/// <summary>
		/// Depth-first search: each node is tested, then its subtree, and the first match stops the
		/// loop, so for duplicate ids the node met first in tree order wins.
		/// </summary>
		private TreeNode GetTreeNodeById(int id, TreeNodeCollection nodes)
		{
			TreeNode retVal = null;

			foreach(TreeNode tn in nodes)
			{
				// The cast expects every node in the searched collection to carry an int Tag,
				// which FillCategoryTree sets on each node it adds.
				if((int) tn.Tag == id)
					retVal = tn;
				else
					retVal = this.GetTreeNodeById(id, tn.Nodes);

				if(retVal != null)
					break;
			}

			// Null when no node at this level or below holds the id.
			return retVal;
		}

		private void treeCategory_AfterCollapse(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			e.Node.ImageIndex = 0;
			e.Node.SelectedImageIndex = 0;
		}

		private void treeCategory_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			e.Node.ImageIndex = 1;
			e.Node.SelectedImageIndex = 1;
		}

		/// <summary>
		/// Any category node, root or nested, selects results for its own id, and the grid always
		/// uses the Taxonomie column layout.
		/// </summary>
		private void treeCategory_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(e.Node.Tag!=null)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;

					this.StartFillResults();

					int categoryId = (int) e.Node.Tag;

					this.results.SetCategoryResults(categoryId);
					this.ClearSelectedItems();
					this.results.Fill(resultsData, selectedElements);
					this.ShowResultColumns(GridDisplayTypes.Taxonomie);

					this.RefreshResultsPages();
					this.Cursor = Cursors.Default;
				}
				catch(GMException eGM)
				{
					this.Cursor = Cursors.Default;
					DisplayError(eGM);
				}
			}
		}

		private void btnCategoryColapseAll_Click(object sender, System.EventArgs e)
		{
			this.treeCategory.CollapseAll();
		}
		#endregion

		#region Results empty treeview hack

		//
		// Toggles a window style bit on the category tree and restores it,
		// forcing the control to refresh its window style.
		//
		private void treeCategory_Layout(object sender, LayoutEventArgs e)
		{
			const int TVS_NOTOOLTIPS=128;
			const int GWL_STYLE = -16;

			// GWL_STYLE reads the window style. The bit is set and then cleared from the value
			// read here, so the style ends as it was. This runs on every Layout event of the tree,
			// once its window exists: asking for Handle earlier creates it before its parent's,
			// and Mono then never paints the tree.
			if (!this.treeCategory.IsHandleCreated)
				return;
			// GWL_STYLE is the style index and 128 the TVS_NOTOOLTIPS bit; the first write sets
			// the bit, and the second leaves it cleared with every other bit as read here.
			int lStyle = GetWindowLong(this.treeCategory.Handle, GWL_STYLE);
			SetWindowLong(this.treeCategory.Handle, GWL_STYLE, lStyle | TVS_NOTOOLTIPS);
			SetWindowLong(this.treeCategory.Handle, GWL_STYLE, lStyle &~ TVS_NOTOOLTIPS);

		}

		/// <summary>
		/// Win32 GetWindowLong and SetWindowLong read and write one window long by index, used
		/// above with the style index.
		/// </summary>
		[DllImportAttribute("user32.dll", EntryPoint="GetWindowLong")]
		private static extern int GetWindowLong(IntPtr hWnd, int nIndex);  

		[DllImportAttribute("user32.dll", EntryPoint="SetWindowLong")]
		private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
		#endregion

		#region Search Functions
		/// <summary>
		/// Binds the four search drop-down lists to the tables of a freshly loaded SearchData, each
		/// showing Name and returning its id column, and adds three fixed solution choices from the
		/// resources.
		/// </summary>
		private void FillSearchLists()
		{
			try
			{
				this.searchData = new SearchData();
				this.search.GetSearchData(this.searchData);

				// DataSource is set before DisplayMember and ValueMember, and each ValueMember
				// names the id column of its own table.
				ddlType.DataSource = searchData.ArticleTypes;
				ddlType.DisplayMember = "Name";
				ddlType.ValueMember = "ArticleTypeId";

				ddlSubType.DataSource = searchData.ArticleSubTypes;
				ddlSubType.DisplayMember = "Name";
				ddlSubType.ValueMember = "ArticleSubTypeId";

				ddlLanguage.DataSource = searchData.Languages;
				ddlLanguage.DisplayMember = "Name";
				ddlLanguage.ValueMember = "LanguageId";

				ddlTargetGrade.DataSource = searchData.TargetGrades;
				ddlTargetGrade.DisplayMember = "Name";
				ddlTargetGrade.ValueMember = "TargetGradeId";

				ResourceManager rm = new ResourceManager("GMViewer.Messages", Assembly.GetCallingAssembly());
				// Items.Add appends, so these three entries take indexes 0, 1 and 2 only when the
				// list starts empty.
				ddlHasSolution.Items.Add(rm.GetString("HasSolution.Indiferent"));
				ddlHasSolution.Items.Add(rm.GetString("HasSolution.FaraRezolvare"));
				ddlHasSolution.Items.Add(rm.GetString("HasSolution.CuRezolvare"));

				// Index 0 selects the first of the three resource entries as the starting choice.
				ddlHasSolution.SelectedIndex = 0;
			}
			catch(GMException eGM)
			{
				DisplayError(eGM);
			}
		}
		#endregion

		#endregion

	}
}
