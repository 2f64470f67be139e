using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	///   Basically exactly like the CDoorUserSpecificAccess.
	/// </summary>
	[Serializable]
	public class CDoorAccessHolidayVacation : CBaseWorkingClass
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
		///	  to the set of personnel ids for the site = the set of ids assigned to personnel of the same site.
		/// </summary>
		private uint m_AccessHolVacID;
		private bool m_HolidayVacationSelected;
		private uint m_SiteID;
		private uint m_DoorID;
		#endregion
		#region variables set thru public properties
		/// <summary>
		/// DoorGroupID and HolidayVacationID are filled through properties and not as table
		/// columns, like the door fields of the user-specific access record.
		/// </summary>
		private uint m_DoorGroupID;
		/// <summary>
		/// Each AccessHolVac row holds a different HolidayVacationID, so one door or group can list
		/// several holiday/vacation periods.
		/// </summary>
		private uint m_HolidayVacationID;         //this comes from the AccessHolVac sequential records all with diff holvacids
		#endregion

		/// <summary>
		///   This is the primary key in the Database, thats why we have to call
		///   ..\Database\GetNewID() whenever we want to add a new one.
		/// </summary>
		public uint AccessHolVacID
		{
			get { return this.m_AccessHolVacID; }
			set { this.m_AccessHolVacID = value; }
		}
		/// <summary>
		///   This is for writing to the master that this doorID is selected.
		///   The right before final array we write to the master must have this bool property == true.
		///   This is also used when saving this structure.
		/// </summary>
		public bool HolidayVacationSelected
		{
			get { return this.m_HolidayVacationSelected; }
			set { this.m_HolidayVacationSelected = value; }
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
		public uint DoorGroupID
		{
			get { return this.m_DoorGroupID; }
			set { this.m_DoorGroupID = value; }
		}
		public uint HolidayVacationID
		{
			get { return this.m_HolidayVacationID; }
			set { this.m_HolidayVacationID = value; }
		}
		public CDoorAccessHolidayVacation()
		{
		}
		/// <summary>
		/// Resets the record to an unsaved state: an ID of zero means no database key has been
		/// assigned yet.
		/// </summary>
		public override bool Init()
		{
			this.m_AccessHolVacID = 0;
			// Starts unselected, so a reset record is left out of the array written to the master
			// until it is selected again.
			this.m_HolidayVacationSelected = false;
			this.m_SiteID = 0;
			this.m_DoorID = 0;
			this.m_DoorGroupID = 0;
			this.m_HolidayVacationID = 0;
			return true;
		}
	}
}
