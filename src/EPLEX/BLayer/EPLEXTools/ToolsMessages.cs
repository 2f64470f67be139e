/*
 * Declares the enumerations the EPLEX and wireless layers use to tag messages, gateway and network
 * states, emergency modes, dashboard and event items, device kinds, and the result codes of
 * card-format and import operations. Many members carry a StringValue attribute with a readable
 * label. The numbers matter as well as the names, since several enums fix values explicitly or
 * depend on declaration order. The file holds no logic and no state.
 */
using System;


using EVVETIA.EPLEX.BLayer.EPLEXTools;
using EVVETIA.GEN.Tools;
using EVVETIA.Wireless.BLayer.WirelessTools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    public enum eMiscMessage
    {
        [StringValue("Time Synch")]
        TimeSynch = 0,
        [StringValue("Gateway Ready")]
        GatewayReady,
        [StringValue("Gateway Busy")]
        GatewayBusy,
        [StringValue("Gateway Offline (Internal)")]
        GatewayInternalOffline,
        [StringValue("Gateway Online (Internal)")]
        GatewayInternalOnline
    }



    public enum eZACMessagesType
    {
        [StringValue("None")]
        None = 0,
        [StringValue("ZAC Request")]
        ZACRequest,
        [StringValue("ZAC Accepted")]
        ZACAccepted,
        [StringValue("ZAC Refused")]
        ZACRefused,
        [StringValue("ZAC Completed")]
        ZACCompleted
    }

    /// <summary>
    /// Members after None take implicit consecutive numbers, so ZacRequestMessage is 20 and
    /// FirmwareUpgradeRequest is 24. Inserting or removing a member anywhere renumbers every member
    /// after it.
    /// </summary>
    public enum eClientMessageType
    {//Must keep same order as in PCIEngine  C++: eCLIENTMESSAGETYPE
        None = 0,
        commandProgressMessage,
        ControllerStatusInfoMessage,
        DashboardMessage,
        DoorEventMessage,
        DoorListMessage,
        GatewayRouterIdentificationmessage,
        GatewayRouterStatusMessage,
        LockAuditMessage,
        LockEventMessage,
        LockIdentificationMessage,
        LockRFStateMessage,
        LockStatusMessage,
        LockUpdateProgressMessage,
        NetworkMapInfoMessage,
        SystemEmergencyStateMessage,
        TimeSynchRequestMessage,
        TransactionResponseMessage,
        UserListMessage,
        WirelessCommandMessage,
        ZacRequestMessage,
        ZigbeeNetworkTopologyMessage,
        ProgrammingAbortedMessage,
        DoorAlarmAcknowledge,
        FirmwareUpgradeRequest
    }

    /// <summary>
    /// Values span the full byte range, 0 through 255, with Medium at 127 as the midpoint, so a
    /// priority fits in one unsigned byte.
    /// </summary>
    public enum ePriorityLevel
    {
        None = 0,
        Low = 1,
        Medium = 127,
        High = 255
    }

    /// <summary>
    /// Gateway and Router match eZigbeeDeviceType numerically (0 and 1), but None is 2 here and 3
    /// there, because that enum has Lock at 2. A plain cast between the two enums therefore maps
    /// None to Lock.
    /// </summary>
    public enum eControllerType
    {
        Gateway = 0,
        Router,
        None
    }

    [Serializable]
    public enum eWirelessReturnStatus
    {
        None = 0,
        Success, //Succedded
        Error,
        TimeOut
    }

    /// <summary>
    /// Value 3 is skipped: NoNetwork, NetworkUP and NetworkDOWN are 0 to 2, JoinON is fixed at 4,
    /// and None follows at 5.
    /// </summary>
    public enum eZigbeeNetworkStatus
    {
        [StringValue("No Network")]
        NoNetwork = 0,           //!< No Network
        [StringValue("Network Up")]
        NetworkUP,               //!< Network Up
        [StringValue("Network Down RF Failure")]
        NetworkDOWN,             //!< Network Down due to bad channel,
        [StringValue("Join Mode ON")]
        JoinON = 4,
        [StringValue("None")]
        None
    }

    /// <summary>
    /// Numbering starts at 1, so an unassigned field of this type (value 0) matches no named
    /// member.
    /// </summary>
    public enum eSystemEmergencyState
    {
        [StringValue("System in Normal Mode.")]
        EmergencyNormal = 1,
        [StringValue("System in Passage mode: Emergency Open")]
        EmergencyOpen,
        [StringValue("System in Lockdown mode: Emergency Lock")]
        EmergencyLock
    }

    /// <summary>
    /// None is fixed at 99, well apart from the consecutive outcome codes 0 to 3.
    /// </summary>
    public enum eWTransactionStatus
    {
        Completed = 0,
        Expired,
        NoEndDevice,
        TX_Failure,
        None = 99
    }

    public enum eDashboardItems
    {
        [StringValue("None")]
        None = 0,
        [StringValue("Doors Online")]
        DoorsOnline,
        [StringValue("Doors Offline")]
        DoorsOffline,
        [StringValue("Doors Low Battery")]
        DoorsLowBatt,
        [StringValue("Emergency State ON")]
        EmergencyStateON,
        [StringValue("Emergency State OFF")]
        EmergencyStateOFF,
        [StringValue("Emergency State Normal")]
        EmergencyStateNormal,
        [StringValue("Update in Progress")]
        UpdateInProgress,
        [StringValue("Unassigned Locks")]
        UnassignedLocks,
        [StringValue("Strong Links")]
        StrongLinks,
        [StringValue("Weak Links")]
        WeakLinks
    }

    public enum eEventViewerItems
    {
        [StringValue("None")]
        None = 0,
        [StringValue("Door Opened")]
        DoorOpen,
        [StringValue("Door Closed")]
        DoorClosed,
        [StringValue("Door Ajar")]
        DoorAjar,
    }

    public enum eZigbeeDeviceType
    {
        Gateway = 0,
        Router,
        Lock,
        None
    }

    /// <summary>
    /// The first three codes (NO_ERROR 0, NO_TICKET 1, EXCEPTION 2) have the same numbers as in
    /// enumImportFrom950. The later codes differ between the two enums.
    /// </summary>
    public enum enumCardDataFormat
    {
        NO_ERROR = 0,
        NO_TICKET,
        EXCEPTION,
        NO_FORMATTER_DLL,
        DATABASE_ERROR,
        NO_CARD_DATA_FORMAT,
        CARD_DATA_FORMAT_ERROR
    }

    public enum enumFileFormat
    {
        CSVDelimited = 0,
        TabDelimited,
        Delimited
    }

    public enum enumImportData
    {
        Users = 0,
        Doors
    }

    public enum enumImportFrom950
    {
        NO_ERROR = 0,
        NO_TICKET,
        EXCEPTION,
        NO_RF_DLL,
        NO_RF_FILE,
        ERROR_MPWSIG_SITE_INFO,
        ERROR_DATABASE_SITE_UPDATE,
        ERROR_DATABASE_DBFILE_PATH,
        NO_DATABASE_BACKUP_FILE,
        CANCEL_SUCCEDED,
        ERROR_850_TO_950_DBTRANSFER,
        INVALID_DATABASE_FILE
    }

}
