/*
 * Abstract base for the working data classes: the constructor calls the derived Init and keeps its
 * return value in Initialized. Subclass defaults are therefore in place, and Init has run, before
 * any subclass constructor body.
 */
namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    using System;

    [Serializable]
    public abstract class CBaseWorkingClass
    {
        #region constructors
        public CBaseWorkingClass()
        {
            Initialized = false;
            Initialized = Init();
        }
        #endregion

        #region Methods
        public abstract bool Init();
        #endregion

        #region Properties
        public bool Initialized
        {
            get
            {
                return this.m_bInitialized;
            }
            set
            {
                this.m_bInitialized = value;
            }
        }
        #endregion

        #region Members
        private bool m_bInitialized;
        #endregion
    }
}
