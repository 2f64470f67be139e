using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Windows.Forms;

using StreamZipCompress;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	//	Used for serializing and deserializing objects passed across remoting
	public static class MURemoteSerialization
	{
        /// <summary>
        /// Global switch shared by both sides; sender and receiver must agree, or Deserialize will
        /// not decode the data.
        /// </summary>
        public static bool bUsingCompression = true;

		// This function return a Serialized MemoryStream of the object ObjectData
		public static byte[] SerializeBytes( Type ObjType, object ObjectData )
		{
			try
			{
				StreamWriter stringWriter = null;

				// Its length, not the capacity of GetBuffer, bounds the copy, so unused buffer
				// bytes are left out.
				MemoryStream ms = new MemoryStream( 0 );
				stringWriter = new StreamWriter( ms ); 
				

				// Serialize ObjectData
				XmlSerializer serializer = new XmlSerializer( ObjType );
				// The writer is not flushed before ms.Length is read, so bytes still held in its
				// buffer may be missing from the copy.
				serializer.Serialize( stringWriter, ObjectData );

				byte[] stringData = new byte[ ms.Length ];
				Array.Copy( ms.GetBuffer(), stringData, stringData.Length );

				// Close serialized string
				stringWriter.Close();
				ms.Close();

				if( bUsingCompression )
				{
					StreamCompress sc = new StreamCompress();
					// GetBuffer returns the whole internal array, which may hold unused trailing
					// bytes beyond the deflated data.
					return sc.Deflate( stringData ).GetBuffer();		
				}
				else
				{
					return stringData;
				}
			}

			catch( FileNotFoundException fnfex )
			{
				// Only a missing file is caught, which then shows a dialog and returns null; every
				// other failure propagates.
				MessageBox.Show( "SerializeBytes: FileNotFoundException: " + fnfex.Message );
				return null;
			}
		}

		// This function return a Serialized String of the object ObjectData
		public static string Serialize( Type ObjType, object ObjectData )
		{
			try
			{
				StreamWriter stringWriter = null;

				MemoryStream ms = new MemoryStream();
				stringWriter = new StreamWriter( ms ); 
				

				// Serialize ObjectData
				XmlSerializer serializer = new XmlSerializer( ObjType );
				serializer.Serialize( stringWriter, ObjectData );

				string stringData = string.Empty;
				if( bUsingCompression )
				{
					StreamCompress sc = new StreamCompress();
					// The whole buffer is deflated, including any unused capacity past the written
					// length.
					MemoryStream compressMem = sc.Deflate( ms.GetBuffer() );
					// Compressed bytes go through ISO-8859-1, one char per byte, so they survive
					// the round trip.
					stringData = Encoding.GetEncoding( 28591 ).GetString( compressMem.GetBuffer(), 0,
					                                       ( int )( compressMem.Length ) ); 
				}
				else
				{
					stringData = Encoding.ASCII.GetString( ms.GetBuffer(), 0, ( int )( ms.Length ) ); 
				}

				// Close serialized string
				stringWriter.Close();
				ms.Close();

				return stringData;
			}
			catch( Exception ex )
			{
				// Every failure returns an empty string, which callers must treat as a failure.
				string strmsg = ex.Message;
				return string.Empty;
			}
		}

		public static object Deserialize( Type ObjType, byte[] MsgData )
		{
			// MaxValue means the inflate step never times out.
			return Deserialize( ObjType, MsgData, TimeSpan.MaxValue );
		}
		// This function returns an object by deserializing a ObjectData
		public static object Deserialize( Type ObjType, byte[] MsgData, TimeSpan Timeout )
		{
			object oRet = null;
			try
			{
				XmlSerializer serializer = new XmlSerializer( ObjType );
				StreamReader stringReader = null;
				MemoryStream memoryData = new MemoryStream(MsgData);

				if( bUsingCompression )
				{
					// Decompress the message 
					byte[] decompress = new byte[ 32 ]; //capacity is enlarged internally
					StreamCompress sc = new StreamCompress();

					sc.Inflate( memoryData, ref decompress, Timeout );
					memoryData.Dispose();
					
					memoryData = new MemoryStream( decompress );
				}
				stringReader = new StreamReader( memoryData );
				oRet = serializer.Deserialize( stringReader.BaseStream );
				stringReader.Close();
				memoryData.Close();
			}
			catch( TimeoutException tex )
			{
				// Only timeouts reach the caller; any other error yields null.
				throw tex;
			}
			catch( Exception ex )
			{
				string strmsg = ex.Message;
				return oRet;
			}
			return oRet;
		}

		// replaced format with the above comaptible format
		public static object Deserialize( Type ObjType, string MsgData )
		{
			object oRet = null;
			try
			{
				if( bUsingCompression )
				{
					// Goes through the byte overload, with the same ISO-8859-1 mapping as Serialize.
					byte[] byteData = Encoding.GetEncoding( 28591 ).GetBytes( MsgData.ToCharArray() );
					return Deserialize( ObjType, byteData );
				}
				
				XmlTextReader xmlReader = new XmlTextReader( new StringReader( MsgData ) );
				// DTDs are prohibited and no resolver is set, so the document cannot pull in
				// external entities.
				xmlReader.DtdProcessing = DtdProcessing.Prohibit;
				xmlReader.XmlResolver = null;
				XmlSerializer serializer = new XmlSerializer( ObjType );
				oRet = serializer.Deserialize( xmlReader );
				xmlReader.Close();
			}
				
			catch( Exception ex )
			{
				// Rethrowing this way resets the stack trace.
				throw ex;
			}
			return oRet;
		}

		// This function takes the string representation of an object, and filters the "Date Time" data types
		// such that the date times will not be confused during serialization into the "Time Zone".
		public static string ConvertWithoutDateTimeTZ( string xmlString )
		{
			// Takes an xs:dateTime value with a numeric zone offset and up to seven fraction
			// digits.
			string pattern = @"(?<DATE>\d{4}-\d{2}-\d{2})(?<TIME>T\d{2}:\d{2}:\d{2})((-|\+)|(.\d{7}(-|\+))|(.\d{6}(-|\+))|(.\d{5}(-|\+))|(.\d{4}(-|\+))|(.\d{3}(-|\+))|(.\d{2}(-|\+))|(.\d{1}(-|\+)))(?<HOUR>\d{2})(?<LAST>:\d{2})";
			return Regex.Replace( xmlString, pattern, new MatchEvaluator( getDateTimeWithoutTZ ) );
		}

		private static DataTable convertStringToDataTable( string xmlString )
		{
			string pattern = @"(?<DATE>\d{4}-\d{2}-\d{2})(?<TIME>T\d{2}:\d{2}:\d{2}.\d{7}-)(?<HOUR>\d{2})(?<LAST>:\d{2})";
			string result  = Regex.Replace( xmlString, pattern, new MatchEvaluator( getHourOffset ) );

			DataSet dataSet = new DataSet();
			System.IO.StringReader stringReader = new System.IO.StringReader( result );
			dataSet.ReadXml( stringReader );
			return dataSet.Tables[0];
		}

		private static string getDateTimeWithoutTZ( Match m )
		{
			string dateTimeWithTZ = m.Value;
			string retVal = dateTimeWithTZ;

			// Longer than 25 characters means fraction digits are present, so everything before
			// the six-character offset is kept, up to 23 characters: the seconds plus ".fff".
			if( dateTimeWithTZ.Length > 25 ) 
			{
				// Example: "2020-01-02T03:04:05.1234567-05:00" is cut to
				// "2020-01-02T03:04:05.123", and "2020-01-02T03:04:05.1-05:00" to
				// "2020-01-02T03:04:05.1", dropping the offset.
				retVal = dateTimeWithTZ.Substring( 0, Math.Min( 23, dateTimeWithTZ.Length - 6 ) );
			} 
			else if( dateTimeWithTZ.Length > 19 )
			{
				// With no fraction, "2020-01-02T03:04:05+01:00" is cut to its first 19 characters,
				// leaving no offset.
				retVal = dateTimeWithTZ.Substring( 0, 19 );
			}

			return retVal;
		}

		private static string getHourOffset( Match m )
		{
			DateTime dt = DateTime.Parse( m.Result( "${DATE}" ) );
			DateTime utcDt = dt.ToUniversalTime();
			// The hour difference between UTC and local time at that date, which takes the
			// daylight-saving rules into account.
			int hourOffset = utcDt.Hour - dt.Hour;
			int currentHour = int.Parse( m.Result( "${HOUR}" ) );
			// This reduces to hourOffset, so the parsed hour has no effect on the result.
			int newHour = currentHour + ( hourOffset - currentHour );
			string retVal = newHour.ToString( "0#" );
			return  m.Result( "${DATE}${TIME}" + retVal + "${LAST}" );
		}
	}
}
