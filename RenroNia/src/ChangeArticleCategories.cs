/*
 * Edits the set of categories an article belongs to. FillCategoryTree builds the tree and ticks
 * the article's current categories by looking each id up in the id-to-node table that the builder
 * returns. OK walks the whole tree, gathers the ids of ticked nodes and hands them to
 * Articles.SetArticleCategories in one call, closing only if that succeeds.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DMSoft;
using GMViewerBL;

namespace RenroNia
{
	/// <summary>
	/// Shows the category tree with a tick box on each category; the article's current
	/// categories come ticked. OK stores the ticked set as the article's categories.
	/// </summary>
	public class ChangeArticleCategories : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCategories;
		private System.Windows.Forms.TreeView treeCategories;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private SkinCrafter sc;
		// AutoId of the article whose categories are changed.
		private string autoId;

		public ChangeArticleCategories(string autoId, short version, SkinCrafter scObject)
		{
			this.autoId = autoId;
			sc = scObject;
			InitializeComponent();
			FillCategoryTree();
			if (sc != null)
			{
				sc.IncludeWnd(this.Handle.ToInt32(), true);
			}
		}

		private void InitializeComponent()
		{
			this.lblCategories = new System.Windows.Forms.Label();
			this.treeCategories = new System.Windows.Forms.TreeView();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// lblCategories
			//
			this.lblCategories.Location = new System.Drawing.Point(12, 9);
			this.lblCategories.Name = "lblCategories";
			this.lblCategories.Size = new System.Drawing.Size(376, 18);
			this.lblCategories.Text = "Bifaţi categoriile articolului:";
			//
			// treeCategories
			//
			this.treeCategories.CheckBoxes = true;
			this.treeCategories.HideSelection = false;
			this.treeCategories.Location = new System.Drawing.Point(12, 30);
			this.treeCategories.Name = "treeCategories";
			this.treeCategories.Size = new System.Drawing.Size(376, 360);
			this.treeCategories.TabIndex = 0;
			//
			// btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(222, 402);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(308, 402);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Anulare";
			//
			// ChangeArticleCategories
			//
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(400, 439);
			this.Controls.Add(this.lblCategories);
			this.Controls.Add(this.treeCategories);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ChangeArticleCategories";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Categoriile articolului";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Builds the category tree as SelectCategory does and ticks the article's categories,
		/// opening the branches that lead to them.
		/// </summary>
		private void FillCategoryTree()
		{
			// The tree is built outside the try, so if reading the article's categories fails the
			// tree is still shown with nothing ticked.
			Hashtable nodesById = SelectCategory.FillCategoryTree(this.treeCategories);
			try
			{
				CategoryData articleCategories = new CategoryData();
				new Articles().GetArticleCategories(this.autoId, articleCategories);
				foreach (CategoryData.CategoryRow catRow in articleCategories.Category.Rows)
				{
					// An id with no node in the table gives null and is skipped.
					TreeNode node = (TreeNode)nodesById[catRow.CategoryId];
					if (node != null)
					{
						node.Checked = true;
						if (node.Parent != null)
						{
							node.Parent.EnsureVisible();
							node.Parent.Expand();
						}
					}
				}
			}
			catch (GMException ex)
			{
				frmMain.DisplayError(ex);
			}
		}

		/// <summary>
		/// Depth-first, parent before children, and ticks are independent: a ticked parent 3 with
		/// an unticked child 5 and a ticked grandchild 7 yields [3, 7]. Each node's Tag must hold
		/// its int id.
		/// </summary>
		private void CollectChecked(TreeNodeCollection nodes, ArrayList ids)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Checked)
				{
					ids.Add((int)node.Tag);
				}
				CollectChecked(node.Nodes, ids);
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			ArrayList ids = new ArrayList();
			CollectChecked(this.treeCategories.Nodes, ids);
			// With nothing ticked this is an empty array, which is still sent.
			int[] categoryIds = (int[])ids.ToArray(typeof(int));
			try
			{
				this.Cursor = Cursors.WaitCursor;
				new Articles().SetArticleCategories(this.autoId, categoryIds);
				this.Cursor = Cursors.Default;
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				this.Close();
			}
			catch (GMException ex)
			{
				// The dialog stays open so the user can try again or cancel.
				this.Cursor = Cursors.Default;
				frmMain.DisplayError(ex);
			}
		}
	}
}
