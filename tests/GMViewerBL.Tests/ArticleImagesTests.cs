/*
 * Checks that Articles.LoadArticleImage turns files in Data/2003 under the catalogue folder into a
 * stream and a status, and that Articles.FileRequiresActivation tells a real image from other
 * content. Each test first writes its own file with Plain or Encrypted. It then asks for that file
 * by a path relative to the folder passed as the first argument.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using NUnit.Framework;

namespace GMViewerBL.Tests
{
	/// <summary>
	/// Article images come through the content provider (libgazeta), which hands out plain image
	/// files and reports anything else as encrypted.
	/// </summary>
	[TestFixture]
	public class ArticleImagesTests
	{
		/// <summary>
		/// Path of the Data folder under Catalogue.Folder; it is set again before every test.
		/// </summary>
		string data;

		[SetUp]
		public void MakeDataFolder()
		{
			data = Path.Combine(Catalogue.Folder, "Data");
			// CreateDirectory also creates Data when it is absent, and does nothing when both
			// already exist.
			Directory.CreateDirectory(Path.Combine(data, "2003"));
		}

		string Plain(string name)
		{
			string file = Path.Combine(Path.Combine(data, "2003"), name);
			// A real 7 by 5 TIFF is saved, so a successful load can be confirmed by the decoded
			// size.
			using (Bitmap image = new Bitmap(7, 5))
				image.Save(file, ImageFormat.Tiff);
			return file;
		}

		string Encrypted(string name)
		{
			string file = Path.Combine(Path.Combine(data, "2003"), name);
			// Writes a short run of bytes that is not a readable image, which the loader must
			// report rather than decode.
			File.WriteAllBytes(file, new byte[] { 0x47, 0x4d, 0x01, 0x9c, 0x00, 0x7f, 0x33, 0xe1, 0x10 });
			return file;
		}

		[Test]
		public void APlainImageInTheDataFolderLoadsAndNeedsNoActivation()
		{
			string file = Plain("a1.tif");
			Stream stream;
			Articles.ArticleImageStatus status;
			new Articles().LoadArticleImage("", Path.Combine("2003", "a1.tif"), out stream, out status);

			Assert.AreEqual(Articles.ArticleImageStatus.OK, status);
			// A decoded size of 7 by 5 shows that the stream holds the same picture Plain saved.
			using (Image image = Image.FromStream(stream))
				Assert.AreEqual(new Size(7, 5), image.Size);
			Assert.IsFalse(Articles.FileRequiresActivation(file));
		}

		[Test]
		public void AnEncryptedFileIsNotActivatedAndNeedsActivation()
		{
			string file = Encrypted("a2.tif");
			Stream stream;
			Articles.ArticleImageStatus status;
			new Articles().LoadArticleImage("", Path.Combine("2003", "a2.tif"), out stream, out status);

			Assert.AreEqual(Articles.ArticleImageStatus.NotActivated, status);
			Assert.IsNull(stream);
			Assert.IsTrue(Articles.FileRequiresActivation(file));
		}

		[Test]
		public void AMissingFileOrAFolderOnNoCDGivesNoImage()
		{
			// a3 does exist, so in the second call only the folder's drive can make the load fail.
			Plain("a3.tif");
			Stream stream;
			Articles.ArticleImageStatus status;
			Articles articles = new Articles();
			// a4 was never written, so this call gives Missing and no stream.
			articles.LoadArticleImage("", Path.Combine("2003", "a4.tif"), out stream, out status);
			Assert.AreEqual(Articles.ArticleImageStatus.Missing, status);
			Assert.IsNull(stream);

			// The folder holds the image under the root "/", which is a drive but no CD drive.
			articles.LoadArticleImage(data.Substring(1), Path.Combine("2003", "a3.tif"), out stream, out status);
			Assert.AreEqual(Articles.ArticleImageStatus.InvalidCD, status);
			Assert.IsNull(stream);
		}
	}
}
