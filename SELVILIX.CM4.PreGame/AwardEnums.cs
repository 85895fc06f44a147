/*
 * Award classification codes for period, organiser, voting rule and category; each list starts at
 * an explicit value and counts up by one from there.
 */
namespace SELVILIX.CM4.PreGame
{
    using SELVILIX.CM4.Language;

	public enum AwardDateType
	{
        /// <summary>
        /// Week is 1, so Month is 2 and SpecificDate is 6.
        /// </summary>
        Week = 1,
		Month,
		Season,
		Competition,
		CalendarYear,
		SpecificDate,
	}

	public enum AwardRunByType
	{
        NotSet = 0,
		FA,
		Media,
		Players,
	}

	public enum AwardVotingRuleType
	{
		NoVoting = 1,
		CompetitionClubmanagers,
		NationClubManagers,
		ContinentClubManagers,
		ContinentNationManagers,
		WorldClubManagers,
		WorldNationManagers,
		AnyManager,
	}

	public enum AwardType
	{
		Team = 1,
		FairPlay,
		Manager,
		TopGoalscorer,
		ManOfMatch,
		Player,
		Goalkeeper,
		Sweeper,
		FullBack,
		Defender,
		Midfielder,
		Striker,
		ForeignPlayer,
	}
}
