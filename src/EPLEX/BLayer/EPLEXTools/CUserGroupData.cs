/*
 * Holds one user group as a serializable record: its ID, current and previous names, a default
 * access group and a default card-only flag, all as plain get/set properties. Init clears both
 * names to empty, the IDs to 0 and the flag to false, then returns true.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
    public class CUserGroupData : CBaseWorkingClass
	{
		private uint m_uiUserGroupID;
		private string m_sUGName;
		private string m_sOldUGName;
		private uint m_uiDefaultAccessGroupID;
		private bool m_bDefaultCardOnly;

		public uint uiUserGroupID
		{
			set
			{
				m_uiUserGroupID = value;
			}

			get
			{
				return m_uiUserGroupID;
			}
		}

		public string sUGName
		{
			set
			{
				m_sUGName = value;
			}

			get
			{
				return m_sUGName;
			}
		}

		/// <summary>
		/// Separate from sUGName and never copied from it here, so whoever renames a group sets
		/// both.
		/// </summary>
		public string sOldUGName
		{
			set
			{
				m_sOldUGName = value;
			}

			get
			{
				return m_sOldUGName;
			}
		}

		public uint uiDefaultAccessGroupID
		{
			set
			{
				m_uiDefaultAccessGroupID = value;
			}

			get
			{
				return m_uiDefaultAccessGroupID;
			}
		}

		public bool bDefaultCardOnly
		{
			set
			{
				m_bDefaultCardOnly = value;
			}

			get
			{
				return m_bDefaultCardOnly;
			}
		}

		public CUserGroupData()
		{
		}

		public override bool Init()
		{
			m_uiUserGroupID = 0;
			m_sUGName = string.Empty;
			m_sOldUGName = string.Empty;
			m_uiDefaultAccessGroupID = 0;
			m_bDefaultCardOnly = false;
			return true;
		}
	}
}
