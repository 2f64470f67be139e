using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// This message used to get a network map information related to locks/Hubs/routers including link and path information
	/// </summary>
	[Serializable]
	public class CNetworkMapInfoMessage : CBaseClientMessage
	{
		#region public enums
		/// <summary>
		/// The members are numbered from 0 in the order listed, so inserting a new member shifts
		/// the values of every member after it.
		/// </summary>
		public enum NetworkMessageType
		{
			HubIdentification = 0,
			LockIdentification,
			HubStatus,
			LockStatus,
			LockRFState,
			RSSI,   // Lock RSSI
            LockEvent
		}
		#endregion
		#region public members
		public int m_iNodeId;				// Node id of the device used to store in network map
		public int m_iEventID;				// Event id, in case that the request was about an event = Event ID
		public string m_sMACAddress;		// Originated Mac Address to distinguish between hubs
        public eControllerType m_ControllerType;    // The type of the controller we are at
		/// <summary>
		/// Init does not reset these fields, so the type starts as LockEvent, the node and event
		/// IDs start at 0, and the MAC address starts as null.
		/// </summary>
		public NetworkMessageType m_NetowrkMessageType = NetworkMessageType.LockEvent;	// Type of message that was been fired by the simulators
		#endregion
		#region Constructos
		public CNetworkMapInfoMessage() : base()
		{}
		protected override void Init()
		{
			
		}
        #endregion
    }
}
