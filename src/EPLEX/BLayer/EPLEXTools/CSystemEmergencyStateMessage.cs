/*
 * Holds the system emergency state, when it changed and which operator changed it, plus a
 * timed-out flag. The state, time and operator are read-only properties; ChangeEmergencyState is
 * the only member that writes them after Init, while IsStateTimedOut has its own setter. Clone
 * returns a memberwise copy.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CSystemEmergencyStateMessage : CBaseClientMessage, ICloneable
	{
		#region Constructor
		public CSystemEmergencyStateMessage()
		{
		}
		#endregion

		#region Data Members
		private eSystemEmergencyState m_EmergencyState;
		private DateTime m_DateTimeChanged;
		private int m_OperatorID;
		private string m_OperatorName;
		private bool m_bIsStateTimedOut;
		#endregion

		#region Properties
		public bool IsStateTimedOut
		{
			get { return m_bIsStateTimedOut; }
			set { m_bIsStateTimedOut = value; }
		}
		public eSystemEmergencyState EmergencyState
		{
			get { return m_EmergencyState; }
		}
		public DateTime EmergencyDateTimeChanged
		{
			get { return m_DateTimeChanged; }
		}
		public int OperatorID
		{
			get { return m_OperatorID; }
		}
		public string OperatorName
		{
			get { return m_OperatorName; }
		}
		#endregion		
		
		#region Methods
		protected override void Init()
		{
			m_EmergencyState = eSystemEmergencyState.EmergencyNormal;
			m_DateTimeChanged = DateTime.Now;
			m_OperatorID = 0;
			m_OperatorName = "";

			m_bIsStateTimedOut = true;
		}

		/// <summary>
		/// Sets all four values together and returns bIsOK, which starts true and turns false only
		/// if the catch runs. It leaves IsStateTimedOut as it was.
		/// </summary>
		public bool ChangeEmergencyState(eSystemEmergencyState EState, DateTime TimeStamp,
										int OpID, string OpName)
		{
			bool  bIsOK = true;
			try
			{
				m_EmergencyState       = EState;
				m_DateTimeChanged      = TimeStamp;
				m_OperatorID           = OpID;
				m_OperatorName         = OpName;
			}
			catch(Exception)
			{
				bIsOK = false;
			}
			return bIsOK;
		}
		#endregion		

		#region ICloneable Members

		/// <summary>
		/// MemberwiseClone is shallow, but the fields declared here are an enum, a DateTime, an
		/// int, a bool and an immutable string, so changing the clone's own fields does not affect
		/// the original.
		/// </summary>
		public object Clone()
		{
			return this.MemberwiseClone();
		}

		#endregion
	}
}
