/*
 * Holds assembly, file and product version strings as plain get/set properties. Init, run by the
 * base constructor, sets all three to empty strings and reports success.
 */
using System;

namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    [Serializable]
    public class CVersionInfo : CBaseWorkingClass
    {
        public override bool Init()
        {
            this.m_AssemblyVersion = string.Empty;
            this.m_FileVersion = string.Empty;
            this.m_ProductVersion = string.Empty;
            return true;
        }

        #region Properties
        /// <summary>
        /// Values are stored as given, with no parsing or format check, so any text is accepted.
        /// </summary>
        public string AssemblyVersion
        {
            get
            {
                return this.m_AssemblyVersion;
            }
            set
            {
                this.m_AssemblyVersion = value;
            }
        }

        public string FileVersion
        {
            get
            {
                return this.m_FileVersion;
            }
            set
            {
                this.m_FileVersion = value;
            }
        }

        public string ProductVersion
        {
            get
            {
                return this.m_ProductVersion;
            }
            set
            {
                this.m_ProductVersion = value;
            }
        }
        #endregion

        #region Members
        /// <summary>
        /// These three fields, plus Initialized, are the only state the class keeps.
        /// </summary>
        private string m_AssemblyVersion;
        private string m_FileVersion;
        private string m_ProductVersion;
        #endregion
    }
}
