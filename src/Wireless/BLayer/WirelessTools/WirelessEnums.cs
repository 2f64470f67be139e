namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    public enum eTransactionStatus
    {
        None = 0
    }

    public enum eDeviceStatus
    {
        Offline = 0
    }

    public enum eLockStatus
    {
        Unknown = 0,
        OutOfService
    }

    /// <summary>
    /// Both name sets of the message dialog stand here: the viewer's plural names and the maker's
    /// names share the value of one combo position. The last position is stored as -1.
    /// </summary>
    public enum eDeviceTypes : sbyte
    {
        LOCKS = 0,
        REMOTES = 1,
        GATEWAYS = 2,
        PARTITIONS = -1,
        GATEWAY = LOCKS,
        ROUTERLOCK = REMOTES,
        INDEPENDENTLOCK = GATEWAYS,
        Unknown = 3
    }
}
