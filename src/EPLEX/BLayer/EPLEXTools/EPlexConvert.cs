/*
 * Translates between the lock's wire and database codes and the program's enum values, in both
 * directions, through static switch tables that share no state. Many decoders fall back to an
 * Unknown-style member, while others throw EPlexException or pass a message to a caller's
 * ErrorInfo, so each caller must handle the failure style of the method it uses. Audit records are
 * decoded in two steps: LockByteToUserType picks the user type, then ToAuditEvents5700 reads the
 * event byte in that user type's table, and ToDBEventVal can turn the resulting event into a
 * database number. Byte and time helpers pack numbers big-endian and count seconds from a fixed
 * reference time.
 */
using System;
using System.Linq;
using EVVETIA.Wireless.BLayer.WirelessTools;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    /// <summary>
    /// Contains methods for converting data between different formats (example, LockType to integer)
    /// </summary>
    static public class EPlexConvert
    {
        // Allows conversion between strings and byte[]
        public static byte[] StringToByteArray(string str)
        {
            // Each char becomes exactly one byte, so the result has str.Length bytes; for example
            // "AB" gives {0x41, 0x42}. Convert.ToByte(char) throws OverflowException for any char
            // above 0xFF, so only single-byte text converts, and a null str fails on str.Length.
            byte[] bytes = new byte[str.Length];
            for (int i = 0; i < str.Length; i++)
                bytes[i] = Convert.ToByte(str[i]);
            return bytes;
        }

        /// <summary>
        /// Converts from an integer to a matching LockType.<para/>
        /// If the parameter does not convert to a LockType, it is LockType.NoSelection
        /// </summary>
        /// <param name="LockTypeIntVal"></param>
        /// <returns></returns>
        public static LockType ToLockType(int LockTypeIntVal)
        {
            // NoSelection is returned for every integer without a case, including 0 and negatives.
            // The cases can be in any order because each value appears once, and codes 8 to 23
            // have no case, so 24 and 25 are the next mapped values after 7.
            LockType LT = LockType.NoSelection;

            switch (LockTypeIntVal)
            {
                case 1: LT = LockType.EPlex5800; break;
                case 2: LT = LockType.EPlex5700; break;
                case 3: LT = LockType.EPlex5200; break;
                case 4: LT = LockType.EPlex3700; break;
                case 5: LT = LockType.EPlex3200; break;
                case 6: LT = LockType.EPlex5600; break;
                case 24: LT = LockType.EPlex7900Smrt; break;
                case 25: LT = LockType.EPlex7900Prox; break;
                case 7: LT = LockType.EPlex3600; break;

                default: break;
            }

            return LT;
        }

        /// <summary>
        /// Collapses lock types into database groups: only EPlex5800 yields 1, EPlex5200,
        /// EPlex5600, EPlex5700 and EPlex3600 share 2, and every other type, including EPlex3200,
        /// EPlex3700, both 7900 types and NoSelection, yields -1. These are group numbers, not the
        /// codes ToLockType reads: ToDBIntVal(EPlex5200) is 2, but ToLockType(2) returns EPlex5700.
        /// </summary>
        public static int ToDBIntVal(LockType val)
        {
            int iVal = -1;

            switch (val)
            {
                case LockType.EPlex5800: iVal = 1; break;

                case LockType.EPlex5200:
                case LockType.EPlex5600:
                case LockType.EPlex5700:
                case LockType.EPlex3600:
                    iVal = 2;
                    break;
            }

            return iVal;
        }

        /// <summary>
        /// Maps each audit event to its database number. The numbers run from 0 to 127 with 110
        /// unused, apart from USER_LOGIN_TAG_FIPS_PIN_VALIDATED, READ_EXN_FA and WRITE_EXN_FA,
        /// which take 175, 171 and 172. These numbers differ from the lock's event bytes:
        /// CARD_EXPIRED arrives as 0x05 in a user-type record in ToAuditEvents5700 but is stored as
        /// 73.
        /// </summary>
        public static int ToDBEventVal(AuditEvents5700 val)
        {
            // -1 is the result for any event that has no case below, so callers can test for it
            // before storing.
            int iVal = -1;

            switch (val)
            {
                case AuditEvents5700.ACCESS_GRANTED_SOLENID_CLOSED: iVal = 0; break;
                case AuditEvents5700.AREA_CODE: iVal = 1; break;
                case AuditEvents5700.CLEARED_STORAGE: iVal = 2; break;
                case AuditEvents5700.CLOSED: iVal = 3; break;
                case AuditEvents5700.COMMAND_UNAVAILABLE: iVal = 4; break;
                case AuditEvents5700.COMMAND_UNKNOWN: iVal = 5; break;
                case AuditEvents5700.CORRECT_TIME_PLUS_1: iVal = 6; break;
                case AuditEvents5700.CORRECT_TIME_PLUS_2: iVal = 7; break;
                case AuditEvents5700.CORRECT_TIME_PLUS_3: iVal = 8; break;
                case AuditEvents5700.CORRECT_TIME_PLUS_4: iVal = 9; break;
                case AuditEvents5700.CORRECT_TIME_MINUS_1: iVal = 10; break;
                case AuditEvents5700.CORRECT_TIME_MINUS_2: iVal = 11; break;
                case AuditEvents5700.CORRECT_TIME_MINUS_3: iVal = 12; break;
                case AuditEvents5700.CORRECT_TIME_MINUS_4: iVal = 13; break;
                case AuditEvents5700.DAILY_LOCK_GRANTED_CLOSED: iVal = 14; break;
                case AuditEvents5700.DISABLED_BY_LONG_INVALID_CODE: iVal = 15; break;
                case AuditEvents5700.ELEVATOR_RELAY_ACTIVATED_PULSE_MODE: iVal = 16; break;
                case AuditEvents5700.ELEVATOR_RELAY_ACTIVATED_CONTINUOUS_MODE: iVal = 17; break;
                case AuditEvents5700.EXPIRED: iVal = 18; break;
                case AuditEvents5700.HARWARE_ERROR_MAIN_COPROCESSOR: iVal = 19; break;
                case AuditEvents5700.HARWARE_ERROR_ON_TOUCHKEY: iVal = 20; break;
                case AuditEvents5700.HARWARE_ERROR_DRIVE_BOARD: iVal = 21; break;
                case AuditEvents5700.INTERNAL_VALIDATION_FAILURE: iVal = 22; break;
                case AuditEvents5700.INVALID_CREDENTIAL: iVal = 23; break;
                case AuditEvents5700.INVALID_UCODE_EXN: iVal = 24; break;
                case AuditEvents5700.LOCK_TIMER: iVal = 25; break;
                case AuditEvents5700.MASTER_LOGIN_NOT_ALLOWED: iVal = 26; break;
                case AuditEvents5700.MERIDIAN_OVERRIDE: iVal = 27; break;
                case AuditEvents5700.NO_LOGIN_PERMISSION: iVal = 28; break;
                case AuditEvents5700.OUTSIDE_ACCESS_PERIOD: iVal = 29; break;

                case AuditEvents5700.POWER_DOWN: iVal = 30; break;
                case AuditEvents5700.POWER_UP: iVal = 31; break;
                case AuditEvents5700.WRITE_EXN_CR: iVal = 32; break;
                case AuditEvents5700.WRITE_EXN_CP: iVal = 33; break;
                case AuditEvents5700.WRITE_EXN_CO: iVal = 34; break;
                case AuditEvents5700.WRITE_EXN_NA: iVal = 35; break;
                case AuditEvents5700.WRITE_EXN_IC: iVal = 36; break;
                case AuditEvents5700.WRITE_EXN_VB: iVal = 37; break;
                case AuditEvents5700.WRITE_EXN_TM: iVal = 38; break;
                case AuditEvents5700.WRONG_RESPONSE_CODE: iVal = 39; break;
                case AuditEvents5700.AUTHENTICATE_APP: iVal = 40; break;
                case AuditEvents5700.READ_EXN_CR: iVal = 41; break;
                case AuditEvents5700.READ_EXN_CP: iVal = 42; break;
                case AuditEvents5700.READ_EXN_CO: iVal = 43; break;
                case AuditEvents5700.READ_EXN_NA: iVal = 44; break;
                case AuditEvents5700.READ_EXN_IC: iVal = 45; break;
                case AuditEvents5700.READ_EXN_VB: iVal = 46; break;
                case AuditEvents5700.READ_EXN_GE: iVal = 47; break;
                case AuditEvents5700.DISABLED_NO_CREDENTIALS: iVal = 48; break;
                case AuditEvents5700.DISABLED_INSUFFICIENT_CREDENTIALS: iVal = 49; break;
                case AuditEvents5700.READ_EXN_IP: iVal = 50; break;
                case AuditEvents5700.READ_EXM_BT: iVal = 51; break;
                case AuditEvents5700.READ_EXD_UD: iVal = 52; break;
                case AuditEvents5700.READ_EXD_ID: iVal = 53; break;
                case AuditEvents5700.READ_EXD_SE: iVal = 54; break;
                case AuditEvents5700.READ_EXD_ML: iVal = 55; break;
                case AuditEvents5700.READ_EXD_CO: iVal = 56; break;
                case AuditEvents5700.READ_EXD_GE: iVal = 57; break;
                case AuditEvents5700.READ_EXD_TR: iVal = 58; break;
                case AuditEvents5700.READ_EXD_HO: iVal = 59; break;
                case AuditEvents5700.READ_EXD_SC: iVal = 60; break;
                case AuditEvents5700.READ_EXD_BT: iVal = 61; break;
                case AuditEvents5700.READ_EXD_CS: iVal = 62; break;
                case AuditEvents5700.RESET: iVal = 63; break;
                case AuditEvents5700.RTC_HARDWARE_ERROR: iVal = 64; break;
                case AuditEvents5700.TEMPORARY_LOCKOUT: iVal = 65; break;
                case AuditEvents5700.USER_LOCKOUT: iVal = 66; break;
                case AuditEvents5700.PASSAGE_MODE_EVT: iVal = 67; break;
                case AuditEvents5700.PASSAGE_MODE_CONFIRM: iVal = 68; break;
                case AuditEvents5700.PASSAGE_MODE_NOT_AUTO: iVal = 69; break;
                case AuditEvents5700.PASSAGE_MODE_ERROR: iVal = 70; break;
                case AuditEvents5700.PASSAGE_MODE_CLOSED: iVal = 71; break;
                case AuditEvents5700.CWWT_EXCEEDED: iVal = 72; break;
                case AuditEvents5700.CARD_EXPIRED: iVal = 73; break;
                case AuditEvents5700.NO_ARM_PERMISSION: iVal = 74; break;
                case AuditEvents5700.RELOCK: iVal = 75; break;
                case AuditEvents5700.REBOOT_PLUS_CODE: iVal = 76; break;
                case AuditEvents5700.REBOOT_MINUS_CODE: iVal = 77; break;
                case AuditEvents5700.CLEAR_FILE_IDENTITY: iVal = 78; break;
                case AuditEvents5700.CLEAR_FILE_SETTINGS: iVal = 79; break;
                case AuditEvents5700.WRITE_EXD_ID: iVal = 80; break;
                case AuditEvents5700.WRITE_EXD_SE: iVal = 81; break;
                case AuditEvents5700.WRITE_EXD_ML: iVal = 82; break;
                case AuditEvents5700.WRITE_EXD_CO: iVal = 83; break;
                case AuditEvents5700.WRITE_EXD_GE: iVal = 84; break;
                case AuditEvents5700.WRITE_EXDTR: iVal = 85; break;
                case AuditEvents5700.WRITE_EXD_HO: iVal = 86; break;
                case AuditEvents5700.WRITE_EXD_SC: iVal = 87; break;
                case AuditEvents5700.WRITE_EXD_BT: iVal = 88; break;
                case AuditEvents5700.WRITE_EXD_CS: iVal = 89; break;
                case AuditEvents5700.WRITE_EXN_FK: iVal = 90; break;
                case AuditEvents5700.WRITE_EXN_FC: iVal = 91; break;
                case AuditEvents5700.WRITE_EXN_FH: iVal = 92; break;
                case AuditEvents5700.WRITE_EXN_FU: iVal = 93; break;
                case AuditEvents5700.WRITE_EXN_FS: iVal = 94; break;
                case AuditEvents5700.WRITE_EXN_FO: iVal = 95; break;
                case AuditEvents5700.WRITE_EXN_FV: iVal = 96; break;
                case AuditEvents5700.WRITE_EXN_FB: iVal = 97; break;
                case AuditEvents5700.READ_EXN_FK: iVal = 98; break;
                case AuditEvents5700.READ_EXN_FC: iVal = 99; break;
                case AuditEvents5700.READ_EXN_FH: iVal = 100; break;
                case AuditEvents5700.READ_EXN_FU: iVal = 101; break;
                case AuditEvents5700.READ_EXN_FS: iVal = 102; break;
                case AuditEvents5700.READ_EXN_FO: iVal = 103; break;
                case AuditEvents5700.READ_EXN_FV: iVal = 104; break;
                case AuditEvents5700.READ_EXN_FB: iVal = 105; break;
                case AuditEvents5700.LOCKING_UP_TAG: iVal = 106; break;
                case AuditEvents5700.CLEARED_STORAGE_FILES: iVal = 107; break;
                case AuditEvents5700.DISABLED_BY_EXCESSIVE_RETRY: iVal = 108; break;
                // This event is listed between 108 and 109 but is stored as 175, so the database
                // numbers are not sorted by their position in this list.
                case AuditEvents5700.USER_LOGIN_TAG_FIPS_PIN_VALIDATED: iVal = 175; break;
                case AuditEvents5700.DISABLED_BY_UBD: iVal = 109; break;
                // No event maps to 110; the numbering goes from DISABLED_BY_UBD at 109 straight to
                // 111.
                case AuditEvents5700.DISABLED_BY_EXTENDED_AUDIT_TAG: iVal = 111; break;
                case AuditEvents5700.WRITING_NEW_CODE: iVal = 112; break;
                case AuditEvents5700.CODE_WRITTEN: iVal = 113; break;
                case AuditEvents5700.READ_EXD_FB: iVal = 114; break;
                case AuditEvents5700.WRITE_EXS_FB: iVal = 115; break;
                case AuditEvents5700.OVERRIDE_ENABLED: iVal = 116; break;
                case AuditEvents5700.OVERRIDE_DISABLED: iVal = 117; break;
                case AuditEvents5700.DEFAULT_AUDITOR_ADDED: iVal = 118; break;
                case AuditEvents5700.NO_MENU_ITEM: iVal = 119; break;
                case AuditEvents5700.READ_EXD_DD: iVal = 120; break;
                case AuditEvents5700.WRITE_EXD_DD: iVal = 121; break;
                case AuditEvents5700.READ_EXD_SD: iVal = 122; break;
                case AuditEvents5700.WRITE_EXD_SD: iVal = 123; break;
                case AuditEvents5700.READ_EXD_HD: iVal = 124; break;
                case AuditEvents5700.WRITE_EXD_HD: iVal = 125; break;
                case AuditEvents5700.READ_EXD_MT: iVal = 126; break;
                case AuditEvents5700.WRITE_EXD_MT: iVal = 127; break;
                // The FA read and write events take 171 and 172 instead of continuing after 127.
                case AuditEvents5700.READ_EXN_FA: iVal = 171; break;
                case AuditEvents5700.WRITE_EXN_FA: iVal = 172; break;
                // NOTE: AuditEvents5700.DISABLED_BY_POST_LOGIN_SLEEP does not need any type of conversion at this time.  It is used to retrieve events from the lock.
                default: break;
            }

            return iVal;
        }

        /// <summary>
        /// Converts from a Lock Byte value to a UserType<para/>
        /// This value does not appear to be consistent and should only be used when retrieving lock settings; do not UserTypes to lock firmware
        /// </summary>
        /// <param name="Value"></param>
        /// <returns></returns>
        public static UserTypes LockByteToUserType(byte Value)
        {
            // Unknown is returned for any byte without a case, such as 0x03, which has two bits
            // set. Only 0x00, the single-bit values 0x01 to 0x40 and 0xFE are recognised. This
            // one-bit-per-type encoding differs from the 0-to-6 index used by ToUserType(long) and
            // ToInt64(UserTypes): Master is 0x01 here but 5 there.
            UserTypes UT = UserTypes.Unknown;

            switch (Value)
            {
                // A zero byte means no user, and ToAuditEvents5700 reads events for that case from
                // its UserTypes.None table.
                case 0x00: UT = UserTypes.None; break;
                case 0x01: UT = UserTypes.Master; break;
                case 0x02: UT = UserTypes.Manager; break;
                case 0x04: UT = UserTypes.Access; break;
                case 0x08: UT = UserTypes.Guest; break;
                case 0x10: UT = UserTypes.Service; break;
                case 0x20: UT = UserTypes.MUnit; break;
                case 0x40: UT = UserTypes.Software; break;
                // 0xFE selects ExtendedAudit, whose records ToAuditEvents5700 decodes with a table
                // of just one entry.
                case 0xFE: UT = UserTypes.ExtendedAudit; break;
                default: break;
            }

            return UT;
        }

        /// <summary>
        /// Returns an AuditEvents5700 type based on the user and event type as a byte
        /// </summary>
        /// <param name="UserType"></param>
        /// <param name="EventType"></param>
        /// <returns></returns>
        public static AuditEvents5700 ToAuditEvents5700(UserTypes UserType, byte EventType)
        {
            // The event byte has no meaning on its own; the user type chooses which table reads
            // it. For example, 0x05 gives COMMAND_UNKNOWN under UserTypes.None but CARD_EXPIRED
            // under any user type from Manager to Software. NO_MENU_ITEM is both this start value
            // and every branch's fallback, so a caller that sees NO_MENU_ITEM may be looking at an
            // unrecognised pair of values.
            AuditEvents5700 Result = AuditEvents5700.NO_MENU_ITEM; // Set to NO_MENU_ITEM as a default value

            switch (UserType)
            {
                case UserTypes.ExtendedAudit:
                    // Only 0xAD is recognised for ExtendedAudit records; any other byte falls back
                    // to NO_MENU_ITEM.
                    if (EventType == 0xAD)
                        Result = AuditEvents5700.DISABLED_BY_POST_LOGIN_SLEEP;
                    else
                        Result = AuditEvents5700.NO_MENU_ITEM;
                    break;

                case UserTypes.None:
                    // Records with UserTypes.None use the contiguous codes 0x00 to 0x29, and
                    // anything above that returns NO_MENU_ITEM. For 0x00 to 0x18 the byte equals
                    // the number ToDBEventVal later gives the event; for example, 0x12 EXPIRED is
                    // 18 in both.
                    switch (EventType)
                    {
                        case 0x00: Result = AuditEvents5700.ACCESS_GRANTED_SOLENID_CLOSED; break;
                        case 0x01: Result = AuditEvents5700.AREA_CODE; break;
                        case 0x02: Result = AuditEvents5700.CLEARED_STORAGE; break;
                        case 0x03: Result = AuditEvents5700.CLOSED; break;
                        case 0x04: Result = AuditEvents5700.COMMAND_UNAVAILABLE; break;
                        case 0x05: Result = AuditEvents5700.COMMAND_UNKNOWN; break;
                        case 0x06: Result = AuditEvents5700.CORRECT_TIME_PLUS_1; break;
                        case 0x07: Result = AuditEvents5700.CORRECT_TIME_PLUS_2; break;
                        case 0x08: Result = AuditEvents5700.CORRECT_TIME_PLUS_3; break;
                        case 0x09: Result = AuditEvents5700.CORRECT_TIME_PLUS_4; break;
                        case 0x0A: Result = AuditEvents5700.CORRECT_TIME_MINUS_1; break;
                        case 0x0B: Result = AuditEvents5700.CORRECT_TIME_MINUS_2; break;
                        case 0x0C: Result = AuditEvents5700.CORRECT_TIME_MINUS_3; break;
                        case 0x0D: Result = AuditEvents5700.CORRECT_TIME_MINUS_4; break;
                        case 0x0E: Result = AuditEvents5700.DAILY_LOCK_GRANTED_CLOSED; break;
                        case 0x0F: Result = AuditEvents5700.DISABLED_BY_LONG_INVALID_CODE; break;
                        case 0x10: Result = AuditEvents5700.ELEVATOR_RELAY_ACTIVATED_PULSE_MODE; break;
                        case 0x11: Result = AuditEvents5700.ELEVATOR_RELAY_ACTIVATED_CONTINUOUS_MODE; break;
                        case 0x12: Result = AuditEvents5700.EXPIRED; break;
                        case 0x13: Result = AuditEvents5700.HARWARE_ERROR_MAIN_COPROCESSOR; break;
                        case 0x14: Result = AuditEvents5700.HARWARE_ERROR_ON_TOUCHKEY; break;
                        case 0x15: Result = AuditEvents5700.HARWARE_ERROR_DRIVE_BOARD; break;
                        case 0x16: Result = AuditEvents5700.INTERNAL_VALIDATION_FAILURE; break;
                        case 0x17: Result = AuditEvents5700.INVALID_CREDENTIAL; break;
                        case 0x18: Result = AuditEvents5700.INVALID_UCODE_EXN; break;
                        // From 0x19 on, the byte no longer matches the database number: 0x19 gives
                        // PASSAGE_MODE_ERROR, which ToDBEventVal stores as 70.
                        case 0x19: Result = AuditEvents5700.PASSAGE_MODE_ERROR; break;
                        case 0x1A: Result = AuditEvents5700.PASSAGE_MODE_CLOSED; break;
                        case 0x1B: Result = AuditEvents5700.CWWT_EXCEEDED; break;
                        case 0x1C: Result = AuditEvents5700.DISABLED_BY_EXTENDED_AUDIT_TAG; break;
                        case 0x1D: Result = AuditEvents5700.WRITING_NEW_CODE; break;
                        case 0x1E: Result = AuditEvents5700.CODE_WRITTEN; break;
                        case 0x1F: Result = AuditEvents5700.READ_EXD_FB; break;
                        case 0x20: Result = AuditEvents5700.WRITE_EXS_FB; break;
                        case 0x21: Result = AuditEvents5700.OVERRIDE_ENABLED; break;
                        case 0x22: Result = AuditEvents5700.OVERRIDE_DISABLED; break;
                        case 0x23: Result = AuditEvents5700.DEFAULT_AUDITOR_ADDED; break;
                        case 0x24: Result = AuditEvents5700.READ_EXD_DD; break;
                        case 0x25: Result = AuditEvents5700.WRITE_EXD_DD; break;
                        case 0x26: Result = AuditEvents5700.READ_EXD_SD; break;
                        case 0x27: Result = AuditEvents5700.WRITE_EXD_HD; break;
                        case 0x28: Result = AuditEvents5700.READ_EXD_MT; break;
                        case 0x29: Result = AuditEvents5700.WRITE_EXD_MT; break;

                        default: Result = AuditEvents5700.NO_MENU_ITEM; break;
                    }
                    break;

                // All seven ordinary user types share one table, so the decoded event does not
                // depend on which of them made the record. ExtendedAudit and None have their own
                // tables, and Unknown goes to the default branch.
                case UserTypes.Manager:
                case UserTypes.Access:
                case UserTypes.Guest:
                case UserTypes.Service:
                case UserTypes.MUnit:
                case UserTypes.Master:
                case UserTypes.Software:
                    switch (EventType)
                    {
                        // The codes here run in groups with gaps: 0x00 to 0x0B, 0x20 to 0x26, 0x40
                        // to 0x59, then decimal 96 to 171 with breaks. Any unlisted byte, such as
                        // 0x0C or 0x30, returns NO_MENU_ITEM.
                        case 0x00: Result = AuditEvents5700.LOCK_TIMER; break;
                        case 0x01: Result = AuditEvents5700.MASTER_LOGIN_NOT_ALLOWED; break;
                        case 0x02: Result = AuditEvents5700.MERIDIAN_OVERRIDE; break;
                        case 0x03: Result = AuditEvents5700.NO_LOGIN_PERMISSION; break;
                        case 0x04: Result = AuditEvents5700.OUTSIDE_ACCESS_PERIOD; break;
                        case 0x05: Result = AuditEvents5700.CARD_EXPIRED; break;
                        case 0x06: Result = AuditEvents5700.NO_ARM_PERMISSION; break;
                        case 0x07: Result = AuditEvents5700.RELOCK; break;
                        case 0x08: Result = AuditEvents5700.REBOOT_PLUS_CODE; break;
                        case 0x09: Result = AuditEvents5700.REBOOT_MINUS_CODE; break;
                        case 0x0A: Result = AuditEvents5700.DISABLED_BY_EXCESSIVE_RETRY; break;
                        // 0x0B decodes to the FIPS PIN event, which is stored as 175 and does not
                        // follow DISABLED_BY_EXCESSIVE_RETRY's 108.
                        case 0x0B: Result = AuditEvents5700.USER_LOGIN_TAG_FIPS_PIN_VALIDATED; break;

                        case 0x20: Result = AuditEvents5700.POWER_DOWN; break;
                        case 0x21: Result = AuditEvents5700.POWER_UP; break;
                        case 0x22: Result = AuditEvents5700.WRITE_EXN_CR; break;
                        case 0x23: Result = AuditEvents5700.WRITE_EXN_CP; break;
                        case 0x24: Result = AuditEvents5700.WRITE_EXN_CO; break;
                        case 0x25: Result = AuditEvents5700.WRITE_EXN_NA; break;
                        case 0x26: Result = AuditEvents5700.WRITE_EXN_IC; break;
                        case 0x40: Result = AuditEvents5700.WRITE_EXN_VB; break;
                        case 0x41: Result = AuditEvents5700.WRITE_EXN_TM; break;
                        case 0x42: Result = AuditEvents5700.WRONG_RESPONSE_CODE; break;
                        case 0x43: Result = AuditEvents5700.AUTHENTICATE_APP; break;
                        case 0x44: Result = AuditEvents5700.READ_EXN_CR; break;
                        case 0x45: Result = AuditEvents5700.READ_EXN_CP; break;
                        case 0x46: Result = AuditEvents5700.READ_EXN_CO; break;
                        case 0x47: Result = AuditEvents5700.READ_EXN_NA; break;
                        case 0x48: Result = AuditEvents5700.READ_EXN_IC; break;
                        case 0x49: Result = AuditEvents5700.READ_EXN_VB; break;
                        case 0x4A: Result = AuditEvents5700.READ_EXN_GE; break;
                        case 0x4B: Result = AuditEvents5700.DISABLED_NO_CREDENTIALS; break;
                        case 0x4C: Result = AuditEvents5700.DISABLED_INSUFFICIENT_CREDENTIALS; break;
                        case 0x4D: Result = AuditEvents5700.READ_EXN_IP; break;
                        case 0x4E: Result = AuditEvents5700.READ_EXM_BT; break;
                        case 0x4F: Result = AuditEvents5700.READ_EXD_UD; break;
                        case 0x50: Result = AuditEvents5700.READ_EXD_ID; break;
                        case 0x51: Result = AuditEvents5700.READ_EXD_SE; break;
                        case 0x52: Result = AuditEvents5700.READ_EXD_ML; break;
                        case 0x53: Result = AuditEvents5700.READ_EXD_CO; break;
                        case 0x54: Result = AuditEvents5700.READ_EXD_GE; break;
                        case 0x55: Result = AuditEvents5700.READ_EXD_TR; break;
                        case 0x56: Result = AuditEvents5700.CLEAR_FILE_IDENTITY; break;
                        case 0x57: Result = AuditEvents5700.CLEAR_FILE_SETTINGS; break;
                        case 0x58: Result = AuditEvents5700.WRITE_EXD_SD; break;
                        case 0x59: Result = AuditEvents5700.READ_EXD_HD; break;

                        // The case labels switch to decimal here. 96 is 0x60, 112 is 0x70, 128 is
                        // 0x80 and 144 is 0x90, so these continue the same byte range as the hex
                        // cases above.
                        case 96: Result = AuditEvents5700.READ_EXD_HO; break;
                        case 97: Result = AuditEvents5700.READ_EXD_SC; break;
                        case 98: Result = AuditEvents5700.READ_EXD_BT; break;
                        case 99: Result = AuditEvents5700.READ_EXD_CS; break;
                        case 100: Result = AuditEvents5700.RESET; break;
                        case 112: Result = AuditEvents5700.RTC_HARDWARE_ERROR; break;
                        case 113: Result = AuditEvents5700.TEMPORARY_LOCKOUT; break;
                        case 114: Result = AuditEvents5700.USER_LOCKOUT; break;
                        case 115: Result = AuditEvents5700.PASSAGE_MODE_EVT; break;
                        case 116: Result = AuditEvents5700.PASSAGE_MODE_CONFIRM; break;
                        case 117: Result = AuditEvents5700.WRITE_EXD_ID; break;
                        case 118: Result = AuditEvents5700.WRITE_EXD_SE; break;
                        case 128: Result = AuditEvents5700.PASSAGE_MODE_NOT_AUTO; break;
                        case 144: Result = AuditEvents5700.WRITE_EXD_ML; break;
                        case 145: Result = AuditEvents5700.WRITE_EXD_CO; break;
                        case 146: Result = AuditEvents5700.WRITE_EXD_GE; break;
                        case 147: Result = AuditEvents5700.WRITE_EXDTR; break;
                        case 148: Result = AuditEvents5700.WRITE_EXD_HO; break;
                        case 149: Result = AuditEvents5700.WRITE_EXD_SC; break;
                        case 150: Result = AuditEvents5700.WRITE_EXD_BT; break;
                        case 151: Result = AuditEvents5700.WRITE_EXD_CS; break;
                        case 152: Result = AuditEvents5700.WRITE_EXN_FK; break;
                        case 153: Result = AuditEvents5700.WRITE_EXN_FC; break;
                        case 154: Result = AuditEvents5700.WRITE_EXN_FH; break;

                        case 155: Result = AuditEvents5700.WRITE_EXN_FU; break;
                        case 156: Result = AuditEvents5700.WRITE_EXN_FS; break;
                        case 157: Result = AuditEvents5700.WRITE_EXN_FO; break;
                        case 158: Result = AuditEvents5700.WRITE_EXN_FV; break;
                        case 159: Result = AuditEvents5700.WRITE_EXN_FB; break;
                        case 160: Result = AuditEvents5700.READ_EXN_FK; break;
                        case 161: Result = AuditEvents5700.READ_EXN_FC; break;
                        case 162: Result = AuditEvents5700.READ_EXN_FH; break;
                        case 163: Result = AuditEvents5700.READ_EXN_FU; break;
                        case 164: Result = AuditEvents5700.READ_EXN_FS; break;
                        case 165: Result = AuditEvents5700.READ_EXN_FO; break;
                        case 166: Result = AuditEvents5700.READ_EXN_FV; break;
                        case 167: Result = AuditEvents5700.READ_EXN_FB; break;
                        case 168: Result = AuditEvents5700.LOCKING_UP_TAG; break;

                        case 169: Result = AuditEvents5700.CLEARED_STORAGE_FILES; break;
                        case 170: Result = AuditEvents5700.DISABLED_BY_UBD; break;
                        // 171 (0xAB) is the highest code this table decodes; READ_EXN_FA is also
                        // stored as 171 by ToDBEventVal.
                        case 171: Result = AuditEvents5700.READ_EXN_FA; break;

                        default: Result = AuditEvents5700.NO_MENU_ITEM; break;
                    }
                    break;

                // Unknown, and any user type not listed above, has no table to use, so the result
                // is NO_MENU_ITEM whatever the event byte is.
                default: Result = AuditEvents5700.NO_MENU_ITEM; break;
            }
            
            return Result;
        }

        /// <summary>
        /// Converts from a signed char to a 32-bit signed integer
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static int UnsignedToInt32(byte val)
        {
            // Reads the byte as an 8-bit two's-complement value. Below 0x80 the byte is already
            // the positive result. Above 0x80, inverting and adding one gives the magnitude: 0xFF
            // becomes 0x00 + 1 = 1 and returns -1, and 0x81 becomes 0x7E + 1 = 127 and returns
            // -127.
            int iResult = 0;

            if (val < 0x80)
                iResult = Convert.ToInt32(val);
            else if (val > 0x80)
            {
                // val is above 0x80 here, so val ^ 0xFF is at most 0x7E and adding 1 cannot wrap
                // the byte.
                val = (byte)(val ^ 0xFF);
                val = (byte)(val + 1);
                iResult = 0 - val;
            }
            else
            {
                // 0x80, which two's complement reads as -128, is rejected with an exception
                // instead of being decoded, so every returned value lies between -127 and 127.
                iResult = 0;
                throw new EPlexException("Invalid Signed Value (" + string.Format("0x{0:x}", val) + ")");
            }

            return iResult;
        }

        /// <summary>
        /// Converts a LockFileType to an int for file read purposes.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static int ToInt(FileTypes val)
        {
            // Returns the lock's numeric code for a file type: 10, 6, 13, 3 and 0 for the five
            // known kinds, and -1 for Unknown. Unlike ToString(FileTypes), which falls back to
            // "Unknown", this method throws EPlexException for any value without a case.
            int iResult = 0;

            switch (val)
            {
                case FileTypes.AVLFile: iResult = 10; break;
                case FileTypes.CircularFile: iResult = 6; break;
                case FileTypes.DeletedFile: iResult = 13; break;
                case FileTypes.RecordFile: iResult = 3; break;
                case FileTypes.SystemFile: iResult = 0; break;
                case FileTypes.Unknown: iResult = -1; break;
                default: throw new EPlexException("Unknown File Type");
            }

            return iResult;
        }

        public static string ToString(FileTypes val)
        {
            // Values without a case, FileTypes.Unknown among them, come back as "Unknown". The
            // known names are all upper case, so ToLockFileType_5700 can read them back.
            string sResult = "Unknown";

            switch (val)
            {
                case FileTypes.AVLFile: sResult = "AVLFILE"; break;
                case FileTypes.CircularFile: sResult = "CIRCULARFILE"; break;
                case FileTypes.DeletedFile: sResult = "DELETEDFILE"; break;
                case FileTypes.RecordFile: sResult = "RECORDFILE"; break;
                case FileTypes.SystemFile: sResult = "SYSTEMFILE"; break;
                default: break;
            }

            return sResult;
        }

        public static FileTypes ToLockFileType_5700(string val)
        {
            FileTypes ltResult = FileTypes.Unknown;

            // ToUpper makes the match case-insensitive, so "avlfile" and "AVLFILE" both give
            // AVLFile. "Unknown" upper-cases to "UNKNOWN", which has no case, so it returns
            // FileTypes.Unknown. A null val throws on the ToUpper call.
            switch (val.ToUpper())
            {
                case "SYSTEMFILE": ltResult = FileTypes.SystemFile; break;
                case "RECORDFILE": ltResult = FileTypes.RecordFile; break;
                case "CIRCULARFILE": ltResult = FileTypes.CircularFile; break;
                case "AVLFILE": ltResult = FileTypes.AVLFile; break;
                case "DELETEDFILE": ltResult = FileTypes.DeletedFile; break;
                default: break;
            }

            return ltResult;
        }

        public static string ToString(LockFiles_5700 val)
        {
            // Each known name is exactly eight characters long, for example "MASTRUSR" and
            // "SETTING2". A value without a case returns "Unknown", which ToLockFiles_5700 turns
            // back into Unknown only through its default branch.
            string sResult = "Unknown";

            switch (val)
            {
                case LockFiles_5700.Identity: sResult = "IDENTITY"; break;
                case LockFiles_5700.Settings: sResult = "SETTINGS"; break;
                case LockFiles_5700.Holidays: sResult = "HOLIDAYS"; break;
                // Schedules maps to the singular "SCHEDULE", and the reverse lookup uses the same
                // spelling, so this pair converts both ways.
                case LockFiles_5700.Schedules: sResult = "SCHEDULE"; break;
                case LockFiles_5700.MasterUser: sResult = "MASTRUSR"; break;
                case LockFiles_5700.UserList: sResult = "USERLIST"; break;
                case LockFiles_5700.VoidFile: sResult = "VOIDFILE"; break;
                case LockFiles_5700.AuditList: sResult = "AUDITLST"; break;
                case LockFiles_5700.BootFile: sResult = "BOOTFILE"; break;
                case LockFiles_5700.Settings2: sResult = "SETTING2"; break;
                default: break;
            }

            return sResult;
        }

        public static LockFiles_5700 ToLockFiles_5700(string val)
        {
            // Unknown is returned for any string without an exact match, including "Unknown" and
            // lower-case names. A null val goes to the default branch without throwing, because
            // switching on a null string matches none of these cases.
            LockFiles_5700 ltResult = LockFiles_5700.Unknown;

            // The match is case-sensitive, unlike ToLockFileType_5700.
            switch (val)
            {
                case "IDENTITY": ltResult = LockFiles_5700.Identity; break;
                case "SETTINGS": ltResult = LockFiles_5700.Settings; break;
                case "HOLIDAYS": ltResult = LockFiles_5700.Holidays; break;
                case "SCHEDULE": ltResult = LockFiles_5700.Schedules; break;
                case "MASTRUSR": ltResult = LockFiles_5700.MasterUser; break;
                case "USERLIST": ltResult = LockFiles_5700.UserList; break;
                case "VOIDFILE": ltResult = LockFiles_5700.VoidFile; break;
                case "AUDITLST": ltResult = LockFiles_5700.AuditList; break;
                case "BOOTFILE": ltResult = LockFiles_5700.BootFile; break;
                case "SETTING2": ltResult = LockFiles_5700.Settings2; break;
                default: break;
            }

            return ltResult;
        }

        /// <summary>
        /// Converts an integer into a PassageModeType
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static PassageModeTypes ToPassageModeTypes(int val)
        {
            // Only codes 0 to 3 are recognised; any other integer, including negative ones, yields
            // PassageModeTypes.Unknown and no exception.
            PassageModeTypes pmtResult = PassageModeTypes.Unknown;

            switch (val)
            {
                case 0: pmtResult = PassageModeTypes.None; break;
                case 1: pmtResult = PassageModeTypes.Automatic; break;
                case 2: pmtResult = PassageModeTypes.FirstAuthorized; break;
                case 3: pmtResult = PassageModeTypes.Manual; break;
                default: break;
            }

            return pmtResult;
        }

        /// <summary>
        /// Narrows ToInt64's result, which is always between -1 and 5, so Convert.ToInt32 cannot
        /// overflow here. Manager gives 0, and any unmapped type gives -1.
        /// </summary>
        public static int ToInt32(UserTypes val)
        {
            return Convert.ToInt32(ToInt64(val));
        }
        /// <summary>
        /// Produces the 0-based index that ToUserType reads. Six types are mapped. Software is
        /// decoded by ToUserType(6) but has no case here, so it gives -1, as None, ExtendedAudit
        /// and Unknown do.
        /// </summary>
        public static long ToInt64(UserTypes val)
        {
            long lResult = -1;

            switch (val)
            {
                case UserTypes.Manager: lResult = 0x00; break;
                case UserTypes.Access: lResult = 0x01; break;
                case UserTypes.Guest: lResult = 0x02; break;
                case UserTypes.Service: lResult = 0x03; break;
                case UserTypes.MUnit: lResult = 0x04; break;
                case UserTypes.Master: lResult = 0x05; break;
                default: break;
            }

            return lResult;
        }

        public static UserTypes ToUserType(long val)
        {
            // Reads the 0-based index, not the one-bit-per-type byte used by LockByteToUserType:
            // 0x01 is Access here but Master there. 6 gives Software, and anything else, including
            // the -1 from ToInt64, gives Unknown.
            UserTypes utResult = UserTypes.Unknown;

            switch (val)
            {
                case 0x00: utResult = UserTypes.Manager; break;
                case 0x01: utResult = UserTypes.Access; break;
                case 0x02: utResult = UserTypes.Guest; break;
                case 0x03: utResult = UserTypes.Service; break;
                case 0x04: utResult = UserTypes.MUnit; break;
                case 0x05: utResult = UserTypes.Master; break;
                case 0x06: utResult = UserTypes.Software; break;
                default: break;
            }

            return utResult;
        }
    
        /// <summary>
        /// Converts an int from 0-6 to a DayOfWeek
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static DayOfWeek ToDayOfWeek(int val)
        {
            // The numbering matches System.DayOfWeek, from Sunday as 0 to Saturday as 6. The
            // Sunday start value is never returned for bad input because the default case throws
            // EPlexException.
            DayOfWeek doResult = DayOfWeek.Sunday;

            switch (val)
            {
                case 0x00: doResult = DayOfWeek.Sunday; break;
                case 0x01: doResult = DayOfWeek.Monday; break;
                case 0x02: doResult = DayOfWeek.Tuesday; break;
                case 0x03: doResult = DayOfWeek.Wednesday; break;
                case 0x04: doResult = DayOfWeek.Thursday; break;
                case 0x05: doResult = DayOfWeek.Friday; break;
                case 0x06: doResult = DayOfWeek.Saturday; break;
                default: throw new EPlexException("Invalid int received for DayOfWeek conversion");
            }

            return doResult;
        }

        /// <summary>
        /// Converts an integer to a ProxModes value.  Throws EPlexException if an invalid value is received.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static ProxModes ToProxMode(int val)
        {
            ProxModes pmResult = ProxModes.Unknown;

            // Each branch compares val with the enum member's own numeric value, so the accepted
            // integers are whatever numbers ProxModes declares. ToByte(ProxModes) uses its own
            // fixed codes, so its output matches these only where the declared numbers agree.
            // Unknown is accepted and returned, and any other integer throws.
            if (Convert.ToInt32(ProxModes.Unknown) == val)
                pmResult = ProxModes.Unknown;
            else if (Convert.ToInt32(ProxModes.Raw25Digits) == val)
                pmResult = ProxModes.Raw25Digits;
            else if (Convert.ToInt32(ProxModes.HIDFacility34) == val)
                pmResult = ProxModes.HIDFacility34;
            else if (Convert.ToInt32(ProxModes.HIDDefault34) == val)
                pmResult = ProxModes.HIDDefault34;
            else if (Convert.ToInt32(ProxModes.HIDDefault26) == val)
                pmResult = ProxModes.HIDDefault26;
            else
                throw new EPlexException("Invalid Prox Data Format encountered in EPlexConvert.ToProxMode(int)");

            return pmResult;
        }

        /// <summary>
        /// Converts a ProxModes value to a byte.  Throws EPlexException if an invalid value is received.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static byte ToByte(ProxModes val)
        {
            // The four formats become the single-bit codes 0x01, 0x02, 0x04 and 0x08.
            // ProxModes.Unknown and any other value throw, so the start value of 0 is never
            // returned.
            byte bResult = 00;

            switch (val)
            {
                case ProxModes.HIDDefault26: bResult = 0x01; break;
                case ProxModes.HIDDefault34: bResult = 0x02; break;
                case ProxModes.HIDFacility34: bResult = 0x04; break;
                case ProxModes.Raw25Digits: bResult = 0x08; break;
                default: throw new EPlexException("Invalid Prox Data Format encountered in EPlexConvert.ToByte(ProxModes)");
            }

            return bResult;
        }

        /// <summary>
        /// Converts a DateTime.Now to a number of seconds since January 1 2000, 12:00 AM
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static uint ToU32SecondsSinceY2K(DateTime val)
        {
            // Counts seconds from the reference time to val after converting both to UTC. Times at
            // or before the reference give 0 instead of a negative count, and a time one hour
            // after it gives 3600.
            TimeSpan diff;
            uint uResult = 0;
            DateTime dtEPlexTime = val.ToUniversalTime();
            // The DateTime built here has Kind Unspecified, so ToUniversalTime shifts it by the
            // local offset, just as it shifts a Local val. A val whose Kind is Utc is not shifted,
            // so the count depends on val's Kind.
            DateTime dtEPlexY2K = (new DateTime(2000, 1, 1)).ToUniversalTime();

            if (dtEPlexTime > dtEPlexY2K)
            {
                diff = dtEPlexTime - dtEPlexY2K;
                // Convert.ToUInt32(double) rounds fractional seconds to the nearest whole number,
                // sending ties to the even one. It throws OverflowException if the span is larger
                // than uint.MaxValue seconds, and this method does not catch that.
                uResult = Convert.ToUInt32(diff.TotalSeconds);
            }

            return uResult;
        }

        /// <summary>
        /// Gives the same count as ToU32SecondsSinceY2K but as a signed int. A span larger than
        /// int.MaxValue seconds, about 68 years past the reference, is caught and returned as -1.
        /// Times at or before the reference give 0.
        /// </summary>
        public static int ToSecondsSinceY2K(DateTime val)
        {
            int iResult = 0;

            try
            {
                DateTime dtEPlexTime = val.ToUniversalTime();
                DateTime dtEPlexY2K = (new DateTime(2000, 1, 1)).ToUniversalTime();

                if (dtEPlexTime > dtEPlexY2K)
                {
                    iResult = Convert.ToInt32((dtEPlexTime - dtEPlexY2K).TotalSeconds);
                }
            }
            catch (OverflowException)
            {
                // A successful count is never negative, so -1 can only mean overflow.
                iResult = -1;
            }

            return iResult;
        }

        /// <summary>
        /// Only 0 and 1 are valid. Any other integer throws an EPlexException that names the value;
        /// there is no Unknown fallback.
        /// </summary>
        public static ConnectionModes ToConnectionModes(int val)
        {
            switch (val)
            {
                case 0:
                    return ConnectionModes.Firmware;
                case 1:
                    return ConnectionModes.Bootstrapper;
                default:
                    throw new EPlexException(string.Format("Invalid Connection Type value: ({0:d})", val));
            }
        }

        /// <summary>
        /// Converts an integer into a corresponding UInt16.  Truncates any negative numbers.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static UInt16 ToUInt16Trunc(int val)
        {
            // Wraps val into 16 bits instead of clamping it. Non-negative values are reduced
            // modulo 65536, so 70000 gives 4464. Negative values take the 32-bit two's complement
            // of their magnitude and keep the low 16 bits, so -1 gives 65535 and -2 gives 65534.
            UInt16 usResult = 0;

            if (val >= 0)
            {
                usResult = Convert.ToUInt16(val % (65535 + 1));
            }
            else
            {
                // ~magnitude + 1 is the 32-bit two's-complement form of val, and & 0xFFFF keeps
                // the result in UInt16 range so that Convert.ToUInt16 does not overflow.
                usResult = Convert.ToUInt16((~(Convert.ToUInt32(-val)) + 1) & 0xFFFF);
            }

            return usResult;
        }
      
        /// <summary>
        /// Converts a UInt16 to a byte[2]
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static byte[] UI16ToBytes(UInt16 val)
        {
            // Big-endian, with the high byte first: 0x1234 gives {0x12, 0x34}, and 300 gives
            // {0x01, 0x2C}.
            return new byte[] { Convert.ToByte(((val / 256) % 256)), Convert.ToByte(val % 256) };
        }

        /// <summary>
        /// Big-endian four-byte form with the most significant byte first, so 0x01020304 gives
        /// {0x01, 0x02, 0x03, 0x04}. The first divisor starts from a UInt32, so the division is
        /// done in unsigned arithmetic, and each % 256 keeps its value within Convert.ToByte's
        /// range.
        /// </summary>
        public static byte[] UI32ToBytes(UInt32 val)
        {
            return new byte[] { Convert.ToByte((val / ((Convert.ToUInt32(256)) * 256 * 256)) % 256), 
                                Convert.ToByte((val / (256 * 256)) % 256),
                                Convert.ToByte((val / (256)) % 256),
                                Convert.ToByte((val % 256)) };
        }

        /// <summary>
        /// Reads the digits of a string, up to a second decimal point or any other character, into an int
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static int FloatToInt(string val)
        {
            // Joins every digit before the stop point and skips one decimal point, so the fraction
            // digits are kept, not dropped: "12.34" gives 1234, and "1.2.3" stops at the second
            // point and gives 12. "-5" gives 0 because the sign ends the loop before any digit is
            // read, and "7 kg" gives 7.
            int iResult = 0;

            int iTemp = 0, iPos = 0;
            bool bEnd = false;
            bool bDecFound = false;

            while ((iPos < val.Length) && (bEnd == false))
            {
                if ((val[iPos] >= '0') && (val[iPos] <= '9'))
                {
                    // Multiplying by ten before adding the digit builds the number in reading
                    // order: "305" goes 3, 30, 305.
                    iResult *= 10;
                    // Converts the single digit character through a one-character string; the
                    // result is 0 to 9, the same as val[iPos] - '0'.
                    iTemp = Convert.ToInt32(string.Empty + val[iPos].ToString());
                    iResult += iTemp;

                }
                else if (val[iPos] == '.')
                {
                    // The first point only sets the flag and is skipped; a second point ends the
                    // scan like any other non-digit.
                    if (bDecFound)
                        bEnd = true;
                    else
                        bDecFound = true;
                }
                else
                    bEnd = true;

                iPos++;
            }

            return iResult;
        }

        #region Card Data
        /// <summary>
        /// Decodes the upper four bits of the byte, while ToCardType reads the lower four, so one
        /// byte can carry both: 0x21 gives CardData here and DESFirePermanent there. Only 1 and 2
        /// are recognised. Anything else returns Unknown and passes a message to EI instead of
        /// throwing, and that message shows the whole byte, not just the nibble.
        /// </summary>
        public static EventDataTypes ToEventDataType(byte val, ref ErrorInfo EI)
        {
            EventDataTypes edtResult = EventDataTypes.Unknown;
            // val >> 4 on a byte is at most 15, so Convert.ToByte cannot overflow and the & 0x0F
            // below leaves the value unchanged.
            byte bTemp = Convert.ToByte(val >> 4);

            switch (bTemp & 0x0F)
            {
                case 1:
                    edtResult = EventDataTypes.ACS_UID;
                    break;

                case 2:
                    edtResult = EventDataTypes.CardData;
                    break;

                default:
                    string sMsg = string.Format("Invalid value ({0:d}) received by EPlexConvert.ToEventDataType", val);
                    EI.SetIfClear(sMsg, ErrorInfo.ErrorTypes.Unspecified);
                    break;
            }

            return edtResult;
        }

        /// <summary>
        /// Encodes the eleven known card types as 0x00 to 0x0A, the same numbering that ToCardType
        /// reads. Any other value, including CardTypes.Unknown, returns -1 and passes a message to
        /// EI.
        /// </summary>
        public static int ToInt(CardTypes val, ref ErrorInfo EI)
        {
            int iResult = -1;

            switch (val)
            {
                case CardTypes.None: iResult = 0x00; break;
                case CardTypes.DESFirePermanent: iResult = 0x01; break;
                case CardTypes.FIPS2_01: iResult = 0x02; break;
                case CardTypes.DESFireTempFIPS: iResult = 0x03; break;
                case CardTypes.DESFireTempDESFire: iResult = 0x04; break;
                case CardTypes.DESFireDeleteUser: iResult = 0x05; break;
                case CardTypes.DESFireReactivateUser: iResult = 0x06; break;
                case CardTypes.DESFireDeleteUserFIPs: iResult = 0x07; break;
                case CardTypes.DESFireReactivatePermanentUserFIPs: iResult = 0x08; break;
                case CardTypes.FIPS_CAC: iResult = 0x09; break;
                case CardTypes.HIDProx: iResult = 0x0A; break;
                default:
                    EI.SetIfClear("Unknown Card Type received in EPlexConvert.ToInt(CardTypes...", ErrorInfo.ErrorTypes.Unspecified);
                    break;
            }

            return iResult;
        }

        public static CardTypes ToCardType(byte val, ref ErrorInfo EI)
        {
            CardTypes ctResult = CardTypes.Unknown;
            // Only the low nibble matters, so 0x05 and 0xF5 both give DESFireDeleteUser. Nibbles
            // 0x0B to 0x0F return Unknown and pass a message with the full byte to EI.
            byte bTemp = Convert.ToByte(val & 0x0F);

            switch (bTemp)
            {
                case 0x00: ctResult = CardTypes.None; break;
                case 0x01: ctResult = CardTypes.DESFirePermanent; break;
                case 0x02: ctResult = CardTypes.FIPS2_01; break;
                case 0x03: ctResult = CardTypes.DESFireTempFIPS; break;
                case 0x04: ctResult = CardTypes.DESFireTempDESFire; break;
                case 0x05: ctResult = CardTypes.DESFireDeleteUser; break;
                case 0x06: ctResult = CardTypes.DESFireReactivateUser; break;
                case 0x07: ctResult = CardTypes.DESFireDeleteUserFIPs; break;
                case 0x08: ctResult = CardTypes.DESFireReactivatePermanentUserFIPs; break;
                case 0x09: ctResult = CardTypes.FIPS_CAC; break;
                case 0x0A: ctResult = CardTypes.HIDProx; break;
                default:                

                    string sMsg = string.Format("Invalid value ({0:d}) received by EPlexConvert.ToCardType", val);
                    EI.SetIfClear(sMsg, ErrorInfo.ErrorTypes.Unspecified);
                    break;
            }

            return ctResult;
        }

        /// <summary>
        /// Converts an AccessCredentialType to a byte value used by the lock firmware.  Flags an
		///	ErrorInfo object if an unknown MasterCredential is received.
        /// </summary>
        /// <param name="val"></param>
        /// <param name="EI"></param>
        /// <returns></returns>
        public static int ToInt(AccessCredentialType val, ref ErrorInfo EI)
        {
            // Only CardOnly and PINAndCard have codes. Any other value, including PINOnly and
            // Unknown, returns 0, the same code as CardOnly, and passes a message to EI, so
            // callers should check EI before trusting a 0.
            int iResult = 0;

            switch (val)
            {
                case AccessCredentialType.CardOnly: iResult = 0; break;
                case AccessCredentialType.PINAndCard: iResult = 1; break;
                default:
                    string sMsg = "Unknown MasterAccessCredentialsvalue received "
                        + "in EPlexConvert.ToInt";
                    EI.SetIfClear(sMsg, ErrorInfo.ErrorTypes.Unspecified);
                    break;
            }
            return iResult;
        }

        /// <summary>
        /// Converts an int to an AccessCredentialType
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static AccessCredentialType ToAccessCredentialType(int val)
        {
            // Reads 0, 1 and 2, so it accepts PINOnly (2), which ToInt(AccessCredentialType) never
            // produces. Any other integer gives Unknown and no error is reported.
            AccessCredentialType mcResult = AccessCredentialType.Unknown;

            switch (val)
            {
                case 0: mcResult = AccessCredentialType.CardOnly; break;
                case 1: mcResult = AccessCredentialType.PINAndCard; break;
                case 2: mcResult = AccessCredentialType.PINOnly; break;
            }


            return mcResult;
        }

        /// <summary>
        /// Converts a FIPSAssuranceLevels to an integer for USB messages.  
        /// </summary>
        /// <param name="val"></param>
        /// <param name="EI"></param>
        /// <returns></returns>
        public static int ToInt(FIPSAssuranceLevels val, ref ErrorInfo EI)
        {
            // Standard is 0 and High is 1. Any other level returns 0, the same code Standard uses,
            // and passes a message to EI.
            int iResult = 0;

            switch (val)
            {
                case FIPSAssuranceLevels.Standard: iResult = 0; break;
                case FIPSAssuranceLevels.High: iResult = 1; break;
                default:
                    string sMsg = "Unknown FIPSAssuranceLevel received in ";
                    sMsg += "EPlexConvert.ToInt";
                    EI.SetIfClear(sMsg, ErrorInfo.ErrorTypes.Unspecified);
                    break;
            }
            return iResult;
        }

        /// <summary>
        /// Converts a byte to a FIPSAssuranceLevels
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static FIPSAssuranceLevels ToFIPSAssuranceLevel(byte val)
        {
            // Uses a local ErrorInfo that is dropped on return, so an invalid byte quietly yields
            // Standard and nothing is reported to the caller.
            ErrorInfo ei = new ErrorInfo();
            return ToFIPSAssuranceLevel(Convert.ToInt32(val), ref ei);
        }

        /// <summary>
        /// Converts an Integer to a FIPSAssuranceLevels
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static FIPSAssuranceLevels ToFIPSAssuranceLevel(int val)
        {
            // As with the byte overload, the error record goes nowhere, so invalid integers such
            // as 2 or -1 quietly return Standard.
            ErrorInfo ei = new ErrorInfo();
            return ToFIPSAssuranceLevel(val, ref ei);
        }

        /// <summary>
        /// Converts a byte to a FIPSAssuranceLevels
        /// </summary>
        /// <param name="val"></param>
        /// <param name="EI"></param>
        /// <returns></returns>
        public static FIPSAssuranceLevels ToFIPSAssuranceLevel(byte val, ref ErrorInfo EI)
        {
            // Widens the byte and keeps the caller's EI, so unlike the overload without EI, an
            // invalid byte is reported.
            return ToFIPSAssuranceLevel(Convert.ToInt32(val), ref EI);
        }

        /// <summary>
        /// Converts a String value ("STANDARD" or "HIGH") to a FIPSAssuranceLevels
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static FIPSAssuranceLevels ToFIPSAssuranceLevel(string val)
        {
            FIPSAssuranceLevels flResult = FIPSAssuranceLevels.Standard;

            // The match ignores case: "high" and "High" give High. Every other string, including
            // "STANDARD" and misspellings, gives Standard with no error, and a null val throws on
            // ToUpper.
            if (val.ToUpper().CompareTo("HIGH") == 0)
                flResult = FIPSAssuranceLevels.High;

            return flResult;
        }

        /// <summary>
        /// Converts an integer byte to a FIPSAssuranceLevels
        /// </summary>
        /// <param name="val"></param>
        /// <param name="EI"></param>
        /// <returns></returns>
        public static FIPSAssuranceLevels ToFIPSAssuranceLevel(int val, ref ErrorInfo EI)
        {
            // This is the decoder the other numeric overloads call. 0 and 1 are the only valid
            // inputs; anything else keeps the Standard default and passes a message containing the
            // value to EI, so 5 gives Standard plus an error naming 5.
            FIPSAssuranceLevels flLevel = FIPSAssuranceLevels.Standard;

            switch (val)
            {
                case 0:
                    flLevel = FIPSAssuranceLevels.Standard;
                    break;
                case 1:
                    flLevel = FIPSAssuranceLevels.High;
                    break;
                default:
                    string sMsg = "Invalid FIPSAssuranceLevel (";
                    sMsg += Convert.ToString(val);
                    sMsg += ") received in EPlexConvert.ToFIPSAssuranceLevel";
                    EI.SetIfClear(sMsg, ErrorInfo.ErrorTypes.Unspecified);
                    break;
            }
            return flLevel;
        }
        #endregion

        /// <summary>
        /// Converts an IndexByte, as sent to me by the lock, to the proper lock function.  Throws
        /// an EPLEXException if an unknown IndexByte is received.
        /// </summary>
        /// <param name="IndexByte"></param>
        /// <returns></returns>
        public static LockFunctionType IndexToLockFunction(int IndexByte)
        {
            // Convert.ToByte throws OverflowException for values outside 0 to 255 before the byte
            // overload runs. Out-of-range integers therefore fail with a different exception type
            // than an unknown byte such as 4 does.
            return IndexToLockFunction(Convert.ToByte(IndexByte));
        }

        /// <summary>
        /// Decodes indexes 0 to 3 only. Every other byte throws EPlexException, so
        /// LockFunctionType.Unknown, the start value, is never returned.
        /// </summary>
        public static LockFunctionType IndexToLockFunction(byte IndexByte)
        {
            LockFunctionType lfResult = LockFunctionType.Unknown;

            // Index 0x03 decodes as Latch, the function LockFunctionToIndexByte encodes as 0x03.
            switch (IndexByte)
            {
                case 0x00: lfResult = LockFunctionType.EntryLock; break;
                case 0x01: lfResult = LockFunctionType.ResidenceLock; break;
                case 0x02: lfResult = LockFunctionType.PrivacyLock; break;
                case 0x03: lfResult = LockFunctionType.Latch; break;
                default: throw new EPlexException("Invalid Lock Function Index received (" + Convert.ToString(IndexByte) + ")");
            }

            return lfResult;
        }

        /// <summary>
        /// Converts a LockFunctionType to an IndexByte. (As used by the E-Plex in its LockModel byte when downloading and uploading non-time-phased user lists)
		///	    Makes an ErrorInfo note of an unknown LockFunctionType.  Returns 0xFF if an unknown LockFunctionType is received.
        /// </summary>
        /// <param name="LF"></param>
        /// <param name="EI"></param>
        /// <returns></returns>
        public static byte LockFunctionToIndexByte(LockFunctionType LF, ref ErrorInfo EI)
        {
            // 0xFF marks an unmapped function. Swingbolt and LearnLock both end up here.
            byte bResult = 0;

            // Entry, Residence, Privacy and Latch take 0x00 to 0x03, the same indexes
            // IndexToLockFunction reads, so those four convert both ways. Every branch assigns
            // bResult, so the 0 set above is always overwritten; LockFunctionType.Unknown also
            // reaches the default branch.
            switch (LF)
            {
                case LockFunctionType.EntryLock: bResult = 0x00; break;
                case LockFunctionType.ResidenceLock: bResult = 0x01; break;
                case LockFunctionType.PrivacyLock: bResult = 0x02; break;
                case LockFunctionType.Latch: bResult = 0x03; break;
                default:
                    // Passing this 0xFF to IndexToLockFunction(byte) would throw, so callers need
                    // to check EI before sending the byte.
                    bResult = 0xFF;
                    EI.SetIfClear("Invalid LockFunction in EPlexConvert.LockFunctionToIndexByte", ErrorInfo.ErrorTypes.Unspecified);
                    break;
            }

            return bResult;
        }

        /// <summary>
        /// Converts a byte* to a hex string
        /// </summary>
        /// <param name="BinArray"></param>
        /// <returns></returns>
        public static string ToString(byte[] BinArray)
        {
            // Each byte becomes two upper-case hex digits with no separator, so {0x0A, 0xFF} gives
            // "0AFF" and the output is twice as long as the array. An empty array gives an empty
            // string, and a null array throws on BinArray.Length.
            string sOut = "";
            for (int i = 0; i < BinArray.Length; i++)
            {
                string sTemp = string.Format("{0:X02}", BinArray[i]);
                sOut = sOut + sTemp;
            }
            return sOut;
        }
        /// <summary>
        /// Converts a LockType to a string
        /// </summary>
        /// <param name="LT"></param>
        /// <returns></returns>
        public static string ToString(LockType LT)
        {
            string sTemp = "";
            // Only five lock types have display names. EPlex5600, EPlex3600, both 7900 types and
            // NoSelection all show as "Unknown", even though ToLockType can produce them.
            switch (LT)
            {
                case LockType.EPlex3200: sTemp = "E-Plex 3200"; break;
                case LockType.EPlex3700: sTemp = "E-Plex 3700"; break;
                case LockType.EPlex5200: sTemp = "E-Plex 5200"; break;
                case LockType.EPlex5700: sTemp = "E-Plex 5700"; break;
                case LockType.EPlex5800: sTemp = "E-Plex 5800"; break;
                default: sTemp = "Unknown";
                    break;
            }
            return sTemp;
        }

        /// <summary>
        /// Converts a LockFunctionType to a string
        /// </summary>
        /// <param name="LF"></param>
        /// <returns></returns>
        public static string ToString(LockFunctionType LF)
        {
            string sTemp = "";
            // There is no default case, so a value that is not listed returns the empty start
            // string, while LockFunctionType.Unknown itself gives "Unknown". Latch shows as
            // "Deadlatch/Exit".
            switch (LF)
            {
                case LockFunctionType.EntryLock: sTemp = "Entry"; break;
                case LockFunctionType.PrivacyLock: sTemp = "Privacy"; break;
                case LockFunctionType.ResidenceLock: sTemp = "Residence"; break;
                case LockFunctionType.Latch: sTemp = "Deadlatch/Exit"; break;
                case LockFunctionType.Swingbolt: sTemp = "Swingbolt"; break;
                case LockFunctionType.LearnLock: sTemp = "LearnLock"; break;
                case LockFunctionType.Unknown: sTemp = "Unknown"; break;
            }

            return sTemp;
        }

        /// <summary>
        /// Converts a Lock Function to a BHMA Value
        /// </summary>
        /// <param name="LF"></param>
        /// <returns></returns>
        public static byte LockFunctionToBHMAVal(LockFunctionType LF)
        {
            // Returns a number for five functions; LearnLock, Unknown and any other value give 0,
            // which ToLockFunctions turns back into Unknown. The five numbers convert back through
            // ToLockFunctions: PrivacyLock gives 21, and 21 gives PrivacyLock.
            byte bResult = 0;

            switch (LF)
            {
                case LockFunctionType.EntryLock: bResult = 4; break;
                case LockFunctionType.PrivacyLock: bResult = 21; break;
                case LockFunctionType.ResidenceLock: bResult = 8; break;
                case LockFunctionType.Latch: bResult = 84; break;
                case LockFunctionType.Swingbolt: bResult = 101; break;
            }

            return bResult;
        }

        /// <summary>
        /// Reverses LockFunctionToBHMAVal, with two extra inputs: 16 also decodes as ResidenceLock
        /// even though ResidenceLock encodes as 8, and 19532 decodes as LearnLock, which
        /// LockFunctionToBHMAVal encodes as 0. Any other integer gives Unknown.
        /// </summary>
        public static LockFunctionType ToLockFunctions(int val)
        {
            LockFunctionType lfResult = LockFunctionType.Unknown;

            switch (val)
            {
                case 4: lfResult = LockFunctionType.EntryLock; break;
                case 8:
                case 16: lfResult = LockFunctionType.ResidenceLock; break;
                case 21: lfResult = LockFunctionType.PrivacyLock; break;
                case 84: lfResult = LockFunctionType.Latch; break;
                case 101: lfResult = LockFunctionType.Swingbolt; break;
                case 19532: lfResult = LockFunctionType.LearnLock; break;
                default: lfResult = LockFunctionType.Unknown; break;
            }

            return lfResult;
        }






        /// <summary>
        /// Converts a response status from a USB-sent response to a status value enumeration.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static MessageStatuses ToMessageStatuses(byte val)
        {
            // 0x00 means success. The other codes run from 0x01 to 0x07 and from 0x10 to 0x46, and
            // 0x08 to 0x0F and 0x23 have no case. Those gaps, and anything above 0x46, give
            // MUNITCOMM_STSERR_UNKNOWN_STATUS, which is a different value from
            // MUNITCOMM_STSERR_UNKNOWN, the status that code 0x06 decodes to.
            MessageStatuses msResult = MessageStatuses.MUNITCOMM_STSERR_UNKNOWN_STATUS;

            switch (val)
            {
                case 0x00: msResult = MessageStatuses.MUNITCOMM_STSERR_SUCCESS; break;
                case 0x01: msResult = MessageStatuses.MUNITCOMM_STSERR_CRC; break;
                case 0x02: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_LEN; break;
                case 0x03: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_PAYLOAD_LEN; break;
                case 0x04: msResult = MessageStatuses.MUNITCOMM_STSERR_TX_OVL; break;
                case 0x05: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_PARAMETER; break;
                case 0x06: msResult = MessageStatuses.MUNITCOMM_STSERR_UNKNOWN; break;
                case 0x07: msResult = MessageStatuses.MUNITCOMM_STSERR_UNKNOWN_CMD; break;
                case 0x10: msResult = MessageStatuses.MUNITCOMM_STSERR_SETRTC; break;
                case 0x11: msResult = MessageStatuses.MUNITCOMM_STSERR_CONNCLOSED; break;
                case 0x12: msResult = MessageStatuses.MUNITCOMM_STSERR_COMMLOCKED; break;
                case 0x13: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_KEY; break;
                case 0x14: msResult = MessageStatuses.MUNITCOMM_STSERR_CONFIG_STORE; break;
                case 0x15: msResult = MessageStatuses.MUNITCOMM_STSERR_WRONG_LOCKFUNC; break;
                case 0x16: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_NBSCHED; break;
                case 0x17: msResult = MessageStatuses.MUNITCOMM_STSERR_SCHED_RESET; break;
                case 0x18: msResult = MessageStatuses.MUNITCOMM_STSERR_SCHED_STORE; break;
                case 0x19: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_NBHOL; break;
                case 0x1A: msResult = MessageStatuses.MUNITCOMM_STSERR_HOL_RESET; break;
                case 0x1B: msResult = MessageStatuses.MUNITCOMM_STSERR_HOL_STORE; break;
                case 0x1C: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_FIRSTUSER; break;
                case 0x1D: msResult = MessageStatuses.MUNITCOMM_STSERR_USER_RESET; break;
                case 0x1E: msResult = MessageStatuses.MUNITCOMM_STSERR_MASTERPIN_STORE; break;
                case 0x1F: msResult = MessageStatuses.MUNITCOMM_STSERR_USER_STORE; break;
                case 0x20: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_FIRSTCERT; break;
                case 0x21: msResult = MessageStatuses.MUNITCOMM_STSERR_CERT_RESET; break;
                case 0x22: msResult = MessageStatuses.MUNITCOMM_STSERR_CERT_STORE; break;
                case 0x24: msResult = MessageStatuses.MUNITCOMM_STSERR_INVALID_CODEPACKET; break;
                case 0x25: msResult = MessageStatuses.MUNITCOMM_STSERR_STORING_CODE; break;
                case 0x26: msResult = MessageStatuses.MUNITCOMM_STSERR_CODE_DOES_NOT_FIT; break;
                case 0x27: msResult = MessageStatuses.MUNITCOMM_STSERR_INVALIDBOOTLOADER; break;
                case 0x28: msResult = MessageStatuses.MUNITCOMM_STSERR_INVALIDSIGNATURE; break;
                case 0x29: msResult = MessageStatuses.MUNITCOMM_STSERR_NO_MASTER_FOUND; break;
                case 0x2A: msResult = MessageStatuses.MNUITCOMM_STSERR_2ND_MASTER_NOT_ALLOWED; break;
                case 0x2B: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_CARD_DATA_ORDER; break;
                case 0x2C: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_USER_TYPE; break;
                case 0x2D: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_CARD_TYPE; break;
                case 0x2E: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_MASTER_PIN; break;
                case 0x2F: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_USER_START; break;
                case 0x30: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_NB_HOUR; break;
                case 0x31: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_LOCK_MODEL; break;
                case 0x32: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_START_DST; break;
                case 0x33: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_END_DST; break;
                case 0x34: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_LOCK_FX; break;
                case 0x35: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_TAMPER_COUNT; break;
                case 0x36: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_TAMPER_SHDN; break;
                case 0x37: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_BUZZER_VOLUME; break;
                case 0x38: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_UNLOCK_DEL; break;
                case 0x39: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_PASSAGE_DEL; break;
                case 0x3A: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_USER_PIN_LEN; break;
                case 0x3B: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_FIPS_LEVEL; break;
                case 0x3C: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_MASTER_CRED; break;
                case 0x3D: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_DAYOFWEEK; break;
                case 0x3E: msResult = MessageStatuses.MUNITCOMM_STSERR_SCH_HAS_DAYOFWEEK; break;
                case 0x3F: msResult = MessageStatuses.MUNITCOMM_STSERR_2ND_ALWAYS_FOUND; break;
                case 0x40: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_SCHEDULE_TIME; break;
                case 0x41: msResult = MessageStatuses.MUNITCOMM_STSERR_SCHEDULE_OVERLAP; break;
                case 0x42: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_SCH_CREDENTIALS; break;
                case 0x43: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_PASSAGE_MODE; break;
                case 0x44: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_PASSAGE_MODE_ALW; break;
                case 0x45: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_HOLIDAY_TIMESTAMP; break;
                case 0x46: msResult = MessageStatuses.MUNITCOMM_STSERR_INV_CERT_KEY_SIZE; break;
            }

            return msResult;
        }

    }



}
