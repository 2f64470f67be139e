/*
 * Describes a hub server by ID, name and web service URL, and builds its registration reply as XML
 * text. Init, run by the base constructor, sets the ID to zero and both strings to empty.
 */
namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    using System;

    [Serializable]
    public class CHubServer : CBaseWorkingClass
    {
        public override bool Init()
        {
            this.m_HubServerID = 0L;
            this.m_HubServerName = string.Empty;
            this.m_WeServiceURL = string.Empty;
            return true;
        }

        /// <summary>
        /// Joins name, URL and message as escaped text, so special XML characters stay text.
        /// </summary>
        public string GetXML(string Message)
        {
            // The ID is written in decimal. E.g. ID 7, name A&B, an empty URL and message OK give
            // a HUBServer element with ID 7, HUBServerName A&amp;B, an empty WeServiceURL and
            // Status OK, with single spaces between the child elements.
            string str = "<Registration> <HUBServer ID='" + this.m_HubServerID.ToString() + "'><HUBServerName>" + System.Security.SecurityElement.Escape(this.m_HubServerName) + 
                "</HUBServerName> <WeServiceURL>" + System.Security.SecurityElement.Escape(this.m_WeServiceURL) + "</WeServiceURL> <Status>" + System.Security.SecurityElement.Escape(Message) + "</Status> </HUBServer></Registration>";
            return str;
        }

        /// <summary>
        /// A 64-bit ulong, matching CHub.HubServerID.
        /// </summary>
        public ulong HubServerID
        {
            get
            {
                return this.m_HubServerID;
            }
            set
            {
                this.m_HubServerID = value;
            }
        }

        public string HubServerName
        {
            get
            {
                return this.m_HubServerName;
            }
            set
            {
                this.m_HubServerName = value;
            }
        }

        public string WeServiceURL
        {
            get
            {
                return this.m_WeServiceURL;
            }
            set
            {
                this.m_WeServiceURL = value;
            }
        }
        #region Members
        private ulong m_HubServerID;
        private string m_HubServerName;
        private string m_WeServiceURL;
        #endregion
    }
}
