/*
 * Gathers static limits, schedule and report constants, and small helpers for progress bars, date
 * and time text, status colors, name joining, blank-string checks and per-lock user capacity.
 * Nothing keeps state: the fields are static readonly values and each method works only on its
 * arguments. The four GetMaxUsersForCurrentLockType overloads all end in the int-typed
 * two-argument one, which holds the only decision.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
    //////////////////////////////////////////////////////////////////////////////
    // This class will contain all static functions shared between the class    //
    // library and the client; the functions that really do not belong anywhere //
    // specific.                                                                //
    //////////////////////////////////////////////////////////////////////////////

	public class EPLEXStaticUtilities
    {
		// Limits
		public static readonly int MAX_SCHEDULES		= 16;
		public static readonly int MAX_HOLIDAYS			= 32;
	    /// <summary>
	    /// Derived sizes: 16 + 6 gives 22 schedule slots, and 32 + 6 gives 38 holiday slots.
	    /// </summary>
	    public static readonly int MAX_ARRAY_SCHEDULES  = MAX_SCHEDULES + 6;
		public static readonly int MAX_ARRAY_HOLIDAYS	= MAX_HOLIDAYS + 6;
        public static readonly int SQL_SUCCESS			= 0;

		public static readonly int MAX_DOORS_IN_DOORGROUP = 3000;
		/// <summary>
		/// Private, so callers reach the 3000 and 10000 user limits only through
		/// GetMaxUsersForCurrentLockType.
		/// </summary>
		private static readonly int MAX_USERS_IN_DOOR	  = 3000;
		private static readonly int MAX_USERS_IN_10K_ENABLED_DOOR = 10000;
		public static readonly int MAX_USERS_IN_USERGROUP = 5000;
		public static readonly int MAX_ACCESSGROUPS		= 1000;
        public static readonly int MAX_ACCESS_SCEDULES_IN_ACCESSGROUP = 3000;

		// Schedules
        public static readonly string ALWAYS_SCHEDULE_NAME = "ALWAYS";
		public static readonly string SOLITAIRE_ALWAYS_SCHEDULE_NAME = "ALWAYS {!}";
		public static readonly string NEVER_SCHEDULE_NAME = "NEVER"; 
		public static readonly int ALWAYS_SCHEDULE_ID	= 1;
		public static readonly int SPECIAL_SCHEDULE_ID	= 2;

        // Vacation
		public static readonly int MAX_HOLIDAY_DAYS		= 365;

	    // Time
		public static readonly TimeSpan MIDNIGHT_AM		= new TimeSpan(0,0,0);
		/// <summary>
		/// MIDNIGHT_PM is 23:59, not a full day; FULL_DAY is 24 hours, and its Hours part is 0.
		/// </summary>
		public static readonly TimeSpan MIDNIGHT_PM		= new TimeSpan(23,59,0);
		public static readonly TimeSpan ZERO_TIME		= new TimeSpan( 0,0,0,0 );
		public static readonly TimeSpan FULL_DAY		= new TimeSpan( 1,0,0,0 );

		// For Reports
		public static readonly string STRING_ALL_USER_GROUPS = "All Departments";
		public static readonly string STRING_ALL_ACCESS_GROUPS = "All Access Groups";
		public static readonly string STRING_ALL_DOOR_GROUPS = "All Door Groups";
		public static readonly string STRING_ALL_USER_TYPES = "All User Types";
		public static readonly string STRING_ALL_SCHEDULES = "All Schedules";
		public static readonly string STRING_ALL_HOLIDAYS = "All Holidays/Vacations";
		public static readonly string STRING_ALL_OPERATORS = "All Operators";
		public static readonly string STRING_ALL_REPORTS = "All Reports";

		/// <summary>
		/// Clamps val into the bar's range and returns true only when no clamping was needed. With
		/// Minimum 0 and Maximum 100, 150 sets Value to 100 and returns false, while 40 sets 40 and
		/// returns true.
		/// </summary>
		public static bool SetProgressBarValue( int  val, ref ProgressBar pb )
		{
			bool bRetVal = false;

			if( val < pb.Minimum )		// val cannot be less than the minimum value
			{
				pb.Value = pb.Minimum;
			}
			else if( val > pb.Maximum )	// nor can it be greater than the maximum
			{
				pb.Value = pb.Maximum;
			}
			else
			{
				pb.Value = val;
				bRetVal = true;
			}
			return bRetVal;
		}

        // Formats a DateTime object into a string
        public static string FormatDateWithConfig( DateTime inDate, EPlexDateFormat eTimeSetting )
        {
            string strDate = string.Empty;

            // Only EPlexDateFormat.Standard produces text, as month/day/four-digit year; any other
            // value returns an empty string.
            switch( eTimeSetting )
            {
                case EPlexDateFormat.Standard:
                    strDate = inDate.ToString("MM/dd/yyyy");
                    break;
            }
            return strDate;
        }

		// Formats a TimeSpan object into a string
		public static string FormatTimeWithConfig( TimeSpan inTime, EPlexTimeFormat eTimeSetting )
		{
			string outTime		= string.Empty;
			// Only the Hours and Minutes parts are used, so seconds and whole days drop out:
			// FULL_DAY formats as 00:00.
			DateTime timeAD		= new DateTime( 2000, 01, 01, inTime.Hours, inTime.Minutes, 0 );

			switch( eTimeSetting )
			{
				case EPlexTimeFormat.Standard:
					outTime = timeAD.ToString( "HH:mm" );
					break;

				case EPlexTimeFormat.AMPM:
					// The 12-hour pattern shows hour 0 as 12, so 00:30 gives "12:30 AM" and 13:05
					// gives "01:05 PM"; the suffix is chosen from inTime.Hours.
					outTime = timeAD.ToString( "hh:mm" );
					if( inTime.Hours < 12 )
					{
						outTime += " AM";
					}
					else
					{
						outTime += " PM";
					}
					break;
			}
			return outTime;
		}

		public static Color GetColor( bool bVal )
		{
			if( bVal == true )
			{
				return Color.LightGreen;
			}
			return Color.LightCoral;
		}

		public static string ConcatLast_FirstNames( string LastName, string FirstName )
		{
			return LastName + ", " + FirstName;
		}

		public static string ConcatFirst_LastNames( string FirstName, string LastName )
		{
			return FirstName + ", " + LastName;
		}
		
		
		// returns false if string has characters to the right of space.
		public static bool HasSpacesOnly( string inString )
		{
			// Starts true and turns false at the first non-space character, so an empty string
			// yields true and a null one throws when Length is read. Only the space character
			// counts, not tabs.
			bool bRetVal = true;
			bool bSearchEnded = false;
			int i = 0;
			try
			{
				while(  i < inString.Length && !bSearchEnded )
				{
					if( inString[ i ] != ' ' )
					{
						bSearchEnded = true;
						bRetVal = false;
					}
					else
					{
						i++;
					}
				}
			}
			catch( Exception ex )
            {
				throw ex;   
            }
			return bRetVal;
		}

		public static int GetMaxUsersForCurrentLockType(LockType LockTypeID, ref string maxUsersString, string fwVersion)
		{
			int ret = GetMaxUsersForCurrentLockType( (int)LockTypeID, fwVersion );
			maxUsersString = ret.ToString();

			return ret;
		}

		public static int GetMaxUsersForCurrentLockType(int LockTypeID, ref string maxUsersString, string fwVersion)
		{
			int ret = GetMaxUsersForCurrentLockType( LockTypeID, fwVersion );
			maxUsersString = ret.ToString();

			return ret;
		}

		public static int GetMaxUsersForCurrentLockType(LockType LockTypeID, string fwVersion)
		{
			return GetMaxUsersForCurrentLockType( (int)LockTypeID, fwVersion );
		}

		public static int GetMaxUsersForCurrentLockType(int LockTypeID, string fwVersion)
		{
			// Every lock type gets 3000 users except EPlex7900Prox and EPlex7900Smrt, which get
			// 10000. The ref overloads also write that number as text, e.g. "10000".
			int maxUsers = MAX_USERS_IN_DOOR;

			if( LockTypeID == (int)LockType.EPlex7900Prox ||
				LockTypeID == (int)LockType.EPlex7900Smrt )
			{
				maxUsers = MAX_USERS_IN_10K_ENABLED_DOOR;
			}

			return maxUsers;
		}
    }
}
