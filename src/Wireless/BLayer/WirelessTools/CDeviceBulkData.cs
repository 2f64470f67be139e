/*
 * Per-device transaction status record with public fields. Init, run by the base constructor,
 * zeroes the IDs, sets both the current and previous transaction status to None, and reports
 * success.
 */
namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    using System;

    [Serializable]
    public class CDeviceBulkData : CBaseWorkingClass
    {
        public override bool Init()
        {
            this.DeviceID  =0;            
            this.GatewayID = 0;
            this.TransactionDeviceID = 0;
            this.TransactionStatusID = eTransactionStatus.None;            
            this.PrevTransactionStatusID = eTransactionStatus.None;
            return true;
        }

       	public int DeviceID;
        public ushort GatewayID;        
	    public uint TransactionDeviceID;
        public eTransactionStatus TransactionStatusID;
		
		public eTransactionStatus PrevTransactionStatusID;
    }
}
