/*
 * Public fields name doors, an operator and an event for clients. DoorIDs is a single string
 * rather than a list, and Init empties the strings and zeroes EventID.
 */
using System;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CLockStatusMessage : CBaseClientMessage
	{
        public string DoorIDs;
		public string DoorName;
		public string OperatorName;
		public string EventName;
		public int EventID;
		public CLockStatusMessage() : base()

		{

		}
        protected override void Init()
        {
			DoorIDs = string.Empty;
			DoorName = string.Empty;
			OperatorName = string.Empty;
			EventName = string.Empty;
			EventID = 0;

        }
    }
}
