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

		[Test]
		public void AnArticlePrintsOnePagePerPieceBrokenAtItsCutOffsets()
		{
			Catalogue.Reset();
			// A1 has cut offsets 100 and 200. Printed to the margins' width, 100 of its rows fit
			// on a page and 200 don't; each piece has its own colour.
			Color[] pieces = { Color.Red, Color.Lime, Color.Blue };
			string folder = Path.Combine(Path.Combine(Catalogue.Folder, "Data"), "2003");
			Directory.CreateDirectory(folder);
			using (Bitmap image = new Bitmap(100, 300))
			{
				using (Graphics gr = Graphics.FromImage(image))
					for (int i = 0; i < 3; i++)
						gr.FillRectangle(new SolidBrush(pieces[i]), 0, 100 * i, 100, 100);
				image.Save(Path.Combine(folder, "a1.tif"), ImageFormat.Tiff);
			}

			ArticlesView view = new ArticlesView(new SkinCrafter());
			view.articles = new string[] { "A1" };
			typeof(ArticlesView).GetMethod("ArticlesView_Load", Private).Invoke(view, new object[] { null, EventArgs.Empty });
			typeof(ArticlesView).GetMethod("ResetPrintParameters", Private).Invoke(view, null);
			PrintDocument document = (PrintDocument)typeof(ArticlesView).GetField("printDocument", Private).GetValue(view);
			PreviewPrintController controller = new PreviewPrintController();
			document.PrintController = controller;
			document.Print();
			view.Dispose();

			PreviewPageInfo[] pages = controller.GetPreviewPageInfo();
			Assert.AreEqual(3, pages.Length);
			for (int page = 0; page < 3; page++)
				for (int piece = 0; piece < 3; piece++)
					Assert.AreEqual(page == piece, Shows((Bitmap)pages[page].Image, pieces[piece]), "page " + (page + 1) + ", piece " + (piece + 1));
		}
	}
}
