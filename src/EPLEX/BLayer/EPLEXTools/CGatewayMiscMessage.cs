using System;
using EVVETIA.Wireless.BLayer.WirelessTools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// This message is used to communicate a misc request (etc. time synch)
	/// </summary>
	[Serializable]
	public class CGatewayMiscMessage : CBaseClientMessage
	{
        public eMiscMessage MiscMessage;

		public CGatewayMiscMessage() : base()
        {
        }
        protected override void Init()
        {
            // A new message asks for a time synch unless the caller sets MiscMessage to something
            // else.
            MiscMessage = eMiscMessage.TimeSynch;
		}
	}
}
