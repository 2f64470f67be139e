using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	///   this class is so useful to us so many mgrs utilized it a lot
	/// </summary>
	[Serializable]
	public class CDoorIDNamePair : CBaseWorkingClass
	{
		/// <summary>
		///   Most often this has been the CDoorListSetup's index
		///   however, whenever we issue commands to the door,
		///   we're appended with another index tagging that
		///   either this door (at index) be the Door gateway or Repeater
		/// </summary>
		private uint        m_DoorID;
		private string      m_DoorName;
		/// <summary>
		/// Gateway index used with DoorID when a command is sent, to tag the door as gateway or
		/// repeater.
		/// </summary>
		private uint        m_GatewayID;
		private bool        m_PM_Enabled;
		private bool        m_AllowRemoteUnlock;
		private bool		m_AcceptWrlssCmd;
		private string		m_sLockState;
		/// <summary>
		///   So we can know in ProgrammingWizard that we can omit some checks
		///   for this door that have been previously done sometime before
		/// </summary>
		private bool		m_ProgramCmdSent;

        #region public-properties
        
        /// <summary>
        ///   So we can know in ProgrammingWizard that we can omit some checks
        ///   for this door that have been previously done sometime before
		/// </summary>
		public bool ProgramCmdSent
		{
			get	{	return this.m_ProgramCmdSent; }
			set	{	this.m_ProgramCmdSent = value;	}
		}
        /// <summary>
        ///   Most often this has been the CDoorListSetup's index
        ///   however, whenever we issue commands to the door,
        ///   we're appended with another index tagging that
        ///   either this door (at index) be the Door gateway or Repeater
        /// </summary>
		public uint DoorID
		{
			get	{	return this.m_DoorID;	}
			set	{	this.m_DoorID = value;	}
		}
		/// <summary>
		///   We are not too fond of alpha textname for doors
		///   during communication with MASTER unit due to extra data
		///   its name has... mainly cause we have a naming convention to assign to it and it may grow large
		/// </summary>
		public string DoorName
		{
			get	{	return this.m_DoorName;	}
			set	{	this.m_DoorName = value;	}
		}
		public uint GatewayID
		{
			get	{	return this.m_GatewayID;	}
			set	{	this.m_GatewayID = value;	}
		}
		public bool PM_Enabled
		{
			get	{	return this.m_PM_Enabled;	}
			set	{	this.m_PM_Enabled = value;	}
		}
		/// <summary>
		///   The lock state of the lockset.
		/// </summary>
		public string sLockState
		{
			get	{	return this.m_sLockState;	}
			set	{	this.m_sLockState = value;	}
		}
		/// <summary>
		///   The lock state of the lockset.
		/// </summary>
		public string LockState
		{
			get	{	return this.m_sLockState;	}
			set	{	this.m_sLockState = value;	}
		}
		/// <summary>
		///   whether or not to unlock lockset from remote computer
		/// </summary>
		public bool AllowRemoteUnlock
		{
			get	{	return this.m_AllowRemoteUnlock;	}
			set	{	this.m_AllowRemoteUnlock = value;	}
		}
		/// <summary>
		///   whether or not the lockset accepts wireless commands
		/// </summary>
		public bool AcceptWirelessCmd
		{
			get	{	return this.m_AcceptWrlssCmd;	}
			set	{	this.m_AcceptWrlssCmd = value;	}
		}
		#endregion

		public CDoorIDNamePair()
		{
		}
		/// <summary>
		/// ProgramCmdSent is not reset here, so a reused instance keeps whether a program command
		/// was already sent.
		/// </summary>
		public override bool Init()
		{
			this.m_DoorID   = 0;
			this.m_DoorName = string.Empty;
			this.m_GatewayID    = 0;
			this.m_PM_Enabled   = false;
			this.m_AllowRemoteUnlock = false;
			// Goes through the property rather than the field, which sets the same
			// m_AcceptWrlssCmd member.
			this.AcceptWirelessCmd = false;
			this.m_sLockState = string.Empty;
			return true;
		}
	}
}
