/*
 * Holds the settings of one door group as a serializable record that other layers fill and read
 * through plain get/set properties, none of which validate or convert. Alongside the site, group
 * and manager identifiers, it keeps a current and a previous name, a block of Default* lock
 * settings, and an array of CDoorGroupDefaultHolidays entries. The constructor body sets nothing
 * itself. Init puts every field at its starting value and returns true.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
    public class CDoorGroupData : CBaseWorkingClass
	{
		private uint m_SiteID;
		private uint m_DoorGroupID;
		private string m_sDGName;
		/// <summary>
		/// Stored separately from m_sDGName and never copied from it here, so code that renames a
		/// group has to set both values itself.
		/// </summary>
		private string m_sOldDGName;
		private uint m_ManagerUserID;
		private uint m_ManagerUserCredentialTypeID;
		private uint m_DefaultLockTypeID;
		private uint m_DefaultLockFunctionTypeID;
		private uint m_DefaultUnlockTime;
		private uint m_DefaultBuzzerVolume;
		private uint m_DefaultTamperCount;
		private uint m_DefaultTamperTime;
		private uint m_DefaultManualPassageModeDuration;
		/// <summary>
		/// The passage-mode and remote-unlock defaults are bool here, while CDoorProfile keeps its
		/// per-door counterparts as uint, so copying between the two classes needs an explicit
		/// conversion.
		/// </summary>
		private bool m_DefaultPassageModeEnabled;
		private bool m_DefaultRemoteUnlock;
		private uint m_DefaultAssuranceLevelID;
		/// <summary>
		/// After Init this array has exactly MAX_HOLIDAYS slots, each null until a caller assigns
		/// an entry, because CDoorGroupDefaultHolidays is a class.
		/// </summary>
		private CDoorGroupDefaultHolidays[] m_DGDefaultHolidayVacationList;
		private bool m_DefaultWirelessLockConfig;
		/// <summary>
		/// Signed, unlike every other ID here, so that Init can give it -1 instead of zero.
		/// </summary>
		private int m_nDefaultCredentialTypeID;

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

		public string sDGName
		{
			set
			{
				m_sDGName = value;
			}

			get
			{
				return m_sDGName;
			}
		}

		public string sOldDGName
		{
			set
			{
				m_sOldDGName = value;
			}

			get
			{
				return m_sOldDGName;
			}
		}

		public uint ManagerUserID
		{
			set
			{
				m_ManagerUserID = value;
			}

			get
			{
				return m_ManagerUserID;
			}
		}

		public uint ManagerUserCredentialTypeID
		{
			set
			{
				m_ManagerUserCredentialTypeID = value;
			}

			get
			{
				return m_ManagerUserCredentialTypeID;
			}
		}

		public uint DefaultLockTypeID
		{
			set
			{
				m_DefaultLockTypeID = value;
			}

			get
			{
				return m_DefaultLockTypeID;
			}
		}

		public uint DefaultLockFunctionTypeID
		{
			set
			{
				m_DefaultLockFunctionTypeID = value;
			}

			get
			{
				return m_DefaultLockFunctionTypeID;
			}
		}

		public uint DefaultUnlockTime
		{
			set
			{
				m_DefaultUnlockTime = value;
			}

			get
			{
				return m_DefaultUnlockTime;
			}
		}

		public uint DefaultBuzzerVolume
		{
			set
			{
				m_DefaultBuzzerVolume = value;
			}

			get
			{
				return m_DefaultBuzzerVolume;
			}
		}

		public uint DefaultTamperCount
		{
			set
			{
				m_DefaultTamperCount = value;
			}

			get
			{
				return m_DefaultTamperCount;
			}
		}

		public uint DefaultTamperTime
		{
			set
			{
				m_DefaultTamperTime = value;
			}

			get
			{
				return m_DefaultTamperTime;
			}
		}

		public uint DefaultManualPassageModeDuration
		{
			set
			{
				m_DefaultManualPassageModeDuration = value;
			}

			get
			{
				return m_DefaultManualPassageModeDuration;
			}
		}

		public bool DefaultPassageModeEnabled
		{
			set
			{
				m_DefaultPassageModeEnabled = value;
			}

			get
			{
				return m_DefaultPassageModeEnabled;
			}
		}

		public bool DefaultRemoteUnlock
		{
			set
			{
				m_DefaultRemoteUnlock = value;
			}

			get
			{
				return m_DefaultRemoteUnlock;
			}
		}

		public uint DefaultAssuranceLevelID
		{
			set
			{
				m_DefaultAssuranceLevelID = value;
			}

			get
			{
				return m_DefaultAssuranceLevelID;
			}
		}

		/// <summary>
		/// The setter stores the caller's array reference, so later edits to that array show up
		/// here directly, and so does a replacement of a different length.
		/// </summary>
		public CDoorGroupDefaultHolidays[] DGDefaultHolidayVacationList
		{
			set
			{
				m_DGDefaultHolidayVacationList = value;
			}

			get
			{
				return m_DGDefaultHolidayVacationList;
			}
		}

		public bool DefaultWirelessLockConfig
		{
			set
			{
				m_DefaultWirelessLockConfig = value;
			}

			get
			{
				return m_DefaultWirelessLockConfig;
			}
		}

		public int DefaultCredentialTypeID
		{
			set
			{
				m_nDefaultCredentialTypeID = value;
			}

			get
			{
				return m_nDefaultCredentialTypeID;
			}
		}

		public CDoorGroupData()
		{
		}

		public override bool Init()
		{
			m_SiteID = 0;
			m_DoorGroupID = 0;
			m_sDGName = string.Empty;
			m_sOldDGName = string.Empty;
			m_ManagerUserID = 0;
			m_ManagerUserCredentialTypeID = 0;
			// Starting defaults are not all zero: lock type 1, unlock time 2, buzzer volume 1,
			// tamper count 4, tamper time 30, manual passage duration 4 and assurance level 1, so
			// a freshly initialised group reports these values until they are overwritten.
			m_DefaultLockTypeID = 1;
			m_DefaultLockFunctionTypeID = 0;
			m_DefaultUnlockTime = 2;
			m_DefaultBuzzerVolume = 1;
			m_DefaultTamperCount = 4;
			m_DefaultTamperTime = 30;
			m_DefaultManualPassageModeDuration = 4;
			m_DefaultPassageModeEnabled = false;
			m_DefaultRemoteUnlock = false;
			m_DefaultAssuranceLevelID = 1;
			// Each Init allocates a new array, so any list attached before the call is dropped
			// from this object.
			m_DGDefaultHolidayVacationList = new CDoorGroupDefaultHolidays[EPLEXStaticUtilities.MAX_HOLIDAYS];
			m_DefaultWirelessLockConfig = false;
			m_nDefaultCredentialTypeID = -1;

			return true;
		}
	}
}
