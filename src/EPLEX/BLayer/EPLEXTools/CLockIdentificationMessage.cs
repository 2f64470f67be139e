/*
 * Reports the identity of one lock: an internal ID, a product string, several firmware and boot
 * version strings, a configuration timestamp, a ZigBee MAC string and a door name. The properties
 * are plain get and set over private fields. Init zeroes the ID, empties the strings and stamps
 * the time.
 */
using System;


namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// This message contains the identification of a lock
	/// </summary>
	[Serializable]
	public class CLockIdentificationMessage : CBaseClientMessage
	{
        /// <summary>
        /// UInt16, so the internal ID ranges from 0 to 65535.
        /// </summary>
        private UInt16 m_LockInternalID;
		private string m_ProductString;
        /// <summary>
        /// The versions are kept as free text; nothing in this class compares or parses them.
        /// </summary>
        private string m_LockFWVersion;
        private string m_AVRBootVersion;
		private string m_AVRVersion;
		private string m_EmberVersion;
		private string m_LockBootVersion;
		private DateTime m_ConfigTimeStamp;
		private string m_ZigBeeMAC;
        private string m_DoorName;

        public string DoorName
        {
            get { return m_DoorName; }
            set { m_DoorName = value; }
        }
        public UInt16 LockInternalID
        {
            get { return m_LockInternalID; }
            set { m_LockInternalID = value; }
        }
		public string ProductString
		{
			get{return m_ProductString;}
			set{m_ProductString = value;}
		}
        public string LockFWVersion
        {
            get { return m_LockFWVersion; }
            set { m_LockFWVersion = value; }
        }
        public string AVRBootVersion
        {
            get { return m_AVRBootVersion; }
            set { m_AVRBootVersion = value; }
        }
		public string AVRVersion
		{
			get{return m_AVRVersion;}
			set{m_AVRVersion = value;}
		}
		public string EmberVersion
		{
			get{return m_EmberVersion;}
			set{m_EmberVersion = value;}
		}
		public string LockBootVersion
		{
			get{return m_LockBootVersion;}
			set{m_LockBootVersion = value;}
		}
		public DateTime ConfigTimeStamp
		{
			get{return m_ConfigTimeStamp;}
			set{m_ConfigTimeStamp = value;}
		}
		public string ZigBeeMAC
		{
			get{return m_ZigBeeMAC;}
			set{m_ZigBeeMAC = value;}
		}
		public CLockIdentificationMessage()
		{
		}
		protected override void Init()
		{
            m_LockInternalID = 0;
			m_ProductString		= string.Empty;
			m_LockFWVersion		= string.Empty;
			m_AVRVersion			= string.Empty;
            m_AVRBootVersion            = string.Empty;
			m_EmberVersion		= string.Empty;
			m_LockBootVersion	= string.Empty;
			// Uses the local clock at the moment Init runs, so the value reflects when Init ran
			// until ConfigTimeStamp is set.
			m_ConfigTimeStamp	= System.DateTime.Now;
			m_ZigBeeMAC			= string.Empty;
		}
	}
}
