/*
 * Public-field snapshot of a device and its lock: identifiers, network addresses as text, status
 * enums, alarm flags and times. Init, run by the base constructor, starts it offline with unknown
 * lock status, every flag false and the strings empty.
 */
using System;

namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    [Serializable]
    public class CDeviceData :CBaseWorkingClass 
    {
        public override bool Init()
        {
            DeviceID = 0;
            SiteID = 0;
            DoorID = 0;
            ZigbeeMACAddress = string.Empty;
            HubMACAddress = string.Empty;
            HubID = 0;
            NodeID = 0;
            DeviceStatusID = eDeviceStatus.Offline;
            LockStatusID = eLockStatus.Unknown;
            IsBatteryLow = false;
            IsDeadboltThrown =false;
            IsOpen = false;
            IsForced = false;
            IsInEmergencyMode = false;
            IsDateError = false;
            // Both times start at DateTime.MinValue, so any real time assigned later compares
            // greater than this starting value.
            LockTime = DateTime.MinValue;
            LastTimeCommunication = DateTime.MinValue;
            
            DoorName = string.Empty;
            ShowUserPhoto =false;

            return true;
        }

        public int DeviceID;
        public int SiteID;
        public int DoorID ;
        /// <summary>
        /// MAC addresses are kept as strings and are not parsed or checked here.
        /// </summary>
        public string ZigbeeMACAddress;
        public string HubMACAddress;
        public int HubID ;
        public int NodeID;
        public eDeviceStatus DeviceStatusID ;
        public eLockStatus LockStatusID ;
        public bool IsBatteryLow ;
        public bool IsDeadboltThrown ;
        public bool IsOpen ;
        public bool IsForced ;
        public bool IsInEmergencyMode ;
        public bool IsDateError ;
        public DateTime LockTime ;
        public DateTime LastTimeCommunication;
      
        
        public string DoorName;
        public bool ShowUserPhoto;
    }
}
