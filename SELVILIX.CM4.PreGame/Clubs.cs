/*
 * Reads and writes a club record from a binary stream in one fixed field order, and Write emits
 * exactly the sequence that Load consumes, so an unedited club round-trips byte for byte. Bytes
 * the code does not interpret are kept as raw arrays, and each counted list is written back from
 * its current length. Each Club and Preference holds the shared PreGameData passed to its
 * constructor, and the properties use it to turn stored keys into nations, squads, clubs and
 * people when they are read. A club must be loaded before it is written, because Load is what
 * creates the arrays and lists that Write uses.
 */
using System;
using System.IO;
using SELVILIX.CM4.Utility;


namespace SELVILIX.CM4.PreGame
{
    /// <summary>
    /// Opaque 11-byte block kept as raw bytes for a round trip; Club stores a 16-bit count of them.
    /// </summary>
    public class struct11
    {
        /// <summary>
        /// The constructor stores the array it is given as is, and Write emits it with no length
        /// prefix, so it must stay eleven bytes or every later field of the club shifts.
        /// </summary>
        public byte[] a; // 11 byte structure

        public struct11(byte[] bytes)
        {
            a = bytes;
        }
    }

    /// <summary>
    /// An eight-byte club preference: feeling, type, intensity, one raw byte, then the 32-bit
    /// target.
    /// </summary>
    public class Preference
    {
        /// <summary>
        /// Meaning depends on m_type: a club index when the type is Club, a person key when it is
        /// Staff.
        /// </summary>
        public int m_object; // club key / staff id
        public PreferenceFeeling m_feeling;
        public PreferenceType m_type;
        /// <summary>
        /// This field has a getter but no setter, so only Load changes it.
        /// </summary>
        private byte m_intensity;
        /// <summary>
        /// Nothing here interprets this byte; Load and Write pass it through as the fourth byte of
        /// the preference.
        /// </summary>
        public byte d;

        /// <summary>
        /// Only the Club and Person lookups use this, so a Preference built with null still loads
        /// and writes.
        /// </summary>
        private PreGameData _pre_game_data = null;

        public Preference(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }

        /// <summary>
        /// The enum casts accept any byte value, even one that has no named member, and the field
        /// order here must match Write.
        /// </summary>
        public void Load(BinaryReader r)
        {
            m_feeling = (PreferenceFeeling)r.ReadByte();
            m_type = (PreferenceType)r.ReadByte();
            m_intensity = r.ReadByte();
            d = r.ReadByte();
            m_object = r.ReadInt32();
        }

        public void Write(BinaryWriter w)
        {
            w.Write((byte)m_feeling);
            w.Write((byte)m_type);
            w.Write(m_intensity);
            w.Write(d);
            w.Write(m_object);
        }

        public PreferenceFeeling PreferenceFeeling
        {
            get
            {
                return m_feeling;
            }
        }

        public PreferenceType PreferenceType
        {
            get
            {
                return m_type;
            }
        }

        public byte Intensity
        {
            get
            {
                return m_intensity;
            }
        }

        public Club Club
        {
            get
            {
                // Every type other than Club gives null, including Staff, so callers check
                // PreferenceType or test for null first.
                if (m_type == PreferenceType.Club)
                {
                    // The club table is indexed directly by m_object here, while Person is looked
                    // up through GetByKey.
                    return (Club)_pre_game_data.server_db.clubs[m_object];
                }
                else
                {
                    return null;
                }
            }
        }

        public Person Person
        {
            get
            {
                // Only Staff preferences resolve to a person; every other type gives null.
                if (m_type == PreferenceType.Staff)
                {
                    return _pre_game_data.people_db.people.GetByKey(m_object);
                }
                else
                {
                    return null;
                }
            }
        }
    }

    /// <summary>
    /// A variable-length club record made of counted lists. Each count is written from the current
    /// collection size, so edits to the lists change the record length.
    /// </summary>
    public class Club
    {
        /// <summary>
        /// The raw blocks a to d hold 1, 2, 2 and 5 bytes between named fields, and Write emits
        /// them without lengths, so a replacement of another size moves every field after it.
        /// </summary>
        public byte[] a;
        public byte[] b;
        public byte[] c;
        public byte[] d;
        public byte[] e;
        public byte[] f;
        public byte[] g;
        /// <summary>
        /// Load reads t to x as five consecutive Int32 values after ar6, and Write writes them back
        /// in the same order; the zero defaults matter only before Load.
        /// </summary>
        public int t = 0;
        public int u = 0;
        public int v = 0;
        public int w = 0;
        public int x = 0;
        public int y;
        public int z;
        public PersonList m_board;
        public PersonList m_scouts;
        public struct11[] ar3;
        public int[] ar4;
        /// <summary>
        /// These are keys into server_db.squads, and the Squads property resolves them on each
        /// access.
        /// </summary>
        private int[] m_squad_key;
        public Preference[] m_prefs;
        public byte[] ar6;


        /// <summary>
        /// Only -1 means no nation; Nation and NationName test for exactly that value.
        /// </summary>
        private int m_nation_key;
        private byte m_nickname1gender;
        private string m_nickname1 = "";
        private byte m_nickname2gender;
        private string m_nickname2 = "";
        private int m_average_crowd;
        private int m_minimum_crowd;
        private int m_maximum_crowd;
        /// <summary>
        /// This is a person key, and the Chairman property resolves it through people_db.
        /// </summary>
        private int m_chairman;
        private byte m_reputation;
        private byte m_training;
        private CM4DayOfWeek m_homematchday;
        private byte m_namegender;
        private string m_name = "";
        private string m_shortname = "";
        private byte m_finances;
        private int m_balance;
        private byte m_sponsorship;
        private CM4ClubColours[] m_colours;

        /// <summary>
        /// key and id are the last eight bytes of the record.
        /// </summary>
        public int key;
        public int id;

        /// <summary>
        /// This is the PreGameData given to the constructor; every property that turns a key into
        /// an object reads through it.
        /// </summary>
        public PreGameData _pre_game_data = null;

        public Club(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }

        /// <summary>
        /// Reads strictly in sequence from the reader's current position, and the offset argument
        /// is not used. The encoded length of each CM4String read decides where the next field
        /// starts.
        /// </summary>
        public void Load(BinaryReader r, long offset)
        {
            a = r.ReadBytes(1);
            m_nation_key = r.ReadInt32();
            m_nickname1gender = r.ReadByte();
            m_nickname1 = CM4String.ReadString(r);
            m_nickname2gender = r.ReadByte();
            m_nickname2 = CM4String.ReadString(r);
            b = r.ReadBytes(2);
            m_homematchday = (CM4DayOfWeek)r.ReadByte();
            m_average_crowd = r.ReadInt32();
            m_minimum_crowd = r.ReadInt32();
            m_maximum_crowd = r.ReadInt32();
            m_reputation = r.ReadByte();
            m_training = r.ReadByte();
            m_chairman = r.ReadInt32();
            c = r.ReadBytes(2);
            // Directors and scouts each have a one-byte count, so at most 255 entries can
            // round-trip.
            int num_directors = r.ReadByte();
            // Load builds a new list, so loading the same club twice replaces the directors
            // instead of appending to them.
            m_board = new PersonList(_pre_game_data);
            for (int i = 0; i < num_directors; i++)
            {
                // Inserting at position i keeps the entries in file order, which Write reproduces
                // by index; for example, three directors take 1 + 12 bytes.
                m_board.Insert(i, r.ReadInt32());
            }
            int num_scouts = r.ReadByte();
            m_scouts = new PersonList(_pre_game_data);
            for (int i = 0; i < num_scouts; i++)
            {
                m_scouts.Insert(i, r.ReadInt32());
            }

            m_finances = r.ReadByte();
            m_balance = r.ReadInt32();
            m_sponsorship = r.ReadByte();

            d = r.ReadBytes(5);

            // This count is 16-bit and signed, unlike the other one-byte counts, and Write casts
            // it back to short.
            int num11bytes = r.ReadInt16();
            // A count of 3 consumes 2 + 33 bytes here, and a negative count makes the array
            // allocation throw.
            ar3 = new struct11[num11bytes];
            for (int i = 0; i < num11bytes; i++)
            {
                ar3[i] = new struct11(r.ReadBytes(11));
            }

            int num_ar6 = r.ReadByte();
            // ar6 is read one byte at a time but written as one block after its count.
            ar6 = new byte[num_ar6];
            for (int i = 0; i < num_ar6; i++)
            {
                ar6[i] = r.ReadByte();
            }
        
            t = r.ReadInt32();
            u = r.ReadInt32();
            v = r.ReadInt32();
            w = r.ReadInt32();
            x = r.ReadInt32();
            // Read as Int16 into an int; Write casts back to short, so values outside the short
            // range would truncate.
            y = r.ReadInt16();
            m_namegender = r.ReadByte();
            m_name = CM4String.ReadString(r);
            m_shortname = CM4String.ReadString(r);
            // Each colour set is three CM4Colour reads, in foreground, background, trim order.
            int num_colours = r.ReadByte();
            m_colours = new CM4ClubColours[num_colours];
            for (int i = 0; i < num_colours; i++)
            {
                m_colours[i] = new CM4ClubColours(
                    new CM4Colour(r),
                    new CM4Colour(r),
                    new CM4Colour(r));
            }

            // Each squad entry is a four-byte key, so a count of 2 consumes 1 + 8 bytes.
            int num_squads = r.ReadByte();
            m_squad_key = new int[num_squads];
            for (int i = 0; i < num_squads; i++)
            {
                m_squad_key[i] = r.ReadInt32();
            }


            // Each preference is eight bytes; see Preference.Load.
            int num_preferences = r.ReadByte();
            m_prefs = new Preference[num_preferences];
            for (int i = 0; i < num_preferences; i++)
            {
                // Each preference gets the club's PreGameData, so its Club and Person lookups
                // resolve against the same databases.
                Preference p = new Preference(_pre_game_data);
                p.Load(r);
                m_prefs[i] = p;
            }

            // key and id come last, after the variable-length lists, so their position depends on
            // every count read before them.
            key = r.ReadInt32();
            id = r.ReadInt32();
        }


        /// <summary>
        /// Mirrors Load field for field, so any change to the order must be made in both, or the
        /// next load misreads every field after the change.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write(a);
            w.Write(m_nation_key);
            w.Write(m_nickname1gender);
            CM4String.WriteString(m_nickname1, w);
            w.Write(m_nickname2gender);
            CM4String.WriteString(m_nickname2, w);
            w.Write(b);
            w.Write((byte)m_homematchday);
            w.Write(m_average_crowd);
            w.Write(m_minimum_crowd);
            w.Write(m_maximum_crowd);
            w.Write(m_reputation);
            w.Write(m_training);
            w.Write(m_chairman);
            w.Write(c);
            // Counts are cast to byte, so a list longer than 255 writes a wrapped count that no
            // longer matches the entries that follow.
            w.Write((byte)m_board.Count);
            for (int i = 0; i < m_board.Count; i++)
            {
                w.Write(m_board[i]);
            }
            w.Write((byte)m_scouts.Count);
            for (int i = 0; i < m_scouts.Count; i++)
            {
                w.Write(m_scouts[i]);
            }

            w.Write(m_finances);
            w.Write(m_balance);
            w.Write(m_sponsorship);
            w.Write(d);
            // With three entries this writes the short 3 and then 33 raw bytes, which matches what
            // Load reads.
            w.Write((short)ar3.Length);
            for (int i = 0; i < ar3.Length; i++)
            {
                w.Write(ar3[i].a);
            }
            w.Write((byte)ar6.Length);
            // The whole array follows its one-byte count, matching the byte-by-byte read in Load.
            w.Write(ar6);

            w.Write(t);
            w.Write(u);
            w.Write(v);
            // Must be qualified with this, because the parameter w hides the int field w.
            w.Write(this.w);
            w.Write(x);
            w.Write((short)y);
            w.Write(m_namegender);
            CM4String.WriteString(m_name, w);
            CM4String.WriteString(m_shortname, w);
            // Each set writes the raw _colour values of its three colours in the same order that
            // Load passes its three CM4Colour reads to CM4ClubColours.
            w.Write((byte)m_colours.Length);
            for (int i = 0; i < m_colours.Length; i++)
            {
                w.Write(m_colours[i].Foreground._colour);
                w.Write(m_colours[i].Background._colour);
                w.Write(m_colours[i].Trim._colour);
            }
            w.Write((byte)m_squad_key.Length);
            for (int i = 0; i < m_squad_key.Length; i++)
            {
                w.Write(m_squad_key[i]);
            }
            // Each Preference writes its own eight bytes, and the count is cast to byte here just
            // as it is for the board.
            w.Write((byte)m_prefs.Length);
            for (int i = 0; i < m_prefs.Length; i++)
            {
                m_prefs[i].Write(w);
            }
            w.Write(key);
            w.Write(id);
        }

        public Nation Nation
        {
            get
            {
                // The key indexes the nations table directly, so -1 is the only value treated as
                // no nation.
                if (m_nation_key != -1)
                {
                    return _pre_game_data.server_db.nations[m_nation_key];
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
                if (m_nation_key != -1)
                {
                    // Uses the same test as Nation but gives an empty string, not null, when there
                    // is no nation.
                    return _pre_game_data.server_db.nations[m_nation_key].name;
                }
                else
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Returns the stored array itself, so replacing an element here changes what the next
        /// Write emits.
        /// </summary>
        public CM4ClubColours[] Colours
        {
            get
            {
                return m_colours;
            }
        }

        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        public string ShortName
        {
            get
            {
                return m_shortname;
            }
            set
            {
                m_shortname = value;
            }
        }

        public string Nickname
        {
            get
            {
                return m_nickname1;
            }
            set
            {
                m_nickname1 = value;
            }
        }

        public string Nickname2
        {
            get
            {
                return m_nickname2;
            }
            set
            {
                m_nickname2 = value;
            }
        }

        public int AverageCrowd
        {
            get
            {
                return m_average_crowd;
            }
            set
            {
                // Each crowd setter only rejects negatives; it does not check that minimum is at
                // most average and average at most maximum.
                if (value >= 0)
                {
                    m_average_crowd = value;
                }
                else
                {
                    throw (new CM4PreGameException("Average Crowd must be greater or equal to zero"));
                }
            }
        }

        public int MaximumCrowd
        {
            get
            {
                return m_maximum_crowd;
            }
            set
            {
                // The same negative check applies as in AverageCrowd, and a rejected value throws
                // before the field changes, so the old value stays.
                if (value >= 0)
                {
                    m_maximum_crowd = value;
                }
                else
                {
                    throw (new CM4PreGameException("Maximum Crowd must be greater or equal to zero"));
                }
            }
        }
        public int MinimumCrowd
        {
            get
            {
                return m_minimum_crowd;
            }
            set
            {
                if (value >= 0)
                {
                    m_minimum_crowd = value;
                }
                else
                {
                    throw (new CM4PreGameException("Minimum Crowd must be greater or equal to zero"));
                }
            }
        }

        /// <summary>
        /// Balance accepts any value, including negatives, unlike the crowd figures.
        /// </summary>
        public int Balance
        {
            get
            {
                return m_balance;
            }
            set
            {
                m_balance = value;
            }
        }

        public SquadList Squads
        {
            get
            {
                // Builds a new list on every access, so adding to the result does not change the
                // club's squad keys.
                SquadList _squadlist = new SquadList();
                // Each key indexes server_db.squads directly, in the stored order.
                foreach (int squad in m_squad_key)
                {
                    _squadlist.Add(_pre_game_data.server_db.squads[squad]);
                }
                return _squadlist;
            }
        }

        public PersonList Board
        {
            get
            {
                // Returns the list that Write reads, so adding or removing directors here changes
                // the count written.
                return m_board;
            }
        }

        public PersonList Scouts
        {
            get
            {
                // Returns the list that Write reads, so edits to it go into the next Write.
                return m_scouts;
            }
        }

        public Person Chairman
        {
            get
            {
                // Any negative chairman key means none.
                if (m_chairman >= 0)
                {
                    return _pre_game_data.people_db.people.GetByKey(m_chairman);
                }
                else
                {
                    return null;
                }
            }
        }

        public Preference[] Preferences
        {
            get
            {
                // Returns the stored array, whose length sets the preference count that Write
                // emits.
                return m_prefs;
            }
        }

        public CM4DayOfWeek HomeMatchDay
        {
            get
            {
                return m_homematchday;
            }
            set
            {
                m_homematchday = value;
            }
        }

        public byte Training
        {
            get
            {
                return m_training;
            }
            set
            {
                m_training = value;
            }
        }

        public byte Reputation
        {
            get
            {
                return m_reputation;
            }
            set
            {
                m_reputation = value;
            }
        }
        /// <summary>
        /// ID and Key are read-only; the values change only through Load or the public id and key
        /// fields.
        /// </summary>
        public int ID
        {
            get
            {
                return id;
            }
        }

        public int Key
        {
            get
            {
                return key;
            }
        }

    }
}
