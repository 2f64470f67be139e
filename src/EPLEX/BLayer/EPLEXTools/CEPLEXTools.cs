using System;
using System.Text;
using System.Reflection;

using EVVETIA.GEN.Tools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Carries its text in its own field and hands it to the base; Message overrides the base
	/// property, so code that reads it through an Exception reference gets the same text.
	/// </summary>
	public class EPlexException : Exception
	{
		private string m_Message;
		public EPlexException( string msg ) : base( msg )
		{
			m_Message = msg;
		}

		public override string Message
		{
			get
			{
				return m_Message;
			}
		}
	}

	/// <summary>
	/// Process-wide singleton that wraps the shared resource manager for this assembly's strings.
	/// </summary>
	public class CEPLEXTools
	{
		public static CEPLEXTools Instance
		{
			get
			{
				// The lock makes concurrent first calls create exactly one instance.
				lock( padlock )
				{
					if( m_instance == null )
					{
						m_instance = new CEPLEXTools();
					}
					return m_instance;
				}
			}
		}

		CEPLEXTools()
		{
			// The resource manager is itself a shared instance, so setting the product resource
			// and calling assembly here changes it for every other user of that manager.
			m_ResourceManager = SymelorResourceManager.Instance;
			m_ResourceManager.ProductStringResource = "EVVETIA.EPLEX.BLayer.EPLEXTools.strings";
			m_ResourceManager.CallingAssembly = Assembly.GetExecutingAssembly();
        }
		
		// Retrieves resource string from the local resource for the product
		public string GetResourceString( string token, eSymelorLanguages langageID )
		{
			try
			{
				return m_ResourceManager.GetString( token, langageID );
			}
			catch( Exception ex )
			{
				// Any lookup failure is rethrown with the token named, so a missing or bad token
				// can be told apart from other errors.
				throw new AggregateException( "EPLEXTools.GetResourceString() while getting token '" + token + "' raised exception: " + "\n" + ex.ToString() );
			}
		}

		private static CEPLEXTools m_instance = null;
		private static readonly object padlock = new object();
		private SymelorResourceManager m_ResourceManager;
	}
}
