/*
 * Holds one user's record as a serializable set of unvalidated get/set properties. These cover
 * identifiers for the user, group, access group and type, names, PIN, card IDs and counts, a
 * validity window, a revoked value, a picture, contact text, and the fields in the 950 region.
 * Init sets strings to empty, most numbers to 0, the picture to null and both validity bounds to
 * one shared fixed DateTime, then returns true.
 */
using System;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	[Serializable]
    public class CUserData : CBaseWorkingClass
	{
		private uint m_uiUserID;
		private uint m_uiUserGroupID;
		private string m_sNewLastName;
		private string m_sNewFirstName;
		private uint m_uiAccessGroupID;
		private uint m_uiUserTypeID;
		private string m_sUserPIN;
		private uint m_uiUserFIPSCardID;
		private uint m_uiUserDESFireCardID;
		private DateTime m_dtValidFrom;
		private DateTime m_dtValidTo;
		/// <summary>
		/// A uint rather than a bool, so any number can be stored; Init starts it at 0.
		/// </summary>
		private uint m_uiRevoked;
		/// <summary>
		/// The only reference field Init sets to null instead of an empty value, so readers must
		/// allow for a missing picture.
		/// </summary>
		private byte[] m_bytearrayPicture;
		private uint m_uiMainCardTypeID;
		private int m_iUserCardCount;
        /// <summary>
        /// A signed int, so negative offsets can be stored; Init starts it at 0.
        /// </summary>
        private int m_ServiceUserExpirationOffsetHours;
		private string m_sMemo;
		private string m_sEmailAddress;
		private string m_sCellularPhone;
		
        #region 950
		/// <summary>
		/// PINOnly and AllowP3 are plain flags, both false after Init.
		/// </summary>
		private bool m_PINOnly;
        private int m_Sol950UserID;
        private int m_SolCardCount;
        private bool m_AllowP3;

        public bool AllowP3
        {
            set
            {
                m_AllowP3 = value;
            }

            get
            {
                return m_AllowP3;
            }
        }
        public int SolCardCount
        {
            set
            {
                m_SolCardCount = value;
            }

            get
            {
                return m_SolCardCount;
            }
        }

        public int Sol950UserID
        {
            set
            {
                m_Sol950UserID = value;
            }

            get
            {
                return m_Sol950UserID;
            }
        }

        public bool PINOnly
		{
			set
			{
				m_PINOnly = value;
			}

			get
			{
				return m_PINOnly;
			}
		}
        #endregion

		public uint uiUserID
		{
			set
			{
				m_uiUserID = value;
			}

			get
			{
				return m_uiUserID;
			}
		}

		public string sNewLastName
		{
			set
			{
				m_sNewLastName = value;
			}

			get
			{
				return m_sNewLastName;
			}
		}

		public string sNewFirstName
		{
			set
			{
				m_sNewFirstName = value;
			}

			get
			{
				return m_sNewFirstName;
			}
		}

		public uint uiUserGroupID
		{
			set
			{
				m_uiUserGroupID = value;
			}

			get
			{
				return m_uiUserGroupID;
			}
		}

		public uint uiAccessGroupID
		{
			set
			{
				m_uiAccessGroupID = value;
			}

			get
			{
				return m_uiAccessGroupID;
			}
		}

		public uint uiUserTypeID
		{
			set
			{
				m_uiUserTypeID = value;
			}

			get
			{
				return m_uiUserTypeID;
			}
		}

		public string sUserPIN
		{
			set
			{
				m_sUserPIN = value;
			}

			get
			{
				return m_sUserPIN;
			}
		}

		public uint uiUserFIPSCardID
		{
			set
			{
				m_uiUserFIPSCardID = value;
			}

			get
			{
				return m_uiUserFIPSCardID;
			}
		}

		public uint uiUserDESFireCardID
		{
			set
			{
				m_uiUserDESFireCardID = value;
			}

			get
			{
				return m_uiUserDESFireCardID;
			}
		}

		/// <summary>
		/// The two bounds are stored independently; nothing here checks that dtValidTo is later
		/// than dtValidFrom.
		/// </summary>
		public DateTime dtValidFrom
		{
			set
			{
				m_dtValidFrom = value;
			}

			get
			{
				return m_dtValidFrom;
			}
		}

		public DateTime dtValidTo
		{
			set
			{
				m_dtValidTo = value;
			}

			get
			{
				return m_dtValidTo;
			}
		}

		public uint uiRevoked
		{
			set
			{
				m_uiRevoked = value;
			}

			get
			{
				return m_uiRevoked;
			}
		}

		/// <summary>
		/// The setter keeps the caller's array reference, so later changes to that array are
		/// visible here.
		/// </summary>
		public byte[] bytearrayPicture
		{
			set
			{
				m_bytearrayPicture = value;
			}

			get
			{
				return m_bytearrayPicture;
			}
		}

		public uint uiMainCardTypeID
		{
			set
			{
				m_uiMainCardTypeID = value;
			}

			get
			{
				return m_uiMainCardTypeID;
			}
		}

		/// <summary>
		/// Kept apart from SolCardCount; neither count is derived from the other or from the card
		/// ID fields.
		/// </summary>
		public int iUserCardCount
		{
			set
			{
				m_iUserCardCount = value;
			}

			get
			{
				return m_iUserCardCount;
			}
		}

        public int ServiceUserExpirationOffsetHours
        {
            set
            {
                m_ServiceUserExpirationOffsetHours = value;
            }

            get
            {
                return m_ServiceUserExpirationOffsetHours;
            }
        }

		public string sMemo
		{
			set
			{
				m_sMemo = value;
			}

			get
			{
				return m_sMemo;
			}
		}

		public string sEmailAddress
		{
			set
			{
				m_sEmailAddress = value;
			}

			get
			{
				return m_sEmailAddress;
			}
		}

		public string sCellularPhone
		{
			set
			{
				m_sCellularPhone = value;
			}

			get
			{
				return m_sCellularPhone;
			}
		}

		public CUserData()
		{
		}

		public override bool Init()
		{
			m_PINOnly = false;
			m_uiUserID = 0;
			m_uiUserGroupID = 0;
			m_sNewLastName = string.Empty;
			m_sNewFirstName = string.Empty;
			m_uiUserGroupID = 0;
			m_uiAccessGroupID = 0;
			m_uiUserTypeID = 0;
			m_sUserPIN = string.Empty;
			m_uiUserFIPSCardID = 0;
			m_uiUserDESFireCardID = 0;
			// Both bounds get the same fixed DateTime, so after Init the validity window has zero
			// length until a caller sets real values.
			m_dtValidFrom = new DateTime(2000,1,1,0,0,0,0);
			m_dtValidTo = new DateTime(2000,1,1,0,0,0,0);
			m_uiRevoked = 0;
			m_bytearrayPicture = null;
			m_uiMainCardTypeID = 0;
			// Set through the iUserCardCount property instead of the field; its setter only
			// assigns, so the effect is the same.
			iUserCardCount = 0;
			m_ServiceUserExpirationOffsetHours = 0;
			m_sMemo = string.Empty;
			m_sEmailAddress = string.Empty;
			m_sCellularPhone = string.Empty;
			m_AllowP3 = false;
			return true;
		}
	}
}
