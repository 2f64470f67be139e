/*
 * Carries a list of door entries to clients. Each entry is a nested CDoorListInfo with door and
 * device IDs plus device, network and battery status as ID and name pairs. Init creates an empty
 * list, AddToList appends entries, GetMessageList hands back a read-only view and GetMessagesCount
 * reports the size. The nested class is itself a CBaseClientMessage, and its Init fills in default
 * statuses.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CDoorListMessage : CBaseClientMessage
	{
        private List<CDoorListInfo> m_MessageList;

        #region Constructors
        public CDoorListMessage()
        {
        }
        protected override void Init()
        {
            m_MessageList = new List<CDoorListInfo>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// AsReadOnly wraps the same list, so callers cannot add or remove through it but do see
        /// entries added later. The entries themselves can still be changed.
        /// </summary>
        public IList<CDoorListInfo> GetMessageList()
        {
            return m_MessageList.AsReadOnly();
        }

        /// <summary>
        /// Returns 0 instead of throwing while the list is null, for example before Init has run.
        /// </summary>
        public int GetMessagesCount()
        {
            if( m_MessageList != null)
                return m_MessageList.Count;
            return 0;
        }
        /// <summary>
        /// A null info is dropped silently. Any exception from Add is rethrown as a plain Exception
        /// whose message is the "CDoorListInfo:Add failed ==&gt; " prefix followed by the original
        /// message.
        /// </summary>
        public void AddToList(CDoorListInfo info)
        {
            try
            {
                if (info == null)
                    return;
                m_MessageList.Add(info);
            }
            catch (Exception e)
            {
                throw (new Exception("CDoorListInfo:Add failed ==> " + e.Message));
            }
        }

        [Serializable]
	    public class CDoorListInfo : CBaseClientMessage
	    {		
		
	        #region Properties

		    public UInt32 DoorID
		    { 
			    get { return m_uiDoorID;}
			    set { m_uiDoorID = value;}
		    }

		    public UInt32 DeviceID
		    { 
			    get { return m_uiDeviceID;}
			    set { m_uiDeviceID = value;}
		    }

		    public int DeviceStatusID
		    {
			    get { return m_iDeviceStatusID;}
			    set { m_iDeviceStatusID = value;}
		    }

		    public string DeviceStatusName
		    { 
			    get{return m_sDeviceStatusName;} 
			    set{m_sDeviceStatusName = value;}
		    }

		    public int NetworkStatusID
		    { 
			    get{ return m_iNetworkStatusID;}
			    set{m_iNetworkStatusID = value;}
		    }

		    public string NetworkStatus
		    { 
			    get { return m_sNetworkStatus;}
			    set { m_sNetworkStatus = value;}
		    }

		    public int BatteryStatusID
		    { 
			    get {return m_iBatteryStatusID;}
			    set {m_iBatteryStatusID = value;}
		    }

		    public string BatteryStatusName
		    { 
			    get { return m_sBatteryStatusName;}
			    set {m_sBatteryStatusName = value;}
		    }

		    #endregion
		
	        #region Constructors

	        public CDoorListInfo()
		    {}

		    #endregion

	        #region Methods

	        /// <summary>
	        /// The defaults pair each status ID with a text: device 0 with Standalone, network 0
	        /// with N/A, and battery 1 with Normal. Changing one half of a pair without the other
	        /// leaves the two out of step.
	        /// </summary>
	        protected override void Init()
	        {
	            m_uiDoorID = 0;
	            m_uiDeviceID = 0;
		        m_iDeviceStatusID = 0;
		        m_sDeviceStatusName = "Standalone";
		        m_iNetworkStatusID = 0;
		        m_sNetworkStatus = "N/A";
		        m_iBatteryStatusID = 1;	// Normal
		        m_sBatteryStatusName = "Normal";
	        }

		    #endregion

		    #region Data Members

	        private UInt32 m_uiDoorID;
	        private UInt32 m_uiDeviceID;
	        private int m_iDeviceStatusID;
	        private string m_sDeviceStatusName;
	        private int m_iNetworkStatusID;
	        private string m_sNetworkStatus;
	        private int m_iBatteryStatusID;
	        private string m_sBatteryStatusName;

		    #endregion
        }
        #endregion

	}
}
