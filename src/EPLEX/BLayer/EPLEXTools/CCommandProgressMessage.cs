/*
 * Carries the progress of a command to clients: a transaction device ID, an event, overall and sub
 * progress percentages, a status and a sub-status (each as an ID with a text), a door, a user name
 * and an update-only flag. Every property is a plain get and set over its private field, with no
 * checks or conversions. Init sets the numbers to 0, the flag to false and the strings to empty.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CCommandProgressMessage : CBaseClientMessage
	{
		private UInt32 m_iTransactionDeviceID;
		private string m_sEventName;
		private int  m_iEventID;
		private int  m_iProgressPercentage;
		private string m_sStatus;
		private int  m_iStatusID;
		private bool m_bUpdateOnly;
		private string m_sDoorName;
		private int m_iDoorID;
		private int m_iSubStatusID;
	    private string m_sSubStatus;
		private int m_iSubProgressPercentage;
		private string m_sUserName;

		public CCommandProgressMessage()
		{
		}
		/// <summary>
		/// Override of the base hook. The strings are set to string.Empty rather than null, so
		/// after Init a reader can use them without a null check until a setter stores null.
		/// </summary>
		protected override void Init()
		{
			m_iTransactionDeviceID	= 0;
			m_sEventName = string.Empty;
			m_iEventID = 0;
			m_iProgressPercentage = 0;
			m_sStatus = string.Empty;
			m_iStatusID = 0;
			m_bUpdateOnly = false;
			m_sDoorName = string.Empty;
			m_iDoorID = 0;
			m_iSubStatusID = 0;
			m_sSubStatus = string.Empty;
			m_iSubProgressPercentage = 0;
            m_sUserName = string.Empty;
		}
		public UInt32 TransactionDeviceID
		{
			get 
			{
				return m_iTransactionDeviceID;
			}
			set 
			{
				m_iTransactionDeviceID  = value; 
			}
		}

		public string EventName {
			get 
			{
				return ( m_sEventName);
			}
			set 
			{
				m_sEventName = value;
			}
		}

		public int EventID {
			get 
			{
				return ( m_iEventID);
			}
			set 
			{
				m_iEventID = value;
			}
		}

		/// <summary>
		/// The value is stored as given with no clamping, so 150 or -5 pass through unchanged;
		/// SubProgressPercentage behaves the same way.
		/// </summary>
		public int ProgressPercentage {
			get 
			{
				return ( m_iProgressPercentage);
			}
			set 
			{
				m_iProgressPercentage = value;
			}
		}

		public string Status {
			get 
			{
				return ( m_sStatus);
			}
			set 
			{
				m_sStatus = value;
			}
		}

		public int StatusID {
			get 
			{
				return ( m_iStatusID);
			}
			set 
			{
				m_iStatusID = value;
			}
		}

		public bool UpdateOnly
		{
			get{return m_bUpdateOnly;}
			set{ m_bUpdateOnly = value;}
		}
		public string DoorName
		{
			get{return m_sDoorName;}
			set{ m_sDoorName = value;}
		}

		public int DoorID
		{
			get{return m_iDoorID;}
			set{ m_iDoorID = value;}
		}

		public string SubStatus
		{
			get{return m_sSubStatus;}
			set{ m_sSubStatus = value;}
		}
		public int SubStatusID
		{
			get{return m_iSubStatusID;}
			set{ m_iSubStatusID = value;}
		}

		public int SubProgressPercentage 
		{
			get 
			{
				return ( m_iSubProgressPercentage);
			}
			set 
			{
				m_iSubProgressPercentage = value;
			}
		}

		public string UserName
		{
			get{return m_sUserName;}
			set{ m_sUserName = value;}
		}
	}
}
