/*
 * Abstract base whose constructor runs the derived Init and stores its return value in
 * Initialized. Every subclass therefore starts with its Init defaults applied, and Init has
 * already run before any derived constructor body executes.
 */
namespace EVVETIA.EPLEX.BLayer.EPLEXTools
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
