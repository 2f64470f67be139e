using System;
using EVVETIA.GEN.Tools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Decides which features a lock's firmware version supports.
	/// </summary>
	public class VersionCompability
	{
		private LogMessages m_MsgLog;

		public VersionCompability()
		{
			EVVETIATools EvvetiaTools = new EVVETIATools();
			m_MsgLog = new LogMessages( EvvetiaTools.GetKeyValueFromConfigFile( "EPLEXServer.exe.config", "hostAppName" ) );
		}

		public bool IsFWVersionCompatible( int lockType, string fwVersion, Functionality functionality )
		{
			bool result = false;

			// 1. Convert the int lockType to enum LockType
			LockType type = ( LockType ) lockType;
			try
			{
				// Inside the try, so a malformed version string makes the check return false.
				Version fw = new Version( fwVersion );

				if( functionality == Functionality.DoorMonitoring )
				{
					// 1.1 FW 3.44 supports KEM and fine adjustments.
					Version version344 = new Version( "3.44" );

					// The 7900s do not depend on version.
					if( type == LockType.EPlex7900Prox || type == LockType.EPlex7900Smrt ||
						fw >= version344 )
					{
						// 7900 locks always qualify; other locks need version 3.44 or later.
						// Example: "3.5" counts as 3.5 and passes.
						return true;
					}
				}
			}
			catch( Exception ex )
			{
				m_MsgLog.LogError( "IsFWVersionCompatible exception: " + ex.InnerException );
			}

			return result;
		}
	}
}
