namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    using System.Net;
    using System;

    [Serializable]
    public class CHubCommissionSiteSettings : CBaseWorkingClass
    {
        /// <summary>
        /// Resets every field, so calling it again returns the object to its starting settings and
        /// reports true.
        /// </summary>
        public override bool Init()
        {
            this.m_SiteID = 0;
            this.m_MessengerServerName = string.Empty;
            this.m_HostIP = string.Empty;
            this.m_HostPort = 0;
            this.m_NetworkMask = string.Empty;
            this.m_DNSIP = string.Empty;
            this.m_PropertyID = 0;
            this.m_SecurityKey = string.Empty;
            this.m_GatewayIP = string.Empty;
            this.m_HubID = 0;
            this.m_HubName = string.Empty;
            this.m_ZigbeeChannelMask = 0;
            this.m_PandID = 0;
            this.m_TxPower = 0;
            this.m_RadioChannel = 0;
            this.m_ExtPanID = string.Empty;
            this.m_eventMask = 0;
            this.m_DeviceStatusUpdate = 0;
            this.m_MHAL_Flag = 0;
            // DHCP starts on here, the reverse of CHub, whose UseDHCP is left false by its Init.
            this.m_UseDHCP = true;
            this.m_AutoriseHubComm = false;
            this.m_HubExternalID = 0;
            this.m_HubPort = 0;
            // IPAddress.Parse yields an all-zero IPv4 address, so HubIP is not null after
            // construction unless a caller assigns null.
            this.m_HubIP = IPAddress.Parse("0.0.0.0");
            return true;
        }

        /// <summary>
        /// SiteID and PropertyID are uint and start at zero.
        /// </summary>
        public uint SiteID
        {
            get
            {
                return this.m_SiteID;
            }
            set
            {
                this.m_SiteID = value;
            }
        }

        public string MessengerServerName
        {
            get
            {
                return this.m_MessengerServerName;
            }
            set
            {
                this.m_MessengerServerName = value;
            }
        }

        /// <summary>
        /// HostIP and the other address strings are stored as text and are not parsed; only HubIP
        /// is held as an IPAddress.
        /// </summary>
        public string HostIP
        {
            get
            {
                return this.m_HostIP;
            }
            set
            {
                this.m_HostIP = value;
            }
        }

        /// <summary>
        /// HostPort is a 32-bit uint, while HubPort is a 16-bit UInt16 limited to 0 through 65535.
        /// </summary>
        public uint HostPort
        {
            get
            {
                return this.m_HostPort;
            }
            set
            {
                this.m_HostPort = value;
            }
        }

        /// <summary>
        /// Retrieve or set Network Mask IP Address
        /// </summary>
        public string NetworkMask
        {
            get
            {
                return this.m_NetworkMask;
            }
            set
            {
                this.m_NetworkMask = value;
            }
        }

        /// <summary>
        /// Retrieve or set DNS IP address
        /// </summary>
        public string DNSIP
        {
            get
            {
                return this.m_DNSIP;
            }
            set
            {
                this.m_DNSIP = value;
            }
        }

        public uint PropertyID
        {
            get
            {
                return this.m_PropertyID;
            }
            set
            {
                this.m_PropertyID = value;
            }
        }

        /// <summary>
        /// Stored and returned as the same string, with no encoding or masking in this class.
        /// </summary>
        public string SecurityKey
        {
            get
            {
                return this.m_SecurityKey;
            }
            set
            {
                this.m_SecurityKey = value;
            }
        }

        /// <summary>
        /// Retrieve or set Gateway IP address
        /// </summary>
        public string GatewayIP
        {
            get
            {
                return this.m_GatewayIP;
            }
            set
            {
                this.m_GatewayIP = value;
            }
        }

        /// <summary>
        /// The hub ID is a 32-bit uint here, narrower than the ulong HubID in CHub.
        /// </summary>
        public uint HubID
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

        /// <summary>
        /// HubName starts empty and this class never escapes it, unlike CHub.GetXML.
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
        /// PandID is a uint that starts at zero.
        /// </summary>
        public uint PandID
        {
            get
            {
                return this.m_PandID;
            }
            set
            {
                this.m_PandID = value;
            }
        }

        /// <summary>
        /// TxPower is a signed int, so negative values are accepted; no range is enforced.
        /// </summary>
        public int TxPower
        {
            get
            {
                return this.m_TxPower;
            }
            set
            {
                this.m_TxPower = value;
            }
        }

        /// <summary>
        /// RadioChannel and ZigbeeChannelMask are independent fields; setting one does not change
        /// the other.
        /// </summary>
        public uint RadioChannel
        {
            get
            {
                return this.m_RadioChannel;
            }
            set
            {
                this.m_RadioChannel = value;
            }
        }

        /// <summary>
        /// ExtPanID is text, unlike the eight-byte array CControllerStatusInfo uses for its
        /// extended PAN ID.
        /// </summary>
        public string ExtPanID
        {
            get
            {
                return this.m_ExtPanID;
            }
            set
            {
                this.m_ExtPanID = value;
            }
        }

        /// <summary>
        /// eventMask, DeviceStatusUpdate and MHAL_Flag are raw uint values passed through
        /// unchanged; none of them is interpreted here.
        /// </summary>
        public uint eventMask
        {
            get
            {
                return this.m_eventMask;
            }
            set
            {
                this.m_eventMask = value;
            }
        }

        public uint DeviceStatusUpdate
        {
            get
            {
                return this.m_DeviceStatusUpdate;
            }
            set
            {
                this.m_DeviceStatusUpdate = value;
            }
        }

        public uint MHAL_Flag
        {
            get
            {
                return this.m_MHAL_Flag;
            }
            set
            {
                this.m_MHAL_Flag = value;
            }
        }

        /// <summary>
        /// Read directly; nothing here ties it to the address strings.
        /// </summary>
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

        /// <summary>
        /// Retrieve or set AutoriseHubComm
        /// </summary>
        public bool AutoriseHubComm
        {
            // Starts false in Init and changes only through this setter.
            get
            {
                return this.m_AutoriseHubComm;
            }
            set
            {
                this.m_AutoriseHubComm = value;
            }
        }

        /// <summary>
        /// Retrieve or set Hub IP address
        /// </summary>
        public IPAddress HubIP
        {
            // The setter stores the given IPAddress reference as is, including null.
            get
            {
                return this.m_HubIP;
            }
            set
            {
                this.m_HubIP = value;
            }
        }

        /// <summary>
        /// Retrieve or set Hub port
        /// </summary>
        public UInt16 HubPort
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

        /// <summary>
        /// Matches CHub's uint HubExternalID in width.
        /// </summary>
        public uint HubExternalID
        {
            get
            {
                return this.m_HubExternalID;
            }
            set
            {
                this.m_HubExternalID = value;
            }
        }
        #region Members
        private uint m_SiteID;
        private string m_MessengerServerName;
        private string m_HostIP;
        private uint m_HostPort;
        private string m_NetworkMask;
        private string m_DNSIP;
        private uint m_PropertyID;
        private string m_SecurityKey;
        private string m_GatewayIP;
        private uint m_HubID;
        private string m_HubName;
        private UInt32 m_ZigbeeChannelMask;
        private uint m_PandID;
        private int m_TxPower;
        private uint m_RadioChannel;
        private string m_ExtPanID;
        private uint m_eventMask;
        private uint m_DeviceStatusUpdate;
        private uint m_MHAL_Flag;
        private bool m_UseDHCP;
        private bool m_AutoriseHubComm;
        private UInt32 m_HubExternalID;
        private UInt16 m_HubPort;
        private IPAddress m_HubIP;
        #endregion
    }
}
