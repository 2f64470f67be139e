/*
 * Public fields carry a door alarm to clients: an error byte, a user type, names, and event,
 * alarm, status and note IDs. Init sets nothing, so strings stay null and numbers stay 0 until
 * they are assigned.
 */
using System;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CDoorAlarmStatusMessage : CBaseClientMessage
	{
		public byte LockErrorStatus;
		public UserTypes UserType;
		public string EventName;
		public UInt32 OperatorID;
		public string UserName;
		public string DoorName;
		public string DoorGroupName;
		public int EventID;
		public int AlarmID;
		public int AlarmStatusID;
		public int NoteID;


		public CDoorAlarmStatusMessage() : base()
        {
        }
        protected override void Init()
        {

        }
		}
}
