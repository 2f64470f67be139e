/*
 * Holds a door, an operator and an event, plus an AuditList of further CLockAuditMessage objects,
 * so one message can carry a batch of audit entries. Init creates an empty list and clears the
 * scalar fields.
 */
using System;
using System.Collections.Generic;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CLockAuditMessage : CBaseClientMessage
	{
        public int DoorID;

        public string DoorName;

        public string OperatorName;

        public string EventName;

        public int EventID;


        #region -- Lock Audit items --

        // A list that will contain all messages for lock audits
        private List<CLockAuditMessage> m_AuditList;
        /// <summary>
        /// The setter replaces the whole list, so the list can become null or be shared with the
        /// caller's own list.
        /// </summary>
        public List<CLockAuditMessage> AuditList
        {
            get { return m_AuditList; }
            set { m_AuditList = value; }
        }

		#endregion

		public CLockAuditMessage()
		{
		}
		protected override void Init()
		{
            m_AuditList = new List<CLockAuditMessage>();
            DoorID = 0;
            DoorName = string.Empty;
            OperatorName = string.Empty;
            EventName = string.Empty;
            EventID = 0;

		}

        /// <summary>
        /// Ignores a null item and wraps any Add failure in an Exception with the class prefix.
        /// </summary>
        private void AddToList( CLockAuditMessage item)
        {
            try
            {
                if (item == null)
                    return;
                int count = m_AuditList.Count;
                m_AuditList.Add( item );
                count = m_AuditList.Count;
            }
            catch (Exception e)
            {
                throw (new Exception("CLockAuditMessage:Add failed ==> " + e.Message));
            }
        }

	}
}
