/*
 * Holds one access group's numeric id, two name strings and four untyped ArrayList sets of IDs,
 * exposed through plain get/set properties and marked Serializable. Init resets the id to 0 and
 * both names to empty and returns true. It leaves the four lists as they are, so they stay null
 * until a setter assigns one.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

using EVVETIA.GEN.Tools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[ Serializable ]
	public class CAccessGroupData : CBaseWorkingClass
	{
		public override bool Init()
		{
			m_uiAccessGroupID	= 0;
			m_sAGName			= string.Empty;
			m_sOldAGName		= string.Empty;

			return true;
		}

		private uint m_uiAccessGroupID;
		private string m_sAGName;
		private string m_sOldAGName;
		/// <summary>
		/// The four lists are ArrayLists with no element type, and this class neither creates nor
		/// checks their contents, so callers decide what goes in.
		/// </summary>
		private ArrayList m_NewAccessScheduleIDs;
		private ArrayList m_DeletedAccessScheduleIDs;
		private ArrayList m_NewUserIDs;
		private ArrayList m_DeletedUserIDs;
		
		public uint uiAccessGroupID
		{
			get
			{
				return m_uiAccessGroupID;
			}
			set
			{
				m_uiAccessGroupID = value;
			}
		}

		public string sAGName
		{
			get
			{
				return m_sAGName;
			}
			set
			{
				m_sAGName = value;
			}
		}

		public string sOldAGName
		{
			get
			{
				return m_sOldAGName;
			}
			set
			{
				m_sOldAGName = value;
			}
		}

		public ArrayList NewAccessScheduleIDs
		{
			get
			{
				return m_NewAccessScheduleIDs;
			}
			set
			{
				m_NewAccessScheduleIDs = value;
			}
		}

		public ArrayList DeletedAccessScheduleIDs
		{
			get
			{
				return m_DeletedAccessScheduleIDs;
			}
			set
			{
				m_DeletedAccessScheduleIDs = value;
			}
		}

		public ArrayList NewUserIDs
		{
			get
			{
				return m_NewUserIDs;
			}
			set
			{
				m_NewUserIDs = value;
			}
		}

		public ArrayList DeletedUserIDs
		{
			get
			{
				return m_DeletedUserIDs;
			}
			set
			{
				m_DeletedUserIDs = value;
			}
		}
	}
}
