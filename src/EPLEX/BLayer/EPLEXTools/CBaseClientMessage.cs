/*
 * Abstract base for client messages. The constructor sets shared header defaults, stamping
 * MessageTime with the local time and NbOfItems with 1, then calls the derived Init. Because Init
 * runs inside the base constructor, a derived Init sees its own field initializers already
 * applied. It still runs before the derived constructor body, which can overwrite what Init set.
 * The header values are plain get/set properties with no checks.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    [Serializable]
    public abstract class CBaseClientMessage
    {        
        public CBaseClientMessage()
        {
            m_ClientMessageType = eClientMessageType.None;
            m_MessageID = 0;
            m_PriorityLevel = ePriorityLevel.None;
            m_TransactionDeviceID = 0;
            // Holds the local time when the object was built; nothing in this class updates it
            // later.
            m_MessageTime = DateTime.Now;
            m_NbOfItems = 1;
            m_GatewayID = 0;
            m_DeviceID = 0;
            m_sGatewayName = string.Empty;
            Init();
        }

        #region Methods
        protected abstract void Init();
        #endregion

        #region Properties
        public eClientMessageType ClientMessageType
        {
            get { return m_ClientMessageType; }
            set { m_ClientMessageType = value;  }
        }

        public uint MessageID
        {
            get { return m_MessageID; }
            set { m_MessageID = value; }
        }

        public ePriorityLevel PriorityLevel
        {
            get { return m_PriorityLevel; }
            set { m_PriorityLevel = value; }
        }

        public uint TransactionDeviceID
        {
            get { return m_TransactionDeviceID; }
            set { m_TransactionDeviceID = value; }
        }

        /// <summary>
        /// Not set by the constructor, so it starts at the uint default of zero.
        /// </summary>
        public uint TransactionRequestID
        {
            get { return m_TransactionRequestID; }
            set { m_TransactionRequestID = value; }
        }

        public DateTime MessageTime
        {
            get { return m_MessageTime; }
            set { m_MessageTime = value; }
        }

        public int NbOfItems
        {
            get { return m_NbOfItems; }
            set { m_NbOfItems = value; }
        }

        /// <summary>
        /// GatewayID is a 16-bit ushort, while DeviceID and the transaction IDs are 32-bit uint.
        /// </summary>
        public ushort GatewayID
        {
            get { return m_GatewayID; }
            set { m_GatewayID = value; }
        }

        public uint DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }

        public string GatewayName
        {
            get { return m_sGatewayName; }
            set { m_sGatewayName = value; }
        }

        #endregion


        #region Members
        private eClientMessageType      m_ClientMessageType;
        private UInt32 m_MessageID;
        private ePriorityLevel m_PriorityLevel;
        private UInt32 m_TransactionDeviceID;
        private UInt32 m_TransactionRequestID;
        private DateTime m_MessageTime;
        private int m_NbOfItems;
        private ushort m_GatewayID;
        private string m_sGatewayName;
        private UInt32 m_DeviceID;
        #endregion
    }
}
