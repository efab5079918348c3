/*
 * Fills a caller-supplied SearchData with four lookup tables for the search filters, reading them
 * from the database named by the inherited DSN. Each table is cleared and gets a zero-id "-Toate-"
 * row before the database rows are loaded. Any failure surfaces as a GMException.
 */
using System;
using System.Data.OleDb;

namespace GMViewerBL
{
	public class Search : GMBase
	{
		public Search()
		{

		}

		public void GetSearchData(SearchData dsSearch)
		{
			try
			{
				// Clear values completed in load function
				dsSearch.ArticleTypes.Clear();
				// Clearing first keeps repeated calls from stacking rows, and adding the
				// placeholder before Fill puts it ahead of the loaded rows.
				dsSearch.ArticleTypes.AddArticleTypesRow(0, "-Toate-", true);
				dsSearch.ArticleSubTypes.Clear();
				dsSearch.ArticleSubTypes.AddArticleSubTypesRow(0, "-Toate-", 0);
				dsSearch.Languages.Clear();
				dsSearch.Languages.AddLanguagesRow(0, "-Toate-");
				dsSearch.TargetGrades.Clear();
				dsSearch.TargetGrades.AddTargetGradesRow(0, "-Toate-");

				OleDbConnection Conn = new OleDbConnection(this.DSN);

				string SQL = "SELECT * FROM ArticleTypes WHERE IsVisible = true ORDER BY ArticleTypeId";
				string SQLSubTypes = "SELECT * FROM ArticleSubTypes ORDER BY ArticleSubTypeId";
				string SQLLanguages = "SELECT * FROM Languages ORDER BY LanguageId";
				string SQLTargetGrades = "SELECT * FROM TargetGrades ORDER BY TargetGradeId";
				
				// One adapter is reused by swapping its SelectCommand before each Fill; Fill opens
				// the still-closed connection for each query and closes it again.
				OleDbDataAdapter Adapter = new OleDbDataAdapter(SQL, Conn);
				Adapter.Fill(dsSearch.ArticleTypes);
				Adapter.SelectCommand = new OleDbCommand(SQLSubTypes, Conn);
				Adapter.Fill(dsSearch.ArticleSubTypes);
				Adapter.SelectCommand = new OleDbCommand(SQLLanguages, Conn);
				Adapter.Fill(dsSearch.Languages);
				Adapter.SelectCommand = new OleDbCommand(SQLTargetGrades, Conn);
				Adapter.Fill(dsSearch.TargetGrades);
				Conn.Close();
			}
			catch(Exception err)
			{
				// Every error, including connection or query failures, is reported as
				// UNKNOWN_ERROR, with the caught exception passed along.
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, err);
			}
		}
	}
}
