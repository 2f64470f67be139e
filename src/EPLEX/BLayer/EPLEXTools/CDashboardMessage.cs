using System;
using System.Collections;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Used to update the clients about the status of doors
	/// </summary>
	[Serializable]
	public class CDashboardMessage : CBaseClientMessage
	{
		//Doors related information
		public Int32 DoorsOnline;
		public Int32 DoorsOffline;
		public Int32 DoorsUnassigned;

		//Battery related information
		public Int32 BatteryDead;
		public Int32 BatteryNormal;
		public Int32 BatteryLow;

		//Update related information
		public Int32 TotalUpdatesInPorgress;

		//Misc
		public Int32 DoorsIndividualPassage;
		public Int32 DoorsIndividualLockdown;
        public Int32 DoorsInAlarm;

		/// <summary>
		/// An untyped ArrayList, so any element type is accepted; the GatewayNetworkStrength class
		/// below is the shape defined for this data.
		/// </summary>
		public ArrayList GatewayNetworkSignals;

        public CDashboardMessage()
        {
        }
        protected override void Init()
        {

        }
	}

	/// <summary>
	/// Object to transfer gateway network strength between UI and Server / Web Service
	/// </summary>
	[Serializable]
	public class GatewayNetworkStrength
	{
		public Int32 GatewayID;
		public Int32 LinksExcellent;
		public Int32 LinksVeryGood;
		public Int32 LinksGood;
		public Int32 LinksWeak;
		public Int32 NoSignal;
		public Int32 SignalStrength;
		public Int32 HubStatusID;
		public String GatewayName = "";
	}
}
