/*
 * Holds one operator account as public fields with no properties or checks: ids for operator, user
 * and site, a login, two password strings, a level id and a language.
 */
using System;
using EVVETIA.GEN.Tools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class COperatorData:CBaseWorkingClass
	{
		public long             lOperatorId;
		public long             lUserId;
		public long             lSiteId;
		public string           sLogin;
		public string           sPassword;
		public string           sMUnitPassword;
		public int              iLevelId;
		public eSymelorLanguages   eLanguageId;
		public COperatorData()
		{
		}
		/// <summary>
		/// Default initialization function including all variable members of this class.
		/// </summary>
		/// <returns></returns>
		public override bool Init()
		{
			this.lOperatorId            = 0;
			this.lUserId                = 0;
			this.lSiteId                = 0;
			this.sLogin                 = string.Empty; 
			this.sPassword              = string.Empty; 
			this.sMUnitPassword         = string.Empty; 
			this.iLevelId               = 0;
			// Init leaves every id and the level at 0 and both passwords empty, with English as
			// the language.
			this.eLanguageId            = eSymelorLanguages.English;
			return true;
		}
	} //End-of-Class
}
