/*
 * Defines serializable message classes passed between client and server, each deriving from
 * CBaseWorkingClass and overriding Init to set its defaults and return true. Every class except
 * CSessionAuthenticationInfo carries a CSessionAuthenticationInfo, and each Init replaces it with
 * a new, reset instance, so session details must be copied in after Init runs. Most DataTable
 * members start as null and are filled by whoever builds the request or reply. CLockAuditInfo
 * differs and builds its result table's columns itself.
 */
using System;
using System.Data;
using EVVETIA.GEN.Tools;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	#region DDA MU classes
	[ Serializable ]
    public class CDBSavedResponse : CBaseWorkingClass
    {
        public CSessionAuthenticationInfo SessionInfo;
        public bool bSuccess;
        public int ErrorCode;
        public string ErrorMessage;
        public ConduitRemoting TypeOfResponse;
        public uint DoorID;
        public uint TransactionNo;
        public override bool Init()
        {
            SessionInfo = new CSessionAuthenticationInfo();
            // A response starts as a success with error code 0 and type MUNone; a sender must set
            // bSuccess to false itself to report a failure.
            bSuccess = true;
            ErrorCode = 0;
            ErrorMessage = string.Empty;
            TypeOfResponse = ConduitRemoting.MUNone;
            DoorID = 0;
            TransactionNo = 0;
            return true;
        }
    }

    [Serializable]
    public class CAppPingRequest : CBaseWorkingClass
    {
        public CSessionAuthenticationInfo SessionInfo;
        /// <summary>
        /// A ping request carries only the session and MobileName; the response class has the same
        /// field plus an error code, message and response type.
        /// </summary>
        public string MobileName;
        public override bool Init()
        {
            SessionInfo = new CSessionAuthenticationInfo();
            MobileName = string.Empty;
            return true;
        }
    }

    [Serializable]
    public class CAppPingResponse : CBaseWorkingClass
    {
        public CSessionAuthenticationInfo SessionInfo;
        public string MobileName;
        public int ErrorCode;
        public string ErrorMessage;
        public ConduitRemoting TypeOfResponse;
        public override bool Init()
        {
            SessionInfo = new CSessionAuthenticationInfo();
            MobileName = string.Empty;
            ErrorCode = 0;
            ErrorMessage = string.Empty;
            TypeOfResponse = ConduitRemoting.MUNone;
            return true;
        }
    }

    [ Serializable ]
	public class CMUActivitiesInfo : CBaseWorkingClass
	{
		public CSessionAuthenticationInfo SessionInfo;
		public DataTable ActivitiesTable;
        /// <summary>
        /// TransactionNo starts at 0 here, as in the other classes that carry one.
        /// </summary>
        public uint TransactionNo;
		
		public override bool Init()
		{
			SessionInfo = new CSessionAuthenticationInfo();
			// Starts null rather than empty, so readers must check before using the table.
			ActivitiesTable = null;
            TransactionNo = 0;

			return true;
		}

	}

	[ Serializable ]
	public class CLocksDiagnosticsInfo : CBaseWorkingClass
	{
		public CSessionAuthenticationInfo SessionInfo;
		public DataTable DiagnosticsTable;
        public uint TransactionNo;
			
		public override bool Init()
		{
			SessionInfo = new CSessionAuthenticationInfo();
			DiagnosticsTable = null;
            TransactionNo = 0;

			return true;
		}

	}

	[ Serializable ]
	public class CLockAuditInfo : CBaseWorkingClass
	{
		public CSessionAuthenticationInfo SessionInfo;
		public DataTable AuditsResultTable;
		public uint DoorID;
		public DateTime AuditDate;
		public string FirmwareVersion;
		public string SiteName;
		public string DoorName;
		public uint AuditOperatorID;
		public uint TransactionNo;
		public EPLEXLockFamilies lockFamily;
		public LockType lockType;
		
		public override bool Init()
		{
			// The lock type and family begin at NoSelection and Unknown, and AuditDate at the
			// local time when Init ran.
			lockType        = LockType.NoSelection;
			SessionInfo     = new CSessionAuthenticationInfo();
			DoorID          = 0;
			AuditDate       = DateTime.Now;
			FirmwareVersion = string.Empty;
			AuditOperatorID = 0;
            TransactionNo   = 0;
			lockFamily      = EPLEXLockFamilies.Unknown;

			// Builds a fresh table on each Init with twelve columns. Columns.Add with a name alone
			// makes string columns, so values placed here are stored as text, and rows filled by
			// position must follow this order.
			AuditsResultTable = new DataTable();

			AuditsResultTable.Columns.Add( "LOCKAUDITCARDTYPE" );
			AuditsResultTable.Columns.Add( "SEQNO" );
			AuditsResultTable.Columns.Add( "LOCKEVENTID" );
			AuditsResultTable.Columns.Add( "LOCKEVENTGROUPID" );
			AuditsResultTable.Columns.Add( "EVENTTIMESTAMP" );
			AuditsResultTable.Columns.Add( "PIN" );
			AuditsResultTable.Columns.Add( "FASCN" );
			AuditsResultTable.Columns.Add( "USERID" );
			AuditsResultTable.Columns.Add( "LOCKEVENTTYPEID" );
			AuditsResultTable.Columns.Add( "USERCARDSEQ" );
			AuditsResultTable.Columns.Add( "LOCKAUDITID" );
			// RawAuditData is the last column, at index 11.
			AuditsResultTable.Columns.Add( "RawAuditData" );

			return true;
		}
	}

	[ Serializable ]
	public class CGlobalInfo : CBaseWorkingClass
	{
		public CSessionAuthenticationInfo SessionInfo;
		public DataTable LockAuditTypeTable;
		public DataTable KeysResultTable;
		public System.Globalization.DaylightTime ServerDST;
		public DataTable CACertificatsTable;
		public DataTable MagCardSettingsTable;
		public DataTable	SolitaireTimeZonesTable;
		public string FirmwareUpdateInfo;
		public string BootLoaderInfo;
		public int e7900CardEnabled;
		public int proxCardEnabled;

		public override bool Init()
		{
			SessionInfo			  = new CSessionAuthenticationInfo();
			KeysResultTable		  = null;
			LockAuditTypeTable	  = null;
			// ServerDST, like the tables and the two info strings, is null after Init; the two
			// card flags are ints set to 0.
			ServerDST			  = null;
			CACertificatsTable	  = null;
			MagCardSettingsTable  = null;
			FirmwareUpdateInfo	  = null;
			BootLoaderInfo		  = null;
			e7900CardEnabled	  = 0;
			proxCardEnabled		  = 0;
			return true;
		}

	}

	[ Serializable ]
	public class CDoorHeaderInfo : CBaseWorkingClass
	{
		public CSessionAuthenticationInfo SessionInfo;
		public DataTable LockConfigTable;
		public DataTable DoorSchTable;
		public DataTable SolitaireTZonesTable;
		public DataTable SolitaireUsers;
		public DataTable HolidaysVacationTable;
		public uint DoorID;
		
		public override bool Init()
		{
			SessionInfo			  = new CSessionAuthenticationInfo();
			// All five tables reset to null and DoorID to 0, so a door header object starts with
			// no data for any door.
			LockConfigTable		  = null;
			HolidaysVacationTable = null;			
			DoorSchTable		  = null;
			SolitaireTZonesTable  = null;
			SolitaireUsers		  = null;
			DoorID				  = 0;
			return true;
		}
	}

	[ Serializable ]
	public class CDoorUserListInfo : CBaseWorkingClass
	{
		public CSessionAuthenticationInfo SessionInfo;
		public DataTable ResultTable;
		public DataTable dtUsersToDelete;
		public DataTable dtUsersToAdd;
		public DataTable dtCards;
		public EplexUsersProgrammingType UserProgrammingType;
		public DateTime CfgTimeStamp;
        /// <summary>
        /// Both timestamps use DateTime.MinValue as their reset value.
        /// </summary>
        public DateTime ExpectedCfgTime;
        public string DoorName;
		public uint DoorID;

		public override bool Init()
		{
			SessionInfo			= new CSessionAuthenticationInfo();
			ResultTable			= null;
			dtUsersToDelete		= null;
			dtUsersToAdd		= null;
			// Without further setting, the request asks for FullProgramming; dtUsersToDelete and
			// dtUsersToAdd start null.
			UserProgrammingType = EplexUsersProgrammingType.FullProgramming;
			CfgTimeStamp        = DateTime.MinValue;
            ExpectedCfgTime     = DateTime.MinValue;
            DoorName            = string.Empty;
			DoorID				= 0;
			return true;
		}
	}

	[ Serializable ]
	public class CGetDoorListInfo : CBaseWorkingClass
	{
		public CSessionAuthenticationInfo SessionInfo;
		public DataTable ResultTable;
		/// <summary>
		/// The class holds both a query filter and its result; sFilter starts empty and ResultTable
		/// null.
		/// </summary>
		public string sFilter;

		public override bool Init()
		{
			SessionInfo = new CSessionAuthenticationInfo();
			ResultTable = null;
			sFilter     = string.Empty;
			return true;
		}
	}

	[ Serializable ]
	public class CLoginInfo : CBaseWorkingClass
	{
		public CSessionAuthenticationInfo SessionInfo;
		public DataTable OperatorList;
		public string OperatorName;
		public string LoginPassword;
		public string MsgReturned;
		public bool bAccessGranted;

		public override bool Init()
		{
			LoginPassword	= string.Empty;
			SessionInfo		= new CSessionAuthenticationInfo();
			OperatorList	= null;
			OperatorName	= string.Empty;
			// Access starts denied: bAccessGranted stays false until set, and the password starts
			// as an empty string.
			bAccessGranted	= false;
			MsgReturned	    = string.Empty;
			return true;
		}
	}

	/// <summary>
	/// Identifies the operator, site, workstation and language behind a request; each field sits
	/// behind a plain get/set property with no checks.
	/// </summary>
	[ Serializable ]
	public class CSessionAuthenticationInfo : CBaseWorkingClass
	{
		private uint m_OperatorID;
		private string m_OperatorName;
		/// <summary>
		/// Operator type, client type and session ticket are 64-bit unsigned, while the operator
		/// and site ids are 32-bit.
		/// </summary>
		private UInt64 m_OperatorType;
		private UInt64 m_ClientType;
		private UInt64 m_SessionTicket;
		private uint m_SiteID;
		private string m_Workstation;
		private eSymelorLanguages m_Language;
		private bool m_SolitaireEnabled;
		private string m_LanguageCode;
		
		public uint OperatorID
		{
			get
			{
				return m_OperatorID;
			}
			set
			{
				m_OperatorID = value;
			}
		}

		public string OperatorName
		{
			get
			{
				return m_OperatorName;
			}
			set
			{
				m_OperatorName = value;
			}
		}

		public UInt64 OperatorType
		{
			get
			{
				return m_OperatorType;
			}
			set
			{
				m_OperatorType = value;
			}
		}

		public UInt64 ClientType
		{
			get
			{
				return m_ClientType;
			}
			set
			{
				m_ClientType = value;
			}
		}

		public UInt64 SessionTicket
		{
			get
			{
				return m_SessionTicket;
			}
			set
			{
				m_SessionTicket = value;
			}
		}

		public uint SiteID
		{
			get
			{
				return m_SiteID;
			}
			set
			{
				m_SiteID = value;
			}
		}

		public string Workstation
		{
			get
			{
				return m_Workstation;
			}
			set
			{
				m_Workstation = value;
			}
		}

		public eSymelorLanguages Language
		{
			get
			{
				return m_Language;
			}
			set
			{
				m_Language = value;
			}
		}

		public string LanguageCode
		{
			get
			{
				return m_LanguageCode;
			}
			set
			{
				m_LanguageCode = value;
			}
		}

		public bool SolitaireEnabled
		{
			get
			{
				return m_SolitaireEnabled;
			}
			set
			{
				m_SolitaireEnabled = value;
			}
		}

		/// <summary>
		/// Resets all ten fields. The fields have no initializers, so an instance not put through
		/// Init holds the CLR defaults, null for the strings.
		/// </summary>
		public override bool Init()
		{
			m_OperatorID			= 0;
			m_OperatorName			= string.Empty;
			m_OperatorType			= 0;
			m_ClientType			= 0;
			m_SessionTicket			= 0;
			m_SiteID				= 0;
			m_Workstation			= string.Empty;
			// LanguageCode starts empty alongside the ServerDefault language, and the ticket and
			// all ids start at 0.
			m_Language				= eSymelorLanguages.ServerDefault;  // use server default
			m_LanguageCode			= string.Empty;
			m_SolitaireEnabled		= false;

			return true;
		}
	}
	#endregion
}
