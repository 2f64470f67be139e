/*
 * Two client message types for gateway and router status. CControllerStatusInfo holds one
 * controller's identity and ZigBee network state; Init sets zero, empty or None defaults and
 * allocates an eight-byte extended PAN ID array. CGatewayRouterStatusMessage collects these
 * records in a list created by its Init. The base constructor runs that Init, so the list exists
 * before AddToList can be called. Callers add records with AddToList and read them back through a
 * read-only view or a count.
 */
using System.Collections.Generic;
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    [Serializable]
    public class CControllerStatusInfo : CBaseClientMessage
    {
        public CControllerStatusInfo()
        {
        }

        protected override void Init()
        {
            m_ControllerType = eControllerType.None;
            m_ControllerID = 0;
            m_ControllerName = string.Empty;
            m_ZigBeeNodeID = 0;
            m_UpTime = 0;
            m_LockCount = 0;
            m_RouterCount = 0;
            m_ZigBeeChannel = 0;
            m_ZigBeePANID = 0;
            // The array is created zero-filled, and the getter hands out this same array, so
            // callers writing into it change the stored ID.
            m_ZigBeeXPANID = new byte[8];
            m_PermitJoinOn = false;
            m_DownloadReady = false;
            m_NetworkStatus = eZigbeeNetworkStatus.None;
        }

        #region Properties

        public eControllerType ControllerType
        {
            get { return m_ControllerType; }
            set { m_ControllerType = value; }
        }

        public ushort ControllerID
        {
            get { return m_ControllerID; }
            set { m_ControllerID = value; }
        }

        public string ControllerName
        {
            get { return m_ControllerName; }
            set { m_ControllerName = value; }
        }

        public ushort ZigBeeNodeID
        {
            get { return m_ZigBeeNodeID; }
            set { m_ZigBeeNodeID = value; }
        }

        public uint UpTime
        {
            get { return m_UpTime; }
            set { m_UpTime = value; }
        }

        /// <summary>
        /// The lock and router counts and the channel are single bytes, so each holds 0 to 255.
        /// </summary>
        public byte LockCount
        {
            get { return m_LockCount; }
            set { m_LockCount = value; }
        }

        public byte RouterCount
        {
            get { return m_RouterCount; }
            set { m_RouterCount = value; }
        }

        public byte ZigBeeChannel
        {
            get { return m_ZigBeeChannel; }
            set { m_ZigBeeChannel = value; }
        }

        public ushort ZigBeePANID
        {
            get { return m_ZigBeePANID; }
            set { m_ZigBeePANID = value; }
        }

        /// <summary>
        /// The setter stores whatever array is given, without copying it or checking its length.
        /// </summary>
        public byte[] ZigBeeXPANID
        {
            get { return m_ZigBeeXPANID; }
            set { m_ZigBeeXPANID = value; }
        }

        public bool PermitJoinOn
        {
            get { return m_PermitJoinOn; }
            set { m_PermitJoinOn = value; }
        }

        public bool DownloadReady
        {
            get { return m_DownloadReady; }
            set { m_DownloadReady = value; }
        }

        public eZigbeeNetworkStatus NetworkStatus
        {
            get { return m_NetworkStatus; }
            set { m_NetworkStatus = value; }
        }

        #endregion

        #region Members
        private eControllerType m_ControllerType;
        private ushort m_ControllerID;
        private string m_ControllerName;
        private ushort m_ZigBeeNodeID;
        private uint m_UpTime;
        private byte m_LockCount;
        private byte m_RouterCount;
        private byte m_ZigBeeChannel;
        private ushort m_ZigBeePANID;
        private byte[] m_ZigBeeXPANID;
        private bool m_PermitJoinOn;
        private bool m_DownloadReady;
        private eZigbeeNetworkStatus m_NetworkStatus;
        #endregion
    }

    [Serializable]
    public class CGatewayRouterStatusMessage : CBaseClientMessage
    {
        public CGatewayRouterStatusMessage()
        {
        }


        protected override void Init()
        {
            m_MessageList = new List<CControllerStatusInfo>();
        }

        public IList<CControllerStatusInfo> GetMessageList()
        {
            // AsReadOnly wraps the live list, so records added later also appear in a view already
            // handed out. The view itself cannot add or remove records.
            return m_MessageList.AsReadOnly();
        }

        /// <summary>
        /// Counts the records added so far, and returns zero if the list is null.
        /// </summary>
        public int GetMessagesCount()
        {
            if (m_MessageList != null)
            {
                return m_MessageList.Count;
            }
            
            return 0;
        }

        /// <summary>
        /// Null records are dropped silently. Any failure while adding is rethrown as a plain
        /// Exception whose message carries the class-name prefix and only the original message.
        /// </summary>
        public void AddToList(CControllerStatusInfo info)
        {
            try
            {
                if (info != null)
                {
                    m_MessageList.Add(info);
                }
            }
            catch (Exception ex)
            {
                throw new Exception("CGatewayRouterStatusMessage:Add failed ==> " + ex.Message);
            }
        }

        #region Members
        private List<CControllerStatusInfo> m_MessageList;
        #endregion
    }
}
