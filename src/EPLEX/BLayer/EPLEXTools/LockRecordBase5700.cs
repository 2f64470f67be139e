/*
 * Abstract base for lock data records. Subclasses fill themselves from a byte buffer through
 * ParseBufferData and share the PIN and field length limits below.
 */
namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Base class for encapsulating data buffers sent to lock
	/// </summary>
	public abstract class LockRecordBase5700
	{
		protected const byte MasterPINLengthMin		= 0x04;
		protected const byte MasterPINLengthMax		= 0x08;
		protected const byte UserPINLengthMin		= 0x04;
		protected const byte UserPINLengthMax		= 0x08;
		public const    int  MaxPINLength			= 8;
		protected const    int  ProxTokenIDLength		= 11;
		protected const    int  UserFlagsLength			= 2;

		protected LockRecordBase5700()
		{
		}

		public abstract bool ParseBufferData( byte[] data );
	}
}
