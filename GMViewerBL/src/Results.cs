/*
 * Builds and runs article listing queries for a category, one issue, a collection or a search
 * form, then fills a typed results dataset one page at a time. Each Set*Results method resets
 * state, then assigns the count query, which runs at once and sets the record and page totals, and
 * then the unpaged select, which at once rebuilds the paged select from those totals. Fill
 * rebuilds the paged query for the current page and sort, runs it, marks rows found in the
 * caller's selection, attaches category names and sets a default-view sort. Page size and links
 * per group come from application settings.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Configuration;

namespace GMViewerBL
{
	public class Results : GMViewerBL.GMBase
	{
		public Results() : base()
		{
			Reset();
			m_isPaged = false;
			// Only the first value of each setting is used; a missing key or a non-numeric value
			// makes construction throw.
			m_itemsPerPage = Int32.Parse(ConfigurationSettings.AppSettings.GetValues("DisplayItemsPerPage")[0]);
			m_pagesPerPage = Int32.Parse(ConfigurationSettings.AppSettings.GetValues("PagesPerPage")[0]);
		}

		/// <summary>
		/// Matches runs of ASCII letters and the accented letters that ReplaceDiacritics folds, so
		/// each match is one word token and digits or punctuation split tokens.
		/// </summary>
		private const string strTokenize = "[a-zA-Z\u0103\u0102\u00eE\u00ce\u00e2\u00c2\u015F\u015E\u0163\u0162]+";

		/// <summary>
		/// Page numbers start at 1; the page sizes read from settings are kept.
		/// </summary>
		public void Reset()
		{
			m_isPaged = false;
			m_currentPage = 1;
			m_currentPagePage = 1;
			m_totalPages = 1;
			m_totalRecords = 0;
			m_sortField = "";
			m_sortDir = SortDirection.Asc;
			m_selectNonPaged = "";
			m_selectPaged = "";
			m_selectCount = "";
			m_defaultSort = "";
		}

		public void SetCategoryResults(int categoryId)
		{
			Reset();
			m_isPaged = true;
			// The {0} placeholder receives ASC or DESC when the query or view sort is built;
			// AutoId comes last as a final tie-break key.
			m_defaultSort = "Type {0}, Subtype {0}, Year {0}, IssueNo {0}, AutoId {0}";
			// The count must be assigned before the select, because the select setter rebuilds the
			// paged query from the total this produces.
			countStatement = "SELECT COUNT(AutoId) FROM ArticlesCategories WHERE ArticlesCategories.CategoryId = " + categoryId;
			selectStatement = "SELECT 0 AS [Select], Articles.[AutoId], Articles.PositionInIssue, Articles.GMId, ArticleTypes.[Name] AS [Type], ArticleSubTypes.[Name] AS [Subtype], Issues.[Year], Issues.[Name] AS [IssueNo], Articles.[ContestDate], Articles.[ContestLocation], Articles.[Title], Articles.[Authors], TargetGrades.[Name] AS [Grade], Articles.[HasSolution] AS Solution FROM ((((Articles INNER JOIN ArticleSubTypes ON Articles.ArticleSubTypeId = ArticleSubTypes.ArticleSubTypeId) INNER JOIN ArticleTypes ON ArticleSubTypes.ArticleTypeId = ArticleTypes.ArticleTypeId) INNER JOIN Issues ON Articles.IssueId = Issues.IssueId) INNER JOIN ArticlesCategories ON Articles.AutoId = ArticlesCategories.AutoId) LEFT JOIN TargetGrades ON Articles.TargetGradeId = TargetGrades.TargetGradeId WHERE ArticlesCategories.CategoryId = " + categoryId + " ORDER BY ArticleTypes.[Name], ArticleSubTypes.[Name], Issues.[Year], Issues.[Name], Articles.PositionInIssue";
		}

		/// <summary>
		/// Unpaged listing of one issue's articles of one type; the empty count statement sets the
		/// total to zero until Fill counts the rows returned.
		/// </summary>
		public void SetCronologyResults(int year, string number, int type)
		{
			Reset();
			m_isPaged = false;
			countStatement = "";
			m_defaultSort = "PositionInIssue {0}, AutoId {0}";
			// Doubling single quotes keeps the issue name inside its SQL string literal; a null
			// number concatenates as empty, giving ''.
			string safeNumber = (number == null) ? null : number.Replace("'", "''");
			selectStatement = "SELECT 0 AS [Select], Articles.[AutoId], Articles.PositionInIssue, Articles.GMId, ArticleTypes.[Name] AS [Type], ArticleSubTypes.[Name] AS [Subtype], Issues.[Year], Issues.[Name] AS [IssueNo], Articles.[ContestDate], Articles.[ContestLocation], Articles.[Title], Articles.[Authors], TargetGrades.[Name] AS [Grade], Articles.[HasSolution] AS Solution FROM (((Articles INNER JOIN ArticleSubTypes ON Articles.ArticleSubTypeId = ArticleSubTypes.ArticleSubTypeId) INNER JOIN ArticleTypes ON ArticleSubTypes.ArticleTypeId = ArticleTypes.ArticleTypeId) INNER JOIN Issues ON Articles.IssueId = Issues.IssueId) LEFT JOIN TargetGrades ON Articles.TargetGradeId = TargetGrades.TargetGradeId WHERE Issues.[Year] = " + year + " AND Issues.[Name] = '" + safeNumber + "' AND ArticleTypes.ArticleTypeId = " + type + " ORDER BY Articles.PositionInIssue";
		}

		/// <summary>
		/// No ORDER BY here: as a paged listing it is only run inside the paged wrapper, which adds
		/// the ordering.
		/// </summary>
		public void SetCollectionsResults(int collectionId)
		{
			Reset();
			m_isPaged = true;
			m_defaultSort = "Type {0}, Subtype {0}, Year {0}, IssueNo {0}, AutoId {0}";
			countStatement = "SELECT COUNT(AutoId) FROM CollectionItems WHERE CollectionId = " + collectionId;
			selectStatement = "SELECT 0 AS [Select], Articles.[AutoId], Articles.PositionInIssue, Articles.GMId, ArticleTypes.[Name] AS [Type], ArticleSubTypes.[Name] AS [Subtype], Issues.[Year], Issues.[Name] AS [IssueNo], Articles.[ContestDate], Articles.[ContestLocation], Articles.[Title], Articles.[Authors], TargetGrades.[Name] AS [Grade], Articles.[HasSolution] AS Solution FROM ((((Articles INNER JOIN ArticleSubTypes ON Articles.ArticleSubTypeId = ArticleSubTypes.ArticleSubTypeId) INNER JOIN ArticleTypes ON ArticleSubTypes.ArticleTypeId = ArticleTypes.ArticleTypeId) INNER JOIN Issues ON Articles.IssueId = Issues.IssueId) INNER JOIN CollectionItems ON Articles.AutoId = CollectionItems.AutoId) LEFT JOIN TargetGrades ON Articles.TargetGradeId = TargetGrades.TargetGradeId WHERE CollectionItems.CollectionId = " + collectionId;
		}

		#region AppendJoin&Where

		/// <summary>
		/// Wraps the existing FROM in parentheses before each join so joins nest, e.g. Articles
		/// then Issues gives "(Articles) inner join Issues on ...".
		/// </summary>
		private void AppendJoin(ref string strFrom, string strTable, string strCondition)
		{
			strFrom = "(" + strFrom + ") inner join " + strTable + " on " + strCondition;
		}

		private void AppendLeftJoin(ref string strFrom, string strTable, string strCondition)
		{
			strFrom = "(" + strFrom + ") left join " + strTable + " on " + strCondition;
		}

		/// <summary>
		/// Adds no connector to an empty clause, so "" then "a" then "b" gives "a and b".
		/// </summary>
		private void AppendWhere(ref string strWhere, string strCondition)
		{
			if (strWhere != "")
				strWhere += " and ";
			strWhere = strWhere + strCondition;
		}

		private void AppendOrWhere(ref string strWhere, string strCondition)
		{
			if (strWhere != "")
				strWhere += " or ";
			strWhere = strWhere + strCondition;
		}
		#endregion
		#region m_selectNonPaged

		/// <summary>
		/// Folds the accented letters accepted by the token pattern to plain ASCII letters, so
		/// search words are compared in plain-letter form.
		/// </summary>
		string ReplaceDiacritics(string strText)
		{
			string result = strText.Replace("\u0103", "a");
			result = result.Replace("\u0102", "A");
			result = result.Replace("\u00ee", "i");
			result = result.Replace("\u00ce", "I");
			result = result.Replace("\u00e2", "a");
			result = result.Replace("\u00c2", "A");
			result = result.Replace("\u015f", "s");
			result = result.Replace("\u015e", "S");
			result = result.Replace("\u0163", "t");
			result = result.Replace("\u0162", "T");
			
			return result;
		}

		/// <summary>
		/// Zero or below means "no filter" for each numeric argument; strTitle and strAuthors must
		/// not be null. Two FROM clauses grow side by side: the select joins every lookup table for
		/// display, while the count joins only what its conditions need, yet both share one WHERE
		/// string.
		/// </summary>
		public void SetSearchResults(int intTypeId, int intSubTypeId, int intLanguageId, int intStartYear, int intFinishYear, string strTitle, string strAuthors, int intTargetGrade, int intCategoryId, int intHasSolution	)
		{
			Reset();
			m_isPaged = true;
			m_defaultSort = "Type {0}, Subtype {0}, Year {0}, IssueNo {0}, AutoId {0}";
			string strCountFrom = "Articles", strCountWhere = "";
			string strSelectFrom = "Articles";

			AppendJoin(ref strSelectFrom, "ArticleSubTypes", "ArticleSubTypes.ArticleSubTypeId = Articles.ArticleSubTypeId");
			AppendJoin(ref strSelectFrom, "ArticleTypes", "ArticleTypes.ArticleTypeId = ArticleSubTypes.ArticleTypeId");
			AppendJoin(ref strSelectFrom, "Issues", "Articles.IssueId = Issues.IssueId");
			AppendLeftJoin(ref strSelectFrom, "TargetGrades", "TargetGrades.TargetGradeId = Articles.TargetGradeId");


			// With a subtype the filter needs only Articles; with just a type, subtypes are joined
			// to reach the type id.
			if (intTypeId > 0)
			{
				if (intSubTypeId > 0)
				{
					AppendWhere(ref strCountWhere, "Articles.ArticleSubTypeId = " + intSubTypeId);
				}
				else
				{
					AppendJoin(ref strCountFrom, "ArticleSubTypes", "ArticleSubTypes.ArticleSubTypeId = Articles.ArticleSubTypeId");
					AppendWhere(ref strCountWhere, "ArticleSubTypes.ArticleTypeId = " + intTypeId);
				}
			}
			else
			{
				// With no type chosen only articles of visible types count, the same IsVisible
				// filter navigation uses when loading article types.
				AppendJoin(ref strCountFrom, "ArticleSubTypes", "ArticleSubTypes.ArticleSubTypeId = Articles.ArticleSubTypeId");
				AppendJoin(ref strCountFrom, "ArticleTypes", "ArticleTypes.ArticleTypeId = ArticleSubTypes.ArticleTypeId");
				AppendWhere(ref strCountWhere, "ArticleTypes.IsVisible = true");
			}

			if (intLanguageId > 0)
			{
				AppendWhere(ref strCountWhere, "Articles.LanguageId = " + intLanguageId);
			}

			// Issues is joined once for either bound, e.g. 2000 and 2005 give Year >= 2000 and
			// Year <= 2005.
			if (intStartYear > 0 || intFinishYear > 0)
			{
				AppendJoin(ref strCountFrom, "Issues", "Issues.IssueId = Articles.IssueId");
			}

			if (intStartYear > 0)
			{
				AppendWhere(ref strCountWhere, "Issues.[Year] >= " + intStartYear);
			}

			if (intFinishYear > 0)
			{
				AppendWhere(ref strCountWhere, "Issues.[Year] <= " + intFinishYear);
			}
			
			if (intTargetGrade > 0)
			{
				AppendWhere(ref strCountWhere, "Articles.TargetGradeId = " + intTargetGrade);
			}

			// 2 selects articles with a solution; 1, or any other value above zero, selects those
			// without.
			if (intHasSolution > 0)
			{
                AppendWhere(ref strCountWhere, "Articles.HasSolution = " + (intHasSolution == 2 ? "true" : "false"));
			}

			// A derived table of distinct article ids in the category or any category listed as
			// its descendant; DISTINCT keeps an article in several such categories from appearing
			// twice. Being a join, not a condition, it goes into both FROM clauses.
			if (intCategoryId > 0)
			{
				string strC = "(select distinct AutoId from ArticlesCategories inner join DescendentCategories on ArticlesCategories.CategoryId=DescendentCategories.DescendentId where DescendentCategories.CategoryId = " + intCategoryId + ") tCategs";
				string strCond = "tCategs.AutoId=Articles.AutoId";
				AppendJoin(ref strCountFrom, strC, strCond);
				AppendJoin(ref strSelectFrom, strC, strCond);
			}

			// Every word token must appear (conditions are ANDed) in the tokenized column, each
			// preceded by a space, e.g. two author words give two like conditions.
			if (strAuthors.Trim() != "")
			{
				string strSubWhere = "";
				Regex re = new Regex(strTokenize);

				foreach (Match mAuthors in re.Matches(strAuthors.Trim()))
				{
					AppendWhere(ref strSubWhere, "Articles.TokenizedAuthors like '% " + ReplaceDiacritics(mAuthors.Value) + "%'");
				}
				// Input with no letters yields no tokens and adds no condition.
				if (strSubWhere != "")
					AppendWhere(ref strCountWhere, "(" + strSubWhere + ")");
			}

			if (strTitle.Trim() != "")
			{
				string strSubWhere = "";
				Regex re = new Regex(strTokenize);

				foreach (Match mTitle in re.Matches(strTitle.Trim()))
				{
					AppendWhere(ref strSubWhere, "Articles.TokenizedTitle like '% " + ReplaceDiacritics(mTitle.Value) + "%'");
				}
				if (strSubWhere != "")
					AppendWhere(ref strCountWhere, "(" + strSubWhere + ")");
			}
			
			// The shared WHERE is valid for the select because the select FROM already joins every
			// table the count FROM may add.
			if (strCountWhere != "")
			{
				strCountWhere = " where " + strCountWhere;
			}

			countStatement = "select count(0) from " + strCountFrom + strCountWhere;
			selectStatement = "SELECT 0 AS [Select], Articles.[AutoId], Articles.PositionInIssue, Articles.GMId, ArticleTypes.[Name] AS [Type], ArticleSubTypes.[Name] AS [Subtype], Issues.[Year], Issues.[Name] AS [IssueNo], Articles.[ContestDate], Articles.[ContestLocation], Articles.[Title], Articles.[Authors], TargetGrades.[Name] AS [Grade], Articles.[HasSolution] AS Solution from " + strSelectFrom + strCountWhere;
		}

		/// <summary>
		/// Must follow a Set*Results call; page and sort changes take effect here, because the
		/// paged query is rebuilt from the current page, sort and total. Rows whose AutoId has a
		/// non-null entry in selected are marked selected.
		/// </summary>
		public void Fill(ResultsData dsResults, Hashtable selected)
		{
			// New rows are allowed on the default view only while filling; the flag is turned back
			// off at the end.
			dsResults.Results.DefaultView.AllowNew = true;
			ComputeSelectPaged();
			try
			{
				// An empty paged query, as with zero records, leaves the table cleared and empty.
				string strSelect = m_isPaged ? m_selectPaged : m_selectNonPaged;
				dsResults.Results.Clear();
				if (strSelect != "")
				{
					OleDbConnection conn = new OleDbConnection(DSN);

					OleDbDataAdapter da = new OleDbDataAdapter(strSelect, conn);
					da.Fill(dsResults.Results);

					// Unpaged listings have no count statement, so the total comes from the rows
					// returned.
					if (!m_isPaged)
					{
						m_totalRecords = dsResults.Results.Count;
					}

					if (dsResults.Results.Count > 0)
					{
						string strSelectList = "";
						string strSelectCategories = "";

						foreach (ResultsData.ResultsRow row in dsResults.Results.Rows)
						{
							// Builds a quoted id list for one category lookup, e.g. ids 5 and 9
							// give '5','9'.
							if (strSelectList == "")
								strSelectList = "'" + row.AutoId + "'";
							else
								strSelectList = strSelectList + ",'" + row.AutoId + "'";

							{
								if (selected[row.AutoId] != null)
									row.Select = true;
								else
									row.Select = false;
							}
						}

						strSelectCategories = "SELECT Categories.CategoryId, ArticlesCategories.AutoId, Categories.[Name] AS CategoryName FROM Categories INNER JOIN ArticlesCategories ON Categories.CategoryId = ArticlesCategories.CategoryId WHERE ArticlesCategories.AutoId IN (" + strSelectList + ")";
						da = new OleDbDataAdapter(strSelectCategories, conn);
						da.Fill(dsResults.ArticlesCategories);

						ResultsData.ArticlesCategoriesRow[] rows;

						foreach (ResultsData.ResultsRow row in dsResults.Results.Rows)
						{
							// Names are joined with ", " in the order the filter returns them;
							// rows with no category keep Categories null.
							rows = (ResultsData.ArticlesCategoriesRow[])dsResults.ArticlesCategories.Select("AutoId = '" + row.AutoId + "'");
							foreach (ResultsData.ArticlesCategoriesRow item in rows)
							{
								if (row.IsCategoriesNull())
									row.Categories = item.CategoryName;
								else
									row.Categories = row.Categories + ", " + item.CategoryName;
							}
						}

						// The user's column comes first, then the default keys always ascending,
						// e.g. Title descending gives "Title DESC, Type ASC, Subtype ASC, ...".
						if (m_defaultSort != "")
						{
							if (sortField != "")
							{
								dsResults.Results.DefaultView.Sort = sortField + ((sortDir == SortDirection.Asc) ? " ASC, " : " DESC, ") + String.Format(m_defaultSort, "ASC");
							} 
							else 
							{
								dsResults.Results.DefaultView.Sort = String.Format(m_defaultSort, "ASC");
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, ex);
			}
			dsResults.Results.DefaultView.AllowNew = false;
		}
		#endregion
		#region ComputeQuerry
		/// <summary>
		/// Uses nested TOP queries: take the first currentPage*itemsPerPage rows in the requested
		/// order, keep the last crtTopValue of them by reversing the order, then restore it. E.g.
		/// 95 records, 10 per page, page 10: 100 &gt; 95, so the page is recomputed as ceil(9.5) =
		/// 10 and TOP is 95 - 90 = 5, giving rows 91 to 95.
		/// </summary>
		private void ComputeSelectPaged()
		{
			int crtTopValue = itemsPerPage;
			string strOrderInverted = " ORDER BY ";
			string strOrder = " ORDER BY ";

			string strSortDirInv, strSortDir;
			if (sortDir == SortDirection.Asc)
			{
				strSortDirInv = "DESC";
				strSortDir = "ASC";
			}
			else
			{
				strSortDirInv = "ASC";
				strSortDir = "DESC";
			}
			if (sortField != "")
			{
				string strField = sortField;
				// The sort name SolutionText is mapped to Solution, the alias the select produces.
				if (sortField == "SolutionText") strField = "Solution";
				strOrderInverted += "[" + strField + "] " + strSortDirInv + ", " + String.Format(m_defaultSort, strSortDirInv);
				strOrder += "[" + strField + "] " + strSortDir + ", " + String.Format(m_defaultSort, strSortDir);
			} 
			else 
			{
				strOrderInverted += String.Format(m_defaultSort, strSortDirInv);
				strOrder += String.Format(m_defaultSort, strSortDir);
			}

			// A page past the end is clamped to the last page and TOP cut to the rows left, e.g.
			// page 12 of 95 records becomes page 10; with zero records the page becomes 0 and no
			// paged query is built.
			if (m_currentPage * m_itemsPerPage > m_totalRecords)
			{
				m_currentPage = (int) Math.Ceiling((double) m_totalRecords/ (double) m_itemsPerPage);
				if (m_currentPage > 0)
					crtTopValue = m_totalRecords - (m_currentPage - 1) * m_itemsPerPage;
				else crtTopValue = 0;
			}

			if (m_currentPage > 0 && crtTopValue>0)
				m_selectPaged = "SELECT * FROM (SELECT TOP " + crtTopValue + " * FROM (SELECT * FROM (SELECT TOP " + (m_currentPage * itemsPerPage) + " * FROM (" + m_selectNonPaged + ") " + strOrder + ") " + strOrderInverted + ")) " + strOrder;
			else m_selectPaged = "";
		}

		#endregion
		#region Properties
		public int currentPagePage
		{
			get
			{
				return m_currentPagePage;
			}
			set
			{
				m_currentPagePage = value;
			}
		}

		/// <summary>
		/// Number of page-link groups, e.g. 23 pages at 10 per group gives ceil(2.3) = 3.
		/// </summary>
		public int lastPagePage
		{
			get
			{
				return (int) Math.Ceiling((double)m_totalPages / (double)m_pagesPerPage);
			}
		}

		public int pagesPerPage
		{
			get
			{
				return m_pagesPerPage;
			}
		}

		public int totalPages
		{
			get
			{
				return m_totalPages;
			}
		}

		public int itemsPerPage
		{
			get
			{
				return m_itemsPerPage;
			}
		}

		public string sortField
		{
			get
			{
				return m_sortField;
			}
			set
			{
				m_sortField = value;
			}
		}

		public SortDirection sortDir
		{
			get
			{
				return m_sortDir;
			}
			set
			{
				m_sortDir = value;
			}
		}

		/// <summary>
		/// Setting the page does not rebuild the paged query; Fill does that before running.
		/// </summary>
		public int currentPage
		{
			get
			{
				return m_currentPage;
			}
			set
			{
				m_currentPage = value;
			}
		}

		public bool isPaged
		{
			get
			{
				return m_isPaged;
			}
			set
			{
				m_isPaged = value;
			}
		}

		/// <summary>
		/// Assigning rebuilds the paged query at once from the current total, page and sort.
		/// </summary>
		public string selectStatement
		{
			get
			{
				return m_selectNonPaged;
			}
			set
			{
				m_selectNonPaged = value;
				ComputeSelectPaged();
			}
		}
			
		/// <summary>
		/// Write-only: assigning runs the count at once and updates totalRecords and totalPages,
		/// e.g. 95 records at 10 per page gives 10 pages; an empty string sets both to zero. On
		/// failure the connection is closed, totalPages keeps its old value and a GMException is
		/// thrown.
		/// </summary>
		public string countStatement
		{
			set
			{
				m_selectCount = value;
				OleDbConnection conn = null;
				try
				{
					if (m_selectCount != "")
					{
						conn = new OleDbConnection(DSN);
						conn.Open();
						OleDbCommand cmd = new OleDbCommand(m_selectCount, conn);
						OleDbDataReader dr = cmd.ExecuteReader();
						// A count returning no row leaves the previous total, which is zero after
						// Reset.
						if (dr.Read())
						{
							m_totalRecords = dr.GetInt32(0);
						}
						dr.Close();
						conn.Close();
					}
					else
					{
						m_totalRecords = 0;
					}
				}
				catch (Exception ex)
				{
					if (conn != null)
						conn.Close();
					throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, ex);
				}
				m_totalPages = (int) Math.Ceiling((double)m_totalRecords/(double)m_itemsPerPage);
			}
		}
		
		public int totalRecords
		{
			get
			{
				return m_totalRecords;
			}
		}

		private bool m_isPaged;
		private int m_itemsPerPage;
		private int m_pagesPerPage;
		private int m_currentPage;
		private int m_currentPagePage;
		private int m_totalPages;
		private int m_totalRecords;
		private string m_sortField;
		private SortDirection m_sortDir;
		/// <summary>
		/// The unpaged query is the base that the paged query wraps for the current page.
		/// </summary>
		private string m_selectNonPaged;
		private string m_selectPaged;
		private string m_selectCount;
		/// <summary>
		/// An ORDER BY list with a {0} direction placeholder; empty means Fill sets no view sort.
		/// </summary>
		private string m_defaultSort;
		#endregion
	}
}
