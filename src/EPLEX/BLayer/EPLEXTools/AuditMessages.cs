/*
 * Turns the two bytes of a lock audit record into a message name. The constructor fills two lookup
 * tables of text and byte-code pairs, one for general lock events and one for user and programming
 * events. getAuditString picks a table by the first byte and scans it for the second. The tables
 * are only written in the constructor, so after construction every lookup reads fixed data.
 */
using System;
using System.Collections;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{

	class AuditMessages
	{				
		/// <summary>
		/// One table entry: the text returned for a matching code byte. The lookup compares only
		/// the byte, so the text can be any string.
		/// </summary>
		private class messageObj
		{
			/// <summary>
			/// Returned exactly as stored, including any trailing space or added wording such as
			/// the "(Return to normal)" note on code 150.
			/// </summary>
			public string message;
			/// <summary>
			/// The event code that getAuditString compares against its identifier argument; within
			/// each table every value appears once.
			/// </summary>
			public Byte identifier;

			public messageObj(string s, Byte Identifier)
			{
				message=s;
				identifier = Identifier;
			}
		}

		/// <summary>
		/// Lock events looked up when the record type byte is 0; their codes run without gaps from
		/// 0 to 27.
		/// </summary>
		private ArrayList listGeneralLockMessages=new ArrayList();
		/// <summary>
		/// Events looked up for any nonzero record type byte. Their codes come in separate blocks
		/// (0-11, 32-38, 64-87, 96-100, 112-118, 128, 144-169), so codes in the gaps, such as 12 or
		/// 40, have no entry.
		/// </summary>
		private ArrayList listUsers=new ArrayList();

		/// <summary>
		/// Audit record types: the user-type byte that starts a record. A remote command is
		/// recorded as a software user (see EPlexConvert.LockByteToUserType).
		/// </summary>
		public enum AUDIT : byte
		{
			REMOTE_CMD = 0x40
		}

		/// <summary>
		/// Builds both tables in full. Lookup is a linear scan by code, so the order of the Add
		/// calls does not change any result as long as codes stay unique within a table.
		/// </summary>
		public AuditMessages()
		{
			// Each general entry's code equals its position in the list, though the lookup matches
			// by value, not by index.
			listGeneralLockMessages.Add(new messageObj("AUDIT_BATTERY_CONNECTED",0));
			listGeneralLockMessages.Add(new messageObj("AUDIT_KEY_OVERRIDE_DETECTED",1));
			listGeneralLockMessages.Add(new messageObj("AUDIT_HARD_RESET",2));
			listGeneralLockMessages.Add(new messageObj("AUDIT_FAILED_ATTEMPT_PENALTY ",3));
			listGeneralLockMessages.Add(new messageObj("AUDIT_DEADBOLT_PROJECTED",4));
			listGeneralLockMessages.Add(new messageObj("AUDIT_DEADBOLT_REMOVED",5));
			listGeneralLockMessages.Add(new messageObj("AUDIT_LOW_VOLTAGE_SHUTDOWN",6));
			listGeneralLockMessages.Add(new messageObj("AUDIT_START_LOW_BATTERY_WARNING",7));
			listGeneralLockMessages.Add(new messageObj("AUDIT_CLOCK_POWER_FAILURE ",8));
			listGeneralLockMessages.Add(new messageObj("AUDIT_PROX_DEVICE_ERROR ",9));
			listGeneralLockMessages.Add(new messageObj("AUDIT_AUTOMATIC_PASSAGE_MODE_START",10));
			listGeneralLockMessages.Add(new messageObj("AUDIT_AUTOMATIC_PASSAGE_MODE_END",11));
			listGeneralLockMessages.Add(new messageObj("AUDIT_ENABLE_REMOTE_UNLOCK ",12));
			listGeneralLockMessages.Add(new messageObj("AUDIT_DISABLE_REMOTE_UNLOCK ",13));
			listGeneralLockMessages.Add(new messageObj("AUDIT_PRIVACY_ENABLED ",14));
			listGeneralLockMessages.Add(new messageObj("AUDIT_PRIVACY_DISABLED ",15));
			listGeneralLockMessages.Add(new messageObj("AUDIT_REMOTE_UNLOCK ",16));
			listGeneralLockMessages.Add(new messageObj("AUDIT_CLOCK_DEVICE_ERROR ",17));
			listGeneralLockMessages.Add(new messageObj("AUDIT_INVALID_PIN",18));
			listGeneralLockMessages.Add(new messageObj("AUDIT_INVALID_PROX ",19));
			listGeneralLockMessages.Add(new messageObj("AUDIT_DST_START ",20));
			listGeneralLockMessages.Add(new messageObj("AUDIT_DST_END ",21));
			listGeneralLockMessages.Add(new messageObj("AUDIT_HOLIDAY_START ",22));
			listGeneralLockMessages.Add(new messageObj("AUDIT_HOLIDAY_END ",23));
			listGeneralLockMessages.Add(new messageObj("AUDIT_TIMED_PASSAGE_MODE_END",24));
			listGeneralLockMessages.Add(new messageObj("AUDIT_LATCH_WITH_KEY_ACTIVATION",25));
			listGeneralLockMessages.Add(new messageObj("AUDIT_LATCH_WITH_KEY_DEACTIVATION",26));
			listGeneralLockMessages.Add(new messageObj("AUDIT_SWING_WITH_KEY_MOVEMENT",27));


			// The user table opens with access results in 0-11, then skips to the programming
			// block at 32.
			listUsers.Add(new messageObj("AUDIT_OPEN_PIN_ONLY",0));
			listUsers.Add(new messageObj("AUDIT_OPEN_PROX_ONLY ",1));
			listUsers.Add(new messageObj("AUDIT_OPEN_PIN_AND_PROX ",2));
			listUsers.Add(new messageObj("AUDIT_LOCKED_BY_USER ",3));
			listUsers.Add(new messageObj("AUDIT_ACCESS_OUT_OF_SCHEDULE ",4));
			listUsers.Add(new messageObj("AUDIT_LATCH_HOLDBACK_TIMEOUT",5));
			listUsers.Add(new messageObj("AUDIT_HOLDBACK_ENGAGED",6));
			listUsers.Add(new messageObj("AUDIT_HOLDBACK_DISENGAGED",7));
			listUsers.Add(new messageObj("AUDIT_SWING_BOLT_TIMEOUT",8));
			listUsers.Add(new messageObj("AUDIT_SWING_BOLT_MOVEMENT",9));
			listUsers.Add(new messageObj("AUDIT_USER_HAS_NO_PROX",10));
			listUsers.Add(new messageObj("AUDIT_ACCESS_BLOCKED_BY_LOCKDOWN",11));
			// Code 32 starts a new block after the unused range 12-31.
			listUsers.Add(new messageObj("AUDIT_START_MANUAL_PROGRAMMING_MODE ",32));
			listUsers.Add(new messageObj("AUDIT_END_MANUAL_PROGRAMMING_MODE",33));
			listUsers.Add(new messageObj("AUDIT_START_COMMUNICATIONS ",34));
			listUsers.Add(new messageObj("AUDIT_END_COMMUNICATIONS ",35));
			listUsers.Add(new messageObj("AUDIT_DOWNLOAD ",36));
			listUsers.Add(new messageObj("AUDIT_SET_DATE ",37));
			listUsers.Add(new messageObj("AUDIT_SET_TIME ",38));
			listUsers.Add(new messageObj("AUDIT_ENABLE_ACCESS_USER",64));
			listUsers.Add(new messageObj("AUDIT_DISABLE_ACCESS_USER",65));
			listUsers.Add(new messageObj("AUDIT_ENABLE_MUNIT_USER",66));
			listUsers.Add(new messageObj("AUDIT_DISABLE_MUNIT_USER",67));
			listUsers.Add(new messageObj("AUDIT_ENABLE_SERVICE_USER",68));
			listUsers.Add(new messageObj("AUDIT_DISABLE_SERVICE_USER",69));
			listUsers.Add(new messageObj("AUDIT_ENABLE_GUEST",70));
			listUsers.Add(new messageObj("AUDIT_DISABLE_GUEST",71));
			listUsers.Add(new messageObj("AUDIT_ENABLE_ALL_USERS ",72));
			listUsers.Add(new messageObj("AUDIT_DISABLE_ALL_USERS ",73));
			listUsers.Add(new messageObj("AUDIT_DELETE_ALL_USERS ",74));
			listUsers.Add(new messageObj("AUDIT_ENABLE_MANUAL_PASSAGE_MODE ",75));
			listUsers.Add(new messageObj("AUDIT_DISABLE_PASSAGE_MODE",76));
			listUsers.Add(new messageObj("AUDIT_ENABLE_LOCKOUT_MODE",77));
			listUsers.Add(new messageObj("AUDIT_DISABLE_LOCKOUT_MODE ",78));
			listUsers.Add(new messageObj("AUDIT_SET_UNLOCK_TIME ",79));
			listUsers.Add(new messageObj("AUDIT_SET_TAMPER_LIMIT ",80));
			listUsers.Add(new messageObj("AUDIT_SET_TAMPER_PENALTY ",81));
			listUsers.Add(new messageObj("AUDIT_RESET_DEFAULTS ",82));
			listUsers.Add(new messageObj("AUDIT_MANUAL_DIAGNOSTIC ",83));
			listUsers.Add(new messageObj("AUDIT_SET_BUZZER_VOLUME ",84));
			listUsers.Add(new messageObj("AUDIT_SET_PASSAGE_MODE_DURATION ",85));
			listUsers.Add(new messageObj("AUDIT_ENABLE_LATCH_HOLDBACK",86));
			listUsers.Add(new messageObj("AUDIT_DISABLE_LATCH_HOLDBACK",87));
			listUsers.Add(new messageObj("AUDIT_MASTER_COMBO_CHANGE",96));
			listUsers.Add(new messageObj("AUDIT_ENABLE_MANAGER",97));
			listUsers.Add(new messageObj("AUDIT_DISABLE_MANAGER ",98));
			listUsers.Add(new messageObj("AUDIT_THUMBTURN_PRESENT ",99));
			listUsers.Add(new messageObj("AUDIT_THUMBTURN_NOT_PRESENT",100));
			listUsers.Add(new messageObj("AUDIT_LOCK_FUNCTION_BHMA_ENTRY_LOCK",112));
			listUsers.Add(new messageObj("AUDIT_LOCK_FUNCTION_BHMA_FRONT_DOOR_LOCK",113));
			listUsers.Add(new messageObj("AUDIT_LOCK_FUNCTION_BHMA_APARTMENT_CORRIDOR_LOCK",114));
			listUsers.Add(new messageObj("AUDIT_LOCK_FUNCTION_BHMA_PRIVACY_LOCK",115));
			listUsers.Add(new messageObj("AUDIT_BOOTLOADER_ENTRY ",116));
			listUsers.Add(new messageObj("AUDIT_LOCK_FUNCTION_BHMA_LATCH_HOLDBACK",117));
			listUsers.Add(new messageObj("AUDIT_LOCK_FUNCTION_BHMA_SWING_BOLT ",118));
			listUsers.Add(new messageObj("AUDIT_PRIVILEDGED_USER_PASSAGE_MODE",128));
			listUsers.Add(new messageObj("AUDIT_ZAK_ENTERED",144));
			listUsers.Add(new messageObj("AUDIT_ZAK_ACCEPTED",145));
			listUsers.Add(new messageObj("AUDIT_ZAK_REJECTED",146));
			listUsers.Add(new messageObj("AUDIT_PAGE_LOCK",147));
			listUsers.Add(new messageObj("AUDIT_EMERGENCY_LOCKDOWN",148));
			listUsers.Add(new messageObj("AUDIT_EMERGENCY_PASSAGE",149));
			listUsers.Add(new messageObj("AUDIT_CANCEL_EMERGENCY (Return to normal)",150));
			listUsers.Add(new messageObj("AUDIT_IND_PASSAGE",151));
			listUsers.Add(new messageObj("AUDIT_IND_LOCKDOWN",152));
			listUsers.Add(new messageObj("AUDIT_CANCEL_IND",153));
			listUsers.Add(new messageObj("AUDIT_RF_BOARD_DETECTED",154));
			listUsers.Add(new messageObj("AUDIT_RF_BOARD_NOT_DETECTED",155));
			listUsers.Add(new messageObj("AUDIT_CONNECTED_TO_NETWORK",156));
			listUsers.Add(new messageObj("AUDIT_WIRELESS_PROGRAMMING",157));
			listUsers.Add(new messageObj("AUDIT_WIRELESS_REPROGRAMMING",158));
			listUsers.Add(new messageObj("AUDIT_WIRELESS_DIAGNOSTICS",159));
			listUsers.Add(new messageObj("AUDIT_WIRELESS_REMOTE_UNLOCK",160));
			listUsers.Add(new messageObj("AUDIT_WIRELESS_CLOCK_UPDATED",161));
			listUsers.Add(new messageObj("AUDIT_WIRELESS_STATUS",162));
			listUsers.Add(new messageObj("AUDIT_WIRELESS_AUDIT",163));
			listUsers.Add(new messageObj("AUDIT_REMOTE_COMMAND_FAILED",164));
			listUsers.Add(new messageObj("AUDIT_KEYPAD_EMERGENCY_CANCEL",165));
			listUsers.Add(new messageObj("AUDIT_KEYPAD_EMERGENCY_LOCKDOWN",166));
			listUsers.Add(new messageObj("AUDIT_KEYPAD_EMERGENCY_PASSAGE",167));
			listUsers.Add(new messageObj("AUDIT_WIRELESS_PROGRAMMING_DONE",168));
			listUsers.Add(new messageObj("AUDIT_WIRELESS_PROGRAMMING_FAILED",169));


		}
	

		/// <summary>
		/// Selects a table by auditType and returns the text of the first entry whose code equals
		/// identifier. The two tables reuse the same code values, so the same identifier gives
		/// different text depending on auditType. Example: (0, 4) gives "AUDIT_DEADBOLT_PROJECTED",
		/// while (5, 4) gives "AUDIT_ACCESS_OUT_OF_SCHEDULE " with its trailing space.
		/// </summary>
		public string getAuditString(Byte auditType, Byte identifier)
		{
			// Only an auditType of exactly 0 reaches the general lock table.
			if(auditType==0)
			{
				foreach(messageObj mot in listGeneralLockMessages)
					if(mot.identifier==identifier)
						return mot.message;
			}
			else
			{
				// Any nonzero auditType, including 0x40 (AUDIT.REMOTE_CMD), searches this same
				// user table; the byte's value is not used further.
				foreach(messageObj mot in listUsers)
					if(mot.identifier==identifier)
						return mot.message;
			}
			// Reached when no entry has the requested code, for example (0, 28) or (1, 12). The
			// caller gets an empty string rather than null or an exception.
			return "";
		}


	}
}
