/*
 * Plain serializable data holders for doors, users, events, subscriptions and wireless status,
 * with defaults set by field initializers instead of an Init method.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CDoorInfo
	{
		public int DoorId = 0;
		public string DoorName = string.Empty;
		/// <summary>
		/// LockType = 0 is the enum's zero value, whichever member that is.
		/// </summary>
		public LockType LockType = 0;
		public int LockState = 0;
		public LockStatus LockStatus = LockStatus.NotInService;
	}

	[Serializable]
	public class CUserInfo
	{
		public int UserId = 0;
		public int AccessGroupId = 0;
		public string UserName = string.Empty;
	}

	[Serializable]
	public class CEventInfo
	{
		public int EventId = 0;
		public string EventName = string.Empty;
		public string EventDescription = string.Empty;
		public string EventDetail = string.Empty;
	}

	[Serializable]
	public class CSubscriptionInfo
	{
		private string SubscriptionName = string.Empty;
		private string Destination = string.Empty;
		private string ExternalName = string.Empty;
	}
	
	[Serializable]
	public class CWirelessReturnStatus
	{
		/// <summary>
		/// Without an initializer, the status starts at the enum's zero value.
		/// </summary>
		public eWirelessReturnStatus WirelessReturnStatus;
		public string WirelessStatusMessage = string.Empty;
	}

	[Serializable]
	public class CWirelessTransactionStatus
	{
		public long TransactionNo = 0;
		public EVVETIA.Wireless.BLayer.WirelessTools.eTransactionStatus TransactionStatus;
		/// <summary>
		/// TransactionDate starts at DateTime.MinValue and TransactionNo at 0.
		/// </summary>
		public DateTime TransactionDate = DateTime.MinValue;
	}
}
