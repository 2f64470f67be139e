/*
 * Holds one operator note tied to an alarm or event: note id and type, text, timestamp, operator,
 * two device ids, and door and event names for display. All members are plain properties over
 * private fields, and Init gives each one a starting value and returns true.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Summary description for CNoteData.
	/// </summary>
	[Serializable]
	public class CNoteData : CBaseWorkingClass
	{
		private int m_iNoteID;
		private int m_iNoteTypeID;
		private DateTime m_dtNoteDate;
		private int m_iAlarmID;
		private string m_sNote;
		private int m_iOperatorID;
		/// <summary>
		/// Kept apart from DeviceID, so a note can record the transaction's device and another
		/// device independently.
		/// </summary>
		private uint m_uiTransactionDeviceID;
		private uint m_uiDeviceID;
		private string m_sDoorName;
		private string m_sEventName;

		public int NoteID
		{
			get{return this.m_iNoteID;}
			set{this.m_iNoteID = value;}
		}
		public string Note
		{
			get{return this.m_sNote;}
			set{this.m_sNote = value;}
		}
		public int NoteTypeID
		{
			get{return this.m_iNoteTypeID;}
			set{this.m_iNoteTypeID = value;}
		}
		public int OperatorID
		{
			get{return this.m_iOperatorID;}
			set{this.m_iOperatorID = value;}
		}
		public int AlarmID
		{
			get{return this.m_iAlarmID;}
			set{this.m_iAlarmID = value;}
		}
		public DateTime	NoteDate
		{
			get{return this.m_dtNoteDate;}
			set{this.m_dtNoteDate = value;}
		}
		public uint	TransactionDeviceID
		{
			get{return this.m_uiTransactionDeviceID;}
			set{this.m_uiTransactionDeviceID = value;}
		}
		public uint DeviceID
		{
			get{return this.m_uiDeviceID;}
			set{this.m_uiDeviceID = value;}
		}
		public string DoorName
		{
			get{return this.m_sDoorName;}
			set{this.m_sDoorName = value;}
		}
		public string EventName
		{
			get{return this.m_sEventName;}
			set{this.m_sEventName = value;}
		}
		public CNoteData()
		{
		}
		public override bool Init()
		{
			this.m_iNoteID = 0;
			this.m_sNote = string.Empty;
			this.m_iNoteTypeID = 0;
			this.m_iOperatorID = 0;
			this.m_iAlarmID = 0;
			// NoteDate defaults to the local time when Init runs, so a note that is never given a
			// date still carries the moment it was reset.
			this.m_dtNoteDate = DateTime.Now;
			this.m_uiTransactionDeviceID = 0;
			this.m_uiDeviceID = 0;
			this.m_sDoorName = string.Empty;
			this.m_sEventName = string.Empty;
			return true;
		}
	}
}
