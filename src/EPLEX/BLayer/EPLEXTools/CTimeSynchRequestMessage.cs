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
            // Init throws, so creating this message fails whenever the base type calls Init.
            throw new Exception( "The method or operation is not implemented.");
        }
    }
}
