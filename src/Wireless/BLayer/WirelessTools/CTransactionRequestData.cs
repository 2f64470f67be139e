/*
 * Public-field record for one transaction request: ID, site, message bytes, times, expiry,
 * completion flag, event and status. Init, run by the base constructor, sets both times from
 * separate DateTime.Now calls, so they can differ slightly.
 */
namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    using System;

    [Serializable]
    public class CTransactionRequestData : CBaseWorkingClass
    {
        #region Methods
        public override bool Init()
        {
            this.TransactionRequestID = 0;
            this.TransactionDateTime = DateTime.Now;
            this.SiteID = 0;
            // MessageData starts null and the expiry timeout at 10.
            this.MessageData = null;
            this.MessageDateTime = DateTime.Now;
            this.MessageExpiryTimeout = 10;
            this.ReceiveCompleted = false;
            this.EventID  = 0;
            this.TransactionStatusID = eTransactionStatus.None;
            return true;
        }
        #endregion

        #region Members
        public int TransactionRequestID  ;
        public DateTime  	TransactionDateTime  	;
        public int SiteID ;
        public byte[]	MessageData  	;
        public DateTime  	MessageDateTime  	;
        public int MessageExpiryTimeout;
        public bool ReceiveCompleted;
        public int EventID;
        public eTransactionStatus TransactionStatusID ;
        #endregion
    }
}
