// Replacement for the StreamZipCompress library, which this project uses but does not hold:
// deflate compression of remoting messages, on System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;

namespace StreamZipCompress
{
	public class StreamCompress
	{
		public MemoryStream Deflate( byte[] input )
		{
			MemoryStream output = new MemoryStream();
			using( DeflateStream deflate = new DeflateStream( output, CompressionMode.Compress, true ) )
			{
				deflate.Write( input, 0, input.Length );
			}
			return output;
		}

		// Replaces output with the decompressed bytes; TimeSpan.MaxValue means no timeout. Bytes
		// past the end of the compressed data are ignored.
		public void Inflate( MemoryStream input, ref byte[] output, TimeSpan timeout )
		{
			DateTime deadline = timeout == TimeSpan.MaxValue ? DateTime.MaxValue : DateTime.UtcNow + timeout;
			MemoryStream result = new MemoryStream();
			byte[] chunk = new byte[ 4096 ];
			using( DeflateStream inflate = new DeflateStream( input, CompressionMode.Decompress, true ) )
			{
				int read;
				while( ( read = inflate.Read( chunk, 0, chunk.Length ) ) > 0 )
				{
					if( DateTime.UtcNow >= deadline )
					{
						throw new TimeoutException( "Inflate did not finish within " + timeout );
					}
					result.Write( chunk, 0, read );
				}
			}
			output = result.ToArray();
		}
	}
}
