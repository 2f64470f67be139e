/*
 * Client message carrying door and event details as public fields; its Init, called from the base
 * constructor, sets both IDs to zero and the three names to empty strings.
 */
using System;
using EVVETIA.EPLEX.BLayer.EPLEXTools; 

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    [Serializable]
    public class CFirmwareUpgradeMessage : CBaseClientMessage
    {        
        public CFirmwareUpgradeMessage()
        {
        }

        protected override void  Init()
        {
        	DoorID = 0;
            DoorName = string.Empty;
            OperatorName = string.Empty;
            EventName = string.Empty;
            EventID = 0;
        }
        
        public int 	DoorID;
        public string DoorName ;
        public string OperatorName;
        public string EventName;
        public int 	EventID;
    }
}
