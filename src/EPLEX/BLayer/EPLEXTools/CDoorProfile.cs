/*
 * Holds one door's full configuration as a serializable record. This covers identity and location,
 * lock settings, schedule and holiday arrays, wireless device status, the 950-prefixed
 * passage-mode fields, and the later remote-command, door-monitoring and P3 fields. Apart from
 * Room, which caps its text at 50 characters, every property is a plain get/set with no validation
 * and no coupling to another field. Several fields carry initializers, and Init assigns every
 * field again, reallocating the schedule and holiday arrays and setting the out-of-service status,
 * before returning true.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    using EVVETIA.Wireless.BLayer.WirelessTools;

    [Serializable]
    public class CDoorProfile : CBaseWorkingClass
    {
        #region Member_Variables
        private uint m_uiDoorID;
        private uint m_uiDoorGroupID;
        private uint m_uiSiteID;
        private string m_sDoorName;
        private uint m_uiLockTypeID;
        private uint m_uiLockFunctionTypeID;
        private uint m_uiUnlockTime;
        private uint m_uiBuzzerVolume;
        private uint m_uiTamperCount;
        private uint m_uiTamperTime;
        private uint m_uiManualPassageModeDuration;
        /// <summary>
        /// Kept as uint, like m_uiPassageModeEnabled, where CDoorGroupData uses bool for the
        /// matching defaults. The names also differ (uiUnlockTime here, DefaultUnlockTime there),
        /// so copying group defaults onto a door is a field-by-field mapping.
        /// </summary>
        private uint m_uiRemoteUnlock;
        private uint m_uiAssuranceLevelID;
        private uint m_uiPassageModeEnabled;
        private bool m_bDefaultDGHolidays;
        private bool m_bDirtyFlag;  // used to indicate a difference btwn default schedule and holidays and the DoorMasterSchedule and DoorMasterHoliday entries
        private bool m_bResetHolidaysConfig; // used to indicate that the lock is to be reset for us to determine what we need to do for holiday/vacation programming
        /// <summary>
        /// Init sizes the schedule and holiday arrays by MAX_SCHEDULES and MAX_HOLIDAYS, so the
        /// holiday list has as many slots as the group's default list in CDoorGroupData.
        /// </summary>
        private CDoorAccessSchedule[] m_DoorAccessScheduleList;
        private CDoorAccessHolidayVacation[] m_HolidayVacationList;
        /// <summary>
        /// Location values are signed int and are not range-checked; Init puts all three back to 0.
        /// </summary>
        private int m_iFloor;
        private int m_iSection;
        private int m_iArea;
        private bool m_bDeadboltEnabled;
        /// <summary>
        /// Initialised to string.Empty rather than left null, because the Room getter reads Length
        /// and would throw on null if read before Init.
        /// </summary>
        private string m_strRoom = string.Empty;
        private bool m_PMByThumbturn = false;
        /// <summary>
        /// Both the initializer and Init use DateTime.MinValue as the starting value, so a test
        /// against MinValue tells whether a different time has been assigned since.
        /// </summary>
        private System.DateTime m_dt950PMStart = DateTime.MinValue;
        private System.DateTime m_dt950PMEnd = DateTime.MinValue;
        private bool m_PMAppliesToSunday = false;
        private bool m_PMAppliesToMonday = false;
        private bool m_PMAppliesToTuesday = false;
        private bool m_PMAppliesToWednesday = false ;
        private bool m_PMAppliesToThursday = false;
        private bool m_PMAppliesToFriday = false;
        private bool m_PMAppliesToSaturday = false;
        private bool m_PMAppliesToHoliday = false;
        private bool m_bIsWireless=false;
        /// <summary>
        /// Device status is held three ways: as this number, as the m_sDeviceStatus text and as the
        /// m_eLockStatus enum. No setter keeps them in step, and only Init sets all three together
        /// (0, "OUT OF SERVICE", OutOfService).
        /// </summary>
        private uint m_uiDeviceStatusID=0;
        private string m_sDeviceStatus;
        private eLockStatus m_eLockStatus;
        private string m_sZAC;
        private bool m_bShowUserImage;
        private bool m_bAllowWirelessRemoteUnlock = false;
        #region v5.3.16
        /// <summary>
        /// The fields in this region carry initializers that Init repeats value for value, so
        /// changing a starting default means editing both places.
        /// </summary>
        private bool m_bRemoteCommandsEnabled = false;
        private bool m_bDoorMonitoringEnabled = false;
        private bool m_bAudibleDoorAjarAlarm = false;
        private bool m_bAudibleDoorForcedAlarm = false;
        private int m_iDoorAjarDelay = 10;    // seconds
        private int m_iP3Enabled = 0;         // NOT P3 Enabled
        private int m_iP3Function = 0;        // None
        private int m_iP3Delay = 5;           // 5 seconds
        #endregion v5.3.16
        #endregion Member_Variables

        #region 950 specific Properties
        /// <summary>
        /// Eight independent passage-mode day flags, one per weekday plus holidays, each false
        /// after Init. Nothing here requires at least one to be set or relates them to
        /// PassModeStart950 and PassModeEnd950.
        /// </summary>
        public bool PMAppliesToHoliday
        {
            set
            {
                m_PMAppliesToHoliday = value;
            }

            get
            {
                return m_PMAppliesToHoliday;
            }
        }

        public bool PMAppliesToSaturday
        {
            set
            {
                m_PMAppliesToSaturday = value;
            }

            get
            {
                return m_PMAppliesToSaturday;
            }
        }
        public bool PMAppliesToFriday
        {
            set
            {
                m_PMAppliesToFriday = value;
            }

            get
            {
                return m_PMAppliesToFriday;
            }
        }
        public bool PMAppliesToThursday
        {
            set
            {
                m_PMAppliesToThursday = value;
            }

            get
            {
                return m_PMAppliesToThursday;
            }
        }
        public bool PMAppliesToWednesday
        {
            set
            {
                m_PMAppliesToWednesday = value;
            }

            get
            {
                return m_PMAppliesToWednesday;
            }
        }
        public bool PMAppliesToTuesday
        {
            set
            {
                m_PMAppliesToTuesday = value;
            }

            get
            {
                return m_PMAppliesToTuesday;
            }
        }
        public bool PMAppliesToMonday
        {
            set
            {
                m_PMAppliesToMonday = value;
            }

            get
            {
                return m_PMAppliesToMonday;
            }
        }
        public bool PMAppliesToSunday
        {
            set
            {
                m_PMAppliesToSunday = value;
            }

            get
            {
                return m_PMAppliesToSunday;
            }
        }

        /// <summary>
        /// Start and end are stored independently, with no check that the end falls after the
        /// start.
        /// </summary>
        public System.DateTime PassModeEnd950
        {
            set
            {
                m_dt950PMEnd = value;
            }

            get
            {
                return m_dt950PMEnd;
            }
        }

        public System.DateTime PassModeStart950
        {
            set
            {
                m_dt950PMStart = value;
            }

            get
            {
                return m_dt950PMStart;
            }
        }

        public bool PMByThumbturn
        {
            set
            {
                m_PMByThumbturn = value;
            }

            get
            {
                return m_PMByThumbturn;
            }
        }

        #endregion 950 specific Properties

        #region PROPERTIES

        public bool DeadboltEnabled
        {
            set
            {
                m_bDeadboltEnabled = value;
            }

            get
            {
                return m_bDeadboltEnabled;
            }
        }
        public int Area
        {
            set
            {
                m_iArea = value;
            }

            get
            {
                return m_iArea;
            }
        }
        public int Section
        {
            set
            {
                m_iSection = value;
            }

            get
            {
                return m_iSection;
            }
        }
        public int Floor
        {
            set
            {
                m_iFloor = value;
            }

            get
            {
                return m_iFloor;
            }
        }
        /// <summary>
        /// Room keeps at most 50 characters: a 60-character value is cut to its first 50, while a
        /// value of 50 characters or fewer is stored unchanged. The value must not be null, since
        /// its Length is read first.
        /// </summary>
        public string Room
        {
            set
            {
                if (value.Length > 50)
                {
                    m_strRoom = value.Substring(0, 50);
                }
                else
                {
                    m_strRoom = value;
                }
            }

            // The getter applies the same 50-character cap and writes any shortened value back to
            // the field before returning it.
            get
            {
                if (m_strRoom.Length > 50)
                {
                    m_strRoom = m_strRoom.Substring(0, 50);
                }

                return m_strRoom;
            }
        }

        public bool bShowUserImage
        {
            set
            {
                m_bShowUserImage = value;
            }

            get
            {
                return m_bShowUserImage;
            }
        }

        public bool bAllowWirelessRemoteUnlock
        {
            set
            {
                m_bAllowWirelessRemoteUnlock = value;
            }

            get
            {
                return m_bAllowWirelessRemoteUnlock;
            }
        }

        #region v5.3.16
        public bool bRemoteCommandsEnabled
        {
            set
            {
                m_bRemoteCommandsEnabled = value;
            }

            get
            {
                return m_bRemoteCommandsEnabled;
            }
        }

        /// <summary>
        /// The P3 settings are ints rather than bools or enums, so any integer is accepted; Init
        /// starts them at 0, 0 and 5.
        /// </summary>
        public int iP3Enabled
        {
            set
            {
                m_iP3Enabled = value;
            }

            get
            {
                return m_iP3Enabled;
            }
        }

        public int iP3Function
        {
            set
            {
                m_iP3Function = value;
            }

            get
            {
                return m_iP3Function;
            }
        }

        public int iP3Delay
        {
            set
            {
                m_iP3Delay = value;
            }

            get
            {
                return m_iP3Delay;
            }
        }
        
        public bool bDoorMonitoringEnabled
        {
            set
            {
                m_bDoorMonitoringEnabled = value;
            }

            get
            {
                return m_bDoorMonitoringEnabled;
            }
        }

        public bool bAudibleDoorAjarAlarm
        {
            set
            {
                m_bAudibleDoorAjarAlarm = value;
            }

            get
            {
                return m_bAudibleDoorAjarAlarm;
            }
        }

        public bool bAudibleDoorForcedAlarm
        {
            set
            {
                m_bAudibleDoorForcedAlarm = value;
            }

            get
            {
                return m_bAudibleDoorForcedAlarm;
            }
        }

        /// <summary>
        /// This delay is an int with no lower bound here, so zero or negative values are stored as
        /// given.
        /// </summary>
        public int iDoorAjarDelay
        {
            set
            {
                m_iDoorAjarDelay = value;
            }

            get
            {
                return m_iDoorAjarDelay;
            }
        }
        #endregion v5.3.16
        
        #region lots.of.other.variables

        /// <summary>
        /// uiDoorID, uiDoorGroupID and uiSiteID are stored without cross-checks; nothing here
        /// confirms that the door group belongs to the site.
        /// </summary>
        public uint uiDoorID
        {
            set
            {
                m_uiDoorID = value;
            }

            get
            {
                return m_uiDoorID;
            }
        }

        public uint uiDoorGroupID
        {
            set
            {
                m_uiDoorGroupID = value;
            }

            get
            {
                return m_uiDoorGroupID;
            }
        }

        public uint uiSiteID
        {
            set
            {
                m_uiSiteID = value;
            }

            get
            {
                return m_uiSiteID;
            }
        }

        public string sDoorName
        {
            set
            {
                m_sDoorName = value;
            }

            get
            {
                return m_sDoorName;
            }
        }

        public uint uiLockTypeID
        {
            set
            {
                m_uiLockTypeID = value;
            }

            get
            {
                return m_uiLockTypeID;
            }
        }

        public uint uiLockFunctionTypeID
        {
            set
            {
                m_uiLockFunctionTypeID = value;
            }

            get
            {
                return m_uiLockFunctionTypeID;
            }
        }

        public uint uiUnlockTime
        {
            set
            {
                m_uiUnlockTime = value;
            }

            get
            {
                return m_uiUnlockTime;
            }
        }

        public uint uiBuzzerVolume
        {
            set
            {
                m_uiBuzzerVolume = value;
            }

            get
            {
                return m_uiBuzzerVolume;
            }
        }

        public uint uiTamperCount
        {
            set
            {
                m_uiTamperCount = value;
            }

            get
            {
                return m_uiTamperCount;
            }
        }

        public uint uiTamperTime
        {
            set
            {
                m_uiTamperTime = value;
            }

            get
            {
                return m_uiTamperTime;
            }
        }

        public uint uiManualPassageModeDuration
        {
            set
            {
                m_uiManualPassageModeDuration = value;
            }

            get
            {
                return m_uiManualPassageModeDuration;
            }
        }

        public uint uiRemoteUnlock
        {
            set
            {
                m_uiRemoteUnlock = value;
            }

            get
            {
                return m_uiRemoteUnlock;
            }
        }

        public uint uiAssuranceLevelID
        {
            set
            {
                m_uiAssuranceLevelID = value;
            }

            get
            {
                return m_uiAssuranceLevelID;
            }
        }

        public uint uiPassageModeEnabled
        {
            set
            {
                m_uiPassageModeEnabled = value;
            }

            get
            {
                return m_uiPassageModeEnabled;
            }
        }

        public bool DefaultDGHolidays
        {
            set
            {
                m_bDefaultDGHolidays = value;
            }

            get
            {
                return m_bDefaultDGHolidays;
            }
        }

        /// <summary>
        /// Both array setters keep the caller's reference, replacing the arrays Init allocated
        /// along with whatever length they had.
        /// </summary>
        public CDoorAccessSchedule[] DoorAccessScheduleList
        {
            set
            {
                m_DoorAccessScheduleList = value;
            }

            get
            {
                return m_DoorAccessScheduleList;
            }
        }

        public CDoorAccessHolidayVacation[] HolidayVacationList
        {
            set
            {
                m_HolidayVacationList = value;
            }

            get
            {
                return m_HolidayVacationList;
            }
        }

        public bool bDirtyFlag
        {
            set
            {
                m_bDirtyFlag = value;
            }

            get
            {
                return m_bDirtyFlag;
            }
        }
        public bool ResetHolidaysConfig
        {
            set
            {
                m_bResetHolidaysConfig = value;
            }

            get
            {
                return m_bResetHolidaysConfig;
            }
        }

        /// <summary>
        /// Set independently of DeviceStatusID and the status fields; the class derives none of
        /// them from another.
        /// </summary>
        public bool IsWireless
        {
            set
            {
                m_bIsWireless = value;
            }

            get
            {
                return m_bIsWireless;
            }
        }

        public uint DeviceStatusID
        {
            set
            {
                m_uiDeviceStatusID = value;
            }

            get
            {
                return m_uiDeviceStatusID;
            }
        }

        public string DeviceStatus
        {
            set
            {
                m_sDeviceStatus = value;
            }

            get
            {
                return m_sDeviceStatus;
            }
        }
        /// <summary>
        /// The setter accepts any eLockStatus value, including integers cast to the enum that match
        /// none of its named members.
        /// </summary>
        public eLockStatus LockStatus
        {
            set
            {
                m_eLockStatus = value;
            }

            get
            {
                return m_eLockStatus;
            }

        }

        /// <summary>
        /// Stored as text, and Init sets it to "0" rather than to an empty string.
        /// </summary>
        public string ZAC
        {
            set
            {
                m_sZAC = value;
            }
            get
            {
                return m_sZAC;
            }

        }
        #endregion lots.of.other.variables 
        #endregion PROPERTIES

        #region SOL_950_CONSTANTS
        public string SolNotes { get; set; }      // use to hold additional/configuration data for Sol950 Wrlesslocks // v6.3.0

        public string SolDoorDesc { get; set; }   // To handle multiple sol950 doors on the same wireless lock

        public int SolTZListID { get; set; }     // To hold the Holiday Set ID
        #endregion SOL_950_CONSTANTS

        public CDoorProfile()
		{
		}

		/// <summary>
		/// Resets the object to a known starting state and always returns true. Numbers mostly go
		/// to 0 and flags to false, but some fields start elsewhere, as noted below, and both
		/// arrays are reallocated.
		/// </summary>
		public override bool Init()
		{
			m_PMAppliesToSunday  = false;
			m_PMAppliesToMonday  = false;
			m_PMAppliesToTuesday  = false;
			m_PMAppliesToWednesday  = false;
			m_PMAppliesToThursday  = false;
			m_PMAppliesToFriday  = false;
			m_PMAppliesToSaturday  = false;
			m_PMAppliesToHoliday = false;
			m_dt950PMEnd  = DateTime.MinValue;
			m_dt950PMStart  = DateTime.MinValue;
			m_PMByThumbturn  = false;
			m_bDeadboltEnabled = false;
			m_iArea = 0;
			m_iSection = 0;
			m_strRoom = string.Empty;
			m_iFloor = 0;
			m_uiDoorID = 0;
			m_uiDoorGroupID = 0;
			m_uiSiteID = 0;
			m_sDoorName = string.Empty;
			m_uiLockTypeID = 0;
			m_uiLockFunctionTypeID = 0;
			m_uiUnlockTime = 0;
			m_uiBuzzerVolume = 0;
			m_uiTamperCount = 0;
			m_uiTamperTime = 0;
			m_uiManualPassageModeDuration = 0;
			m_uiRemoteUnlock = 0;
			// The one ID that Init starts at 1 instead of 0, the same starting value as
			// CDoorGroupData's DefaultAssuranceLevelID.
			m_uiAssuranceLevelID = 1;
			m_uiPassageModeEnabled = 0;
			// Starts true, unlike every other bool flag Init sets.
			m_bDefaultDGHolidays = true;
			// New arrays on each call, so schedules or holidays attached before Init are dropped
			// from this object.
			m_DoorAccessScheduleList = new CDoorAccessSchedule[EPLEXStaticUtilities.MAX_SCHEDULES];
			m_HolidayVacationList = new CDoorAccessHolidayVacation[EPLEXStaticUtilities.MAX_HOLIDAYS];
			m_bDirtyFlag = false;
			m_bResetHolidaysConfig = false;
			m_bIsWireless = false;
			m_uiDeviceStatusID = 0;
			m_sDeviceStatus = "OUT OF SERVICE";
			m_eLockStatus = eLockStatus.OutOfService;
			m_sZAC = "0"; // unknown
			m_bShowUserImage = false;
			m_bAllowWirelessRemoteUnlock = false;

            // These auto-properties have no explicit backing fields, so they are reset through
            // their setters, which has the same effect as assigning fields.
            SolNotes = string.Empty;
            SolDoorDesc = string.Empty;
            SolTZListID = 0;

            #region v5.3.16
            m_bRemoteCommandsEnabled = false;
            m_bDoorMonitoringEnabled = false;
            m_bAudibleDoorAjarAlarm = false;
            m_bAudibleDoorForcedAlarm = false;
            m_iDoorAjarDelay = 10;    // seconds
            m_iP3Enabled = 0;         // NOT P3 Enabled
            m_iP3Function = 0;        // None
            m_iP3Delay = 5;           // 5 seconds
            #endregion v5.3.16

            return true;
		}
	}
}
