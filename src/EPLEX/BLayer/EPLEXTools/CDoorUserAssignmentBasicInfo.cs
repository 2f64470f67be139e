using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	///   This is a Transaction Database Table.
	///   People who can use IDAssignment tree to check for valid transactions data (ids) to manage.
	/// </summary>
	[Serializable]
	public class CDoorUserAssignmentBasicInfo : CBaseWorkingClass
	{
		private uint m_UserID;
		private uint m_UserTypeID;
		private uint m_UserGroupID;
		private uint m_AccessUserID;
		private string m_LastName;
		private string m_FirstName;
		private string m_UserGroupName;
		private string m_UserTypeDescription;
		private EPLEXUserAccessExceptions m_ExceptionID;
		/// <summary>
		/// Flattened view that joins user, user group and user type names for display alongside the
		/// access row.
		/// </summary>
		public uint UserID
		{
			get { return this.m_UserID ; }
			set { this.m_UserID = value ; }
		}
		/// <summary>
		///   We need to know if the given UserTypeID
		///   is either {Ordinary},{Personnel},{TempCard} or {Guest}
		///   which are defined from the classification DB and from this class's properties.
		/// </summary>
		public uint UserTypeID
		{
			get { return this.m_UserTypeID ; }
			set { this.m_UserTypeID = value ; }
		}
		public uint UserGroupID
		{
			get { return this.m_UserGroupID ; }
			set { this.m_UserGroupID = value ; }
		}
		public uint AccessUserID
		{
			get { return this.m_AccessUserID ; }
			set { this.m_AccessUserID = value ; }
		}
		public string LastName
		{
			get { return this.m_LastName ; }
			set { this.m_LastName = value ; }
		}
		public string FirstName
		{
			get { return this.m_FirstName ; }
			set { this.m_FirstName = value ; }
		}
		public string UserGroupName
		{
			get { return this.m_UserGroupName ; }
			set { this.m_UserGroupName = value ; }
		}
		public string UserTypeDescription
		{
			get { return this.m_UserTypeDescription ; }
			set { this.m_UserTypeDescription = value ; }
		}
		public EPLEXUserAccessExceptions ExceptionID
		{
			get { return this.m_ExceptionID ; }
			set { this.m_ExceptionID = value ; }
		}
		public CDoorUserAssignmentBasicInfo()
		{
		}
		/// <summary>
		/// Strings are reset to empty rather than null, so callers can concatenate or compare names
		/// without a null check.
		/// </summary>
		public override bool Init()
		{
			this.m_UserID = 0;
			this.m_UserTypeID = 0;
			this.m_UserGroupID = 0;
			this.m_AccessUserID = 0;
			this.m_LastName = string.Empty;
			this.m_FirstName = string.Empty;
			this.m_UserGroupName = string.Empty;
			this.m_UserTypeDescription = string.Empty;
			// After Init no exception applies to this user.
			this.m_ExceptionID = EPLEXUserAccessExceptions.None ; 
			return true;
		}
	}
}
