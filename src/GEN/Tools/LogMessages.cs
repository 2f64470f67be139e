// Replacement for the EVVETIA.GEN.Tools library, which this project uses but does not hold:
// the error log, written to standard error.
using System;

namespace EVVETIA.GEN.Tools
{
	/// <summary>
	/// Writes error entries, each with its source, to standard error.
	/// </summary>
	public class LogMessages
	{
		public LogMessages( string source )
			: this( source, source )
		{
		}

		public LogMessages( string source, string logName )
		{
			m_Source = source;
			m_LogName = logName;
		}

		public void LogError( string message )
		{
			Console.Error.WriteLine( "{0} [{1}] Error: {2}", m_LogName, m_Source, message );
		}

		public void LogError( string message, Exception ex )
		{
			LogError( message + ": " + ex );
		}

		private string m_Source;
		private string m_LogName;
	}
}
