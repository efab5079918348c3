/*
 * Collects a name and a user for a new collection. The user box is a free-text combo whose list
 * holds the users of existing collections. The constructor fills that list before putting in the
 * given defaults. OK copies both texts unchanged into public fields, while Cancel leaves them
 * empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DMSoft;
using GMViewerBL;

namespace RenroNia
{
	/// <summary>
	/// Asks for the name and the user of a new collection. After OK, collectionName and
	/// userName hold what was typed.
	/// </summary>
	public class NewCollection : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox textName;
		private System.Windows.Forms.Label lblUser;
		private System.Windows.Forms.ComboBox comboUser;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private SkinCrafter sc;

		/// <summary>
		/// Name of the collection (valid after DialogResult.OK).
		/// </summary>
		public string collectionName = "";

		/// <summary>
		/// User of the collection (valid after DialogResult.OK).
		/// </summary>
		public string userName = "";

		public NewCollection(string name, string user, SkinCrafter scObject)
		{
			sc = scObject;
			InitializeComponent();
			FillUsers();
			// Null defaults become empty; MaxLength 100 limits typing only, not this assignment.
			this.textName.Text = (name == null) ? "" : name;
			this.comboUser.Text = (user == null) ? "" : user;
			if (sc != null)
			{
				sc.IncludeWnd(this.Handle.ToInt32(), true);
			}
		}

		private void InitializeComponent()
		{
			this.lblName = new System.Windows.Forms.Label();
			this.textName = new System.Windows.Forms.TextBox();
			this.lblUser = new System.Windows.Forms.Label();
			this.comboUser = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblName
			//
			this.lblName.Location = new System.Drawing.Point(12, 15);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(80, 20);
			this.lblName.Text = "Nume:";
			//
			// textName
			//
			this.textName.Location = new System.Drawing.Point(95, 12);
			this.textName.MaxLength = 100;
			this.textName.Name = "textName";
			this.textName.Size = new System.Drawing.Size(233, 20);
			this.textName.TabIndex = 0;
			//
			// lblUser
			//
			this.lblUser.Location = new System.Drawing.Point(12, 47);
			this.lblUser.Name = "lblUser";
			this.lblUser.Size = new System.Drawing.Size(80, 20);
			this.lblUser.Text = "Utilizator:";
			//
			// comboUser
			//
			this.comboUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.comboUser.Location = new System.Drawing.Point(95, 44);
			this.comboUser.MaxLength = 100;
			this.comboUser.Name = "comboUser";
			this.comboUser.Size = new System.Drawing.Size(233, 21);
			this.comboUser.TabIndex = 1;
			//
			// btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(162, 82);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(248, 82);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Anulare";
			//
			// NewCollection
			//
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(340, 119);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.textName);
			this.Controls.Add(this.lblUser);
			this.Controls.Add(this.comboUser);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "NewCollection";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Colecţie nouă";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Offers the users of the existing collections in the drop-down list.
		/// </summary>
		private void FillUsers()
		{
			try
			{
				CollectionsData collectionsData = new CollectionsData();
				new Collections().GetCollectionData(collectionsData);
				foreach (CollectionsData.UsersRow userRow in collectionsData.Users.Rows)
				{
					// Null and blank users are left out; each remaining row is added, so a user
					// listed twice appears twice.
					if (!userRow.IsUserNull() && userRow.User.Trim() != "")
					{
						this.comboUser.Items.Add(userRow.User);
					}
				}
			}
			catch (GMException ex)
			{
				// If loading fails the list is empty, but the user can still type a name.
				frmMain.DisplayError(ex);
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// The texts are passed on as typed; the collections layer trims them and rejects an
			// empty name.
			collectionName = this.textName.Text;
			userName = this.comboUser.Text;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
	}
}
