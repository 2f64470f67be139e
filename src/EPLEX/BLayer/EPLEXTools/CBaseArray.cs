/*
 * Serializable type with an empty constructor and a Dispose that releases nothing.
 */
namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    using System;

    [Serializable]
    public class CBaseArray : IDisposable
    {
        public CBaseArray()
        {
        }

        public void Dispose()
        {
        }
    }
}
