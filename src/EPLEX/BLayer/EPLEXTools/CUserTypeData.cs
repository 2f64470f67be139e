/*
 * Defines two data holders. CUserTypeData pairs a user type id with its name. CSchedule holds a
 * weekly schedule with a name, seven day flags, start and end TimeSpans and a time-zone id. Each
 * Init zeroes the ids and empties the names, and CSchedule's Init also clears every day and sets
 * both times to zero.
 */
#region ***MAIN PROGRAM USING DIRECTIVES***

using System;

#endregion
namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Summary description for CUserTypeData.
	/// </summary>
	[Serializable]
	public class CUserTypeData : CBaseWorkingClass
	{
		private uint m_uiUserTypeID;
		private string m_sUserTypeName;
		#region Public Methods
		#region Public Properties
		public uint uiUserTypeID
		{
			get { return m_uiUserTypeID; }
			set { m_uiUserTypeID = value;}
		}
		public string sUserTypeName
		{
			get { return m_sUserTypeName; }
			set { m_sUserTypeName = value;}
		}
		#endregion
		#region Public Constructors
		public CUserTypeData()
		{
		}
		public override bool Init()
		{
			uiUserTypeID = 0;
			sUserTypeName = string.Empty;
			return true;
		}
		#endregion
		#endregion
	}


	/// <summary>
	/// The day flags are separate booleans with no packed byte form, unlike CTimeZoneLine.Days.
	/// </summary>
	[Serializable]
	public class CSchedule : CBaseWorkingClass
	{
		private uint m_ID;
		private string m_Name;
		private bool m_Sun;
		private bool m_Mon;
		private bool m_Tue;
		private bool m_Wed;
		private bool m_Thu;
		private bool m_Fri;
		private bool m_Sat;
		/// <summary>
		/// Start and End are TimeSpan values, not DateTime, so they carry no date part; Init sets
		/// both to zero.
		/// </summary>
		private TimeSpan m_Start;
		private TimeSpan m_End;
		private uint m_SolTimeZoneID;

		public uint ID 
		{
			get { return m_ID; }
			set { m_ID = value; }
		}
		public string Name 
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
		public bool Sun 
		{
			get { return m_Sun; }
			set { m_Sun = value; }
		}
		public bool Mon 
		{
			get { return m_Mon; }
			set { m_Mon = value; }
		}
		public bool Tue 
		{
			get { return m_Tue; }
			set { m_Tue = value; }
		}
		public bool Wed 
		{
			get { return m_Wed; }
			set { m_Wed = value; }
		}
		public bool Thu 
		{
			get { return m_Thu; }
			set { m_Thu = value; }
		}
		public bool Fri 
		{
			get { return m_Fri; }
			set { m_Fri = value; }
		}
		public bool Sat 
		{
			get { return m_Sat; }
			set { m_Sat = value; }
		}
		public TimeSpan Start 
		{
			get { return m_Start; }
			set { m_Start = value; }
		}
		public TimeSpan End 
		{
			get { return m_End; }
			set { m_End = value; }
		}
		public uint SolTimeZoneId
		{
			get { return m_SolTimeZoneID;}
			set { m_SolTimeZoneID = value; }
		}
		#region Public Methods
		#region Public Constructors
		public CSchedule()
		{
		}
		public override bool Init()
		{
			this.m_ID = 0;
			this.m_Name = string.Empty;
			this.m_Sun = false;
			this.m_Mon = false;
			this.m_Tue = false;
			this.m_Wed = false;
			this.m_Thu = false;
			this.m_Fri = false;
			this.m_Sat = false;
			this.m_Start = new TimeSpan(0,0,0);
			this.m_End = new TimeSpan(0,0,0);
			this.SolTimeZoneId = 0;
			return true;
		}
		#endregion
		#endregion
	}
}
