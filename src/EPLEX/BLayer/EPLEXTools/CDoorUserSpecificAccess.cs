using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	///   Basically exactly like the CDoorAccessHolidayVacation.
	/// </summary>
	[Serializable]
	public class CDoorUserSpecificAccess : CBaseWorkingClass
	{
		#region variables that are part of the Access Holiday/Vacation Database Table

		/// <summary>
		///   Each site has its unique personnel ID set (to 18 without the checksum) by each installer.
		///   The idea here is that the master has a set of doors it can (should) control.
		///   This set is stored in the EPLEXDoorGroup table, lets call it DG.
		///   These doors can belong to various Sites.
		///   To be able to track down which user is authorized to go through these doors which belong to a given site,
		///   we need to name the user by its site sor each site plus the doorgroup access.
		///   Hence the server will lookup the user having access to a door, lets call it D, membership of group DG
		///   by looking up in the UserDoorSpecificAccess where the doorid matches D
		///   and siteID matches the user's site belonging
		///   to the set of personnel ids for the site = the set of ids assigned to personnel of the same site.
		///   Since DG can have doors where even if owned by another site can still be
		///   part of the UDSA for the user. Hence lets ignore the siteID from the UDSA mapping to mean not strictly part of a
		///   principle site.
		/// </summary>
		private uint m_AccessUserID;
		private bool m_AccessSelected;
		/// <summary>
		/// Holds the same value that the holiday/vacation door data calls AccessHolVacID, so both
		/// records can be joined on it.
		/// </summary>
		private uint m_AccessScheduleID;    // synonymous to AccessHolVacID in CDoorsAssignmentStruct.EPLDoorAccessHolVacData
		private uint m_UserID;
		private uint m_UserTypeID;
		private uint m_SiteID;
		#endregion
		#region variables set thru public properties
		/// <summary>
		/// DoorID, ExceptionID and the override flags are set only through the properties and are
		/// not table columns.
		/// </summary>
		private uint m_DoorID;
		private EPLEXUserAccessExceptions m_ExceptionID;
		private bool m_FirstAuthorized;
		private bool m_OverrideHoliday;
		private bool m_OverrideDeadbolt;
		private bool m_IsResident;
		#endregion
		/// <summary>
		///   This is the primary key in the Database, thats why we have to call
		///   ..\Database\GetNewID() whenever we want to add a new one.
		/// </summary>
		public uint AccessUserID
		{
			get { return this.m_AccessUserID; }
			set { this.m_AccessUserID = value; }
		}
		/// <summary>
		///   This is for writing to the master that this doorID is selected.
		///   The right before final array we write to the master must have this bool property == true.
		///   This is also used when saving this structure.
		/// </summary>
		public bool AccessSelected
		{
			get { return this.m_AccessSelected; }
			set { this.m_AccessSelected = value; }
		}
		public uint AccessScheduleID
		{
			get { return this.m_AccessScheduleID; }
			set { this.m_AccessScheduleID = value; }
		}
		public uint UserID
		{
			get { return this.m_UserID; }
			set { this.m_UserID = value; }
		}
		/// <summary>
		///   Not part of the table this is set via the table structure indirectly.
		///   Thats why all Direct Get/Updates must also set this classes member.
		/// </summary>
		public uint UserTypeID
		{
			get { return this.m_UserTypeID; }
			set { this.m_UserTypeID = value; }
		}
		public uint SiteID
		{
			get { return this.m_SiteID; }
			set { this.m_SiteID = value; }
		}
		public uint DoorID
		{
			get { return this.m_DoorID; }
			set { this.m_DoorID = value; }
		}
		public EPLEXUserAccessExceptions ExceptionID
		{
			get { return this.m_ExceptionID; }
			set { this.m_ExceptionID = value; }
		}
		/// <summary>
		///   This defines if the user with this current access to this door, can be
		///   the first to use the AccessCard to enter its assigned door.
		///   This option is useful to ensure a manager is there to "First Entry" for all personnel.
		/// </summary>
		public bool FirstAuthorized
		{
			get { return this.m_FirstAuthorized; }
			set { this.m_FirstAuthorized = value; }
		}
		public bool OverrideHoliday
		{
			get { return this.m_OverrideHoliday; }
			set { this.m_OverrideHoliday = value; }
		}
		public bool OverrideDeadbolt
		{
			get { return this.m_OverrideDeadbolt; }
			set { this.m_OverrideDeadbolt = value; }
		}
		public bool IsResident
		{
			get { return this.m_IsResident; }
			set { this.m_IsResident = value; }
		}
		public CDoorUserSpecificAccess()
		{
		}
		/// <summary>
		/// Resets every field, table columns and property-only fields alike, to zero, false or
		/// None, and always returns true.
		/// </summary>
		public override bool Init()
		{
			this.m_AccessUserID = 0;
			this.m_AccessSelected = false;
			this.m_AccessScheduleID = 0;
			// UserTypeID is reset with the table columns even though it is not a table column, so
			// a reused instance carries no stale type into the next row.
			this.m_UserID = 0;
			this.m_UserTypeID = 0;
			this.m_SiteID = 0;
			this.m_DoorID = 0;
			// None is the "no exception" state; a record read back after Init with any other value
			// has been assigned one.
			this.m_ExceptionID = EPLEXUserAccessExceptions.None;
			this.m_FirstAuthorized = false;
			this.m_OverrideHoliday = false;
			this.m_OverrideDeadbolt = false;
			this.m_IsResident = false;
			return true;
		}
	}
}
