/*
 * Public-field record for one device's part of a transaction: IDs, timing, the raw message bytes
 * and progress. Init, run by the base constructor, stamps TransactionDateTime with the local time
 * and sets the other fields to empty values.
 */
namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    using System;

    [Serializable]
    public class CTransactionDeviceData : CBaseWorkingClass
    {
        #region Methods
        public override bool Init()
        {
            this.TransactionDeviceID = 0;
            this.TransactionRequestID = 0;
            this.TransactionDateTime = DateTime.Now;
            // MessageData starts null, so readers must check it before use.
            this.MessageData = null;
            // Besides the time, only two fields have a non-zero default: the expiry timeout starts
            // at 10, and SubEventTypeID starts at -1 rather than 0.
            this.MessageExpiryTimeout = 10;
            this.NeedResponse = false;
            this.EventID = 0;
            this.LockEventID = 0;
            this.DeviceID = 0;
            this.HubID = 0;
            this.ReceiveProgress = 0;
            this.TransactionStatusID = eTransactionStatus.None;
            this.HubLastDateTimeCommunication = DateTime.MinValue;
            this.SubEventTypeID = -1;
            return true;
        }
        #endregion

        #region Members
        public int TransactionDeviceID ;
        public int TransactionRequestID ;
        public DateTime  	TransactionDateTime  	;
        public byte[]	MessageData  	;
        public int 	MessageExpiryTimeout ;
        public bool  	NeedResponse  	;
        public int  	EventID  	;
        public int  	LockEventID  	;
        public int  	DeviceID  	;
        public int  	HubID  	;
        public int             ReceiveProgress;
        public eTransactionStatus TransactionStatusID ;
        public DateTime HubLastDateTimeCommunication ;
        public int SubEventTypeID;
        #endregion
    }
}
