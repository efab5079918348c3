/*
 * Drives the main form's search panel and its results grid. Choosing a type in ddlType filters the
 * subtype list and turns the other filter controls on or off. btnSearch_Click reads only the
 * enabled controls, checks the years, hands the values to results.SetSearchResults, refills
 * resultsData and then sets column visibility with ShowResultColumns. Column widths are kept in
 * columnWidths under keys of the form tab text, underscore, mapping name. InitColumnWidths seeds
 * that table, GridColumn_WidthChanged updates it and SetColumnWidth reads it back. Clicking a
 * column header flips or sets the sort kept in results and refills the grid.
 */
namespace RenroNia
{
	using System;
	using System.Drawing;
	using System.Data;
	using System.Resources;
	using System.Windows.Forms;

	using GMViewerBL;
	using System.Text;

	public partial class frmMain : System.Windows.Forms.Form
	{
		private void ddlType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// While the combo is being bound, SelectedValue can be the bound row itself rather
			// than its value member, so its ToString gives the type name. The handler returns
			// until a real id arrives, because the int cast below would fail on a row.
			if (ddlType.SelectedValue.ToString() == "System.Data.DataRowView")
			{
				return;
			}
			
			// The same id selects rows of ArticleSubTypes and, cast to GridDisplayTypes, picks the
			// control layout below.
			int intSelectedValue = (int)ddlType.SelectedValue;

			// Keeps rows of the chosen type plus rows with ArticleTypeId 0; for id 2 the filter is
			// "ArticleTypeId=0 or ArticleTypeId=2". Index 0 is then set so the subtype selection
			// lies inside the newly filtered view.
			searchData.ArticleSubTypes.DefaultView.RowFilter = "ArticleTypeId=0 or ArticleTypeId=" + intSelectedValue.ToString();
			ddlSubType.SelectedIndex = 0;
						
			// Every case assigns all eight controls, so nothing carries over from the type chosen
			// before.
			switch ((GridDisplayTypes)intSelectedValue)
			{
				case GridDisplayTypes.Problema:
				{
					ddlSubType.Enabled = true;
					ddlLanguage.Enabled = true;
					textTitle.Enabled = false;
					textAuthors.Enabled = true;
					ddlTargetGrade.Enabled = true;
					textCategory.Enabled = true;
					btnSelectCategory.Enabled = true;
					ddlHasSolution.Enabled = true;
					break;
				}
				case GridDisplayTypes.Articol:
				{
					ddlSubType.Enabled = true;
					ddlLanguage.Enabled = true;
					textTitle.Enabled = true;
					textAuthors.Enabled = true;
					ddlTargetGrade.Enabled = false;					
					textCategory.Enabled = true;
					btnSelectCategory.Enabled = true;
					ddlHasSolution.Enabled = false;
					break;
				}
				case GridDisplayTypes.Concurs:
				{
					ddlSubType.Enabled = true;
					ddlLanguage.Enabled = true;
					textTitle.Enabled = true;
					textAuthors.Enabled = true;
					ddlTargetGrade.Enabled = false;					
					textCategory.Enabled = false;
					btnSelectCategory.Enabled = false;
					ddlHasSolution.Enabled = false;
					break;
				}
				case GridDisplayTypes.Erata:
				{
					ddlSubType.Enabled = false;
					ddlLanguage.Enabled = false;
					textTitle.Enabled = false;
					textAuthors.Enabled = false;
					ddlTargetGrade.Enabled = false;					
					textCategory.Enabled = false;
					btnSelectCategory.Enabled = false;
					ddlHasSolution.Enabled = false;
					break;
				}
				case GridDisplayTypes.Rezolvitori:
				{
					ddlSubType.Enabled = false;
					ddlLanguage.Enabled = false;
					textTitle.Enabled = false;
					textAuthors.Enabled = false;
					ddlTargetGrade.Enabled = false;					
					textCategory.Enabled = false;
					btnSelectCategory.Enabled = false;
					ddlHasSolution.Enabled = false;
					break;
				}
				// Also reached by any type id that has no case here, not only by type 0.
				default: // Orice
				{
					ddlSubType.Enabled = false;
					ddlLanguage.Enabled = true;
					textTitle.Enabled = false;
					textAuthors.Enabled = true;
					ddlTargetGrade.Enabled = false;					
					textCategory.Enabled = true;
					btnSelectCategory.Enabled = true;
					ddlHasSolution.Enabled = false;

					break;
				}
			}

			// The five diacritic buttons next to each text box follow that box's enabled state, so
			// a character cannot be inserted into a disabled field.
			btnDiacTitleu0103.Enabled = textTitle.Enabled;
			btnDiacTitleu00E2.Enabled = textTitle.Enabled;
			btnDiacTitleu00EE.Enabled = textTitle.Enabled;
			btnDiacTitleu015F.Enabled = textTitle.Enabled;
			btnDiacTitleu0163.Enabled = textTitle.Enabled;

			btnDiacAuthorsu0103.Enabled = textAuthors.Enabled;
			btnDiacAuthorsu00E2.Enabled = textAuthors.Enabled;
			btnDiacAuthorsu00EE.Enabled = textAuthors.Enabled;
			btnDiacAuthorsu015F.Enabled = textAuthors.Enabled;
			btnDiacAuthorsu0163.Enabled = textAuthors.Enabled;

			// A disabled list is moved back to its first entry, so it shows no stale choice.
			// btnSearch_Click sends 0 for disabled lists in any case.
			if (!ddlLanguage.Enabled)
			{
				ddlLanguage.SelectedIndex = 0;
			}

			if (!ddlTargetGrade.Enabled)
			{
				ddlTargetGrade.SelectedIndex = 0;
			}

			if (!ddlHasSolution.Enabled)
			{
				ddlHasSolution.SelectedIndex = 0;
			}
		}


		private void btnSelectCategory_Click(object sender, System.EventArgs e)
		{
			// The category only changes when the dialog returns OK; Cancel keeps the previous id
			// and name.
			SelectCategory frmSelectCategory = new SelectCategory(sc);
			if (frmSelectCategory.ShowDialog() == DialogResult.OK)
			{
				intSearchCategoryId = frmSelectCategory.CategoryId;
				textCategory.Text = frmSelectCategory.CategoryName;
			}
		}

	
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			// In that case nothing is reset or queried, and the current results, paging and
			// selection stay as they are.
			if (gridResults.Focused)
			{
				return; // evenimente automate
			}

			this.Cursor = Cursors.WaitCursor;

			try
			{
				// The grid is hidden before validation starts, so a GMException thrown below
				// leaves only the error message and the placeholder picture showing.
				StartFillResults();
				
				// Phase I - validare date
				int intCurrentType = (int)ddlType.SelectedValue;
				// A disabled filter is sent as 0 instead of whatever its control still holds.
				int intCurrentSubtype = ddlSubType.Enabled ? (int)ddlSubType.SelectedValue : 0;
				int intCurrentLanguage = ddlLanguage.Enabled ? (int)ddlLanguage.SelectedValue : 0;
				// 0 means no lower bound. A text that does not parse and a year outside 1895 to
				// 2100 both land in the catch and become error 101. For example "abc" and "1890"
				// both fail, while "1990" passes.
				int intSearchYearStart = 0;
				if (textStartYear.Text.Trim() != "")
				{
					try
					{
						intSearchYearStart = int.Parse(textStartYear.Text);
						if (intSearchYearStart < 1895 || intSearchYearStart > 2100)
						{
							throw new Exception();
						}
					}
					catch
					{
						throw new GMException(101, null);
					}
				}
				// Same rule for the end year, which reports error 102.
				int intSearchYearEnd = 0;
				if (textFinishYear.Text.Trim() != "")
				{
					try
					{
						intSearchYearEnd = int.Parse(textFinishYear.Text);
						if (intSearchYearEnd < 1895 || intSearchYearEnd > 2100)
						{
							throw new Exception();
						}
					}
					catch
					{
						throw new GMException(102, null);
					}
					// Only checked when an end year is given. With an empty start year (0), any
					// valid end passes; start 2000 with end 1999 gives 103.
					if (intSearchYearEnd < intSearchYearStart)
					{
						throw new GMException(103, null);
					}
				}
				string strTitle = textTitle.Enabled ? textTitle.Text : "";
				string strAuthors = textAuthors.Enabled ? textAuthors.Text : "";
				// The grade list's values must be boxed bytes, since unboxing to another type
				// throws.
				int intTargetGrade = ddlTargetGrade.Enabled ? (byte)ddlTargetGrade.SelectedValue : 0;
				// The id comes from the category dialog and is cleared by the reset button.
				int intCategoryId = textCategory.Enabled ? intSearchCategoryId : 0;
				// The list position is sent, not a value, so the order of the list's entries
				// carries meaning.
				int intHasSolution = ddlHasSolution.Enabled ? ddlHasSolution.SelectedIndex : 0;
				
				// Phase II 
				results.SetSearchResults(
					intCurrentType,
					intCurrentSubtype,
					intCurrentLanguage,
					intSearchYearStart,
					intSearchYearEnd,
					strTitle,
					strAuthors,
					intTargetGrade,
					intCategoryId,
					intHasSolution);
				
				// The old selection is cleared before Fill, which receives selectedElements
				// together with the data set.
				ClearSelectedItems();
				results.Fill(resultsData, selectedElements);

				// Type 0 means any type and is shown with display type CautareToate. Other type ids
				// are used directly as GridDisplayTypes values, so the two numberings must stay
				// aligned.
				ShowResultColumns(intCurrentType == 0 ? GridDisplayTypes.CautareToate : (GridDisplayTypes)intCurrentType);
				
				RefreshResultsPages();

				this.Cursor = Cursors.Default;
			}
			catch (GMException ex)
			{
				this.Cursor = Cursors.Default;
				DisplayError(ex);
			}
		}


		/// <summary>
		/// The subtype list is not set here. When this line changes the type,
		/// ddlType_SelectedIndexChanged resets the subtypes and the enabled states.
		/// </summary>
		private void btnResetSearch_Click(object sender, System.EventArgs e)
		{
			ddlType.SelectedIndex = 0;					
			ddlLanguage.SelectedIndex = 0;
			ddlTargetGrade.SelectedIndex = 0;
			ddlLanguage.SelectedIndex = 0;
			ddlHasSolution.SelectedIndex = 0;
			textStartYear.Text = "";
			textFinishYear.Text = "";
			textTitle.Text = "";
			textAuthors.Text = "";
			intSearchCategoryId = 0;
			textCategory.Text = "";
		}


		/// <summary>
		/// Replaces the current selection with the text and puts the caret one position after the
		/// insertion point. For "abc" with "b" selected (start 1, length 1), inserting "ă" gives
		/// "aăc" with the caret at 2. The +1 fits because every caller passes a single character.
		/// </summary>
		private void InsertTextInTitle(string strText)
		{
			textTitle.Focus();
			int intCursor = textTitle.SelectionStart;
			string strTemp = textTitle.Text.Remove(intCursor, textTitle.SelectionLength);
			textTitle.Text = strTemp.Insert(intCursor, strText);
			// Assigning Text moves the caret, so it is placed again after the new character.
			textTitle.SelectionStart = intCursor + 1;
		}


		/// <summary>
		/// Holding Shift while clicking inserts the capital form; each diacritic button below
		/// follows the same pattern.
		/// </summary>
		private void btnDiacTitleu0103_Click(object sender, System.EventArgs e)
		{
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				InsertTextInTitle("Ă");
			}
			else
			{
				InsertTextInTitle("ă");
			}
		}

		private void btnDiacTitleu00E2_Click(object sender, System.EventArgs e)
		{
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				InsertTextInTitle("Â");
			}
			else
			{
				InsertTextInTitle("â");
			}
		}

		private void btnDiacTitleu00EE_Click(object sender, System.EventArgs e)
		{
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				InsertTextInTitle("Î");
			}
			else
			{
				InsertTextInTitle("î");
			}		
		}

		private void btnDiacTitleu015F_Click(object sender, System.EventArgs e)
		{
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				InsertTextInTitle("Ş");
			}
			else
			{
				InsertTextInTitle("ş");
			}		
		}

		private void btnDiacTitleu0163_Click(object sender, System.EventArgs e)
		{
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				InsertTextInTitle("Ţ");
			}
			else
			{
				InsertTextInTitle("ţ");
			}		
		}


		/// <summary>
		/// Same insertion as InsertTextInTitle, applied to the authors box, including the
		/// one-character caret step.
		/// </summary>
		private void InsertTextInAuthors(string strText)
		{
			textAuthors.Focus();
			int intCursor = textAuthors.SelectionStart;
			string strTemp = textAuthors.Text.Remove(intCursor, textAuthors.SelectionLength);
			textAuthors.Text = strTemp.Insert(intCursor, strText);					
			textAuthors.SelectionStart = intCursor + 1;
		}

		/// <summary>
		/// The authors buttons mirror the title buttons, Shift again choosing the capital letter.
		/// </summary>
		private void btnDiacAuthorsu0103_Click(object sender, System.EventArgs e)
		{
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				InsertTextInAuthors("Ă");
			}
			else
			{
				InsertTextInAuthors("ă");
			}				
		}

		private void btnDiacAuthorsu00E2_Click(object sender, System.EventArgs e)
		{
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				InsertTextInAuthors("Â");
			}
			else
			{
				InsertTextInAuthors("â");
			}				
		}
	
		private void btnDiacAuthorsu00EE_Click(object sender, System.EventArgs e)
		{
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				InsertTextInAuthors("Î");
			}
			else
			{
				InsertTextInAuthors("î");
			}				
		}

		private void btnDiacAuthorsu015F_Click(object sender, System.EventArgs e)
		{
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				InsertTextInAuthors("Ş");
			}
			else
			{
				InsertTextInAuthors("ş");
			}				
		}

		private void btnDiacAuthorsu0163_Click(object sender, System.EventArgs e)
		{
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				InsertTextInAuthors("Ţ");
			}
			else
			{
				InsertTextInAuthors("ţ");
			}				
		}

		private void textTitle_TextChanged(object sender, System.EventArgs e)
		{
			// The text is written back to itself and the caret is put back where it was, so the
			// caret position survives that assignment.
			int selstart = textTitle.SelectionStart;
			textTitle.Text = textTitle.Text;
			textTitle.SelectionStart = selstart;
		}

		private void textAuthors_TextChanged(object sender, System.EventArgs e)
		{
			int selstart = textAuthors.SelectionStart;
			textAuthors.Text = textAuthors.Text;
			textAuthors.SelectionStart = selstart;
		}

		/// <summary>
		/// Focus is passed on at once, so the category box cannot be typed into and a category can
		/// only come from the dialog.
		/// </summary>
		private void textCategory_Enter(object sender, System.EventArgs e)
		{
			btnSelectCategory.Focus();
		}

	
		/// <summary>
		/// For every tab page and every column, stores the designer width under a key of tab text,
		/// underscore, mapping name, such as "&lt;tab&gt;_Title". Each tab therefore remembers its
		/// own widths.
		/// </summary>
		private void InitColumnWidths()
		{
			for (int intPage = 0; intPage < tabctrlNavigation.TabPages.Count; intPage++)
			{
				for (int intColumn = 0; intColumn < gridResultsStyle.GridColumnStyles.Count; intColumn++)
				{
					string strKey = tabctrlNavigation.TabPages[intPage].Text + "_" + gridResultsStyle.GridColumnStyles[intColumn].MappingName;
					int intWidth = gridResultsStyle.GridColumnStyles[intColumn].Width;
					columnWidths.Add(strKey, intWidth);
				}
			}

			for (int intColumn = 0; intColumn < gridResultsStyle.GridColumnStyles.Count; intColumn++)
			{
				// The handlers are attached only after seeding, so the seeding itself records the
				// designer widths untouched.
				gridResultsStyle.GridColumnStyles[intColumn].WidthChanged += new EventHandler(GridColumn_WidthChanged);
			}
		}
		

		private void GridColumn_WidthChanged(object sender, System.EventArgs e)
		{
			// The width is stored for the tab selected at that moment. A width of 0 is not stored:
			// SetColumnWidth hides a column by setting its width to 0, and storing that would lose
			// the remembered width the column gets back when shown again.
			DataGridColumnStyle dgcs = (DataGridColumnStyle)sender;
			string strKey = tabctrlNavigation.SelectedTab.Text + "_" + dgcs.MappingName;
			if (dgcs.Width > 0)
			{
				columnWidths[strKey] = dgcs.Width;	
			}
		}


		private void SetColumnWidth(string viewType, DataGridColumnStyle column, bool isVisible)
		{
			// isVisible = column visibility
			string key = viewType + "_" + column.MappingName;
			// A visible column gets the width remembered for this tab; a hidden one gets 0. The
			// key must already exist, so InitColumnWidths has to run before this.
			column.Width = isVisible ? (int)columnWidths[key] : 0;
		}


		private void ShowResultColumns(GridDisplayTypes type)
		{
			// The Title header is reloaded from the form's resources on every call, because the
			// Problema case renames it and other types need the original text back.
			ResourceManager rm = new ResourceManager(typeof(frmMain));

			// Tab index 2 is the only tab where Year and IssueNo are shown for the first five
			// types. Taxonomie, Colectie and CautareToate show them on every tab.
			bool isMain = (tabctrlNavigation.SelectedIndex == 2);
			string viewType = tabctrlNavigation.SelectedTab.Text;

			// Sort arrows are stripped from all headers whenever the column layout changes.
			DeleteSortSign();
			dataGridTextBox_Title.HeaderText = rm.GetString("dataGridTextBox_Title.HeaderText");
			
			switch (type)
			{
				case GridDisplayTypes.Problema:
					SetColumnWidth(viewType, dataGridBool_Select, true);
					SetColumnWidth(viewType, dataGridTextBox_Type, false);
					SetColumnWidth(viewType, dataGridTextBox_Subtype, true);
					SetColumnWidth(viewType, dataGridTextBox_Year, isMain);
					SetColumnWidth(viewType, dataGridTextBox_IssueNo, isMain);
					SetColumnWidth(viewType, dataGridTextBox_GMId, true);
					SetColumnWidth(viewType, dataGridTextBox_Authors, true);
					SetColumnWidth(viewType, dataGridTextBox_Grade, true);
					SetColumnWidth(viewType, dataGridTextBox_Categories, true);
					SetColumnWidth(viewType, dataGridTextBox_Solution, true);
					SetColumnWidth(viewType, dataGridTextBox_ContestDate, true);
					SetColumnWidth(viewType, dataGridTextBox_ContestLocation, true);
					SetColumnWidth(viewType, dataGridTextBox_Title, true);

					// Under Problema the Title column is labelled as the contest name; the
					// resource reload above undoes this for the next type.
					gridResults.TableStyles[0].GridColumnStyles["Title"].HeaderText = "Nume concurs";
					break;
		
				case GridDisplayTypes.Concurs:
					SetColumnWidth(viewType, dataGridBool_Select, true);
					SetColumnWidth(viewType, dataGridTextBox_Type, false);
					SetColumnWidth(viewType, dataGridTextBox_Subtype, true);
					SetColumnWidth(viewType, dataGridTextBox_Year, isMain);
					SetColumnWidth(viewType, dataGridTextBox_IssueNo, isMain);
					SetColumnWidth(viewType, dataGridTextBox_GMId, false);
					SetColumnWidth(viewType, dataGridTextBox_Authors, false);
					SetColumnWidth(viewType, dataGridTextBox_Grade, false);
					SetColumnWidth(viewType, dataGridTextBox_Categories, false);
					SetColumnWidth(viewType, dataGridTextBox_Solution, false);
					SetColumnWidth(viewType, dataGridTextBox_ContestDate, true);
					SetColumnWidth(viewType, dataGridTextBox_ContestLocation, true);
					SetColumnWidth(viewType, dataGridTextBox_Title, true);
					break;

				case GridDisplayTypes.Articol:
					SetColumnWidth(viewType, dataGridBool_Select, true);
					SetColumnWidth(viewType, dataGridTextBox_Type, false);
					SetColumnWidth(viewType, dataGridTextBox_Subtype, true);
					SetColumnWidth(viewType, dataGridTextBox_Year, isMain);
					SetColumnWidth(viewType, dataGridTextBox_IssueNo, isMain);
					SetColumnWidth(viewType, dataGridTextBox_GMId, false);
					SetColumnWidth(viewType, dataGridTextBox_Authors, true);
					SetColumnWidth(viewType, dataGridTextBox_Grade, false);
					SetColumnWidth(viewType, dataGridTextBox_Categories, true);
					SetColumnWidth(viewType, dataGridTextBox_Solution, false);
					SetColumnWidth(viewType, dataGridTextBox_ContestDate, false);
					SetColumnWidth(viewType, dataGridTextBox_ContestLocation, false);
					SetColumnWidth(viewType, dataGridTextBox_Title, true);
					break;

				case GridDisplayTypes.Erata:
					SetColumnWidth(viewType, dataGridBool_Select, true);
					SetColumnWidth(viewType, dataGridTextBox_Type, true);
					SetColumnWidth(viewType, dataGridTextBox_Subtype, false);
					SetColumnWidth(viewType, dataGridTextBox_Year, isMain);
					SetColumnWidth(viewType, dataGridTextBox_IssueNo, isMain);
					SetColumnWidth(viewType, dataGridTextBox_GMId, false);
					SetColumnWidth(viewType, dataGridTextBox_Authors, false);
					SetColumnWidth(viewType, dataGridTextBox_Grade, false);
					SetColumnWidth(viewType, dataGridTextBox_Categories, false);
					SetColumnWidth(viewType, dataGridTextBox_Solution, false);
					SetColumnWidth(viewType, dataGridTextBox_ContestDate, false);
					SetColumnWidth(viewType, dataGridTextBox_ContestLocation, false);
					SetColumnWidth(viewType, dataGridTextBox_Title, false);
					break;
		
				case GridDisplayTypes.Rezolvitori:
					SetColumnWidth(viewType, dataGridBool_Select, true);
					SetColumnWidth(viewType, dataGridTextBox_Type, true);
					SetColumnWidth(viewType, dataGridTextBox_Subtype, false);
					SetColumnWidth(viewType, dataGridTextBox_Year, isMain);
					SetColumnWidth(viewType, dataGridTextBox_IssueNo, isMain);
					SetColumnWidth(viewType, dataGridTextBox_GMId, false);
					SetColumnWidth(viewType, dataGridTextBox_Authors, false);
					SetColumnWidth(viewType, dataGridTextBox_Grade, false);
					SetColumnWidth(viewType, dataGridTextBox_Categories, false);
					SetColumnWidth(viewType, dataGridTextBox_Solution, false);
					SetColumnWidth(viewType, dataGridTextBox_ContestDate, false);
					SetColumnWidth(viewType, dataGridTextBox_ContestLocation, false);
					SetColumnWidth(viewType, dataGridTextBox_Title, false);
					break;
		
				// The last three cases show every column except the two contest columns. A type
				// with no case leaves all widths as they were.
				case GridDisplayTypes.Taxonomie:
					SetColumnWidth(viewType, dataGridBool_Select, true);
					SetColumnWidth(viewType, dataGridTextBox_Type, true);
					SetColumnWidth(viewType, dataGridTextBox_Subtype, true);
					SetColumnWidth(viewType, dataGridTextBox_Year, true);
					SetColumnWidth(viewType, dataGridTextBox_IssueNo, true);
					SetColumnWidth(viewType, dataGridTextBox_GMId, true);
					SetColumnWidth(viewType, dataGridTextBox_Authors, true);
					SetColumnWidth(viewType, dataGridTextBox_Grade, true);
					SetColumnWidth(viewType, dataGridTextBox_Categories, true);
					SetColumnWidth(viewType, dataGridTextBox_Solution, true);
					SetColumnWidth(viewType, dataGridTextBox_ContestDate, false);
					SetColumnWidth(viewType, dataGridTextBox_ContestLocation, false);
					SetColumnWidth(viewType, dataGridTextBox_Title, true);
					break;

				case GridDisplayTypes.Colectie:
					SetColumnWidth(viewType, dataGridBool_Select, true);
					SetColumnWidth(viewType, dataGridTextBox_Type, true);
					SetColumnWidth(viewType, dataGridTextBox_Subtype, true);
					SetColumnWidth(viewType, dataGridTextBox_Year, true);
					SetColumnWidth(viewType, dataGridTextBox_IssueNo, true);
					SetColumnWidth(viewType, dataGridTextBox_GMId, true);
					SetColumnWidth(viewType, dataGridTextBox_Authors, true);
					SetColumnWidth(viewType, dataGridTextBox_Grade, true);
					SetColumnWidth(viewType, dataGridTextBox_Categories, true);
					SetColumnWidth(viewType, dataGridTextBox_Solution, true);
					SetColumnWidth(viewType, dataGridTextBox_ContestDate, false);
					SetColumnWidth(viewType, dataGridTextBox_ContestLocation, false);
					SetColumnWidth(viewType, dataGridTextBox_Title, true);
					break;

				case GridDisplayTypes.CautareToate:
					SetColumnWidth(viewType, dataGridBool_Select, true);
					SetColumnWidth(viewType, dataGridTextBox_Type, true);
					SetColumnWidth(viewType, dataGridTextBox_Subtype, true);
					SetColumnWidth(viewType, dataGridTextBox_Year, true);
					SetColumnWidth(viewType, dataGridTextBox_IssueNo, true);
					SetColumnWidth(viewType, dataGridTextBox_GMId, true);
					SetColumnWidth(viewType, dataGridTextBox_Authors, true);
					SetColumnWidth(viewType, dataGridTextBox_Grade, true);
					SetColumnWidth(viewType, dataGridTextBox_Categories, true);
					SetColumnWidth(viewType, dataGridTextBox_Solution, true);
					SetColumnWidth(viewType, dataGridTextBox_ContestDate, false);
					SetColumnWidth(viewType, dataGridTextBox_ContestLocation, false);
					SetColumnWidth(viewType, dataGridTextBox_Title, true);
					break;
			} // END switch
		}


		private void StartFillResults()
		{
			// Called with false, this hides the no-records label, and it shows the record count
			// only once a select statement exists.
			DisplayNoResults(false);
			panelResultsPages.Visible = false;
			labelRecordsNo.Visible = false;
			// will hide both results and page numbers panel
			panelGMGrid.Visible = false;
			pictureEcher.Visible = true;
			chkSelectAll.Visible = false;

			// -1 means no row is selected, so Enter and Space in gridResults_KeyUp do nothing
			// until a row is chosen again.
			selectedRow = -1;
		}


		private void DisplayNoResults(bool show)
		{
			// Until a search has produced a select statement, both labels stay hidden whatever
			// show says.
			if (results.selectStatement != "")
			{
				if (show)
				{
					lblNoRecords.Visible = true;
					// Centres the label in panelResults. A 600x400 panel with a 200x20 label puts
					// it at (200, 190).
					lblNoRecords.Location = new Point( 
						(panelResults.Width - lblNoRecords.Width) / 2,
						(panelResults.Height - lblNoRecords.Height) / 2
						);
					labelRecordsNo.Visible = false;
				}
				else
				{
					lblNoRecords.Visible = false;
					labelRecordsNo.Visible = true;
				}
			}
			else
			{
				lblNoRecords.Visible = false;
				labelRecordsNo.Visible = false;
			}			
		}


		private void gridResults_Click(object sender, System.EventArgs e)
		{
			//toggle selectie record

			Point point = gridResults.PointToClient(Control.MousePosition);
			
			DataGrid.HitTestInfo hit = gridResults.HitTest(point); 			

			// Only a cell in column 0 that lies inside the result rows and holds a value is
			// toggled. The count check keeps clicks on the grid's empty new-row line out.
			if ( (hit.Type == DataGrid.HitTestType.Cell) && 
				 (hit.Column == 0) && 
				 (hit.Row >= 0) &&
				 (hit.Row < resultsData.Results.Count) &&
				 (gridResults[hit.Row, 0] != null) )
			{
				gridResults[hit.Row, 0] = !(bool)gridResults[hit.Row, 0];
			}
		}

		private void gridResults_DoubleClick(object sender, System.EventArgs e)
		{
			Point point = gridResults.PointToClient(Control.MousePosition);
			
			DataGrid.HitTestInfo hit = gridResults.HitTest(point); 			
			
			if (
				(hit.Type == DataGrid.HitTestType.Cell) && 
				(hit.Row >= 0) &&
				(hit.Row < resultsData.Results.Count)
				)
			{
				string[] ids = new string[1];
				// The id is read through DefaultView, so the row index matches the sorted and
				// filtered order the grid shows.
				ids[0] = (string)resultsData.Results.DefaultView[hit.Row]["AutoId"];

				ShowViewArticles(ids);
			}
		}

		private void gridResults_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter opens the selected row with the same viewer that a double click uses.
			if (e.KeyCode == Keys.Enter && selectedRow > -1)
			{
				gridResults.Select(selectedRow);

				string[] ids = new string[1];
				ids[0] = resultsData.Results[selectedRow].AutoId;
				ShowViewArticles(ids);
			}
			if (e.KeyCode == Keys.Space && selectedRow > -1)
			{
				// Moving to column 1 and then back makes column 0 the current cell even if it
				// already was.
				gridResults.CurrentCell = new DataGridCell(selectedRow, 1);
				gridResults.CurrentCell = new DataGridCell(selectedRow, 0);
			}
		}

		private void DeleteSortSign()
		{
			for (int i = 0; i < gridResults.TableStyles[0].GridColumnStyles.Count; i++)
			{
				// A sorted header ends in three spaces plus an arrow character, four characters in
				// all, and that is what gets cut. For example "Autori", three spaces and the arrow
				// become "Autori" again. This depends on up and down each being one character.
				if (gridResults.TableStyles[0].GridColumnStyles[i].HeaderText.EndsWith("" + this.up) || 
					gridResults.TableStyles[0].GridColumnStyles[i].HeaderText.EndsWith("" + this.down))
				{
					gridResults.TableStyles[0].GridColumnStyles[i].HeaderText = 
						gridResults.TableStyles[0].GridColumnStyles[i].HeaderText.Substring(0, gridResults.TableStyles[0].GridColumnStyles[i].HeaderText.Length - 4);
				}
			}
		}

		private void gridResults_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				Point point = gridResults.PointToClient(Control.MousePosition);
			
				DataGrid.HitTestInfo hit = gridResults.HitTest(point); 			

				// Column 0 is the select checkbox and is not sortable. Column 9 is excluded as
				// well.
				if ( (hit.Type == DataGrid.HitTestType.ColumnHeader) && 
					 (hit.Column > 0) &&
					 (hit.Column != 9))
				{
					string arrow = "";
					// A second click on the sorted column flips its direction. Only the arrow, the
					// last character of the header, is replaced, and the three spaces before it
					// are kept.
					if (results.sortField == gridResults.TableStyles[0].GridColumnStyles[hit.Column].MappingName)
					{
						if (results.sortDir == GMViewerBL.GMBase.SortDirection.Asc)
							results.sortDir = GMViewerBL.GMBase.SortDirection.Desc;
						else
							results.sortDir = GMViewerBL.GMBase.SortDirection.Asc;

						if (results.sortDir == GMViewerBL.GMBase.SortDirection.Asc)
							arrow += this.up;
						else
							arrow += this.down;
						
						gridResults.TableStyles[0].GridColumnStyles[hit.Column].HeaderText = 
							gridResults.TableStyles[0].GridColumnStyles[hit.Column].HeaderText.Substring(0, gridResults.TableStyles[0].GridColumnStyles[hit.Column].HeaderText.Length - 1) + arrow;
					}
					else
					{
						// A new sort column always starts ascending. Arrows on other headers are
						// removed first, so only one header shows a sort sign.
						arrow += this.up;
						this.DeleteSortSign();
						results.sortField = gridResults.TableStyles[0].GridColumnStyles[hit.Column].MappingName;
						results.sortDir = GMViewerBL.GMBase.SortDirection.Asc;
						DataGridColumnStyle column = gridResults.TableStyles[0].GridColumnStyles[hit.Column];
						column.HeaderText = column.HeaderText + "   " + arrow;
					}
					// The grid is refilled from results with the new sort field and direction,
					// passing selectedElements along again.
					results.Fill(resultsData, selectedElements);
				}

				this.Cursor = Cursors.Default;
			}
			catch (GMException ex)
			{
				this.Cursor = Cursors.Default;
				DisplayError(ex);
			}			
		}
	}
}
