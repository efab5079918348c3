/*
 * Loads the lookup tables that drive navigation: visible article types, year and issue pairs, and
 * distinct years into one typed dataset, and the category list into another. Each method clears
 * its tables first, so a second call replaces rows instead of appending them, then fills them from
 * the database named by the inherited DSN. Any failure is rethrown as an unknown-error GMException
 * with the cause attached.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.ComponentModel;

namespace GMViewerBL
{
	public class Navigation : GMViewerBL.GMBase
	{
		public Navigation() : base()
		{

		}

		public class CronologyNodeData
		{
			public int year;
			public string number;
			public int type;

			public CronologyNodeData() {}
		}

		public void GetCronologyData(CronologyData dsCronology)
		{
			try
			{
				dsCronology.Cronology.Clear();
				dsCronology.ArticleType.Clear();
				dsCronology.Years.Clear();
		
				// The adapter opens the connection for each Fill and closes it again when it found
				// it closed, so the three queries need no explicit Open.
				OleDbConnection conn = new OleDbConnection(DSN);

				string cmd1 = "SELECT ArticleTypeId AS [Id], Name FROM ArticleTypes WHERE IsVisible = true ORDER BY ArticleTypeId";
				string cmd2 = "SELECT Year, Name AS [Number] FROM Issues ORDER BY Year, Name";
				string cmd3 = "SELECT DISTINCT Year FROM Issues ORDER BY Year";

				OleDbDataAdapter da = new OleDbDataAdapter(cmd1, conn);
				da.Fill(dsCronology.ArticleType);

				da.SelectCommand = new OleDbCommand(cmd2, conn);
				da.Fill(dsCronology.Cronology);

				da.SelectCommand = new OleDbCommand(cmd3, conn);
				da.Fill(dsCronology.Years);

				conn.Close();
			}
			catch (Exception ex)
			{
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, ex);
			}
		}

		public void GetCategoryData(CategoryData dsCategory)
		{
			try
			{
				dsCategory.Category.Clear();

				OleDbConnection conn = new OleDbConnection(DSN);

				string cmd = "SELECT CategoryId, Name, ParentId, OriginalId FROM Categories ORDER BY CategoryId";
				OleDbDataAdapter da = new OleDbDataAdapter(cmd, conn);
				da.Fill(dsCategory.Category);

				conn.Close();
			}
			catch (Exception ex)
			{
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, ex);
			}
		}
	}
}
