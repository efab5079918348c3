/*
 * Drives the results grid, its page links, the set of checked articles and the management of saved
 * collections on the main form, along with the application and help menus. Each paging handler
 * changes the page counters on results, calls results.Fill(resultsData, selectedElements) and then
 * RefreshResultsPages to rebuild the pager. Checking a row's Select column goes through
 * Results_ColumnChanged into selectedElements, keyed by AutoId, and ActivateButtons enables the
 * article buttons from that set. On the collections tab (index 3), choosing a list entry loads
 * that collection's contents through FillCollectionResults. GMException failures are caught in the
 * handlers and shown through DisplayError.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using DMSoft;
using System.Xml.XPath;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Data;
using GMViewerBL;

namespace RenroNia
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		//--------------------------- Grids ----------------------

		private void gridResults_MouseMove(object sender, MouseEventArgs e)
		{
			// The mouse event coordinates are already relative to the grid, so they go straight to
			// HitTest.
			DataGrid.HitTestInfo hitTest = gridResults.HitTest(new Point(e.X,e.Y));
			if( hitTest.Type == DataGrid.HitTestType.Cell )
			{
				// The tooltip is reset only when the pointer reaches a different cell. Resetting
				// it on every move inside one cell would keep restarting it.
				if( hitTest.Row != hitRow || hitTest.Column != hitCol )
				{
					hitRow = hitTest.Row;
					hitCol = hitTest.Column;
				  
					// Column 0 is the checkbox column, which Results_ColumnChanged reads as bool,
					// so it gets no tooltip.
					if( hitCol != 0 )
					{
						// Turning the tooltip off and on again drops the old balloon; the new text is
						// set once it is on, so that Mono's ToolTip starts its timer again.
						if( gridToolTip != null && gridToolTip.Active )
							gridToolTip.Active = false;

						gridToolTip.Active = true;
						// The tooltip shows the cell value's ToString text for the cell under the
						// pointer.
						gridToolTip.SetToolTip(gridResults,gridResults[hitRow,hitCol].ToString());
					}
				}
			}
			else if( gridToolTip.Active )
			{
				// The pointer is over a header, border or empty area rather than a cell.
				gridToolTip.Active = false;
				// Mono's ToolTip keeps a tooltip that was waiting to show: no text stops it.
				gridToolTip.SetToolTip(gridResults, null);
				// Back on the same cell, the tooltip is set again.
				hitRow = -1; hitCol = -1;
			}
		}

		/// <summary>
		/// The cell is found from the current cursor position converted to client coordinates, not
		/// from the event arguments. A click on any loaded data row makes column 0 of that row
		/// current. Hits past resultsData.Results.Count are ignored.
		/// </summary>
		private void gridResults_MouseUp(object sender, MouseEventArgs e)
		{
			Point point = gridResults.PointToClient(Control.MousePosition);
			DataGrid.HitTestInfo hitTest = gridResults.HitTest(point);
			if (hitTest.Type == DataGrid.HitTestType.Cell)
				if (hitTest.Row >= 0 && hitTest.Row < resultsData.Results.Count)
				{
					gridResults.CurrentCell = new DataGridCell(hitTest.Row, 0);
				}
		}
		/// <summary>
		/// Keeps the current cell in column 0 and highlights one row. Moving the cell to column 0
		/// raises this event again, and that second pass takes the else branch.
		/// </summary>
		private void gridResults_CurrentCellChanged(object sender, EventArgs e)
		{
			int iRow = gridResults.CurrentCell.RowNumber;
			if (gridResults.CurrentCell.ColumnNumber != 0)
				gridResults.CurrentCell=new DataGridCell(iRow,0);
			else
			{
				// selectedRow remembers the highlighted row so it can be unselected; -1 means
				// none. RefreshResultsPages sets it back to -1 after rows are replaced, so a stale
				// index is never unselected.
				if (selectedRow != -1)
					gridResults.UnSelect(selectedRow);
				gridResults.Select(iRow);
				selectedRow = iRow;
			}

			int currentRow = gridResults.CurrentRowIndex;
			if (currentRow >= 0)
				gridResults.CurrentRowIndex = currentRow;
		}

		//--------------------------- Article Lists ----------------------

		private void ActivateButtons()
		{
			// The add, view and remove buttons depend only on whether any article id is checked,
			// on any page.
			if (selectedElements.Count > 0)
			{
				btnAddToCollection.Enabled = true;
				btnViewArticles.Enabled = true;
				btnDeleteFromCollection.Enabled = true;
			}
			else
			{
				btnAddToCollection.Enabled = false;
				btnDeleteFromCollection.Enabled = false;
				btnViewArticles.Enabled = false;
			}
		}

		private void AddToSelectedItems(string id)
		{
			// selectedElements is used as a set of ids. The stored value 1 is never read here, and
			// assigning by key instead of adding means a repeated id keeps one entry.
			selectedElements[id] = 1;
			ActivateButtons();
		}

		private void DeleteFromSelectedItems(string id)
		{
			selectedElements.Remove(id);
			ActivateButtons();
		}

		private void ClearSelectedItems()
		{
			selectedElements.Clear();
			ActivateButtons();
		}

		//---------------------- Result pages --------------------------

		private void RefreshResultsPages()
		{
			// The pager panel is shown only when there is more than one page. With a single page,
			// only the record count and grid visibility below are updated.
			bool pager = results.totalPages > 1;
			ResourceManager resourceManager = new ResourceManager("GMViewer.Messages",System.Reflection.Assembly.GetExecutingAssembly());

			panelResultsPages.Visible = pager;
			if (pager)
			{
				// Page links come in blocks of pagesPerPage. currentPagePage is the 1-based block
				// being shown and lastPagePage is the last block. count is the number of links in
				// this block: with 23 pages, 10 per block and 3 blocks, blocks 1 and 2 show 10
				// links and block 3 shows 23 - 2*10 = 3.
				int page = results.currentPagePage;
				int lastPage = results.lastPagePage;
				int index;
				int count;
				if (page < lastPage)
				{
					count = results.pagesPerPage;
				}
				else
				{
					count = results.totalPages - (lastPage - 1) * results.pagesPerPage;
				}
				// First and previous are disabled on page 1. Disabled links also lose their
				// underline.
				linkFirstPage.Links[0].Enabled = results.currentPage > 1;
				linkPrevPages.Links[0].Enabled = results.currentPage > 1;
				if (results.currentPage > 1)
				{
					linkFirstPage.LinkBehavior = LinkBehavior.SystemDefault;
					linkPrevPages.LinkBehavior = LinkBehavior.SystemDefault;
				}
				else
				{
					linkFirstPage.LinkBehavior = LinkBehavior.NeverUnderline;
					linkPrevPages.LinkBehavior = LinkBehavior.NeverUnderline;
				}

				for (index = 0; index < results.pagesPerPage; index++)
				{
					// Numbers the links of the current block: block 2 with 10 per block gives 11
					// to 20. Links past count are hidden but still numbered.
					int linkPage = (page - 1) * results.pagesPerPage + index + 1;
					pageControls[index].Visible = index < count;
					pageControls[index].Text = linkPage.ToString();
					// LinkData holds the page number as text, which linkPages_LinkClicked parses
					// back.
					pageControls[index].Links[0].LinkData = pageControls[index].Text;
					// The link for the page on screen is disabled and not underlined, so it reads
					// as the current page.
					pageControls[index].Links[0].Enabled = (results.currentPage != linkPage);
					if (results.currentPage == linkPage)
					{
						pageControls[index].LinkBehavior = LinkBehavior.NeverUnderline;
					}
					else
					{
						pageControls[index].LinkBehavior = LinkBehavior.SystemDefault;
					}
				}

				// Next and last are disabled on the final page.
				linkNextPages.Links[0].Enabled = (results.currentPage < results.totalPages);
				linkLastPage.Links[0].Enabled = (results.currentPage < results.totalPages);
				if (results.currentPage < results.totalPages)
				{
					linkNextPages.LinkBehavior = LinkBehavior.SystemDefault;
					linkLastPage.LinkBehavior = LinkBehavior.SystemDefault;
				}
				else
				{
					linkNextPages.LinkBehavior = LinkBehavior.NeverUnderline;
					linkLastPage.LinkBehavior = LinkBehavior.NeverUnderline;
				}

				//arranges the links from right to left

				int leftMargin = 1;
				// Lays the controls out from the right edge leftwards. leftMargin adds each
				// visible control's width plus a 2 px gap, and the control is placed at panel
				// width minus that total. Example: panel 400 wide, last link 30 wide gives
				// leftMargin 1+30+2=33 and x=367. Hidden controls take no room.
				if (linkLastPage.Visible)
				{
					leftMargin = leftMargin + linkLastPage.Width + 2;
					linkLastPage.Location = new Point(panelResultsPages.Size.Width - leftMargin, 8);
				}
				if (linkNextPages.Visible == true)
				{
					leftMargin = leftMargin + linkNextPages.Width + 2;
					linkNextPages.Location = new Point(panelResultsPages.Size.Width - leftMargin, 8);
				}

				// Walks the page links backwards so the highest page number ends up furthest
				// right.
				for (index = results.pagesPerPage - 1; index >= 0; index--)
				{
					if (pageControls[index].Visible)
					{
						leftMargin = leftMargin + pageControls[index].Width + 2;
						pageControls[index].Location = new Point(panelResultsPages.Size.Width - leftMargin, 8);
					}
				}

				if (linkPrevPages.Visible)
				{
					leftMargin = leftMargin + linkPrevPages.Width + 2;
					linkPrevPages.Location = new Point(panelResultsPages.Size.Width - leftMargin, 8);
				}

				if (linkFirstPage.Visible)
				{
					leftMargin = leftMargin + linkFirstPage.Width + 2;
					linkFirstPage.Location = new Point(panelResultsPages.Size.Width - leftMargin, 8);
				}

				// The "page" label goes left of everything already placed.
				leftMargin = leftMargin + labelResultsPage.Width + 2;
				labelResultsPage.Location = new Point(panelResultsPages.Size.Width - leftMargin, 8);
			}

			// The record count text is written only when there are records. With none, the old
			// text stays and DisplayNoResults(true) handles the empty state.
			if (results.totalRecords > 0)
			{
				labelRecordsNo.Text = resourceManager.GetString("labelRecordsNo.Records") + results.totalRecords.ToString();
			}

			DisplayNoResults(results.totalRecords == 0);

			// The grid and select-all box show only when the loaded page has rows; otherwise the
			// picture is shown.
			panelGMGrid.Visible = (resultsData.Results.Count > 0);
			pictureEcher.Visible = (resultsData.Results.Count == 0);
			chkSelectAll.Visible = (resultsData.Results.Count > 0);

			selectedRow = -1;
		}

		private void linkPrevPages_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Going back from the first page of a block also moves to the previous block. With
				// 10 per block, page 11 (11 % 10 == 1) goes to block 1 and page 10.
				if (results.currentPage % results.pagesPerPage == 1)
				{
					results.currentPagePage = results.currentPagePage - 1;
				}

				// The counters must change before Fill, which loads the page they name.
				results.currentPage = results.currentPage - 1;
				results.Fill(resultsData, selectedElements);
				RefreshResultsPages();

				this.Cursor = Cursors.Default;
			}
			catch (GMException ex)
			{
				this.Cursor = Cursors.Default;
				DisplayError(ex);
			}
		}

		private void linkNextPages_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Going forward from the last page of a block starts the next block. With 10 per
				// block, page 10 (10 % 10 == 0) moves to block 2 and page 11.
				if (results.currentPage % results.pagesPerPage == 0)
				{
					results.currentPagePage = results.currentPagePage + 1;
				}

				results.currentPage = results.currentPage + 1;
				results.Fill(resultsData, selectedElements);
				RefreshResultsPages();

				this.Cursor = Cursors.Default;
			}
			catch(GMException ex)
			{
				this.Cursor = Cursors.Default;
				DisplayError(ex);
			}
		}

		private void linkPages_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				// The page number comes from the LinkData set in RefreshResultsPages. The block
				// does not change because the links only cover the current block.
				results.currentPage = int.Parse((string)e.Link.LinkData);
				results.Fill(resultsData, selectedElements);
				RefreshResultsPages();

				this.Cursor = Cursors.Default;
			}
			catch (GMException ex)
			{
				this.Cursor = Cursors.Default;
				DisplayError(ex);
			}
		}

		private void linkFirstPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				results.currentPagePage = 1;
				results.currentPage = 1;
				results.Fill(resultsData, selectedElements);
				RefreshResultsPages();

				this.Cursor = Cursors.Default;
			}
			catch (GMException ex)
			{
				this.Cursor = Cursors.Default;
				DisplayError(ex);
			}
		}

		private void linkLastPage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Jumps to the last block and its last page, so the pager shows the final,
				// possibly partial, block.
				results.currentPagePage = results.lastPagePage;
				results.currentPage = results.totalPages;
				results.Fill(resultsData, selectedElements);
				RefreshResultsPages();

				this.Cursor = Cursors.Default;
			}
			catch (GMException ex)
			{
				this.Cursor = Cursors.Default;
				DisplayError(ex);
			}
		}

		//------------------------- Grid events ---------------------

		private void Results_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			//after clicking the article-selecting checkbox the article id is added 
			//to the list of selected articles

			if (e.Column.ColumnName == "Select")
			{
				// ProposedValue carries the checkbox's new value. The row's AutoId is added to or
				// removed from the selected set to match.
				if ((bool)e.ProposedValue)
				{
					AddToSelectedItems(((ResultsData.ResultsRow)e.Row).AutoId);
				}
				else
				{
					DeleteFromSelectedItems(((ResultsData.ResultsRow)e.Row).AutoId);
				}

				// Scans every loaded row's checkbox to keep the select-all box in step. A mixed
				// state leaves it as it is. When it is set, its own handler finds every row
				// already matching, so it writes nothing and raises no further column changes.
				bool isSelectedAll = true;
				bool isUnselectedAll = true;
				for (int index = 0; index < resultsData.Results.Count; index++)
				{
					if ((bool)gridResults[index,0]) //selected
					{
						isUnselectedAll = false;
					}
					else
					{
						isSelectedAll = false;
					}
				}
				if (isSelectedAll == true)
				{
					chkSelectAll.Checked = true;
				}
				if (isUnselectedAll == true)
				{
					chkSelectAll.Checked = false;
				}
			
			}
		}

		//---------------- Select / Deselect all Articles -----------
		private void chkSelectAll_CheckedChanged(object sender, System.EventArgs e)
		{			
			ResourceManager resourceManager = new ResourceManager("GMViewer.Messages",System.Reflection.Assembly.GetExecutingAssembly());
			
			// Only rows whose value differs are written. Each write raises Results_ColumnChanged
			// once, which adds or removes that id. Only the rows of the loaded page are touched.
			foreach (GMViewerBL.ResultsData.ResultsRow dataRow in resultsData.Results.Rows)
			{
				if (dataRow.Select != chkSelectAll.Checked)
				{
					dataRow.Select = chkSelectAll.Checked;
				}
			}
			// Mono's grid redraws only its current row on a change in the data.
			gridResults.Invalidate();

			if (chkSelectAll.Checked)
			{
				// The checkbox caption switches between two resource strings to match its state.
				chkSelectAll.Text = resourceManager.GetString("chkSelectAll.Checked");
			}
			else
			{
				chkSelectAll.Text = resourceManager.GetString("chkSelectAll.NotChecked");
			}
		}

		//------------------ Fix grid column ----------------------
		private void gridResults_Scroll(object sender, EventArgs e)
		{
			// Repaints the whole grid whenever the view is scrolled so column 0 is the first
			// visible column.
			if (gridResults.FirstVisibleColumn == 0)
			{
				gridResults.Invalidate();
			}
		}

		//------------------------- Collections ---------------------

		private void ShowCollectionDetails(bool show)
		{
			// Slides the five buttons by the height of the details group and resizes the list to
			// end 4 px above the add button. Showing moves them up, so with a group 80 high the
			// buttons rise 80 px and the list shrinks by the same amount. On the collections tab
			// the shift runs only when visibility actually changes, so a repeated show does not
			// move them twice.
			if ((tabctrlNavigation.SelectedIndex != 3)
				|| (groupCollections.Visible != show))
			{
				int shift = groupCollections.Height;
				if (show)
				{
					shift = -shift;
				}
				btnUpdateCollection.Top = btnUpdateCollection.Top + shift;
				btnDeleteCollection.Top = btnDeleteCollection.Top + shift;
				btnImportCollection.Top = btnImportCollection.Top + shift;
				btnAddCollection.Top = btnAddCollection.Top + shift;
				btnExportCollection.Top = btnExportCollection.Top + shift;
				listCollections.Height = btnAddCollection.Top - listCollections.Top - 4;
				groupCollections.Visible = show;
			}
		}

		private void FillCollectionsList()
		{
			try
			{
				// A new dataset is loaded and rebound to the list and the user combo each time.
				// The bindings display the NameUser and User columns.
				CollectionsData collectionsData = new CollectionsData();
				collections.GetCollectionData(collectionsData);
				listCollections.DataSource = collectionsData.Collection;
				listCollections.DisplayMember = "NameUser";
				comboCollectionUser.DataSource = collectionsData.Users;
				comboCollectionUser.DisplayMember = "User";
			}
			catch (GMException ex)
			{
				DisplayError(ex);
			}
		}

		private void NewCollection()
		{
			ShowCollectionDetails(true);
			// -1 makes btnSaveCollection_Click add a new collection instead of updating one.
			selectedCollection = -1;
			textCollectionName.Focus();
			textCollectionName.Text = "";
			comboCollectionUser.Text = "";
		}

		private void ChangeCollection()
		{
			ShowCollectionDetails(true);
			textCollectionName.Focus();
			// Needs a selected list item. The update, delete and export buttons are enabled only
			// while SelectedIndex >= 0, through EnableCollectionButtons.
			selectedCollection = (int)((DataRowView)listCollections.SelectedItem)["CollectionId"];
			textCollectionName.Text = (string)((DataRowView)listCollections.SelectedItem)["Name"];
			comboCollectionUser.Text = (string)((DataRowView)listCollections.SelectedItem)["User"];
		}

		private void DeleteCollection()
		{
			try
			{
				ResourceManager resourceManager = new ResourceManager("GMViewer.Messages",System.Reflection.Assembly.GetExecutingAssembly());
				string collectionName = (string)((DataRowView)listCollections.SelectedItem)["Name"];
				// The collection name fills the placeholder in the resource message.
				string message = string.Format(resourceManager.GetString("Collection.Delete"), collectionName);
				GMMessageBox messageBox = new GMMessageBox(message, "Confirmare", MessageBoxButtons.YesNo, sc);
				if (messageBox.ShowDialog() == DialogResult.Yes)
				{
					// After deleting, the list is reloaded and ResetTabs clears the results and
					// the list selection.
					collections.Delete((int)((DataRowView)listCollections.SelectedItem)["CollectionId"]);
					FillCollectionsList();
					EnableCollectionButtons(listCollections.SelectedIndex >= 0);
					this.ResetTabs();
				}
			}
			catch (GMException ex)
			{
				DisplayError(ex);
			}
		}

		private void ExportCollection()
		{
			SaveFileDialog fileDialog = new SaveFileDialog();
			fileDialog.Filter = "Fisiere colectie (*.xml)|*.xml";
			fileDialog.FileName = (string)((DataRowView)listCollections.SelectedItem)["Name"] + ".xml"; 
			
			DialogResult dialogResult;
			try
			{
				// If showing the dialog with the proposed file name throws, it is shown again with
				// an empty name. An exception from that second attempt is not caught here.
				dialogResult = fileDialog.ShowDialog(this);
			}
			catch
			{
				fileDialog.FileName = "";
				dialogResult = fileDialog.ShowDialog(this);
			}

			if (DialogResult.OK == dialogResult)
			{
				try
				{
					collections.Export((int)((DataRowView)listCollections.SelectedItem)["CollectionId"], fileDialog.FileName);
				}
				catch (GMException ex)
				{
					DisplayError(ex);
				}
			}
		}

		private void ImportCollection()
		{
			OpenFileDialog fileDialog = new OpenFileDialog();
			fileDialog.Filter = "Fisiere colectie (*.xml)|*.xml";
			if (DialogResult.OK == fileDialog.ShowDialog(this))
			{
				// The name dialog is prefilled with the chosen file's name without its extension
				// and an empty user. Import uses whatever the user confirms.
				NewCollection newCollection = new NewCollection(Path.GetFileNameWithoutExtension(fileDialog.FileName), "", sc);
				if (DialogResult.OK == newCollection.ShowDialog(this))
				{
					try
					{
						collections.Import(fileDialog.FileName, newCollection.collectionName, newCollection.userName);
						FillCollectionsList();
						EnableCollectionButtons(listCollections.SelectedIndex >= 0);
					}
					catch (GMException ex)
					{
						DisplayError(ex);
					}
				}
				newCollection.Dispose();
			}
			fileDialog.Dispose();
		}

		//-------------------------- Collection content -------------

		private void AddElementsToCollection()
		{
			string[] idArray; 
			// Copies every checked id, from all pages, into an array for the collection call.
			int count = selectedElements.Count;
			if (count > 0)
			{
				idArray = new string[count];
				int index = 0;
				foreach (string autoId in selectedElements.Keys)
				{
					idArray[index++] = autoId;
				}

				//get the designated collection
				AddToCollection addCollectionForm = new AddToCollection(sc);
				// The dialog picks the target collection. Nothing is added if it is cancelled.
				if (DialogResult.OK == addCollectionForm.ShowDialog(this))
				{
					//add to collection
					try
					{
						collections.AddToCollection(addCollectionForm.selectedCollectionId, idArray);
						FillCollectionsList();
					}
					catch (GMException ex)
					{
						DisplayError(ex);
					}
				}
			}
		}

		private void DeleteElementsFromCollection()
		{
			int count = selectedElements.Count;
			// Acts only on the collections tab, with a collection selected and at least one
			// article checked.
			if (count > 0 && tabctrlNavigation.SelectedIndex == 3 && listCollections.SelectedIndex >= 0)
			{
				int collectionId = (int)((DataRowView)listCollections.SelectedItem)["CollectionId"];
				string[] idArray = new string[count];
				int index = 0;
				foreach (string autoId in selectedElements.Keys)
				{
					idArray[index++] = autoId;
				}
				try
				{
					ResourceManager resourceManager = new ResourceManager("GMViewer.Messages",System.Reflection.Assembly.GetExecutingAssembly());
					string message = "";
					// Picks the singular or plural confirmation text from the number of checked
					// articles.
					if (idArray.Length > 1)
					{
						message = resourceManager.GetString("Collection.DeleteFrom_n");
					}
					else
					{
						message = resourceManager.GetString("Collection.DeleteFrom_1");
					}
					GMMessageBox messageBox = new GMMessageBox(message, "Confirmare", MessageBoxButtons.YesNo, sc);
					if (messageBox.ShowDialog() == DialogResult.Yes)
					{
						collections.DeleteFromCollection(collectionId, idArray);
						// Reloads the collection's contents, which also empties the checked set.
						FillCollectionResults();
					}
				}
				catch (GMException ex)
				{
					DisplayError(ex);
				}
			}
		}

		private void btnAddCollection_Click(object sender, System.EventArgs e)
		{
			NewCollection();
		}

		private void btnUpdateCollection_Click(object sender, System.EventArgs e)
		{
			ChangeCollection();
		}

		private void btnDeleteCollection_Click(object sender, System.EventArgs e)
		{
			DeleteCollection();
		}

		private void btnSaveCollection_Click(object sender, System.EventArgs e)
		{
			try
			{
				// selectedCollection was set by NewCollection (-1) or ChangeCollection (the list
				// item's CollectionId), and this decides between add and update.
				if (selectedCollection >= 0)
				{
					collections.Update(selectedCollection, textCollectionName.Text, comboCollectionUser.Text);
				}
				else
				{
					collections.Add(textCollectionName.Text, comboCollectionUser.Text);
				}
				FillCollectionsList();
				ShowCollectionDetails(false);
			}
			catch (GMException ex)
			{
				DisplayError(ex);
			}
		}

		private void btnCollectionCancel_Click(object sender, System.EventArgs e)
		{
			ShowCollectionDetails(false);
		}

		private void listCollections_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Acts only on the collections tab. ResetTabs clears the list selection on every tab
			// change, which would otherwise load collection results on other tabs.
			if (tabctrlNavigation.SelectedIndex == 3)
			{
				EnableCollectionButtons(listCollections.SelectedIndex >= 0);
				FillCollectionResults();
			}
		}

		private void FillCollectionResults()
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				StartFillResults();

				// With no collection selected, id 0 is passed.
				int collectionId = 0;
				if (listCollections.SelectedIndex >= 0)
				{
					collectionId = (int)((DataRowView)listCollections.SelectedItem)["CollectionId"];
				}
				results.SetCollectionsResults(collectionId);

				// The checked set is emptied before Fill, which receives the same dictionary. This
				// also disables the article buttons.
				ClearSelectedItems();
				results.Fill(resultsData, selectedElements);
				ShowResultColumns(GridDisplayTypes.Colectie);
				RefreshResultsPages();
				
				this.Cursor = Cursors.Default;
			}
			catch (GMException ex)
			{
				this.Cursor = Cursors.Default;
				DisplayError(ex);
			}
		}

		private void EnableCollectionButtons(bool enable)
		{
			btnUpdateCollection.Enabled = enable;
			btnDeleteCollection.Enabled = enable;
			btnExportCollection.Enabled = enable;
		}

		private void btnAddToCollection_Click(object sender, System.EventArgs e)
		{
			AddElementsToCollection();
		}

		private void btnDeleteFromCollection_Click(object sender, System.EventArgs e)
		{
			DeleteElementsFromCollection();
		}

		private void btnImportCollection_Click(object sender, System.EventArgs e)
		{
			ImportCollection();
		}

		private void btnExportCollection_Click(object sender, System.EventArgs e)
		{
			ExportCollection();
		}

		private void comboCollectionUser_SelectedIndexChanged(object sender, EventArgs e)
		{
			textCollectionName.Focus();
			comboCollectionUser.Focus();
		}

		//----------------------- Elements view ---------------

		private void ViewElements()
		{
			string[] idArray; 
			int count = selectedElements.Count;
			int index = 0;
			if (count > 0)
			{
				// Collects all checked ids, from every page, for the viewer; with nothing checked
				// no dialog opens.
				idArray = new string[count];
				foreach (string autoId in selectedElements.Keys)
				{
					idArray[index++] = autoId;
				}

				ShowViewArticles(idArray);
			}
		}

		private void ShowViewArticles(string[] articles)
		{
			//pass the articles to view
			ArticlesView viewElements = new ArticlesView(sc);
			viewElements.articles = articles;

			viewElements.ShowDialog();
			// The viewer sets addToCollection when it changed a collection, and only then is the
			// list reloaded.
			if (viewElements.addToCollection)
			{
				FillCollectionsList();
				EnableCollectionButtons(listCollections.SelectedIndex >= 0);
			}
			viewElements.Dispose();
		}

		private void btnViewArticles_Click(object sender, EventArgs e)
		{
			ViewElements();
		}

		//------------------- Reset panels ------------------------
		private void ResetTabs()
		{
			// results.Reset must come before RefreshResultsPages, which reads its counters. With
			// zero records that call hides the pager and grid and shows the no-results state.
			resultsData.Results.Clear();
			results.Reset();
			RefreshResultsPages();
			ClearSelectedItems();

			// Clearing the list selection raises listCollections_SelectedIndexChanged, which acts
			// only on the collections tab.
			listCollections.SelectedIndex = -1;
			treeCronology.SelectedNode = null;
			treeCategory.SelectedNode = null;
		}

		private void tabctrlNavigation_SelectedIndexChanged(object sender, EventArgs e)
		{
			ResourceManager resourceManager = new ResourceManager("GMViewer.Messages",System.Reflection.Assembly.GetExecutingAssembly());

			// Every tab switch first discards the current results and checked articles.
			ResetTabs();
			lastSelectedIndex = tabctrlNavigation.SelectedIndex;

			//detecting which tab has been selected and filling the list data
			switch (tabctrlNavigation.SelectedIndex) 
			{
				case 0: //cronology
					btnDeleteFromCollection.Visible = false;
					lblNoRecords.Text = resourceManager.GetString("lblNoRecords.NoRecords");
					this.AcceptButton = null;
					break;

				case 1: //category
					lblNoRecords.Text = resourceManager.GetString("lblNoRecords.NoRecords");
					btnDeleteFromCollection.Visible = false;
					if (this.treeCategory.Nodes.Count == 0)
					{
						FillCategoryTree();
					}
					this.AcceptButton = null;
					break;

				case 2: //search
					lblNoRecords.Text = resourceManager.GetString("lblNoRecords.NoRecords");
					btnDeleteFromCollection.Visible = false;
					if (this.ddlType.Items.Count == 0)
					{
						FillSearchLists();
					}
					// On the search tab, Enter presses the search button; the other tabs clear
					// AcceptButton.
					this.AcceptButton = this.btnSearch;
					break;

				case 3: //collections
					lblNoRecords.Text = resourceManager.GetString("lblNoRecords.Collection");
					// The list is filled the first time, or again whenever it is empty. Selecting
					// index 0 raises SelectedIndexChanged, which loads that collection's contents.
					if (this.listCollections.Items.Count == 0)
					{
						FillCollectionsList();
					}
					btnDeleteFromCollection.Visible = true;
					this.AcceptButton = null;
					if (this.listCollections.Items.Count > 0)
					{
						this.listCollections.SelectedIndex = 0;
					}
					break;
			}
			// The view label takes the selected tab's caption.
			labelCurrentView.Text = this.tabctrlNavigation.TabPages[this.tabctrlNavigation.SelectedIndex].Text + ": ";
		}

		//------------------- Authors --------------------------
		private void btnAuthors_Click(object sender, EventArgs e)
		{
			Authors frmAuthors = new Authors(sc);
			frmAuthors.ShowDialog(this);
		}

		//--------------- Application Context Menu --------------------
		private void menuItem_Application_Popup(object sender, EventArgs e)
		{
			menuItem_Activate.Enabled = false;
			try
			{
				// Activate is enabled only if some file in the samples folder needs activation.
				// Any exception, such as a missing folder, leaves it disabled.
				foreach (string file in Directory.GetFiles(this.results.SamplesPath))
				{
					if (Articles.FileRequiresActivation(file))
					{
						menuItem_Activate.Enabled = true;
						break;
					}
				}
			}
			catch
			{
			}
		}

		private void menuItem_Close_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void menuItem_Activate_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Finds the first file needing activation, with the same scan as the menu popup.
				// It then starts an executable in the application folder with /Register and the
				// quoted file path. All errors are ignored.
				string tempFile = "";
				foreach (string file in Directory.GetFiles(this.results.SamplesPath))
				{
					if (Articles.FileRequiresActivation(file))
					{
						tempFile = file;
						break;
					}
				}

				if (tempFile != "")
				{
					Process.Start(Path.Combine(this.results.AppPath, "Manager_Licente.exe"), "/Register \"" + tempFile + "\"");
				}
			}
			catch
			{
			}
		}

		private void menuItem_ImportContent_Click(object sender, EventArgs e)
		{
			ImportPackage importPackage = new ImportPackage(sc);
			if (DialogResult.OK == importPackage.ShowDialog())
			{
				// Only a confirmed import reloads the chronology tree.
				FillCronologyTree();
			}
		}

		//--------------- Help Context Menu --------------------
		private void menuItem_Help_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Path.Combine(this.results.AppPath, "Gazeta Matematica.chm"));
		}

		private void menuItem_About_Click(object sender, EventArgs e)
		{
			About frmAbout = new About(sc);
			frmAbout.ShowDialog(this);
		}

		private void menuItem_GMWeb_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("www.magazine.example");
			}
			catch
			{
			}
		}

		private void menuItem_ElvanixWeb_Click(object sender, EventArgs e)
		{
			try
			{
				Process.Start("www.publisher.example");
			}
			catch
			{
			}
		}

		//----------------- Help ------------------
		private void btnHelp_Click(object sender, EventArgs e)
		{
			// Opens the menu 27 px below the button's top-left corner.
			Point point = new Point(0, 27);
			contextMenu_Help.Show(btnHelp, point);
		}

		//----------------- Application ------------------
		private void btnApplication_Click(object sender, EventArgs e)
		{
			Point point = new Point(0, 27);
			contextMenu_Application.Show(btnApplication, point);
		}

		//----------------- Errors ------------------
		public static void DisplayError(GMException ex)
		{
			string message = "";
			// For system errors the inner exception's message is shown instead of the wrapper's
			// own message.
			if (ex.IsSystemError)
			{
				message = ex.InnerException.Message;
			}
			else
			{
				message = ex.Message;
			}
			GMMessageBox messageBox = new GMMessageBox(message, "x", MessageBoxButtons.OK, sc);
			messageBox.ShowDialog();
		}
	}
}
