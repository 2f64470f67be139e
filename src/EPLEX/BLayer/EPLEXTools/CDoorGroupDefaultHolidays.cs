/*
 * Records one holiday or vacation entry of a door group as unvalidated get/set properties: its own
 * ID, the site and door group it belongs to, the holiday/vacation it points at, and a selected
 * flag. Init zeroes every ID, leaves the flag false and returns true.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
    public class CDoorGroupDefaultHolidays : CBaseWorkingClass
	{
		private uint m_DGDefaultHolidayVacationID;
		/// <summary>
		/// Only this flag distinguishes a chosen entry from an unchosen one; Init clears it to
		/// false.
		/// </summary>
		private bool m_HolidayVacationSelected;
		private uint m_SiteID;
		private uint m_DoorGroupID;
		private uint m_HolidayVacationID;

		public uint DGDefaultHolidayVacationID
		{
			set
			{
				m_DGDefaultHolidayVacationID = value;
			}

			get
			{
				return m_DGDefaultHolidayVacationID;
			}
		}

		public bool HolidayVacationSelected
		{
			set
			{
				m_HolidayVacationSelected = value;
			}

			get
			{
				return m_HolidayVacationSelected;
			}
		}

		public uint SiteID
		{
			set
			{
				m_SiteID = value;
			}

			get
			{
				return m_SiteID;
			}
		}

		public uint DoorGroupID
		{
			set
			{
				m_DoorGroupID = value;
			}

			get
			{
				return m_DoorGroupID;
			}
		}

		public uint HolidayVacationID
		{
			set
			{
				m_HolidayVacationID = value;
			}

			get
			{
				return m_HolidayVacationID;
			}
		}

		public CDoorGroupDefaultHolidays()
		{
		}

		public override bool Init()
		{
			m_DGDefaultHolidayVacationID = 0;
			m_HolidayVacationSelected = false;
			m_SiteID = 0;
			m_DoorGroupID = 0;
			m_HolidayVacationID = 0;
			return true;
		}
	}
}
