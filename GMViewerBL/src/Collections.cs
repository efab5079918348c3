using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace GMViewerBL
{
	/// <summary>
	/// Class <b>Collections</b> impliments operations with collections of articles.
	/// </summary>	
	public class Collections:GMBase
	{
		/// <summary>
		/// Public constructor Collections.
		/// </summary>
		public Collections()
		{
		}

		/// <summary>
		/// Method <b>GetCollectionData</b> returns dataset with existing collections.
		/// </summary>
		/// <param name="dsCollection">Empty CollectionsData object. It is dataset that will be filled with collection table.</param>		
		public void GetCollectionData(CollectionsData dsCollection)
		{
			try
			{								
				// alocate memory and set properties
				OleDbDataAdapter da = new OleDbDataAdapter();
				OleDbConnection cn = new OleDbConnection(DSN);
				string cmdText = 
					"SELECT CollectionId, [Name], [User], '' AS NameUser FROM Collections ORDER BY [Name]";

				string cmdText2 =
					"SELECT DISTINCT [User] FROM Collections ORDER BY [User]";
				da.SelectCommand = new OleDbCommand(cmdText, cn);
				da.Fill(dsCollection.Collection);

				da.SelectCommand = new OleDbCommand(cmdText2, cn);
				// Users holds each distinct user once, in sorted order; a null user also gives a
				// row here.
				da.Fill(dsCollection.Users);

				foreach (CollectionsData.CollectionRow r in dsCollection.Collection)
				{
					if (r.IsUserNull())
					{
						// NameUser is the display text: a collection "Work" with no user or an
						// empty user shows as "Work", and with user "u1" it shows as "Work (u1)".
						r.NameUser = r.Name;
					}
					else if (r.User == "")
					{
						r.NameUser = r.Name;
					}
					else
					{	
						r.NameUser = r.Name + " (" + r.User + ")";
					}
				}
			}
			catch(Exception Ex)
			{
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, Ex);
			}
		}

		/// <summary>
		/// Method <b>Add</b> add new collection to application.
		/// </summary>
		/// <param name="collectionName">[string] Name of new collection.</param>
		/// <param name="userName">[string] User of new collection.</param>
		/// <returns>[int]New CollectionId.</returns>
		public int Add(string collectionName, string userName)
		{
			int newCollectionId=-1;
			OleDbConnection cn = null;
			try
			{
				// Name and user are compared after trimming, so " A " and "A" count as the same
				// name; a null argument fails here and is reported as error 1.
				collectionName = collectionName.Trim();
				userName = userName.Trim();
				if (collectionName == "")
					throw new GMException(205, null);

				// alocate memory and set properties
				cn = new OleDbConnection(DSN);
				OleDbCommand cmd = new OleDbCommand();
				OleDbCommand cmd2 = new OleDbCommand();

				cmd.CommandText="INSERT INTO Collections([Name], [User]) VALUES (?, ?)";
				cmd.Connection = cn;

				cmd2.CommandText="SELECT TOP 1 CollectionId " +
					" FROM Collections WHERE (Name = ? AND [User] = ?)" +
					" ORDER BY CollectionId DESC;";
				cmd2.Connection=cn;

				cmd.Parameters.Add(new OleDbParameter("Name", OleDbType.VarWChar, 100, "Name"));
				cmd.Parameters.Add(new OleDbParameter("User", OleDbType.VarWChar, 100, "User"));						
				cmd2.Parameters.Add(new OleDbParameter("Name", OleDbType.VarWChar, 100, "Name"));
				cmd2.Parameters.Add(new OleDbParameter("User", OleDbType.VarWChar, 100, "User"));
			
				cmd.Parameters["Name"].Value = collectionName;
				cmd.Parameters["User"].Value = userName;
				cmd2.Parameters["Name"].Value = collectionName;
				cmd2.Parameters["User"].Value = userName;

				cn.Open();
				
				// Checks for existing
				object dbIndicator = cmd2.ExecuteScalar();
				// A name is unique per user, so the same name under a different user is allowed;
				// an existing pair ends in error 204.
				if (dbIndicator == null)
				{
					cmd.ExecuteNonQuery();
					// Reuses the existence query to read back the new key: the highest
					// CollectionId for this name and user is the row just inserted.
					newCollectionId = (int)cmd2.ExecuteScalar();
					cn.Close();
				}
				else
				{
					cn.Close();
					GMException Ex = new GMException(204, null);
					Ex.SetErrorMessage(
						String.Format(Ex.Message, collectionName, userName));
					throw Ex;
				}
			}
			catch(Exception Ex)
			{
				if (cn != null)
					cn.Close();
				// Every failure, including the 204 and 205 errors thrown above, reaches the caller
				// wrapped as error 1 with the original as the inner exception.
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, Ex);
			}
			return newCollectionId;
		}

		/// <summary>
		/// Method <b>Update</b> change name and user of existing collection.
		/// </summary>
		/// <param name="collectionId">[Int] collectionId.</param>
		/// <param name="collectionName">[string] new name.</param>
		/// <param name="userName">[string] new user/</param>
		public void Update(int collectionId, string collectionName, string userName)
		{
			OleDbConnection cn = null;
			try
			{
				collectionName = collectionName.Trim();
				userName = userName.Trim();
				if (collectionName == "")
					throw new GMException(205, null);

				// alocate memory and set properties
				OleDbCommand cmd = new OleDbCommand();
				OleDbCommand cmd2 = new OleDbCommand();
				cn = new OleDbConnection(DSN);

				// Update CommandText				
				cmd.CommandText="UPDATE Collections " + 
					" SET [Name] = ?, [User] = ? " + 
					" WHERE (CollectionId = ?)";
					
				cmd.Connection=cn;
				
				// Select CommandText to check for existing
				cmd2.CommandText="SELECT TOP 1 CollectionId " +
					" FROM Collections WHERE (Name = ? AND [User] = ?)" +
					" ORDER BY CollectionId DESC;";
				cmd2.Connection=cn;


				// Parameters
				cmd.Parameters.Add(new OleDbParameter("Name", OleDbType.VarWChar, 100, "Name"));
				cmd.Parameters.Add(new OleDbParameter("User", OleDbType.VarWChar, 100, "User"));						
				cmd.Parameters.Add(new OleDbParameter("CollectionId", OleDbType.Integer));
				cmd2.Parameters.Add(new OleDbParameter("Name", OleDbType.VarWChar, 100, "Name"));
				cmd2.Parameters.Add(new OleDbParameter("User", OleDbType.VarWChar, 100, "User"));
			
				cmd.Parameters["Name"].Value = collectionName;
				cmd.Parameters["User"].Value = userName;
				cmd.Parameters["CollectionId"].Value = collectionId;
				cmd2.Parameters["Name"].Value = collectionName;
				cmd2.Parameters["User"].Value = userName;

				cn.Open();
				
				// Checks for existing
				object dbIndicator = cmd2.ExecuteScalar();
				// The update runs only when no collection already has the new name and user.
				if (dbIndicator == null)
				{
					cmd.ExecuteNonQuery();
					cn.Close();
				}
				else
				{
					cn.Close();
					GMException Ex = new GMException(204, null);
					Ex.SetErrorMessage(
						String.Format(Ex.Message, collectionName, userName));
					throw Ex;
				}
			}
			catch(Exception Ex)
			{
				if (cn != null)
					cn.Close();
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, Ex);
			}
		}

		/// <summary>
		/// Method <b>Delete</b> delete collection, all it articles and items.
		/// </summary>
		/// <param name="collectionId"></param>
		public void Delete(int collectionId)
		{
			OleDbConnection cn = null;
			try
			{

				cn = new OleDbConnection(DSN);
				OleDbCommand cmd = new OleDbCommand();
				OleDbCommand cmd2 = new OleDbCommand();

				// CommandText for deleting from Collections table
				cmd.CommandText = "DELETE FROM Collections" + 
					" WHERE (CollectionId = ?)";
				cmd.Connection = cn;

				// CommandText for deleting from CollectionItems
				cmd2.CommandText = "DELETE FROM CollectionItems" +
					" WHERE (CollectionId = ?)";
				cmd2.Connection = cn;

				// Parameter
				cmd.Parameters.Add(new OleDbParameter("CollectionId", OleDbType.Integer));
				cmd2.Parameters.Add(new OleDbParameter("CollectionId", OleDbType.Integer));	

				cmd.Parameters["CollectionId"].Value = collectionId;
				cmd2.Parameters["CollectionId"].Value = collectionId;

				// Execute
				cn.Open();
				// Items go first, so a failure before the second delete leaves the collection row
				// in place rather than leaving items without a collection.
				cmd2.ExecuteNonQuery();
				cmd.ExecuteNonQuery();				
				cn.Close();
			}
			catch(Exception Ex)
			{
				if (cn != null)
					cn.Close();
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, Ex);
			}
		}

		/// <summary>
		/// Method <b>AddToCollection</b> adds new items with articles to collection.
		/// </summary>
		/// <param name="collectionId"></param>
		/// <param name="articles"></param>
		public void AddToCollection(int collectionId, string[] articles)
		{
			try
			{
				// An empty array does nothing and opens no connection; a null array is reported as
				// error 1.
				if (articles.Length > 0)
				{
					// Removing the given articles first means adding an article that is already in
					// the collection does not create a second item for it.
					DeleteFromCollection(collectionId, articles);
					OleDbConnection cn = new OleDbConnection(DSN);
					OleDbCommand cmd = new OleDbCommand();

					// initiate command
					cmd.CommandText = 
						"INSERT INTO CollectionItems (CollectionId, AutoId)" +
						" VALUES (?, ?)";
					cmd.Connection = cn;

					// initiate parameters
					cmd.Parameters.Add(new OleDbParameter("CollectionId", OleDbType.Integer));
					cmd.Parameters.Add(new OleDbParameter("AutoId", OleDbType.VarWChar, 20, "AutoId"));

					// Execute
					cmd.Parameters["CollectionId"].Value = collectionId;
					cn.Open();
					foreach (string a in articles)
					{
						cmd.Parameters["AutoId"].Value = a;
						
						try
						{
							// Each article is inserted on its own, so one bad row does not stop
							// the rest; such failures are dropped without notice.
							cmd.ExecuteNonQuery();
						}
						// If fails to add,just continue
						catch{}
					}
					cn.Close();
				}
			}
			catch(Exception Ex)
			{
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, Ex);
			}
		}

		/// <summary>
		/// Method <b>DeleteFromCollection</b> delete articles from collection.
		/// </summary>
		/// <param name="collectionId"></param>
		/// <param name="articles"></param>
		public void DeleteFromCollection(int collectionId, string[] articles)
		{
			OleDbConnection cn = null;
			try
			{
				// An empty list would give "IN ()", which is not valid SQL, so nothing is run for
				// it.
				if (articles.Length > 0)
				{
					cn = new OleDbConnection(DSN);
					OleDbCommand cmd = new OleDbCommand();

					// Initiate parameters
					string[] marks = new string[articles.Length];
					for (int i = 0; i < articles.Length; i++)
					{
						marks[i] = "?";
						// OleDb binds parameters by position, so there is one "?" and one
						// parameter per article in the same order; a null article is matched as an
						// empty string.
						cmd.Parameters.Add(new OleDbParameter("AutoId" + i.ToString(), OleDbType.VarWChar)).Value =
							articles[i] == null ? "" : articles[i];
					}

					// Initiate command 
					cmd.CommandText = 
						"DELETE FROM CollectionItems WHERE CollectionId = " +
						 collectionId.ToString() + 
						" AND AutoId IN (" + string.Join(",", marks) + ")";
					cmd.Connection = cn;

					// Execut
					cn.Open();
					cmd.ExecuteNonQuery();
					cn.Close();
				}
			}
			catch(Exception Ex)
			{
				if (cn != null)
					cn.Close();
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, Ex);
			}
		}

		/// <summary>
		/// Method <b>Import</b> imports new collection form XML file.
		/// </summary>
		/// <param name="file">Full patch to XML file.</param>
		/// <param name="collection">New name of collection.</param>
		/// <param name="user">New user for collection.</param>
		public void Import(string file, string collection, string user)
		{
			CollectionsData cData = new CollectionsData();
			int collectionId=0;

			// test for file
			if (!System.IO.File.Exists(file))
			{
				throw new GMException(201, null);
			}

			// Test for XML valid 
			try
			{
				// Any read failure, whether bad XML or data that does not fit the dataset, is
				// reported as error 202.
				cData.ReadXml(file);
			}
			catch
			{
				throw new GMException(202, null);
			}

			// Checks whether data is valid
			if (cData.Collection.Count == 1)
			{
				collectionId=Add(collection, user);
			}
			else
			{
				throw new GMException(202, null);
			}

			// Execute import new collection.
			if (collectionId > 0)
			{
				// Items are read whatever CollectionId they carry in the file and are stored under
				// the new collection.
				if (cData.CollectionItems.Count > 0)
				{
					string[] articles= new string[cData.CollectionItems.Count];
					for(int i=0; i < cData.CollectionItems.Count; i++)
					{
						CollectionsData.CollectionItemsRow ci = 
							(CollectionsData.CollectionItemsRow)cData.CollectionItems.Rows[i];
						articles[i] = ci.AutoId;
					}
					// AddToCollection skips rows that fail, so a partly valid file still gives a
					// collection with the rows that went in.
					AddToCollection(collectionId, articles);
				}
			}
			else
			{
				throw new GMException(202, null);
			}
		}

		/// <summary>
		/// Method <b>Export</b> export collection to XML file.
		/// </summary>
		/// <param name="collectionId"></param>
		/// <param name="file"></param>
		public void Export(int collectionId, string file)
		{
			CollectionsData cData = new CollectionsData();

			try
			{
				OleDbDataAdapter da = new OleDbDataAdapter();
				OleDbConnection cn = new OleDbConnection(this.DSN);
				OleDbCommand cmdC = new OleDbCommand();
				OleDbCommand cmdCI = new OleDbCommand();				

				cmdC.CommandText = "SELECT CollectionId, [Name], [User]" +
					" FROM Collections" + 
					" WHERE (CollectionId = ?)";
				cmdCI.CommandText = "SELECT CollectionId, AutoId" + 
					" FROM CollectionItems" + 
					" WHERE (CollectionId = ?)";

				cmdC.Parameters.Add(new OleDbParameter("CollectionId", OleDbType.Integer));
				cmdCI.Parameters.Add(new OleDbParameter("CollectionId", OleDbType.Integer));

				cmdC.Parameters["CollectionId"].Value = collectionId;
				cmdCI.Parameters["CollectionId"].Value = collectionId;

				cmdC.Connection = cn;
				cmdCI.Connection = cn;

				da.SelectCommand = cmdC;
				// An unknown id gives empty tables, and the file is still written.
				da.Fill(cData.Collection);
				da.SelectCommand = cmdCI;
				da.Fill(cData.CollectionItems);

			}
			catch(Exception Ex)
			{
				throw new GMException(GMException.ErrorCode.UNKNOWN_ERROR, Ex);
			}

			// try to write xml
			try
			{
				// Write failures are reported as error 203, apart from database errors, which are
				// reported as error 1.
				cData.WriteXml(file);
			}
			catch(Exception Ex)
			{
				throw new GMException(203, Ex);
			}
			
		}
	}
}
