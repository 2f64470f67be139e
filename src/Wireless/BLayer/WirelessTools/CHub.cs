/*
 * Describes one hub: identity, naming, network settings, communication protocol, firmware version
 * strings and ZigBee channel mask. Init, run by the base constructor, sets HubServerID to 0x2c and
 * marks the hub as legacy on the ZigBee protocol; it sets most strings to empty and most numbers
 * to zero. GetXML builds the registration reply from HubID, HubServerID and HubName plus a status
 * message from the caller. The remaining members are plain get/set storage with no checks.
 */
namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    using System;
    using EVVETIA.Wireless.BLayer.WirelessTools.CommTools;

    [Serializable]
    public class CHub : CBaseWorkingClass
    {
        /// <summary>
        /// Returns true, so Initialized is set on every new CHub.
        /// </summary>
        public override bool Init()
        {
            // This default is not zero, so a hub reports HubServerID 0x2c until a caller sets it;
            // GetXML prints it in decimal as 44.
            this.m_HubServerID = 0x2c;
            this.m_HubID = 0;
            this.m_HubName = string.Empty;
            this.m_HubDescription = string.Empty;
            this.m_MAC = string.Empty;
            this.m_MessengerHubID = 0;
            this.m_IPAddress = string.Empty;
            this.m_SubnetMask = string.Empty;
            this.m_DefaultGatewayIPAddress = string.Empty;
            // New hubs count as legacy until IsLegacy is set to false.
            this.m_IsLegacy = true;
            this.m_CommunicationProtocol = eCommunicationProtocol.Zigbee;
            // LastUpdate starts at DateTime.MinValue, earlier than any real update time.
            this.m_LastUpdate = DateTime.MinValue;
            this.m_HubTypeID = 0;
            this.m_HubTypeName = string.Empty;
            // HubInfo
            HUBRFBoardVersion = string.Empty;
            HubRFBOOTFirmwareVersion = System.String.Empty;
            HUBEmberVersion = System.String.Empty;
            // The mask starts at zero, with no channel bits set.
            m_ZigbeeChannelMask = 0;
            return true;
        }

        /// <summary>
        /// Builds the registration reply. Name and message are escaped, so characters like &lt;
        /// or &amp; stay text.
        /// </summary>
        public string GetXML(string Message)
        {
            // IDs are written in decimal by ToString and need no escaping. E.g. HubID 5 with the
            // default server ID gives ID attribute 5 and HUBServerID text 44, and a name A&B is
            // written as A&amp;B.
            string str = "<Registration> " +
                         "<HUB ID='" + this.m_HubID.ToString() + "'>" +
                         "<HUBServerID>" + this.m_HubServerID.ToString() + "</HUBServerID> " +
                         "<HUBName>" + System.Security.SecurityElement.Escape(this.m_HubName) + "</HUBName> " +
                         "<Status>" + System.Security.SecurityElement.Escape(Message) + "</Status> " +
                         "</HUB>" +                         
                         "</Registration>";
            return str;
        }

        #region Properties

        /// <summary>
        /// ServerIP, ServerName, DNSServerIP and FirmwareHUB are not set by Init, so they stay null
        /// until assigned, unlike the strings Init empties.
        /// </summary>
        public string ServerIP
        {
            get { return m_ServerIP; }
            set { m_ServerIP = value; }
        }

        public string ServerName
        {
            get { return m_ServerName; }
            set { m_ServerName = value; }
        }

        public string DNSServerIP
        { 
            get { return m_DNSServerIP; }
            set { m_DNSServerIP = value; }
        }
        /// <summary>
        /// HubExternalID, UseDHCP and HubPort are likewise left by Init at zero or false.
        /// </summary>
        public uint HubExternalID
        {
            get { return m_HubExternalID; }
            set { m_HubExternalID = value; }
        }

        public string FirmwareHUB
        {
            get { return this.m_FirmwareHUB; }
            set { this.m_FirmwareHUB = value; }
        }

        /// <summary>
        /// Both IDs are 64-bit ulong, wider than the uint HubID kept in CHubCommissionSiteSettings.
        /// </summary>
        public ulong HubServerID
        {
            get
            {
                return this.m_HubServerID;
            }
            set
            {
                this.m_HubServerID = value;
            }
        }

        /// <summary>
        /// Starts at zero and becomes the ID attribute in GetXML.
        /// </summary>
        public ulong HubID
        {
            get
            {
                return this.m_HubID;
            }
            set
            {
                this.m_HubID = value;
            }
        }
        public bool UseDHCP
        {
            get
            {
                return this.m_UseDHCP;
            }
            set
            {
                this.m_UseDHCP = value;
            }
        }

        public int HubTypeID
        {
            get
            {
                return this.m_HubTypeID;
            }
            set
            {
                m_HubTypeID = value;
            }
        }

        public string HubTypeName
        {
            get
            {
                return this.m_HubTypeName;
            }
            set
            {
                m_HubTypeName = value;
            }
        }
        /// <summary>
        /// GetXML escapes HubName into the reply; HubDescription is stored but not used there.
        /// </summary>
        public string HubName
        {
            get
            {
                return this.m_HubName;
            }
            set
            {
                this.m_HubName = value;
            }
        }

        public string HubDescription
        {
            get
            {
                return this.m_HubDescription;
            }
            set
            {
                this.m_HubDescription = value;
            }
        }

        public string MAC
        {
            get
            {
                return this.m_MAC;
            }
            set
            {
                this.m_MAC = value;
            }
        }

        public ulong MessengerHubID
        {
            get
            {
                return this.m_MessengerHubID;
            }
            set
            {
                this.m_MessengerHubID = value;
            }
        }

        public eCommunicationProtocol CommunicationProtocol
        {
            get
            {
                return this.m_CommunicationProtocol;
            }
            set
            {
                this.m_CommunicationProtocol = value;
            }
        }

        /// <summary>
        /// The IP address, subnet mask and default gateway are plain strings that are not parsed or
        /// validated; they start empty.
        /// </summary>
        public string IPAddress
        {
            get
            {
                return this.m_IPAddress;
            }
            set
            {
                this.m_IPAddress = value;
            }
        }

        public string SubnetMask
        {
            get
            {
                return this.m_SubnetMask;
            }
            set
            {
                this.m_SubnetMask = value;
            }
        }

        public string DefaultGatewayIPAddress
        {
            get
            {
                return this.m_DefaultGatewayIPAddress;
            }
            set
            {
                this.m_DefaultGatewayIPAddress = value;
            }
        }

        /// <summary>
        /// The port is a 32-bit uint here, while CHubCommissionSiteSettings keeps HubPort as a
        /// 16-bit UInt16, so a value above 65535 does not fit there.
        /// </summary>
        public uint HubPort
        {
            get
            {
                return this.m_HubPort;
            }
            set
            {
                this.m_HubPort = value;
            }
        }

        public DateTime LastUpdate
        {
            get
            {
                return this.m_LastUpdate;
            }
            set
            {
                this.m_LastUpdate = value;
            }
        }

        /// <summary>
        /// Retrieve or set Zigbee channel mask
        /// </summary>
        public UInt32 ZigbeeChannelMask
        {
            get
            {
                return (m_ZigbeeChannelMask);
            }
            set
            {
                m_ZigbeeChannelMask = value;
            }
        }

        /// <summary>
        /// Read and written directly; nothing in this class changes it after Init sets it to true.
        /// </summary>
        public bool IsLegacy
        {
            get
            {
                return m_IsLegacy;
            }
            set
            {
                m_IsLegacy = value;
            }
        }
        #endregion

        #region Members
        private ulong m_HubServerID;
        private ulong m_HubID;
        private string m_HubName;
        private string m_HubDescription;
        private string m_MAC;
        private bool m_UseDHCP;
        private ulong m_MessengerHubID;
        private eCommunicationProtocol m_CommunicationProtocol;
        private string m_IPAddress;
        private string m_SubnetMask;
        private string m_DefaultGatewayIPAddress;
        private uint m_HubPort;
        private int m_HubTypeID;
        private string m_HubTypeName;
        private DateTime m_LastUpdate;
        private string m_FirmwareHUB;
        private uint m_HubExternalID;

        private UInt32 m_ZigbeeChannelMask;

        private bool m_IsLegacy;

        private string m_ServerName;
        private string m_ServerIP;
        private string m_DNSServerIP;

        // HubInfo information.
        public string HUBRFBoardVersion;
        /// <summary>
        /// These firmware version fields are public and are emptied by Init alongside the
        /// properties.
        /// </summary>
        public string HubRFBOOTFirmwareVersion;
        public string HUBEmberVersion;
        #endregion
    }
}
