/*
 * Lists the collections loaded through Collections.GetCollectionData and returns the CollectionId
 * of the one the user picks. The list is bound to the Collection table, and OK stays disabled
 * until a row is selected. Both OK and a double-click go through Choose, which alone sets
 * selectedCollectionId and the OK result, so Cancel leaves the id at -1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DMSoft;
using GMViewerBL;

namespace RenroNia
{
	/// <summary>
	/// Lets the user pick the collection that articles are added to. After OK,
	/// selectedCollectionId holds the chosen collection's id.
	/// </summary>
	public class AddToCollection : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCollections;
		private System.Windows.Forms.ListBox listCollections;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private SkinCrafter sc;
		private CollectionsData collectionsData;

		/// <summary>
		/// Id of the chosen collection (valid after DialogResult.OK).
		/// </summary>
		public int selectedCollectionId = -1;

		public AddToCollection(SkinCrafter scObject)
		{
			sc = scObject;
			InitializeComponent();
			FillCollections();
			if (sc != null)
			{
				sc.IncludeWnd(this.Handle.ToInt32(), true);
			}
		}

		private void InitializeComponent()
		{
			this.lblCollections = new System.Windows.Forms.Label();
			this.listCollections = new System.Windows.Forms.ListBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblCollections
			//
			this.lblCollections.Location = new System.Drawing.Point(12, 9);
			this.lblCollections.Name = "lblCollections";
			this.lblCollections.Size = new System.Drawing.Size(316, 18);
			this.lblCollections.Text = "Alegeţi colecţia:";
			//
			// listCollections
			//
			this.listCollections.IntegralHeight = false;
			this.listCollections.Location = new System.Drawing.Point(12, 30);
			this.listCollections.Name = "listCollections";
			this.listCollections.Size = new System.Drawing.Size(316, 220);
			this.listCollections.TabIndex = 0;
			this.listCollections.SelectedIndexChanged += new System.EventHandler(this.listCollections_SelectedIndexChanged);
			this.listCollections.DoubleClick += new System.EventHandler(this.listCollections_DoubleClick);
			//
			// btnOK
			//
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(162, 262);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(248, 262);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Anulare";
			//
			// AddToCollection
			//
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(340, 299);
			this.Controls.Add(this.lblCollections);
			this.Controls.Add(this.listCollections);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddToCollection";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Adăugare în colecţie";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Lists the collections by their NameUser text, with CollectionId as the value.
		/// </summary>
		private void FillCollections()
		{
			try
			{
				collectionsData = new CollectionsData();
				new Collections().GetCollectionData(collectionsData);
				this.listCollections.DataSource = collectionsData.Collection;
				this.listCollections.DisplayMember = "NameUser";
				this.listCollections.ValueMember = "CollectionId";
			}
			catch (GMException ex)
			{
				// On a load error the list stays empty, so OK stays disabled and only Cancel can
				// close the dialog.
				frmMain.DisplayError(ex);
			}
		}

		private void listCollections_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.btnOK.Enabled = (this.listCollections.SelectedIndex >= 0);
		}

		private void listCollections_DoubleClick(object sender, System.EventArgs e)
		{
			Choose();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Choose();
		}

		private void Choose()
		{
			// A double-click can arrive with nothing selected, for example on an empty list, so no
			// id is taken then.
			if (this.listCollections.SelectedIndex < 0 || this.listCollections.SelectedValue == null)
			{
				return;
			}
			// SelectedValue is the row's CollectionId boxed, so the column must hold an int for
			// this cast.
			selectedCollectionId = (int)this.listCollections.SelectedValue;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
	}
}
