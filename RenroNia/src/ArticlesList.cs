using System;
using System.Drawing;
using System.Windows.Forms;
using DMSoft;

namespace RenroNia
{
	/// <summary>
	/// Shows the articles open in the viewer, in their display order, and lets the user move
	/// them up and down. The caller fills items before ShowDialog and reads items back in the new
	/// order afterwards.
	/// </summary>
	public class ArticlesList : System.Windows.Forms.Form
	{
		/// <summary>
		/// One article of the list.
		/// </summary>
		public class ItemData
		{
			/// <summary>
			/// The caller's index of the article; handed back unchanged, only its place moves.
			/// </summary>
			public int id;
			public int year;
			public string type;
			public string subtype;
			public string issue;
			public string title;

			public ItemData()
			{
			}

			/// <summary>
			/// Text of the article in the list: "year, issue - type/subtype - title".
			/// </summary>
			public override string ToString()
			{
				string kind = (type == null) ? "" : type.Trim();
				if (subtype != null && subtype.Trim() != "")
				{
					kind += "/" + subtype.Trim();
				}
				return year.ToString() + ", " + ((issue == null) ? "" : issue.Trim()) + " - " + kind + " - " + ((title == null) ? "" : title.Trim());
			}
		}

		private System.Windows.Forms.Label lblArticles;
		private System.Windows.Forms.ListBox listArticles;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.Button btnDown;
		private System.Windows.Forms.Button btnOK;

		private SkinCrafter sc;

		/// <summary>
		/// The articles in display order; the Up and Down buttons reorder this array.
		/// </summary>
		public ItemData[] items;

		public ArticlesList(SkinCrafter scObject)
		{
			sc = scObject;
			InitializeComponent();
			if (sc != null)
			{
				sc.IncludeWnd(this.Handle.ToInt32(), true);
			}
		}

		private void InitializeComponent()
		{
			this.lblArticles = new System.Windows.Forms.Label();
			this.listArticles = new System.Windows.Forms.ListBox();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblArticles
			//
			this.lblArticles.Location = new System.Drawing.Point(12, 9);
			this.lblArticles.Name = "lblArticles";
			this.lblArticles.Size = new System.Drawing.Size(440, 18);
			this.lblArticles.Text = "Ordinea în care sunt afişate articolele:";
			//
			// listArticles
			//
			this.listArticles.HorizontalScrollbar = true;
			this.listArticles.IntegralHeight = false;
			this.listArticles.Location = new System.Drawing.Point(12, 30);
			this.listArticles.Name = "listArticles";
			this.listArticles.Size = new System.Drawing.Size(440, 260);
			this.listArticles.TabIndex = 0;
			this.listArticles.SelectedIndexChanged += new System.EventHandler(this.listArticles_SelectedIndexChanged);
			//
			// btnUp
			//
			this.btnUp.Enabled = false;
			this.btnUp.Location = new System.Drawing.Point(462, 30);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(80, 25);
			this.btnUp.TabIndex = 1;
			this.btnUp.Text = "Sus";
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			//
			// btnDown
			//
			this.btnDown.Enabled = false;
			this.btnDown.Location = new System.Drawing.Point(462, 61);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(80, 25);
			this.btnDown.TabIndex = 2;
			this.btnDown.Text = "Jos";
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			//
			// btnOK
			//
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(462, 265);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			//
			// ArticlesList
			//
			this.AcceptButton = this.btnOK;
			// There is nothing to cancel: the new order is kept whichever way the dialog closes.
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(554, 302);
			this.Controls.Add(this.lblArticles);
			this.Controls.Add(this.listArticles);
			this.Controls.Add(this.btnUp);
			this.Controls.Add(this.btnDown);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ArticlesList";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Ordinea articolelor";
			this.ResumeLayout(false);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// items is filled by the caller after the constructor, so the list is built here.
			this.listArticles.BeginUpdate();
			this.listArticles.Items.Clear();
			if (items != null)
			{
				for (int i = 0; i < items.Length; i++)
				{
					this.listArticles.Items.Add(items[i].ToString());
				}
			}
			this.listArticles.EndUpdate();
			if (this.listArticles.Items.Count > 0)
			{
				this.listArticles.SelectedIndex = 0;
			}
			UpdateButtons();
		}

		private void UpdateButtons()
		{
			int index = this.listArticles.SelectedIndex;
			this.btnUp.Enabled = (index > 0);
			this.btnDown.Enabled = (index >= 0 && index < this.listArticles.Items.Count - 1);
		}

		/// <summary>
		/// Swaps the article at index with the one at index + 1, in items and in the list, and
		/// selects the article moved by the user at its new place.
		/// </summary>
		private void Swap(int index, int newSelection)
		{
			ItemData temp = items[index];
			items[index] = items[index + 1];
			items[index + 1] = temp;

			this.listArticles.BeginUpdate();
			this.listArticles.Items[index] = items[index].ToString();
			this.listArticles.Items[index + 1] = items[index + 1].ToString();
			this.listArticles.EndUpdate();
			this.listArticles.SelectedIndex = newSelection;
			UpdateButtons();
		}

		private void listArticles_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			UpdateButtons();
		}

		private void btnUp_Click(object sender, System.EventArgs e)
		{
			int index = this.listArticles.SelectedIndex;
			if (index > 0)
			{
				Swap(index - 1, index - 1);
			}
			this.listArticles.Focus();
		}

		private void btnDown_Click(object sender, System.EventArgs e)
		{
			int index = this.listArticles.SelectedIndex;
			if (index >= 0 && index < this.listArticles.Items.Count - 1)
			{
				Swap(index, index + 1);
			}
			this.listArticles.Focus();
		}
	}
}
