/*
 * Holds one door access schedule entry, tying a site, door, schedule and credential to an access
 * profile type, along with a time-zone id, a name and a default flag. Init resets it to an
 * unselected StandardUser entry with zero ids and empty text, and it always returns true.
 */
#region ***MAIN PROGRAM USING DIRECTIVES***

using System;

#endregion

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Summary description for CDoorAccessSchedule.
	/// </summary>
	[Serializable]
	public class CDoorAccessSchedule : CBaseWorkingClass
	{
		private bool m_ScheduleSelected;
		private uint m_DASID;
		private EPlexAccessProfileTypes m_AccessProfileTypeID;
		private string m_Description;
		private string m_Alias;
		private uint m_SiteID;
		private uint m_DoorID;
		private uint m_ScheduleID;
		/// <summary>
		/// CredentialID is signed while the other ids are unsigned, so callers mixing them need
		/// explicit conversions.
		/// </summary>
		private int m_CredentialID;
		private uint m_PassageModeTypeID;
		private uint m_SolTimeZoneID;
		private string m_SolTimeZoneName;
		private bool m_SolDefaultTimeZone;
		#region Public Methods
		#region Public Properties
		public uint DASID 
		{
			get { return m_DASID; }
			set { m_DASID = value; }
		}
		public EPlexAccessProfileTypes AccessProfileTypeID 
		{
			get { return m_AccessProfileTypeID; }
			set { m_AccessProfileTypeID = value; }
		}
		public bool ScheduleSelected
		{
			get{ return m_ScheduleSelected;}
			set{ m_ScheduleSelected = value;}
		}
		public string Description
		{
			get { return m_Description; }
			set { m_Description = value; }
		}
		public string Alias
		{
			get { return m_Alias; }
			set { m_Alias = value; }
		}
		public uint SiteID
		{
			get { return m_SiteID; }
			set { m_SiteID = value; }
		}
		public uint DoorID
		{
			get { return m_DoorID; }
			set { m_DoorID = value; }
		}
		public uint ScheduleID
		{
			get { return m_ScheduleID; }
			set { m_ScheduleID = value; }
		}
		public int CredentialID
		{
			get { return m_CredentialID; }
			set { m_CredentialID = value; }
		}
		public uint PassageModeTypeID
		{
			get { return m_PassageModeTypeID; }
			set { m_PassageModeTypeID = value; }
		}
		public uint SolTimeZoneId
		{
			get { return m_SolTimeZoneID;}
			set{ m_SolTimeZoneID = value;}
		}
		public string SolTimeZoneName
		{
			get { return m_SolTimeZoneName;}
			set { m_SolTimeZoneName = value;}
		}
		public bool SolDefaultTimeZone
		{
			get { return m_SolDefaultTimeZone;}
			set { m_SolDefaultTimeZone = value;}
		}
		#endregion
		#region Public Constructors
		public CDoorAccessSchedule()
		{
		}
		public override bool Init()
		{
			this.m_ScheduleSelected = false;
			this.m_DASID = 0;
			// StandardUser is the reset profile type. The time-zone values below are reset through
			// their properties, which only write the same fields, so the effect matches direct
			// field writes.
			this.m_AccessProfileTypeID = EPlexAccessProfileTypes.StandardUser;
			this.m_Description = string.Empty;
			this.m_Alias = string.Empty;
			this.m_SiteID = 0;
			this.m_DoorID = 0;
			this.m_ScheduleID = 0;
			this.m_CredentialID = 0;
			this.m_PassageModeTypeID = 0;
			this.SolTimeZoneId= 0;
			this.SolTimeZoneName = string.Empty;
			this.SolDefaultTimeZone = false;
			return true;
		}
		#endregion
		#endregion
	}
}
