/*
 * Identifies a gateway or router device to clients: a unique-ID byte array, gateway and device
 * names, a device type, a MAC address string, an event description and a ZigBee channel byte. Each
 * property reads or writes its private field directly, and the byte array is handed out by
 * reference.
 */
using System;
using EVVETIA.Wireless.BLayer.WirelessTools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// This message contains the identification of a gateway/router
	/// </summary>
	[Serializable]
	public class CGatewayRouterIdentificationMessage : CBaseClientMessage
	{
        #region private members
        
        private byte[]	 m_GatewayUniqueID;
		private string	 m_GatewayName;
		private string	 m_DeviceName;	
		private eDeviceTypes m_DeviceType;
        private string m_MACAddress;
	    private string m_EventDesc;
        private Byte m_ZigbeeChannel;
        #endregion

        #region Properties
        public byte[] GatewayUniqueID
		{
			get{return m_GatewayUniqueID;}
			set{m_GatewayUniqueID = value;}
		}		

		public string GatewayName
		{
			get{return m_GatewayName;}
			set{m_GatewayName = value;}
		}
        public string DeviceName
		{
			get{return m_DeviceName;}
			set{m_DeviceName = value;}
		}
        public eDeviceTypes DeviceType
        {
            get { return m_DeviceType;}
            set { m_DeviceType = value;}
        }

        public string MACAddress
        {
            get { return m_MACAddress;}
            set { m_MACAddress = value;}
        }

        public string EventDesc
        {
            get { return m_EventDesc; }
            set { m_EventDesc = value; }
        }

        public Byte ZigbeeChannel
        {
            get { return m_ZigbeeChannel; }
            set { m_ZigbeeChannel = value; }
        }
		#endregion

        #region Constructors

        public CGatewayRouterIdentificationMessage()
		{
		}
		protected override void Init()
		{
			// The array starts as six zero bytes. The setter replaces the array reference, so an
			// array of any length can be installed, and a caller holding the returned array can
			// change its bytes in place.
			m_GatewayUniqueID = new byte[6];
			m_GatewayName = string.Empty;
			m_DeviceName = string.Empty;
            m_DeviceType = 0;
            m_MACAddress = string.Empty;
            m_EventDesc = string.Empty;
		}

        #endregion
	}
}
