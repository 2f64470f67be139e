using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    /// <summary>
    /// EventArgs carrying a single typed argument
    /// </summary>
    public class ValsafenEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Constructor with the generic argument
        /// </summary>
        /// <param name="arg"></param>
        public ValsafenEventArgs(T arg)
        {
            this.Arg = arg;
        }

        /// <summary>
        /// Property for the argument
        /// </summary>
        public T Arg
        {
            get;
            set;
        }
    }
}
