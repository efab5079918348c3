/*
 * Drives Results against the shared catalogue: each test picks a source (chronology, category,
 * search or collection), then Fill builds the current page into ResultsData. Paging and sort
 * fields are set directly between fills, which shows how Fill clamps the page and applies
 * sortField and sortDir. Shown reads ids through the table's DefaultView, so any sort Fill puts on
 * the view is what gets compared.
 */
using System;
using System.Collections;
using System.Data;
using NUnit.Framework;

namespace GMViewerBL.Tests
{
	/// <summary>
	/// Two items a page, three pages a group (App.config).
	/// </summary>
	[TestFixture]
	public class ResultsTests
	{
		Results results;
		ResultsData data;

		[SetUp]
		public void Reset()
		{
			Catalogue.Reset();
			results = new Results();
			data = new ResultsData();
		}

		string[] Shown(Hashtable selected)
		{
			// selected maps an AutoId to true and marks that row's Select column.
			results.Fill(data, selected);
			DataView view = data.Results.DefaultView;
			string[] ids = new string[view.Count];
			for (int i = 0; i < view.Count; i++)
				ids[i] = (string)view[i]["AutoId"];
			return ids;
		}

		string[] Shown() { return Shown(new Hashtable()); }

		string[] Search(int type, int subtype, int language, int start, int finish, string title, string authors, int grade, int category, int solution)
		{
			// Runs the search, then fills every page and sorts the ids, so filter tests depend on
			// neither paging nor result order.
			results.SetSearchResults(type, subtype, language, start, finish, title, authors, grade, category, solution);
			results.currentPage = 1;
			ArrayList ids = new ArrayList();
			// With no matches totalPages is 0 and the loop never runs, giving an empty array.
			for (int page = 1; page <= results.totalPages; page++)
			{
				results.currentPage = page;
				ids.AddRange(Shown());
			}
			ids.Sort();
			return (string[])ids.ToArray(typeof(string));
		}

		[Test]
		public void ChronologyListsTheIssuesArticlesOfOneTypeWithCategoriesAndSolution()
		{
			Hashtable selected = new Hashtable();
			selected["A1"] = true;
			// Year 2003, issue number "1", article type 1.
			results.SetCronologyResults(2003, "1", 1);

			Assert.AreEqual(new string[] { "A1" }, Shown(selected));
			Assert.AreEqual(1, results.totalRecords);
			ResultsData.ResultsRow row = data.Results[0];
			Assert.IsTrue(row.Select);
			Assert.AreEqual("Ecuaţii", row.Categories);
			Assert.AreEqual("Da", row.SolutionText);
			Assert.AreEqual(2003, row.Year);
		}

		[Test]
		public void AnotherFillOfThePageListsEachCategoryOnce()
		{
			results.SetCategoryResults(2);
			Shown();
			// A second fill into the same dataset must not repeat the category name.
			Shown();
			Assert.AreEqual("Ecuaţii", data.Results[0].Categories);
		}

		[Test]
		public void CategoryListsItsOwnArticles()
		{
			results.SetCategoryResults(2);
			Assert.AreEqual(2, results.totalRecords);
			// Category 2 has no children, so only its own two articles are listed.
			Assert.AreEqual(new string[] { "A1", "A4" }, Shown());
		}

		[Test]
		public void SearchPagesInTheDefaultOrderAndMovesAPagePastTheEndToTheLast()
		{
			results.SetSearchResults(0, 0, 0, 0, 0, "", "", 0, 0, 0);
			Assert.AreEqual(4, results.totalRecords);
			Assert.AreEqual(2, results.totalPages);
			// 4 records at two a page make 2 pages, and 2 pages fit in the first group of three,
			// so the last page falls in group 1.
			Assert.AreEqual(1, results.lastPagePage);

			Assert.AreEqual(new string[] { "A2", "A1" }, Shown());
			results.currentPage = 2;
			Assert.AreEqual(new string[] { "A4", "A3" }, Shown());
			// Page 5 is past the end, and Fill moves it back to 2 and writes that back to
			// currentPage.
			results.currentPage = 5;
			Assert.AreEqual(new string[] { "A4", "A3" }, Shown());
			Assert.AreEqual(2, results.currentPage);
		}

		[Test]
		public void SortByAColumnBothWays()
		{
			results.SetSearchResults(0, 0, 0, 0, 0, "", "", 0, 0, 0);
			results.sortField = "Title";
			results.sortDir = GMBase.SortDirection.Desc;
			Assert.AreEqual(new string[] { "A4", "A3" }, Shown());
			results.sortDir = GMBase.SortDirection.Asc;
			Assert.AreEqual(new string[] { "A2", "A1" }, Shown());
			// The solution column sorts as Jet sorts Yes/No (True is -1), as its text does.
			results.sortField = "SolutionText";
			Assert.AreEqual("A1", Shown()[0]);
			results.sortDir = GMBase.SortDirection.Desc;
			CollectionAssert.DoesNotContain(Shown(), "A1");
		}

		[Test]
		public void EachSearchFilter()
		{
			// Zero means no filter for every numeric argument; solution 2 asks for solved articles
			// and 1 for unsolved ones.
			Assert.AreEqual(new string[] { "A1", "A2", "A3", "A4" }, Search(0, 0, 0, 0, 0, "", "", 0, 0, 0), "no filter: visible types only");
			Assert.AreEqual(new string[] { "A2" }, Search(3, 0, 0, 0, 0, "", "", 0, 0, 0), "type");
			Assert.AreEqual(new string[] { "A3" }, Search(1, 3, 0, 0, 0, "", "", 0, 0, 0), "subtype");
			Assert.AreEqual(new string[] { "A3" }, Search(0, 0, 2, 0, 0, "", "", 0, 0, 0), "language");
			Assert.AreEqual(new string[] { "A4" }, Search(0, 0, 0, 2004, 0, "", "", 0, 0, 0), "start year");
			Assert.AreEqual(new string[] { "A1", "A2", "A3" }, Search(0, 0, 0, 0, 2003, "", "", 0, 0, 0), "finish year");
			Assert.AreEqual(new string[] { "A1", "A4" }, Search(0, 0, 0, 0, 0, "", "", 7, 0, 0), "grade");
			// Category 1 also takes category 2 below it, which adds A1 and A4.
			Assert.AreEqual(new string[] { "A1", "A3", "A4" }, Search(0, 0, 0, 0, 0, "", "", 0, 1, 0), "category and the ones below it");
			Assert.AreEqual(new string[] { "A1" }, Search(0, 0, 0, 0, 0, "", "", 0, 0, 2), "with solution");
			Assert.AreEqual(new string[] { "A2", "A3", "A4" }, Search(0, 0, 0, 0, 0, "", "", 0, 0, 1), "without solution");
		}

		[Test]
		public void TitleAndAuthorTokensMatchWordStartsWithoutDiacriticsOrCase()
		{
			// Case and diacritics are ignored, and every token must match the same title.
			Assert.AreEqual(new string[] { "A1" }, Search(0, 0, 0, 0, 0, "ECUAŢII grad", "", 0, 0, 0));
			Assert.AreEqual(new string[] { "A4" }, Search(0, 0, 0, 0, 0, "şir", "", 0, 0, 0));
			// A token found only inside a word, not at its start, matches nothing.
			Assert.AreEqual(new string[0], Search(0, 0, 0, 0, 0, "uatii", "", 0, 0, 0));
			Assert.AreEqual(new string[] { "A1", "A2", "A3" }, Search(0, 0, 0, 0, 0, "", "ion", 0, 0, 0));
			// Comma-separated author tokens must all match, which narrows three matches down to
			// A1.
			Assert.AreEqual(new string[] { "A1" }, Search(0, 0, 0, 0, 0, "", "popescu, ion", 0, 0, 0));
		}

		[Test]
		public void CollectionListsItsItems()
		{
			Collections collections = new Collections();
			int id = collections.Add("Lucru", "");
			// The listing follows the results order, not the order in which items were added.
			collections.AddToCollection(id, new string[] { "A3", "A1" });
			results.SetCollectionsResults(id);
			Assert.AreEqual(2, results.totalRecords);
			Assert.AreEqual(new string[] { "A1", "A3" }, Shown());
		}
	}
}
