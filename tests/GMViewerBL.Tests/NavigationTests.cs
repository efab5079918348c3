/*
 * Checks the lookup lists behind search, chronology and category browsing. The search and
 * chronology tests fill the same dataset twice, so a repeated fill must not add duplicate rows.
 */
using System;
using NUnit.Framework;

namespace GMViewerBL.Tests
{
	[TestFixture]
	public class NavigationTests
	{
		[SetUp]
		public void Reset() { Catalogue.Reset(); }

		[Test]
		public void SearchListsStartWithTheAllRowAndHoldOnlyVisibleTypes()
		{
			SearchData data = new SearchData();
			new Search().GetSearchData(data);
			new Search().GetSearchData(data);

			// Id 0 is the -Toate- row put first, and types 4 and 5 are left out as not visible.
			Assert.AreEqual(new object[] { 0, 1, 2, 3, 6, 7 }, Column(data.ArticleTypes, "ArticleTypeId"));
			Assert.AreEqual("-Toate-", data.ArticleTypes[0].Name);
			Assert.AreEqual(11, data.ArticleSubTypes.Count);
			Assert.AreEqual(1, data.ArticleSubTypes.Select("ArticleSubTypeId = 3")[0]["ArticleTypeId"]);
			Assert.AreEqual(new object[] { 0, 1, 2 }, Column(data.Languages, "LanguageId"));
			Assert.AreEqual("-Toate-", data.TargetGrades[0].Name);
			// Index 3 counts the leading -Toate- row, so the third real grade has id 7.
			Assert.AreEqual((byte)7, data.TargetGrades[3].TargetGradeId);
		}

		[Test]
		public void ChronologyHoldsYearsIssuesAndVisibleTypes()
		{
			CronologyData data = new CronologyData();
			new Navigation().GetCronologyData(data);
			new Navigation().GetCronologyData(data);

			Assert.AreEqual(new object[] { 2003, 2004 }, Column(data.Years, "Year"));
			Assert.AreEqual(new object[] { "1", "2" }, Column(data.Cronology.Select("Year = 2003"), "Number"));
			// Unlike the search list, the chronology types have no leading 0 row.
			Assert.AreEqual(new object[] { 1, 2, 3, 6, 7 }, Column(data.ArticleType, "Id"));
		}

		[Test]
		public void CategoriesComeWithTheirParents()
		{
			CategoryData data = new CategoryData();
			new Navigation().GetCategoryData(data);

			Assert.AreEqual(new object[] { 1, 2, 3 }, Column(data.Category, "CategoryId"));
			Assert.AreEqual(1, data.Category[1].ParentId);
			// Category 2 sits under 1, and category 3 is top level with parent 0.
			Assert.AreEqual(0, data.Category[2].ParentId);
		}

		public static object[] Column(System.Data.DataTable table, string name)
		{
			return Column(table.Select(), name);
		}

		/// <summary>
		/// Values come in row order, so callers compare ordered arrays, whether from a whole
		/// table's Select() or a filtered row set.
		/// </summary>
		public static object[] Column(System.Data.DataRow[] rows, string name)
		{
			object[] values = new object[rows.Length];
			for (int i = 0; i < rows.Length; i++)
				values[i] = rows[i][name];
			return values;
		}
	}
}
