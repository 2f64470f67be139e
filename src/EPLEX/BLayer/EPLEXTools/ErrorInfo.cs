/*
 * Carries one error state: a detected flag, a message and an ErrorTypes value. SetOverwrite always
 * replaces the message and type. SetIfClear writes only while no error is flagged, so the first
 * error wins. Append adds text without changing the type.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	public class ErrorInfo
	{
		public ErrorInfo()
		{
			m_ErrorDetected = false;
			m_ErrorMsg		= string.Empty;
			ErrorType		= ErrorTypes.Unspecified;
		}

		/// <summary>
		/// Goes through SetOverwrite, so the flag is set and the type is Unspecified from the
		/// start.
		/// </summary>
		public ErrorInfo( string ErrMsg )
		{
			SetOverwrite( ErrMsg );
		}

        public enum ErrorTypes
        {
            Unspecified = 0,
            TimeoutException,
            EPlexException,
            IOException,
            ArgumentNullException,
            IndexOutOfRangeException,
            NullReferenceException,
            InvalidCastException,
            ArgumentOutOfRangeException,
            ArgumentException,
            FormatException,
            DataException,
            OverflowException,
            CryptographicException,
            FileNotFoundException,
            DirectoryNotFoundException,
            SocketException,
            IncorrectCustomerKey,
            CommandRejectedByBootstrapper,
            IrDAReadTimeout,
            NoIrDADetected,
            IRConnectTimeout,
            ExpectedACKNotReceived,
            CancelledByOperator,
            NullDataEncountered,
            ErrCodeInvalidCmd,
            ErrCodeRFPipeNoNetwork,
            GenericReadTimeout
        }

		public void SetOverwrite( string ErrMsg )
		{
			m_ErrorDetected = true;
			m_ErrorMsg		= ErrMsg;
			ErrorType		= ErrorTypes.Unspecified;
		}

		public void SetOverwrite( string ErrMsg, ErrorTypes et )
		{
			m_ErrorDetected = true;
			m_ErrorMsg		= ErrMsg;
			ErrorType		= et;
		}

		public void Append( string ErrMsg )
		{
			m_ErrorDetected = true;
			// Joins with a single space even when the message is empty, so Append("x") on a fresh
			// instance gives " x".
			m_ErrorMsg		= m_ErrorMsg + " " + ErrMsg;
		}

		public void SetIfClear( string ErrMsg )
		{
			SetIfClear( ErrMsg, ErrorTypes.Unspecified );
		}

		public void SetIfClear( string ErrMsg, ErrorTypes et )
		{
			if( m_ErrorDetected == false )
			{
				m_ErrorDetected = true;
				m_ErrorMsg		= ErrMsg;
				ErrorType		= et;
			}
		}

		public bool ErrorDetected
		{
			get
			{
				return m_ErrorDetected;
			}
			set
			{
				// Clearing the flag leaves the old message and type in place; a later SetIfClear
				// then replaces them.
				m_ErrorDetected = value;
			}
		}

		public string ErrorMsg
		{
			get
			{
				return m_ErrorMsg;
			}
		}

		public ErrorTypes ErrorType;

		private bool m_ErrorDetected;
		private string m_ErrorMsg;
	}
}
