/*
 * Describes one lock event for clients: the lock ID, device type, event IDs and name, user details
 * (PIN, type, name, department, photo flag), door name, operator, lock state, card sequence number
 * and a lock error byte. It also holds a bulk flag and a public CCommandProgressMessage reference.
 * Most members are plain get and set pairs. Init resets the state, error, user, lock, door,
 * operator and flag fields.
 */
using System;
using EVVETIA.Wireless.BLayer.WirelessTools;
namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
	public class CLockEventMessage : CBaseClientMessage
	{
        private byte            m_LockErrorStatus;
		private const int		 iEventsBytesNO = 8;
        private UserTypes       m_UserType;
		private int				m_iUserPIN;
		private ushort			m_usLockID;
		private eDeviceTypes	m_DeviceType;
		private int				m_iEventID;
		/// <summary>
		/// LockEventID is typed AuditEvents5700, while EventID is a plain int. The two are separate
		/// fields, and nothing here keeps them in step.
		/// </summary>
		private AuditEvents5700	m_iLockEventID;
        private string          m_sEventName;
        private uint            m_uiOperatorID;
        private string          m_sUserName;
        private string          m_sDoorName;
        private string          m_sDeptName;
        private bool            m_bShowUserPhoto;
        private bool            m_bBulkMessage;
		
		/// <summary>
		/// Set to 0 both here at declaration and again in Init, so it is 0 whichever of the two
		/// runs.
		/// </summary>
		private int			m_LockState					= 0;

		private int			m_cardSeqNo;


		/// <summary>
		/// A public field rather than a property. Init does not create it, so it stays null until
		/// it is assigned.
		/// </summary>
		public CCommandProgressMessage		cmdProgressMessage;

		public int cardSeqNo
		{
			get{return m_cardSeqNo; }
			set{m_cardSeqNo = value;}
		}

		public int LockState
		{
			get{return m_LockState;}
			set{m_LockState = value;}
		}
		
		public String UserName
		{
						get{return m_sUserName;}
						set{m_sUserName = value;}
		}

         public bool bShowUserPhoto
         {
             get { return m_bShowUserPhoto; }
             set { m_bShowUserPhoto = value; }
         }

        public String DoorName
        {
            get { return m_sDoorName; }
            set { m_sDoorName = value; }
        }

		 public String DeptName
		 {
             get { return m_sDeptName; }
             set { m_sDeptName = value; }
		 }
		
		public int EventID 
		{
		    get {return m_iEventID;}
		    set {m_iEventID = value;}
		}
		
		public AuditEvents5700 LockEventID{
		get {return m_iLockEventID;}
		set {m_iLockEventID = value;}
		}
		public String EventName {
		get {return m_sEventName;}
		set {m_sEventName = value;}
		}
        public byte LockErrorStatus { get { return m_LockErrorStatus; } set { m_LockErrorStatus = value; } }
        public UserTypes UserType { get { return m_UserType; } set { m_UserType = value; } }
		public Int32 UserPIN	    {get { return m_iUserPIN;} set { m_iUserPIN = value;}}
		public UInt16 LockID	    {get { return m_usLockID;} set { m_usLockID = value;}}
		public eDeviceTypes DeviceType { get { return m_DeviceType; } set { m_DeviceType = value; } }

        public uint OperatorID { get { return m_uiOperatorID; } set { m_uiOperatorID = value; } }
        public bool bBulkMessage { get { return m_bBulkMessage; } set { m_bBulkMessage = value; } }
        
        public CLockEventMessage()
		{ }
		protected override void Init()
		{
			m_LockState			= 0;
            m_LockErrorStatus	= 0;
			// The PIN starts at -1 rather than 0, so a PIN of 0 can be told apart from one that
			// was never set.
			m_iUserPIN	        = -1;
            m_UserType          = UserTypes.Unknown;
            m_usLockID = 0;
            m_sUserName = string.Empty;
			m_sDoorName         = string.Empty;
            m_sDeptName         = string.Empty;
            m_uiOperatorID      = 0;
            m_bShowUserPhoto    = false;
            m_bBulkMessage = false;
		}
	}
}
