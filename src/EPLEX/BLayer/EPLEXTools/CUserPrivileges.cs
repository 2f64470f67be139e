/*
 * Holds per-door privilege flags for a user at a site as public fields: bOverHol, bOverPriv,
 * bFirstAuth and bIsResident.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Summary description for CUserPrivileges.
	/// </summary>
	[Serializable]
	public class CUserPrivileges : CBaseWorkingClass
	{
		public uint lSiteId;
		
		public uint lDoorId;
		
		public uint lUserId;
		
		public bool bOverHol;
		
		public bool bOverPriv;
		
		public bool bFirstAuth;

		public bool bIsResident;

		public CUserPrivileges()
		{
		}
		public override bool Init()
		{
			this.lSiteId    = 0;
			this.lDoorId    = 0;
			// Init clears all four flags to false and returns true.
			this.bOverHol   = false;
			this.bOverPriv  = false;
			this.bFirstAuth = false;
			this.bIsResident = false;
			return true;
		}
	}
}
