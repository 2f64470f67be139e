using System;
using System.Collections;
using EVVETIA.Wireless.BLayer.WirelessTools;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// CTransactionsBulkMessage - This class encapsulates messages that were sent by the gateways (hubs) also knowns as
	/// bulk transfer messages. It is used for two reason (etc. Alarms, Gateway Status)
	/// </summary>
	[Serializable]
	public class CTransactionsBulkMessage : CBaseClientMessage
	{
		/// <summary>
		/// A list which the sequence of messages of doors and gateways
		/// </summary>
		public ArrayList DoorDeviceGatwayList = new ArrayList();
		/// <summary>
		/// A hashtable for the gateway that send the message that is identified by the gatewayID. 
		/// </summary>
		public Hashtable GatewaysInfo = new Hashtable();
		/// <summary>
		/// The first message transaction ID
		/// </summary>
		public uint nStartTransactionDeviceID;
		/// <summary>
		/// If the transaction is a gateway alert this will be the event ID of the message 
		/// </summary>
		public int EventID;
		/// <summary>
		/// This is the user that create the message by performing a lock-based command (etc. Reset Tamper)
		/// </summary>
		public string UserName = string.Empty;
		/// <summary>
		/// If the messages was about a gateway event like a reset or radio update this timestamp will be set with
		/// the gateway sent timestamp. This is used for gateway events.
		/// </summary>
		public DateTime GatewayMessageTime = DateTime.MinValue;

		/// <summary>
		/// The collections and UserName are set by field initializers, which run before the base
		/// constructor, so they are ready before Init is called.
		/// </summary>
		public CTransactionsBulkMessage()
		{
		}
		protected override void Init()
		{
		}
	}
}
