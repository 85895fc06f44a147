/*
 * Like or dislike feelings, and the kinds of target a preference applies to.
 */
namespace SELVILIX.CM4.PreGame
{
	public enum PreferenceFeeling
	{
		Dislike = 1,
		Like = 2,
	}

	public enum PreferenceType
	{
		Club = 5,
		Staff = 3,
	}
}
