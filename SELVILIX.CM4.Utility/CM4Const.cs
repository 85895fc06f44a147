/*
 * Defines the numeric codes for weekdays, formations and staff jobs that the CM4 utility types
 * exchange.
 */
namespace SELVILIX.CM4.Utility
{
	public enum CM4DayOfWeek
	{
		//NotSet
		NotSet              = 0x0,
		/// <summary>
		/// Weekdays count from Saturday as 1 to Friday as 7, with zero meaning unset.
		/// </summary>
		Saturday			= 0x1,
		Sunday				= 0x2,
		Monday				= 0x3,
		Tuesday				= 0x4,
		Wednesday			= 0x5,
		Thursday			= 0x6,
		Friday				= 0x7
	}	
	public enum FormationType
	{
		NotSet				= 0x00,
		_532SW				= 0x01,
		_532				= 0x02,
		_442				= 0x03,
		_433				= 0x04,
		_424				= 0x05,
		_352				= 0x06,
		_41212				= 0x07,
		_451				= 0x08,
		_353				= 0x09,
		_3412				= 0x0A,
		_3421				= 0x0B,
		_4321				= 0x0C
	}

	public enum JobDescription
	{
		Player					= 1,
		Coach					= 2,
		PlayerCoach				= 3,
		Chairman				= 4,
		ManagingDirector		= 8,
		DirectorOfFootball		= 10,
		Physio					= 12,
		Scout					= 14,
		Manager					= 16,
		/// <summary>
		/// Each Player-prefixed job is its base job plus Player's 1, e.g. Manager 16 gives
		/// PlayerManager 17.
		/// </summary>
		PlayerManager			= 17,
		AssistantManager		= 20,
		PlayerAssistantManager	= 21,
		GeneralManager          = 24
	}

}
