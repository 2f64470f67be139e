/*
 * Holds one gateway wizard step: the hub being handled, the operation and the device type.
 */
namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    using EVVETIA.Wireless.BLayer.WirelessTools.CommTools;
    using System;

    [Serializable]
    public class CGatewayRouterWizardInfo : CBaseWorkingClass
    {
        private CHub m_HubInfo;
        private eGatewayWizardOperation m_Operation;
        private eDeviceTypes m_DeviceType;

        /// <summary>
        /// The setter replaces the hub reference without copying, so later changes to that CHub
        /// show through here.
        /// </summary>
        public CHub HubInfo
        {
            get
            {
                return this.m_HubInfo;
            }
            set
            {
                this.m_HubInfo = value;
            }
        }

        public eGatewayWizardOperation Operation
        {
            get
            {
                return this.m_Operation;
            }
            set
            {
                this.m_Operation = value;
            }
        }

        public eDeviceTypes DeviceType
        {
            get
            {
                return this.m_DeviceType;
            }
            set
            {
                this.m_DeviceType = value;
            }
        }
        /// <summary>
        /// Runs from the base constructor. new CHub runs CHub's own Init, so HubInfo starts with
        /// CHub defaults such as HubServerID 0x2c; the operation defaults to Register and the
        /// device type to Unknown.
        /// </summary>
        public override bool Init()
        {
            this.m_HubInfo = new CHub();            
            this.m_Operation = eGatewayWizardOperation.Register;
            this.m_DeviceType = eDeviceTypes.Unknown;
			return true;
        }
    }
}
