/*
 * Links one site, user and door to an access schedule id through four public uint fields, and Init
 * sets all four to 0 and returns true.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CSpecificUserAccessSchedule : CBaseWorkingClass
	{
		public uint lSiteId;
		
		public uint lUserId;
		
		public uint lDoorId;
		
		public uint lAccessScheduleId;
		public CSpecificUserAccessSchedule()
		{
		}
		public override bool Init()
		{
			this.lSiteId            = 0;
			this.lUserId            = 0;
			this.lDoorId            = 0;
			this.lAccessScheduleId  = 0;
			return true;
		}
	} // end-of-class
}
