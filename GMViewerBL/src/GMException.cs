/*
 * Wraps a failure in an exception whose message is looked up by numeric id in the assembly's error
 * resources, keeping the cause as the inner exception so callers can tell system failures from
 * ones raised directly.
 */
using System;
using System.Data;
using System.Resources;

namespace GMViewerBL
{
	public class GMException : ApplicationException
	{
		/// <summary>
		/// Named error ids.
		/// </summary>
		public class ErrorCode
		{
			public const int UNKNOWN_ERROR = 1;
		}

		private int m_errorId;
		private String m_errorMessage;

		public override string Message 
		{
			get
			{
				return m_errorMessage;
			}
		}

		public void SetErrorMessage(string newMessage)
		{
			m_errorMessage = newMessage;
		}


		public GMException() : base()
		{
			m_errorId = 0;
			m_errorMessage = "";
		}
		public GMException(int errorId, Exception innerException) 
			: base("", innerException)
		{
			ResourceManager rm = new ResourceManager("GMViewerBL.Errors", System.Reflection.Assembly.GetExecutingAssembly());
			m_errorId = errorId;
			// The resource key is "Error." plus the id, so id 1 reads "Error.1"; a key absent from
			// the resources leaves the message null.
			m_errorMessage = rm.GetString("Error." + errorId);
		}

		public bool IsSystemError
		{
			get
			{
				return InnerException != null;
			}
		}
	}
}
