/*
 * Reads article records, with their category and cut-offset rows, from the Jet database into a
 * typed dataset; loads article images through a native content reader; and rewrites an article's
 * category links. The constructor records the CD-ROM drives once, and LoadArticleImage searches
 * them for the image folder. Queries go through CreateCommand, which binds positional parameters
 * in array order. Database failures in LoadArticles, GetArticleCategories and SetArticleCategories
 * come back as a GMException with UNKNOWN_ERROR.
 */
using System;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.IO;

namespace GMViewerBL {
	public class Articles : GMBase {

		#region retrieves available drives
		[System.Runtime.InteropServices.DllImport("kernel32.dll")]
		public static extern int GetDriveType(string lpRootPathName);

		/// <summary>
		/// Sized to every logical drive but filled from the front with CD-ROM roots only, so
		/// trailing slots stay null; LoadArticleImage skips those nulls.
		/// </summary>
		private string[] drives;
		#endregion

		#region load from DRM contentprovider
		/// <summary>
		/// Native content reader that fills buffer and returns a DRMError code. After
		/// NOT_ENOUGH_BUFFER_SPACE, the callers here read bufferSize back as the length to
		/// allocate.
		/// </summary>
		[DllImport("libgazeta.dll")]
		public static extern int GetContent(String filePath, 
			byte[] buffer, ref Int64 bufferSize);

		/// <summary>
		/// LoadArticleImage treats both 0 and 10 as success; the negative values are failures.
		/// </summary>
		public enum DRMError {
			SUCCESS = 0,
			SUCCESS_NOT_CRYPTED = 10,
			ILLEGAL_PARAMS = -1,
			NOT_FOUND = -11,
			NOT_ENOUGH_BUFFER_SPACE = -22,
			IO_ERROR = -33,
			DECRYPT_ERROR = -99
		};

		#endregion

		public Articles() {
			string[] arrDrives = System.Environment.GetLogicalDrives();

			int j = 0;
			
			drives = new string[arrDrives.Length];
			foreach(string drive in arrDrives) {
				// nur CD-ROM-Laufwerke
				if(GetDriveType(drive) == 5)
					drives[j++] = drive;
			}
		}

		/// <summary>
		/// OleDb parameters are positional, so the "?" name is ignored and the values bind in array
		/// order to the placeholders in sql. A null entry is bound as an empty string.
		/// </summary>
		private static OleDbCommand CreateCommand(string sql, OleDbConnection conn, string[] values) {
			OleDbCommand cmd = new OleDbCommand(sql, conn);
			foreach(string value in values)
				cmd.Parameters.AddWithValue("?", value == null ? "" : value);
			return cmd;
		}

		public void LoadArticles(string[] articles, ArticlesData dsArticles) {
			try {
				string strSql = "";
				string strSqlCat = "";
				string strSqlCut = "";
				string strFilter = "";
		
				OleDbConnection oConn = new OleDbConnection(DSN);
				OleDbDataAdapter oAdap = new OleDbDataAdapter();
				
				// Builds one placeholder per article id, for example "?,?,?" for three ids. All
				// three queries use the same list, so each binds the full articles array.
				foreach(string article in articles) {
					if(strFilter == "")
						strFilter = "?";
					else
						strFilter = strFilter + ",?";
				}

				strSql = "SELECT Articles.[AutoId], Issues.[Year], Issues.[Name] AS [IssueNo], ArticleTypes.[Name] AS [Type], ArticleSubTypes.[Name] AS [Subtype], Articles.Version, Articles.[HasSolution], " + 
					"Articles.[GMId], Languages.[Name] AS [Language], Articles.[ContestDate], Articles.[ContestLocation], Articles.[Title], Articles.[Authors], " + 
					"TargetGrades.[Name] AS [TargetGrade], Articles.[PositionInIssue], Articles.[ArticleReference], Articles.[FileName], Disks.[Name] AS DiskName " +					
					"FROM ((((((Articles INNER JOIN ArticleSubTypes ON Articles.ArticleSubTypeId = ArticleSubTypes.ArticleSubTypeId) INNER JOIN ArticleTypes ON ArticleSubTypes.ArticleTypeId = ArticleTypes.ArticleTypeId) INNER JOIN Issues ON Articles.IssueId = Issues.IssueId) " + 
					"LEFT JOIN TargetGrades ON Articles.TargetGradeId = TargetGrades.TargetGradeId) LEFT JOIN Languages ON Articles.LanguageId = Languages.LanguageId) LEFT JOIN Disks ON Articles.DiskId = Disks.DiskId) " + "WHERE Articles.AutoId IN (" + strFilter + ") ORDER BY Articles.DiskId";

				strSqlCat = "SELECT Categories.CategoryId, ArticlesCategories.AutoId, Categories.[Name] AS CategoryName " +
					"FROM Categories INNER JOIN ArticlesCategories ON Categories.CategoryId = ArticlesCategories.CategoryId " +
					"WHERE ArticlesCategories.AutoId IN (" + strFilter + ")";

				strSqlCut = "SELECT AutoId, Offset FROM CutOffsets WHERE AutoId IN (" + strFilter + ") ORDER BY AutoId, Offset";

				// Cleared first because Fill appends rows, so rows from an earlier call would
				// otherwise remain.
				dsArticles.Articles.Clear();
				dsArticles.ArticlesCategories.Clear();
				dsArticles.CutOffsets.Clear();

				// The connection is never opened here, so the adapter opens and closes it around
				// each Fill.
				oAdap.SelectCommand = CreateCommand(strSql, oConn, articles);
				oAdap.Fill(dsArticles.Articles);
				oAdap.SelectCommand = CreateCommand(strSqlCat, oConn, articles);
				oAdap.Fill(dsArticles.ArticlesCategories);
				oAdap.SelectCommand = CreateCommand(strSqlCut, oConn, articles);
				oAdap.Fill(dsArticles.CutOffsets);

				// When exactly one article was loaded, up to two related rows are appended to the
				// same Articles table. Each is matched by ArticleReference equal to this article's
				// AutoId: one from subtype 13 only when HasSolution is set, and one from subtype
				// 14 in every case. The count is checked before these rows are added.
				if(dsArticles.Articles.Count == 1) {
					ArticlesData.ArticlesRow artRow = (ArticlesData.ArticlesRow)dsArticles.Articles.Rows[0];
					if(artRow.HasSolution) {
						string strSqlSln = "SELECT TOP 1 Articles.[AutoId], Issues.[Year], Issues.[Name] AS [IssueNo], ArticleTypes.[Name] AS [Type], ArticleSubTypes.[Name] AS [Subtype], Articles.[HasSolution], Articles.[GMId], Languages.[Name] AS [Language], Articles.[ContestDate], Articles.[ContestLocation], Articles.[Title], Articles.[Authors], TargetGrades.[Name] AS [TargetGrade], Articles.[PositionInIssue], Articles.[ArticleReference], Articles.[FileName], Disks.[Name] AS DiskName " +
							"FROM ((((((Articles INNER JOIN ArticleSubTypes ON Articles.ArticleSubTypeId = ArticleSubTypes.ArticleSubTypeId) INNER JOIN ArticleTypes ON ArticleSubTypes.ArticleTypeId = ArticleTypes.ArticleTypeId) INNER JOIN Issues ON Articles.IssueId = Issues.IssueId) LEFT JOIN TargetGrades ON Articles.TargetGradeId = TargetGrades.TargetGradeId) LEFT JOIN Languages ON Articles.LanguageId = Languages.LanguageId) LEFT JOIN Disks ON Articles.DiskId = Disks.DiskId) " +
							"WHERE Articles.ArticleReference = ? AND Articles.ArticleSubTypeId = 13";
						oAdap.SelectCommand = CreateCommand(strSqlSln, oConn, new string[] { artRow.AutoId });
						oAdap.Fill(dsArticles.Articles);
					}
					string strSqlOtr = "SELECT TOP 1 Articles.[AutoId], Issues.[Year], Issues.[Name] AS [IssueNo], ArticleTypes.[Name] AS [Type], ArticleSubTypes.[Name] AS [Subtype], Articles.[HasSolution], Articles.[GMId], Languages.[Name] AS [Language], Articles.[ContestDate], Articles.[ContestLocation], Articles.[Title], Articles.[Authors], TargetGrades.[Name] AS [TargetGrade], Articles.[PositionInIssue], Articles.[ArticleReference], Articles.[FileName], Disks.[Name] AS DiskName " +
						"FROM ((((((Articles INNER JOIN ArticleSubTypes ON Articles.ArticleSubTypeId = ArticleSubTypes.ArticleSubTypeId) INNER JOIN ArticleTypes ON ArticleSubTypes.ArticleTypeId = ArticleTypes.ArticleTypeId) INNER JOIN Issues ON Articles.IssueId = Issues.IssueId) " + 
						"LEFT JOIN TargetGrades ON Articles.TargetGradeId = TargetGrades.TargetGradeId) LEFT JOIN Languages ON Articles.LanguageId = Languages.LanguageId) LEFT JOIN Disks ON Articles.DiskId = Disks.DiskId) " + 
						"WHERE Articles.ArticleReference = ? AND Articles.ArticleSubTypeId = 14";
					oAdap.SelectCommand = CreateCommand(strSqlOtr, oConn, new string[] { artRow.AutoId });
					oAdap.Fill(dsArticles.Articles);
				}
			}
			catch (Exception e) {
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, e);
			}
		}
		public enum ArticleImageStatus { OK, Missing, NotActivated, NotLoaded, InvalidCD, CorruptedData, Unknown };
		public void LoadArticleImage(string folderName, string imageFileName, 
			out Stream imageStream, out ArticleImageStatus status)
		{
			string fileName = "";
			// A non-empty folderName means the image is on a CD, and the first CD-ROM drive
			// holding that folder wins. If none holds it, fileName stays empty and the status
			// becomes InvalidCD. An empty folderName reads from the local Data folder instead.
			if( "" != folderName )
			{
				// search for the existing drive
				foreach(string drive in drives) {
					if ((drive != null) && (Directory.Exists(drive + folderName))) {
						fileName = Path.Combine(Path.Combine(drive, folderName), imageFileName);
						break;
					}
				}
			}
			else
			{
				fileName = Path.Combine(DataFilesPath, imageFileName);
			}
			imageStream = null;
			status = ArticleImageStatus.Unknown;
			if (fileName != "")
			{
				// Probes with a one-byte buffer first. Larger content makes GetContent answer
				// NOT_ENOUGH_BUFFER_SPACE and set bufferSize to the required length. For example,
				// a 5000-byte image gives -22 and bufferSize 5000; a 5000-byte buffer is then
				// allocated and read by a second call.
				byte[] buffer = new byte[1];
				Int64 bufferSize = 1;
				int retVal= GetContent(fileName, buffer, ref bufferSize);
				if( retVal == (int)DRMError.NOT_ENOUGH_BUFFER_SPACE )
				{
					if( bufferSize > 0 )
					{
						buffer = new Byte[bufferSize];
						retVal= GetContent(fileName, buffer, ref bufferSize);
					}
					else
					{
						// A non-positive size after the probe becomes IO_ERROR, which the switch
						// maps to Missing.
						retVal = (int)DRMError.IO_ERROR;
					}
				}
				switch(retVal)
				{
					case (int)DRMError.SUCCESS:
						status = ArticleImageStatus.OK;
						// The stream wraps the whole buffer. When the probe call itself succeeds,
						// that is the original one-byte buffer.
						imageStream = new MemoryStream(buffer);
						break;

					case (int)DRMError.SUCCESS_NOT_CRYPTED:
						status = ArticleImageStatus.OK;
						imageStream = new MemoryStream(buffer);
						break;

					case (int)DRMError.DECRYPT_ERROR:
						status = ArticleImageStatus.NotActivated;
							break;

					// Every other code is reported as Missing, including NOT_FOUND, IO_ERROR and a
					// second NOT_ENOUGH_BUFFER_SPACE.
					default:
						status = ArticleImageStatus.Missing;
						break;
				}
			}
			else
			{
				status = ArticleImageStatus.InvalidCD;
			}
		}

		/// <summary>
		/// Returns true only when the one-byte probe itself reports DECRYPT_ERROR. Any other code,
		/// including the buffer-too-small answer, gives false.
		/// </summary>
		public static bool FileRequiresActivation(string fileName)
		{
			byte[] buffer = new byte[1];
			Int64 bufferSize = 1;
			int retVal= GetContent(fileName, buffer, ref bufferSize);
			return retVal == (int)DRMError.DECRYPT_ERROR;
		}

		/// <param name="strAutoId">AutoId of the article whose categories must be found</param>
		/// <param name="dsCategories">receives the categories of the specified article</param>
		public void GetArticleCategories(string strAutoId, CategoryData dsCategories) {
			OleDbConnection objConnection = null;
			try {
				dsCategories.Category.Clear();

				string strSql;
				strSql = "SELECT Categories.CategoryId, Categories.Name, Categories.ParentId, Categories.OriginalId " +
					" FROM Categories " +
					" INNER JOIN ArticlesCategories ON ArticlesCategories.CategoryId = Categories.CategoryId " +
					" WHERE ArticlesCategories.AutoId = ?";

				objConnection = new OleDbConnection(DSN);
				OleDbDataAdapter adapter = new OleDbDataAdapter(strSql, objConnection);
				adapter.SelectCommand.Parameters.AddWithValue("?", strAutoId == null ? "" : strAutoId);

				objConnection.Open();
				adapter.Fill(dsCategories.Category);
				objConnection.Close();
			}
			catch (Exception e) {
				// objConnection is still null if the failure came before it was created, for
				// example in Clear.
				if(objConnection != null)
					objConnection.Close();
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, e);
			}
		}

		/// <param name="strAutoId">AutoId of the article whose categories are replaced</param>
		/// <param name="categoryIds">the article's new categories</param>
		public void SetArticleCategories(string strAutoId, int[] categoryIds) {
			// Replaces all of the article's links. The DELETE removes every ArticlesCategories row
			// for strAutoId, then one INSERT runs per id, so an empty array leaves the article
			// with no categories. The statements run without a transaction, so an exception
			// part-way leaves the rows already deleted or inserted.
			OleDbConnection objConnection = new OleDbConnection(DSN);
			try {
				objConnection.Open();
				CreateCommand("DELETE FROM ArticlesCategories WHERE AutoId = ?", objConnection, new string[] { strAutoId }).ExecuteNonQuery();
				// Category ids are bound as strings in the column order CategoryId, then AutoId.
				foreach(int categoryId in categoryIds)
					CreateCommand("INSERT INTO ArticlesCategories (CategoryId, AutoId) VALUES (?, ?)", objConnection, new string[] { categoryId.ToString(), strAutoId }).ExecuteNonQuery();
				objConnection.Close();
			}
			catch (Exception e) {
				objConnection.Close();
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, e);
			}
		}
	}
}
