using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Summary description for CCACIssuer.
	/// </summary>
	[Serializable]
	public class CCACIssuerData:CBaseWorkingClass
	{
		private uint    m_uiIssuerID;
		private string  m_sIssuerInformation;
		/// <summary>
		/// Null after Init; nothing in this class fills it in.
		/// </summary>
		private byte[]  m_byteIssuerInfoSHA1Hash;
		/// <summary>
		/// Null after Init; the layout described above applies only once a caller sets the array.
		/// </summary>
		private byte[]  m_byteIssuerPublicKey;

		public uint     uiIssuerID
		{
			get{return this.m_uiIssuerID;}
			set{this.m_uiIssuerID = value;}
		}
		public string   sIssuerInformation
		{
			get{return this.m_sIssuerInformation;}
			set{this.m_sIssuerInformation = value;}
		}
		/// <summary>
		/// We've not really using this piece yet.
		/// </summary>
		public byte[]   byteIssuerInfoSHA1Hash
		{
			get{return this.m_byteIssuerInfoSHA1Hash;}
			set{this.m_byteIssuerInfoSHA1Hash = value;}
		}
		/// <summary>
		/// What we've been working with is that the high 32bits of this array contains the SerialNumber
		/// and the lower 32bits contain the unique portion of the CAC's PKD (we can also call it the Session HMAC).
		/// </summary>
		public byte[]   byteIssuerPublicKey
		{
			get{return this.m_byteIssuerPublicKey;}
			set{this.m_byteIssuerPublicKey = value;}
		}
		public CCACIssuerData()
		{
		}
		public override bool Init()
		{
			this.m_uiIssuerID		= 0;
			this.m_sIssuerInformation = String.Empty;
			// Both byte arrays are reset to null, not empty, so readers must check for null before
			// using the length.
			this.m_byteIssuerInfoSHA1Hash = null;
			this.m_byteIssuerPublicKey	= null;
			return true;
		}
	}
}
