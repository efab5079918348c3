using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using DMSoft;
using NUnit.Framework;
using RenroNia;

namespace GMViewerBL.Tests
{
	/// <summary>
	/// The article view's print job, through its own PrintDocument, into preview pages (it needs
	/// a printer set up, as the program does).
	/// </summary>
	[TestFixture]
	public class PrintingTests
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		static bool Shows(Bitmap page, Color color)
		{
			for (int y = 0; y < page.Height; y += 2)
				for (int x = 0; x < page.Width; x += 2)
					if (page.GetPixel(x, y).ToArgb() == color.ToArgb())
						return true;
			return false;
		}

		/// <summary>An image in Data/2003, 100 wide, of 100-row pieces in the given colours.</summary>
		static void Image(string file, params Color[] pieces)
		{
			string folder = Path.Combine(Path.Combine(Catalogue.Folder, "Data"), "2003");
			Directory.CreateDirectory(folder);
			using (Bitmap image = new Bitmap(100, 100 * pieces.Length))
			{
				using (Graphics gr = Graphics.FromImage(image))
					for (int i = 0; i < pieces.Length; i++)
						gr.FillRectangle(new SolidBrush(pieces[i]), 0, 100 * i, 100, 100);
				image.Save(Path.Combine(folder, file), ImageFormat.Tiff);
			}
		}

		/// <summary>The preview pages of the articles, with their details or not (ten at most).</summary>
		static PreviewPageInfo[] Print(bool details, params string[] articles)
		{
			ArticlesView view = new ArticlesView(new SkinCrafter());
			view.articles = articles;
			typeof(ArticlesView).GetMethod("ArticlesView_Load", Private).Invoke(view, new object[] { null, EventArgs.Empty });
			if (details)
				typeof(ArticlesView).GetMethod("btnMainDetails_Click", Private).Invoke(view, new object[] { null, EventArgs.Empty });
			typeof(ArticlesView).GetMethod("ResetPrintParameters", Private).Invoke(view, null);
			PrintDocument document = (PrintDocument)typeof(ArticlesView).GetField("printDocument", Private).GetValue(view);
			PreviewPrintController controller = new PreviewPrintController();
			document.PrintController = controller;
			int printed = 0;
			document.PrintPage += delegate(object sender, PrintPageEventArgs e) { e.HasMorePages &= ++printed < 10; };
			document.Print();
			view.Dispose();
			return controller.GetPreviewPageInfo();
		}

		[Test]
		public void ArticlesPrintOnePagePerPieceBrokenAtTheirCutOffsets()
		{
			Catalogue.Reset();
			// A1 has cut offsets 100 and 200. Printed to the margins' width, 100 of its rows fit
			// on a page and 200 don't; each piece has its own colour. A2, 100 rows, does not fit
			// under A1's last piece and starts the next page from its top.
			Color[] pieces = { Color.Red, Color.Lime, Color.Blue, Color.Yellow };
			Image("a1.tif", pieces[0], pieces[1], pieces[2]);
			Image("a2.tif", pieces[3]);

			PreviewPageInfo[] pages = Print(false, "A1", "A2");
			Assert.AreEqual(4, pages.Length);
			for (int page = 0; page < 4; page++)
				for (int piece = 0; piece < 4; piece++)
					Assert.AreEqual(page == piece, Shows((Bitmap)pages[page].Image, pieces[piece]), "page " + (page + 1) + ", piece " + (piece + 1));
		}

		[Test]
		public void AnArticleTallerThanThePageUnderItsDetailsIsCutWhereThePageEnds()
		{
			Catalogue.Reset();
			// A2 has no cut offsets; its 200 rows don't fit on a page at the margins' width.
			Image("a2.tif", Color.Red, Color.Blue);

			PreviewPageInfo[] pages = Print(true, "A2");
			Assert.AreEqual(2, pages.Length);
			Assert.IsTrue(Shows((Bitmap)pages[0].Image, Color.Red));
			Assert.IsTrue(Shows((Bitmap)pages[1].Image, Color.Blue));
		}
	}
}
