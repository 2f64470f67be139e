/*
 * Holds a status snapshot for one controller: its type, ID, name and node ID, lock, join and
 * unjoin counts, an up-time, a total lock count, a ZigBee network status with a text description,
 * and a raw ZigBee state byte. Every property is a direct get and set over a private field. Init
 * sets the enums to their None members, the numbers to 0 and the strings to empty.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CControllerStatusInfoLegacy : CBaseClientMessage
	{
		private eControllerType m_ControllerType;
		private ushort m_ControllerID;
		private string m_ControllerName;
		private ushort m_NodeID;
		/// <summary>
		/// The counts are ushort, so each holds 0 to 65535. Nothing in this class adds to them;
		/// they are only set from outside.
		/// </summary>
		private ushort m_LockCount;
        private ushort m_JoinCount;
        private ushort m_UnjoinCount;
		private UInt32 m_ControllerUpTime;
		private ushort m_TotalLockCount;
		private eZigbeeNetworkStatus m_NetworkStatus;
		private string m_NetworkStatusDescription;
		private byte m_ByteZigBeeState;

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

		public ushort NodeID
		{
			get { return m_NodeID; }
			set { m_NodeID = value; }
		}

		public ushort LockCount
		{
			get { return m_LockCount; }
			set { m_LockCount = value; }
		}

        public ushort JoinCount
        {
            get { return m_JoinCount; }
            set { m_JoinCount = value; }
        }

        public ushort UnjoinCount
        {
            get { return m_UnjoinCount; }
            set { m_UnjoinCount = value; }
        }


		public UInt32 ControllerUpTime
		{
			get { return m_ControllerUpTime; }
			set { m_ControllerUpTime = value; }
		}

		/// <summary>
		/// Declared as UInt16, which is the same type as the ushort field behind it, so the value
		/// passes through unchanged.
		/// </summary>
		public UInt16 TotalLockCount
		{
			get { return m_TotalLockCount; }
			set { m_TotalLockCount = value; }
		}

		public eZigbeeNetworkStatus NetworkStatus
		{
			get { return m_NetworkStatus; }
			set { m_NetworkStatus = value; }
		}

		public String NetworkStatusDescription
		{
			get { return m_NetworkStatusDescription; }
			set { m_NetworkStatusDescription = value; }
		}

		public byte ByteZigBeeState
		{
			get { return m_ByteZigBeeState; }
			set { m_ByteZigBeeState = value; }
		}

		#endregion

		#region Constructors

		public CControllerStatusInfoLegacy()
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// The enums start at their None members, so a reader can tell a type or status that was
		/// never set from a real one.
		/// </summary>
		protected override void Init()
		{
			m_ControllerType = eControllerType.None;
			m_ControllerID = 0;
			m_ControllerName = String.Empty;
			m_NodeID = 0;
			m_LockCount = 0;
            m_JoinCount = 0;
            m_UnjoinCount = 0;
			m_ControllerUpTime = 0;
			m_TotalLockCount = 0;
			m_NetworkStatus = eZigbeeNetworkStatus.None;
			m_NetworkStatusDescription = String.Empty;
		}

		#endregion
	}
}
