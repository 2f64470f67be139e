using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CSystemSetupData:CBaseWorkingClass
	{
		public string   sSiteName;
		public long     lSiteId;
		public int      iPINLength;
		public int      iMasterCredentialType;
		public bool     bTimeFormat12H;
		public string   sDefaultPathReports;
		
		public bool     bProxWiegand26BitFormat;
		public bool     bSmartWiegand26BitFormat;
		public string   sSitePrivateId; 
		
		public string   sFIPSReaderName;
		
		public string   sDESFireReaderName;
		/// <summary>
		/// These card-type switches are int rather than bool and are all reset to 0.
		/// </summary>
		public int      ProxEnabled;
		public int      SmartCardEnabled;
		public int      E7900CardEnabled;
		public int      MagCardEnabled;
		public int		MagFacilityID;
		/// <summary>
		///   Actually this field was introduced much lately.
		///   cause there were other UI considerations that didnt get implemented
		///   things like granting users to authenticate using just a pin alone.
		///   I had thought that this was the only way to enable credential 
		///   templates for pin entry. 
		///   However this DBTable field (as another one) now solves it.
		///   Currently this confs what to do with the Access Templates that currently
		///   has bPINOnlyPermitted = true sent to the Door.  
		///   = 0 Uninitialize
		///   = 1 Ok PIN alone permitted everytime.
		///   = 2 Then formerly PINOnlyPermitted templates will be treated like Ordinary templates.
		/// </summary>
		public int      PINOnlyEnabled;
		public int      UserDefaultSiteCredential;
		public int      DoorDefaultLockModel;
		public bool     OpLevel3RemoteEmergencyPassageEnabled;
		public bool     OpLevel3RemoteEmergencyShutdownEnabled;
		public bool     WirelessEnabled;
		public string   WirelessLicense;
		/// <summary>
		///   = 0 for None resident guests or tempcards.
		///   >= 1 otherwise expiry the card after [>=] hours.
		/// </summary>
		public int      TemporaryCard950Expiry;
		public int      SolitaireEnabled;
		public int      SolitaireX50;
		public int      Solitaire850SyncEnabled;
		public bool     AutoProgrammingEnabled;
		public System.DateTime AutoProgrammingTime;
		public CSystemSetupData()
		{
		}
		/// <summary>
		/// Default initialization function including all variable members of this class.
		/// </summary>
		/// <returns></returns>
		public override bool Init()
		{
			this.WirelessLicense	= string.Empty;
			this.sSiteName                          = string.Empty;
			this.lSiteId                            = 0;
			this.iPINLength                         = 0;
			this.iMasterCredentialType              = 0;
			this.bTimeFormat12H                     = true;
			this.sDefaultPathReports                = string.Empty;
			this.bProxWiegand26BitFormat            = true;
			this.bSmartWiegand26BitFormat           = true;
			this.sSitePrivateId                     = string.Empty;
			this.sFIPSReaderName                    = string.Empty; 
			this.sDESFireReaderName                 = string.Empty;
			this.ProxEnabled                        = 0;
			this.SmartCardEnabled                   = 0;
			this.E7900CardEnabled                   = 0;
			this.MagCardEnabled                     = 0;
			this.MagFacilityID						= 0;
			// 0 means neither rule from the PINOnlyEnabled summary has been chosen yet.
			this.PINOnlyEnabled                     = 0;	// Uninitialize.
			this.UserDefaultSiteCredential          = 0;    // Not Valid.
			this.DoorDefaultLockModel               = 0;    // Not Valid.
			this.OpLevel3RemoteEmergencyPassageEnabled  = false;
			this.OpLevel3RemoteEmergencyShutdownEnabled = false;
			this.WirelessEnabled					= false;
			// Nonzero, so per the rule above temporary cards expire after 7 hours unless set to 0.
			this.TemporaryCard950Expiry             = 7;    // 7 hrs is the default
			this.SolitaireEnabled                   = 0;
			this.SolitaireX50                       = 0;
			this.Solitaire850SyncEnabled            = 0;
			this.AutoProgrammingEnabled             = false;
			// MinValue serves as "no programming time set"; AutoProgrammingEnabled is false
			// alongside it.
			this.AutoProgrammingTime				= System.DateTime.MinValue;
			return true;
		}
	} //End-of-Class
}
