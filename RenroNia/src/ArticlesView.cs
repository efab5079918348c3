/*
 * Shows the scanned images of one or more articles in a scrollable, zoomable panel, and prints or
 * previews them page by page. ArticlesView_Load fetches the rows and image streams through the
 * business layer, cuts tall images into strips and builds the display order. Paint and SetScroll
 * then walk that order through GetArticleIndex, measuring and drawing details and images with one
 * shared zoom. Printing reuses the same drawing methods: ResetPrintParameters must run before each
 * print or preview, printDocument_PrintPage carries printImageIndex and printImageOffset from page
 * to page, and FinishPrint puts the screen zoom back. With one article, the toolbar switches
 * between the problem, solution and other-language rows through displayEntity; with several, it
 * lets the user reorder them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Resources;
using System.Drawing.Printing;
using GMViewerBL;
using DMSoft;

namespace RenroNia
{
	/// <summary>
	/// Displays the images of one or more articles.
	/// </summary>
	public class ArticlesView : System.Windows.Forms.Form
	{
		/// <summary>
		/// Carries out a scroll message on the display panel, as Windows' SendMessage has the
		/// panel do; the user32 function reaches no window under Mono.
		/// </summary>
		private static int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam)
		{
			ScrollableControl panel = (ScrollableControl)Control.FromHandle(hWnd);
			bool vertical = (wMsg == WM_VSCROLL);
			ScrollProperties bar = vertical ? (ScrollProperties)panel.VerticalScroll : (ScrollProperties)panel.HorizontalScroll;
			int code = wParam.ToInt32();
			// steps is indexed by the scroll code: 0 and 1 are a small step back and forward, 2
			// and 3 a large step. Codes 6 and 7 are resolved before indexing, and
			// ArticlesView_KeyDown passes only these six codes.
			int[] steps = { -bar.SmallChange, bar.SmallChange, -bar.LargeChange, bar.LargeChange };
			// AutoScrollPosition reads back as the negated scrolled distance, so the sign is
			// flipped to get a positive offset. Example: scrolled 200 down reads as Y = -200, so
			// pos is 200.
			int pos = vertical ? -panel.AutoScrollPosition.Y : -panel.AutoScrollPosition.X;
			// Example: pos 200 with SB_PAGEDOWN (3) becomes 200 plus LargeChange. SB_PAGETOP jumps
			// to 0 and SB_PAGEBOTTOM to the bar's Maximum whatever the current position.
			pos = (code == SB_PAGETOP) ? 0 : (code == SB_PAGEBOTTOM) ? bar.Maximum : pos + steps[code];
			// The setter takes positive offsets, so the untouched axis is negated back to keep its
			// current position.
			panel.AutoScrollPosition = vertical ? new Point(-panel.AutoScrollPosition.X, pos) : new Point(pos, -panel.AutoScrollPosition.Y);
			return 0;
		}

		/// <summary>
		/// SendMessage checks only for WM_VSCROLL, so any other message value scrolls horizontally.
		/// </summary>
		private const int WM_HSCROLL = 276;			// Horizontal scroll 
		private const int WM_VSCROLL = 277;			// Vertical scroll 

		/// <summary>
		/// The line, page and end codes for the two axes share values, so one value gives the same
		/// step whichever axis the message names.
		/// </summary>
		private const int SB_LINEUP = 0;			// Scrolls one line up 
		private const int SB_LINELEFT = 0;			// Scrolls left by one unit 
		private const int SB_LINEDOWN = 1;			// Scrolls one line down 
		private const int SB_LINERIGHT = 1;			// Scrolls right by one unit 
		private const int SB_PAGEUP = 2;			// Scrolls one page up 
		private const int SB_PAGELEFT = 2;			// Scrolls left by the width of the window 
		private const int SB_PAGEDOWN = 3;			// Scrolls one page down 
		private const int SB_PAGERIGHT = 3;			// Scrolls right by the width of the window 
		private const int SB_PAGETOP = 6;			// Scrolls to the upper left 
		private const int SB_LEFT = 6;				// Scrolls to the left 
		private const int SB_PAGEBOTTOM = 7;		// Scrolls to the lower right 
		private const int SB_RIGHT = 7;				// Scrolls to the right
		private const int SB_ENDSCROLL = 8;

		/// <summary>
		/// Preview zoom bounds and step, used only by the preview toolbar. The screen has its own
		/// range in zoomMin, zoomMax and zoomStep, set in the constructor.
		/// </summary>
		private static double minPreviewZoom = 0.2;
		private static double maxPreviewZoom = 3;
		private static double previewStep = 0.1;

		/// <summary>
		/// One per row of articlesData.Articles, in the unsorted row order. images holds the strips
		/// top to bottom and is filled only when decoding succeeds; AutoId links the entry back to
		/// its row when the display order is sorted.
		/// </summary>
		private class ArticleImage
		{
			public Bitmap[] images;
			public Articles.ArticleImageStatus status;
			public string AutoId;
			public ArticleImage()
			{
				// Stays NotLoaded until LoadArticleImage writes the real status in
				// ArticlesView_Load.
				status = Articles.ArticleImageStatus.NotLoaded;
			}
		}

		/// <summary>
		/// SetStyle is protected, so this subclass exists to turn on user painting and double
		/// buffering for the display panel, which is drawn entirely in panelDisplay_Paint.
		/// </summary>
		private class MyPanel : Panel
		{
			public MyPanel()
			{
				SetStyle(ControlStyles.UserPaint|
					ControlStyles.AllPaintingInWmPaint|
					ControlStyles.DoubleBuffer, true);
			}
		}

		/// <summary>
		/// The surface that panelDisplay_Paint draws on; SetScroll sizes its scrollable area to the
		/// measured content.
		/// </summary>
		MyPanel panelDisplay;


		/// <summary>
		/// The list of incoming articles.
		/// </summary>
		public string[] articles;

		/// <summary>
		/// The order in which the articles will be displayed.
		/// </summary>
		int[] articlesOrder;


		/// <summary>
		/// Business layer for Articles.
		/// </summary>
		Articles articlesBL;

		

		
		/// <summary>
		/// Localized messages, button texts and tooltips read from the "GMViewer.Messages"
		/// resources. InitializeComponent uses a separate local manager for the form's own layout.
		/// </summary>
		ResourceManager resources;

		/// <summary>
		/// Scale from image pixels to display units, shared by screen drawing and printing.
		/// Printing overwrites it, and FinishPrint restores it from beforePrintZoom.
		/// </summary>
		double zoom;
		double zoomStep;
		double zoomMin;
		double zoomMax;
		/// <summary>
		/// True while the zoom follows the panel width; any manual zoom clears it, and the
		/// fit-width button sets it again.
		/// </summary>
		bool fitWidth;
		bool viewMetadata;
		/// <summary>
		/// Width in pixels that FitWidth and the first printed page scale to.
		/// </summary>
		int maxImageWidth;
		/// <summary>
		/// Set only at the end of a successful load; SetScroll and Paint return early until then.
		/// </summary>
		bool loaded;
		bool hasSolution;
		bool hasEnunt;
		/// <summary>
		/// Tallest strip LoadImage keeps; taller images are cut into several bitmaps of at most
		/// this many rows.
		/// </summary>
		int imageMaxHeight;
		int horizontalPadding;
		int verticalPadding;
		int lineSpacing;
		/// <summary>
		/// Height bound used both to measure and to draw the details text, so the two agree on
		/// wrapping.
		/// </summary>
		int maxMetadataHeight = 300;
		/// <summary>
		/// Height of the red box drawn in place of an image that did not load.
		/// </summary>
		int noImageHeight;
		/// <summary>
		/// With a single article: 1 shows the problem, 2 the solution, 3 the other-language
		/// statement. GetArticleIndex turns it into a row index.
		/// </summary>
		int displayEntity;
		/// <summary>
		/// Pages rendered so far in the current print or preview; after a full preview it holds the
		/// page count.
		/// </summary>
		int currentPrintPage;
		/// <summary>
		/// Print offsets are the negated margin origin, so DisplayImage and DisplayMetadata, which
		/// subtract them, draw inside the margins.
		/// </summary>
		int xPrintOffset;
		int yPrintOffset;
		/// <summary>
		/// Makes printDocument_PrintPage fix the print zoom from the margin width on the first page
		/// only.
		/// </summary>
		bool isFirstPage;
		/// <summary>
		/// Position in the display order of the article being printed, and the unscaled image row
		/// it continues from.
		/// </summary>
		int printImageIndex;
		int printImageOffset;
		/// <summary>
		/// Screen zoom saved by ResetPrintParameters, restored by FinishPrint.
		/// </summary>
		double beforePrintZoom;

		/// <summary>
		/// True if some article has been added to an existing collection
		/// during the exection of this form.
		/// </summary>
		public bool addToCollection = false;

		/// <summary>
		/// Created anew by each Preview and disposed by EndPreview. While it exists and is visible,
		/// SetScroll skips its work.
		/// </summary>
		PrintPreviewControl printPreviewControl;
		// Mono's preview control previews only through a document whose controller shows no
		// status dialog, and leaves its own controller on the document; Preview sets a plain one
		// and EndPreview puts this one back, as Windows' control does itself.
		PrintController printControllerBeforePreview;
		/// <summary>
		/// Indexed by row of articlesData.Articles, not by display position; GetArticleIndex makes
		/// the conversion.
		/// </summary>
		ArticleImage[] images;
		Label labelHiddenFocus;
		/// <summary>
		/// Filled by Articles.LoadArticles with article rows, their categories and the cut offsets
		/// used for page breaks.
		/// </summary>
		private ArticlesData articlesData;
		/// <summary>
		/// Shared by printing and preview; its PrintPage handler is printDocument_PrintPage, so
		/// both run through the same page state.
		/// </summary>
		private PrintDocument printDocument;




		/// <summary>
		/// Owns the tooltip component and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelToolbarMain;
		private System.Windows.Forms.Button btnMainDetails;
		private System.Windows.Forms.Button btnMainZoomIn;
		private System.Windows.Forms.Button btnMainZoomOut;
		private System.Windows.Forms.Button btnMainFitWidth;
		private System.Windows.Forms.Button btnMainPrint;
		private System.Windows.Forms.Button btnMainPreview;
		private System.Windows.Forms.Button btnMainAddToCollection;
		private System.Windows.Forms.Button btnMainClose;
		private System.Windows.Forms.Button btnMainArticlesOrder;
		private System.Windows.Forms.Button btnMainSolution;
		private System.Windows.Forms.Button btnMainEnunt;
		private System.Windows.Forms.Button btnMainNewCategory;
		private System.Windows.Forms.ToolTip toolTipMenu;
		private System.Windows.Forms.Panel panelToolbarPreview;
		private System.Windows.Forms.Button btnPreviewZoomIn;
		private System.Windows.Forms.Button btnPreviewZoomOut;
		private System.Windows.Forms.Button btnPreviewPrevPage;
		private System.Windows.Forms.Button btnPreviewNextPage;
		private System.Windows.Forms.Button btnPreviewPrint;
		private System.Windows.Forms.Button btnPreviewClose;
		private System.Windows.Forms.PictureBox pictureMainBackground;
		private System.Windows.Forms.PictureBox picturePreviewBackground;
		/// <summary>
		/// Static, so every new ArticlesView overwrites it with the object passed to its
		/// constructor.
		/// </summary>
		static SkinCrafter sc;
	

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="scObject"></param>
		public ArticlesView(SkinCrafter scObject)
		{
			// Assigned before any other step, since the rest of the constructor and later dialogs
			// use it.
			sc = scObject;
			InitializeComponent();
			// Layout stays suspended until loading finishes in ArticlesView_Load.
			panelDisplay.SuspendLayout();

			// Reading Handle creates each control's window if none exists yet, which is why these
			// calls come after InitializeComponent.
			sc.IncludeWnd(this.Handle.ToInt32(), true);
			sc.IncludeWnd(panelDisplay.Handle.ToInt32(), true);
			sc.IncludeWnd(btnMainDetails.Handle.ToInt32(), true);
			sc.IncludeWnd(btnMainZoomIn.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnMainZoomOut.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnMainFitWidth.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnMainPrint.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnMainPreview.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnMainAddToCollection.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnMainArticlesOrder.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnMainSolution.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnMainEnunt.Handle.ToInt32(), true);
			sc.IncludeWnd(btnMainNewCategory.Handle.ToInt32(), true);			
			sc.IncludeWnd(btnMainClose.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnPreviewZoomIn.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnPreviewZoomOut.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnPreviewPrevPage.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnPreviewNextPage.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnPreviewPrint.Handle.ToInt32(), true); 
			sc.IncludeWnd(btnPreviewClose.Handle.ToInt32(), true);

			sc.DecorateAs(panelDisplay.Handle.ToInt32(),  2);			
			sc.ApplyAddedSkin(btnMainDetails.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnMainZoomIn.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnMainZoomOut.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnMainFitWidth.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnMainPrint.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnMainPreview.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnMainAddToCollection.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnMainArticlesOrder.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnMainSolution.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnMainEnunt.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnMainNewCategory.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnMainClose.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnPreviewZoomIn.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnPreviewZoomOut.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnPreviewPrevPage.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnPreviewNextPage.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnPreviewPrint.Handle.ToInt32(), 124);
			sc.ApplyAddedSkin(btnPreviewClose.Handle.ToInt32(), 124);
				
			sc.SetCustomSkinWnd(btnMainDetails.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnMainZoomIn.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnMainZoomOut.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnMainFitWidth.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnMainPrint.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnMainPreview.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnMainAddToCollection.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnMainArticlesOrder.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnMainSolution.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnMainEnunt.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnMainNewCategory.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnMainClose.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnPreviewZoomIn.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnPreviewZoomOut.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnPreviewPrevPage.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnPreviewNextPage.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnPreviewPrint.Handle.ToInt32(), "CustomButtonFull", false);
			sc.SetCustomSkinWnd(btnPreviewClose.Handle.ToInt32(), "CustomButtonFull", false);

			sc.IncludeWnd(this.Handle.ToInt32(), true);
			sc.ApplyAddedSkin(this.Handle.ToInt32(), 124);
				
			// GetString here returns null for a missing key, and the results are concatenated or
			// formatted directly.
			resources = new ResourceManager("GMViewer.Messages", Assembly.GetExecutingAssembly());
			articlesBL = new Articles();
			// The starting zoom of 1 does not last: fitWidth starts true and ArticlesView_Load
			// calls FitWidth before the first paint.
			zoom = 1;
			zoomStep = 0.1;
			// Screen zoom runs from 0.3 to 3 in steps of 0.1.
			zoomMin = 0.3;
			zoomMax = 3;
			fitWidth = true;
			viewMetadata = false;
			// Kept as the fit target when no image loads successfully.
			maxImageWidth = 1000;
			loaded = false;
			hasSolution = false;
			hasEnunt = false;
			imageMaxHeight = 1000;
			horizontalPadding = 10;
			verticalPadding = 10;
			// Extra space added under each block of details, in MeasureMetadata and
			// DisplayMetadata alike.
			lineSpacing = 2;
			noImageHeight = 50;
			// A single article opens showing its problem row.
			displayEntity = 1;
		}

		/// <summary>
		/// Disposes of the resources (other than memory) used by the <see cref="T:System.Windows.Forms.Form"/>.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose( bool disposing )
		{
			// Strip bitmaps are released only on an explicit dispose; rows whose image never
			// decoded have no array and are skipped.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				if (images != null)
				{
					for (int i = 0; i < images.Length; i++)
					{
						if (images[i] != null && images[i].images != null)
						{
							for (int j = 0; j < images[i].images.Length; j++)
							{
								if (images[i].images[j] != null)
								{
									images[i].images[j].Dispose();
								}
							}
						}
					}
				}
			}
			// The base call runs in both cases, after the strips are released.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ArticlesView));
			this.articlesData = new GMViewerBL.ArticlesData();
			this.panelDisplay = new RenroNia.ArticlesView.MyPanel();
			this.labelHiddenFocus = new System.Windows.Forms.Label();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.panelToolbarMain = new System.Windows.Forms.Panel();
			this.btnMainNewCategory = new System.Windows.Forms.Button();
			this.btnMainEnunt = new System.Windows.Forms.Button();
			this.btnMainSolution = new System.Windows.Forms.Button();
			this.btnMainArticlesOrder = new System.Windows.Forms.Button();
			this.btnMainClose = new System.Windows.Forms.Button();
			this.btnMainAddToCollection = new System.Windows.Forms.Button();
			this.btnMainPreview = new System.Windows.Forms.Button();
			this.btnMainPrint = new System.Windows.Forms.Button();
			this.btnMainFitWidth = new System.Windows.Forms.Button();
			this.btnMainZoomOut = new System.Windows.Forms.Button();
			this.btnMainZoomIn = new System.Windows.Forms.Button();
			this.btnMainDetails = new System.Windows.Forms.Button();
			this.pictureMainBackground = new System.Windows.Forms.PictureBox();
			this.toolTipMenu = new System.Windows.Forms.ToolTip(this.components);
			this.panelToolbarPreview = new System.Windows.Forms.Panel();
			this.btnPreviewClose = new System.Windows.Forms.Button();
			this.btnPreviewPrint = new System.Windows.Forms.Button();
			this.btnPreviewNextPage = new System.Windows.Forms.Button();
			this.btnPreviewPrevPage = new System.Windows.Forms.Button();
			this.btnPreviewZoomOut = new System.Windows.Forms.Button();
			this.btnPreviewZoomIn = new System.Windows.Forms.Button();
			this.picturePreviewBackground = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.articlesData)).BeginInit();
			this.panelDisplay.SuspendLayout();
			this.panelToolbarMain.SuspendLayout();
			this.panelToolbarPreview.SuspendLayout();
			this.SuspendLayout();
			// 
			// articlesData
			// 
			this.articlesData.DataSetName = "ArticlesData";
			this.articlesData.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// panelDisplay
			// 
			this.panelDisplay.AccessibleDescription = resources.GetString("panelDisplay.AccessibleDescription");
			this.panelDisplay.AccessibleName = resources.GetString("panelDisplay.AccessibleName");
			this.panelDisplay.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelDisplay.Anchor")));
			this.panelDisplay.AutoScroll = ((bool)(resources.GetObject("panelDisplay.AutoScroll")));
			this.panelDisplay.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelDisplay.AutoScrollMargin")));
			this.panelDisplay.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelDisplay.AutoScrollMinSize")));
			this.panelDisplay.BackColor = System.Drawing.Color.White;
			this.panelDisplay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelDisplay.BackgroundImage")));
			this.panelDisplay.Controls.Add(this.labelHiddenFocus);
			this.panelDisplay.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelDisplay.Dock")));
			this.panelDisplay.Enabled = ((bool)(resources.GetObject("panelDisplay.Enabled")));
			this.panelDisplay.Font = ((System.Drawing.Font)(resources.GetObject("panelDisplay.Font")));
			this.panelDisplay.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelDisplay.ImeMode")));
			this.panelDisplay.Location = ((System.Drawing.Point)(resources.GetObject("panelDisplay.Location")));
			this.panelDisplay.Name = "panelDisplay";
			this.panelDisplay.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelDisplay.RightToLeft")));
			this.panelDisplay.Size = ((System.Drawing.Size)(resources.GetObject("panelDisplay.Size")));
			this.panelDisplay.TabIndex = ((int)(resources.GetObject("panelDisplay.TabIndex")));
			this.panelDisplay.Text = resources.GetString("panelDisplay.Text");
			this.toolTipMenu.SetToolTip(this.panelDisplay, resources.GetString("panelDisplay.ToolTip"));
			this.panelDisplay.Visible = ((bool)(resources.GetObject("panelDisplay.Visible")));
			this.panelDisplay.SizeChanged += new System.EventHandler(this.panelDisplay_SizeChanged);
			this.panelDisplay.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDisplay_Paint);
			this.panelDisplay.MouseEnter += new System.EventHandler(this.panelDisplay_MouseEnter);
			this.panelDisplay.MouseLeave += new System.EventHandler(this.panelDisplay_MouseLeave);
			// 
			// labelHiddenFocus
			// 
			this.labelHiddenFocus.AccessibleDescription = resources.GetString("labelHiddenFocus.AccessibleDescription");
			this.labelHiddenFocus.AccessibleName = resources.GetString("labelHiddenFocus.AccessibleName");
			this.labelHiddenFocus.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelHiddenFocus.Anchor")));
			this.labelHiddenFocus.AutoSize = ((bool)(resources.GetObject("labelHiddenFocus.AutoSize")));
			this.labelHiddenFocus.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelHiddenFocus.Dock")));
			this.labelHiddenFocus.Enabled = ((bool)(resources.GetObject("labelHiddenFocus.Enabled")));
			this.labelHiddenFocus.Font = ((System.Drawing.Font)(resources.GetObject("labelHiddenFocus.Font")));
			this.labelHiddenFocus.Image = ((System.Drawing.Image)(resources.GetObject("labelHiddenFocus.Image")));
			this.labelHiddenFocus.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHiddenFocus.ImageAlign")));
			this.labelHiddenFocus.ImageIndex = ((int)(resources.GetObject("labelHiddenFocus.ImageIndex")));
			this.labelHiddenFocus.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelHiddenFocus.ImeMode")));
			this.labelHiddenFocus.Location = ((System.Drawing.Point)(resources.GetObject("labelHiddenFocus.Location")));
			this.labelHiddenFocus.Name = "labelHiddenFocus";
			this.labelHiddenFocus.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelHiddenFocus.RightToLeft")));
			this.labelHiddenFocus.Size = ((System.Drawing.Size)(resources.GetObject("labelHiddenFocus.Size")));
			this.labelHiddenFocus.TabIndex = ((int)(resources.GetObject("labelHiddenFocus.TabIndex")));
			this.labelHiddenFocus.Text = resources.GetString("labelHiddenFocus.Text");
			this.labelHiddenFocus.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelHiddenFocus.TextAlign")));
			this.toolTipMenu.SetToolTip(this.labelHiddenFocus, resources.GetString("labelHiddenFocus.ToolTip"));
			this.labelHiddenFocus.Visible = ((bool)(resources.GetObject("labelHiddenFocus.Visible")));
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// panelToolbarMain
			// 
			this.panelToolbarMain.AccessibleDescription = resources.GetString("panelToolbarMain.AccessibleDescription");
			this.panelToolbarMain.AccessibleName = resources.GetString("panelToolbarMain.AccessibleName");
			this.panelToolbarMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelToolbarMain.Anchor")));
			this.panelToolbarMain.AutoScroll = ((bool)(resources.GetObject("panelToolbarMain.AutoScroll")));
			this.panelToolbarMain.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelToolbarMain.AutoScrollMargin")));
			this.panelToolbarMain.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelToolbarMain.AutoScrollMinSize")));
			this.panelToolbarMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelToolbarMain.BackgroundImage")));
			this.panelToolbarMain.Controls.Add(this.btnMainNewCategory);
			this.panelToolbarMain.Controls.Add(this.btnMainEnunt);
			this.panelToolbarMain.Controls.Add(this.btnMainSolution);
			this.panelToolbarMain.Controls.Add(this.btnMainArticlesOrder);
			this.panelToolbarMain.Controls.Add(this.btnMainClose);
			this.panelToolbarMain.Controls.Add(this.btnMainAddToCollection);
			this.panelToolbarMain.Controls.Add(this.btnMainPreview);
			this.panelToolbarMain.Controls.Add(this.btnMainPrint);
			this.panelToolbarMain.Controls.Add(this.btnMainFitWidth);
			this.panelToolbarMain.Controls.Add(this.btnMainZoomOut);
			this.panelToolbarMain.Controls.Add(this.btnMainZoomIn);
			this.panelToolbarMain.Controls.Add(this.btnMainDetails);
			this.panelToolbarMain.Controls.Add(this.pictureMainBackground);
			this.panelToolbarMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelToolbarMain.Dock")));
			this.panelToolbarMain.Enabled = ((bool)(resources.GetObject("panelToolbarMain.Enabled")));
			this.panelToolbarMain.Font = ((System.Drawing.Font)(resources.GetObject("panelToolbarMain.Font")));
			this.panelToolbarMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelToolbarMain.ImeMode")));
			this.panelToolbarMain.Location = ((System.Drawing.Point)(resources.GetObject("panelToolbarMain.Location")));
			this.panelToolbarMain.Name = "panelToolbarMain";
			this.panelToolbarMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelToolbarMain.RightToLeft")));
			this.panelToolbarMain.Size = ((System.Drawing.Size)(resources.GetObject("panelToolbarMain.Size")));
			this.panelToolbarMain.TabIndex = ((int)(resources.GetObject("panelToolbarMain.TabIndex")));
			this.panelToolbarMain.Text = resources.GetString("panelToolbarMain.Text");
			this.toolTipMenu.SetToolTip(this.panelToolbarMain, resources.GetString("panelToolbarMain.ToolTip"));
			this.panelToolbarMain.Visible = ((bool)(resources.GetObject("panelToolbarMain.Visible")));
			// 
			// btnMainNewCategory
			// 
			this.btnMainNewCategory.AccessibleDescription = resources.GetString("btnMainNewCategory.AccessibleDescription");
			this.btnMainNewCategory.AccessibleName = resources.GetString("btnMainNewCategory.AccessibleName");
			this.btnMainNewCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMainNewCategory.Anchor")));
			this.btnMainNewCategory.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMainNewCategory.BackgroundImage")));
			this.btnMainNewCategory.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMainNewCategory.Dock")));
			this.btnMainNewCategory.Enabled = ((bool)(resources.GetObject("btnMainNewCategory.Enabled")));
			this.btnMainNewCategory.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMainNewCategory.FlatStyle")));
			this.btnMainNewCategory.Font = ((System.Drawing.Font)(resources.GetObject("btnMainNewCategory.Font")));
			this.btnMainNewCategory.Image = ((System.Drawing.Image)(resources.GetObject("btnMainNewCategory.Image")));
			this.btnMainNewCategory.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainNewCategory.ImageAlign")));
			this.btnMainNewCategory.ImageIndex = ((int)(resources.GetObject("btnMainNewCategory.ImageIndex")));
			this.btnMainNewCategory.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMainNewCategory.ImeMode")));
			this.btnMainNewCategory.Location = ((System.Drawing.Point)(resources.GetObject("btnMainNewCategory.Location")));
			this.btnMainNewCategory.Name = "btnMainNewCategory";
			this.btnMainNewCategory.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMainNewCategory.RightToLeft")));
			this.btnMainNewCategory.Size = ((System.Drawing.Size)(resources.GetObject("btnMainNewCategory.Size")));
			this.btnMainNewCategory.TabIndex = ((int)(resources.GetObject("btnMainNewCategory.TabIndex")));
			this.btnMainNewCategory.Text = resources.GetString("btnMainNewCategory.Text");
			this.btnMainNewCategory.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainNewCategory.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnMainNewCategory, resources.GetString("btnMainNewCategory.ToolTip"));
			this.btnMainNewCategory.Visible = ((bool)(resources.GetObject("btnMainNewCategory.Visible")));
			this.btnMainNewCategory.Click += new System.EventHandler(this.btnMainNewCategory_Click);
			// 
			// btnMainEnunt
			// 
			this.btnMainEnunt.AccessibleDescription = resources.GetString("btnMainEnunt.AccessibleDescription");
			this.btnMainEnunt.AccessibleName = resources.GetString("btnMainEnunt.AccessibleName");
			this.btnMainEnunt.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMainEnunt.Anchor")));
			this.btnMainEnunt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMainEnunt.BackgroundImage")));
			this.btnMainEnunt.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMainEnunt.Dock")));
			this.btnMainEnunt.Enabled = ((bool)(resources.GetObject("btnMainEnunt.Enabled")));
			this.btnMainEnunt.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMainEnunt.FlatStyle")));
			this.btnMainEnunt.Font = ((System.Drawing.Font)(resources.GetObject("btnMainEnunt.Font")));
			this.btnMainEnunt.Image = ((System.Drawing.Image)(resources.GetObject("btnMainEnunt.Image")));
			this.btnMainEnunt.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainEnunt.ImageAlign")));
			this.btnMainEnunt.ImageIndex = ((int)(resources.GetObject("btnMainEnunt.ImageIndex")));
			this.btnMainEnunt.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMainEnunt.ImeMode")));
			this.btnMainEnunt.Location = ((System.Drawing.Point)(resources.GetObject("btnMainEnunt.Location")));
			this.btnMainEnunt.Name = "btnMainEnunt";
			this.btnMainEnunt.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMainEnunt.RightToLeft")));
			this.btnMainEnunt.Size = ((System.Drawing.Size)(resources.GetObject("btnMainEnunt.Size")));
			this.btnMainEnunt.TabIndex = ((int)(resources.GetObject("btnMainEnunt.TabIndex")));
			this.btnMainEnunt.Text = resources.GetString("btnMainEnunt.Text");
			this.btnMainEnunt.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainEnunt.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnMainEnunt, resources.GetString("btnMainEnunt.ToolTip"));
			this.btnMainEnunt.Visible = ((bool)(resources.GetObject("btnMainEnunt.Visible")));
			this.btnMainEnunt.Click += new System.EventHandler(this.btnMainEnunt_Click);
			// 
			// btnMainSolution
			// 
			this.btnMainSolution.AccessibleDescription = resources.GetString("btnMainSolution.AccessibleDescription");
			this.btnMainSolution.AccessibleName = resources.GetString("btnMainSolution.AccessibleName");
			this.btnMainSolution.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMainSolution.Anchor")));
			this.btnMainSolution.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMainSolution.BackgroundImage")));
			this.btnMainSolution.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMainSolution.Dock")));
			this.btnMainSolution.Enabled = ((bool)(resources.GetObject("btnMainSolution.Enabled")));
			this.btnMainSolution.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMainSolution.FlatStyle")));
			this.btnMainSolution.Font = ((System.Drawing.Font)(resources.GetObject("btnMainSolution.Font")));
			this.btnMainSolution.Image = ((System.Drawing.Image)(resources.GetObject("btnMainSolution.Image")));
			this.btnMainSolution.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainSolution.ImageAlign")));
			this.btnMainSolution.ImageIndex = ((int)(resources.GetObject("btnMainSolution.ImageIndex")));
			this.btnMainSolution.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMainSolution.ImeMode")));
			this.btnMainSolution.Location = ((System.Drawing.Point)(resources.GetObject("btnMainSolution.Location")));
			this.btnMainSolution.Name = "btnMainSolution";
			this.btnMainSolution.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMainSolution.RightToLeft")));
			this.btnMainSolution.Size = ((System.Drawing.Size)(resources.GetObject("btnMainSolution.Size")));
			this.btnMainSolution.TabIndex = ((int)(resources.GetObject("btnMainSolution.TabIndex")));
			this.btnMainSolution.Text = resources.GetString("btnMainSolution.Text");
			this.btnMainSolution.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainSolution.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnMainSolution, resources.GetString("btnMainSolution.ToolTip"));
			this.btnMainSolution.Visible = ((bool)(resources.GetObject("btnMainSolution.Visible")));
			this.btnMainSolution.Click += new System.EventHandler(this.btnMainSolution_Click);
			// 
			// btnMainArticlesOrder
			// 
			this.btnMainArticlesOrder.AccessibleDescription = resources.GetString("btnMainArticlesOrder.AccessibleDescription");
			this.btnMainArticlesOrder.AccessibleName = resources.GetString("btnMainArticlesOrder.AccessibleName");
			this.btnMainArticlesOrder.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMainArticlesOrder.Anchor")));
			this.btnMainArticlesOrder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMainArticlesOrder.BackgroundImage")));
			this.btnMainArticlesOrder.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMainArticlesOrder.Dock")));
			this.btnMainArticlesOrder.Enabled = ((bool)(resources.GetObject("btnMainArticlesOrder.Enabled")));
			this.btnMainArticlesOrder.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMainArticlesOrder.FlatStyle")));
			this.btnMainArticlesOrder.Font = ((System.Drawing.Font)(resources.GetObject("btnMainArticlesOrder.Font")));
			this.btnMainArticlesOrder.Image = ((System.Drawing.Image)(resources.GetObject("btnMainArticlesOrder.Image")));
			this.btnMainArticlesOrder.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainArticlesOrder.ImageAlign")));
			this.btnMainArticlesOrder.ImageIndex = ((int)(resources.GetObject("btnMainArticlesOrder.ImageIndex")));
			this.btnMainArticlesOrder.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMainArticlesOrder.ImeMode")));
			this.btnMainArticlesOrder.Location = ((System.Drawing.Point)(resources.GetObject("btnMainArticlesOrder.Location")));
			this.btnMainArticlesOrder.Name = "btnMainArticlesOrder";
			this.btnMainArticlesOrder.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMainArticlesOrder.RightToLeft")));
			this.btnMainArticlesOrder.Size = ((System.Drawing.Size)(resources.GetObject("btnMainArticlesOrder.Size")));
			this.btnMainArticlesOrder.TabIndex = ((int)(resources.GetObject("btnMainArticlesOrder.TabIndex")));
			this.btnMainArticlesOrder.Text = resources.GetString("btnMainArticlesOrder.Text");
			this.btnMainArticlesOrder.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainArticlesOrder.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnMainArticlesOrder, resources.GetString("btnMainArticlesOrder.ToolTip"));
			this.btnMainArticlesOrder.Visible = ((bool)(resources.GetObject("btnMainArticlesOrder.Visible")));
			this.btnMainArticlesOrder.Click += new System.EventHandler(this.btnMainArticlesOrder_Click);
			// 
			// btnMainClose
			// 
			this.btnMainClose.AccessibleDescription = resources.GetString("btnMainClose.AccessibleDescription");
			this.btnMainClose.AccessibleName = resources.GetString("btnMainClose.AccessibleName");
			this.btnMainClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMainClose.Anchor")));
			this.btnMainClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMainClose.BackgroundImage")));
			this.btnMainClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnMainClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMainClose.Dock")));
			this.btnMainClose.Enabled = ((bool)(resources.GetObject("btnMainClose.Enabled")));
			this.btnMainClose.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMainClose.FlatStyle")));
			this.btnMainClose.Font = ((System.Drawing.Font)(resources.GetObject("btnMainClose.Font")));
			this.btnMainClose.Image = ((System.Drawing.Image)(resources.GetObject("btnMainClose.Image")));
			this.btnMainClose.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainClose.ImageAlign")));
			this.btnMainClose.ImageIndex = ((int)(resources.GetObject("btnMainClose.ImageIndex")));
			this.btnMainClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMainClose.ImeMode")));
			this.btnMainClose.Location = ((System.Drawing.Point)(resources.GetObject("btnMainClose.Location")));
			this.btnMainClose.Name = "btnMainClose";
			this.btnMainClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMainClose.RightToLeft")));
			this.btnMainClose.Size = ((System.Drawing.Size)(resources.GetObject("btnMainClose.Size")));
			this.btnMainClose.TabIndex = ((int)(resources.GetObject("btnMainClose.TabIndex")));
			this.btnMainClose.Text = resources.GetString("btnMainClose.Text");
			this.btnMainClose.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainClose.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnMainClose, resources.GetString("btnMainClose.ToolTip"));
			this.btnMainClose.Visible = ((bool)(resources.GetObject("btnMainClose.Visible")));
			// 
			// btnMainAddToCollection
			// 
			this.btnMainAddToCollection.AccessibleDescription = resources.GetString("btnMainAddToCollection.AccessibleDescription");
			this.btnMainAddToCollection.AccessibleName = resources.GetString("btnMainAddToCollection.AccessibleName");
			this.btnMainAddToCollection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMainAddToCollection.Anchor")));
			this.btnMainAddToCollection.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMainAddToCollection.BackgroundImage")));
			this.btnMainAddToCollection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMainAddToCollection.Dock")));
			this.btnMainAddToCollection.Enabled = ((bool)(resources.GetObject("btnMainAddToCollection.Enabled")));
			this.btnMainAddToCollection.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMainAddToCollection.FlatStyle")));
			this.btnMainAddToCollection.Font = ((System.Drawing.Font)(resources.GetObject("btnMainAddToCollection.Font")));
			this.btnMainAddToCollection.Image = ((System.Drawing.Image)(resources.GetObject("btnMainAddToCollection.Image")));
			this.btnMainAddToCollection.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainAddToCollection.ImageAlign")));
			this.btnMainAddToCollection.ImageIndex = ((int)(resources.GetObject("btnMainAddToCollection.ImageIndex")));
			this.btnMainAddToCollection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMainAddToCollection.ImeMode")));
			this.btnMainAddToCollection.Location = ((System.Drawing.Point)(resources.GetObject("btnMainAddToCollection.Location")));
			this.btnMainAddToCollection.Name = "btnMainAddToCollection";
			this.btnMainAddToCollection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMainAddToCollection.RightToLeft")));
			this.btnMainAddToCollection.Size = ((System.Drawing.Size)(resources.GetObject("btnMainAddToCollection.Size")));
			this.btnMainAddToCollection.TabIndex = ((int)(resources.GetObject("btnMainAddToCollection.TabIndex")));
			this.btnMainAddToCollection.Text = resources.GetString("btnMainAddToCollection.Text");
			this.btnMainAddToCollection.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainAddToCollection.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnMainAddToCollection, resources.GetString("btnMainAddToCollection.ToolTip"));
			this.btnMainAddToCollection.Visible = ((bool)(resources.GetObject("btnMainAddToCollection.Visible")));
			this.btnMainAddToCollection.Click += new System.EventHandler(this.btnMainAddToCollection_Click);
			// 
			// btnMainPreview
			// 
			this.btnMainPreview.AccessibleDescription = resources.GetString("btnMainPreview.AccessibleDescription");
			this.btnMainPreview.AccessibleName = resources.GetString("btnMainPreview.AccessibleName");
			this.btnMainPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMainPreview.Anchor")));
			this.btnMainPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMainPreview.BackgroundImage")));
			this.btnMainPreview.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMainPreview.Dock")));
			this.btnMainPreview.Enabled = ((bool)(resources.GetObject("btnMainPreview.Enabled")));
			this.btnMainPreview.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMainPreview.FlatStyle")));
			this.btnMainPreview.Font = ((System.Drawing.Font)(resources.GetObject("btnMainPreview.Font")));
			this.btnMainPreview.Image = ((System.Drawing.Image)(resources.GetObject("btnMainPreview.Image")));
			this.btnMainPreview.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainPreview.ImageAlign")));
			this.btnMainPreview.ImageIndex = ((int)(resources.GetObject("btnMainPreview.ImageIndex")));
			this.btnMainPreview.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMainPreview.ImeMode")));
			this.btnMainPreview.Location = ((System.Drawing.Point)(resources.GetObject("btnMainPreview.Location")));
			this.btnMainPreview.Name = "btnMainPreview";
			this.btnMainPreview.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMainPreview.RightToLeft")));
			this.btnMainPreview.Size = ((System.Drawing.Size)(resources.GetObject("btnMainPreview.Size")));
			this.btnMainPreview.TabIndex = ((int)(resources.GetObject("btnMainPreview.TabIndex")));
			this.btnMainPreview.Text = resources.GetString("btnMainPreview.Text");
			this.btnMainPreview.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainPreview.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnMainPreview, resources.GetString("btnMainPreview.ToolTip"));
			this.btnMainPreview.Visible = ((bool)(resources.GetObject("btnMainPreview.Visible")));
			this.btnMainPreview.Click += new System.EventHandler(this.btnMainPreview_Click);
			// 
			// btnMainPrint
			// 
			this.btnMainPrint.AccessibleDescription = resources.GetString("btnMainPrint.AccessibleDescription");
			this.btnMainPrint.AccessibleName = resources.GetString("btnMainPrint.AccessibleName");
			this.btnMainPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMainPrint.Anchor")));
			this.btnMainPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMainPrint.BackgroundImage")));
			this.btnMainPrint.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMainPrint.Dock")));
			this.btnMainPrint.Enabled = ((bool)(resources.GetObject("btnMainPrint.Enabled")));
			this.btnMainPrint.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMainPrint.FlatStyle")));
			this.btnMainPrint.Font = ((System.Drawing.Font)(resources.GetObject("btnMainPrint.Font")));
			this.btnMainPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnMainPrint.Image")));
			this.btnMainPrint.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainPrint.ImageAlign")));
			this.btnMainPrint.ImageIndex = ((int)(resources.GetObject("btnMainPrint.ImageIndex")));
			this.btnMainPrint.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMainPrint.ImeMode")));
			this.btnMainPrint.Location = ((System.Drawing.Point)(resources.GetObject("btnMainPrint.Location")));
			this.btnMainPrint.Name = "btnMainPrint";
			this.btnMainPrint.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMainPrint.RightToLeft")));
			this.btnMainPrint.Size = ((System.Drawing.Size)(resources.GetObject("btnMainPrint.Size")));
			this.btnMainPrint.TabIndex = ((int)(resources.GetObject("btnMainPrint.TabIndex")));
			this.btnMainPrint.Text = resources.GetString("btnMainPrint.Text");
			this.btnMainPrint.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainPrint.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnMainPrint, resources.GetString("btnMainPrint.ToolTip"));
			this.btnMainPrint.Visible = ((bool)(resources.GetObject("btnMainPrint.Visible")));
			this.btnMainPrint.Click += new System.EventHandler(this.btnMainPrint_Click);
			// 
			// btnMainFitWidth
			// 
			this.btnMainFitWidth.AccessibleDescription = resources.GetString("btnMainFitWidth.AccessibleDescription");
			this.btnMainFitWidth.AccessibleName = resources.GetString("btnMainFitWidth.AccessibleName");
			this.btnMainFitWidth.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMainFitWidth.Anchor")));
			this.btnMainFitWidth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMainFitWidth.BackgroundImage")));
			this.btnMainFitWidth.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMainFitWidth.Dock")));
			this.btnMainFitWidth.Enabled = ((bool)(resources.GetObject("btnMainFitWidth.Enabled")));
			this.btnMainFitWidth.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMainFitWidth.FlatStyle")));
			this.btnMainFitWidth.Font = ((System.Drawing.Font)(resources.GetObject("btnMainFitWidth.Font")));
			this.btnMainFitWidth.Image = ((System.Drawing.Image)(resources.GetObject("btnMainFitWidth.Image")));
			this.btnMainFitWidth.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainFitWidth.ImageAlign")));
			this.btnMainFitWidth.ImageIndex = ((int)(resources.GetObject("btnMainFitWidth.ImageIndex")));
			this.btnMainFitWidth.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMainFitWidth.ImeMode")));
			this.btnMainFitWidth.Location = ((System.Drawing.Point)(resources.GetObject("btnMainFitWidth.Location")));
			this.btnMainFitWidth.Name = "btnMainFitWidth";
			this.btnMainFitWidth.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMainFitWidth.RightToLeft")));
			this.btnMainFitWidth.Size = ((System.Drawing.Size)(resources.GetObject("btnMainFitWidth.Size")));
			this.btnMainFitWidth.TabIndex = ((int)(resources.GetObject("btnMainFitWidth.TabIndex")));
			this.btnMainFitWidth.Text = resources.GetString("btnMainFitWidth.Text");
			this.btnMainFitWidth.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainFitWidth.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnMainFitWidth, resources.GetString("btnMainFitWidth.ToolTip"));
			this.btnMainFitWidth.Visible = ((bool)(resources.GetObject("btnMainFitWidth.Visible")));
			this.btnMainFitWidth.Click += new System.EventHandler(this.btnMainFitWidth_Click);
			// 
			// btnMainZoomOut
			// 
			this.btnMainZoomOut.AccessibleDescription = resources.GetString("btnMainZoomOut.AccessibleDescription");
			this.btnMainZoomOut.AccessibleName = resources.GetString("btnMainZoomOut.AccessibleName");
			this.btnMainZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMainZoomOut.Anchor")));
			this.btnMainZoomOut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMainZoomOut.BackgroundImage")));
			this.btnMainZoomOut.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMainZoomOut.Dock")));
			this.btnMainZoomOut.Enabled = ((bool)(resources.GetObject("btnMainZoomOut.Enabled")));
			this.btnMainZoomOut.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMainZoomOut.FlatStyle")));
			this.btnMainZoomOut.Font = ((System.Drawing.Font)(resources.GetObject("btnMainZoomOut.Font")));
			this.btnMainZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btnMainZoomOut.Image")));
			this.btnMainZoomOut.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainZoomOut.ImageAlign")));
			this.btnMainZoomOut.ImageIndex = ((int)(resources.GetObject("btnMainZoomOut.ImageIndex")));
			this.btnMainZoomOut.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMainZoomOut.ImeMode")));
			this.btnMainZoomOut.Location = ((System.Drawing.Point)(resources.GetObject("btnMainZoomOut.Location")));
			this.btnMainZoomOut.Name = "btnMainZoomOut";
			this.btnMainZoomOut.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMainZoomOut.RightToLeft")));
			this.btnMainZoomOut.Size = ((System.Drawing.Size)(resources.GetObject("btnMainZoomOut.Size")));
			this.btnMainZoomOut.TabIndex = ((int)(resources.GetObject("btnMainZoomOut.TabIndex")));
			this.btnMainZoomOut.Text = resources.GetString("btnMainZoomOut.Text");
			this.btnMainZoomOut.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainZoomOut.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnMainZoomOut, resources.GetString("btnMainZoomOut.ToolTip"));
			this.btnMainZoomOut.Visible = ((bool)(resources.GetObject("btnMainZoomOut.Visible")));
			this.btnMainZoomOut.Click += new System.EventHandler(this.btnMainZoomOut_Click);
			// 
			// btnMainZoomIn
			// 
			this.btnMainZoomIn.AccessibleDescription = resources.GetString("btnMainZoomIn.AccessibleDescription");
			this.btnMainZoomIn.AccessibleName = resources.GetString("btnMainZoomIn.AccessibleName");
			this.btnMainZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMainZoomIn.Anchor")));
			this.btnMainZoomIn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMainZoomIn.BackgroundImage")));
			this.btnMainZoomIn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMainZoomIn.Dock")));
			this.btnMainZoomIn.Enabled = ((bool)(resources.GetObject("btnMainZoomIn.Enabled")));
			this.btnMainZoomIn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMainZoomIn.FlatStyle")));
			this.btnMainZoomIn.Font = ((System.Drawing.Font)(resources.GetObject("btnMainZoomIn.Font")));
			this.btnMainZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btnMainZoomIn.Image")));
			this.btnMainZoomIn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainZoomIn.ImageAlign")));
			this.btnMainZoomIn.ImageIndex = ((int)(resources.GetObject("btnMainZoomIn.ImageIndex")));
			this.btnMainZoomIn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMainZoomIn.ImeMode")));
			this.btnMainZoomIn.Location = ((System.Drawing.Point)(resources.GetObject("btnMainZoomIn.Location")));
			this.btnMainZoomIn.Name = "btnMainZoomIn";
			this.btnMainZoomIn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMainZoomIn.RightToLeft")));
			this.btnMainZoomIn.Size = ((System.Drawing.Size)(resources.GetObject("btnMainZoomIn.Size")));
			this.btnMainZoomIn.TabIndex = ((int)(resources.GetObject("btnMainZoomIn.TabIndex")));
			this.btnMainZoomIn.Text = resources.GetString("btnMainZoomIn.Text");
			this.btnMainZoomIn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainZoomIn.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnMainZoomIn, resources.GetString("btnMainZoomIn.ToolTip"));
			this.btnMainZoomIn.Visible = ((bool)(resources.GetObject("btnMainZoomIn.Visible")));
			this.btnMainZoomIn.Click += new System.EventHandler(this.btnMainZoomIn_Click);
			// 
			// btnMainDetails
			// 
			this.btnMainDetails.AccessibleDescription = resources.GetString("btnMainDetails.AccessibleDescription");
			this.btnMainDetails.AccessibleName = resources.GetString("btnMainDetails.AccessibleName");
			this.btnMainDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnMainDetails.Anchor")));
			this.btnMainDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMainDetails.BackgroundImage")));
			this.btnMainDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnMainDetails.Dock")));
			this.btnMainDetails.Enabled = ((bool)(resources.GetObject("btnMainDetails.Enabled")));
			this.btnMainDetails.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnMainDetails.FlatStyle")));
			this.btnMainDetails.Font = ((System.Drawing.Font)(resources.GetObject("btnMainDetails.Font")));
			this.btnMainDetails.Image = ((System.Drawing.Image)(resources.GetObject("btnMainDetails.Image")));
			this.btnMainDetails.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainDetails.ImageAlign")));
			this.btnMainDetails.ImageIndex = ((int)(resources.GetObject("btnMainDetails.ImageIndex")));
			this.btnMainDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnMainDetails.ImeMode")));
			this.btnMainDetails.Location = ((System.Drawing.Point)(resources.GetObject("btnMainDetails.Location")));
			this.btnMainDetails.Name = "btnMainDetails";
			this.btnMainDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnMainDetails.RightToLeft")));
			this.btnMainDetails.Size = ((System.Drawing.Size)(resources.GetObject("btnMainDetails.Size")));
			this.btnMainDetails.TabIndex = ((int)(resources.GetObject("btnMainDetails.TabIndex")));
			this.btnMainDetails.Text = resources.GetString("btnMainDetails.Text");
			this.btnMainDetails.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnMainDetails.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnMainDetails, resources.GetString("btnMainDetails.ToolTip"));
			this.btnMainDetails.Visible = ((bool)(resources.GetObject("btnMainDetails.Visible")));
			this.btnMainDetails.Click += new System.EventHandler(this.btnMainDetails_Click);
			// 
			// pictureMainBackground
			// 
			this.pictureMainBackground.AccessibleDescription = resources.GetString("pictureMainBackground.AccessibleDescription");
			this.pictureMainBackground.AccessibleName = resources.GetString("pictureMainBackground.AccessibleName");
			this.pictureMainBackground.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureMainBackground.Anchor")));
			this.pictureMainBackground.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureMainBackground.BackgroundImage")));
			this.pictureMainBackground.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureMainBackground.Dock")));
			this.pictureMainBackground.Enabled = ((bool)(resources.GetObject("pictureMainBackground.Enabled")));
			this.pictureMainBackground.Font = ((System.Drawing.Font)(resources.GetObject("pictureMainBackground.Font")));
			this.pictureMainBackground.Image = ((System.Drawing.Image)(resources.GetObject("pictureMainBackground.Image")));
			this.pictureMainBackground.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureMainBackground.ImeMode")));
			this.pictureMainBackground.Location = ((System.Drawing.Point)(resources.GetObject("pictureMainBackground.Location")));
			this.pictureMainBackground.Name = "pictureMainBackground";
			this.pictureMainBackground.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureMainBackground.RightToLeft")));
			this.pictureMainBackground.Size = ((System.Drawing.Size)(resources.GetObject("pictureMainBackground.Size")));
			this.pictureMainBackground.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureMainBackground.SizeMode")));
			this.pictureMainBackground.TabIndex = ((int)(resources.GetObject("pictureMainBackground.TabIndex")));
			this.pictureMainBackground.TabStop = false;
			this.pictureMainBackground.Text = resources.GetString("pictureMainBackground.Text");
			this.toolTipMenu.SetToolTip(this.pictureMainBackground, resources.GetString("pictureMainBackground.ToolTip"));
			this.pictureMainBackground.Visible = ((bool)(resources.GetObject("pictureMainBackground.Visible")));
			// 
			// panelToolbarPreview
			// 
			this.panelToolbarPreview.AccessibleDescription = resources.GetString("panelToolbarPreview.AccessibleDescription");
			this.panelToolbarPreview.AccessibleName = resources.GetString("panelToolbarPreview.AccessibleName");
			this.panelToolbarPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelToolbarPreview.Anchor")));
			this.panelToolbarPreview.AutoScroll = ((bool)(resources.GetObject("panelToolbarPreview.AutoScroll")));
			this.panelToolbarPreview.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelToolbarPreview.AutoScrollMargin")));
			this.panelToolbarPreview.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelToolbarPreview.AutoScrollMinSize")));
			this.panelToolbarPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelToolbarPreview.BackgroundImage")));
			this.panelToolbarPreview.Controls.Add(this.btnPreviewClose);
			this.panelToolbarPreview.Controls.Add(this.btnPreviewPrint);
			this.panelToolbarPreview.Controls.Add(this.btnPreviewNextPage);
			this.panelToolbarPreview.Controls.Add(this.btnPreviewPrevPage);
			this.panelToolbarPreview.Controls.Add(this.btnPreviewZoomOut);
			this.panelToolbarPreview.Controls.Add(this.btnPreviewZoomIn);
			this.panelToolbarPreview.Controls.Add(this.picturePreviewBackground);
			this.panelToolbarPreview.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelToolbarPreview.Dock")));
			this.panelToolbarPreview.Enabled = ((bool)(resources.GetObject("panelToolbarPreview.Enabled")));
			this.panelToolbarPreview.Font = ((System.Drawing.Font)(resources.GetObject("panelToolbarPreview.Font")));
			this.panelToolbarPreview.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelToolbarPreview.ImeMode")));
			this.panelToolbarPreview.Location = ((System.Drawing.Point)(resources.GetObject("panelToolbarPreview.Location")));
			this.panelToolbarPreview.Name = "panelToolbarPreview";
			this.panelToolbarPreview.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelToolbarPreview.RightToLeft")));
			this.panelToolbarPreview.Size = ((System.Drawing.Size)(resources.GetObject("panelToolbarPreview.Size")));
			this.panelToolbarPreview.TabIndex = ((int)(resources.GetObject("panelToolbarPreview.TabIndex")));
			this.panelToolbarPreview.Text = resources.GetString("panelToolbarPreview.Text");
			this.toolTipMenu.SetToolTip(this.panelToolbarPreview, resources.GetString("panelToolbarPreview.ToolTip"));
			this.panelToolbarPreview.Visible = ((bool)(resources.GetObject("panelToolbarPreview.Visible")));
			// 
			// btnPreviewClose
			// 
			this.btnPreviewClose.AccessibleDescription = resources.GetString("btnPreviewClose.AccessibleDescription");
			this.btnPreviewClose.AccessibleName = resources.GetString("btnPreviewClose.AccessibleName");
			this.btnPreviewClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnPreviewClose.Anchor")));
			this.btnPreviewClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreviewClose.BackgroundImage")));
			this.btnPreviewClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnPreviewClose.Dock")));
			this.btnPreviewClose.Enabled = ((bool)(resources.GetObject("btnPreviewClose.Enabled")));
			this.btnPreviewClose.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnPreviewClose.FlatStyle")));
			this.btnPreviewClose.Font = ((System.Drawing.Font)(resources.GetObject("btnPreviewClose.Font")));
			this.btnPreviewClose.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviewClose.Image")));
			this.btnPreviewClose.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPreviewClose.ImageAlign")));
			this.btnPreviewClose.ImageIndex = ((int)(resources.GetObject("btnPreviewClose.ImageIndex")));
			this.btnPreviewClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnPreviewClose.ImeMode")));
			this.btnPreviewClose.Location = ((System.Drawing.Point)(resources.GetObject("btnPreviewClose.Location")));
			this.btnPreviewClose.Name = "btnPreviewClose";
			this.btnPreviewClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnPreviewClose.RightToLeft")));
			this.btnPreviewClose.Size = ((System.Drawing.Size)(resources.GetObject("btnPreviewClose.Size")));
			this.btnPreviewClose.TabIndex = ((int)(resources.GetObject("btnPreviewClose.TabIndex")));
			this.btnPreviewClose.Text = resources.GetString("btnPreviewClose.Text");
			this.btnPreviewClose.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPreviewClose.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnPreviewClose, resources.GetString("btnPreviewClose.ToolTip"));
			this.btnPreviewClose.Visible = ((bool)(resources.GetObject("btnPreviewClose.Visible")));
			this.btnPreviewClose.Click += new System.EventHandler(this.btnPreviewClose_Click);
			// 
			// btnPreviewPrint
			// 
			this.btnPreviewPrint.AccessibleDescription = resources.GetString("btnPreviewPrint.AccessibleDescription");
			this.btnPreviewPrint.AccessibleName = resources.GetString("btnPreviewPrint.AccessibleName");
			this.btnPreviewPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnPreviewPrint.Anchor")));
			this.btnPreviewPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreviewPrint.BackgroundImage")));
			this.btnPreviewPrint.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnPreviewPrint.Dock")));
			this.btnPreviewPrint.Enabled = ((bool)(resources.GetObject("btnPreviewPrint.Enabled")));
			this.btnPreviewPrint.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnPreviewPrint.FlatStyle")));
			this.btnPreviewPrint.Font = ((System.Drawing.Font)(resources.GetObject("btnPreviewPrint.Font")));
			this.btnPreviewPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviewPrint.Image")));
			this.btnPreviewPrint.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPreviewPrint.ImageAlign")));
			this.btnPreviewPrint.ImageIndex = ((int)(resources.GetObject("btnPreviewPrint.ImageIndex")));
			this.btnPreviewPrint.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnPreviewPrint.ImeMode")));
			this.btnPreviewPrint.Location = ((System.Drawing.Point)(resources.GetObject("btnPreviewPrint.Location")));
			this.btnPreviewPrint.Name = "btnPreviewPrint";
			this.btnPreviewPrint.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnPreviewPrint.RightToLeft")));
			this.btnPreviewPrint.Size = ((System.Drawing.Size)(resources.GetObject("btnPreviewPrint.Size")));
			this.btnPreviewPrint.TabIndex = ((int)(resources.GetObject("btnPreviewPrint.TabIndex")));
			this.btnPreviewPrint.Text = resources.GetString("btnPreviewPrint.Text");
			this.btnPreviewPrint.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPreviewPrint.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnPreviewPrint, resources.GetString("btnPreviewPrint.ToolTip"));
			this.btnPreviewPrint.Visible = ((bool)(resources.GetObject("btnPreviewPrint.Visible")));
			this.btnPreviewPrint.Click += new System.EventHandler(this.btnPreviewPrint_Click);
			// 
			// btnPreviewNextPage
			// 
			this.btnPreviewNextPage.AccessibleDescription = resources.GetString("btnPreviewNextPage.AccessibleDescription");
			this.btnPreviewNextPage.AccessibleName = resources.GetString("btnPreviewNextPage.AccessibleName");
			this.btnPreviewNextPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnPreviewNextPage.Anchor")));
			this.btnPreviewNextPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreviewNextPage.BackgroundImage")));
			this.btnPreviewNextPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnPreviewNextPage.Dock")));
			this.btnPreviewNextPage.Enabled = ((bool)(resources.GetObject("btnPreviewNextPage.Enabled")));
			this.btnPreviewNextPage.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnPreviewNextPage.FlatStyle")));
			this.btnPreviewNextPage.Font = ((System.Drawing.Font)(resources.GetObject("btnPreviewNextPage.Font")));
			this.btnPreviewNextPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviewNextPage.Image")));
			this.btnPreviewNextPage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPreviewNextPage.ImageAlign")));
			this.btnPreviewNextPage.ImageIndex = ((int)(resources.GetObject("btnPreviewNextPage.ImageIndex")));
			this.btnPreviewNextPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnPreviewNextPage.ImeMode")));
			this.btnPreviewNextPage.Location = ((System.Drawing.Point)(resources.GetObject("btnPreviewNextPage.Location")));
			this.btnPreviewNextPage.Name = "btnPreviewNextPage";
			this.btnPreviewNextPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnPreviewNextPage.RightToLeft")));
			this.btnPreviewNextPage.Size = ((System.Drawing.Size)(resources.GetObject("btnPreviewNextPage.Size")));
			this.btnPreviewNextPage.TabIndex = ((int)(resources.GetObject("btnPreviewNextPage.TabIndex")));
			this.btnPreviewNextPage.Text = resources.GetString("btnPreviewNextPage.Text");
			this.btnPreviewNextPage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPreviewNextPage.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnPreviewNextPage, resources.GetString("btnPreviewNextPage.ToolTip"));
			this.btnPreviewNextPage.Visible = ((bool)(resources.GetObject("btnPreviewNextPage.Visible")));
			this.btnPreviewNextPage.Click += new System.EventHandler(this.btnPreviewNextPage_Click);
			// 
			// btnPreviewPrevPage
			// 
			this.btnPreviewPrevPage.AccessibleDescription = resources.GetString("btnPreviewPrevPage.AccessibleDescription");
			this.btnPreviewPrevPage.AccessibleName = resources.GetString("btnPreviewPrevPage.AccessibleName");
			this.btnPreviewPrevPage.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnPreviewPrevPage.Anchor")));
			this.btnPreviewPrevPage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreviewPrevPage.BackgroundImage")));
			this.btnPreviewPrevPage.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnPreviewPrevPage.Dock")));
			this.btnPreviewPrevPage.Enabled = ((bool)(resources.GetObject("btnPreviewPrevPage.Enabled")));
			this.btnPreviewPrevPage.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnPreviewPrevPage.FlatStyle")));
			this.btnPreviewPrevPage.Font = ((System.Drawing.Font)(resources.GetObject("btnPreviewPrevPage.Font")));
			this.btnPreviewPrevPage.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviewPrevPage.Image")));
			this.btnPreviewPrevPage.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPreviewPrevPage.ImageAlign")));
			this.btnPreviewPrevPage.ImageIndex = ((int)(resources.GetObject("btnPreviewPrevPage.ImageIndex")));
			this.btnPreviewPrevPage.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnPreviewPrevPage.ImeMode")));
			this.btnPreviewPrevPage.Location = ((System.Drawing.Point)(resources.GetObject("btnPreviewPrevPage.Location")));
			this.btnPreviewPrevPage.Name = "btnPreviewPrevPage";
			this.btnPreviewPrevPage.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnPreviewPrevPage.RightToLeft")));
			this.btnPreviewPrevPage.Size = ((System.Drawing.Size)(resources.GetObject("btnPreviewPrevPage.Size")));
			this.btnPreviewPrevPage.TabIndex = ((int)(resources.GetObject("btnPreviewPrevPage.TabIndex")));
			this.btnPreviewPrevPage.Text = resources.GetString("btnPreviewPrevPage.Text");
			this.btnPreviewPrevPage.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPreviewPrevPage.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnPreviewPrevPage, resources.GetString("btnPreviewPrevPage.ToolTip"));
			this.btnPreviewPrevPage.Visible = ((bool)(resources.GetObject("btnPreviewPrevPage.Visible")));
			this.btnPreviewPrevPage.Click += new System.EventHandler(this.btnPreviewPrevPage_Click);
			// 
			// btnPreviewZoomOut
			// 
			this.btnPreviewZoomOut.AccessibleDescription = resources.GetString("btnPreviewZoomOut.AccessibleDescription");
			this.btnPreviewZoomOut.AccessibleName = resources.GetString("btnPreviewZoomOut.AccessibleName");
			this.btnPreviewZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnPreviewZoomOut.Anchor")));
			this.btnPreviewZoomOut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreviewZoomOut.BackgroundImage")));
			this.btnPreviewZoomOut.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnPreviewZoomOut.Dock")));
			this.btnPreviewZoomOut.Enabled = ((bool)(resources.GetObject("btnPreviewZoomOut.Enabled")));
			this.btnPreviewZoomOut.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnPreviewZoomOut.FlatStyle")));
			this.btnPreviewZoomOut.Font = ((System.Drawing.Font)(resources.GetObject("btnPreviewZoomOut.Font")));
			this.btnPreviewZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviewZoomOut.Image")));
			this.btnPreviewZoomOut.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPreviewZoomOut.ImageAlign")));
			this.btnPreviewZoomOut.ImageIndex = ((int)(resources.GetObject("btnPreviewZoomOut.ImageIndex")));
			this.btnPreviewZoomOut.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnPreviewZoomOut.ImeMode")));
			this.btnPreviewZoomOut.Location = ((System.Drawing.Point)(resources.GetObject("btnPreviewZoomOut.Location")));
			this.btnPreviewZoomOut.Name = "btnPreviewZoomOut";
			this.btnPreviewZoomOut.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnPreviewZoomOut.RightToLeft")));
			this.btnPreviewZoomOut.Size = ((System.Drawing.Size)(resources.GetObject("btnPreviewZoomOut.Size")));
			this.btnPreviewZoomOut.TabIndex = ((int)(resources.GetObject("btnPreviewZoomOut.TabIndex")));
			this.btnPreviewZoomOut.Text = resources.GetString("btnPreviewZoomOut.Text");
			this.btnPreviewZoomOut.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPreviewZoomOut.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnPreviewZoomOut, resources.GetString("btnPreviewZoomOut.ToolTip"));
			this.btnPreviewZoomOut.Visible = ((bool)(resources.GetObject("btnPreviewZoomOut.Visible")));
			this.btnPreviewZoomOut.Click += new System.EventHandler(this.btnPreviewZoomOut_Click);
			// 
			// btnPreviewZoomIn
			// 
			this.btnPreviewZoomIn.AccessibleDescription = resources.GetString("btnPreviewZoomIn.AccessibleDescription");
			this.btnPreviewZoomIn.AccessibleName = resources.GetString("btnPreviewZoomIn.AccessibleName");
			this.btnPreviewZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnPreviewZoomIn.Anchor")));
			this.btnPreviewZoomIn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreviewZoomIn.BackgroundImage")));
			this.btnPreviewZoomIn.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnPreviewZoomIn.Dock")));
			this.btnPreviewZoomIn.Enabled = ((bool)(resources.GetObject("btnPreviewZoomIn.Enabled")));
			this.btnPreviewZoomIn.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnPreviewZoomIn.FlatStyle")));
			this.btnPreviewZoomIn.Font = ((System.Drawing.Font)(resources.GetObject("btnPreviewZoomIn.Font")));
			this.btnPreviewZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviewZoomIn.Image")));
			this.btnPreviewZoomIn.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPreviewZoomIn.ImageAlign")));
			this.btnPreviewZoomIn.ImageIndex = ((int)(resources.GetObject("btnPreviewZoomIn.ImageIndex")));
			this.btnPreviewZoomIn.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnPreviewZoomIn.ImeMode")));
			this.btnPreviewZoomIn.Location = ((System.Drawing.Point)(resources.GetObject("btnPreviewZoomIn.Location")));
			this.btnPreviewZoomIn.Name = "btnPreviewZoomIn";
			this.btnPreviewZoomIn.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnPreviewZoomIn.RightToLeft")));
			this.btnPreviewZoomIn.Size = ((System.Drawing.Size)(resources.GetObject("btnPreviewZoomIn.Size")));
			this.btnPreviewZoomIn.TabIndex = ((int)(resources.GetObject("btnPreviewZoomIn.TabIndex")));
			this.btnPreviewZoomIn.Text = resources.GetString("btnPreviewZoomIn.Text");
			this.btnPreviewZoomIn.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPreviewZoomIn.TextAlign")));
			this.toolTipMenu.SetToolTip(this.btnPreviewZoomIn, resources.GetString("btnPreviewZoomIn.ToolTip"));
			this.btnPreviewZoomIn.Visible = ((bool)(resources.GetObject("btnPreviewZoomIn.Visible")));
			this.btnPreviewZoomIn.Click += new System.EventHandler(this.btnPreviewZoomIn_Click);
			// 
			// picturePreviewBackground
			// 
			this.picturePreviewBackground.AccessibleDescription = resources.GetString("picturePreviewBackground.AccessibleDescription");
			this.picturePreviewBackground.AccessibleName = resources.GetString("picturePreviewBackground.AccessibleName");
			this.picturePreviewBackground.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picturePreviewBackground.Anchor")));
			this.picturePreviewBackground.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picturePreviewBackground.BackgroundImage")));
			this.picturePreviewBackground.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picturePreviewBackground.Dock")));
			this.picturePreviewBackground.Enabled = ((bool)(resources.GetObject("picturePreviewBackground.Enabled")));
			this.picturePreviewBackground.Font = ((System.Drawing.Font)(resources.GetObject("picturePreviewBackground.Font")));
			this.picturePreviewBackground.Image = ((System.Drawing.Image)(resources.GetObject("picturePreviewBackground.Image")));
			this.picturePreviewBackground.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picturePreviewBackground.ImeMode")));
			this.picturePreviewBackground.Location = ((System.Drawing.Point)(resources.GetObject("picturePreviewBackground.Location")));
			this.picturePreviewBackground.Name = "picturePreviewBackground";
			this.picturePreviewBackground.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picturePreviewBackground.RightToLeft")));
			this.picturePreviewBackground.Size = ((System.Drawing.Size)(resources.GetObject("picturePreviewBackground.Size")));
			this.picturePreviewBackground.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picturePreviewBackground.SizeMode")));
			this.picturePreviewBackground.TabIndex = ((int)(resources.GetObject("picturePreviewBackground.TabIndex")));
			this.picturePreviewBackground.TabStop = false;
			this.picturePreviewBackground.Text = resources.GetString("picturePreviewBackground.Text");
			this.toolTipMenu.SetToolTip(this.picturePreviewBackground, resources.GetString("picturePreviewBackground.ToolTip"));
			this.picturePreviewBackground.Visible = ((bool)(resources.GetObject("picturePreviewBackground.Visible")));
			// 
			// ArticlesView
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.btnMainClose;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.panelDisplay);
			this.Controls.Add(this.panelToolbarPreview);
			this.Controls.Add(this.panelToolbarMain);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.KeyPreview = true;
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "ArticlesView";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTipMenu.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ArticlesView_KeyDown);
			this.Load += new System.EventHandler(this.ArticlesView_Load);
			((System.ComponentModel.ISupportInitialize)(this.articlesData)).EndInit();
			this.panelDisplay.ResumeLayout(false);
			this.panelToolbarMain.ResumeLayout(false);
			this.panelToolbarPreview.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs when the form loads: reads the rows, sets up the toolbar, loads every image, fixes
		/// the display order and only then enables painting.
		/// </summary>
		private void ArticlesView_Load(object sender, System.EventArgs e)
		{

			// A GMException from the business layer shows the error and closes the form, leaving
			// loaded false.
			try
			{
			
				Cursor = Cursors.WaitCursor;
				// Identity order: display position i shows row i. With several articles it is
				// replaced below by the sorted order.
				articlesOrder = new int[articles.Length];
				for (int i = 0; i < articlesOrder.Length; i++)
				{
					articlesOrder[i] = i;
				}

				// Fills articlesData from the requested article ids; the rows it returns drive
				// everything that follows.
				articlesBL.LoadArticles(articles, articlesData);
				// When no rows come back, the toolbar and images are left as they are.
				if (articlesData.Articles.Count > 0)
				{
					int i = 0;
					string preDiskName = "";
					// Lets the first loaded image set maxImageWidth even when it is narrower than
					// the constructor's default.
					bool widthFound = false;
					// For a single requested article, the rows are expected in this order: the
					// problem, then the solution if HasSolution is set, then the statement in
					// another language. hasEnunt is inferred from the row count.
					if (articles.Length == 1)
					{
						ArticlesData.ArticlesRow articleRow = articlesData.Articles[0];
						hasSolution = articleRow.HasSolution;
						if (hasSolution)
						{
							hasEnunt = (articlesData.Articles.Count == 3);
						} 
						else
						{
							hasEnunt = (articlesData.Articles.Count == 2);
						}

						if (hasSolution)
						{
							btnMainSolution.Visible = true;
						}
						else
						{
							btnMainSolution.Visible = false;
						}

						if (hasEnunt)
						{
							// The statement row sits after the solution when there is one.
							// Example: three rows means the problem, the solution and the
							// statement at index 2.
							int languageIndex = hasSolution ? 2 : 1;
							ArticlesData.ArticlesRow enuntRow = articlesData.Articles[languageIndex];
							btnMainEnunt.Visible = true;
							// Appends the lowercased language to the text and tooltip loaded from
							// resources; Load runs once per form, so this happens once.
							btnMainEnunt.Text += enuntRow.Language.ToLower();
							toolTipMenu.SetToolTip(btnMainEnunt, toolTipMenu.GetToolTip(btnMainEnunt) + enuntRow.Language.ToLower());
						} 
						else
						{
							btnMainEnunt.Visible = false;
						}
						// Reordering is pointless for one article, and only a single article can
						// get new categories.
						btnMainArticlesOrder.Visible = false;
						btnMainNewCategory.Visible = true;
					}
					else
					{
						btnMainArticlesOrder.Visible = true;
						btnMainSolution.Visible = false;
						btnMainEnunt.Visible = false;
						btnMainNewCategory.Visible = false;
					}
					// Runs after every visibility decision above, because it packs only the
					// buttons that are visible.
					ArrangeToolbarButtons();
					// One entry per row, filled in row order by the loop below.
					images = new ArticleImage[articlesData.Articles.Count];
					foreach (ArticlesData.ArticlesRow row in articlesData.Articles.Rows)
					{
						images[i] = new ArticleImage();
						images[i].AutoId = row.AutoId;
						System.IO.Stream imageStream;
						// The file is looked up under a folder named after the year, combined with
						// the trimmed file name, on the disk named by the row.
						articlesBL.LoadArticleImage(row.DiskName.Trim(), System.IO.Path.Combine(row.Year.ToString(), row.FileName.Trim()), out imageStream, out images[i].status);
						// Retries while the load reports a CD error, asking the user to insert the
						// disk. The prompt is shown only when this row's disk differs from the
						// previous row's, so several consecutive articles on a missing disk raise
						// a single prompt. Cancel leaves the status as CDError.
						while (images[i].status == Articles.ArticleImageStatus.InvalidCD && preDiskName != row.DiskName.Trim())
						{
							// We haven't managed to find any file in this directory. Maybe the CD is not in the drive?
							// Load back the cursor to default.
							Cursor = Cursors.Default;
							string text = string.Format(resources.GetString("ArticlesView.InsertCD"),
								row.DiskName.Trim());
							// OK retries the load for the same row, and Cancel leaves the row with
							// its failed status.
							GMMessageBox gmm = new GMMessageBox(text, "x", MessageBoxButtons.OKCancel, sc);
							if (DialogResult.OK == gmm.ShowDialog())
							{
								// The user has clicked OK. Go hourglass again and try to read the image.
								Cursor = Cursors.WaitCursor;
								articlesBL.LoadArticleImage(row.DiskName.Trim(), System.IO.Path.Combine(row.Year.ToString(), row.FileName.Trim()), out imageStream, out images[i].status);
							} 
							else
							{
								Cursor = Cursors.WaitCursor;
								break;
							}
						}
						// Updated whatever the outcome, so the next row prompts only if it is on a
						// different disk.
						preDiskName = row.DiskName.Trim();
						// Only images that came back OK are decoded. LoadImage can downgrade the
						// status to CorruptedData, hence the second check below.
						if (images[i].status == Articles.ArticleImageStatus.OK) 
						{
							LoadImage(i, imageStream);
							if (images[i].status == Articles.ArticleImageStatus.OK)
							{
								// With a single article, the width comes from the first row (the
								// problem) only. With several articles, the widest first strip
								// sets maxImageWidth, so fit-to-width fits the widest article. If
								// no image loads, the constructor's 1000 stays.
								if (articles.Length == 1)
								{
									if (i == 0)
									{
										maxImageWidth = images[0].images[0].Width;
									}
								} 
								else
								{
									if (!widthFound || maxImageWidth < images[i].images[0].Width)
									{
										maxImageWidth = images[i].images[0].Width;
										widthFound = true;
									}
								}
							}
						}
						i++;
					}
				}

				// Display order is year, issue and position. Each sorted row is matched back to
				// its slot in images by AutoId, because images follows the unsorted row order. If
				// no AutoId matches, j ends equal to images.Length.
				if (articles.Length > 1)
				{
					// Sorting the DefaultView leaves the table's own row order untouched, so row
					// indices in images stay valid.
					articlesData.Articles.DefaultView.Sort = "Year ASC, IssueNo ASC, PositionInIssue ASC";
					for (int i = 0; i<articlesData.Articles.Count; i++)
					{
						// The i-th row of the sorted view.
						ArticlesData.ArticlesRow row = (ArticlesData.ArticlesRow)articlesData.Articles.DefaultView[i].Row;
						int j = 0;
						for (j = 0; j<images.Length; j++)
						{
							if (images[j].AutoId == row.AutoId)
							{
								break;
							}
						}
						// Display position i now shows the row whose AutoId matched.
						articlesOrder[i] = j;
					}
				}
				// loaded must be true before FitWidth and SetScroll, because SetScroll and Paint
				// do nothing until then. The ResumeLayout pairs with the SuspendLayout in the
				// constructor.
				loaded = true;
				FitWidth();
				SetScroll();
				panelDisplay.ResumeLayout();
				// The wait cursor set at the top is cleared only on this path or in the catch.
				Cursor = Cursors.Default;
			}
			catch (GMException gme)
			{
				Cursor = Cursors.Default;
				frmMain.DisplayError(gme);
				Close();
			}
		}

 
		/// <summary>
		/// Decodes one image stream into the strips of images[index].
		/// </summary>
		void LoadImage(int index, System.IO.Stream imageStream)
		{
			try
			{
				// The decoded bitmap is either kept as the single strip or used as the source for
				// the cut strips and then disposed.
				Bitmap image = (Bitmap)Image.FromStream(imageStream);
				// Tall scans are cut into strips of at most imageMaxHeight rows. Example: a height
				// of 2500 with a maximum of 1000 gives 2 full strips plus a 500-row strip, so 3
				// bitmaps. The full image is disposed once the strips are copied.
				if (image.Height > imageMaxHeight)
				{
					int noOfSubImages = image.Height / imageMaxHeight;
					int remainingHeight = image.Height - noOfSubImages * imageMaxHeight;
					images[index].images = new Bitmap[remainingHeight > 0 ? noOfSubImages+1 : noOfSubImages];
					for (int i = 0; i < noOfSubImages; i++)
					{
						int y = i * imageMaxHeight;
						// Strip i covers rows i*imageMaxHeight up to, but not including,
						// (i+1)*imageMaxHeight.
						images[index].images[i] = CopyBitmap(image, y, imageMaxHeight);
					}
					if (remainingHeight > 0)
					{
						images[index].images[noOfSubImages] = CopyBitmap(image, noOfSubImages * imageMaxHeight, remainingHeight);
					}
								
					image.Dispose();
				} 
				else
				{
					images[index].images = new Bitmap[1];
					// An image no taller than imageMaxHeight is kept whole, without a copy.
					images[index].images[0] = image;
				}
			}
			catch
			{
				// Any failure while decoding or cutting marks the row CorruptedData, so measuring
				// and drawing fall back to the missing-image box.
				images[index].status = Articles.ArticleImageStatus.CorruptedData;
			}
		}

		/// <summary>
		/// Copies a horizontal strip of srcImage into a bitmap that owns its own pixel memory,
		/// round-tripped through a BMP stream. The MemoryStream must stay alive for as long as
		/// newBmp is used, because a GDI+ bitmap built from a stream reads from that stream.
		/// </summary>
		Bitmap CopyBitmap(Bitmap srcImage, int y, int height)
		{
			// Cloned rather than built over locked bits, which Mono's GDI+ frees on unlock and
			// reads with the wrong stride for 24-bit images.
			Bitmap bmp = srcImage.Clone(new Rectangle(0, y, srcImage.Width, height), srcImage.PixelFormat);
			// An indexed pixel format needs the source palette, or the strip is saved with the
			// wrong colours. (Mono's GDI+ refuses a palette on any other format.)
			if ((srcImage.PixelFormat & System.Drawing.Imaging.PixelFormat.Indexed) != 0)
				bmp.Palette = srcImage.Palette;
			// Not disposed here, because the returned bitmap reads from it.
			System.IO.MemoryStream memStream = new System.IO.MemoryStream();
			bmp.Save(memStream, System.Drawing.Imaging.ImageFormat.Bmp);
			// The clone's pixels now live in the stream, so the clone is no longer needed.
			bmp.Dispose();
			Bitmap newBmp = new Bitmap(memStream);
			return newBmp;
		}

		/// <summary>
		/// Draws every article in display order, each below the previous one, with y tracking the
		/// content position before scrolling.
		/// </summary>
		void panelDisplay_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			if (!loaded)
				return;
			// The first article starts one padding below the top.
			int y = verticalPadding;
			for (int i = 0; i < articles.Length; i++)
			{
				int index = GetArticleIndex(i);
				ArticlesData.ArticlesRow articleRow = articlesData.Articles[index];
				if (viewMetadata)
				{
					// Offsets are the negated scroll position, so content is drawn relative to the
					// scrolled origin.
					DisplayMetadata(articleRow, e.Graphics, -panelDisplay.AutoScrollPosition.X, -panelDisplay.AutoScrollPosition.Y, panelDisplay.Width-2*horizontalPadding, ref y);
				}
				// 0 and -1 draw the whole image; the width passed leaves horizontal padding on
				// both sides.
				DisplayImage(index, e.Graphics, -panelDisplay.AutoScrollPosition.X, -panelDisplay.AutoScrollPosition.Y, 0, -1, panelDisplay.Width-2*horizontalPadding, ref y);
				y += verticalPadding;
			}
		}

		void ArrangeToolbarButtons()
		{
			// Visible buttons are packed from the left in this order. Hidden ones are skipped, so
			// this runs after visibility is decided in Load.
			Button[] btns = new Button[] {btnMainDetails, btnMainZoomIn, btnMainZoomOut, btnMainFitWidth,
											   btnMainPrint, btnMainPreview, btnMainAddToCollection, 
											   btnMainArticlesOrder, btnMainNewCategory, btnMainSolution, btnMainEnunt};
			// Each visible button is placed at the right edge of the previous visible one; its Y
			// stays as designed.
			Button prevButton = null;
			for (int i = 0; i < btns.Length; i++)
			{
				Button btn = btns[i];
				if (btn.Visible)
				{
					if (prevButton != null)
					{
						btn.Location = new Point(prevButton.Location.X + prevButton.Width, btn.Location.Y);
					}
					else
					{
						btn.Location = new Point(0, btn.Location.Y);
					}
					prevButton = btn;
				}
			}
		}
		
		/// <summary>
		/// Fit-to-width zoom. Example: a panel 1020 wide with 10 of padding on each side and an
		/// image 1000 wide gives a zoom of 1.0.
		/// </summary>
		void FitWidth()
		{
			// Example from the summary: (1020 - 2*10) / 1000 = 1.0. The panel width is read at
			// call time, so resizing alone does not refit.
			zoom = (double)(panelDisplay.Width - 2*horizontalPadding) / (double)maxImageWidth;
		}
		
		/// <summary>
		/// Recomputes the scrollable size from the current zoom and metadata setting. Nothing is
		/// recomputed while the print preview is shown. The scroll position is scaled by
		/// newHeight/oldHeight, so the view stays at the same relative place. Example: from 4000 to
		/// 8000 rows, a position of 1000 becomes 2000.
		/// </summary>
		void SetScroll()
		{
			if ((printPreviewControl != null) && printPreviewControl.Visible)
			{
				return;
			}
			if (!loaded)
			{
				return;
			}
			int maxWidth = 0;
			int maxHeight = 0;

			// A Graphics for the panel, needed only to measure the details text; disposed after
			// the loop.
			Graphics gr = Graphics.FromHwnd(this.panelDisplay.Handle);
			for (int i = 0; i < articles.Length; i++)
			{
				int index = GetArticleIndex(i);
				ArticlesData.ArticlesRow articleRow = articlesData.Articles[index];
				if (viewMetadata)
				{
					// The details wrap at the panel width less the padding on both sides, the same
					// width Paint draws them with.
					Size metaSize = MeasureMetadata(articleRow, gr, panelDisplay.Width-2*horizontalPadding);
					if (maxWidth < metaSize.Width)
					{
						maxWidth = metaSize.Width;
					}
					maxHeight += metaSize.Height;
				}
				// Each article adds its image height and one padding below it.
				Size size = MeasureImage(index, panelDisplay.Width);
				if (maxWidth < size.Width)
				{
					maxWidth = size.Width;
				}
				maxHeight += size.Height + verticalPadding;
			}
			gr.Dispose();
			int xOffset = -panelDisplay.AutoScrollPosition.X;
			int yOffset = -panelDisplay.AutoScrollPosition.Y;
			// The first time no scroll size is set yet, so the ratio stays 1 and the position is
			// left unscaled.
			double ratio = 1;
			if (panelDisplay.AutoScrollMinSize.Height > 0) {
				ratio = (double)maxHeight / (double)panelDisplay.AutoScrollMinSize.Height;
			}
			panelDisplay.AutoScrollMinSize = new Size(maxWidth, maxHeight);
			// The setter takes positive offsets, hence the negated values read above.
			panelDisplay.AutoScrollPosition = new Point((int)(xOffset * ratio), (int)(yOffset * ratio));
			// The whole visible area is repainted, since a zoom or layout change moves everything.
			panelDisplay.Invalidate(new Rectangle(0, 0, panelDisplay.Width, panelDisplay.Height));
		}

		/// <summary>
		/// Builds the four lines of details shown above an article: issue and year, type, title
		/// with authors, and categories.
		/// </summary>
		void GetMetadata(ArticlesData.ArticlesRow articleRow, out string line1, 
			out string line2, out string line3, out string line4)
		{
			// Form line 1
			line1 = "G.M.: " + articleRow.IssueNo.Trim() + "/" + articleRow.Year.ToString();
			// The GMId part is appended only when the column is not null and not empty.
			if (!articleRow.IsGMIdNull() && articleRow.GMId != "")
			{
				line1 += ", " + articleRow.GMId.Trim();
			}
			// Form line 2
			line2 = resources.GetString("ArticlesView.type") + articleRow.Type.Trim();
			if (articleRow.Subtype.Trim() != "")
			{
				line2 += "/" + articleRow.Subtype.Trim();
			}
			// Null title or authors print as empty after their labels.
			line3 = resources.GetString("ArticlesView.title") + (articleRow.IsTitleNull() ? "" : articleRow.Title.Trim());
			line3 += ",  " + resources.GetString("ArticlesView.authors") + (articleRow.IsAuthorsNull() ? "" : articleRow.Authors.Trim());
			line4 = "";
			// Categories are matched to the article by AutoId, quoted as a string in the filter.
			ArticlesData.ArticlesCategoriesRow[] categories = 
				(ArticlesData.ArticlesCategoriesRow[])articlesData.ArticlesCategories.Select("AutoId = '" + articleRow.AutoId + "'");
			// Category names are joined with ", " in the order Select returns them.
			foreach (ArticlesData.ArticlesCategoriesRow category in categories)
			{
				if (line4 == "")
				{
					line4 = category.CategoryName.Trim();
				}
				else
				{
					line4 += ", " + category.CategoryName.Trim();
				}
			}
			// The category label is added only when at least one category exists, so an article
			// without categories gets an empty fourth line.
			if (line4 != "")
			{
				line4 = resources.GetString("ArticlesView.category") + line4;
			}
		}

		/// <summary>
		/// Measures the four lines as one string wrapped to width and bounded by maxMetadataHeight,
		/// the same way DisplayMetadata draws them.
		/// </summary>
		Size MeasureMetadata(ArticlesData.ArticlesRow articleRow, Graphics gr, int width)
		{
			int measuredWidth = 0;
			int measuredHeight = 0;
			Font font = GetMetadataFont();
			string line1, line2, line3, line4;
			GetMetadata(articleRow, out line1, out line2, out line3, out line4);
			string metadata = line1 + "\n" + line2 + "\n" + line3 + "\n" + line4;
			SizeF size = new SizeF((float)width, (float)maxMetadataHeight);
			SizeF stringSize = gr.MeasureString(metadata, font, size);
			// GetMetadataFont returns a new font on each call, so each caller disposes its own.
			font.Dispose();
			measuredWidth = (int)stringSize.Width;
			// lineSpacing is added so the measured height matches how far DisplayMetadata moves y.
			measuredHeight += (int)stringSize.Height + lineSpacing;
			return new Size(measuredWidth, measuredHeight);
		}

		Font GetMetadataFont()
		{
			return new Font("Arial", 10, FontStyle.Bold);
		}

		/// <summary>
		/// Size of one article's image at the current zoom, or of the missing-image box.
		/// </summary>
		Size MeasureImage(int imageIndex, int width)
		{
			float measuredWidth = 0;
			float measuredHeight = 0;
			Articles.ArticleImageStatus status = images[imageIndex].status;
			if (status == Articles.ArticleImageStatus.OK)
			{
				// Width from the first strip times zoom; heights of all strips are summed.
				// Example: strips of 1000, 1000 and 500 rows at zoom 0.5 give 1250.
				measuredWidth = (float)(images[imageIndex].images[0].Width * zoom);
				for (int i = 0; i < images[imageIndex].images.Length; i++)
				{
					measuredHeight += (float)(images[imageIndex].images[i].Height * zoom);
				}
			} 
			else
			{
				// This must stay consistent with the missing-image branch of DisplayImage, or the
				// scroll size and the painted layout drift apart.
				measuredWidth = width - 4*horizontalPadding;
				measuredHeight = noImageHeight+10;
			}
			return new Size((int)measuredWidth, (int)measuredHeight);
		}

		void DisplayMetadata(ArticlesData.ArticlesRow row, Graphics gr, int xOffset, int yOffset, int width, ref int y)
		{
			Font font = GetMetadataFont();
			Brush brush = new SolidBrush(System.Drawing.Color.Black);
			// x and y are converted from content coordinates to drawing coordinates by subtracting
			// the offsets.
			int x = horizontalPadding - xOffset;
			int yPos = y - yOffset;
			string line1, line2, line3, line4;
			GetMetadata(row, out line1, out line2, out line3, out line4);
			RectangleF rect = new RectangleF(x, yPos, width, maxMetadataHeight);
			string metadata = line1 + "\n" + line2 + "\n" + line3 + "\n" + line4;
			gr.DrawString(metadata, font, brush, rect);
			// The text is measured after drawing with the same rectangle, so y moves down by
			// exactly what was drawn.
			SizeF size = gr.MeasureString(metadata, font, rect.Size);
			font.Dispose();
			brush.Dispose();
			y += (int)size.Height + lineSpacing;
		}

		/// <summary>
		/// Draws the strips of one image, starting at y and moving y down by the height drawn.
		/// startCutOffset and endCutOffset are rows of the unscaled image. An endCutOffset of -1
		/// means up to the end. On screen the whole image is drawn from 0 to -1. When printing,
		/// only the rows from startCutOffset up to endCutOffset are drawn.
		/// </summary>
		void DisplayImage(int index, Graphics gr, int xOffset, int yOffset, int startCutOffset, int endCutOffset, int displayWidth, ref int y)
		{
			int height = 0;
			int width;
			// Drawing coordinates: content position minus the scroll or print offset.
			int x = horizontalPadding - xOffset;
			int beginY = y - yOffset;
			Articles.ArticleImageStatus status = images[index].status;
			if (status == Articles.ArticleImageStatus.OK)
			{
				// Unscaled row at which the current strip starts within the whole image.
				int imageStartY = 0;
			
				// All strips share the first strip's width, since they are cut from one image.
				width = (int)(images[index].images[0].Width * zoom);
				for (int i = 0; i < images[index].images.Length; i++)
				{
					height = (int)(images[index].images[i].Height * zoom);
					// Strips that end at or above startCutOffset are skipped entirely. imageStartY
					// still advances past them.
					if (imageStartY + images[index].images[i].Height > startCutOffset)
					{
						// A strip starting at or below the end row, when one is given, ends the
						// drawing of this image.
						if (imageStartY >= endCutOffset && endCutOffset != -1)
						{
							break;
						}
						if (imageStartY >= startCutOffset)
						{
							// All image is displayed
							if (imageStartY + images[index].images[i].Height <= endCutOffset 
								|| endCutOffset == -1)
							{
								// Rectangle to rectangle, as the cut strips below: libgdiplus scales the
								// (x, y, width, height) form by the page unit a second time on paper.
								gr.DrawImage(images[index].images[i], new Rectangle(x, beginY, width, height), 0, 0, images[index].images[i].Width, images[index].images[i].Height, GraphicsUnit.Pixel);
							}
							else
							{
								// Display only that part of the image that fits into endCutOffset
								Rectangle sourceRectangle = new Rectangle();
								Rectangle destRectangle = new Rectangle();
								sourceRectangle.X = 0;
								sourceRectangle.Width = images[index].images[i].Width;
								sourceRectangle.Y = 0;
								// Example: end row 1600 and a strip starting at row 1000 draw its
								// first 600 rows.
								sourceRectangle.Height = endCutOffset - imageStartY;
								destRectangle.X = x;
								destRectangle.Y = beginY;
								destRectangle.Width = width;
								destRectangle.Height = (int)(sourceRectangle.Height * zoom);
						
								gr.DrawImage(images[index].images[i], destRectangle, sourceRectangle, GraphicsUnit.Pixel);
								height = destRectangle.Height;
							}
						} 
						else
						{
							// The top part of the image has been already displayed as it crosses
							// the page boundary 
							Rectangle sourceRectangle = new Rectangle();
							Rectangle destRectangle = new Rectangle();
							sourceRectangle.X = 0;
							sourceRectangle.Width = images[index].images[i].Width;
							if (imageStartY < startCutOffset)
							{
								// Example: strips of 1000 rows, startCutOffset 1500 and no end.
								// Strip 0 is skipped; strip 1 starts at 1000, so its rows from 500
								// onward are drawn, 500 rows in all.
								sourceRectangle.Y = startCutOffset - imageStartY;
								if (endCutOffset == -1)
								{
									sourceRectangle.Height = imageStartY + images[index].images[i].Height - startCutOffset;
								} 
								else
								{
									if (endCutOffset < imageStartY + images[index].images[i].Height)
									{
										// Both cuts fall inside this strip, so only the rows
										// between them are drawn.
										sourceRectangle.Height = endCutOffset - startCutOffset;
									} 
									else
									{
										sourceRectangle.Height = imageStartY + images[index].images[i].Height - startCutOffset;
									}
								}
							} 
							else
							{
								sourceRectangle.Y = 0;
								sourceRectangle.Height = endCutOffset - imageStartY;
							}
							destRectangle.X = x;
							destRectangle.Y = beginY;
							destRectangle.Width = width;
							destRectangle.Height = (int)(sourceRectangle.Height * zoom);
					
							gr.DrawImage(images[index].images[i], destRectangle, sourceRectangle, GraphicsUnit.Pixel);
							height = destRectangle.Height;
						}
						// beginY moves down by the scaled height just drawn, so the next strip
						// joins it.
						beginY += height;
					}
					// Advances for every strip, drawn or skipped, so row positions stay correct.
					imageStartY += images[index].images[i].Height;
				}
				// The height comes from the destination y actually reached, so a partly drawn
				// image advances y only by what was drawn.
				height = beginY - y + yOffset;
			} 
			else
			{
				Pen pen = new Pen(Color.Red, 5);
				Font font = new Font("Arial", 16, FontStyle.Bold);
				Brush brush = new SolidBrush(Color.Red);
				string text = resources.GetString("ArticlesView.MissingImage");
				// A missing image is shown as a box with a minimum width of 200 and a height of
				// noImageHeight. Ten units are added to the height to match MeasureImage.
				width = displayWidth - 8*horizontalPadding;
				if (width < 200)
				{
					width = 200;
				}
				height = noImageHeight;
				// The box is centred within displayWidth.
				gr.DrawRectangle(pen, x + (displayWidth-width)/2, beginY, width, height);
				SizeF size = gr.MeasureString(text, font);
				gr.DrawString(text, font, brush, x + (width - size.Width)/2, beginY+10);
				pen.Dispose();
				font.Dispose();
				brush.Dispose();
				height += 10;
			}
			y += height;
		}
		
		/// <summary>
		/// Gives the panel focus so keyboard scrolling works, but only if this form already holds
		/// focus.
		/// </summary>
		void panelDisplay_MouseEnter(object sender, System.EventArgs e)
		{
			if (ContainsFocus)
			{
				panelDisplay.Focus();
			}
		}

		void panelDisplay_MouseLeave(object sender, System.EventArgs e)
		{
			// Moves focus off the panel when the pointer leaves it.
			if (panelDisplay.Focused)
			{
				btnMainDetails.Focus();
			}

		}

		void panelDisplay_SizeChanged(object sender, System.EventArgs e)
		{
			// Recomputes the scroll size only while the panel is shown; it is hidden during
			// preview. The zoom is not refitted here.
			if (panelDisplay.Visible)
			{
				SetScroll();
			}
		}
		
		/// <summary>
		/// Tiles the watermark text on a 300-unit grid under a 45° rotation. Each point is rotated
		/// by -45° in advance so the text lands inside displayRect once the rotated transform
		/// applies. The transform is reset afterwards so the page number and later drawing are not
		/// rotated.
		/// </summary>
		void DisplayWatermark(Graphics gr, Rectangle displayRect)
		{
			string text = resources.GetString("Watermark.Text");
			Font font = new Font("Times New Roman", 20, FontStyle.Regular);
			// Black at alpha 60 of 255, so the text shows faintly over the page.
			Brush brush = new SolidBrush(Color.FromArgb(60, 0, 0, 0));
			gr.RotateTransform(45);
			double alfa = Math.PI/4;
			int dx = 300;
			int dy = 300;
			int shiftY = -10;
			int shiftX = 65;
			// Rows go on while (y+1)*300 < height + 50. Example: a height of 900 gives rows 0, 1
			// and 2; the columns follow the same rule on the width.
			for (int y = 0; (y+1) * dy < displayRect.Height + 50; y++)
			{
				for (int x = 0; (x+1) * dx < 50 + displayRect.Width ; x++)
				{
					double posx = displayRect.X + x*dx + shiftX;
					double posy = displayRect.Y + y*dy + shiftY;
					// The inverse rotation of the grid point, so after the 45° transform it lands
					// at that point.
					gr.DrawString(text, font, brush, (float)(posx*Math.Cos(-alfa) - posy*Math.Sin(-alfa)), (float)(posy*Math.Cos(-alfa) + posx*Math.Sin(-alfa)));
				}
			}
			gr.ResetTransform();
		}
		
		/// <summary>
		/// Renders one printed page. printImageIndex and printImageOffset carry the position
		/// between calls, so the page continues where the previous one stopped. The offset is in
		/// unscaled image pixels of the current article. endY works as a sentinel: -1 means the
		/// rest of the article fits on this page, -2 means no part of it fits yet, and any other
		/// value is the image row where this page stops.
		/// </summary>
		void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Called once per page by Print or by the preview control.
			Graphics gr = e.Graphics;
			// Mono's printing draws page units (hundredths of an inch) as points on the paper.
			if (Type.GetType("Mono.Runtime") != null && !printDocument.PrintController.IsPreview)
				gr.ScaleTransform(0.72f, 0.72f);
			int height = e.MarginBounds.Height;
			int y = 0;
			bool lastImagePrinted = false;
			bool pageFull = false;
			
			// DisplayImage draws at horizontalPadding - xOffset. Example: margin X 100 and padding
			// 10 give -90, so images start at x = 100.
			xPrintOffset = -e.MarginBounds.X+horizontalPadding;
			yPrintOffset = -e.MarginBounds.Y;
			int startY = this.printImageOffset;
			int endY = -1;

			// The zoom is fixed from the margin width on the first page only, so every later page
			// uses the same scale. ResetPrintParameters saves the screen zoom and FinishPrint puts
			// it back. Example: margin width 650 and maxImageWidth 1300 give a zoom of 0.5.
			if (isFirstPage)
			{
				// If this is the first page, adjust zoom to match page width
				zoom = (double)e.MarginBounds.Width/(double)maxImageWidth;
				// Cleared here so that later pages keep this zoom.
				isFirstPage = false;
			}

			while (true)
			{
				// GetArticleIndex returns -1 once printImageIndex runs past the last article. That
				// is the only way this loop learns that printing is complete.
				int articleIndex = GetArticleIndex(printImageIndex);
				if (articleIndex<0)
				{
					// The last article have been already printed
					lastImagePrinted = true;
					break;
				}
				PrintHeader(gr, e.PageBounds);
				ArticlesData.ArticlesRow articleRow = articlesData.Articles[articleIndex];
				// True only for the first article handled on this page, before anything has been
				// drawn.
				bool emptyPage = (y == 0);
				// First print metadata.
				if (viewMetadata && startY == 0)
				{
					// The details are printed only above the start of an article, never above a
					// continued part.
					Size metaDataSize = MeasureMetadata(articleRow, gr, e.MarginBounds.Width);
					if (metaDataSize.Height > e.MarginBounds.Height - y)
					{
						//No more place, proceed to next page
						pageFull = true;
						// Breaking here sets pageFull, so printImageOffset is not changed and the
						// same article starts again on the next page.
						break;
					}
					DisplayMetadata(articleRow, gr, xPrintOffset, yPrintOffset, e.MarginBounds.Width, ref y);
				}
				// Now print the image.
				Size imageSize = MeasureImage(articleIndex, e.MarginBounds.Width);
				// startY is in image pixels, so it is scaled by zoom before it is compared with
				// the space left on the page, which is in page units.
				if (imageSize.Height - startY * zoom > e.MarginBounds.Height - y)
				{
					endY = -2;
					// Find out if we can print any finite part of the image
					if (images[articleIndex].status == Articles.ArticleImageStatus.OK)
					{
						// Cut offsets are the image rows where a page may break. Only rows below
						// startY are considered. The last one whose scaled distance from startY
						// still fits becomes endY. If none fits, endY stays -2.
						ArticlesData.CutOffsetsRow[] cutOffsets =
							(ArticlesData.CutOffsetsRow[])articlesData.CutOffsets.Select("AutoId = '" + articleRow.AutoId + "' AND Offset > " + startY.ToString());
						for (int j = 0; j < cutOffsets.Length; j++)
						{
							// Example: startY 0, zoom 0.5 and 400 units left: a cut at row 600
							// needs 300 and fits; one at row 900 needs 450 and ends the search,
							// leaving endY 600.
							if ((cutOffsets[j].Offset - startY) * zoom > e.MarginBounds.Height - y)
							{
								break;
							}
							endY = cutOffsets[j].Offset;
						}
					}
				}
				else
				{
					// The rest of the image fits, so it is drawn to its end.
					endY = -1;
				}

				// On a page that began empty, -2 would leave the image off the page and the same
				// slice would be tried again on every page. Instead the image is cut at exactly
				// the height left under the article's details, if they are shown. Example: margin
				// height 1000, no details and zoom 0.5 give a slice of 2000 image rows.
				if (emptyPage && (endY == -2))
				{
					// Check for the large screen
					endY = startY + (int)((double)(e.MarginBounds.Height - y) / zoom);
				}

				// The previous branch has already replaced -2 whenever y is 0, so this condition
				// only matters if that branch changes.
				if ((startY == 0) && (endY == -2) && (y == 0))
				{
					// Avoid infinite loop in case of too large screen and unique image
					endY = startY + (int)((double)(e.MarginBounds.Height - y) / zoom);
				}

				// With -2 nothing of this image is drawn on this page.
				if (endY != -2)
				{
					// Print that part of the image that fits into the page.
					DisplayImage(articleIndex, gr, xPrintOffset, yPrintOffset, startY, endY, e.MarginBounds.Width, ref y);
				}

				// Any value other than -1 means the page is full or the article was cut. The loop
				// stops and the next page picks up again from printImageOffset.
				if (endY != -1)
				{
					break;
				}

				// The whole article fitted, so the loop moves to the next article from its top on
				// the same page.
				printImageIndex++;
				// The next article starts from its top.
				startY = 0;
				printImageOffset = 0;
			}
			// The offset advances only when part of an image was printed. When endY is -2, the
			// same article starts again from the same offset on the next page.
			if (!lastImagePrinted && !pageFull && endY != -2) {
				// The row where this page stopped becomes the start of the next page's slice.
				printImageOffset = endY;
			}

			DisplayWatermark(e.Graphics, e.MarginBounds);
			// Incremented after the page is drawn, so PrintHeader shows currentPrintPage + 1.
			currentPrintPage++;

			// The preview control keeps calling this method while HasMorePages is true.
			// currentPrintPage then holds the page count, and btnPreviewNextPage_Click uses that
			// count to limit paging.
			e.HasMorePages = !lastImagePrinted;
			// Next page is enabled only once the preview has rendered every page and there is more
			// than one.
			if (lastImagePrinted && panelToolbarPreview.Visible && currentPrintPage > 1)
			{
				btnPreviewNextPage.Enabled = true;
			}
		}

		void ResetPrintParameters()
		{
			// Must run before each Print or preview, since printDocument_PrintPage continues from
			// these values.
			printImageIndex = 0;
			printImageOffset = 0;
			isFirstPage = true;
			currentPrintPage = 0;
			beforePrintZoom = zoom;
		}

		void FinishPrint()
		{
			// Restores only while the panel is shown. During preview the panel is hidden, and
			// EndPreview calls this again after showing it.
			if (panelDisplay.Visible)
			{
				zoom = beforePrintZoom;
				SetScroll();
			}
		}

		/// <summary>
		/// Preview reuses the print state. ResetPrintParameters saves the current zoom so
		/// EndPreview can restore it. The page buttons stay disabled until the preview has rendered
		/// enough pages.
		/// </summary>
		void Preview()
		{
			// Saves the screen zoom before the preview renders pages at the print zoom.
			ResetPrintParameters();
			printControllerBeforePreview = printDocument.PrintController;
			printDocument.PrintController = new StandardPrintController();
			panelDisplay.Visible = false;
			panelToolbarMain.Visible = false;
			panelToolbarPreview.Visible = true;
			// A new control for each preview, released again by EndPreview.
			printPreviewControl = new PrintPreviewControl();
			printPreviewControl.AutoZoom = true;
			printPreviewControl.Columns = 1;
			printPreviewControl.Dock = DockStyle.Fill;
			printPreviewControl.Document = printDocument;
			printPreviewControl.Location = new Point(0, 0);
			Controls.Add(printPreviewControl);
			// Brought in front of the hidden panels so it fills the client area.
			printPreviewControl.BringToFront();
			printPreviewControl.BackColor = System.Drawing.Color.FromArgb(255, 237, 204);
			printPreviewControl.Visible = true;
			sc.IncludeWnd(printPreviewControl.Handle.ToInt32(), true);
			sc.DecorateAs(printPreviewControl.Handle.ToInt32(),  2);			
			sc.ApplyAddedSkin(printPreviewControl.Handle.ToInt32(), 124);
			// Previous page is off at the first page, and next page waits for
			// printDocument_PrintPage to enable it.
			btnPreviewPrevPage.Enabled = false;
			btnPreviewNextPage.Enabled = false;
			btnPreviewZoomIn.Enabled = true;
			btnPreviewZoomOut.Enabled = true;
		}

		/// <summary>
		/// The document is detached and the control hidden before it is removed and disposed.
		/// FinishPrint then restores the screen zoom and scroll.
		/// </summary>
		void EndPreview()
		{
			printPreviewControl.Document = null;
			printDocument.PrintController = printControllerBeforePreview;
			printPreviewControl.Visible = false; // Otherwise we receive an exception in the next statement
			Controls.Remove(printPreviewControl);
			printPreviewControl.Dispose();
			panelToolbarPreview.Visible = false;
			panelToolbarMain.Visible = true;
			panelDisplay.Visible = true;
			FinishPrint();
		}

		/// <summary>
		/// Maps a display position to a row of articlesData.Articles, or -1 when there is none.
		/// With several articles it goes through articlesOrder. With one article, displayEntity
		/// selects the row: 1 is the problem (row 0), 2 is the solution (row 1), and 3 is the
		/// other-language statement (row 2 with a solution, row 1 without).
		/// </summary>
		int GetArticleIndex(int currentIndex)
		{
			int index = -1;

			if (articles.Length > 1)
			{
				// Any position outside the articles gives -1, which printDocument_PrintPage reads
				// as the end of the document.
				if (currentIndex > -1 && currentIndex < articles.Length)
				{
					index = articlesOrder[currentIndex];
				}
			} 
			else
			{
				// A single article has only display position 0, so it is printed as one article
				// whatever displayEntity selects.
				if (currentIndex == 0)
				{
					if (articlesData.Articles.Count > 0 && displayEntity == 1)
					{
						index = 0;
					}
					if (hasSolution && displayEntity == 2)
					{
						index = 1;
					}
					if (hasEnunt && displayEntity == 3)
					{
						index = hasSolution? 2 : 1;
					}
				} 
			}
			return index;
		}

		void PrintHeader(Graphics gr, Rectangle pageBounds)
		{
			Font font = new Font("Arial", 10, FontStyle.Bold);
			Brush brush = new SolidBrush(System.Drawing.Color.Black);
			// The page number comes from the resource format with currentPrintPage + 1.
			string text = string.Format(resources.GetString("ArticlesView.PrintPageNo"), 
				(this.currentPrintPage+1).ToString());
			SizeF size = gr.MeasureString(text, font);
			int x = (pageBounds.Width - (int)size.Width) / 2;
			// Centred horizontally, 40 units above the bottom of the page.
			int y = pageBounds.Height - 40 - (int)size.Height;
			gr.DrawString(text, font, brush, x, y);
		}

		/// <summary>
		/// KeyPreview routes these keys here so they scroll the display panel. Home and End scroll
		/// horizontally, and Ctrl+Home and Ctrl+End scroll vertically.
		/// </summary>
		void ArticlesView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            switch (e.KeyCode)
			{
				case Keys.PageUp:
					SendMessage(panelDisplay.Handle, WM_VSCROLL, (IntPtr)SB_PAGEUP, IntPtr.Zero);
					break;
				case Keys.PageDown:
					SendMessage(panelDisplay.Handle, WM_VSCROLL, (IntPtr)SB_PAGEDOWN, IntPtr.Zero);
					break;
				case Keys.Up:
					SendMessage(panelDisplay.Handle, WM_VSCROLL, (IntPtr)SB_LINEUP, IntPtr.Zero);
					break;
				case Keys.Down:
					SendMessage(panelDisplay.Handle, WM_VSCROLL, (IntPtr)SB_LINEDOWN, IntPtr.Zero);
					break;
				case Keys.Home:
					if (e.Control)
					{
						SendMessage(panelDisplay.Handle, WM_VSCROLL, (IntPtr)SB_PAGETOP, IntPtr.Zero);				
					}
					else
					{
						SendMessage(panelDisplay.Handle, WM_HSCROLL, (IntPtr)SB_LEFT, IntPtr.Zero);								
					}
					break;
				case Keys.End:
					if (e.Control)
					{
						SendMessage(panelDisplay.Handle, WM_VSCROLL, (IntPtr)SB_PAGEBOTTOM, IntPtr.Zero);				
					}
					else
					{
						SendMessage(panelDisplay.Handle, WM_HSCROLL, (IntPtr)SB_RIGHT, IntPtr.Zero);								
					}
					break;
				case Keys.Left:
					SendMessage(panelDisplay.Handle, WM_HSCROLL, (IntPtr)SB_LINELEFT, IntPtr.Zero);								
					break;
				case Keys.Right:
					SendMessage(panelDisplay.Handle, WM_HSCROLL, (IntPtr)SB_LINERIGHT, IntPtr.Zero);								
					break;
				default:
					break;
            }
		}

		void btnMainDetails_Click(object sender, System.EventArgs e)
		{
			// Showing or hiding the details changes the content height, so the scroll size is
			// recomputed.
			viewMetadata = !viewMetadata;
			SetScroll();
		}

		#region Main toolbar event handlers

		/// <summary>
		/// Any manual zoom leaves fit-width mode, so switching views no longer refits the zoom.
		/// Zoom in is limited to zoomMax, and the button is disabled only on the click that finds
		/// the limit already reached.
		/// </summary>
		void btnMainZoomIn_Click(object sender, System.EventArgs e)
		{
			if (fitWidth)
			{
				fitWidth = false;
			}
			if (zoom < zoomMax) 
			{
				// Stepping in re-enables zoom out, which may have been disabled at the lower
				// limit.
				zoom += zoomStep;
				btnMainZoomOut.Enabled = true;
			}
			else
			{
				btnMainZoomIn.Enabled = false;
			}
			SetScroll();		
		}

		void btnMainZoomOut_Click(object sender, System.EventArgs e)
		{
			if (fitWidth)
			{
				fitWidth = false;
			}
			if (zoom > zoomMin)
			{
				zoom -= zoomStep;
				btnMainZoomIn.Enabled = true;
			}
			else
			{
				btnMainZoomOut.Enabled = false;
			}
			SetScroll();		
		}

		void btnMainFitWidth_Click(object sender, System.EventArgs e)
		{
			// Both zoom buttons come back, since the fitted zoom can lie anywhere in the range.
			fitWidth = true;
			btnMainZoomIn.Enabled = true;
			btnMainZoomOut.Enabled = true;
			FitWidth();
			SetScroll();
		}

		void btnMainPrint_Click(object sender, System.EventArgs e)
		{
			// With no valid printer, only a message is shown.
			if (printDocument.PrinterSettings.IsValid)
			{
				PrintDialog printDialog = new PrintDialog();
				// Only the whole document can be printed.
				printDialog.AllowSelection = false;
				printDialog.AllowSomePages = false;
				printDialog.Document = printDocument;
				if (printDialog.ShowDialog(this) == DialogResult.OK)
				{
					// The order matters: ResetPrintParameters saves the zoom, Print runs
					// printDocument_PrintPage for every page before it returns, and FinishPrint
					// restores the screen.
					ResetPrintParameters();
					printDocument.Print();
					FinishPrint();
				}
			} 
			else
			{
				string msg = resources.GetString("Print.NoPrinter");
				GMMessageBox mb = new GMMessageBox(msg, "x", MessageBoxButtons.OK, sc);
				mb.ShowDialog(this);
			}
		}

		void btnMainPreview_Click(object sender, System.EventArgs e)
		{
			if (printDocument.PrinterSettings.IsValid)
			{
				Preview();
			} 
			else
			{
				string msg = resources.GetString("Print.NoPrinter");
				GMMessageBox mb = new GMMessageBox(msg, "x", MessageBoxButtons.OK, sc);
				mb.ShowDialog(this);
			}
		}

		void btnMainAddToCollection_Click(object sender, System.EventArgs e)
		{
			// All articles in the view are added to the collection the user picks.
			if (articles.Length > 0)
			{
				AddToCollection frm = new AddToCollection(sc);
				if (DialogResult.OK == frm.ShowDialog(this))
				{
					try
					{
						Collections collBL = new Collections();
						collBL.AddToCollection(frm.selectedCollectionId, articles);
						// Set only after a successful add; on GMException the error is shown and
						// the flag keeps its value.
						addToCollection = true;
					} 
					catch (GMException gme)
					{
						frmMain.DisplayError(gme);
					}

				}
			}
		}

		void btnMainArticlesOrder_Click(object sender, System.EventArgs e)
		{
			ArticlesList frm = new ArticlesList(sc);
			// Each item carries its row index as id, so the dialog hands back a reordering of row
			// indices.
			frm.items = new ArticlesList.ItemData[articlesOrder.Length];
			for (int i = 0; i < articlesOrder.Length; i++)
			{
				ArticlesData.ArticlesRow artRow = articlesData.Articles[articlesOrder[i]];
				frm.items[i] = new ArticlesList.ItemData();
				frm.items[i].id = articlesOrder[i];
				frm.items[i].year = artRow.Year;
				frm.items[i].type = artRow.Type;
				frm.items[i].subtype = artRow.Subtype;
				frm.items[i].issue = artRow.IssueNo;
				frm.items[i].title = artRow.IsTitleNull()? "" : artRow.Title;
			}
			frm.ShowDialog(this);
			// The dialog edits the ids in frm.items. They are copied back even when the dialog is
			// cancelled, and they are indices into the unsorted rows, like articlesOrder.
			for (int i = 0; i < articlesOrder.Length; i++)
			{
				articlesOrder[i] = frm.items[i].id;
			}
			// Repaints at once; the scroll size stays valid, since the same articles are shown.
			panelDisplay.Refresh();
		}

		void btnMainSolution_Click(object sender, System.EventArgs e)
		{
			// Toggles between the problem and the solution. From the other-language statement (3),
			// the button text shows which of the two was shown last, and the other one is
			// selected.
			switch (displayEntity)
			{
				case 1:// Showing problem, switch to solution
					btnMainSolution.Text = resources.GetString("Problema.Text");
					toolTipMenu.SetToolTip(btnMainSolution, resources.GetString("Problema.Tooltip"));
					displayEntity = 2;
					break;
				case 2:// Showing solution, switch to problem
					if (btnMainEnunt.Visible)
					{
						// Row 2 is read only when btnMainEnunt is visible. Together with a
						// solution, that means three rows.
						ArticlesData.ArticlesRow row = articlesData.Articles[2];
						btnMainEnunt.Text = string.Format(resources.GetString("Enunt.Text"), row.Language.ToLower());
						toolTipMenu.SetToolTip(btnMainEnunt, string.Format(resources.GetString("Enunt.Tooltip"), row.Language.ToLower()));
					}
					btnMainSolution.Text = resources.GetString("Solutie.Text");
					toolTipMenu.SetToolTip(btnMainSolution, resources.GetString("Solutie.Tooltip"));
					displayEntity = 1;
					break;
				case 3:// Showing English. Look at the last shown entity. If Solution is hidden, show Problem
					if (btnMainSolution.Text == resources.GetString("Solutie.Text")) 
					{
						btnMainSolution.Text = resources.GetString("Problema.Text");
						toolTipMenu.SetToolTip(btnMainSolution, resources.GetString("Problema.Tooltip"));
						displayEntity = 2;
					}
					else 
					{
						if (btnMainEnunt.Visible)
						{
							ArticlesData.ArticlesRow row = articlesData.Articles[2];
							btnMainEnunt.Text = string.Format(resources.GetString("Enunt.Text"), row.Language.ToLower());
							toolTipMenu.SetToolTip(btnMainEnunt, string.Format(resources.GetString("Enunt.Tooltip"), row.Language.ToLower()));
						} 
						btnMainSolution.Text = resources.GetString("Solutie.Text");
						toolTipMenu.SetToolTip(btnMainSolution, resources.GetString("Solutie.Tooltip"));
						displayEntity = 1;
					}
					break;
			}
			// FitWidth uses maxImageWidth, which came from the problem row, so the newly shown row
			// is scaled like the problem.
			if (fitWidth)
			{
				FitWidth();
			}
			SetScroll();
		}

		void btnMainNewCategory_Click(object sender, System.EventArgs e)
		{
			// New categories apply to the single article's first row, identified by its AutoId and
			// Version.
			ArticlesData.ArticlesRow articleRow = articlesData.Articles[0];
			ChangeArticleCategories frm = new ChangeArticleCategories(articleRow.AutoId, articleRow.Version, sc);
			if (DialogResult.OK == frm.ShowDialog(this))
			{
				try
				{
					// Reloaded so that the details show the article's new categories.
					articlesBL.LoadArticles(articles, articlesData);
					// The reload refreshes the categories in articlesData; repainting shows them
					// when the details are visible.
					panelDisplay.Invalidate();
				}
				catch (GMException gme)
				{
					frmMain.DisplayError(gme);
				}
			}
		}

		void btnMainEnunt_Click(object sender, System.EventArgs e)
		{
			ArticlesData.ArticlesRow row;
			// The statement button switches between the other-language statement and the problem.
			// The Enunt text is rebuilt from the row the button will show next.
			switch (displayEntity)
			{
				case 1:// Showing problem, switch to english
					// From the problem, the button is relabelled with row 0's language, so
					// pressing it again returns to the problem.
					ArticlesData.ArticlesRow englRow = articlesData.Articles[0];
					btnMainEnunt.Text = string.Format(resources.GetString("Enunt.Text"), englRow.Language.ToLower());
					toolTipMenu.SetToolTip(btnMainEnunt, string.Format(resources.GetString("Enunt.Tooltip"), englRow.Language.ToLower()));
					displayEntity = 3;
					break;
				case 2:// Showing solution, show English
					row = articlesData.Articles[0];
					string englishText = string.Format(resources.GetString("Enunt.Text"), row.Language.ToLower());
					// If the button still names row 0's language, the statement was the last row
					// shown, so the problem is shown now.
					if (btnMainEnunt.Text == englishText)
					{
						// Index of the statement row: 2 when a solution exists, otherwise 1.
						int languageIndex = 1;
						if (btnMainSolution.Visible)
						{
							btnMainSolution.Text = resources.GetString("Solutie.Text");
							toolTipMenu.SetToolTip(btnMainSolution, resources.GetString("Solutie.Tooltip"));
							languageIndex = 2;
						}
						row = articlesData.Articles[languageIndex];
						btnMainEnunt.Text = string.Format(resources.GetString("Enunt.Text"), row.Language.ToLower());
						toolTipMenu.SetToolTip(btnMainEnunt, string.Format(resources.GetString("Enunt.Tooltip"), row.Language.ToLower()));
						displayEntity = 1;
					}
					else
					{
						toolTipMenu.SetToolTip(btnMainEnunt, string.Format(resources.GetString("Enunt.Tooltip"), row.Language.ToLower()));
						displayEntity = 3;
					}
					break;
				case 3:// Showing English. Look at the last shown entity. Show it.
				{
					// Returning to the problem restores the solution button's label, and relabels
					// this button with the statement row's language.
					int languageIndex = 1;
					if (btnMainSolution.Visible)
					{
						btnMainSolution.Text = resources.GetString("Solutie.Text");
						toolTipMenu.SetToolTip(btnMainSolution, resources.GetString("Solutie.Tooltip"));
						languageIndex = 2;
					}
					row = articlesData.Articles[languageIndex];
				
					btnMainEnunt.Text = string.Format(resources.GetString("Enunt.Text"), row.Language.ToLower());
					toolTipMenu.SetToolTip(btnMainEnunt, string.Format(resources.GetString("Enunt.Tooltip"), row.Language.ToLower()));
					displayEntity = 1;
				}
					break;
			}
			// Refitting keeps the scale tied to the problem row's width when fit-width mode is on.
			if (fitWidth)
			{
				FitWidth();
			}
			SetScroll();

		}

		#endregion

		#region Preview toolbar event handlers

		/// <summary>
		/// The zoom the preview shows. Mono's control keeps Zoom at 0 while AutoZoom is on; it then
		/// fits the page (one column, one row, 8 pixels of padding) to its width, or to half its
		/// height when the page would be taller than that.
		/// </summary>
		double PreviewZoom()
		{
			// A zoom the user has set is returned as it is.
			if (printPreviewControl.Zoom > 0)
			{
				return printPreviewControl.Zoom;
			}
			PaperSize paper = printDocument.DefaultPageSettings.PaperSize;
			Size client = printPreviewControl.ClientSize;
			// Example: a client area of 816 by 1124 and paper of 850 by 1100 give 800/850, about
			// 0.94, and 1100/2/1100 = 0.5, so the result is 0.5.
			return Math.Min((client.Width - 16) / (double)paper.Width, (client.Height - 24) / 2 / (double)paper.Height);
		}

		void btnPreviewZoomIn_Click(object sender, System.EventArgs e)
		{
			double shown = PreviewZoom();
			// Example: a shown zoom of 0.5 becomes 0.6; at 2.95 the next step would reach 3.05, so
			// the zoom is set to 3 and zoom in is disabled.
			if (maxPreviewZoom <= shown + previewStep)
			{
				printPreviewControl.Zoom = maxPreviewZoom;
				btnPreviewZoomIn.Enabled = false;
			} 
			else
			{
				printPreviewControl.Zoom = shown + previewStep;
			}
			btnPreviewZoomOut.Enabled = true;
		}

		void btnPreviewZoomOut_Click(object sender, System.EventArgs e)
		{
			double shown = PreviewZoom();
			// Mirrors zoom in: the step stops at 0.2, and reaching it disables zoom out.
			if (minPreviewZoom >= shown - previewStep)
			{
				printPreviewControl.Zoom = minPreviewZoom;
				btnPreviewZoomOut.Enabled = false;
			} 
			else
			{
				printPreviewControl.Zoom = shown - previewStep;
			}
			btnPreviewZoomIn.Enabled = true;
		}

		void btnPreviewPrevPage_Click(object sender, System.EventArgs e)
		{
			// StartPage counts from 0, so reaching 0 disables the previous page button.
			printPreviewControl.StartPage -= 1;
			if (printPreviewControl.StartPage <= 0)
			{
				btnPreviewPrevPage.Enabled = false;
			}
			btnPreviewNextPage.Enabled = true;
		}

		void btnPreviewNextPage_Click(object sender, System.EventArgs e)
		{
			printPreviewControl.StartPage += 1;
			// The last valid StartPage is currentPrintPage-1, since currentPrintPage counts the
			// pages rendered by the preview.
			if (printPreviewControl.StartPage >= currentPrintPage-1)
			{
				btnPreviewNextPage.Enabled = false;
			}
			btnPreviewPrevPage.Enabled = true;
		}

		void btnPreviewPrint_Click(object sender, System.EventArgs e)
		{
			if (printDocument.PrinterSettings.IsValid)
			{
				// The same dialog settings as the main print button: the whole document only.
				PrintDialog printDialog = new PrintDialog();
				printDialog.AllowSelection = false;
				printDialog.AllowSomePages = false;
				printDialog.Document = printDocument;
				if (printDialog.ShowDialog(this) == DialogResult.OK)
				{
					// Prints through the document's own controller: Mono's preview leaves its
					// own on the document, and gets it back for its next rendering.
					PrintController previewController = printDocument.PrintController;
					printDocument.PrintController = printControllerBeforePreview;
					// The preview's pages left the printed zoom; ResetPrintParameters must save
					// the screen's again, for EndPreview to put back.
					zoom = beforePrintZoom;
					ResetPrintParameters();
					printDocument.Print();
					FinishPrint();
					printDocument.PrintController = previewController;
				}
			} 
			else
			{
				string msg = resources.GetString("Print.NoPrinter");
				GMMessageBox mb = new GMMessageBox(msg, "x", MessageBoxButtons.OK, sc);
				mb.ShowDialog(this);
			}
		}

		void btnPreviewClose_Click(object sender, System.EventArgs e)
		{
			// Closing the preview restores the display panel, the main toolbar and the screen
			// zoom.
			EndPreview();
		}
		#endregion





	}
}
