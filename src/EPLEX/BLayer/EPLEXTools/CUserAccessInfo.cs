using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	///   This class is a strusture that represents a person/user accessing a door.
	///   Ok, that being the case, here some basic ideic points so as to
	///   help u understand this class.
	///   Hence, when calling
	///   CMgrCommDoorUserAccess.ReadDB_User_DoorSpecificData(ref doorid,ref dt).
	///   Whatever the station (COMMANDER/MASTER) andthe user opening the door at that station,
	///   we should have the NON OPEN-ENDED users data not the Guest which are un-trackable.
	///   Thus to load all access codes we need to call the MASTER (which commands all doors).
	///   However, the server recognizes a master from a door which is plugged into it (the client).
	/// </summary>
	[Serializable]
	public class CUserAccessInfo : CBaseWorkingClass
	{
		private uint        m_ID;
		private uint        m_SiteID;
		private uint        m_UserID;
		private uint        m_DoorID;
		private bool        m_OverrideHoliday;
		private bool        m_OverrideDeadbolt;
		private bool        m_FirstEntryPassage;
		private DateTime    m_GuestStartDateTime;
		private DateTime    m_GuestEndDateTime;
		private TimeSpan    m_ServiceDuration;
		/// <summary>
		/// Holds up to MAX_SCHEDULES schedules, and its length is set by Init, not by how many
		/// schedules are in use.
		/// </summary>
		private CDoorAccessSchedule[] m_DASArray;
		
		public uint ID
		{
			get { return this .m_ID ; }
			set { this .m_ID = value ; }
		}
		public uint SiteID
		{
			get { return this .m_SiteID ; }
			set { this .m_SiteID = value ; }
		}
		public uint UserID
		{
			get { return this .m_UserID ; }
			set { this .m_UserID = value ; }
		}
		public uint DoorID
		{
			get { return this .m_DoorID ; }
			set { this .m_DoorID = value ; }
		}
		public bool OverrideHoliday
		{
			get { return this .m_OverrideHoliday ; }
			set { this .m_OverrideHoliday = value ; }
		}
		public bool OverrideDeadbolt
		{
			get { return this .m_OverrideDeadbolt ; }
			set { this .m_OverrideDeadbolt = value ; }
		}
		public bool FirstEntryPassage
		{
			get { return this .m_FirstEntryPassage ; }
			set { this .m_FirstEntryPassage = value ; }
		}
		public DateTime GuestStartDateTime
		{
			get { return this .m_GuestStartDateTime ; }
			set { this .m_GuestStartDateTime = value ; }
		}
		public DateTime GuestEndDateTime
		{
			get { return this .m_GuestEndDateTime ; }
			set { this .m_GuestEndDateTime = value ; }
		}
		public TimeSpan ServiceDuration
		{
			get { return this .m_ServiceDuration ; }
			set { this .m_ServiceDuration = value ; }
		}
		public CDoorAccessSchedule[] DASArray
		{
			get { return this .m_DASArray ; }
			set { this .m_DASArray = value ; }
		}
		public CUserAccessInfo()
		{
		}
		/// <summary>
		/// The guest window and service duration are given fixed values rather than left at
		/// defaults, so a reset record never shows a live guest period.
		/// </summary>
		public override bool Init()
		{
			TimeSpan ts = new TimeSpan(0,0,0);

			this .m_ID = 0;                 
			this .m_SiteID = 0;             
			this .m_UserID = 0;             
			this .m_DoorID = 0;             
			this .m_OverrideHoliday = false; 
			this .m_OverrideDeadbolt = false;
			this .m_FirstEntryPassage = false;
			// Start and end are both set to midnight on 1 January 2000, which makes a guest window
			// of zero length.
			this .m_GuestStartDateTime = new DateTime(2000,1,1,0,0,0,0);
			this .m_GuestEndDateTime = new DateTime(2000,1,1,0,0,0,0);
			// Zero service duration, matching the empty guest window.
			this .m_ServiceDuration = ts;
			// The slots are created but all stay null; callers must fill each one before reading
			// its members.
			this .m_DASArray = new CDoorAccessSchedule[EPLEXStaticUtilities.MAX_SCHEDULES];
			return true;
		}

	}
}
