/*
 * Models a time zone as a list of lines, each covering a set of weekdays plus a holiday flag
 * between a start and an end time. CTimeZone keeps its lines ordered by RecordID through
 * InsertTimeZoneLine and looks them up by RecordID; the list exists once Init has run.
 * CTimeZoneLine packs its eight day flags into one byte through Days.
 */
#region ***MAIN PROGRAM USING DIRECTIVES***

using System;
using System.Collections.Generic;
#endregion

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Summary description for TimeZone.
	/// </summary>
	[Serializable]
	public class CTimeZone : CBaseWorkingClass
	{
		public int ID { get; set; }
		public string Name { get; set; }
		public bool Default { get; set; }
		public bool UsedBySchedule { get; set; }
		public List<CTimeZoneLine> TimeZoneList { get; set; }
		public bool IsAlways;
		public bool IsNever;
		#region Public Methods
		#region Public Properties
		#endregion
		#region Public Constructors
		public CTimeZone()
		{
		}
		public override bool Init()
		{
			this.ID = 0;
			this.Name = string.Empty;
			this.Default = false;
			this.UsedBySchedule = false;
			this.TimeZoneList = new List<CTimeZoneLine>(4);
			this.IsAlways = false;
			this.IsNever = false;
			return true;
		}
		/// <summary>
		/// Linear search that returns the first line whose RecordID equals recId, or null. The
		/// comparison widens the signed and unsigned ids to long, so a negative RecordID never
		/// matches.
		/// </summary>
		public CTimeZoneLine GetTimeZoneLine(uint recId)
		{
			foreach(CTimeZoneLine rec in this.TimeZoneList)
			{
				if(rec.RecordID == recId)
					return rec;
			}
			return null;
		}
		/// <summary>
		/// Inserts before the first line with a larger RecordID, keeping ascending order, with a
		/// duplicate id placed after its equals. Given ids 1, 3, 5, inserting 4 lands at position
		/// 2, while 7 runs the loop out and appends at position 3. The list changes inside the
		/// foreach only right before break, so the enumerator is never advanced afterward.
		/// </summary>
		public void InsertTimeZoneLine(CTimeZoneLine rec)
		{
			if(this.TimeZoneList.Count == 0)
			{
				this.TimeZoneList.Add(rec);
				return;
			}
			bool bFound = false;
			int pos = 0;
			foreach(CTimeZoneLine rec2 in this.TimeZoneList)
			{
				if(rec2.RecordID>rec.RecordID)
				{
					this.TimeZoneList.Insert(pos,rec);
					bFound = true;
					break;
				}
				pos++;
			}
			if(!bFound)
			{
				this.TimeZoneList.Insert(pos,rec);
			}
		}
		#endregion
		#endregion

	}
	[Serializable]
	public class CTimeZoneLine : CBaseWorkingClass
	{
		public int TimeZoneID { get; set; }
		public int RecordID { get; set; }
		public bool Hol { get; set; }
		public bool Sun { get; set; }
		public bool Mon { get; set; }
		public bool Tue { get; set; }
		public bool Wed { get; set; }
		public bool Thu { get; set; }
		public bool Fri { get; set; }
		public bool Sat { get; set; }
		public DateTime Start { get; set; }
		public DateTime End { get; set; }
		public long V1 { get; set; }
		public long V2 { get; set; }
		public long V3 { get; set; }
		public long V4 { get; set; }
		public const byte TZ900_HOLIDAY_MASK = 0x80;
		public const byte TZ900_SUNDAY_MASK = 0x40;
		public const byte TZ900_MONDAY_MASK = 0x20;
		public const byte TZ900_TUESDAY_MASK = 0x10;
		public const byte TZ900_WEDNESDAY_MASK = 0x08;
		public const byte TZ900_THURSAY_MASK = 0x04;
		public const byte TZ900_FRIDAY_MASK = 0x02;
		public const byte TZ900_SATURDAY_MASK = 0x01;
		#region Public Methods
		#region Public Constructors
		public CTimeZoneLine()
		{
		}
		public override bool Init()
		{
			this.TimeZoneID = 0;
			this.RecordID = 0;
			// Setting Days to zero already clears all eight day flags; the lines below repeat
			// that.
			this.Days = 0;
			this.Hol = false;
			this.Sun = false;
			this.Mon = false;
			this.Tue = false;
			this.Wed = false;
			this.Thu = false;
			this.Fri = false;
			this.Sat = false;
			this.Start = new DateTime(1900, 1, 1, 0, 0, 0);
			this.End = new DateTime(1900, 1, 1, 0, 0, 0);
			this.V1 = 0;
			this.V2 = 0;
			this.V3 = 0;
			this.V4 = 0;
			return true;
		}
		private byte m_days;
		/// <summary>
		/// The getter rebuilds the byte from the booleans, holiday in bit 7 down to Saturday in bit
		/// 0, so Monday, Wednesday and Friday give 0x20 + 0x08 + 0x02 = 0x2A. The setter splits a
		/// byte back into the booleans.
		/// </summary>
		public byte Days
		{
			get
			{
				return (byte)(0 + (this.Hol ? TZ900_HOLIDAY_MASK : (byte)0) +
					(this.Sun ? TZ900_SUNDAY_MASK : (byte)0) +
					(this.Mon ? TZ900_MONDAY_MASK : (byte)0) +
					(this.Tue ? TZ900_TUESDAY_MASK : (byte)0) +
					(this.Wed ? TZ900_WEDNESDAY_MASK : (byte)0) +
					(this.Thu ? TZ900_THURSAY_MASK : (byte)0) +
					(this.Fri ? TZ900_FRIDAY_MASK : (byte)0) +
					(this.Sat ? TZ900_SATURDAY_MASK : (byte)0));
			}
			set
			{
				this.m_days = value;
				this.Hol = (value & TZ900_HOLIDAY_MASK) != 0;
				this.Sun = (value & TZ900_SUNDAY_MASK) != 0;
				this.Mon = (value & TZ900_MONDAY_MASK) != 0;
				this.Tue = (value & TZ900_TUESDAY_MASK) != 0;
				this.Wed = (value & TZ900_WEDNESDAY_MASK) != 0;
				this.Thu = (value & TZ900_THURSAY_MASK)  != 0;
				this.Fri = (value & TZ900_FRIDAY_MASK) != 0;
				this.Sat = (value & TZ900_SATURDAY_MASK) != 0;
			}
		}
		#endregion
		#endregion
	}
}
