using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

using GMViewerBL;


using DMSoft;



namespace RenroNia
{
    /// <summary>
    /// Summary description for frmMain.
    /// </summary>
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region methods
        
        private static void ActivateOtherInstance()
        {
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            foreach (Process process in processes)
            {
                // The current process is skipped because it matches its own name; only the first
                // other process found is activated.
                if (process.Id != current.Id)
                {
                    OpenIcon(process.MainWindowHandle);
                    SetForegroundWindow(process.MainWindowHandle);
                    return;
                }
            }
        }
        
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
		[STAThread]
		static void Main() 
		{           
            string mutexName = "56925B04-2507-4420-B420-739F12BE4A0A";
            bool createdNew = false;

            // The named mutex is owned only by the first instance; a later copy sees createdNew
            // false, brings the running window forward and exits.
            using (Mutex mutex = new Mutex(true, mutexName, out createdNew))
            {
                if (!createdNew)
                {
                    ActivateOtherInstance();
                    return;
                }

                // First thing we do is start the splash screen - or rather the thread that manages the 
                // splash screen.  The actual form is started later after everthing is finished loading.
                // The splash, however, is closed pretty early in the program just after the main splash
                // screen form is displayed. 
                splashThread = new Thread(new ThreadStart(StartSplashScreen));
                splashThread.Start();
                SplashScreen.Displayed.WaitOne();

                Application.Run(new frmMain());
                if (frmSplashScreen != null)
                {
                    frmSplashScreen.Close();
                    frmSplashScreen = null;
                }

                // The splash thread may still be alive if the main form closed before its Load
                // handler dismissed the splash.
                if (splashThread.IsAlive)
                {
                    splashThread.Abort();
                }

                // Shutdown errors from the skin library are ignored so that exit always completes.
                try
                {
                    sc.DeInitDecoration();
                }
                catch
                {
                }

                try
                {
                    SkinCrafter.Terminate();
                }
                catch
                {
                }
            }		
		}

        private void splitter_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Paints a 3 by 15 orange mark at the bottom of the splitter.
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(253, 103, 0)))
                g.FillRectangle(brush, 0, splitter.Height - 15, 3, 15);
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            // The button starts visible in the resources, because Mono never shows a control
            // whose window was made while it was hidden; the chronology tab hides it here.
            btnDeleteFromCollection.Visible = false;
            //If the main splash screen is still running so as to close it. 


            if (frmSplashScreen != null)
            {
                // The main form takes the focus before the splash closes, so focus does not go to
                // another application.
                Activate();

                frmSplashScreen.Close();
                frmSplashScreen = null;


                if (splashThread.IsAlive)
                {
                    splashThread.Abort();
                }
            }
        }

        #endregion


        #region classes
        private class PrefferedColumnsWidth
        {
            public static int Type = 50;

            public static int Subtype = 50;

            public static int Language = 50;

            public static int ContestDate = 50;

            public static int ContestLocation = 50;


            public static int Title = 100;

            public static int Authors = 100;

            public static int HasReference = 40;
            
        }

        protected class GMDataGridBoolColumn : DataGridBoolColumn
        {
            /// <summary>
            /// The base commit acts on the current position, so the position is moved to the edited
            /// row for the commit and then put back, leaving the user's selection where it was.
            /// </summary>
            protected override bool Commit(System.Windows.Forms.CurrencyManager dataSource, int rowNum)
            {

                int pos = dataSource.Position;
                if (dataSource.Position != rowNum)
                {
                    dataSource.Position = rowNum;
                }

                bool res = base.Commit(dataSource, rowNum);
                if (dataSource.Position != pos)
                {
                    dataSource.Position = pos;
                }

                return res;
            }

            /// <summary>
            /// Mono edits a read-only column too, and paints the edited row from the value read
            /// when the edit began, so ticks set while it is the current row would not show.
            /// </summary>
            protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string displayText, bool cellIsVisible)
            {
                if (!ReadOnly)
                {
                    base.Edit(source, rowNum, bounds, readOnly, displayText, cellIsVisible);
                }
            }

        }

        protected class GMDataGrid : DataGrid
        {
            public int mDefaultHeight;

            public GMDataGrid()
                : base()
            {
                SetStyle(ControlStyles.EnableNotifyMessage, true);

                HorizScrollBar.Visible = false;
                VertScrollBar.Visible = false;

                VertScrollBar.VisibleChanged += new EventHandler(ShowScrollBars);
                HorizScrollBar.VisibleChanged += new EventHandler(ShowScrollBars);
            }
            public int DefaultHeight
            {
                get
                {
                    return this.mDefaultHeight;
                }
                set
                {
                    this.mDefaultHeight = value;
                    this.Refresh();
                }
            }

            /// <summary>
            /// Scroll bars stay hidden whenever the grid tries to show them, because the grid
            /// resizes itself to its content in OnPaint instead.
            /// </summary>
            private void ShowScrollBars(object sender, EventArgs e)
            {
                if (VertScrollBar.Visible)
                {
                    VertScrollBar.Hide();
                }

                if (HorizScrollBar.Visible)
                {
                    HorizScrollBar.Hide();
                }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                if (HorizScrollBar.Maximum != 0)
                {
                    // The width is taken from the horizontal scroll range so all columns show; the
                    // extra 2 allows for the border.
                    Width = HorizScrollBar.Maximum + 2;
                }
                if (VertScrollBar.Maximum != 0)
                {
                    // The height fits every row so no vertical scrolling is needed: header row
                    // when shown, 20 for the caption, one row plus a 1 pixel gridline per record,
                    // an extra row for new-record entry when editable, and 10 spare. With 5
                    // records, row height 16, header and caption shown and read-only: 16 + 20 + 5
                    // * 17 + 0 + 10 = 131.
                    Height = (ColumnHeadersVisible ? PreferredRowHeight : 0) + ((CaptionVisible == true) ? 20 : 0) + VertScrollBar.Maximum * (PreferredRowHeight + 1) + (ReadOnly ? 0 : PreferredRowHeight) + 10 ;
                }
                else
                {
                    // With no rows the vertical range is zero, so the grid falls back to the
                    // height set through DefaultHeight.
                    Height = DefaultHeight;
                }

                base.OnPaint(e);
            }
        }
        
        private enum GridDisplayTypes
        {
            Problema = 1,
            Concurs = 2,
            Articol = 3,
            Erata = 6,
            Rezolvitori = 7,
            Taxonomie = 11,
            Colectie = 12,
            CautareToate = 13
        }

        #endregion
    }
}
