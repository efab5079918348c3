using System;
using System.IO;
using Mono.Data.Sqlite;
using NUnit.Framework;

namespace GMViewerBL.Tests
{
	/// <summary>
	/// The library reads GM.mdb from the working directory it finds at first use, so every test
	/// runs in one temporary folder, with the catalogue made anew from the shipped schema.
	/// </summary>
	[SetUpFixture]
	public class Catalogue
	{
		public static string Folder;
		static string schema;

		[SetUp]
		public void MakeFolder()
		{
			schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(Catalogue).Assembly.Location), "GM.sql"));
			Folder = Path.Combine(Path.GetTempPath(), "renronia-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Folder);
			// NUnit gives each test its own working directory back, so the library must take
			// this one now.
			Environment.CurrentDirectory = Folder;
			Assert.AreEqual(Folder, new GMBase().AppPath);
		}

		[TearDown]
		public void RemoveFolder()
		{
			Environment.CurrentDirectory = Path.GetTempPath();
			Directory.Delete(Folder, true);
		}

		/// <summary>A new database from the schema at path, with the given rows.</summary>
		public static void Create(string path, string rows)
		{
			File.Delete(path);
			Exec(path, schema + rows);
		}

		/// <summary>The catalogue with the reference rows and the sample below.</summary>
		public static void Reset()
		{
			Create(Path.Combine(Folder, "GM.mdb"), Sample);
		}

		public static void Exec(string path, string sql)
		{
			using (SqliteConnection conn = new SqliteConnection("Data Source=" + path + ";Pooling=False"))
			{
				conn.Open();
				new SqliteCommand(sql, conn).ExecuteNonQuery();
			}
		}

		public static object Scalar(string sql)
		{
			using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path.Combine(Folder, "GM.mdb") + ";Pooling=False"))
			{
				conn.Open();
				return new SqliteCommand(sql, conn).ExecuteScalar();
			}
		}

		// Three issues in two years; A1 is a problem with a solution (S1) and a statement in
		// English (E1); categories Algebra > Ecuaţii, and Geometrie.
		public const string Sample = @"
INSERT INTO Issues VALUES (1, 2003, '1'), (2, 2003, '2'), (3, 2004, '1');
INSERT INTO Languages VALUES (1, 'Română'), (2, 'Engleză');
INSERT INTO Categories VALUES (1, 'Algebra', 0, 1), (2, 'Ecuaţii', 1, 2), (3, 'Geometrie', 0, 3);
INSERT INTO DescendentCategories VALUES (1, 1), (1, 2), (2, 2), (3, 3);
INSERT INTO Articles (AutoId, IssueId, ArticleSubTypeId, Version, HasSolution, GMId, LanguageId, Title, TokenizedTitle, Authors, TokenizedAuthors, TargetGradeId, PositionInIssue, FileName, ArticleReference) VALUES
 ('A1', 1, 2, 1, -1, 'G1', 1, 'Ecuaţii de gradul doi', ' ecuatii de gradul doi', 'Ion Popescu', ' ion popescu', 7, 1, 'a1.tif', NULL),
 ('A2', 1, 6, 1, 0, NULL, 1, 'Despre triunghiuri', ' despre triunghiuri', 'Maria Ionescu', ' maria ionescu', NULL, 2, 'a2.tif', NULL),
 ('A3', 2, 3, 1, 0, 'G3', 2, 'Inegalităţi', ' inegalitati', 'Ion Ionescu', ' ion ionescu', 9, 1, 'a3.tif', NULL),
 ('A4', 3, 2, 1, 0, 'G4', 1, 'Şiruri', ' siruri', 'Ana Pop', ' ana pop', 7, 1, 'a4.tif', NULL),
 ('S1', 2, 13, 1, 0, NULL, 1, 'Rezolvarea problemei G1', ' rezolvarea problemei', 'Ion Popescu', ' ion popescu', NULL, 2, 's1.tif', 'A1'),
 ('E1', 2, 14, 1, 0, NULL, 2, 'Quadratic equations', ' quadratic equations', 'Ion Popescu', ' ion popescu', NULL, 3, 'e1.tif', 'A1');
INSERT INTO ArticlesCategories VALUES (2, 'A1'), (1, 'A3'), (3, 'A2'), (2, 'A4');
INSERT INTO CutOffsets VALUES ('A1', 200), ('A1', 100);
";
	}
}
