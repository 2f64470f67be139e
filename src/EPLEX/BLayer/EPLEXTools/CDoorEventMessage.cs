/*
 * Describes one door event for clients: the user and the department (each by ID and name), an
 * event viewer item, the event ID with its description, the door by ID and name, and a timestamp.
 * The properties are plain get and set over private fields declared at the end of the class. Init
 * zeroes the IDs, empties the strings and sets ViewerItem to None.
 */
using System;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CDoorEventMessage : CBaseClientMessage
	{
		public CDoorEventMessage()
		{
		}
		protected override void Init()
		{
			m_UserID = 0;
			m_UserName = string.Empty;
			m_DepartmentID = 0;
			m_Department = string.Empty;
			m_ViewerItem = eEventViewerItems.None;
			m_EventID = 0;
			m_EventDesc = string.Empty;
			m_DoorID = 0;
			m_DoorName = string.Empty;
			// DateTime.Now is the local time at the moment Init runs, so the stored time is when
			// Init ran until TimeStamp is set.
			m_TimeStamp = DateTime.Now;
		}
			
		public UInt32 UserID
		{
			get{return m_UserID;}
			set{m_UserID = value;}
		}

		public string UserName
		{
			get{return m_UserName;}
			set{m_UserName = value;}
		}

		public UInt32 DepartmentID
		{
			get{return m_DepartmentID;}
			set{m_DepartmentID = value;}
		}

		public string Department
		{
			get{return m_Department;}
			set{m_Department = value;}
		}

		public eEventViewerItems ViewerItem
		{
			get{ return m_ViewerItem;}
			set{m_ViewerItem = value;}
		}
		
		public UInt32 EventID
		{
			get{return m_EventID;}
			set{m_EventID = value;}
		}

		public string EventDesc
		{
			get{return m_EventDesc;}
			set{m_EventDesc = value;}
		}

		public UInt32 DoorID
		{
			get{return m_DoorID;}
			set{m_DoorID = value;}
		}

		public string DoorName
		{
			get{return m_DoorName;}
			set{m_DoorName = value;}
		}

		public DateTime TimeStamp
		{
			get{return m_TimeStamp;}
			set{m_TimeStamp = value;}
		}

		private UInt32 m_UserID;
		private string m_UserName;
		private UInt32 m_DepartmentID;
		private string m_Department;
		private eEventViewerItems m_ViewerItem;
		private UInt32 m_EventID;
		private string m_EventDesc;
		private UInt32 m_DoorID;
		private string m_DoorName;
		private DateTime m_TimeStamp;
	}
}
