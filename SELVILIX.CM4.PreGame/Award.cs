/*
 * Holds one award record from the pre-game database. Load fills the fields from a binary reader,
 * Write emits the same fields in the same order so a loaded record round-trips, and the properties
 * expose the values to callers. The constructor stores the shared PreGameData. The lookup
 * properties use it to turn the stored continent, nation, competition and text indexes into
 * objects and names from server_db and lang_db. The byte arrays a and b are carried through
 * unchanged without interpretation. Setters for age and reputation enforce ranges, but Load
 * assigns fields directly, so values read from a file are not range-checked.
 */
using System.IO;
using SELVILIX.CM4.Utility;

namespace SELVILIX.CM4.PreGame
{
    public class Award
    {


        /// <summary>
        /// Three bytes read at the start of the record and written back verbatim; Write emits
        /// whatever length the array has, so it must stay 3 or every later field shifts.
        /// </summary>
        public byte[] a;
        /// <summary>
        /// Two bytes between the colours and the award type, kept and written back the same way as
        /// a.
        /// </summary>
        public byte[] b;
        public byte[] c;
        public byte[] d;
        public byte[] e;
        public byte[] f;


        private FormationType m_formation;

        private AwardType m_awardtype;
        private AwardVotingRuleType m_votingrule;
        /// <summary>
        /// Shared database context set by the constructor; when it is null, every lookup property
        /// returns null or an empty string instead of indexing.
        /// </summary>
        PreGameData _pre_game_data = null;
        /// <summary>
        /// The three indexes start at -1, and the lookup properties treat any negative value as no
        /// link, so a record holding -1 stays unattached to that nation, continent or competition.
        /// </summary>
        private int m_nation_id = -1;
        private int m_continent_id = -1;
        private int m_competition_id = -1;
        private AwardRunByType m_runby;
        private byte m_homereputation = 0;
        private byte m_worldreputation = 0;
        private AwardDateType m_awarddaterule;
        private CM4Date m_specificdate;
        private byte m_maximumage = 0;
        private CM4ClubColours m_colours = null;

        public int key;
        /// <summary>
        /// Index into lang_db.awards, used by Text and AwardName.
        /// </summary>
        public int id;

        public Award(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }

        /// <summary>
        /// The reader must already sit at the start of an award record; each read advances it, so
        /// the order of these reads cannot change unless Write changes to match.
        /// </summary>
        public void Load(BinaryReader r, long offset)
        {
            a = r.ReadBytes(3);
            // A cast from byte to an enum accepts any value, so a byte that matches no named
            // member is kept as it is and written back unchanged.
            m_votingrule = (AwardVotingRuleType)r.ReadByte();
            // C# evaluates these three arguments left to right, so the three colours are consumed
            // in sequence; Write emits Foreground, Background and Trim, and that order must line
            // up with this one for a round trip.
            m_colours = new CM4ClubColours(
                    new CM4Colour(r),
                    new CM4Colour(r),
                    new CM4Colour(r));
            b = r.ReadBytes(2);
            // An unrecognised award type byte survives the cast, and AwardTypeText then gives an
            // empty string for it.
            m_awardtype = (AwardType)r.ReadByte();
            m_awarddaterule = (AwardDateType)r.ReadByte();
            // Two 16-bit values build the specific date; Write puts back its day and then its
            // year.
            m_specificdate = new CM4Date(r.ReadInt16(), r.ReadInt16());
            m_continent_id = r.ReadInt32();
            m_nation_id = r.ReadInt32();
            m_runby = (AwardRunByType)r.ReadByte();
            m_formation = (FormationType)r.ReadByte();
            m_maximumage = r.ReadByte();
            m_homereputation = r.ReadByte();
            m_worldreputation = r.ReadByte();
            // The competition index comes after the reputation bytes rather than next to the other
            // two indexes, so the file order here differs from the declaration order.
            m_competition_id = r.ReadInt32();
            key = r.ReadInt32();
            id = r.ReadInt32();


        }

        /// <summary>
        /// Writes in the sequence Load reads; m_colours is only created by Load, so an award that
        /// was never loaded fails at the first colour write.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            // Writes the whole array; it needs to hold 3 bytes to keep the layout Load expects.
            w.Write(a);
            w.Write((byte)m_votingrule);
            w.Write(m_colours.Foreground._colour);
            w.Write(m_colours.Background._colour);
            w.Write(m_colours.Trim._colour);
            w.Write(b);
            w.Write((byte)m_awardtype);
            w.Write((byte)m_awarddaterule);
            w.Write(m_specificdate.day);
            w.Write(m_specificdate.year);
            w.Write(m_continent_id);
            w.Write(m_nation_id);
            w.Write((byte)m_runby);
            w.Write((byte)m_formation);
            w.Write(m_maximumage);
            w.Write(m_homereputation);
            w.Write(m_worldreputation);
            w.Write(m_competition_id);
            w.Write(key);
            w.Write(id);


        }


        /// <summary>
        /// Casts the lang_db.awards entry at id to AwardName; with no context attached it returns
        /// null.
        /// </summary>
        public SELVILIX.CM4.Language.AwardName Text
        {
            get
            {
                if (_pre_game_data != null)
                {
                    return (SELVILIX.CM4.Language.AwardName)_pre_game_data.lang_db.awards[id];
                }
                return null;
            }

        }

        public string AwardName
        {
            get
            {
                if (_pre_game_data != null)
                {
                    // Same lookup as Text, but it returns only the name, with an empty string
                    // instead of null when no data is attached.
                    return ((SELVILIX.CM4.Language.AwardName)_pre_game_data.lang_db.awards[id]).name;
                }
                return "";
            }
        }



        public Continent Continent
        {
            get
            {
                // Needs both a context and a non-negative index; with the default -1 it returns
                // null without touching server_db.
                if (_pre_game_data != null && m_continent_id >= 0)
                {
                    return (Continent)_pre_game_data.server_db.continents[m_continent_id];
                }
                else
                {
                    return null;
                }
            }
        }

        public string ContinentName
        {
            get
            {
                if (_pre_game_data != null && m_continent_id >= 0)
                {
                    // The localized name comes through the continent's own Text.
                    return ((Continent)_pre_game_data.server_db.continents[m_continent_id]).Text.name;
                }
                else
                {
                    return "";
                }
            }
        }

        public Competition Competition
        {
            get
            {
                if (_pre_game_data != null && m_competition_id >= 0)
                {
                    return (Competition)_pre_game_data.server_db.competitions[m_competition_id];
                }
                else
                {
                    return null;
                }
            }
        }

        public string CompetitionName
        {
            get
            {
                if (_pre_game_data != null && m_competition_id >= 0)
                {
                    // Goes through the competition's Text, so the language data must hold an entry
                    // for that competition's id.
                    return ((Competition)_pre_game_data.server_db.competitions[m_competition_id]).Text.name;
                }
                else
                {
                    return "";
                }
            }
        }

        public Nation Nation
        {
            get
            {
                if (_pre_game_data != null && m_nation_id >= 0)
                {
                    // The nations collection is indexed without a cast, unlike continents and
                    // competitions.
                    return _pre_game_data.server_db.nations[m_nation_id];
                }
                else
                {
                    return null;
                }
            }
        }

        public string NationName
        {
            get
            {
                if (_pre_game_data != null && m_nation_id >= 0)
                {
                    return _pre_game_data.server_db.nations[m_nation_id].name;
                }
                else
                {
                    return "";
                }
            }
        }


        public AwardType AwardType
        {
            get
            {
                return m_awardtype;
            }
            set
            {
                m_awardtype = value;
            }
        }

        /// <summary>
        /// Maps the award type to a display label; any value outside these cases, such as an
        /// unknown byte from Load, yields an empty string.
        /// </summary>
        public string AwardTypeText
        {
            get
            {
                switch (m_awardtype)
                {
                    case (AwardType.Defender):
                        return "Defender";
                    case (AwardType.FairPlay):
                        return "Fair Play";
                    case (AwardType.ForeignPlayer):
                        return "Foreign Player";
                    case (AwardType.FullBack):
                        return "Full Back";
                    case (AwardType.Goalkeeper):
                        return "Goalkeeper";
                    case (AwardType.Manager):
                        return "Manager";
                    case (AwardType.ManOfMatch):
                        return "Man of the Match";
                    case (AwardType.Midfielder):
                        return "Midfielder";
                    case (AwardType.Player):
                        return "Player";
                    case (AwardType.Striker):
                        return "Striker";
                    case (AwardType.Sweeper):
                        return "Sweeper";
                    case (AwardType.Team):
                        return "Team";
                    case (AwardType.TopGoalscorer):
                        return "Top Goalscorer";
                    default:
                        return "";
                }
            }
        }


        public FormationType Formation
        {
            get
            {
                return m_formation;
            }
            set
            {
                m_formation = value;
            }
        }

        public string FormationName
        {
            get
            {
                // The utility class is named with its full namespace because this property is
                // itself called Formation.
                return SELVILIX.CM4.Utility.Formation.GetFormationName(m_formation);
            }
        }

        public byte MaximumAge
        {
            get
            {
                return m_maximumage;
            }
            set
            {
                // The range is inclusive 0 to 100: 100 is stored, while 101 throws
                // CM4PreGameException and the previous value stays.
                if (value >= 0 && value <= 100)
                {
                    m_maximumage = value;
                }
                else
                {
                    throw (new CM4PreGameException("Award maximum age must be between 0 and 100"));
                }
            }
        }

        public byte HomeReputation
        {
            get
            {
                return m_homereputation;
            }
            set
            {
                // Inclusive 0 to 20: 20 is stored, while 21 throws and leaves the previous
                // reputation.
                if (value >= 0 && value <= 20)
                {
                    m_homereputation = value;
                }
                else
                {
                    throw (new CM4PreGameException("Home reputation must be between 0 and 20"));
                }
            }
        }

        public byte WorldReputation
        {
            get
            {
                return m_worldreputation;
            }
            set
            {
                // Same 0 to 20 rule as HomeReputation, checked on its own.
                if (value >= 0 && value <= 20)
                {
                    m_worldreputation = value;
                }
                else
                {
                    throw (new CM4PreGameException("World reputation must be between 0 and 20"));
                }
            }
        }


        public AwardRunByType AwardRunBy
        {
            get
            {
                return m_runby;
            }
            set
            {
                m_runby = value;
            }
        }

        public string AwardRunByText
        {
            get
            {
                // Gives the label for who runs the award; values not listed give an empty string.
                switch (m_runby)
                {
                    case AwardRunByType.FA:
                        return "F.A.";
                    case AwardRunByType.Media:
                        return "Media";
                    case AwardRunByType.Players:
                        return "Players";
                    default:
                        return "";
                }
            }
        }


        public AwardDateType AwardDateRule
        {
            get
            {
                return m_awarddaterule;
            }
            set
            {
                m_awarddaterule = value;
            }
        }

        public string AwardDateRuleText
        {
            get
            {
                // Gives the label for the date rule; an unlisted value gives an empty string.
                switch (m_awarddaterule)
                {
                    case AwardDateType.CalendarYear:
                        return "Calendar Year";
                    case AwardDateType.Competition:
                        return "Competition";
                    case AwardDateType.Month:
                        return "Month";
                    case AwardDateType.Season:
                        return "Season";
                    case AwardDateType.SpecificDate:
                        return "Specific Date";
                    case AwardDateType.Week:
                        return "Week";
                    default:
                        return "";
                }
            }
        }

        /// <summary>
        /// Stored and serialized whatever AwardDateRule holds; the setter does not check the rule.
        /// </summary>
        public CM4Date SpecificDate
        {
            get
            {
                return m_specificdate;
            }
            set
            {
                m_specificdate = value;
            }
        }
    }
}
