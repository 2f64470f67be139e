/*
 * A message type with no fields of its own; its empty Init leaves only what the base class holds.
 */
using System;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    [Serializable]
    public class CLockRFState : CBaseClientMessage
    {
        public CLockRFState()
        {
        }

        protected override void Init()
        {
        }
    }
}
