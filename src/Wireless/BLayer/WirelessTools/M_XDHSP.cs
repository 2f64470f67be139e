namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using EVVETIA.EPLEX.BLayer.EPLEXTools;

    public enum eWirelessTechnology
    {
        E_ZIGBEE = 0
    }

    public enum eMessageTypes
    {
        XDHSP = 0
    }

    /// <summary>
    /// The XDHSP message class; the code is the command number read as hex. The viewer's MC_
    /// name and the maker's XDHSP_ name of one message share its value.
    /// </summary>
    public enum eLegacyMessageClass : byte
    {
        MC_XDHSP_RESERVED = 0x00,
        MC_ZB_NET_CONTROL = 0x02,
        MC_XDHSP_STATUS_REQUEST = 0x03,
        MC_XDHSP_MISC_CONTROL = 0x04,
        MC_NOTIFY_PARTITION = 0x05,
        MC_ZB_LOCK_CONFIG = 0x10,
        MC_ZB_LOCK_CONTROL = 0x11,
        MC_ZB_GATEWAY_ROUTER_ID = 0x20,
        MC_ZB_GATEWAY_ROUTER_ST = 0x21,
        MC_ZB_GATEWAY_ROUTER_NT = 0x22,
        MC_ZB_LOCK_IDENTIFICATION = 0x23,
        MC_ZB_LOCK_EVENT = 0x24,
        MC_ZB_LOCK_AUDIT = 0x25,
        MC_ZB_LOCK_UPGRADE_PROGRESS = 0x26,
        MC_ZB_MISC_REQ = 0x27,
        MC_ZB_TRANS_RESP = 0x28,
        MC_ZB_RF_STATE = 0x29,
        MC_ZB_LOCK_STATUS = 0x30,
        MC_ZB_ZAC_REQ = 0x31,

        /// <summary>
        /// Each alias shares its MC_ value, so a switch can list only one of the two, and ToString
        /// may return either name.
        /// </summary>
        XDHSP_ZIGBEE_NW_CONTROL = MC_ZB_NET_CONTROL,
        XDHSP_STATUS_REQUEST = MC_XDHSP_STATUS_REQUEST,
        XDHSP_ZIGBEE_MISC_CONTROL = MC_XDHSP_MISC_CONTROL,
        XDHSP_LOCK_CONTROL = MC_ZB_LOCK_CONTROL,
        XDHSP_GW_ROUTER_IDENTIFICATION = MC_ZB_GATEWAY_ROUTER_ID,
        XDHSP_GW_ROUTER_STATUS = MC_ZB_GATEWAY_ROUTER_ST,
        XDHSP_ZIGBEE_NW_TOPOLOGY = MC_ZB_GATEWAY_ROUTER_NT,
        XDHSP_LOCK_IDENTIFICATION = MC_ZB_LOCK_IDENTIFICATION,
        XDHSP_LOCK_EVENT = MC_ZB_LOCK_EVENT,
        XDHSP_LOCK_UPDATE_PROGRESS = MC_ZB_LOCK_UPGRADE_PROGRESS,
        XDHSP_MISCELLANEOUS_REQUEST = MC_ZB_MISC_REQ,
        XDHSP_TRANSACTION_RESPONSE = MC_ZB_TRANS_RESP,
        XDHSP_LOCK_RF_STATE = MC_ZB_RF_STATE,
        XDHSP_LOCK_STATUS = MC_ZB_LOCK_STATUS,
        XDHSP_ZAC_REQUEST = MC_ZB_ZAC_REQ
    }

    /// <summary>
    /// One XDHSP message: turns a message object into bytes and back. The bytes are the header
    /// (class code, device type, gateway unique ID, gateway ID, device ID, message time,
    /// TTL, priority, transaction ID) and then the class's own fields, all big-endian.
    /// No cipher exists, so the encryption flags are not used.
    /// </summary>
    public class M_XDHSP
    {
        /// <summary>
        /// Holds no message until DeSerialize succeeds; until then GetMessage returns null, and
        /// GetMessageClass and Serialize throw.
        /// </summary>
        public M_XDHSP()
        {
        }

        public M_XDHSP(eLegacyMessageClass messageClass)
        {
            // A value without a case in Create leaves no message, as with the parameterless
            // constructor.
            m_Message = Create(messageClass);
        }

        public xDHSP GetMessage()
        {
            return m_Message;
        }

        public eMessageTypes GetMessageType()
        {
            return eMessageTypes.XDHSP;
        }

        public eLegacyMessageClass GetMessageClass()
        {
            return m_Message.MessageClass;
        }

        public byte[] Serialize(bool encrypt)
        {
            XDHSPWriter w = new XDHSPWriter();
            // The class code is the first byte because DeSerialize reads it alone to pick the
            // type.
            m_Message.WriteHeader(w);
            m_Message.WriteBody(w);
            return w.ToArray();
        }

        /// <summary>
        /// Returns false, keeping the earlier message, for bytes it cannot read: too short, or an
        /// unknown class code.
        /// </summary>
        public bool DeSerialize(byte[] data, bool encrypted, eWirelessTechnology technology)
        {
            try
            {
                XDHSPReader r = new XDHSPReader(data);
                // Create sets MessageClass from this byte, so ReadHeader starts at the device
                // type.
                xDHSP message = Create((eLegacyMessageClass)r.Byte());
                if (message == null)
                {
                    return false;
                }
                message.ReadHeader(r);
                // Bytes left after the body are ignored.
                message.ReadBody(r);
                m_Message = message;
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        private static xDHSP Create(eLegacyMessageClass messageClass)
        {
            xDHSP message;
            switch (messageClass)
            {
                case eLegacyMessageClass.MC_XDHSP_RESERVED:
                // These two carry the header only.
                case eLegacyMessageClass.MC_NOTIFY_PARTITION: message = new xDHSP(); break;
                case eLegacyMessageClass.MC_ZB_NET_CONTROL: message = new XDHSP_ZigBeeNetworkControl(); break;
                case eLegacyMessageClass.MC_XDHSP_STATUS_REQUEST: message = new XDHSP_StatusRequest(); break;
                case eLegacyMessageClass.MC_XDHSP_MISC_CONTROL: message = new XDHSP_ZigbeeMiscControl(); break;
                case eLegacyMessageClass.MC_ZB_LOCK_CONFIG: message = new XDHSP_LockConfig(); break;
                case eLegacyMessageClass.MC_ZB_LOCK_CONTROL: message = new XDHSP_LockControl(); break;
                case eLegacyMessageClass.MC_ZB_GATEWAY_ROUTER_ID: message = new XDHSP_GatewayRouterIdentification(); break;
                case eLegacyMessageClass.MC_ZB_GATEWAY_ROUTER_ST: message = new XDHSP_GatewayRouterStatus(); break;
                case eLegacyMessageClass.MC_ZB_GATEWAY_ROUTER_NT: message = new XDHSP_ZigbeeNetworkTopology(); break;
                case eLegacyMessageClass.MC_ZB_LOCK_IDENTIFICATION: message = new XDHSP_LockIdentification(); break;
                case eLegacyMessageClass.MC_ZB_LOCK_EVENT: message = new XDHSP_LockEvent(); break;
                case eLegacyMessageClass.MC_ZB_LOCK_AUDIT: message = new XDHSP_LockAudit(); break;
                case eLegacyMessageClass.MC_ZB_LOCK_UPGRADE_PROGRESS: message = new XDHSP_LockUpdateProgress(); break;
                case eLegacyMessageClass.MC_ZB_MISC_REQ: message = new XDHSP_MiscellaneousRequest(); break;
                case eLegacyMessageClass.MC_ZB_TRANS_RESP: message = new XDHSP_TransactionResponse(); break;
                case eLegacyMessageClass.MC_ZB_RF_STATE: message = new XDHSP_LockRFState(); break;
                case eLegacyMessageClass.MC_ZB_LOCK_STATUS: message = new XDHSP_LockStatus(); break;
                case eLegacyMessageClass.MC_ZB_ZAC_REQ: message = new XDHSP_ZACRequest(); break;
                default: return null;
            }
            // Set here so WriteHeader sends the code the message was built for.
            message.MessageClass = messageClass;
            return message;
        }

        private xDHSP m_Message;
    }

    /// <summary>
    /// The header every XDHSP message carries; the classes derived from it add their own fields.
    /// </summary>
    public class xDHSP
    {
        public eLegacyMessageClass MessageClass;
        public eDeviceTypes DeviceType;
        /// <summary>
        /// Always sent as six bytes: shorter arrays are zero-padded, longer ones cut.
        /// </summary>
        public byte[] GatewayUniqueID = new byte[6];
        public ushort GatewayID;
        public uint DeviceID;
        /// <summary>
        /// A zero time field reads back as this default.
        /// </summary>
        public DateTime MessageTime = Y2K;
        public byte MessageTTL;
        public byte Priority;
        public uint TransactionID;

        /// <summary>
        /// Times read as whole seconds after this point; the four-byte field reaches about 136
        /// years past it.
        /// </summary>
        internal static readonly DateTime Y2K = new DateTime(2000, 1, 1);

        internal void WriteHeader(XDHSPWriter w)
        {
            // The header is 1+1+6+2+4+4+1+1+4 = 24 bytes, so the body starts at offset 24.
            w.Byte((byte)MessageClass);
            w.Byte((byte)DeviceType);
            w.Bytes(GatewayUniqueID, 6);
            w.UShort(GatewayID);
            w.UInt(DeviceID);
            w.Time(MessageTime);
            w.Byte(MessageTTL);
            w.Byte(Priority);
            w.UInt(TransactionID);
        }

        internal void ReadHeader(XDHSPReader r)
        {
            // Read as signed: 0xFF gives eDeviceTypes -1, which WriteHeader's byte cast turns back
            // into 0xFF.
            DeviceType = (eDeviceTypes)(sbyte)r.Byte();
            GatewayUniqueID = r.Bytes(6);
            GatewayID = r.UShort();
            DeviceID = r.UInt();
            MessageTime = r.Time();
            MessageTTL = r.Byte();
            Priority = r.Byte();
            TransactionID = r.UInt();
        }

        /// <summary>
        /// Overrides write their fields after the header; ReadBody must read them in the same
        /// order.
        /// </summary>
        internal virtual void WriteBody(XDHSPWriter w)
        {
        }

        internal virtual void ReadBody(XDHSPReader r)
        {
        }
    }

    /// <summary>
    /// Big-endian writer of message fields. Times are seconds since 2000-01-01.
    /// </summary>
    internal class XDHSPWriter
    {
        private List<byte> m_Bytes = new List<byte>();

        public void Byte(byte value) { m_Bytes.Add(value); }
        /// <summary>
        /// High byte first: 0x1234 writes 12 34.
        /// </summary>
        public void UShort(ushort value) { Byte((byte)(value >> 8)); Byte((byte)value); }
        /// <summary>
        /// 0x12345678 writes 12 34 56 78.
        /// </summary>
        public void UInt(uint value) { UShort((ushort)(value >> 16)); UShort((ushort)value); }
        public void Time(DateTime value) { UInt(EPlexConvert.ToU32SecondsSinceY2K(value)); }

        // A fixed-length field: shorter data is zero-padded.
        public void Bytes(byte[] value, int length)
        {
            for (int i = 0; i < length; i++)
            {
                // Null writes all zeros; bytes past length are dropped.
                Byte(value != null && i < value.Length ? value[i] : (byte)0);
            }
        }

        // A field of any length, led by its length.
        public void Block(byte[] value)
        {
            int length = value == null ? 0 : value.Length;
            // {0xAB} writes 00 01 AB; null writes 00 00, which reads back as an empty array.
            UShort((ushort)length);
            Bytes(value, length);
        }

        /// <summary>
        /// Null writes as empty; characters outside ASCII become '?'.
        /// </summary>
        public void Text(string value) { Block(Encoding.ASCII.GetBytes(value ?? string.Empty)); }

        // A list, led by its count.
        public void List<T>(ICollection<T> items, Action<XDHSPWriter, T> write)
        {
            // The count is one byte, read back by XDHSPReader.List.
            Byte((byte)items.Count);
            foreach (T item in items)
            {
                write(this, item);
            }
        }

        public byte[] ToArray() { return m_Bytes.ToArray(); }
    }

    /// <summary>
    /// Big-endian reader of message fields; reading past the end throws ArgumentException.
    /// </summary>
    internal class XDHSPReader
    {
        private byte[] m_Data;
        private int m_Position;

        /// <summary>
        /// Null data acts as empty, so the first read throws ArgumentException.
        /// </summary>
        public XDHSPReader(byte[] data) { m_Data = data ?? new byte[0]; }

        public byte[] Bytes(int length)
        {
            if (m_Position + length > m_Data.Length)
            {
                throw new ArgumentException("The message ends before its fields do.");
            }
            byte[] value = new byte[length];
            Array.Copy(m_Data, m_Position, value, 0, length);
            m_Position += length;
            return value;
        }

        public byte Byte() { return Bytes(1)[0]; }
        /// <summary>
        /// C# evaluates operands left to right, so the first byte read is the high one.
        /// </summary>
        public ushort UShort() { return (ushort)(Byte() << 8 | Byte()); }
        public uint UInt() { return (uint)UShort() << 16 | UShort(); }
        /// <summary>
        /// Seconds after 2000-01-01: 86400 reads as 2000-01-02.
        /// </summary>
        public DateTime Time() { return xDHSP.Y2K.AddSeconds(UInt()); }
        public byte[] Block() { return Bytes(UShort()); }
        public string Text() { return Encoding.ASCII.GetString(Block()); }

        public void List<T>(ICollection<T> items, Func<XDHSPReader, T> read)
        {
            // Appends to items without clearing them.
            for (int count = Byte(); count > 0; count--)
            {
                items.Add(read(this));
            }
        }
    }

    /// <summary>
    /// Bytes as hex text ("0A-1B") and back.
    /// </summary>
    public static class HexEncoding
    {
        public static string ToString(byte[] bytes)
        {
            // Null gives an empty string.
            return BitConverter.ToString(bytes ?? new byte[0]);
        }

        /// <summary>
        /// Reads each pair of hex digits as a byte; other characters, such as '-' and spaces, and
        /// an odd last digit are skipped and counted in discarded.
        /// </summary>
        public static byte[] GetBytes(string hexString, out int discarded)
        {
            StringBuilder digits = new StringBuilder();
            discarded = 0;
            foreach (char c in hexString)
            {
                if (Uri.IsHexDigit(c))
                {
                    digits.Append(c);
                }
                else
                {
                    discarded++;
                }
            }
            if (digits.Length % 2 != 0)
            {
                // "ABC" gives {0xAB} with discarded 1; "0A-1B" gives {0x0A, 0x1B} with discarded
                // 1.
                digits.Length--;
                discarded++;
            }
            byte[] bytes = new byte[digits.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                // Upper- and lower-case digits give the same byte.
                bytes[i] = Convert.ToByte(digits.ToString(2 * i, 2), 16);
            }
            return bytes;
        }
    }

    /// <summary>
    /// Bytes read as one big-endian signed number.
    /// </summary>
    public class Hex
    {
        private byte[] m_Bytes;

        public Hex(byte[] bytes)
        {
            m_Bytes = bytes;
        }

        public int ToInt()
        {
            // The first byte is sign-extended and later bytes are not: {0xFF, 0x00} gives -256,
            // {0x01, 0x00} gives 256. Needs at least one byte.
            int value = (sbyte)m_Bytes[0];
            for (int i = 1; i < m_Bytes.Length; i++)
            {
                // Shifts drop the high bits, so with more than four bytes only the last four
                // count.
                value = value << 8 | m_Bytes[i];
            }
            return value;
        }
    }
}
