namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    using System;
    using System.Collections.Generic;

    // The XDHSP message bodies. An attribute value is the class code << 8 | its index. Where the
    // message dialog names one value twice, once for viewing and once for making, both names
    // stand in the enum with the same value.

    public class XDHSP_ZigBeeNetworkControl : xDHSP
    {
        /// <summary>
        /// Each value is the class code shifted up one byte plus an index: JOIN_DURATION = 0x0202
        /// is (2 &lt;&lt; 8) | 2.
        /// </summary>
        public enum eZigBeeNetworkControlAttributes : ushort
        {
            JOIN_ON = 0x0200,
            JOIN_OFF = 0x0201,
            JOIN_DURATION = 0x0202
        }

        public eZigBeeNetworkControlAttributes AttributeSelected;
        public byte MinutesDuration;

        public void OpenZigbeeNetwork(byte minutes)
        {
            AttributeSelected = eZigBeeNetworkControlAttributes.JOIN_ON;
            MinutesDuration = minutes;
        }

        public void CloseZigbeeNetwork()
        {
            AttributeSelected = eZigBeeNetworkControlAttributes.JOIN_OFF;
        }

        public void RemoveZigbeeNetwork()
        {
            AttributeSelected = eZigBeeNetworkControlAttributes.JOIN_DURATION;
        }

        /// <summary>
        /// The duration byte is written for every attribute. Close and Remove leave MinutesDuration
        /// as it was, so it carries whatever value was last set or read.
        /// </summary>
        internal override void WriteBody(XDHSPWriter w)
        {
            w.UShort((ushort)AttributeSelected);
            w.Byte(MinutesDuration);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            // Any ushort is accepted; a value outside the enum is kept as a bare number.
            AttributeSelected = (eZigBeeNetworkControlAttributes)r.UShort();
            MinutesDuration = r.Byte();
        }
    }

    public class XDHSP_StatusRequest : xDHSP
    {
        public enum eStatusRequestAttributes : ushort
        {
            CTR_STATUS_REQ = 0x0300,
            LOCK_STATUS_REQ = 0x0301,
            LOCK_CFG_REQ = 0x0302,
            LOCK_COMM_REQ = 0x0303,
            ZB_TOPOLOGY_REQ = 0x0304
        }

        /// <summary>
        /// Bit values meant to be or-ed: ALL_LOCKS = 1 | 2 | 4 = 7. CLEAR_DISABLE is 0 and adds no
        /// bit.
        /// </summary>
        public enum eRequestTypeMasks : byte
        {
            CLEAR_DISABLE = 0,
            CLEAR_ENABLE = 1,
            PAIRED_DISABLE = 2,
            PAIREED_ENABLE = 4,
            ALL_LOCKS = 7
        }

        public eStatusRequestAttributes SelectedRequest;
        public eRequestTypeMasks SelectedDevices;

        internal override void WriteBody(XDHSPWriter w)
        {
            w.UShort((ushort)SelectedRequest);
            w.Byte((byte)SelectedDevices);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            SelectedRequest = (eStatusRequestAttributes)r.UShort();
            SelectedDevices = (eRequestTypeMasks)r.Byte();
        }
    }

    public class XDHSP_ZigbeeMiscControl : xDHSP
    {
        /// <summary>
        /// Stays 0 until ResetGateway or ResetAllRouters is called, so a body written before either
        /// sends attribute 0. Both use class code 4: 0x0401 is (4 &lt;&lt; 8) | 1.
        /// </summary>
        private ushort m_Attribute;

        public void ResetGateway()
        {
            m_Attribute = 0x0400;
        }

        public void ResetAllRouters()
        {
            m_Attribute = 0x0401;
        }

        internal override void WriteBody(XDHSPWriter w)
        {
            w.UShort(m_Attribute);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            m_Attribute = r.UShort();
        }
    }

    public class XDHSP_LockConfig : xDHSP
    {
        /// <summary>
        /// Starts at the base's Y2K, not DateTime.MinValue, so an unset stamp goes out as Y2K.
        /// </summary>
        public DateTime CfgTimeStamp = Y2K;

        internal override void WriteBody(XDHSPWriter w)
        {
            w.Time(CfgTimeStamp);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            CfgTimeStamp = r.Time();
        }
    }

    public class XDHSP_LockControl : xDHSP
    {
        public enum eLockControlAttributes : ushort
        {
            ZAC_MANAGMENT = 0x1100,
            REMOTE_COMMAND = 0x1101,
            READ_AUDIT_LOG = 0x1102,
            RESET_TO_FACTORY = 0x1103,
            GET_CUR_RFSTATE = 0x1104
        }

        /// <summary>
        /// The last three names alias the first three: a reply byte of 1 is ZAC_ERROR, the same
        /// value a request sends as SET_ZAC.
        /// </summary>
        public enum eZACStatus : byte
        {
            CLEAR_ZAC = 0,
            SET_ZAC = 1,
            QUERY_ZAC = 2,
            ZAC_OK = CLEAR_ZAC,
            ZAC_ERROR = SET_ZAC,
            ZAC_ERROR_UNKNOWN = QUERY_ZAC
        }

        public enum eRemoteLockCommand : byte
        {
            MAN_ALARM_START = 1,
            ARM_LOCK = 2,
            DISARM_LOCK = 3,
            LOCK_LOCK = 4,
            UNLOCK_ALARM_OFF = 5,
            UNLOCK_ALARM_ON = 6,
            SET_VALET = 7,
            CLEAR_VALET = 8,
            TEST_LOCK = 9,
            LOCK_RFFOBC_CMD_LOCK_BASIC = MAN_ALARM_START,
            LOCK_RFFOBC_CMD_UNLOCK_BASIC = ARM_LOCK,
            LOCK_RFFOBC_CMD_PANIC = DISARM_LOCK,
            LOCK_RFFOBC_CMD_BOLT_IN = LOCK_LOCK,
            LOCK_RFFOBC_CMD_BOLT_OUT = UNLOCK_ALARM_OFF,
            LOCK_RFFOBC_CMD_SRELEASE = UNLOCK_ALARM_ON,
            LOCK_RFFOBC_CMD_SCLOSE = SET_VALET,
            LOCK_RFFOBC_CMD_NONE = TEST_LOCK
        }

        public eLockControlAttributes SelectedLockCommand;
        public eZACStatus ZACAuthenticated;
        public ushort ZACNodeID;
        public eRemoteLockCommand SelectedRemoteCommand;
        public ushort SelectedNbrAudits;
        public ushort SelectedResetToFactory;
        /// <summary>
        /// The body carries this list on every command, not only on broadcasts.
        /// </summary>
        private List<uint> m_DeviceList = new List<uint>();

        /// <summary>
        /// Returns the live list, so changes made through it appear in the next WriteBody.
        /// </summary>
        public IList<uint> GetDeviceList()
        {
            return m_DeviceList;
        }

        public void ZACResponse(eZACStatus status, ushort nodeID)
        {
            SelectedLockCommand = eLockControlAttributes.ZAC_MANAGMENT;
            ZACAuthenticated = status;
            ZACNodeID = nodeID;
        }

        public void RemoteCommand(eRemoteLockCommand command)
        {
            SelectedLockCommand = eLockControlAttributes.REMOTE_COMMAND;
            SelectedRemoteCommand = command;
        }

        public void GetMostRecentAudits(ushort count)
        {
            SelectedLockCommand = eLockControlAttributes.READ_AUDIT_LOG;
            SelectedNbrAudits = count;
        }

        /// <summary>
        /// The key goes out unchanged; this method checks nothing.
        /// </summary>
        public void FactoryReset(ushort magicKey)
        {
            SelectedLockCommand = eLockControlAttributes.RESET_TO_FACTORY;
            SelectedResetToFactory = magicKey;
        }

        public void GetDiagnostics()
        {
            SelectedLockCommand = eLockControlAttributes.GET_CUR_RFSTATE;
        }

        public void AddToBroadcastList(uint deviceID)
        {
            m_DeviceList.Add(deviceID);
        }

        /// <summary>
        /// Every field goes out whatever the selected command. Fields the command does not use
        /// carry their last value, or 0 if never set. ReadBody must read in exactly this order.
        /// </summary>
        internal override void WriteBody(XDHSPWriter w)
        {
            w.UShort((ushort)SelectedLockCommand);
            w.Byte((byte)ZACAuthenticated);
            w.UShort(ZACNodeID);
            w.Byte((byte)SelectedRemoteCommand);
            w.UShort(SelectedNbrAudits);
            w.UShort(SelectedResetToFactory);
            // Keep the list at 65535 IDs or fewer. The count is cast to ushort, so 65536 IDs would
            // announce a count of 0 while every ID is still written.
            w.UShort((ushort)m_DeviceList.Count);
            foreach (uint deviceID in m_DeviceList)
            {
                w.UInt(deviceID);
            }
        }

        internal override void ReadBody(XDHSPReader r)
        {
            SelectedLockCommand = (eLockControlAttributes)r.UShort();
            ZACAuthenticated = (eZACStatus)r.Byte();
            ZACNodeID = r.UShort();
            SelectedRemoteCommand = (eRemoteLockCommand)r.Byte();
            SelectedNbrAudits = r.UShort();
            SelectedResetToFactory = r.UShort();
            // IDs are appended to whatever the list already holds, so reading twice into one
            // object doubles them up. A count of 0 reads none.
            for (int count = r.UShort(); count > 0; count--)
            {
                m_DeviceList.Add(r.UInt());
            }
        }
    }

    /// <summary>
    /// The identification of the gateway or router in the fields, followed by the entries that
    /// AddToList kept.
    /// </summary>
    public class XDHSP_GatewayRouterIdentification : xDHSP
    {
        public byte[] MACAddress = new byte[6];
        public byte ControlerType;
        public ushort IdGatewayID;
        public ushort NodeID;
        public ushort ControllerVersion;
        public ushort AVRVersion;
        public ushort AVRBootVersion;
        public ushort EmberVersion;
        public DateTime ControllerBuildDate = Y2K;
        private List<XDHSP_GatewayRouterIdentification> m_List = new List<XDHSP_GatewayRouterIdentification>();

        // Keeps a copy of the current fields as one more entry.
        public void AddToList()
        {
            // MemberwiseClone is shallow, so the entry shares the MACAddress array. Writing into
            // its elements later also changes the stored entry; assigning a new array to
            // MACAddress does not.
            XDHSP_GatewayRouterIdentification entry = (XDHSP_GatewayRouterIdentification)MemberwiseClone();
            // Without this the clone would share m_List and hold the very list it is stored in.
            // Entries are only ever passed to WriteFields, which never touches m_List.
            entry.m_List = null;
            m_List.Add(entry);
        }

        private void WriteFields(XDHSPWriter w)
        {
            w.Bytes(MACAddress, 6);
            w.Byte(ControlerType);
            w.UShort(IdGatewayID);
            w.UShort(NodeID);
            w.UShort(ControllerVersion);
            w.UShort(AVRVersion);
            w.UShort(AVRBootVersion);
            w.UShort(EmberVersion);
            w.Time(ControllerBuildDate);
        }

        private void ReadFields(XDHSPReader r)
        {
            MACAddress = r.Bytes(6);
            ControlerType = r.Byte();
            IdGatewayID = r.UShort();
            NodeID = r.UShort();
            ControllerVersion = r.UShort();
            AVRVersion = r.UShort();
            AVRBootVersion = r.UShort();
            EmberVersion = r.UShort();
            ControllerBuildDate = r.Time();
        }

        internal override void WriteBody(XDHSPWriter w)
        {
            WriteFields(w);
            // The top-level fields come first, then each entry in the WriteFields layout. ReadBody
            // mirrors this order.
            w.List(m_List, (writer, entry) => entry.WriteFields(writer));
        }

        internal override void ReadBody(XDHSPReader r)
        {
            ReadFields(r);
            r.List(m_List, reader =>
            {
                // Each entry read gets its own empty m_List, unlike the entries AddToList makes,
                // whose list is null.
                XDHSP_GatewayRouterIdentification entry = new XDHSP_GatewayRouterIdentification();
                entry.ReadFields(reader);
                return entry;
            });
        }
    }

    public class XDHSP_GatewayRouterStatus : xDHSP
    {
        /// <summary>
        /// The last four names alias the first four: ZIGBEE_JOIN_OPEN reads as 2, the same as
        /// ZIGBEE_FIRST_CENTRAL_JOIN_COMPLETE.
        /// </summary>
        public enum eZigbeeNetworkStatus : byte
        {
            ZIGBEE_CHIP_INITTED = 0,
            ZIGBEE_FIRST_CENTRAL_JOIN_PENDING = 1,
            ZIGBEE_FIRST_CENTRAL_JOIN_COMPLETE = 2,
            ZIGBEE_NETWORK_FORMED_COMPLETE = 3,
            ZIGBEE_OFF = ZIGBEE_CHIP_INITTED,
            ZIGBEE_GATEWAY = ZIGBEE_FIRST_CENTRAL_JOIN_PENDING,
            ZIGBEE_JOIN_OPEN = ZIGBEE_FIRST_CENTRAL_JOIN_COMPLETE,
            ZIGBEE_JOIN_CLOSED = ZIGBEE_NETWORK_FORMED_COMPLETE
        }

        public class ControllerStatusInfo
        {
            public byte m_ControlerType;
            public ushort m_StatusGatewayID;
            public ushort m_NodeID;
            public byte m_LockCount;
            public ushort m_JoinCount;
            public ushort m_UnjoinCount;
            public uint m_ControllerUpTime;
            public byte m_TotalLockCount;
            public eZigbeeNetworkStatus m_ZigBeeState;
        }

        /// <summary>
        /// Unlike the other list messages, this body has no leading entry of its own; it is only
        /// the list.
        /// </summary>
        private List<ControllerStatusInfo> m_List = new List<ControllerStatusInfo>();

        public IList<ControllerStatusInfo> GetControllerList()
        {
            return m_List;
        }

        public void AddToList(ControllerStatusInfo info)
        {
            m_List.Add(info);
        }

        /// <summary>
        /// Read must take the fields in this same order. A change to one needs the same change to
        /// the other.
        /// </summary>
        private static void Write(XDHSPWriter w, ControllerStatusInfo info)
        {
            w.Byte(info.m_ControlerType);
            w.UShort(info.m_StatusGatewayID);
            w.UShort(info.m_NodeID);
            w.Byte(info.m_LockCount);
            w.UShort(info.m_JoinCount);
            w.UShort(info.m_UnjoinCount);
            w.UInt(info.m_ControllerUpTime);
            w.Byte(info.m_TotalLockCount);
            w.Byte((byte)info.m_ZigBeeState);
        }

        private static ControllerStatusInfo Read(XDHSPReader r)
        {
            ControllerStatusInfo info = new ControllerStatusInfo();
            info.m_ControlerType = r.Byte();
            info.m_StatusGatewayID = r.UShort();
            info.m_NodeID = r.UShort();
            info.m_LockCount = r.Byte();
            info.m_JoinCount = r.UShort();
            info.m_UnjoinCount = r.UShort();
            info.m_ControllerUpTime = r.UInt();
            info.m_TotalLockCount = r.Byte();
            info.m_ZigBeeState = (eZigbeeNetworkStatus)r.Byte();
            return info;
        }

        internal override void WriteBody(XDHSPWriter w)
        {
            w.List(m_List, Write);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            r.List(m_List, Read);
        }
    }

    /// <summary>
    /// One link of the network in the fields, followed by the list of links.
    /// </summary>
    public class XDHSP_ZigbeeNetworkTopology : xDHSP
    {
        public class ControllerTopologyInfo
        {
            public byte m_ZDeviceType;
            public ushort m_NodeID;
            public ushort m_ForwardNodeID;
            public byte m_RSSITo;
            public byte m_RSSIFrom;
            public byte m_LQITo;
            public byte m_LQIFrom;
        }

        public byte ZDeviceType;
        public ushort NodeID;
        public ushort ForwardNodeID;
        public byte RSSITo;
        public byte RSSIFrom;
        public byte LQITo;
        public byte LQIFrom;
        private List<ControllerTopologyInfo> m_List = new List<ControllerTopologyInfo>();

        public IList<ControllerTopologyInfo> GetControllerList()
        {
            return m_List;
        }

        public void AddToList(ControllerTopologyInfo info)
        {
            m_List.Add(info);
        }

        private static void Write(XDHSPWriter w, ControllerTopologyInfo info)
        {
            w.Byte(info.m_ZDeviceType);
            w.UShort(info.m_NodeID);
            w.UShort(info.m_ForwardNodeID);
            w.Byte(info.m_RSSITo);
            w.Byte(info.m_RSSIFrom);
            w.Byte(info.m_LQITo);
            w.Byte(info.m_LQIFrom);
        }

        private static ControllerTopologyInfo Read(XDHSPReader r)
        {
            ControllerTopologyInfo info = new ControllerTopologyInfo();
            info.m_ZDeviceType = r.Byte();
            info.m_NodeID = r.UShort();
            info.m_ForwardNodeID = r.UShort();
            info.m_RSSITo = r.Byte();
            info.m_RSSIFrom = r.Byte();
            info.m_LQITo = r.Byte();
            info.m_LQIFrom = r.Byte();
            return info;
        }

        internal override void WriteBody(XDHSPWriter w)
        {
            // The top-level fields are packed into a ControllerTopologyInfo so the leading link
            // and the list entries share one layout through Write.
            ControllerTopologyInfo current = new ControllerTopologyInfo();
            current.m_ZDeviceType = ZDeviceType;
            current.m_NodeID = NodeID;
            current.m_ForwardNodeID = ForwardNodeID;
            current.m_RSSITo = RSSITo;
            current.m_RSSIFrom = RSSIFrom;
            current.m_LQITo = LQITo;
            current.m_LQIFrom = LQIFrom;
            Write(w, current);
            w.List(m_List, Write);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            // The leading link is read in the list-entry layout, then spread back into the fields.
            ControllerTopologyInfo current = Read(r);
            ZDeviceType = current.m_ZDeviceType;
            NodeID = current.m_NodeID;
            ForwardNodeID = current.m_ForwardNodeID;
            RSSITo = current.m_RSSITo;
            RSSIFrom = current.m_RSSIFrom;
            LQITo = current.m_LQITo;
            LQIFrom = current.m_LQIFrom;
            r.List(m_List, Read);
        }
    }

    /// <summary>
    /// The identification of one lock in the fields, followed by the list of locks.
    /// </summary>
    public class XDHSP_LockIdentification : xDHSP
    {
        public class LockInfo
        {
            public ushort m_LockInternalID;
            public ushort m_NodeID;
            public string m_ProductString = string.Empty;
            public uint m_LockFWVersion;
            public ushort m_AVRVersion;
            public ushort m_AVRBootVersion;
            public ushort m_EmberVersion;
            public ushort m_LockBootVersion;
            public DateTime m_ConfigTimeStamp = Y2K;
            public byte[] m_ZigBeeMAC = new byte[8];
        }

        public ushort LockInternalID;
        public ushort NodeID;
        public string ProductString = string.Empty;
        public uint LockFWVersion;
        public ushort AVRVersion;
        public ushort AVRBootVersion;
        public ushort EmberVersion;
        public ushort LockBootVersion;
        public DateTime ConfigTimeStamp = Y2K;
        public byte[] ZigBeeMAC = new byte[8];
        private List<LockInfo> m_List = new List<LockInfo>();

        public IList<LockInfo> GetLockList()
        {
            return m_List;
        }

        // Adds the current fields as one more lock.
        public void AddToListCurrent()
        {
            // The entry shares the ProductString reference and the ZigBeeMAC array with the
            // fields. Writing into ZigBeeMAC's elements afterwards changes the stored lock too.
            m_List.Add(Current());
        }

        private LockInfo Current()
        {
            LockInfo info = new LockInfo();
            info.m_LockInternalID = LockInternalID;
            info.m_NodeID = NodeID;
            info.m_ProductString = ProductString;
            info.m_LockFWVersion = LockFWVersion;
            info.m_AVRVersion = AVRVersion;
            info.m_AVRBootVersion = AVRBootVersion;
            info.m_EmberVersion = EmberVersion;
            info.m_LockBootVersion = LockBootVersion;
            info.m_ConfigTimeStamp = ConfigTimeStamp;
            info.m_ZigBeeMAC = ZigBeeMAC;
            return info;
        }

        private static void Write(XDHSPWriter w, LockInfo info)
        {
            w.UShort(info.m_LockInternalID);
            w.UShort(info.m_NodeID);
            w.Text(info.m_ProductString);
            w.UInt(info.m_LockFWVersion);
            w.UShort(info.m_AVRVersion);
            w.UShort(info.m_AVRBootVersion);
            w.UShort(info.m_EmberVersion);
            w.UShort(info.m_LockBootVersion);
            w.Time(info.m_ConfigTimeStamp);
            w.Bytes(info.m_ZigBeeMAC, 8);
        }

        private static LockInfo Read(XDHSPReader r)
        {
            LockInfo info = new LockInfo();
            info.m_LockInternalID = r.UShort();
            info.m_NodeID = r.UShort();
            info.m_ProductString = r.Text();
            info.m_LockFWVersion = r.UInt();
            info.m_AVRVersion = r.UShort();
            info.m_AVRBootVersion = r.UShort();
            info.m_EmberVersion = r.UShort();
            info.m_LockBootVersion = r.UShort();
            info.m_ConfigTimeStamp = r.Time();
            info.m_ZigBeeMAC = r.Bytes(8);
            return info;
        }

        /// <summary>
        /// The current lock always goes first, so even an empty list yields one lock in the body.
        /// </summary>
        internal override void WriteBody(XDHSPWriter w)
        {
            Write(w, Current());
            w.List(m_List, Write);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            LockInfo current = Read(r);
            LockInternalID = current.m_LockInternalID;
            NodeID = current.m_NodeID;
            ProductString = current.m_ProductString;
            LockFWVersion = current.m_LockFWVersion;
            AVRVersion = current.m_AVRVersion;
            AVRBootVersion = current.m_AVRBootVersion;
            EmberVersion = current.m_EmberVersion;
            LockBootVersion = current.m_LockBootVersion;
            ConfigTimeStamp = current.m_ConfigTimeStamp;
            ZigBeeMAC = current.m_ZigBeeMAC;
            r.List(m_List, Read);
        }
    }

    /// <summary>
    /// A lock's event buffer; the audit record starts at its fourth byte.
    /// </summary>
    public class XDHSP_LockEvent : xDHSP
    {
        public ushort LockID;
        public byte LockErrorStatus;
        public byte[] LockEvents = new byte[0];

        /// <summary>
        /// Another name for LockEvents: getting or setting either touches the same array.
        /// </summary>
        public byte[] OTALockEvents
        {
            get { return LockEvents; }
            set { LockEvents = value; }
        }

        internal override void WriteBody(XDHSPWriter w)
        {
            w.UShort(LockID);
            w.Byte(LockErrorStatus);
            w.Block(LockEvents);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            LockID = r.UShort();
            LockErrorStatus = r.Byte();
            LockEvents = r.Block();
        }
    }

    /// <summary>
    /// Audit records of 10 bytes each.
    /// </summary>
    public class XDHSP_LockAudit : xDHSP
    {
        /// <summary>
        /// The record count is Length / 10, so 30 bytes hold 3 records. A length that is not a
        /// multiple of 10 passes through unchecked.
        /// </summary>
        public byte[] LockAuditData = new byte[0];

        internal override void WriteBody(XDHSPWriter w)
        {
            w.Block(LockAuditData);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            LockAuditData = r.Block();
        }
    }

    public class XDHSP_LockUpdateProgress : xDHSP
    {
        public byte UpdateProgress;

        internal override void WriteBody(XDHSPWriter w)
        {
            w.Byte(UpdateProgress);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            UpdateProgress = r.Byte();
        }
    }

    public class XDHSP_MiscellaneousRequest : xDHSP
    {
        public enum eMiscellaneousRequestAttributes : ushort
        {
            TIME_SYNC = 0x2700,
            LOCK_BUSY_OR_PROG = 0x2701
        }

        public eMiscellaneousRequestAttributes MiscellaneousRequestAttributes;
        public bool IsLockBusyProg;

        internal override void WriteBody(XDHSPWriter w)
        {
            w.UShort((ushort)MiscellaneousRequestAttributes);
            w.Byte((byte)(IsLockBusyProg ? 1 : 0));
        }

        internal override void ReadBody(XDHSPReader r)
        {
            MiscellaneousRequestAttributes = (eMiscellaneousRequestAttributes)r.UShort();
            // Any nonzero byte reads as true, so a 2 reads true and is written back as 1.
            IsLockBusyProg = r.Byte() != 0;
        }
    }

    public class XDHSP_TransactionResponse : xDHSP
    {
        /// <summary>
        /// This nested enum hides the namespace-level eTransactionStatus. Inside this class the
        /// name means this one; code outside must write
        /// XDHSP_TransactionResponse.eTransactionStatus.
        /// </summary>
        public enum eTransactionStatus : byte
        {
            ZB_TR_SUCCESS = 0,
            ZB_TR_TRANS_PENDING = 1,
            ZB_TR_ABORTED = 2,
            ZB_TR_OPERATION_IN_PROGRESS = 3,
            ZB_TR_COMM_TIMEOUT = 4,
            ZB_TR_COMM_FAILURE = 5,
            ZB_TR_LOST_COMM_TO_LOCK = 6,
            ZB_TR_UNKNOWN = 7,
            /// <summary>
            /// These names share values with the first eight. Enum.ToString does not define which
            /// of two equal names it returns, so compare values, not names.
            /// </summary>
            NACK_SUCCESS = ZB_TR_SUCCESS,
            NACK_ERROR_NETWORK = ZB_TR_TRANS_PENDING,
            NACK_ERROR_NOT_COMMISSIONED = ZB_TR_ABORTED,
            NACK_ERROR_NOT_IN_RANGE = ZB_TR_OPERATION_IN_PROGRESS,
            NACK_ERROR_NETWORK_OPEN = ZB_TR_COMM_TIMEOUT,
            NACK_ERROR_NETWORK_CLOSED = ZB_TR_COMM_FAILURE,
            NACK_ERROR_LOCK_BUSY = ZB_TR_LOST_COMM_TO_LOCK,
            NACK_ERROR_UNKNOWN = ZB_TR_UNKNOWN
        }

        public eTransactionStatus TransactionStatus;

        internal override void WriteBody(XDHSPWriter w)
        {
            w.Byte((byte)TransactionStatus);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            TransactionStatus = (eTransactionStatus)r.Byte();
        }
    }

    /// <summary>
    /// LockRFState: 0 transmit and receive, 1 RF silent (receive only), 2 RF disabled.
    /// </summary>
    public class XDHSP_LockRFState : xDHSP
    {
        public ushort LockID;
        /// <summary>
        /// Any byte is kept, including values outside the three states above.
        /// </summary>
        public byte LockRFState;

        internal override void WriteBody(XDHSPWriter w)
        {
            w.UShort(LockID);
            w.Byte(LockRFState);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            LockID = r.UShort();
            LockRFState = r.Byte();
        }
    }

    /// <summary>
    /// The status of one lock in the fields, followed by the list of locks.
    /// </summary>
    public class XDHSP_LockStatus : xDHSP
    {
        public class ControllerInfo
        {
            public uint m_DeviceID;
            public ushort m_BatteryLevel;
            public byte m_BatteryState;
            public byte m_LockHWFlags;
            public byte m_LockFunction;
            public uint m_Odometer;
            public byte m_LastKeyPress;
            public uint m_Openings;
            public ushort m_LockState;
            public byte[] m_LockModel = new byte[0];
        }

        public ushort BatteryLevel;
        public byte BatteryState;
        public byte LockHWFlags;
        public byte LockFunction;
        public uint Odometer;
        public byte LastKeyPress;
        public uint Openings;
        public ushort LockState;
        public byte[] LockModel = new byte[0];
        private List<ControllerInfo> m_List = new List<ControllerInfo>();

        public IList<ControllerInfo> GetControllerList()
        {
            return m_List;
        }

        // Adds the current fields, with the header's device ID, as one more lock.
        public void AddToList()
        {
            m_List.Add(Current());
        }

        private ControllerInfo Current()
        {
            ControllerInfo info = new ControllerInfo();
            // DeviceID is the header's field, not one this class declares.
            info.m_DeviceID = DeviceID;
            info.m_BatteryLevel = BatteryLevel;
            info.m_BatteryState = BatteryState;
            info.m_LockHWFlags = LockHWFlags;
            info.m_LockFunction = LockFunction;
            info.m_Odometer = Odometer;
            info.m_LastKeyPress = LastKeyPress;
            info.m_Openings = Openings;
            info.m_LockState = LockState;
            info.m_LockModel = LockModel;
            return info;
        }

        private static void Write(XDHSPWriter w, ControllerInfo info)
        {
            w.UInt(info.m_DeviceID);
            w.UShort(info.m_BatteryLevel);
            w.Byte(info.m_BatteryState);
            w.Byte(info.m_LockHWFlags);
            w.Byte(info.m_LockFunction);
            w.UInt(info.m_Odometer);
            w.Byte(info.m_LastKeyPress);
            w.UInt(info.m_Openings);
            w.UShort(info.m_LockState);
            w.Block(info.m_LockModel);
        }

        private static ControllerInfo Read(XDHSPReader r)
        {
            ControllerInfo info = new ControllerInfo();
            info.m_DeviceID = r.UInt();
            info.m_BatteryLevel = r.UShort();
            info.m_BatteryState = r.Byte();
            info.m_LockHWFlags = r.Byte();
            info.m_LockFunction = r.Byte();
            info.m_Odometer = r.UInt();
            info.m_LastKeyPress = r.Byte();
            info.m_Openings = r.UInt();
            info.m_LockState = r.UShort();
            info.m_LockModel = r.Block();
            return info;
        }

        internal override void WriteBody(XDHSPWriter w)
        {
            Write(w, Current());
            w.List(m_List, Write);
        }

        // The current lock's device ID is the header's, read before the body.
        internal override void ReadBody(XDHSPReader r)
        {
            // The device ID in the leading entry is read only to keep the layout in step, then
            // dropped. DeviceID keeps the header's value whatever the body says.
            ControllerInfo current = Read(r);
            BatteryLevel = current.m_BatteryLevel;
            BatteryState = current.m_BatteryState;
            LockHWFlags = current.m_LockHWFlags;
            LockFunction = current.m_LockFunction;
            Odometer = current.m_Odometer;
            LastKeyPress = current.m_LastKeyPress;
            Openings = current.m_Openings;
            LockState = current.m_LockState;
            // The array from the read entry is taken over as it is, not copied.
            LockModel = current.m_LockModel;
            r.List(m_List, Read);
        }
    }

    public class XDHSP_ZACRequest : xDHSP
    {
        public byte[] ZigbeeMAC = new byte[8];
        public uint LockZACID;
        public ushort LockID;
        public ushort NodeID;

        /// <summary>
        /// ReadBody takes the same four fields in the same order.
        /// </summary>
        internal override void WriteBody(XDHSPWriter w)
        {
            w.Bytes(ZigbeeMAC, 8);
            w.UInt(LockZACID);
            w.UShort(LockID);
            w.UShort(NodeID);
        }

        internal override void ReadBody(XDHSPReader r)
        {
            ZigbeeMAC = r.Bytes(8);
            LockZACID = r.UInt();
            LockID = r.UShort();
            NodeID = r.UShort();
        }
    }
}
