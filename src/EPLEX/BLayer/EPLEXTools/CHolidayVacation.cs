/*
 * Holds a named holiday or vacation period for a site and door, with start and end times and flags
 * for all-day, holiday and vacation kinds. Init zeroes the ids, sets both times to one fixed
 * default, and clears both kind flags.
 */
#region ***MAIN PROGRAM USING DIRECTIVES***

using System;

#endregion

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Summary description for CHolidayVacation.
	/// </summary>
	[Serializable]
	public class CHolidayVacation : CBaseWorkingClass
	{
		private uint m_ID;
		private uint m_SiteID;
		private uint m_DoorID;
		private string m_Name;
		private DateTime m_StartDateTime;
		private DateTime m_EndDateTime;
		private bool m_AllDayEvent;
		public bool IsHoliday {get ;set;}
		public bool IsSolitaireVacation {get ;set;}

		#region Public Methods
		#region Public Properties
		public uint ID
		{
			get { return m_ID; }
			set { m_ID = value; }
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
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
		public DateTime StartDateTime
		{
			get { return m_StartDateTime; }
			set { m_StartDateTime = value; }
		}
		public DateTime EndDateTime
		{
			get { return m_EndDateTime; }
			set { m_EndDateTime = value; }
		}
		public bool AllDayEvent
		{
			get { return m_AllDayEvent; }
			set { m_AllDayEvent = value; }
		}
		#endregion
		#region Public Constructors
		public CHolidayVacation()
		{
		}
		public override bool Init()
		{
			this.m_ID = 0;
			this.m_SiteID = 0;
			this.m_DoorID = 0;
			this.m_Name = string.Empty;
			this.m_StartDateTime = new DateTime(2000,1,1,0,0,0,0);
			this.m_EndDateTime = new DateTime(2000,1,1,0,0,0,0);
			// All-day defaults to true, unlike the two kind flags below, so a reset entry covers
			// whole days until a caller clears it.
			this.m_AllDayEvent = true;
			this.IsHoliday = false;
			this.IsSolitaireVacation = false;
			return true;
		}
		#endregion
		#endregion
	}
}
