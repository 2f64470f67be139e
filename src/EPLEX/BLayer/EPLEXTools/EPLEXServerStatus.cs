namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// EPlexServerStatus - Class definition for the EPLEXServer Application.
	/// </summary>
	public class EPlexServerStatus
	{
		/// <summary>
		/// Default constructor. Initializes the attributes.
		/// </summary>
		public EPlexServerStatus()
		{
			Init();
		}

		/// <summary>
		/// Initialization function. Resets the values for the attributes of the class.
		/// </summary>
		public void Init()
		{
			bServerFound	= false;
			bServerStarted	= false;
		}
		
		public bool bServerFound;
		public bool bServerStarted;
	}
}
