/*
 * Tells clients one thing through the public field bHubManagerOnline. Init does not touch it, so
 * it stays false until it is set.
 */
using System;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CServerMessage : CBaseClientMessage
	{
		public bool bHubManagerOnline;

		public CServerMessage() : base()
        {
        }
        protected override void Init()
        {

        }
		}
}
