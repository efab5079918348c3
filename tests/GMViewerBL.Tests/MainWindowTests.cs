using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using RenroNia;

namespace GMViewerBL.Tests
{
	/// <summary>
	/// The main window on its search tab, through its own controls and handlers; the program's
	/// message box is read and closed as soon as it opens.
	/// </summary>
	[TestFixture]
	public class MainWindowTests
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
		frmMain form;

		[SetUp]
		public void Open()
		{
			Catalogue.Reset();
			form = new frmMain();
			// Opening the search tab fills its lists.
			Field<TabControl>("tabctrlNavigation").SelectedIndex = 2;
		}

		[TearDown]
		public void Close()
		{
			form.Dispose();
		}

		T Field<T>(string name)
		{
			return (T)typeof(frmMain).GetField(name, Private).GetValue(form);
		}

		void Handle(string handler)
		{
			typeof(frmMain).GetMethod(handler, Private).Invoke(form, new object[] { null, null });
		}

		/// <summary>Searches with the given year boxes; gives the message shown, or null.</summary>
		string Search(string start, string finish)
		{
			Field<TextBox>("textStartYear").Text = start;
			Field<TextBox>("textFinishYear").Text = finish;
			string shown = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				Form box = null;
				foreach (Form open in Application.OpenForms)
					if (open is GMMessageBox)
						box = open;
				if (box != null)
				{
					shown = box.Controls["lblMessage"].Text;
					box.Close();
				}
			};
			timer.Start();
			Handle("btnSearch_Click");
			timer.Stop();
			return shown;
		}

		[Test]
		public void SearchYearsAreCheckedBeforeTheSearch()
		{
			Assert.AreEqual(new GMException(101, null).Message, Search("18x", ""));
			Assert.AreEqual(new GMException(101, null).Message, Search("1894", ""));
			Assert.AreEqual(new GMException(102, null).Message, Search("2003", "2101"));
			Assert.AreEqual(new GMException(103, null).Message, Search("2004", "2003"));
			Assert.IsNull(Search("1895", "2100"));
			Assert.AreEqual(4, Field<Results>("results").totalRecords);
			// No start year is no bound.
			Assert.IsNull(Search("", "2003"));
			Assert.AreEqual(3, Field<Results>("results").totalRecords);
		}

		[Test]
		public void TicksStayWithTheirArticlesFromPageToPage()
		{
			Search("", "");
			Hashtable selected = Field<Hashtable>("selectedElements");
			ResultsData data = Field<ResultsData>("resultsData");
			Button view = Field<Button>("btnViewArticles");
			DataGrid grid = Field<DataGrid>("gridResults");
			Assert.IsFalse(view.Enabled);

			// Select-all ticks the page on show, two articles here.
			Field<CheckBox>("chkSelectAll").Checked = true;
			Assert.AreEqual(2, selected.Count);
			Assert.IsTrue(view.Enabled);

			Handle("linkNextPages_LinkClicked");
			Assert.IsFalse(data.Results[0].Select);
			// The grid's click sets the tick through the grid.
			grid[0, 0] = true;
			Assert.AreEqual(3, selected.Count);

			Handle("linkPrevPages_LinkClicked");
			Assert.IsTrue(data.Results[0].Select && data.Results[1].Select);
			grid[0, 0] = false;
			grid[1, 0] = false;
			Assert.AreEqual(1, selected.Count);
		}
	}
}
