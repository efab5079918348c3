/*
 * Checks Collections: adding, renaming and deleting named collections per user, adding and
 * removing items, and export and import through XML. Failures arrive as GMException, and ErrorOf
 * digs out the numeric error id. Each test gets a reset catalogue and a fresh Collections object.
 * Items counts a collection's rows directly with SQL, so the tests do not depend on the class's
 * own readers.
 */
using System;
using System.IO;
using NUnit.Framework;

namespace GMViewerBL.Tests
{
	[TestFixture]
	public class CollectionsTests
	{
		Collections collections;

		[SetUp]
		public void Reset()
		{
			Catalogue.Reset();
			collections = new Collections();
		}

		internal static int ErrorOf(GMException e)
		{
			// Add and Update wrap their own errors as error 1; the cause says which.
			GMException inner = e.InnerException as GMException;
			// Recurses to the innermost GMException and reads its private m_errorId through
			// reflection; an error 1 wrapping a 204 therefore gives 204.
			return (inner != null) ? ErrorOf(inner) : (int)typeof(GMException).GetField("m_errorId", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(e);
		}

		static int Throws(TestDelegate action)
		{
			return ErrorOf(Assert.Throws<GMException>(action));
		}

		long Items(int id)
		{
			// Scalar's count is unboxed as long, so a count must come back as a 64-bit integer.
			return (long)Catalogue.Scalar("SELECT count(*) FROM CollectionItems WHERE CollectionId = " + id);
		}

		[Test]
		public void AddListsCollectionsByNameWithTheirUsers()
		{
			// The spaces around " Lucru " are trimmed, as the later "Lucru (ana)" shows, and a
			// later Add gets a larger id.
			int work = collections.Add(" Lucru ", "ana");
			int home = collections.Add("Acasă", "");
			Assert.Greater(home, work);

			CollectionsData data = new CollectionsData();
			collections.GetCollectionData(data);
			// Collections are listed by name, so "Acasă" comes before "Lucru"; an empty user
			// leaves the name bare, and any other user is added in parentheses.
			Assert.AreEqual("Acasă", data.Collection[0].NameUser);
			Assert.AreEqual("Lucru (ana)", data.Collection[1].NameUser);
			Assert.AreEqual(work, data.Collection[1].CollectionId);
			Assert.AreEqual(2, data.Users.Count);
		}

		[Test]
		public void NamesAreUniquePerUserAndNotEmpty()
		{
			int id = collections.Add("Lucru", "ana");
			collections.Add("Lucru", "ion");
			// "ana " matches "ana" after trimming, so this is a duplicate (204), and the inner
			// message names both the collection and the user.
			GMException e = Assert.Throws<GMException>(delegate { collections.Add("Lucru", "ana "); });
			Assert.AreEqual(204, ErrorOf(e));
			StringAssert.Contains("Lucru", e.InnerException.Message);
			StringAssert.Contains("ana", e.InnerException.Message);
			// A name of only spaces counts as empty and gives 205.
			Assert.AreEqual(205, Throws(delegate { collections.Add("  ", "ana"); }));
			// Renaming to a name and user pair that already exists (Lucru for ion) is refused just
			// as Add is.
			Assert.AreEqual(204, Throws(delegate { collections.Update(id, "Lucru", "ion"); }));
			Assert.AreEqual(205, Throws(delegate { collections.Update(id, "", "ion"); }));
		}

		[Test]
		public void UpdateRenames()
		{
			int id = collections.Add("Lucru", "ana");
			collections.Update(id, "Teme", "ion");
			CollectionsData data = new CollectionsData();
			collections.GetCollectionData(data);
			Assert.AreEqual("Teme (ion)", data.Collection[0].NameUser);
		}

		[Test]
		public void ItemsAreAddedOnceRemovedAndDeletedWithTheCollection()
		{
			int id = collections.Add("Lucru", "");
			collections.AddToCollection(id, new string[] { "A1", "A2" });
			// A2 is already present, so only A3 is added and the count becomes 3, not 4.
			collections.AddToCollection(id, new string[] { "A2", "A3" });
			Assert.AreEqual(3, Items(id));
			collections.DeleteFromCollection(id, new string[] { "A1", "A3" });
			Assert.AreEqual(1, Items(id));
			collections.Delete(id);
			// Deleting the collection removes its items as well as the Collections row.
			Assert.AreEqual(0, Items(id));
			Assert.AreEqual(0L, Catalogue.Scalar("SELECT count(*) FROM Collections"));
		}

		[Test]
		public void ExportThenImportUnderANewName()
		{
			int id = collections.Add("Lucru", "ana");
			collections.AddToCollection(id, new string[] { "A1", "A3" });
			string file = Path.Combine(Catalogue.Folder, "Lucru.xml");
			// The collection is deleted after export, so the import must rebuild it from the file
			// alone.
			collections.Export(id, file);
			collections.Delete(id);

			// The name and user come from the arguments, not from the file, so the export can come
			// back under another name.
			collections.Import(file, "Copie", "ion");
			CollectionsData data = new CollectionsData();
			collections.GetCollectionData(data);
			Assert.AreEqual("Copie (ion)", data.Collection[0].NameUser);
			Assert.AreEqual(2, Items(data.Collection[0].CollectionId));
		}

		[Test]
		public void ImportRejectsAMissingFileAndFilesThatHoldNoSingleCollection()
		{
			string file = Path.Combine(Catalogue.Folder, "bad.xml");
			// A missing file gives 201; unreadable XML and XML holding two collections both give
			// 202.
			Assert.AreEqual(201, Throws(delegate { collections.Import(file, "X", ""); }));
			File.WriteAllText(file, "not xml");
			Assert.AreEqual(202, Throws(delegate { collections.Import(file, "X", ""); }));
			CollectionsData two = new CollectionsData();
			two.Collection.AddCollectionRow(1, "A", "", "");
			two.Collection.AddCollectionRow(2, "B", "", "");
			two.WriteXml(file);
			Assert.AreEqual(202, Throws(delegate { collections.Import(file, "X", ""); }));
		}
	}
}
