// Replacement for the EVVETIA.GEN.Tools library, which this project uses but does not hold:
// the reader of a program's .config settings.
using System;
using System.Configuration;
using System.IO;

namespace EVVETIA.GEN.Tools
{
	public class EVVETIATools
	{
		// Reads an appSettings value of a .config file in the running program's folder.
		public string GetKeyValueFromConfigFile( string file, string key )
		{
			ExeConfigurationFileMap map = new ExeConfigurationFileMap();
			map.ExeConfigFilename = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, file );
			Configuration config = ConfigurationManager.OpenMappedExeConfiguration( map, ConfigurationUserLevel.None );
			KeyValueConfigurationElement element = config.AppSettings.Settings[ key ];
			return element == null ? null : element.Value;
		}
	}
}
