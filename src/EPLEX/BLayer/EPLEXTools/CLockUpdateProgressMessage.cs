/*
 * Reports how far an update transfer to a device has got: the device name, a timestamp and an
 * integer progress value, each read and written directly.
 */
using System;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    /// <summary>
    /// Message to indicate progress of the lock update (update file transfer)
    /// </summary>
    [Serializable]
    public class CLockUpdateProgressMessage : CBaseClientMessage
    {
        #region data members

        private string m_DeviceName;
        private DateTime m_Timestamp;
        private int      m_UpdateProgress;
        #endregion

        #region Properties
        public string DeviceName
        {
            get{return m_DeviceName;}
            set{m_DeviceName = value;}
        }

        public DateTime Timestamp
        {
            get { return m_Timestamp; }
            set { m_Timestamp = value;}
        }

        public int UpdateProgress
        {
            get { return m_UpdateProgress; }
            set { m_UpdateProgress = value;}
        }
        #endregion

        #region Constructors
        public CLockUpdateProgressMessage()
		{
		}
        protected override void Init()
        {
            m_DeviceName     = String.Empty;
            // The timestamp is the local time when Init runs. The progress starts at 0 and is
            // stored without any range check.
            m_Timestamp      = DateTime.Now;
            m_UpdateProgress = 0;
        }
		
        #endregion
    }
}
