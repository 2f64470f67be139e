/*
 * Carries the state of one hub during lock discovery: its id and name, a device status id with its
 * display name, three Zigbee network flags, a join-enabled flag and a network status text. Every
 * member is a plain field behind a property, and Init resets each one to zero, empty or false
 * before returning true.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CLockDiscoveryProcessInfo : CBaseWorkingClass
	{
		private int         m_HubID;
		private string      m_HubName;
		private int         m_HubDeviceStatusID;
		private string      m_HubDeviceStatusName;
		/// <summary>
		/// The three Zigbee flags are separate booleans and the class does not keep exactly one of
		/// them set, so a caller reading the network state should check each flag.
		/// </summary>
		private bool        m_ZigbeeNoNetwork;
		private bool        m_ZigbeeNetworkUp;
		private bool        m_ZigbeeNetworkDownRFFailure;
		private bool        m_JoinEnabled;
		private string      m_ZigbeeNetworkStatus;

		public int HubID
		{
			get { return this.m_HubID; }
			set { this.m_HubID = value; }
		}
		public string HubName
		{
			get { return this.m_HubName; }
			set { this.m_HubName = value; }
		}
		public int HubDeviceStatusID
		{
			get { return this.m_HubDeviceStatusID; }
			set { this.m_HubDeviceStatusID = value; }
		}
		public string HubDeviceStatusName
		{
			get { return this.m_HubDeviceStatusName; }
			set { this.m_HubDeviceStatusName = value; }
		}
		public bool ZigbeeNoNetwork
		{
			get { return this.m_ZigbeeNoNetwork; }
			set { this.m_ZigbeeNoNetwork = value; }
		}
		public bool ZigbeeNetworkUp
		{
			get { return this.m_ZigbeeNetworkUp; }
			set { this.m_ZigbeeNetworkUp = value; }
		}
		public bool ZigbeeNetworkDownRFFailure
		{
			get { return this.m_ZigbeeNetworkDownRFFailure; }
			set { this.m_ZigbeeNetworkDownRFFailure = value; }
		}
		public bool JoinEnabled
		{
			get { return this.m_JoinEnabled; }
			set { this.m_JoinEnabled = value; }
		}
		public string ZigbeeNetworkStatus
		{
			get { return this.m_ZigbeeNetworkStatus; }
			set { this.m_ZigbeeNetworkStatus = value; }
		}
		public CLockDiscoveryProcessInfo()
		{
		}
		public override bool Init()
		{
			this.m_HubID = 0;
			this.m_HubName = string.Empty;
			this.m_HubDeviceStatusID = 0;
			this.m_HubDeviceStatusName = string.Empty;
			// After Init all three network flags are false at once, which matches none of the
			// named network states.
			this.m_ZigbeeNoNetwork = false;
			this.m_ZigbeeNetworkUp = false;
			this.m_ZigbeeNetworkDownRFFailure = false;
			this.m_JoinEnabled = false;
			this.m_ZigbeeNetworkStatus = string.Empty;
			return true;
		}
	}
}
