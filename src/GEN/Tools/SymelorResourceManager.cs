// Replacement for the EVVETIA.GEN.Tools library, which this project uses but does not hold:
// the shared string-table reader and its languages.
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace EVVETIA.GEN.Tools
{
	public enum eSymelorLanguages
	{
		ServerDefault = 0,
		English
	}

	/// <summary>
	/// Process-wide reader of a string table embedded in the calling assembly.
	/// </summary>
	public class SymelorResourceManager
	{
		public static SymelorResourceManager Instance
		{
			get { return m_instance; }
		}

		public string ProductStringResource
		{
			get { return m_ProductStringResource; }
			set { m_ProductStringResource = value; m_Manager = null; }
		}

		public Assembly CallingAssembly
		{
			get { return m_CallingAssembly; }
			set { m_CallingAssembly = value; m_Manager = null; }
		}

		// An unknown token is an error.
		public string GetString( string token, eSymelorLanguages language )
		{
			if( m_Manager == null )
			{
				m_Manager = new ResourceManager( m_ProductStringResource, m_CallingAssembly );
			}
			CultureInfo culture = language == eSymelorLanguages.English ? new CultureInfo( "en" ) : CultureInfo.CurrentUICulture;
			string text = m_Manager.GetString( token, culture );
			if( text == null )
			{
				throw new MissingManifestResourceException( "No string '" + token + "' in " + m_ProductStringResource );
			}
			return text;
		}

		private static readonly SymelorResourceManager m_instance = new SymelorResourceManager();
		private string m_ProductStringResource;
		private Assembly m_CallingAssembly;
		private ResourceManager m_Manager;
	}
}
