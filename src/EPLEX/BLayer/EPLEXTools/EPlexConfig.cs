namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
	/// <summary>
	/// EPlexConfig - Class definition for the EPLEXServer Application.
	/// </summary>
	public class EPlexConfig
	{
		/// <summary>
		/// Default constructor. Initializes the attributes.
		/// </summary>
		public EPlexConfig()
		{
			Init();
		}

		/// <summary>
		/// Initialization function. Resets the values for the attributes of the class.
		/// </summary>
		public void Init()
		{
			eTimeFormat = EPlexTimeFormat.Standard;
		}

		public EPlexTimeFormat	eTimeFormat;
	}
}
