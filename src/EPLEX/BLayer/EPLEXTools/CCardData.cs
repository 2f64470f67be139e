/*
 * Holds one user's card record, with identity, certificate, validity and raw reader data, and
 * converts 26-bit Wiegand facility and card numbers to and from stored byte buffers. Init resets
 * the fields to empty or zero values, and HasRawData then looks for any nonzero byte in the three
 * raw-data arrays. In one direction, facility and card numbers go through a parity encoder into a
 * 16-byte buffer whose bytes 0 to 3 hold the 26-bit word low byte first. In the other, buffers or
 * integers go back through bit-field extraction, and string helpers move between hex text and such
 * buffers.
 */
#region ***MAIN PROGRAM USING DIRECTIVES***

using System;

#endregion

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// Summary description for CCardData.
	/// </summary>
	[Serializable]
	public class CCardData : CBaseWorkingClass
	{
		private uint m_uiUserID;
		private uint m_uiCardTypeID;
		private uint m_uiActive;
		private uint m_uiCACIssuerID;
		private string m_sPIVSubjectName;
		private string m_sPIVIssuerName;
		private string m_sFASCNVal;
		private string m_sPIVSerialNumber;
		private DateTime m_dtPIVIssuanceDate;
		private DateTime m_dtPIVExpiryDate;
		private byte[] m_bytearrayPIVCertificate;
		private byte[] m_bytearrayCHUIDCertificate;
		private byte[] m_bytearrayCACCertificate;
		private uint m_uiAssuranceLevelCapability;
		private int m_iCardCount;
		private string m_sDESFireSerialNumber;
		private DateTime m_dtValidFrom;
		private DateTime m_dtValidTo;
		private ulong m_uiHIDFacilityID;
		private ulong m_uiHIDCardID;
		private byte[] m_bytearrayHIDCardData;
		private byte[] m_bytearraySmartCardData;
		private byte[] m_bytearrayMagCardData;
		private DateTime m_dtCreationDate;
		private uint m_uiAccessInfoID;
		private uint m_uiUserGroupID;
		/// <summary>
		/// Init does not reset Sol950UserID or SolCardCount, so they keep their values across a
		/// re-Init.
		/// </summary>
		private int m_Sol950UserID = 0;
		private int m_SolCardCount = 0;
		private bool m_SequenceReInitialized = false;

		public int SolCardCount
		{
			get { return m_SolCardCount; }
			set { m_SolCardCount = value; }
		}
		public int Sol950UserID
		{
			get { return m_Sol950UserID; }
			set { m_Sol950UserID = value; }
		}

		#region Public Methods
		#region Public Properties
		public uint uiUserID
		{
			get { return m_uiUserID; }
			set{m_uiUserID = value;}
		}
		public uint uiCardTypeID
		{
			get { return m_uiCardTypeID; }
			set{m_uiCardTypeID = value;}
		}
		public uint uiActive
		{
			get { return m_uiActive; }
			set{m_uiActive = value;}
		}
		public uint uiCACIssuerID
		{
			get { return m_uiCACIssuerID; }
			set{m_uiCACIssuerID = value;}
		}
		public string sPIVSubjectName
		{
			get { return m_sPIVSubjectName; }
			set{m_sPIVSubjectName = value;}
		}
		public string sPIVIssuerName
		{
			get { return m_sPIVIssuerName; }
			set { m_sPIVIssuerName = value; }
		}
		public string sFASCNVal
		{
			get { return m_sFASCNVal; }
			set{m_sFASCNVal = value;}
		}
		public string sPIVSerialNumber
		{
			get { return m_sPIVSerialNumber; }
			set { m_sPIVSerialNumber = value;}
		}
		public DateTime dtPIVIssuanceDate
		{
			get { return m_dtPIVIssuanceDate; }
			set { m_dtPIVIssuanceDate = value; }
		}
		public DateTime dtPIVExpiryDate
		{
			get { return m_dtPIVExpiryDate; }
			set { m_dtPIVExpiryDate = value;}
		}
		public byte[] bytearrayPIVCertificate
		{
			get { return m_bytearrayPIVCertificate; }
			set{m_bytearrayPIVCertificate = value;}
		}
		public byte[] bytearrayCHUIDCertificate
		{
			get { return m_bytearrayCHUIDCertificate; }
			set{m_bytearrayCHUIDCertificate = value;}
		}
		public byte[] bytearrayCACCertificate
		{
			get { return m_bytearrayCACCertificate; }
			set{m_bytearrayCACCertificate = value;}
		}
		public uint uiAssuranceLevelCapability
		{
			get { return m_uiAssuranceLevelCapability; }
			set{m_uiAssuranceLevelCapability = value;}
		}
		public int iCardCount
		{
			get { return m_iCardCount; }
			set{m_iCardCount = value;}
		}
		public string sDESFireSerialNumber
		{
			get { return m_sDESFireSerialNumber; }
			set{m_sDESFireSerialNumber = value;}
		}
		public DateTime dtValidFrom
		{
			get { return m_dtValidFrom; }
			set{m_dtValidFrom = value;}
		}
		public DateTime dtValidTo
		{
			get { return m_dtValidTo; }
			set{m_dtValidTo = value;}
		}
		public ulong uiHIDFacilityID
		{
			get { return m_uiHIDFacilityID; }
			set{m_uiHIDFacilityID = value;}
		}
		public ulong uiHIDCardID
		{
			get { return m_uiHIDCardID; }
			set{m_uiHIDCardID = value;}
		}
		public byte[] bytearraySmartCardData
		{
			get { return m_bytearraySmartCardData; }
			set{m_bytearraySmartCardData = value;}
		}
		public byte[] bytearrayMagCardData
		{
			get { return m_bytearrayMagCardData; }
			set{m_bytearrayMagCardData = value;}
		}
		public byte[] bytearrayHIDCardData
		{
			get { return m_bytearrayHIDCardData; }
			set{m_bytearrayHIDCardData = value;}
		}
		public DateTime dtCreationDate
		{
			get { return m_dtCreationDate; }
			set{m_dtCreationDate = value;}
		}
		public uint uiAccessInfoID
		{
			get { return m_uiAccessInfoID; }
			set 
			{ 
				m_uiAccessInfoID = value;
			}
		}
		public uint uiUserGroupID
		{
			get { return m_uiUserGroupID; }
			set 
			{
				m_uiUserGroupID = value; 
			}
		}
		public bool SequenceReInitialized
		{
			get{ return m_SequenceReInitialized;}
			set{ m_SequenceReInitialized = value;}
		}
		/// <summary>
		/// Scans the HID, smart card and magnetic arrays in that order and stops at the first
		/// nonzero byte, because each loop also tests !bHasData. All three arrays must be non-null;
		/// after Init each holds a single zero byte, so the result is false.
		/// </summary>
		public bool HasRawData
		{
			get
			{
				int i = 0;
				bool bHasData = false;
				for(;(!bHasData)&&(i<bytearrayHIDCardData.Length);i++)
				{
					if(bytearrayHIDCardData[i]!=0)
						bHasData = true;
				}
				i = 0;
				for(;(!bHasData)&&(i<bytearraySmartCardData.Length);i++)
				{
					if(bytearraySmartCardData[i]!=0)
						bHasData = true;
				}
				i = 0;
				for(;(!bHasData)&&(i<bytearrayMagCardData.Length);i++)
				{
					if(bytearrayMagCardData[i]!=0)
						bHasData = true;
				}
				return bHasData;
			}
		}
		#endregion
		#region Public Constructors
		public CCardData()
		{
		}
		public override bool Init()
		{
			// One array object goes to all six byte-array fields below, so they share the same
			// zero byte until each is given its own array.
			byte[] byteEmpty = new byte[1];
			this.m_uiUserID = 0;
			this.m_uiCardTypeID = 0;
			this.m_uiActive = 0;
			this.m_uiCACIssuerID = 0;
			this.m_sPIVSubjectName = string.Empty;
			this.m_sPIVIssuerName = string.Empty;
			this.m_sFASCNVal = string.Empty;
			this.m_sPIVSerialNumber = string.Empty;
			this.m_dtPIVIssuanceDate = new DateTime(2000,1,1,0,0,0,0);
			this.m_dtPIVExpiryDate = new DateTime(2000,1,1,0,0,0,0);
			this.m_uiAssuranceLevelCapability = 0;
			this.m_iCardCount = 0;
			this.m_sDESFireSerialNumber = string.Empty;
			this.m_dtValidFrom = new DateTime(2000,1,1,0,0,0,0);
			this.m_dtValidTo = new DateTime(2000,1,1,0,0,0,0);
			this.m_uiHIDFacilityID = 0;
			this.m_uiHIDCardID = 0;
			this.m_dtCreationDate = new DateTime(2000,1,1,0,0,0,0);
			this.m_bytearrayPIVCertificate = byteEmpty;
			this.m_bytearrayCHUIDCertificate = byteEmpty;
			this.m_bytearrayCACCertificate = byteEmpty;
			this.m_bytearrayHIDCardData = byteEmpty;
			this.m_bytearraySmartCardData = byteEmpty;
			this.m_bytearrayMagCardData = byteEmpty;
			this.m_uiAccessInfoID = 0;
			this.m_uiUserGroupID = 0;
			this.m_SequenceReInitialized = false;
			return true;
		}

		/// <summary>
		/// Splits text such as "12-34567" at the first '-' into facility 12 and card 34567, and
		/// returns false above 255 or 65535, the 8-bit and 16-bit field sizes. Text without '-'
		/// makes Substring throw, since IndexOf returns -1.
		/// </summary>
		public static bool ParseWiegandFields(string strCardData, out uint FacID, out uint CardID)
		{
			FacID=0;
			CardID=0;
			int SepIdx = strCardData.IndexOf('-');
			string FacIDStr = strCardData.Substring(0,SepIdx);
			FacID = Convert.ToUInt32(FacIDStr);
			if(FacID > 255)
				return false;
			string CardIDStr = strCardData.Substring(SepIdx+1,strCardData.Length-(SepIdx+1));
			CardID = Convert.ToUInt32(CardIDStr);
			if(CardID > 65535)
				return false;
			return true;
		}

		/// <summary>
		/// Uses fixed positions: characters 0 to 2 are the facility and 4 to 8 the card, so
		/// "012-34567" gives 12 and 34567. Shorter text throws. The call passes the card first.
		/// </summary>
		public static bool ConvertFacilityAndCardIDToRawDataWithParity(string strFormattedCardData, ref byte[] HIDCardDataBufferWithParity)
		{
			string FacilityID;
			string CardID;
			FacilityID = strFormattedCardData.Substring(0,3);
			CardID = strFormattedCardData.Substring(4,5);
			return ConvertFacilityAndCardIDToRawDataWithParity(Convert.ToUInt32(CardID),Convert.ToUInt32(FacilityID),ref HIDCardDataBufferWithParity);
		}

		/// <summary>
		/// Builds the 26-bit layout by arithmetic: bit 25 is even parity over the upper 12 data
		/// bits, bits 24 to 17 the facility, bits 16 to 1 the card, and bit 0 odd parity over the
		/// lower 12. Facility 1 and card 1 give 0x2020002, the same word as the mask-based encoder.
		/// </summary>
		public static bool ConvertFacCardIDToDBRawDataFormat(uint uiCardIDVal, uint uiFacilityIDVal, ref byte[] HIDCardDataBufferWithParity)
		{
			bool parityBit1 = false;
			bool parityBit2 = false;
			uint rawCardID = 0;
			rawCardID = uiFacilityIDVal;
			rawCardID <<= 16;
			rawCardID += uiCardIDVal;
			//Start > compute parity bits
			uint tempVal = rawCardID&0xfff000;
			int bitCount = 0;
			while(tempVal != 0)
			{
				if(tempVal%2 != 0)
				{
					bitCount++;
				}
				tempVal /= 2;
			}
			if(bitCount%2!=0)
				parityBit1 = true;

			tempVal = rawCardID&0x000fff;
			bitCount = 0;
			while(tempVal != 0)
			{
				if(tempVal%2 != 0)
				{
					bitCount++;
				}
				tempVal /= 2;
			}
			// An even count in the lower 12 bits sets parityBit2, giving odd parity; 0x000001 has
			// one bit, so it stays false.
			if(bitCount%2==0)
				parityBit2 = true;
			//Start: Compute the byte array to write to the db
			uint tempVal2 = 0;
			// Shifting and adding from the top down gives 0x1, 0x101, 0x1010001 and finally
			// 0x2020002 for facility 1, card 1.
			if(parityBit1)
				tempVal2 = 1;
			tempVal2 <<=8;
			tempVal2 += uiFacilityIDVal;
			tempVal2 <<=16;
			tempVal2 += uiCardIDVal;
			tempVal2 <<=1;
			if(parityBit2)
				tempVal2 ++;
			HIDCardDataBufferWithParity = new byte[16];
			// Written least significant byte first, so 0x2020002 becomes 02 00 02 02.
			HIDCardDataBufferWithParity[0] = Convert.ToByte(tempVal2%0x100);
			HIDCardDataBufferWithParity[1] = Convert.ToByte((tempVal2/0x100)%0x100);
			HIDCardDataBufferWithParity[2] = Convert.ToByte((tempVal2/0x10000)%0x100);
			HIDCardDataBufferWithParity[3] = Convert.ToByte((tempVal2/0x1000000)%0x100);
			//padd the rest with zeros
			for(int i=4;i<16;i++)
			{
				HIDCardDataBufferWithParity[i] = 0;
			}
			return true;
		}

		/// <summary>
		/// card*2 fills bits 16 to 1 and facility*0x20000 fills bits 24 to 17, then two parity bits
		/// are added. Failures are rethrown as a new Exception carrying the original message.
		/// </summary>
		public static bool ConvertFacilityAndCardIDToRawDataWithParity(uint uiCardIDVal, uint uiFacilityIDVal, ref byte[] HIDCardDataBufferWithParity)
		{
			bool rslt = true;
			try
			{
				uint uiFCID1 = uiCardIDVal*2;
				uint uiFCID2 = uiFacilityIDVal*0x20000;
				uint fullFCID = 0;
				fullFCID = uiFCID1;
				fullFCID |= uiFCID2;
				uint bitCount = 0;
				uint tempVal = fullFCID;
				bool parity1 = false;
				bool parity2 = false;
				//start: doing the first parity bit
				bitCount = 0;
				// Bits 0 to 12, with bit 0 still clear, so this counts the low 12 card bits;
				// tempVal ends shifted for the next loop.
				for(uint i=0;i<13;i++)
				{
					if((tempVal&0x1)==0x1)
						bitCount++;
					tempVal >>=1;
				}
				if((bitCount%2)!=0)
					parity1 = true;
				////////////////////////////////////////
				//start: doing the second parity bit
				bitCount = 0;
				// Bits 13 to 25: the top four card bits plus the facility, with bit 25 still
				// clear.
				for(uint i=0;i<13;i++)
				{
					if((tempVal&0x1)==0x1)
						bitCount++;
					tempVal >>=1;
				}
				if((bitCount%2)!=0)
					parity2 = true;
				////////////////////////////////////////
				if(parity1==false)
					fullFCID |= 0x1;
				// Bit 0 was set above when the low count was even (odd parity), and bit 25 is set
				// here when the high count is odd (even parity). Facility 1, card 1 turns 0x20002
				// into 0x2020002.
				if(parity2)
					fullFCID |= 0x2000000;
				// The caller's array is replaced; only bytes 0 to 3 are written and the rest stay
				// zero.
				HIDCardDataBufferWithParity = new byte[16];
				HIDCardDataBufferWithParity[0] = (byte)(fullFCID&0xff);
				HIDCardDataBufferWithParity[1] = (byte)((fullFCID>>8)&0xff);
				HIDCardDataBufferWithParity[2] = (byte)((fullFCID>>16)&0xff);
				HIDCardDataBufferWithParity[3] = (byte)((fullFCID>>24)&0xff);
			}
			catch(Exception e)
			{

				rslt = false;
				throw new Exception("CCardData -- Could not convert Facility and CardID to raw data." + e.Message);
			}
			return rslt;
		}

		/// <summary>
		/// Expects buffer bytes 0 to 3 in bits 63 to 32, as the byte-array overload packs them. The
		/// four masked moves reverse those bytes, putting the low-byte-first word back into numeric
		/// order in the upper half of temp. Parity is not checked.
		/// </summary>
		public static bool ConvertDBRawDataToFacCardID(ulong RawData, out uint uiCardIDVal, out uint uiFacilityIDVal)
		{
			ulong temp=0;
			ulong temp2=RawData;
			temp2 = temp2 & (ulong)0x000000FF00000000; //Mask1
			temp = temp2 << 24;
			////////////////////////////////////////////////
			temp2 = RawData;
			temp2 = temp2 & (ulong)0x0000FF0000000000; //Mask2
			temp2 = temp2 << 8;
			temp = temp + temp2;
			///////////////////////////////////////////
			temp2 = RawData;
			temp2 = temp2 & (ulong)0x00FF000000000000; //Mask3
			temp2 = temp2 >> 8;
			temp = temp + temp2;
			/////////////////////////
			temp2 = RawData;
			temp2 = temp2 & (ulong)0xFF00000000000000; //Mask4
			temp2 = temp2 >> 24;
			temp = temp + temp2;
			//////////////////////////////////////////
			ulong temp3 = (temp>>49)&0x00ff;
			ulong temp4 = (temp>>33)&0xFFFF;
			uiFacilityIDVal = Convert.ToUInt32(temp3);
			uiCardIDVal = Convert.ToUInt32(temp4);
			return true;
		}
		/// <summary>
		/// Packs the first eight bytes most significant first. With fewer than eight, the data
		/// stays below bit 32, where no mask reads, so both outputs are zero.
		/// </summary>
		public static bool ConvertDBRawDataToFacCardID(byte[]RawDataBuf,out uint uiCardIDVal, out uint uiFacilityIDVal)
		{
			ulong RawData = 0;
			for(int i=0;(i<8)&&(i<RawDataBuf.Length);i++)
			{
				RawData *= 0x100;
				RawData += RawDataBuf[i];
			}
			return ConvertDBRawDataToFacCardID(RawData, out uiCardIDVal,out uiFacilityIDVal);
		}

		/// <summary>
		/// RawData here is the 26-bit word as a plain number. The shift pairs keep bits 24 to 17
		/// and bits 16 to 1. The fields are re-encoded with fresh parity and compared, so the
		/// result is true only when both parity bits match and no bit above 25 is set: 0x2020002
		/// passes, 0x2020003 fails.
		/// </summary>
		public static bool ConvertRawDataToFacilityAndCardID(ulong RawData, out uint uiCardIDVal, out uint uiFacilityIDVal)
		{
			ulong temp=RawData;
			ulong temp2=temp;
			temp2 <<= 39;
			temp2 >>= 39+17;
			ulong FacilityID = temp2;
			temp2 = temp;
			temp2 <<= 47;
			temp2 >>= 47+1;
			ulong CardID = temp2;
			uiFacilityIDVal = Convert.ToUInt32(FacilityID);
			uiCardIDVal = Convert.ToUInt32(CardID);

			byte[]HIDCardDataBuffer = new byte[4];
			ConvertFacilityAndCardIDToRawDataWithParity(uiCardIDVal, uiFacilityIDVal,ref HIDCardDataBuffer);
			ulong calculatedRawData = 0;
			// Reads the rebuilt buffer's bytes 0 to 3 low byte first, the order used to write it.
			for(int i=3;i>=0;i--)
			{
				calculatedRawData *= 0x100;
				calculatedRawData += Convert.ToUInt64(HIDCardDataBuffer[i]);
			}
			
			return (calculatedRawData==RawData);
		}
		/// <summary>
		/// Reads up to eight bytes most significant first, so the four bytes 02 02 00 02 give
		/// 0x2020002.
		/// </summary>
		public static bool ConvertRawDataToFacilityAndCardID(byte[]HIDCardDataBuffer,out uint uiCardIDVal,out uint uiFacilityIDVal)
		{
			ulong RawData = 0;
			for(int i=0;(i<8)&&(i<HIDCardDataBuffer.Length);i++)
			{
				RawData *= 0x100;
				RawData += HIDCardDataBuffer[i];
			}
			return ConvertRawDataToFacilityAndCardID(RawData, out uiCardIDVal,out uiFacilityIDVal);
		}
		/// <summary>
		/// Parses hex text, with an optional 0x or 0X prefix, into 16 bytes least significant
		/// first: "0x2020002" gives 02 00 02 02 and then zeros. Text under two characters throws,
		/// the value must fit 64 bits, and zero leaves the buffer all zero.
		/// </summary>
		public static bool ConvertStringToRawDBProxData(string str,ref byte[] DataBuf)
		{
			DataBuf = new byte[16];
			for(int i=0;i<15;i++)
				DataBuf[i] = 0;
			if(str.Substring(0,2).ToUpper().CompareTo("0X") == 0)
				str = str.Substring(2,str.Length - 2);
			ulong val = Convert.ToUInt64(str,16);
			int pos = 0;
			while(val!=0)
			{
				DataBuf[pos] = Convert.ToByte(val%0x100);
				val /= 0x100;
				pos++;
			}
			return true;
		}
		/// <summary>
		/// Two lowercase hex digits per byte in buffer order, so 16 bytes give 32 characters
		/// starting "02000202".
		/// </summary>
		public static bool ConvertRawDataToString(byte[]HIDCardDataBuffer, ref string outString)
		{
			bool rslt = true;
			string temp = string.Empty;
			try
			{
				for(int i=0;i<HIDCardDataBuffer.Length;i++)
				{
					temp = temp + string.Format("{0:x2}",HIDCardDataBuffer[i]);
				}
				outString = temp;
			}
			catch(Exception e)
			{
				rslt = false;
				throw new Exception("CCardData -- Could not convert raw data to string." + e.Message);
			}
			return rslt;
		}
		/// <summary>
		/// Right-pads with '0' to 32 characters, the hex length of 16 bytes, so "020002" gains 26
		/// zeros. Empty text and text of 32 or more characters stay unchanged.
		/// </summary>
		public static bool PaddDataStringTo16Bytes(ref string DataString)
		{
			bool rslt = true;
			int iPadding = 0;
			string strPadding = string.Empty;
			char cPadding = '0';
			try
			{
				if(DataString.Length > 0)
				{
					if (DataString.Length < 32)
					{
						iPadding = 32 - DataString.Length;
						strPadding = DataString.PadRight(DataString.Length + iPadding, cPadding);
						DataString = strPadding;
					}
				}
			}
			catch(Exception e)
			{
				rslt = false;
				throw new Exception("CCardData -- Could not padd Data string." + e.Message);
			}
			return rslt;
		}
		#endregion
		#endregion
	}
}
