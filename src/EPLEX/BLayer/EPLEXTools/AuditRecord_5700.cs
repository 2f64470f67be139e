/*
 * Decodes one lock audit record from a raw byte buffer into user type, event, user ID, PIN,
 * timestamp and, for one extended event, a card sequence number. ParseBufferData reads these
 * fields from offset 0, and ParseBufferDataLegacy reads the same layout starting three bytes
 * later. Both map the type and event bytes through EPlexConvert. The parsed values sit in private
 * fields that the properties expose, and EventTime and UserPIN convert them on read. Until a parse
 * runs, the constructor leaves the event and user type Unknown and the PIN at int.MaxValue.
 */
using System;
using EVVETIA.Wireless.BLayer.WirelessTools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    public class AuditRecord_5700  : LockRecordBase5700
    {
        #region constructors
        public AuditRecord_5700()
        {
            m_AuditEvent = AuditEvents5700.Unknown;
            m_UserPIN = int.MaxValue;
            m_TimeStamp = 0;
            m_UserType = UserTypes.Unknown;
            m_RawAuditData = 0;
            m_magUserID = 0;
            m_cardSeqNo = 0;
        }
        #endregion

        #region Properties
        public AuditEvents5700 AuditEvent
        {
            get
            {
                return m_AuditEvent;
            }
        }

        /// <summary>
        /// Filled only by a parse whose record meets the card-sequence condition; otherwise it
        /// keeps its earlier value, including one set through this setter.
        /// </summary>
        public int cardSeqNo
        {
            get { return m_cardSeqNo; }
            set { m_cardSeqNo = value; }
        }
        public int magUserID
        {
            get { return m_magUserID; }
            set { m_magUserID = value; }
        }

        /// <summary>
        /// The all-0xFF ID marker stores uint.MaxValue, which is above int.MaxValue and so reads as
        /// -1; the setter's Convert.ToUInt32 throws OverflowException for a negative value.
        /// </summary>
        public int UserPIN
        {
            get
            {
                if (m_UserPIN > int.MaxValue)
                    return -1;
                else
                    return Convert.ToInt32(m_UserPIN);
            }
            set
            {
                m_UserPIN = Convert.ToUInt32(value);
            }
        }

        /// <summary>
        /// Treats m_TimeStamp as whole seconds after the fixed base date, at 10,000,000 ticks per
        /// second; e.g. 90 yields the base date plus one minute thirty seconds.
        /// </summary>
        public DateTime EventTime
        {
            get
            {
                DateTime dTime = new DateTime(2000, 1, 1);
                TimeSpan span = new TimeSpan(Convert.ToInt64(m_TimeStamp) * 10000000);
                return dTime + span;
            }
        }

        public UserTypes UserType
        {
            get
            {
                return m_UserType;
            }
        }

        public int RawAuditData
        {
            get
            {
                return m_RawAuditData;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Reads from byte 3 onward and needs at least 13 bytes, or 17 in the card-sequence case;
        /// it returns true in every case because no field is validated.
        /// </summary>
        public bool ParseBufferDataLegacy(byte[] data)
        {
            int i = 0;

            //0 i  User Type  Event Code                     User ID                                   Time/Date Stamp

            m_UserType = EPlexConvert.LockByteToUserType(data[3]);
            m_AuditEvent = EPlexConvert.ToAuditEvents5700(UserType, data[4]);
            if (m_AuditEvent == AuditEvents5700.Unknown)
            {
                m_AuditEvent = AuditEvents5700.Unknown;
            }

            m_RawAuditData = Convert.ToInt32(data[3] * 256 + data[4]);

            if ((data[5] == 0xFF) && (data[6] == 0xFF) && (data[7] == 0xFF) && (data[8] == 0xFF))
            {
                m_UserPIN = uint.MaxValue;
                m_magUserID = 0;
            }
            else
            {
                m_magUserID = Convert.ToInt32(data[5]);
                m_magUserID *= 256;
                m_magUserID += Convert.ToInt32(data[6]);
                m_magUserID *= 256;
                m_magUserID += Convert.ToInt32(data[7]);
                m_magUserID *= 256;
                m_magUserID += Convert.ToInt32(data[8]);

                uint Packed = 0;
                for (i = 5; i <= 8; i++)
                {
                    Packed *= 256;
                    Packed += Convert.ToUInt32(data[i]);
                }

                uint NBCD = 0;
                for (i = 0; i < 8; i++)
                {
                    NBCD *= 10;
                    NBCD += (Packed / 0x10000000);
                    Packed %= 0x10000000;
                    Packed *= 16;
                }
                m_UserPIN = NBCD;
            }

            m_TimeStamp = 0;
            for (i = 9; i <= 12; i++)
            {
                m_TimeStamp *= 256;
                m_TimeStamp += Convert.ToUInt32(data[i]);
            }

            if ((m_UserType == UserTypes.ExtendedAudit) && (m_AuditEvent == AuditEvents5700.AccessGrantedNewCard_MAGCARD) && (data[14] == 1))
            {
                m_cardSeqNo = Convert.ToInt32(data[15]);
                m_cardSeqNo *= 256;
                m_cardSeqNo += Convert.ToInt32(data[16]);
            }


            return true;
        }

        /// <summary>
        /// Needs at least 10 bytes, or 17 when the card-sequence case applies; it returns true in
        /// every case.
        /// </summary>
        public override bool ParseBufferData(byte[] data)
        {
            int i = 0;

            //0 i  User Type  Event Code                     User ID                                   Time/Date Stamp

            m_UserType = EPlexConvert.LockByteToUserType(data[0]);

            m_AuditEvent = EPlexConvert.ToAuditEvents5700(UserType, data[1]);

            if (m_AuditEvent == AuditEvents5700.Unknown)
            {
                m_AuditEvent = AuditEvents5700.Unknown;
            }

            // Keeps the user-type and event bytes together as one 16-bit value; e.g. 0x02 then
            // 0x05 gives 517.
            m_RawAuditData = Convert.ToInt32(data[0] * 256 + data[1]);

            // Four 0xFF ID bytes mark a record with no user: the PIN becomes uint.MaxValue and the
            // user ID zero.
            if ((data[2] == 0xFF) && (data[3] == 0xFF) && (data[4] == 0xFF) && (data[5] == 0xFF))
            {
                m_UserPIN = uint.MaxValue;
                m_magUserID = 0;
            }
            else
            {
                // Builds the user ID big-endian from the same four bytes; e.g. 0x00 0x01 0x02 0x03
                // gives 66051.
                m_magUserID = Convert.ToInt32(data[2]);
                m_magUserID *= 256;
                m_magUserID += Convert.ToInt32(data[3]);
                m_magUserID *= 256;
                m_magUserID += Convert.ToInt32(data[4]);
                m_magUserID *= 256;
                m_magUserID += Convert.ToInt32(data[5]);

                uint Packed = 0;
                for (i = 2; i <= 5; i++)
                {
                    Packed *= 256;
                    Packed += Convert.ToUInt32(data[i]);
                }

                // Reads the eight nibbles from the top as decimal digits: each pass adds the top
                // nibble, drops it and shifts the rest up. So 0x12 0x34 0x56 0x78 gives the PIN
                // 12345678.
                uint NBCD = 0;
                for (i = 0; i < 8; i++)
                {
                    NBCD *= 10;
                    NBCD += (Packed / 0x10000000);
                    Packed %= 0x10000000;
                    Packed *= 16;
                }
                m_UserPIN = NBCD;
            }

            m_TimeStamp = 0;
            for (i = 6; i <= 9; i++)
            {
                m_TimeStamp *= 256;
                m_TimeStamp += Convert.ToUInt32(data[i]);
            }

            // Only an extended-audit new-card grant with byte 14 equal to 1 carries a sequence
            // number. It is read big-endian from bytes 15 and 16.
            if ((m_UserType == UserTypes.ExtendedAudit) && (m_AuditEvent == AuditEvents5700.AccessGrantedNewCard_MAGCARD) && (data[14] == 1))
            {
                m_cardSeqNo = Convert.ToInt32(data[15]);
                m_cardSeqNo *= 256;
                m_cardSeqNo += Convert.ToInt32(data[16]);
            }


            return true;
        }
        #endregion

        #region Members
        private AuditEvents5700 m_AuditEvent;
        private int m_RawAuditData;
        private int m_cardSeqNo;
        private int m_magUserID;
        private uint m_UserPIN;
        private uint m_TimeStamp;
        private UserTypes m_UserType;
        #endregion

    }
}
