/*
 * Checks Articles.LoadArticles and the category getter and setter against the catalogue, comparing
 * whole columns read through NavigationTests.Column.
 */
using System;
using NUnit.Framework;

namespace GMViewerBL.Tests
{
	[TestFixture]
	public class ArticlesTests
	{
		/// <summary>
		/// Each test starts from Catalogue.Reset, so categories written by one test are not read by
		/// another.
		/// </summary>
		[SetUp]
		public void Reset() { Catalogue.Reset(); }

		[Test]
		public void OneProblemComesWithItsSolutionAndStatementInAnotherLanguage()
		{
			ArticlesData data = new ArticlesData();
			new Articles().LoadArticles(new string[] { "A1" }, data);

			// Asking for A1 alone yields three rows, with A1 first and then S1 and E1, the
			// solution and other-language statement named in the test.
			Assert.AreEqual(new object[] { "A1", "S1", "E1" }, NavigationTests.Column(data.Articles, "AutoId"));
			ArticlesData.ArticlesRow a1 = data.Articles[0];
			Assert.AreEqual("Problemă", a1.Type);
			Assert.AreEqual((short)1, a1.Version);
			Assert.IsTrue(a1.HasSolution);
			Assert.AreEqual("", a1.DiskName);
			Assert.AreEqual("Engleză", data.Articles[2].Language);
			// The same call also fills CutOffsets and ArticlesCategories for the loaded article.
			Assert.AreEqual(new object[] { 100, 200 }, NavigationTests.Column(data.CutOffsets, "Offset"));
			Assert.AreEqual("Ecuaţii", data.ArticlesCategories[0].CategoryName);
		}

		[Test]
		public void SeveralArticlesComeWithoutRelatedOnes()
		{
			ArticlesData data = new ArticlesData();
			new Articles().LoadArticles(new string[] { "A1", "A3" }, data);
			Assert.AreEqual(2, data.Articles.Count);
			// Loading into the same data set again leaves only A3, so LoadArticles replaces the
			// earlier rows instead of adding to them.
			new Articles().LoadArticles(new string[] { "A3" }, data);
			Assert.AreEqual(new object[] { "A3" }, NavigationTests.Column(data.Articles, "AutoId"));
		}

		[Test]
		public void ArticleCategoriesAreReadAndReplaced()
		{
			CategoryData data = new CategoryData();
			Articles articles = new Articles();
			articles.GetArticleCategories("A1", data);
			Assert.AreEqual(new object[] { 2 }, NavigationTests.Column(data.Category, "CategoryId"));

			articles.SetArticleCategories("A1", new int[] { 1, 3 });
			articles.GetArticleCategories("A1", data);
			// Sorting by CategoryId before comparing removes any dependence on read order; the
			// result 1, 3 shows that category 2 was replaced, not kept.
			Assert.AreEqual(new object[] { 1, 3 }, NavigationTests.Column(data.Category.Select("", "CategoryId"), "CategoryId"));
		}
	}
}
