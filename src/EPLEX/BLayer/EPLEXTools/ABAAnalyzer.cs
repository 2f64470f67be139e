/*
 * Checks a byte sequence held in the static buf field. validateParityBits requires each byte
 * before the first 0x1F to use only the low five bits, with an odd count of ones among them.
 * CheckLRC requires the byte after that 0x1F to equal the XOR of all bytes up to and including it.
 */
using System;
using EVVETIA.EPLEX.BLayer.EPLEXTools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    public static class ABAAnalyzer
    {
        /// <summary>
        /// On success LRCIndex is the position of the 0x1F byte; a bad byte, or no 0x1F at all,
        /// returns false with LRCIndex left at -1.
        /// </summary>
        private static bool validateParityBits(out int LRCIndex)
        {
            int i = 0;
            LRCIndex = -1;
            while (i < buf.Length && buf[i] != 0x1F)
            {
                if ((buf[i] & 0xE0) != 0)
                    return false;

                int cnt = 0;
                if ((buf[i] & 0x1) != 0) cnt++;
                if ((buf[i] & 0x2) != 0) cnt++;
                if ((buf[i] & 0x4) != 0) cnt++;
                if ((buf[i] & 0x8) != 0) cnt++;

                // Bit 0x10 must be set exactly when the low four bits hold an even count of ones;
                // e.g. 0x03 has two, so it must appear as 0x13.
                if ((cnt % 2) == 0)
                {
                    if ((buf[i] & 0x10) == 0)
                        return false;
                }
                else
                {
                    if ((buf[i] & 0x10) != 0)
                        return false;
                }
                i++;
            }
            if (i >= buf.Length || buf[i] != 0x1F)
                return false;
            LRCIndex = i;

            return true;
        }

        private static bool CheckLRC()
        {
            int i = 0;
            int BCC = 0;
            bool bDone = false;
            while (i < buf.Length && bDone == false)
            {
                BCC = BCC ^ buf[i];
                if (buf[i] == 0x1F)
                    bDone = true;
                i++;
            }
            // E.g. {0x01, 0x1F, 0x1E} passes because 0x01 XOR 0x1F is 0x1E; a 0x1F in the last
            // slot fails because no byte follows it.
            return (i < buf.Length && Convert.ToByte(BCC) == buf[i]);
        }

        #region Members
        private static byte[] buf;
        #endregion
    }
}
