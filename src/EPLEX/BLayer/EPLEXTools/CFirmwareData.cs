/*
 * Holds one firmware record as plain get/set properties over private fields: family, type, name,
 * version, the image bytes and a creation timestamp. Nothing is validated or derived, and Init
 * puts every field back to a known starting value and returns true.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Summary description for CFirmwareData.
	/// </summary>
	[Serializable]
	public class CFirmwareData:CBaseWorkingClass
	{
		private int m_iFirmwareFamilyID;
		private string m_sFirmwareName;
		private int m_iFirmwareTypeID;
		private string m_sFirmwareVersion;
		private byte[] m_baFirmwareFile;
		private DateTime m_dtCreationDate;

		public int FirmwareFamilyID
		{
			get{return this.m_iFirmwareFamilyID;}
			set{this.m_iFirmwareFamilyID = value;}
		}
		public string FirmwareName
		{
			get{return this.m_sFirmwareName;}
			set{this.m_sFirmwareName = value;}
		}
		public int FirmwareTypeID
		{
			get{return this.m_iFirmwareTypeID;}
			set{this.m_iFirmwareTypeID = value;}
		}
		public string FirmwareVersion
		{
			get{return this.m_sFirmwareVersion;}
			set{this.m_sFirmwareVersion = value;}
		}
		public byte[]	FirmwareFile
		{
			get{return this.m_baFirmwareFile;}
			// Stores the caller's array reference as it is, so later writes to that array also
			// change this object's firmware image.
			set{	
				this.m_baFirmwareFile = value; 
			}
		}
		/// <summary>
		/// Returns the DT for when this FW was created.
		/// </summary>
		public DateTime CreationDate
		{
			get{return this.m_dtCreationDate;}
			set{this.m_dtCreationDate = value;}
		}
		public CFirmwareData()
		{
		}
		public override bool Init()
		{
			this.m_iFirmwareFamilyID = 0;
			this.m_sFirmwareName = string.Empty;
			this.m_iFirmwareTypeID = 0;
			this.m_sFirmwareVersion = string.Empty;
			this.m_baFirmwareFile = null;
			// A freshly reset record is stamped with the local time of the Init call, not with a
			// fixed placeholder date.
			this.m_dtCreationDate = DateTime.Now;
			return true;
		}
	}
}
