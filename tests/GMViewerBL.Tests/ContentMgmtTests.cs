/*
 * Tests package import end to end: each test builds a real cabinet from a small GM.mdb and
 * placeholder images, imports it into the shared catalogue, then checks the catalogue through SQL
 * and the files under Data and Samples. Pack and every import work in the folder given by
 * Catalogue.Folder, so SetUp must clear earlier output and put the unpacker there before any
 * import runs. List turns a one-column query into a comma-separated string, so a whole result set
 * is checked with one comparison.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace GMViewerBL.Tests
{
	/// <summary>
	/// Content packages are CAB archives holding their own GM.mdb and the article images; the
	/// library unpacks them with cabarc.exe from its own folder.
	/// </summary>
	[TestFixture]
	public class ContentMgmtTests
	{
		/// <summary>
		/// Made anew for each test, so Maximum and Value reflect only the import under test.
		/// </summary>
		ProgressBar progress;

		[SetUp]
		public void Reset()
		{
			Catalogue.Reset();
			// Images and samples left by an earlier test would otherwise let the file assertions
			// pass or make the sample count wrong.
			foreach (string folder in new string[] { "Data", "Samples" })
				if (Directory.Exists(Path.Combine(Catalogue.Folder, folder)))
					Directory.Delete(Path.Combine(Catalogue.Folder, folder), true);
			// The last argument overwrites any copy left from a previous run.
			File.Copy(Path.Combine(Path.GetDirectoryName(typeof(ContentMgmtTests).Assembly.Location), "cabarc.exe"), Path.Combine(Catalogue.Folder, "cabarc.exe"), true);
			progress = new ProgressBar();
		}

		/// <summary>A package name.cab with a GM.mdb of the given rows and image files.</summary>
		static string Pack(string name, string rows, params string[] files)
		{
			// The package is staged in its own subfolder named after it, and gcab runs there so
			// the archive stores GM.mdb and the images under bare names.
			string folder = Path.Combine(Catalogue.Folder, name);
			Directory.CreateDirectory(folder);
			Catalogue.Create(Path.Combine(folder, "GM.mdb"), rows);
			foreach (string file in files)
				File.WriteAllText(Path.Combine(folder, file), "image " + file);
			string cab = Path.Combine(Catalogue.Folder, name + ".cab");
			// Only the cab path is quoted; file names are passed as given, so they must hold no
			// spaces.
			ProcessStartInfo start = new ProcessStartInfo("gcab", "-c \"" + cab + "\" GM.mdb " + String.Join(" ", files));
			start.UseShellExecute = false;
			start.WorkingDirectory = folder;
			using (Process gcab = Process.Start(start))
			{
				gcab.WaitForExit();
				// A failed archive would make the import assertions fail for the wrong reason, so
				// the test stops here.
				Assert.AreEqual(0, gcab.ExitCode);
			}
			return cab;
		}

		static string Data(string file)
		{
			return Path.Combine(Path.Combine(Catalogue.Folder, "Data"), file);
		}

		static string List(string sql)
		{
			// The inner query must name its single column v, and an empty result comes back as
			// null; the expected strings assume the values arrive in the inner query's ORDER BY.
			return (string)Catalogue.Scalar("SELECT group_concat(v) FROM (" + sql + ")");
		}

		[Test]
		public void NewArticlesComeWithIssuesLanguagesCutOffsetsCategoriesSolutionsAndFiles()
		{
			// Issue 2004/1 and Română are in the catalogue under other ids; 2005 and Maghiară are not.
			string cab = Pack("nou", @"
INSERT INTO Issues VALUES (1, 2004, '1'), (2, 2005, '1');
INSERT INTO Languages VALUES (1, 'Maghiară'), (2, 'Română');
INSERT INTO Articles (AutoId, IssueId, ArticleSubTypeId, Version, GMId, LanguageId, Title, TargetGradeId, PositionInIssue, FileName, ArticleReference) VALUES
 ('B1', 2, 3, 1, 'G9', 1, 'Funcţii', 10, 1, 'b1.tif', NULL),
 ('B2', 1, 2, 1, NULL, 2, 'Numere prime', NULL, 2, 'b2.tif', NULL),
 ('T2', 2, 13, 1, NULL, 2, 'Rezolvarea problemei B2', NULL, 2, 't2.tif', 'B2');
INSERT INTO CutOffsets VALUES ('B1', 300), ('B1', 150);
INSERT INTO ArticlesCategories VALUES (3, 'B1'), (1, 'B1'), (2, 'B2');
", "b1.tif", "b2.tif", "t2.tif");
			new ContentMgmt().ImportPackage(cab, progress);

			// The package holds three articles, so the bar ends full at 3.
			Assert.AreEqual(3, progress.Maximum);
			Assert.AreEqual(3, progress.Value);
			// B1 was issue 2 in the package and comes out as 2005/1, while B2's issue 1 lands on
			// the catalogue's existing 2004/1, so issues and languages are matched by year, number
			// and name rather than by package id.
			Assert.AreEqual("2005/1/Maghiară/Funcţii/10,2004/1/Română/Numere prime/,2005/1/Română/Rezolvarea problemei B2/",
				List("SELECT i.Year || '/' || i.Name || '/' || l.Name || '/' || a.Title || '/' || ifnull(a.TargetGradeId, '') AS v FROM Articles a JOIN Issues i ON i.IssueId = a.IssueId JOIN Languages l ON l.LanguageId = a.LanguageId WHERE a.AutoId IN ('B1', 'B2', 'T2') ORDER BY a.AutoId"));
			// Only 2005/1 and Maghiară are new, so the catalogue's 3 issues plus 1 give 4 and its
			// 2 languages plus 1 give 3.
			Assert.AreEqual(4L, Catalogue.Scalar("SELECT count(*) FROM Issues"));
			Assert.AreEqual(3L, Catalogue.Scalar("SELECT count(*) FROM Languages"));
			Assert.AreEqual("150,300", List("SELECT Offset AS v FROM CutOffsets WHERE AutoId = 'B1' ORDER BY Offset"));
			Assert.AreEqual("B1:1,B1:3,B2:2", List("SELECT AutoId || ':' || CategoryId AS v FROM ArticlesCategories WHERE AutoId LIKE 'B%' ORDER BY v"));
			// T2 refers to B2, which marks B2 solved; A1 was already solved in the catalogue.
			Assert.AreEqual("A1,B2", List("SELECT AutoId AS v FROM Articles WHERE HasSolution = -1 ORDER BY AutoId"));

			// Images go under Data, in a folder named by the year of the article's issue.
			Assert.AreEqual("image b1.tif", File.ReadAllText(Data(Path.Combine("2005", "b1.tif"))));
			Assert.AreEqual("image b2.tif", File.ReadAllText(Data(Path.Combine("2004", "b2.tif"))));
			Assert.IsTrue(File.Exists(Data(Path.Combine("2005", "t2.tif"))));
			// The unpack folder, the package name plus _Temp, is gone once the import finishes.
			Assert.IsFalse(Directory.Exists(Data("nou_Temp")));
			// One sample results, holding b1's content; B1 is also the only package row with a
			// GMId.
			string[] samples = Directory.GetFiles(Path.Combine(Catalogue.Folder, "Samples"));
			Assert.AreEqual(1, samples.Length);
			Assert.AreEqual(".tif", Path.GetExtension(samples[0]));
			new Guid(Path.GetFileNameWithoutExtension(samples[0]));	// throws unless the name is a Guid
			Assert.AreEqual("image b1.tif", File.ReadAllText(samples[0]));
		}

		[Test]
		public void AHigherVersionReplacesTheArticleAndAnOlderOneIsSkipped()
		{
			string cab = Pack("versiuni", @"
INSERT INTO Issues VALUES (1, 2003, '2'), (2, 2004, '1');
INSERT INTO Articles (AutoId, IssueId, ArticleSubTypeId, Version, LanguageId, Title, PositionInIssue, FileName) VALUES
 ('A1', 2, 2, 2, NULL, 'Ecuaţii de gradul doi, corectat', 4, 'a1.tif'),
 ('A3', 1, 3, 0, NULL, 'Inegalităţi vechi', 1, 'a3.tif');
INSERT INTO CutOffsets VALUES ('A1', 50);
INSERT INTO ArticlesCategories VALUES (3, 'A1');
", "a1.tif", "a3.tif");
			new ContentMgmt().ImportPackage(cab, progress);

			// The skipped article still counts toward the progress bar, so both bounds reach 2.
			Assert.AreEqual(2, progress.Maximum);
			Assert.AreEqual(2, progress.Value);
			// A1 now holds the package's version 2 with its title and position, and its issue
			// 2004/1 maps to catalogue IssueId 3; A3 keeps version 1 with its old title, issue and
			// language.
			Assert.AreEqual("A1/3/2/Ecuaţii de gradul doi, corectat/4/,A3/2/1/Inegalităţi/1/2",
				List("SELECT AutoId || '/' || IssueId || '/' || Version || '/' || Title || '/' || PositionInIssue || '/' || ifnull(LanguageId, '') AS v FROM Articles WHERE AutoId IN ('A1', 'A3') ORDER BY AutoId"));
			Assert.AreEqual("50", List("SELECT Offset AS v FROM CutOffsets WHERE AutoId = 'A1'"));
			Assert.AreEqual("3", List("SELECT CategoryId AS v FROM ArticlesCategories WHERE AutoId = 'A1'"));
			Assert.AreEqual("1", List("SELECT CategoryId AS v FROM ArticlesCategories WHERE AutoId = 'A3'"));
			Assert.IsTrue(File.Exists(Data(Path.Combine("2004", "a1.tif"))));
			// The image of a skipped article is not copied.
			Assert.IsFalse(File.Exists(Data(Path.Combine("2003", "a3.tif"))));
		}

		[Test]
		public void AMissingPackageAndOneThatIsNoCabAreRejected()
		{
			string cab = Path.Combine(Catalogue.Folder, "lipsa.cab");
			// A missing file gives error 303, and a file that is not a cabinet gives 301.
			Assert.AreEqual(303, CollectionsTests.ErrorOf(Assert.Throws<GMException>(delegate { new ContentMgmt().ImportPackage(cab, progress); })));
			File.WriteAllText(cab, "no cab");
			Assert.AreEqual(301, CollectionsTests.ErrorOf(Assert.Throws<GMException>(delegate { new ContentMgmt().ImportPackage(cab, progress); })));
			// Neither failure leaves rows behind: the catalogue still holds its 6 articles.
			Assert.AreEqual(6L, Catalogue.Scalar("SELECT count(*) FROM Articles"));
		}
	}
}
