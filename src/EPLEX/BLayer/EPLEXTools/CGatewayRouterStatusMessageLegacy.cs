/*
 * Collects CControllerStatusInfoLegacy entries into one message. Init creates an empty list,
 * AddToList appends non-null entries, and GetMessageList returns a read-only view over that same
 * list, so later additions show through it.
 */
using System;
using System.Collections.Generic;
using EVVETIA.Wireless.BLayer.WirelessTools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CGatewayRouterStatusMessageLegacy : CBaseClientMessage
	{
        #region Data members

        private List<CControllerStatusInfoLegacy> m_MessageList;

        #endregion

		#region Constructors

        public CGatewayRouterStatusMessageLegacy()
		{
		}

		#endregion

		#region Methods

        protected override void Init()
        {
            m_MessageList = new List<CControllerStatusInfoLegacy>();
        }

        public IList<CControllerStatusInfoLegacy> GetMessageList()
        {
            return m_MessageList.AsReadOnly();
        }

        /// <summary>
        /// Returns 0 rather than throwing while the list is null.
        /// </summary>
        public int GetMessagesCount()
        {
            if (m_MessageList != null)
                return m_MessageList.Count;
            return 0;
        }

        /// <summary>
        /// Null entries are skipped. A failure in Add surfaces as a new Exception carrying the
        /// class-name prefix and the original message.
        /// </summary>
        public void AddToList(CControllerStatusInfoLegacy info)
        {
            try
            {
                if (info != null)
                {
                    m_MessageList.Add(info);
                }
            }
            catch (Exception e)
            {
                throw (new Exception("CGatewayRouterStatusMessageLegacy:Add failed ==> " + e.Message));
            }
        }

		#endregion
	}
}
