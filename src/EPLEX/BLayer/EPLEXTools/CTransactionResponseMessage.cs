/*
 * Answers a client with a transaction status, given both as an eWTransactionStatus value and as a
 * text. Both are plain get and set properties.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// This class is used to reply to clients with a specific transaction status
	/// </summary>
	[Serializable]
	public class CTransactionResponseMessage : CBaseClientMessage
	{
		#region Constructors
		public CTransactionResponseMessage()
		{}
		#endregion

		#region Methods
        /// <summary>
        /// Resets to eWTransactionStatus.None and an empty string, so a reply that was never filled
        /// in reads as no status rather than null.
        /// </summary>
        protected override void Init()
		{
			m_eTransactionStatus = eWTransactionStatus.None;
			m_TransactionStatus = string.Empty;
		}
		#endregion
		#region Properties
		public eWTransactionStatus eTransactionStatus
        {
            get { return m_eTransactionStatus ; }
            set {m_eTransactionStatus = value;}
        }
		public string TransactionStatus
        {
            get { return m_TransactionStatus ; }
            set {m_TransactionStatus = value;}
        }
		#endregion
        #region Data Members
		private eWTransactionStatus m_eTransactionStatus;
		private string m_TransactionStatus;
		#endregion
    }
}
