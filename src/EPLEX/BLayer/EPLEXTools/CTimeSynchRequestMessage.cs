/*
 * A request message with no fields of its own; its Init is empty, so it carries only base-class
 * data.
 */
using System;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CTimeSynchRequestMessage : CBaseClientMessage
	{
        public CTimeSynchRequestMessage()
        {
        }
        protected override void Init()
        {
        }
    }
}
