/*
 * Builds the Jet OLE DB connection string for GM.mdb and the Data and Samples folder paths, all
 * rooted in the working directory.
 */
using System;
using System.IO;
namespace GMViewerBL {
	public class GMBase {
		/// <summary>
		/// Captured once, when the type is first used, so later changes to the current directory
		/// have no effect.
		/// </summary>
		private static string m_appPath = System.Environment.CurrentDirectory;
		private string m_DSN;

		public GMBase() {
			m_DSN = "Provider=Microsoft.Jet.OLEDB.4.0;" + 
				"Data Source=" + Path.Combine(m_appPath, "GM.mdb") + ";" +
				"Persist Security Info=False";			
		}

		public string DSN { get { return m_DSN; } }

		public string AppPath { get { return m_appPath; } }

		public string DataFilesPath { get { return Path.Combine(m_appPath, "Data"); } }
		
		public string SamplesPath { get { return Path.Combine(m_appPath, "Samples");} }

		public enum SortDirection { Asc = 0, Desc = 1 };
	}
}
