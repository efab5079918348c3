using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DMSoft;
using GMViewerBL;

namespace RenroNia
{
	/// <summary>
	/// Lets the user pick one category from the category tree. After OK, CategoryId and
	/// CategoryName hold the chosen category.
	/// </summary>
	public class SelectCategory : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblCategories;
		private System.Windows.Forms.TreeView treeCategories;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		private SkinCrafter sc;

		/// <summary>
		/// Id of the chosen category (valid after DialogResult.OK).
		/// </summary>
		public int CategoryId = 0;

		/// <summary>
		/// Name of the chosen category (valid after DialogResult.OK).
		/// </summary>
		public string CategoryName = "";

		public SelectCategory(SkinCrafter scObject)
		{
			sc = scObject;
			InitializeComponent();
			FillCategoryTree(this.treeCategories);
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
			this.lblCategories.Size = new System.Drawing.Size(336, 18);
			this.lblCategories.Text = "Alegeţi categoria:";
			//
			// treeCategories
			//
			this.treeCategories.HideSelection = false;
			this.treeCategories.Location = new System.Drawing.Point(12, 30);
			this.treeCategories.Name = "treeCategories";
			this.treeCategories.Size = new System.Drawing.Size(336, 320);
			this.treeCategories.TabIndex = 0;
			this.treeCategories.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeCategories_AfterSelect);
			this.treeCategories.DoubleClick += new System.EventHandler(this.treeCategories_DoubleClick);
			//
			// btnOK
			//
			this.btnOK.Enabled = false;
			this.btnOK.Location = new System.Drawing.Point(182, 362);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 25);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(268, 362);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 25);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Anulare";
			//
			// SelectCategory
			//
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(360, 399);
			this.Controls.Add(this.lblCategories);
			this.Controls.Add(this.treeCategories);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectCategory";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Categorie";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Builds the category tree like frmMain.FillCategoryTree: ParentId 0 is a root, any other
		/// category goes under the node of its parent; Tag holds the CategoryId as an int. Gives
		/// the nodes by CategoryId.
		/// </summary>
		internal static Hashtable FillCategoryTree(TreeView tree)
		{
			Hashtable nodesById = new Hashtable();
			tree.BeginUpdate();
			try
			{
				CategoryData categoryData = new CategoryData();
				new Navigation().GetCategoryData(categoryData);

				// Nodes are made first and hung under their parents afterwards, so a child that
				// comes before its parent in the table still finds it.
				TreeNode[] nodes = new TreeNode[categoryData.Category.Rows.Count];
				int i = 0;
				foreach (CategoryData.CategoryRow catRow in categoryData.Category.Rows)
				{
					nodes[i] = new TreeNode(catRow.Name);
					nodes[i].Tag = catRow.CategoryId;
					nodesById[catRow.CategoryId] = nodes[i];
					i++;
				}

				i = 0;
				foreach (CategoryData.CategoryRow catRow in categoryData.Category.Rows)
				{
					TreeNode parentNode = null;
					if (catRow.ParentId != 0)
					{
						parentNode = (TreeNode)nodesById[catRow.ParentId];
					}
					// A category whose parent is missing is shown at the root rather than lost.
					if (parentNode == null)
					{
						tree.Nodes.Add(nodes[i]);
					}
					else
					{
						parentNode.Nodes.Add(nodes[i]);
					}
					i++;
				}
			}
			catch (GMException ex)
			{
				frmMain.DisplayError(ex);
			}
			finally
			{
				tree.EndUpdate();
			}
			return nodesById;
		}

		private void treeCategories_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			this.btnOK.Enabled = (e.Node != null);
		}

		private void treeCategories_DoubleClick(object sender, System.EventArgs e)
		{
			// A double click on a leaf chooses it; on a parent it only opens or closes the branch.
			TreeNode node = this.treeCategories.SelectedNode;
			if (node != null && node.Nodes.Count == 0)
			{
				Choose(node);
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			TreeNode node = this.treeCategories.SelectedNode;
			if (node != null)
			{
				Choose(node);
			}
		}

		private void Choose(TreeNode node)
		{
			CategoryId = (int)node.Tag;
			CategoryName = node.Text;
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
	}
}
