/*
 * Defines byte-exact layouts used to move lock status and lock audit records between managed code
 * and packed native buffers. Each struct is packed to 1 byte, and its field order, sizes and
 * offsets set where each value sits in the buffer. Some fields overlap, so one set of bytes can be
 * read under different names. The audit record comes in sequential forms and in an explicit form
 * with an aligned credential.
 */
using System;
using System.Runtime.InteropServices;

namespace EVVETIA.Wireless.BLayer.WirelessTools
{
    /// <summary>
    /// Fields overlap in pairs: LockID and PolicyTimestamp share bytes 0–3, and ConfigTimestamp and
    /// PublicKeyTimestamp share bytes 4–7. Writing LockID = 5 therefore reads back as
    /// PolicyTimestamp 5. HRLTimestamp takes bytes 8–11 and buf takes 12–18, for 19 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 1)]
    public struct LockStatusDescriptor
    {
        [FieldOffset(0)]
        public int LockID;                                                                       //4 bytes

        [FieldOffset(0)]
        public uint PolicyTimestamp;                                                            // Request: 4 bytes

        [FieldOffset(4)]
        public uint ConfigTimestamp;                                                            // Service Answer 4 bytes

        [FieldOffset(4)]
        public uint PublicKeyTimestamp;                                                        // Service Answer 4 bytes

        [FieldOffset(8)]
        public uint HRLTimestamp;                                                              // Service Answer 4 bytes

        [FieldOffset(12)]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] buf;                                                                      // Arrays for Signature : 7 bytes
    };

    /// <summary>
    /// Fields are packed back to back: three 4-byte values, then two single bytes, then the
    /// credential. That gives 4+4+4+1+1+7 = 21 bytes, with the credential at offset 14.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LockAuditDescriptor
    {
        public const int AUDIT_CREDENTIALID_SIZE = 7;

        [MarshalAs(UnmanagedType.I4)]
        public UInt32 Timestamp;                 //OK

        [MarshalAs(UnmanagedType.I4)]
        public int SeqNb;                        //OK

        [MarshalAs(UnmanagedType.I4)]
        public int TransactionId;                //OK

        [MarshalAs(UnmanagedType.I1)]
        public Byte EventCode;                   //OK

        [MarshalAs(UnmanagedType.I1)]
        public Byte ReasonCode;                  //OK

        /// <summary>
        /// The marshaller expects this array to hold exactly AUDIT_CREDENTIALID_SIZE bytes,
        /// matching the fixed in-buffer length.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = AUDIT_CREDENTIALID_SIZE)]
        public Byte[] CredentialId;              //OK
    };

    /// <summary>
    /// Byte-for-byte the same 21-byte layout as LockAuditDescriptor.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct LockAuditDescriptorB
    {
        public const int AUDIT_CREDENTIALID_SIZE = 7;

        [MarshalAs(UnmanagedType.I4)]
        public UInt32 Timestamp;                 //OK

        [MarshalAs(UnmanagedType.I4)]
        public int SeqNb;                       //OK

        [MarshalAs(UnmanagedType.I4)]
        public int TransactionId;               //OK

        [MarshalAs(UnmanagedType.I1)]
        public Byte EventCode;                  //OK

        [MarshalAs(UnmanagedType.I1)]
        public Byte ReasonCode;                 //OK

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = AUDIT_CREDENTIALID_SIZE)]
        public Byte[] CredentialId;             //OK
    };

    /// <summary>
    /// Same fields as the sequential audit structs, but bytes 14–15 are left empty so the
    /// credential starts at offset 16. That makes the record 23 bytes instead of 21.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 1)]
    public struct LockAuditDescriptoreXP
    {
        public const int AUDIT_CREDENTIALID_SIZE = 7;

        [FieldOffset(0)]
        public UInt32 Timestamp;                             // 4 bytes

        [FieldOffset(4)]
        public int SeqNb;                                     // 4 bytes

        [FieldOffset(8)]
        public int TransactionId;                              // 4 bytes

        [FieldOffset(12)]
        public Byte EventCode;                              // 1 byte 

        [FieldOffset(13)]
        public Byte ReasonCode;                             // 1 byte -> ALIGN 4

        [FieldOffset(16)]
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = AUDIT_CREDENTIALID_SIZE, ArraySubType = UnmanagedType.U1)]
        public Byte[] CredentialId;                            // 7 bytes
    }

    /// <summary>
    /// Holds a byte array with no marshalling attribute, so its length is not fixed by any layout.
    /// </summary>
    public struct sbuf
    {
        public Byte[] buf;
    }

}
