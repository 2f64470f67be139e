using System;
using System.Linq;
using EVVETIA.GEN.Tools;
using System.Windows.Forms;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    public static class Constants
    {
        public const string HubManagerServicesServer2HMS = "objHubManagerServicesServer2HMS";
        public const string HubManagerServicesHMS2Server = "objHubManagerServicesHMS2Server";
        public const string WirelessWebServiceAPI = "objWirelessWebServiceAPI";
        /// <summary>
        /// All 32 bits set, the largest uint, marks a transaction started inside the application
        /// rather than by a client.
        /// </summary>
        public const uint InternalClientTransID = 0xFFFFFFFF;
        /// <summary>
        /// At most 4 vacations and 18 holidays are held for Solitaire locks.
        /// </summary>
        public const int MaxNumberOfSolitaireVacations = 4;
        public const int MaxNumberOfSolitaireHolidays = 18;
        /// <summary>
        /// Magnetic card data buffers are 42 characters long.
        /// </summary>
        public const int MagCardBufferLength = 42;
        /// <summary>
        /// A single caret separates message fields, so field text containing a caret would split
        /// into extra fields.
        /// </summary>
        public const char MessageSeparator = '^';
    }

    public enum ConnectionModes
    {
        Bootstrapper = 0,
        Firmware
    }

    /// <summary>
    /// Internal gateway connection status which may report the gateway as off-line when the PC Application believes it is online or visa versa.
    /// This is a status not stored to the database and is only used locally by the PC Application.
    /// The LockStatus enumeration is a represention of the same data, but is stored to the database pertaining to a specific gateway and router database object.
    /// </summary>
    public enum InternalGatewayStatus
    {
        OnLine = 0,
        OffLine,
        Unknown,
    }

    /// <summary>
    /// Type of object stored in the database, anyone of these can be a target for a schedule, a vacation, a holiday, part of a door group, or contain users
    /// </summary>
    public enum EPLEXDoorDirtyFlagChange
    {
        None,
        DoorAttribute,
        AccessSchedule,
        AccessHolidayVacation,
        DoorGroup,
        Users,
        Schedule,
        HolidayVacation
    }

    public enum EPLEXDUSAOperations
    {
        StandardAssignment = 0,
        AddedFromUnassigned,
        AssignedFromDAS
    }

    /// <summary>
    /// Status' used throughout Absolute Connect for setting up a user's type, the emergency globals matchup with the protocol below, but are not the protocol values themselves
    /// </summary>
    public enum EEmergencyMode
    {
        [StringValue("Doors as part of specific door groups")]
        DoorGroups = 1,
        [StringValue("All doors on a site (global setting)")]
        Global = 2,
        [StringValue("No emergency commands")]
        None = 3
    };

    /// <summary>
    /// Types of messages to be passed back from a lock in response to a LCSSetEmergencyModeLevel command, these are the actual Protocol values to be passed in the command to the E-plex locks.
    /// </summary>
    public enum EPlexEmergencyLockdownOverrideOptions
    {
        /// <summary>
        /// None takes 0 implicitly, and MasterOnly is pinned to 1, so MasterManager is 2 and All is
        /// 3; these are the values sent to the lock.
        /// </summary>
        None,
        MasterOnly = 1,
        MasterManager,
        All
    };

    /// <summary>
    /// Status' used throughout Absolute Connect for setting up a user's type, the PassageModes matchup with the protocol below, but are not the protocol values themselves
    /// </summary>
    public enum EPlexPassageModeTypes
    {
        [StringValue("No Selection")]
        None = 0,
        [StringValue("Auto Passage")]
        Automatic,
        [StringValue("First Authorized Passage")]
        FirstAuthorized,
        [StringValue("Manual Passage")]
        Manual,
    }

    /// <summary>
    /// Status' used throughout Absolute Connect for setting up a user's type, the user types matchup with the protocol below, but are not the protocol values themselves
    /// </summary>
    public enum EPlexUserTypes
    {
        [StringValue("Manager")]
        Manager = 0,
        [StringValue("Access")]
        Access,
        [StringValue("Guest")]
        Guest,
        [StringValue("Service")]
        Service,
        [StringValue("M-Unit")]
        MUnit,
        [StringValue("Master")]
        Master,
        [StringValue("None")]
        None

    };

        //Reserved UserId values
    public enum EPlexSpecialUsers
    {
        [StringValue("Service - Card - No Passage")]
        ServiceNone = 0,
        [StringValue("Service - Card - Auto Passage")]
        ServiceAuto = 1,
        [StringValue("Service - Card - First Authorized Passage")]
        ServiceFirstAuth = 2,
        [StringValue("Service - Card - Manual Passage")]
        ServiceManual = 3,
        [StringValue("M-Unit - Card - No Passage")]
        MUnit = 4
    };

    /// <summary>
    /// Types of lock credentials, the CredentialTypes matchup with the protocol below, but are not the protocol values themselves
    /// </summary>
    public enum EPlexCredentialTypes
    {
        /// <summary>
        /// None is -1 so that CardOnly keeps 0 and the later members keep 1 and 2.
        /// </summary>
        None = -1,
        CardOnly = 0,      
        PinAndCard,        
        Pin,
    };

    /// <summary>
    /// Types of lock report database queries that can be run
    /// </summary>
    public enum EPlexReportTypes
    {
        None = 0,
        AccessSchedule,
        DoorGroups,
        Doors,
        HolidayVacation,
        ArchivedPCLog,
        LockAudit,
        DoorUploads,
        DoorsByUser,
        PCActivityLog,
        Users,
        Operators
    }

    public enum EPlexMessageTypes
    {
        Info = 0,
        Warning,
        Error,
        DoSavingQuestion,
        QuitSavingQuestion
    }
    /// <summary>
    /// Types of Keycards the user can select from
    /// </summary>
    public enum EPlexKeycardTypes
    {
        None = 0,
        DESFirePermanent,
        Fips201,
        DESFireTemporaryFIPSCard,
        DESFireTemporaryDESFireCard,
        DESFireDeleteUserCommandCardDESFire,
        DESFireReactivatePermanentUserCardDESFire,
        DESFireDeleteUserCommandCardFIPs,
        DESFireReactivatePermanentUserCardFIPs,
        CACFips,
        ProxCard,
        iCLASS,
        MIFARE,
        DESFireEnterprise,
        MagABAPermanentUser,
        MagTemporaryUser,
        MagInitialization,
        MagBatteryTest,
        MagProgramming,
        MagEmergency,
        MagLockout,
        MagTest,
        MagCancelLockout,
        MagSpring,
        MagFall,
        MagEmergencyCancel,
        MagLockReset,
        MagArea,
        MagSection,
        MagFloor,
        MagRoom,
        MagRoomLockout,
        MagRoomOneshot,
        MagAreaReset,
        MagSectionReset,
        MagFloorReset,
        MagRoomReset,
        MagRoomResetLockout,
        MagCancelTemporaryUserCard,
        MagCancelTemporaryUserCardOTA,
        /// <summary>
        /// Members after the first take 0 to 38 in order; E7900_ProxCard is pinned to 10 and so
        /// shares its value with ProxCard, and E7900_SmartCard restarts at 40, making iCLASS,
        /// MIFARE and DESFireEnterprise 41 to 43. Because of the shared values, converting 10 back
        /// to a name can give either member.
        /// </summary>
        E7900_ProxCard = 10, //ProxType
        /// <summary>
        /// Keep 40 and above clear of the sequential range; it currently ends at 38, so adding more
        /// than one member before this point would overlap.
        /// </summary>
        E7900_SmartCard = 40,
        E7900_iCLASS,
        E7900_MIFARE,
        E7900_DESFireEnterprise
    };

    /// <summary>
    /// Types of user privillages/ This will need to be expanded anytime Privilages are updated on the locks themselves.
    /// </summary>
    public enum EPlexUserPrivilegeTypes
    {
        /// <summary>
        /// Allows access during holidays, special access schedules will be needed to be setup.
        /// </summary>
        OverrideHoliday = 1,
        /// <summary>
        /// Allows access during  residence lockout, special access schedules will be needed to be setup.
        /// </summary>
        OverrideDeadbolt,
        /// <summary>
        /// Unlocks the door, and locks it immediately again on first use of the card. Also known as Lock After First Open Card
        /// </summary>
        FirstEntryPassage,
        /// <summary>
        /// This card will be resident when manually set or when activating the resident card.
        /// </summary>
        Resident,
    };

    /// <summary>
    /// If we enable Daylights Saving Time, what not still does not allow us to destinguish the hour so we need this enumeration
    /// </summary>
    public enum EPlexTimeFormat
    {
        None = 0,
        Standard = 1,
        AMPM = 2
    };

    /// <summary>
    /// What type of Date format will we enforce mm/dd/yyyy or dd/mm/yyyy
    /// </summary>
    public enum EPlexDateFormat
    {
        None = 0,
        Standard = 1
    };

    /// <summary>
    /// Types of lock families
    /// </summary>
    public enum EPLEXLockFamilies
    {
        Unknown = 0,
        EPlexFamily,
        Sol950Family,
        Sol850Family,
        EPlex71xxFamily,
        EPlexEnc1Family
    };

    public enum SiteCredentialTypes
    {
        None = 0,
        PINOnly,
        Prox,
        SmartCard,
        MagCard,
        iCLASS,
        MIFARE,
        DESFire
    };

    /// <summary>
    /// Types of lock credentials, the CredentialTypes matchup with the protocol below, but are not the protocol values themselves
    /// </summary>
    public enum AccessCredentialType
    {
        CardOnly = 0,      
        PINAndCard,
        PINOnly,
        Unknown,
    };

    public enum EPlexSmartCardTypes
    {
        /// <summary>
        /// Starts at 11, so MIFARESmartCard is 12 and DESFireEnterpriseSmartCard 13.
        /// </summary>
        iCLASSSmartCard = 11,
        MIFARESmartCard,
        DESFireEnterpriseSmartCard
    };

    public enum EPlexSmartNetListControls
    {
        /// <summary>
        /// A value of -1 stands for clearing all SmartNet credential types instead of naming a
        /// single one.
        /// </summary>
        ClearAllSmartNetCredentialTypes = -1
    };

    /// <summary>
    /// Types of e-plex locks
    /// </summary>
    public enum LockType
    {
        [StringValue("No Selection")]
        NoSelection = 0,
        [StringValue("E-Plex 5800")]
        EPlex5800,
        [StringValue("E-Plex 5700")]
        EPlex5700,
        [StringValue("E-Plex 5200")]
        EPlex5200,
        [StringValue("E-Plex 3700")]
        EPlex3700,
        [StringValue("E-Plex 3200")]
        EPlex3200,
        [StringValue("E-Plex 5600")]
        EPlex5600,
        [StringValue("E-Plex 3600")]
        EPlex3600,
        [StringValue("E-Plex 6200")]
        EPlex6200,
        [StringValue("E-Plex 6600")]
        EPlex6600,
        [StringValue("E-Plex 6700")]
        EPlex6700,
        [StringValue("Solitaire 950")]
        Solitaire950,
        [StringValue("Solitaire 970")]
        Solitaire970,
        [StringValue("Solitaire RAC")]
        SolitaireCardReader,
        [StringValue("Solitaire Exit Trim")]
        SolitaireExitTrim,
        [StringValue("E-Plex 7100")]
        EPlex7100,
        [StringValue("E-Plex 7150")]
        EPlex7150,
        [StringValue("E-Plex 7151")]
        EPlex7151,
        [StringValue("E-Plex 7152")]
        EPlex7152,
        [StringValue("E-Plex 7170")]
        EPlex7170,
        [StringValue("E-Plex 7171")]
        EPlex7171,
        [StringValue("E-Plex 7175 RAC")]
        EPlex7175RAC,
        [StringValue("Solitaire 850")]
        Solitaire850,
        [StringValue("E-Plex Exit Trim")]
        EPlexExitTrim,
        [StringValue("E-Plex E7900 Smart")]
        EPlex7900Smrt,
        [StringValue("E-Plex E7900 Prox")]
        EPlex7900Prox
        
    };

    [Serializable]
    public enum LockStatus
    {
        Online = 0,
        Offline,
        /// <summary>
        /// Offline is 1; NotInService and Unknown are fixed at 998 and 999, well away from the low
        /// values.
        /// </summary>
        NotInService = 998,
        Unknown = 999
    };
    /// <summary>
    /// Lock functions codes, MF_LockFunction enum stored in database. 
    /// Current mapping between MF_LockFunction enum and LockFunctionType enum:
    /// 0 (EntryLock) -> EntryLock (0x04)
    /// 1 (ResidenceLock)-> ResidenceLock (0x08)
    /// 2 (PrivacyLock) -> PrivacyLock (0x15)
    /// 3 (Latch)       -> LatchHoldback (0x54)    
    /// 4 (Swingbolt)   -> SwingBolt (0x65)
    /// 
    /// </summary>
    public enum LockFunctionType
    {
        [StringValue("Entry Lock")]
        EntryLock = 0,
        [StringValue("Residence Lock")]
        ResidenceLock,
        [StringValue("Privacy Lock")]
        PrivacyLock,
        [StringValue("Latch Lock")]
        Latch,
        [StringValue("Swingbolt Lock")]
        Swingbolt,
        [StringValue("Learn Lock")]
        LearnLock,
        [StringValue("Unknown")]
        Unknown,
        [StringValue("N/A")]
        NotApplicable
    };

    /// <summary>
    /// lock functions codes sent by or in firmware, different then above as the lock protocol coresponds to these numbers
    /// </summary>
    public enum FirmwareLockFunctionType
    {
        [StringValue("Entry Lock")]
        EntryLock = 0x04,
        [StringValue("Residence Lock")]
        ResidenceLock = 0x08,
        /// <summary>
        /// Both 0x08 and 0x10 have the display text Residence Lock, so either code received from a
        /// lock means a residence lock.
        /// </summary>
        [StringValue("Residence Lock")]
        ResidenceLock2 = 0x10,
        [StringValue("Privacy Lock")]
        PrivacyLock = 0x15,
        [StringValue("Deadlatch/Exit E3X00")]
        LatchHoldback = 0x54,        
        [StringValue("Swing Bolt E3X00")]
        SwingBolt = 0x65,
    };

    public enum FirmwareMagLockType
    {
        [StringValue("E-Plex 7150")]
        EPlex7150 = 1,
        [StringValue("E-Plex 7151")]
        EPlex7151,
        [StringValue("E-Plex 7152")]
        EPlex7152,
        [StringValue("E-Plex 7170")]
        EPlex7170,
        [StringValue("E-Plex 7171")]
        EPlex7171,
        [StringValue("E-Plex 7172")]
        EPlex7172,
    };

    /// <summary>
    /// Status' for the HUB types, NOTE: Not all of these are used by the firmware yet, we should clean this list up eventually to reflect only valid types, but for now these are the planned status' as of 11-18-2008
    /// </summary>
    public enum HubTypes
    {
        Gateway = 0,
        Router,
        Lock,

        Unknown

    };

    /// <summary>
    /// Types of archive files
    /// </summary>
    public enum FileTypes
    {
        SystemFile = 0,
        RecordFile,
        CircularFile,
        AVLFile,
        DeletedFile,
        Unknown

    };

    /// <summary>
    /// Status' used throughout Absolute Connect for setting up a user's spec ial access, a combination flags scheduling override and user privileges
    /// </summary>
    public enum EPLEXUserAccessExceptions
    {
        None = 0,
        /// <summary>
        /// AssignedToDoor_NoDAS is fixed at 3, so FlagToDelete is 4; values 1 and 2 have no name.
        /// </summary>
        AssignedToDoor_NoDAS = 3,
        FlagToDelete,
    };

    public enum EPLEXUpdateColors
    {
        RedCross = 0,
        GreenCheck,
        RedDatabase,
        GreenDatabase
    };

    public enum MUInterfaceFunctions
    {
        [StringValue("Login")]
        MULogin = 1,
        [StringValue("Logout")]
        MULogout = 2,
        [StringValue("GetDoorList")]
        MUGetDoorList = 3,
        [StringValue("UpdateAuditDoorList")]        
        MUUpdateAuditDoorList = 4        
    };     

    public enum PassageModeTypes
    {
        None = 0,
        Automatic,
        FirstAuthorized,
        Manual,
        Unknown
    }

     /// <summary>
    /// Lock functionality flags
    /// </summary>
    public enum Functionality
    {
        /// <summary>
        /// A bit flag: bit 0, value 1; new flags should each use the next bit, such as 0x1 &lt;&lt;
        /// 1, so that flags can be combined.
        /// </summary>
        DoorMonitoring = 0x1 << 0,

    };

    public enum ProxModes
    {
        [StringValue("Raw 25 Digits")]
        Raw25Digits = 1,
        [StringValue("HID Facility 34")]
        HIDFacility34 = 2,
        [StringValue("HID Default 34")]
        HIDDefault34 = 3,
        [StringValue("HID Default 26")]
        HIDDefault26 = 4,
        [StringValue("Unknown")]
        Unknown = 0x00,
        [StringValue("N/A")]
        NotApplicable = -1  //  if event data is not applicable when some lock events are added
    };

    public enum EventDataTypes
    {
        ACS_UID = 0,
        CardData,
        Unknown
    };

    public enum UserTypes
    {
        Manager = 0,
        Access,
        Guest,
        Service,
        MUnit,
        Master,
        Unknown,
        /// <summary>
        /// Software and ExtendedAudit come after Unknown, and so take 7 and 8, with None at 9.
        /// </summary>
        Software,             // Internal (Computer) Use Only
        ExtendedAudit, // Internal (Computer) Use Only
        None
    };

    /// <summary>
    /// This needs to remain synced with the same variable in lock_interface.h and eplex_comm_pkt_struct.h (except for EPLEXCOMMPKTTEA which is actually stored as 2 bytes!)
    /// </summary>
    public enum LockFiles_5700
    {
        /// <summary>
        /// These values must stay in the same order as the matching list on the lock side, since
        /// each position is the file number.
        /// </summary>
        Identity,
        Settings,
        Holidays,
        Schedules,
        MasterUser,
        UserList,
        VoidFile,
        AuditList,
        BootFile,
        Settings2,
        Unknown
    };

    public enum FirmwareTypes
    {
        /// <summary>
        /// Values are fixed explicitly from 0 to 7, so their order in the list does not set them.
        /// </summary>
        Unknown = 0x00,
        AVRMain = 0x01,
        AVRBoot = 0x2,
        Ember = 0x3,
        LockFW = 0x4,
        LockBoot = 0x5,
        HubFW = 0x6,
        ENCHubFW = 0x7
    };

    /// <summary>
    /// Actual transaction status
    /// </summary>
    public enum FIPSAssuranceLevels
    {
        Standard = 0,
        High,
        Unknown
    };

    /// <summary>
    /// Info on what assurance level retrieved from database
    /// </summary>
    public enum EPlexAssuranceLevelTypes
    {
        [StringValue("Low")]
        Low = 0,
        [StringValue("High")]
        High,
        [StringValue("Medium")]
        Medium,
        [StringValue("None")]
        None

    };

    /// <summary>
    /// 0 (Trial) = 30 day trial version of system software.  
    /// 1 (Full)  = Full version for the system.
    /// </summary>
    public enum EPlexLicenseTypes
    {
        Trial = 0,
        Full,
        /// <summary>
        /// Unknown is fixed at 9, leaving the values between Full and 9 unused.
        /// </summary>
        Unknown = 9
    };

    /// <summary>
    /// 1 (StandardUser) = Normal user. 
    /// 2 (ServiceUser)= Service User.
    /// 3 (MUnitUser) = M Unit user.
    /// 4 (StandardAndServiceUser) = Std  and Service user.
    /// 5 (StandardAndMUnitUser) = Std and M Unit user.
    /// 6 (ServiceAndMUnitUser) = Service and M Unit user.
    /// 7 (AllTypes) = Std, Service and M Unit user.
    /// </summary>
    public enum EPlexAccessProfileTypes
    {
        /// <summary>
        /// Each combined profile has its own value, 4 to 7; they are not bit flags, so
        /// StandardAndServiceUser (4) is not StandardUser | ServiceUser (3).
        /// </summary>
        StandardUser = 1,
        ServiceUser = 2,
        MUnitUser = 3,
        StandardAndServiceUser = 4,
        StandardAndMUnitUser = 5,
        ServiceAndMUnitUser = 6,
        AllTypes = 7
    };

    /// <summary>
    /// 0 – eplex 5800 (default value)
    /// 1 – eplexEnterprise
    /// </summary>
    public enum EPlexApplicationTypes
    {
        EPlex5800    =   0,  //EPlexWorkstation
        EPlexEnterprise  =   1,  //AbsoluteConnect
        EPlex5800Lite    = 2,
        /// <summary>
        /// Unknown is fixed at 9, above the three application types numbered 0 to 2.
        /// </summary>
        Unknown           =      9
    };
    public enum EPlexOperationsStatus
    {
        None = 0,
        Success,
        Failed
    };
        //Note: used by FirstPage Message Box
    public enum EPlexDialogOperationStatus
    {
        None = 0,
        Success,
        ParameterFailure,
        InternalFailure,
        FatalFailure
    };

    public enum MessageStatuses
    {
        MUNITCOMM_STSERR_SUCCESS = 0,
        MUNITCOMM_STSERR_CRC,
        MUNITCOMM_STSERR_INV_LEN,
        MUNITCOMM_STSERR_INV_PAYLOAD_LEN,
        MUNITCOMM_STSERR_TX_OVL,
        MUNITCOMM_STSERR_INV_PARAMETER,
        MUNITCOMM_STSERR_UNKNOWN,
        MUNITCOMM_STSERR_UNKNOWN_CMD,
        /// <summary>
        /// The values 8 to 15 have no name; SETRTC is 16 and the members after it count up from
        /// there, ending with CERT_STORE at 0x23.
        /// </summary>
        MUNITCOMM_STSERR_SETRTC = 16,
        MUNITCOMM_STSERR_CONNCLOSED,
        MUNITCOMM_STSERR_COMMLOCKED,
        MUNITCOMM_STSERR_INV_KEY,
        MUNITCOMM_STSERR_CONFIG_STORE,
        MUNITCOMM_STSERR_WRONG_LOCKFUNC,
        MUNITCOMM_STSERR_INV_NBSCHED,
        MUNITCOMM_STSERR_SCHED_RESET,
        MUNITCOMM_STSERR_SCHED_STORE,
        MUNITCOMM_STSERR_INV_NBHOL,
        MUNITCOMM_STSERR_HOL_RESET,
        MUNITCOMM_STSERR_HOL_STORE,
        MUNITCOMM_STSERR_INV_FIRSTUSER,
        MUNITCOMM_STSERR_USER_RESET,
        MUNITCOMM_STSERR_MASTERPIN_STORE,
        MUNITCOMM_STSERR_USER_STORE,
        MUNITCOMM_STSERR_INV_FIRSTCERT,
        MUNITCOMM_STSERR_CERT_RESET,
        MUNITCOMM_STSERR_CERT_STORE,


        /// <summary>
        /// Each explicitly numbered group restarts where the last one ended, so inserting a member
        /// inside a group shifts only that group's later members. INVALIDSIGNATURE is 0x28.
        /// </summary>
        MUNITCOMM_STSERR_INVALID_CODEPACKET = 0x24,
        MUNITCOMM_STSERR_STORING_CODE,
        MUNITCOMM_STSERR_CODE_DOES_NOT_FIT,
        MUNITCOMM_STSERR_INVALIDBOOTLOADER,
        MUNITCOMM_STSERR_INVALIDSIGNATURE,

        MUNITCOMM_STSERR_NO_MASTER_FOUND = 0x29,
        /// <summary>
        /// This member name reads MNUITCOMM rather than MUNITCOMM; it still takes 0x2A.
        /// </summary>
        MNUITCOMM_STSERR_2ND_MASTER_NOT_ALLOWED,
        MUNITCOMM_STSERR_INV_CARD_DATA_ORDER,

        /// <summary>
        /// The group runs from 0x2C to 0x2F.
        /// </summary>
        MUNITCOMM_STSERR_INV_USER_TYPE = 0x2C,
        MUNITCOMM_STSERR_INV_CARD_TYPE,
        MUNITCOMM_STSERR_INV_MASTER_PIN,
        MUNITCOMM_STSERR_INV_USER_START,

        /// <summary>
        /// The group runs from 0x30 to 0x34.
        /// </summary>
        MUNITCOMM_STSERR_INV_NB_HOUR = 0x30,
        MUNITCOMM_STSERR_INV_LOCK_MODEL,
        MUNITCOMM_STSERR_INV_START_DST,
        MUNITCOMM_STSERR_INV_END_DST,
        MUNITCOMM_STSERR_INV_LOCK_FX,

        /// <summary>
        /// The group runs from 0x35 to 0x3C.
        /// </summary>
        MUNITCOMM_STSERR_INV_TAMPER_COUNT = 0x35,
        MUNITCOMM_STSERR_INV_TAMPER_SHDN,
        MUNITCOMM_STSERR_INV_BUZZER_VOLUME,
        MUNITCOMM_STSERR_INV_UNLOCK_DEL,
        MUNITCOMM_STSERR_INV_PASSAGE_DEL,
        MUNITCOMM_STSERR_INV_USER_PIN_LEN,
        MUNITCOMM_STSERR_INV_FIPS_LEVEL,
        MUNITCOMM_STSERR_INV_MASTER_CRED,

        /// <summary>
        /// The group runs from 0x3D, so UNKNOWN_STATUS is 0x47.
        /// </summary>
        MUNITCOMM_STSERR_INV_DAYOFWEEK = 0x3D,
        MUNITCOMM_STSERR_SCH_HAS_DAYOFWEEK,
        MUNITCOMM_STSERR_2ND_ALWAYS_FOUND,
        MUNITCOMM_STSERR_INV_SCHEDULE_TIME,
        MUNITCOMM_STSERR_SCHEDULE_OVERLAP,
        MUNITCOMM_STSERR_INV_SCH_CREDENTIALS,
        MUNITCOMM_STSERR_INV_PASSAGE_MODE,
        MUNITCOMM_STSERR_INV_PASSAGE_MODE_ALW,
        MUNITCOMM_STSERR_INV_HOLIDAY_TIMESTAMP,
        MUNITCOMM_STSERR_INV_CERT_KEY_SIZE,
        MUNITCOMM_STSERR_UNKNOWN_STATUS
    };

    /// <summary>
    /// These are operation type of the System Activity Log
    /// </summary>
    public enum EPlexSysActivityOperationTypes
    {
        None = 0,

        /// Site Configuration operations.
        SiteConfiguration,

        /// Users operations.
        UsersOperations,
        
        /// DatabaseOperations operations.
        DatabaseManagement,
      
        /// System Management operations.
        SystemManagement,

        OperatorLoginLogout,

        LockManagement

    };    

    /// <summary>
    /// These are all the list of operations for the System Activity Log activity 
    /// </summary>
    public enum EPlexSysActivityOperations
    {
        /// <summary>
        /// These values are stored in the activity log by position, so new operations must be added
        /// at the end to keep the values already stored.
        /// </summary>
        None = 0,

        /// Operator Login.
        OperatorLogin,
        /// Operator Logout.
        OperatorLogout,

        /// Add Door.
        AddDoor,
        AddUser,
        AddSchedule,
        AddHoliday,
        AddDoorGroup,
        AddUserGroup,
        AddAccessGroup,
        AddUserSpecificAccess,

        /// Modify Door.
        ModifyDoor,
        ModifyUser,
        ModifySchedule,
        ModifyHoliday,
        ModifyDoorGroup,
        ModifyUserGroup,
        ModifyAccessGroup,
        ModifyUserSpecificAccess,

        /// Delete Door.
        DeleteDoor,
        DeleteUser,
        DeleteSchedule,
        DeleteHoliday,
        DeleteDoorGroup,
        DeleteUserGroup,
        DeleteAccessGroup,
        DeleteUserSpecificAccess,

        /// System Configuration Change.
        SystemConfigChange,

        //Operator Report Request
        OperatorReportRequest,

        //SendToMU is actually ProgramMU
        SendToMU,
        ReceiveFromMU,

        //Backup Database
        BackupDatabase,
        RestoreDatabase,

        //Added KeyCard - as we need it I've change logic to put 3 different strings into Description string
        AddKeycard,
        AddIssuer,
        DeleteIssuer,

        /// Generic Print\View Report.
        ViewReport,
        PrintReport,

        MobileLogin,
        MobileLogout,
        MobileDownloadedDoors,
        MobileUploadedDoors,
        MobileProgrammedDoor,
        MobileRetrievedLockDiagnostics,
        MobileRetrievedLockAudits,
        MobileRetrievedLockConfig,
        AssignedMasterUserToDoorGroup,
        AssignedMasterUserToAllDoorGroups,
        AddOperator,
        ModifyOperator,
        DeleteOperator,
        AddSystemSetup,
        ModifySystemSetup,
        CreateJobBackup,
        PurgeTransactions,
        CreateJobPurgeTransactions,
        CleanupDatabaseLogFile,
        CreateFirstUserOperator,
        UpdateCredentialTypeForDGManager,
        UpdateCredentialTypeForDGManagerAllDoorGroups,
        RemoveStdManagerFromDGAfterPromotion,
        RemoveStdManagerFromAllDoorsAfterPromotion,
        UserRevoked,
        UserUnrevoked,
        UserSuspended,
        UserUnsuspended,
        UserValidityPeriodExpired,
        UserValidityPeriodRenewed,
        BulkDeleteUsers,
        ResetMasterUser,
        BulkDeleteDoors,
        BulkBatchEnroll,
        WC_RFboardJoinON,
        WC_RFboardJoinOff,
        WC_RFboardDestroyNetwork,
        WC_ProgramLock,
        WC_GetLockStatus,
        WC_IndividualUnlock,
        WC_IndividualLockdown,
        WC_IndividualPassage,
        WC_IndividualPassageOrLockdownCancel,
        WC_EmergencyLockDown,
        WC_EmergencyPassage,
        WC_EmergencyNormal,
        WC_SetDateTime,
        WC_PageLock,
        WC_GetLockAudit,
        WC_RebootGateway,
        WC_RebootRouter,
        WC_ResetToFactoryGateway,
        WC_ResetToFactoryRouter,
        KP_IndividualUnlock,
        KP_IndividualLockdown,
        KP_IndividualPassage,
        KP_IndividualPassageOrLockdownCancel,
        KP_EmergencyLockDown,
        KP_EmergencyPassage,
        KP_EmergencyNormal,
        NM_PutLockOutOfService,
        NM_ReNameGateway,
        NM_ReNameRouter,
        NM_ConvertGatewayToRouter,
        NM_ConvertRouterToGateway,
        NM_RequestIdentityGateway,
        NM_RequestIdentityRouters,
        NM_RequestIdentityLocks,
        NM_RequestIdentityAllDevices,
        NM_RequestStatusGateway,
        NM_RequestStatusRouters,
        NM_RequestStatusLocks,
        NM_RequestStatusAllDevices,
        NM_RequestRSSI,
        NM_RequestIdentityStatusRSSI,
        NM_RequestLockProgrammingReadyStatus,
        WC_ChangeZigbeeChannel,
        AddTimeZone,
        AddTimeZoneLines,
        UpdateTimeZone,
        UpdateTimeZoneLine,
        DeleteTimeZone,
        DeleteTimeZoneLine,
        RequestCancelTemporaryCard,
        AcknowledgeDoorAlarm,
        WC_RequestFirmwareUpgrade,
        WC_GatewayConfiguration,
    };

    /// <summary>
    /// These are status of the transaction to be gathered
    /// </summary>
    public enum EPlexSysActivityTransactionStatus
    {
        /// Successful.
        Success = 1,

        /// Error.
        Error = 2
    };

    /// <summary>
    /// For name string searches
    /// </summary>
    public enum EPlexNamesToSearch
    {
        None = 0,
        DGName,
        DoorName,
        UserName,
        ScheduleName,
        HolidayName,
        AccessGroupName,
        OperatorName,
        UserGroupName
    };

    /// <summary>
    /// 850, we use a different progamming method when sending to changed users and a full programming method when sending all users
    /// We will not touch any users Division 1
    /// </summary>
    public enum EplexUsersProgrammingType
    {
        None = 0,
        DifferentialProgramming,
        FullProgramming
    }

    public enum Sol850Tables
    {
        /// <summary>
        /// The value gives the position of each table, from 0 to 19, so reordering changes which
        /// table a stored number refers to.
        /// </summary>
        ConfigTable = 0,
        Sites,
        TimeZoneNames,
        TimeZones,
        Holidays,
        Vacations,
        TZAccessNames,
        PassageModes,
        DoorTZList,
        UserGroupNames,
        KeyCardsDefinitions,
        Users,
        OperatorLevels,
        Operators,
        Cards,
        ValidCards,
        Doors,
        UserGroupDoors,
        SpecialAccess,
        PCAudit
    }

    /// <summary>
    /// Private Windows Messages for the tray icon and thread
    /// Start above WM_USER to avoid message id conflicts.
    /// </summary>
    public enum PrivateWindowsMessages
    {
        /// <summary>
        /// WM_USER is 1024, the Windows start of private message ids, so the two messages after it
        /// are 1025 and 1026.
        /// </summary>
        WM_USER = 1024,
        /// <summary>
        /// Further private messages should be added after these so that the ids already in use keep
        /// their values.
        /// </summary>
        WM_CHANGE_ZIGBEE_CHANNEL,
        WM_GET_NET_STAT,
    };

    public enum CardTypes
    {
        None = 0,
        /// <summary>
        /// These hold the lock protocol card codes: DESFire types 0x01 to 0x08, then FIPS_CAC 0x09,
        /// HIDProx 0x0A, MagCard 0x0B and Unknown 0x0C.
        /// </summary>
        DESFirePermanent = 0x01,
        FIPS2_01 = 0x02,
        DESFireTempFIPS = 0x03,
        DESFireTempDESFire = 0x04,
        DESFireDeleteUser = 0x05,
        DESFireReactivateUser = 0x06,
        DESFireDeleteUserFIPs = 0x07,
        DESFireReactivatePermanentUserFIPs = 0x08,
        FIPS_CAC = 0x09,
        HIDProx = 0x0A,
        MagCard = 0x0B,
        Unknown = 0x0C
    };

    public enum PurgeFrequencyUnits
    {
        /// <summary>
        /// MONTH is 0 and DAY is 1.
        /// </summary>
        MONTH,
        DAY
    }

}
