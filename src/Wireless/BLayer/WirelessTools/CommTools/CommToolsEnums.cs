namespace EVVETIA.Wireless.BLayer.WirelessTools.CommTools
{
    public enum eGatewayWizardOperation
    {
        Register = 0
    }

    /// <summary>
    /// Zigbee is zero, so an unset field reads as Zigbee.
    /// </summary>
    public enum eCommunicationProtocol
    {
        Zigbee = 0
    }
}
