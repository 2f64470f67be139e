/*
 * Carries a single UInt32 user ID through a plain property. Init sets it to 0, so an unset message
 * reports user 0.
 */
using System;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CUserListMessage : CBaseClientMessage
	{
        #region Constructors
        public CUserListMessage()
        {
        }
        protected override void Init()
        {
            m_UserID = 0;
        }

        #endregion

        #region Properties

        public UInt32 UserID
        { 
            get {return m_UserID;}
            set {m_UserID = value;}
        }
        #endregion

        #region Data Members

        private UInt32 m_UserID;

        #endregion
    }
}
