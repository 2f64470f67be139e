/*
 * Holds one user's access record for a door at a site, with name, type, group, exception and
 * residency values and an array of per-schedule access entries. Init marks the record as new,
 * resets every other field, and either creates or clears the access array.
 */
#region ***MAIN PROGRAM USING DIRECTIVES***

using System;

#endregion

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Summary description for CDoorUserAccessInfo.
	/// </summary>
	[Serializable]
	public class CDoorUserAccessInfo : CBaseWorkingClass
	{
		private bool m_bNewAccess;
		private uint m_AccessUserID;
		private uint m_UserID;
		private uint m_SiteID;
		private uint m_DoorID;
		private string m_LastName;
		private string m_FirstName;
		private uint m_UserTypeID;
		private uint m_UserGroupID;
		private EPLEXUserAccessExceptions m_ExceptionID;
		private bool m_IsResident;
		/// <summary>
		/// A public field rather than a property, so callers can read or replace the array
		/// directly.
		/// </summary>
		public CDoorUserSpecificAccess[] UserAccessArray;
		#region Public Methods
		#region Public Properties
		public bool NewAccess
		{
			get { return m_bNewAccess; }
			set { m_bNewAccess = value; }
		}
		public uint AccessUserID
		{
			get { return m_AccessUserID; }
			set { m_AccessUserID = value; }
		}
		public uint UserID
		{
			get { return m_UserID; }
			set { m_UserID = value; }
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
		public string LastName 
		{
			get { return m_LastName; }
			set { m_LastName = value; }
		}
		public string FirstName 
		{
			get { return m_FirstName; }
			set { m_FirstName = value; }
		}
		public uint UserTypeID 
		{
			get { return m_UserTypeID; }
			set { m_UserTypeID = value; }
		}
		public uint UserGroupID 
		{
			get { return m_UserGroupID; }
			set { m_UserGroupID = value; }
		}
		public EPLEXUserAccessExceptions ExceptionID 
		{
			get { return m_ExceptionID; }
			set { m_ExceptionID = value; }
		}
		public bool IsResident 
		{
			get { return m_IsResident; }
			set { m_IsResident = value; }
		}
		#endregion
		#region Public Constructors
		public CDoorUserAccessInfo()
		{
		}
		public override bool Init()
		{
			// A freshly reset record counts as new access.
			this.m_bNewAccess = true;
			this.m_AccessUserID = 0;
			this.m_UserID = 0;
			this.m_SiteID = 0;
			this.m_DoorID = 0;
			this.m_LastName = string.Empty;
			this.m_FirstName = string.Empty;
			this.m_UserTypeID = 0;
			this.m_UserGroupID = 0;
			this.m_ExceptionID = EPLEXUserAccessExceptions.None;
			this.m_IsResident = false;
			// The first Init allocates MAX_SCHEDULES empty slots. Later calls set each slot to
			// null but keep the same array object and length, so any holder of a reference sees
			// the cleared entries.
			if(this.UserAccessArray == null)
			{
				this.UserAccessArray = new CDoorUserSpecificAccess[EPLEXStaticUtilities.MAX_SCHEDULES];
			}
			else
			{
				for(int i=0;i<this.UserAccessArray.Length;i++)
				{
					this.UserAccessArray.SetValue(null,i);
				}
			}
			return true;
		}
		#endregion
		#endregion
	}
}
