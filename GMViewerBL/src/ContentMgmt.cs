/*
 * Imports a cabinet package of articles into the main database and data folders. ImportPackage
 * extracts the package with cabarc.exe into a temporary folder, opens the main database and the
 * package's GM.mdb, then DoImport walks every package article. It inserts each article that is new
 * or updates one whose package version is not older, copies its cut offsets and categories, and
 * moves its file into a per-year folder. Issue and language ids are found or created through two
 * hashtable caches. HasSolution flags are recomputed once at the end, and a finally block closes
 * both connections and removes the temporary folder.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;



namespace GMViewerBL {
	/// <summary>
	/// Every DB* helper and lookup reads the connection fields, so they only work between the Open
	/// calls in ImportPackage and its finally block.
	/// </summary>
	public class ContentMgmt : GMBase {		
		/// <summary>
		/// Connection to the main database built from DSN. Lookups, inserts and updates all write
		/// through it; the finally block in ImportPackage closes it but keeps the object.
		/// </summary>
		private OleDbConnection mConnection;
		/// <summary>
		/// Connection to GM.mdb inside the extracted package. DoImport and the cut-offset and
		/// category copy methods read from it; it is disposed and set to null after each import.
		/// </summary>
		private OleDbConnection mPackageConnection;

		/// <summary>
		/// Cache from a "year_name" key to IssueId. It is filled by GetIssueId and never cleared,
		/// so entries persist across repeated ImportPackage calls on the same instance.
		/// </summary>
		private System.Collections.Hashtable htIssues;
        /// <summary>
        /// Cache from language name to LanguageId, filled by GetLanguageId and never cleared.
        /// </summary>
        private System.Collections.Hashtable htLanguages;
        /// <summary>
        /// Extraction folder for the current package, set at the start of ImportPackage and read by
        /// DoImport when it moves files.
        /// </summary>
        private string strCabFolder ;


		/// <summary>
		/// Only allocates the two caches; any failure is wrapped in a GMException with
		/// UNKNOWN_ERROR.
		/// </summary>
		public ContentMgmt () {
			#region Create lookup tables
			try {
				htIssues = new System.Collections.Hashtable ();
				htLanguages = new System.Collections.Hashtable ();


            } catch (Exception ex) {
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, ex);
            }

			#endregion
        }


        /// <summary>
        /// OLE DB binds "?" markers by position, not by name, so values must follow the order of
        /// the markers in strQuery. For "Year=? and Name=?" with {7, "A"}, 7 fills Year and "A"
        /// fills Name. A null entry is sent as DBNull.
        /// </summary>
        private OleDbCommand DBCreateCommand(string strQuery, OleDbConnection conn, object[] values) {
            OleDbCommand command = new OleDbCommand(strQuery, conn);
            foreach (object value in values) {
                command.Parameters.Add(new OleDbParameter("?", (null == value) ? DBNull.Value : value));
            }
            return command;
        }

        /// <summary>
        /// Turns an empty optional string into a database NULL. A null string is returned as it is
        /// and becomes DBNull later in DBCreateCommand.
        /// </summary>
        private object DBNullIfEmpty(string strValue) {
            return ("" == strValue) ? (object)DBNull.Value : strValue;
        }

        /// <summary>
        /// ExecuteScalar returns null when the query finds no row, and the lookup methods below
        /// rely on that to return -1.
        /// </summary>
        private object DBExecuteScalar(string strQuery, OleDbConnection conn, params object[] values) {
            OleDbCommand command = DBCreateCommand(strQuery, conn, values);
            return command.ExecuteScalar();
        }


        private void DBExecuteNonQuery(string strQuery, OleDbConnection conn, params object[] values) {
            OleDbCommand command = DBCreateCommand(strQuery, conn, values);
            command.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns -1 when the article is not yet in the main database; DoImport treats -1 as
        /// "insert" rather than "update".
        /// </summary>
        private short DBGetCurrentVersion(string strAutoId) {
            object v = DBExecuteScalar ("select Version from Articles where AutoId=?", mConnection, strAutoId);

            if (null != v) {
                return (short)v;
            }
            return -1;
        }

        /// <summary>
        /// Returns -1 when no issue has this year and name.
        /// </summary>
        private int DBGetIssueId(short shortIssueYear, string strIssueName) {
            object v = DBExecuteScalar ("select IssueId from Issues where Year=? and Name=?", mConnection, shortIssueYear, strIssueName);
            if (null != v) {
                return (int)v;
            }
            return -1;
        }

        private void DBInsertIssueId(short shortIssueYear, string strIssueName) {
            DBExecuteNonQuery ("insert into Issues([Year],Name) values(?,?)", mConnection, shortIssueYear, strIssueName);
        }

        /// <summary>
        /// Returns -1 when no language row has this name.
        /// </summary>
        private int DBGetLanguageId(string strLanguage) {
            object v = DBExecuteScalar ("select LanguageId from Languages where Name=?", mConnection, strLanguage);
            if (null != v) {
                return (int)v;
            }
            return -1;
        }

        private void DBInsertLanguageId(string strLanguage) {
            DBExecuteNonQuery ("insert into Languages(Name) values(?)", mConnection, strLanguage);
        }

        /// <summary>
        /// Argument order must match the column list exactly because binding is positional.
        /// Sentinel values become NULL: a language id of -1, a target grade of 0, a disk id of 0,
        /// and empty strings for the optional text columns. PositionInIssue is always stored as
        /// given.
        /// </summary>
        private void DBInsertArticle(string strAutoId, int intIssueId, int intSubTypeId, short shortVersion,
                string strGMId, int intLanguageId, string strContestDate, string strContestLocation, string strTitle, string strTokenizedTitle,
                string strAuthors, string strTokenizedAuthors, byte byteTargetGradeId, byte bytePositionInIssue, string strArticleReference, string strFileName, int intDiskId)
        {
            DBExecuteNonQuery ("insert into Articles(AutoId,IssueId,ArticleSubTypeId,Version,GMId,LanguageId,ContestDate,ContestLocation,Title,TokenizedTitle,Authors,TokenizedAuthors,TargetGradeId,PositionInIssue,ArticleReference,FileName,DiskId) values(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", mConnection,
                strAutoId, intIssueId, intSubTypeId, shortVersion,
                DBNullIfEmpty(strGMId), (-1 == intLanguageId) ? (object)DBNull.Value : intLanguageId,
                DBNullIfEmpty(strContestDate), DBNullIfEmpty(strContestLocation),
                DBNullIfEmpty(strTitle), DBNullIfEmpty(strTokenizedTitle),
                DBNullIfEmpty(strAuthors), DBNullIfEmpty(strTokenizedAuthors), (0 == byteTargetGradeId) ? (object)DBNull.Value : byteTargetGradeId,
                bytePositionInIssue, DBNullIfEmpty(strArticleReference), strFileName, (0 == intDiskId) ? (object)DBNull.Value : intDiskId);
        }





        /// <summary>
        /// Applies the same NULL mapping as DBInsertArticle. strAutoId is passed last because its
        /// "?" is the final marker, the one in the where clause.
        /// </summary>
        private void DBUpdateArticle(string strAutoId, int intIssueId, int intSubTypeId, short shortVersion, string strGMId,
                int intLanguageId, string strContestDate, string strContestLocation, string strTitle, string strTokenizedTitle,
                string strAuthors, string strTokenizedAuthors, byte byteTargetGradeId, byte bytePositionInIssue, string strArticleReference, string strFileName, int intDiskId)
        {
            DBExecuteNonQuery ("update Articles set IssueId = ?,ArticleSubTypeId = ?,Version = ?,GMId = ?,LanguageId = ?,ContestDate = ?"
                + ",ContestLocation = ?,Title = ?,TokenizedTitle = ?,Authors = ?,TokenizedAuthors = ?,TargetGradeId = ?,PositionInIssue = ?"
                + ",ArticleReference = ?,FileName = ?,DiskId = ? where AutoId = ?", mConnection,
                intIssueId, intSubTypeId, shortVersion,
                DBNullIfEmpty(strGMId), (-1 == intLanguageId) ? (object)DBNull.Value : intLanguageId,
                DBNullIfEmpty(strContestDate), DBNullIfEmpty(strContestLocation),
                DBNullIfEmpty(strTitle), DBNullIfEmpty(strTokenizedTitle),
                DBNullIfEmpty(strAuthors), DBNullIfEmpty(strTokenizedAuthors), (0 == byteTargetGradeId) ? (object)DBNull.Value : byteTargetGradeId,
                bytePositionInIssue, DBNullIfEmpty(strArticleReference), strFileName, (0 == intDiskId) ? (object)DBNull.Value : intDiskId,
                strAutoId);
        }



        private void DBInsertCutOffset(string strAutoId, int intCutOffset) {
            DBExecuteNonQuery ("insert into CutOffsets(AutoId,Offset) values(?,?)", mConnection, strAutoId, intCutOffset);
        }


        private void DBInsertArticleCategory(string strAutoId, int intCategoryId) {
            // CategoryId is listed before AutoId in the column list, so the arguments follow that
            // order.
            DBExecuteNonQuery ("insert into ArticlesCategories(CategoryId,AutoId) values(?,?)", mConnection, intCategoryId, strAutoId);
        }

        /// <summary>
        /// UpdateArticle calls this before copying offsets again, so an update replaces the rows
        /// instead of adding duplicates.
        /// </summary>
        private void DBDeleteArticleCutoffsets(string strAutoId) {
            DBExecuteNonQuery ("delete from CutOffsets where AutoId=?", mConnection, strAutoId);
        }


        /// <summary>
        /// Cleared before reinsertion in UpdateArticle, for the same reason as the cut offsets.
        /// </summary>
        private void DBDeleteArticleCategories(string strAutoId) {
            DBExecuteNonQuery ("delete from ArticlesCategories where AutoId=?", mConnection, strAutoId);
        }

        /// <summary>
        /// Recomputes HasSolution for subtypes 1 to 4 across the whole table, including articles
        /// this import did not touch. A flag is true when some subtype-13 article names the
        /// article's AutoId in ArticleReference. The first statement filters out NULL references
        /// because in SQL a NOT IN against a set that contains NULL matches no rows. Without that
        /// filter, no flag would be cleared.
        /// </summary>
        private void DBUpdateAllHasSolution () {
            DBExecuteNonQuery ("update Articles set HasSolution=false "
                    +" where ArticleSubTypeId in (1,2,3,4) "
                    +" and AutoId not in (select ArticleReference from Articles where ArticleSubTypeId = 13 and ArticleReference is not null)", mConnection);

            DBExecuteNonQuery ("update Articles set HasSolution=true "
                    +" where ArticleSubTypeId in (1,2,3,4) "
                    +" and AutoId in (select ArticleReference from Articles where ArticleSubTypeId = 13)", mConnection);
        }





        /// <summary>
        /// Key example: year 7 and name "A" give "7_A". A missing issue is inserted and then
        /// selected again to read its generated id. The id is cached either way, so later rows with
        /// the same issue skip the database.
        /// </summary>
        private int GetIssueId(short shortIssueYear, string strIssueName) {
            //search if id for current issue already exists in hashtable
            string strKey=shortIssueYear.ToString()+"_"+strIssueName;

            if (htIssues.ContainsKey(strKey)) {
                return (int)htIssues[strKey];
            }

            //id for current issue doesnt exist so get from database and insert in hashtable
            int id=DBGetIssueId(shortIssueYear, strIssueName);

            //if id for current issue doesnt exist insert new issue
            if (-1 == id) {
                DBInsertIssueId(shortIssueYear, strIssueName);
                //get id for current issue from database
                id=DBGetIssueId(shortIssueYear, strIssueName);
            }

            htIssues[strKey]=id;
            return id;
        }

        private int GetLanguageId(string strLanguageName) {
            // An empty name maps to -1 without touching the database or the cache, and -1 is later
            // stored as a NULL LanguageId.
            if ("" == strLanguageName) { 
                return -1;
            }

            //search if id for current language already exists in hashtable
            if (htLanguages.ContainsKey(strLanguageName)) {
                return (int)htLanguages[strLanguageName];
            }

            //id for current language doesnt exist so get from database and insert in hashtable
            int id=DBGetLanguageId(strLanguageName);

            //if id for current language doesnt exist insert new language
            if (-1 == id) {
                DBInsertLanguageId(strLanguageName);
                //get id for current language from database
                id=DBGetLanguageId(strLanguageName);
            }

            htLanguages[strLanguageName]=id;
            return id;
        }

        /// <summary>
        /// Copies every offset row for this AutoId from the package into the main database. The
        /// reader runs on mPackageConnection while the inserts run on mConnection.
        /// </summary>
        private void InsertArticleCutOffsets(string strAutoId) {
            //insert cut offsets
            string strQuery = "select Offset from CutOffsets where AutoId=?";
            OleDbCommand command = DBCreateCommand(strQuery, mPackageConnection, new object[] { strAutoId });
            OleDbDataReader dr = command.ExecuteReader();

            while(dr.Read()) {
                DBInsertCutOffset(strAutoId, (int)dr["Offset"]);
            }
            dr.Close();
        }

        /// <summary>
        /// Copies the package's category rows for this AutoId into the main database, in the same
        /// way as InsertArticleCutOffsets.
        /// </summary>
        private void InsertArticleCategories(string strAutoId) {
            //insert categories
            string strQuery = "select CategoryId from ArticlesCategories where AutoId=?";
            OleDbCommand command = DBCreateCommand(strQuery, mPackageConnection, new object[] { strAutoId });
            OleDbDataReader dr = command.ExecuteReader();

            while(dr.Read()) {
                DBInsertArticleCategory(strAutoId, (int)dr["CategoryId"]);
            }
            dr.Close();
        }

        /// <summary>
        /// Resolves the issue and language first, which may insert new Issues or Languages rows, so
        /// the article can reference their ids. The disk id is passed as 0, so DiskId is stored as
        /// NULL.
        /// </summary>
        private void InsertArticle(string strAutoId, short shortIssueYear, string strIssueName, int intSubTypeId, short shortVersion, string strGMId,
                string strLanguageName, string strContestDate, string strContestLocation, string strTitle, string strTokenizedTitle,
                string strAuthors, string strTokenizedAuthors, byte byteTargetGradeId, byte bytePositionInIssue, string strArticleReference, string strFileName)
        {
            //Get Id for the current Issue
            int intIssueId = GetIssueId(shortIssueYear, strIssueName);
            int intLanguageId = GetLanguageId(strLanguageName);

            DBInsertArticle(strAutoId, intIssueId, intSubTypeId, shortVersion, strGMId, intLanguageId, strContestDate, strContestLocation,
                    strTitle, strTokenizedTitle, strAuthors, strTokenizedAuthors, byteTargetGradeId, bytePositionInIssue,
                    strArticleReference, strFileName, 0);

            InsertArticleCutOffsets(strAutoId);

            InsertArticleCategories(strAutoId);
        }

        /// <summary>
        /// The update also passes a disk id of 0, so any existing DiskId is overwritten with NULL.
        /// Child rows are deleted and copied again so they match the package exactly.
        /// </summary>
        private void UpdateArticle(string strAutoId, short shortIssueYear, string strIssueName, int intSubTypeId, short shortVersion, string strGMId,
                string strLanguageName, string strContestDate, string strContestLocation, string strTitle, string strTokenizedTitle,
                string strAuthors, string strTokenizedAuthors, byte byteTargetGradeId, byte bytePositionInIssue, string strArticleReference, string strFileName)
        {
            int intIssueId = GetIssueId(shortIssueYear, strIssueName);
            int intLanguageId = GetLanguageId(strLanguageName);

            DBUpdateArticle(strAutoId, intIssueId, intSubTypeId, shortVersion, strGMId, intLanguageId, strContestDate, strContestLocation,
                    strTitle, strTokenizedTitle, strAuthors, strTokenizedAuthors, byteTargetGradeId, bytePositionInIssue,
                    strArticleReference, strFileName, 0);

            DBDeleteArticleCutoffsets(strAutoId);
            InsertArticleCutOffsets(strAutoId);

            DBDeleteArticleCategories(strAutoId);
            InsertArticleCategories(strAutoId);
        }

        /// <summary>
        /// The inner join skips package articles whose IssueId has no Issues row. The left join
        /// keeps articles without a language, and LanguageName is then DBNull. All rows are loaded
        /// into the DataSet before the loop starts.
        /// </summary>
        private void DoImport(ProgressBar progressImport) {
            // Set after the first file is copied to SamplesPath, so each import creates at most
            // one sample clip.
            bool clipCopied = false;
            string strQuery = "select Articles.*, Issues.[Year] as IssueYear, Issues.Name as IssueName, Languages.Name as LanguageName " 
                    +	" from (Articles inner join Issues on Issues.IssueId = Articles.IssueId) left join Languages on Languages.LanguageId = Articles.LanguageId";

            DataSet ds = new DataSet();
            OleDbDataAdapter da = new OleDbDataAdapter(strQuery, mPackageConnection);
            da.Fill(ds);

            // The bar advances once per row, including rows skipped as older versions.
            progressImport.Maximum = ds.Tables[0].Rows.Count ;
            progressImport.Value = 0 ;
            int current = 0;

            foreach (DataRow dr in ds.Tables[0].Rows) {
                string strAutoId = (string)dr["AutoId"];
                short shortVersion = (short)dr["Version"];
                short shortIssueYear = (short)dr["IssueYear"];
                string strFileName = (string)dr["FileName"];
                short currentVersion = DBGetCurrentVersion (strAutoId);

                //check current version
                if (shortVersion >= currentVersion) {
                    if (-1 == currentVersion) {
                        InsertArticle(strAutoId, shortIssueYear, (string)dr["IssueName"], (int)dr["ArticleSubTypeId"], shortVersion,
                                (System.DBNull.Value == dr["GMId"]) ? "" : (string)dr["GMId"],
                                (System.DBNull.Value == dr["LanguageName"]) ? "" : (string)dr["LanguageName"],  
                                (System.DBNull.Value == dr["ContestDate"]) ? "" : (string)dr["ContestDate"],  
                                (System.DBNull.Value == dr["ContestLocation"]) ? "" : (string)dr["ContestLocation"],  
                                (System.DBNull.Value == dr["Title"]) ? "" : (string)dr["Title"],  
                                (System.DBNull.Value == dr["TokenizedTitle"]) ? "" : (string)dr["TokenizedTitle"],  
                                (System.DBNull.Value == dr["Authors"]) ? "" : (string)dr["Authors"],  
                                (System.DBNull.Value == dr["TokenizedAuthors"]) ? "" : (string)dr["TokenizedAuthors"],  
                                (System.DBNull.Value == dr["TargetGradeId"]) ? (byte)0 : (byte)dr["TargetGradeId"],  
                                (System.DBNull.Value == dr["PositionInIssue"]) ? (byte)0 : (byte)dr["PositionInIssue"],  
                                (System.DBNull.Value == dr["ArticleReference"]) ? "" : (string)dr["ArticleReference"],  
                                strFileName);
                    } else {
                        UpdateArticle (strAutoId, shortIssueYear, (string)dr["IssueName"], (int)dr["ArticleSubTypeId"], shortVersion,
                                (System.DBNull.Value == dr["GMId"]) ? "" : (string)dr["GMId"],
                                (System.DBNull.Value == dr["LanguageName"]) ? "" : (string)dr["LanguageName"],  
                                (System.DBNull.Value == dr["ContestDate"]) ? "" : (string)dr["ContestDate"],  
                                (System.DBNull.Value == dr["ContestLocation"]) ? "" : (string)dr["ContestLocation"],  
                                (System.DBNull.Value == dr["Title"]) ? "" : (string)dr["Title"],  
                                (System.DBNull.Value == dr["TokenizedTitle"]) ? "" : (string)dr["TokenizedTitle"],  
                                (System.DBNull.Value == dr["Authors"]) ? "" : (string)dr["Authors"],  
                                (System.DBNull.Value == dr["TokenizedAuthors"]) ? "" : (string)dr["TokenizedAuthors"],  
                                (System.DBNull.Value == dr["TargetGradeId"]) ? (byte)0 : (byte)dr["TargetGradeId"],  
                                (System.DBNull.Value == dr["PositionInIssue"]) ? (byte)0 : (byte)dr["PositionInIssue"],  
                                (System.DBNull.Value == dr["ArticleReference"]) ? "" : (string)dr["ArticleReference"],  
                                strFileName);
                    }

                    //copy file only if new or updated version
                    string strActualFile = Path.Combine(strCabFolder, strFileName);
                    string dataDir = Path.Combine(DataFilesPath, shortIssueYear.ToString());
                    string strFile = Path.Combine(dataDir, strFileName);
                    if (IsInsideFolder(strCabFolder, strActualFile) && IsInsideFolder(dataDir, strFile) && File.Exists(strActualFile)) {
                        //create issue folder if not exist
                        if (!Directory.Exists(dataDir)) {
                            // On the else branch an existing target is set to plain Archive first,
                            // because File.Delete throws on a read-only file.
                            Directory.CreateDirectory (dataDir);
                        } else {						
                            if (File.Exists(strFile)) {
                                File.SetAttributes (strFile, FileAttributes.Archive);
                                File.Delete(strFile);
                            }
                        }

                        if (!clipCopied) {
                            //copy file to samples folder
                            string strFileClip = Path.Combine(SamplesPath, Guid.NewGuid().ToString() + ".tif");

                            if (!Directory.Exists(SamplesPath)) {
                                Directory.CreateDirectory (SamplesPath);
                            } else {						
                                //if clip with the same filename already exists, clear its attributes so it can be overwritten
                                if (File.Exists(strFileClip)) {
                                    File.SetAttributes (strFileClip, FileAttributes.Archive);
                                }
                            }


                            //copy first tif file
                            File.Copy(strActualFile, strFileClip, true);

                            clipCopied = true;
                        }
                        // move file into issue folder
                        File.Move(strActualFile, strFile);
                    }
                }

                progressImport.Value = ++current;
            }
        }


        /// <summary>
        /// Appends one separator to the normalized base so a sibling such as "C:\data2\x" does not
        /// count as inside "C:\data". The comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string strBase, string strPath) {
            string strFullBase = Path.GetFullPath(strBase).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string strFullPath = Path.GetFullPath(strPath);
            return strFullPath.StartsWith(strFullBase, StringComparison.OrdinalIgnoreCase);
        }


        /// <summary>
        /// Clears read-only on top-level files only, since Directory.Delete fails on read-only
        /// files; files in subfolders are left as they are.
        /// </summary>
        private void DeleteFolder(string strPath) {
            string[] fileList = Directory.GetFiles(strPath);

            //remove tif from read-only
            foreach (string strFile in fileList) {
                File.SetAttributes (strFile, FileAttributes.Archive);
            }

            Directory.Delete (strPath, true);
        }


        /// <summary>
        /// Error codes: 303 when the package file is missing, 301 when extraction fails, and 302
        /// for any other failure. Any leftover extraction folder from an earlier run is deleted
        /// first so old files cannot be imported.
        /// </summary>
        public void ImportPackage(string strPackageFile, ProgressBar progressImport) {
            try {
                if (!File.Exists(strPackageFile)) {
                    throw new GMException (303, null);
                }

                strCabFolder = Path.Combine(DataFilesPath, Path.GetFileNameWithoutExtension(strPackageFile) + "_Temp");

                if (Directory.Exists(strCabFolder)) {
                    DeleteFolder(strCabFolder);
                }
                Directory.CreateDirectory(strCabFolder);

                System.Diagnostics.Process proc = new System.Diagnostics.Process();

                // The arguments are cabarc's X command for all files ("*.*") into the quoted
                // extraction folder; Path.Combine with an empty second part returns the folder
                // unchanged.
                string strParams = "X \"" + strPackageFile + "\" *.* \"" + Path.Combine(strCabFolder, "") + "\\\\\"";
                System.Diagnostics.ProcessStartInfo startInfo
                        = new System.Diagnostics.ProcessStartInfo(Path.Combine(AppPath, "cabarc.exe"), strParams);
                startInfo.UseShellExecute = false;
                startInfo.CreateNoWindow = true ;
                proc.StartInfo = startInfo;

                // This is set on the same object already assigned to proc.StartInfo, so it still
                // applies because it comes before Start.
                startInfo.RedirectStandardOutput = true;
                proc.Start();

                // All output is read before WaitForExit, so the child cannot block on a full
                // output pipe while this process waits for it.
                string output = proc.StandardOutput.ReadToEnd();
                proc.WaitForExit();
                int exitCode = proc.ExitCode;
                proc.Dispose();

                // Extraction counts as failed on a nonzero exit code or when the output contains "
                // failed".
                if ((exitCode != 0) || (output.IndexOf(" failed") >= 0)) {
                    throw new GMException (301, null);
                }

                //open connections
                mConnection = new OleDbConnection(DSN);
                mConnection.Open();

                // The package database is opened with the Jet 4.0 OLE DB provider from the GM.mdb
                // file extracted from the package.
                string strPackageConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(strCabFolder, "GM.mdb")
                        + ";Persist Security Info=False;OLE DB Services = -4;";

                mPackageConnection = new OleDbConnection(strPackageConnection);
                mPackageConnection.Open();

                DoImport(progressImport);

                // Runs after every row is imported, so references among the new articles are
                // counted.
                DBUpdateAllHasSolution();

            } catch (GMException ex) {
                // GMExceptions keep their own codes; the bare catch below turns every other
                // exception into code 302.
                throw ex;
            } catch {
                throw new GMException (302, null);
            } finally {
                //close connection
                if (null != mPackageConnection) {
                    mPackageConnection.Close();
                    mPackageConnection.Dispose();
                    mPackageConnection = null;
                }

                if (null != mConnection) {
                    mConnection.Close();
                }

                // Cleanup errors are swallowed so they cannot replace the import's result or
                // exception. If the package file was missing, strCabFolder is still unset and
                // Directory.Exists simply returns false.
                try {
                    if (Directory.Exists(strCabFolder)) {
                        DeleteFolder(strCabFolder);
                    }
                } catch {;}
            }
        }





    }
}
