using System;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	///   this class should mean that we have read the classification 
	///   sections of the CTransaction DB. Otherwise one might be a setup person only and it wud be a waste
	///   of network traffic to transact these classifications table per instantiation.
	/// </summary>
	[Serializable]
	public class CUserPrivilegeTypes : CBaseWorkingClass
	{
		/// <summary>
		///   see EPLConstants.kstrPrefix_PlgTyp
		/// </summary>
		private uint m_PrivilegeTypeID;
		private string m_Description;

		public uint PrivilegeTypeID
		{
			get	{	return this.m_PrivilegeTypeID;	}
			set	{	this.m_PrivilegeTypeID = value;	}
		}
		public string Description
		{
			get	{	return this.m_Description;	}
			set	{	this.m_Description = value;	}
		}
		public CUserPrivilegeTypes()
		{
		}
		/// <summary>
		/// Zero ID with an empty description marks a record that is not yet loaded from the
		/// classification tables.
		/// </summary>
		public override bool Init()
		{
			this.m_PrivilegeTypeID      = 0;
			this.m_Description          = string.Empty;
			return true;
		}
	}
}
