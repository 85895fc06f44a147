/*
 * Loads the whole people file into memory and saves it back in the same layout. The constructor
 * reads a 12-byte header, four 32-bit counts, the person records, and then three tables, each
 * preceded again by its own 32-bit count: mental attributes, player stats and non-player stats.
 * Every record type reads and writes its fields in a fixed order, so the file is parsed purely by
 * sequence with no seeking. All objects share one PreGameData, through which keys stored in a
 * person are turned into records here or in server_db; most such keys are list positions, while
 * PersonTable matches people by their key field.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using SELVILIX.CM4.Utility;

namespace SELVILIX.CM4.PreGame
{
    /// <summary>
    /// Owns the four tables; the three ArrayLists hold untyped objects, so callers cast their
    /// entries to MentalAttributes, PlayerStats or NonPlayerStats.
    /// </summary>
    public class PeopleDB
    {
        public byte[]          header;
        public PersonTable     people;
        public ArrayList       mentalattributes;
        public ArrayList       playerstats;
        public ArrayList       nonplayerstats;

        public PreGameData PreGameData
        {
            get { return _pregamedata; }
        }
        private PreGameData _pregamedata = null;

        #region Constructors
        public PeopleDB(string path, PreGameData pgd)
        {
            _pregamedata = pgd;
            // Opened read-only; the stream is closed only after the last table, so the file stays
            // open for the whole parse.
            FileStream s = new FileStream(path, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(s, Encoding.Unicode);

            // Header bytes are kept raw and written back unchanged by Save.
            header = r.ReadBytes(12);
            int count, count2;

            count = r.ReadInt32();
            people = new PersonTable();

            // These three header counts size lists that are replaced after the people block, where
            // each table repeats its count; only the repeated counts decide how many records are
            // read.
            count2 = r.ReadInt32();
            mentalattributes = new ArrayList(count2);

            count2 = r.ReadInt32();
            playerstats = new ArrayList(count2);

            count2 = r.ReadInt32();
            nonplayerstats = new ArrayList(count2);

            // Person records vary in length, so they must be read one after another; a Person
            // whose type byte or trailing key check fails throws and ends the whole load.
            for (int i = 0; i < count; i++)
            {
                Person p = new Person(_pregamedata);
                p.Load(r, r.BaseStream.Position);
                people.Add(p);
            }

            count2 = r.ReadInt32();
            mentalattributes = new ArrayList(count2);
            // A list built with ArrayList(count2) has Capacity equal to count2, so the loop reads
            // exactly that many records; for count2 = 3 it reads three 17-byte records.
            for (int i = 0; i < mentalattributes.Capacity; i++)
            {
                MentalAttributes m = new MentalAttributes(_pregamedata);
                m.Load(r, r.BaseStream.Position);
                mentalattributes.Add(m);
            }

            count2 = r.ReadInt32();
            playerstats = new ArrayList(count2);
            for(int i = 0; i < playerstats.Capacity; i++)
            {
                PlayerStats p = new PlayerStats(_pregamedata);
                p.Load(r, r.BaseStream.Position);
                playerstats.Add(p);
            }

            count2 = r.ReadInt32();
            nonplayerstats = new ArrayList(count2);
            // Each non-player stats record is 37 bytes, so N records advance the stream by 37 × N
            // bytes.
            for(int i = 0; i < nonplayerstats.Capacity; i++)
            {
                NonPlayerStats n = new NonPlayerStats(_pregamedata);
                n.Load(r, r.BaseStream.Position);
                nonplayerstats.Add(n);
            }

            s.Close();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Writes the layout the constructor reads: header, four counts, people, then each table
        /// behind a second copy of its count. Both copies of a count come from the same list's
        /// Count, so they always agree on save.
        /// </summary>
        public void Save(string path)
        {
            // Create truncates an existing file, so a shorter save leaves no old bytes behind.
            FileStream s = new FileStream(path, FileMode.Create, FileAccess.Write);
            BinaryWriter w = new BinaryWriter(s, Encoding.Unicode);

            // Header
            w.Write(header);
            w.Write(people.Count);
            
            w.Write(mentalattributes.Count);
            w.Write(playerstats.Count);
            w.Write(nonplayerstats.Count);

            foreach (Person p in people)
                p.Write(w);

            // Records are written in list order; inserting or removing entries in the mental
            // attribute or player stats lists shifts the positions that persons and player
            // attributes use as keys.
            w.Write(mentalattributes.Count);
            foreach (MentalAttributes m in mentalattributes)
                m.Write(w);
                
            w.Write(playerstats.Count);
            foreach (PlayerStats p in playerstats)
                p.Write(w);

            w.Write(nonplayerstats.Count);
            foreach (NonPlayerStats n in nonplayerstats)
                n.Write(w);

            s.Close();
        }
        #endregion
    }

    // People
    //
    public class PersonTable : CollectionBase
    {
        /// <summary>
        /// Typed access over CollectionBase; the cast throws if a non-Person was stored through the
        /// base list.
        /// </summary>
        public Person this[int index]
        {
            get
            {
                return (Person)List[index];
            }

            set
            {
                List[index] = value;
            }
        }
        public int Add(Person person)
        {
            return List.Add(person);
        }
        /// <summary>
        /// Linear scan on the key field, returning the first match or null; cost grows with the
        /// number of people.
        /// </summary>
        public Person GetByKey(int key)
        {
            foreach (Person c in List)
                if (c.key == key)
                    return c;
            return null;
        }
        /// <summary>
        /// Same scan on id; duplicate ids resolve to the earliest entry.
        /// </summary>
        public Person GetByID(int id)
        {
            foreach (Person c in List)
                if (c.id == id)
                    return c;
            return null;
        }
    }
    /// <summary>
    /// Stores person keys as boxed ints, not Person objects; GetPerson resolves a key through
    /// PeopleDB's PersonTable each time it is called.
    /// </summary>
    public class PersonList : CollectionBase
    {
        private PreGameData _pre_game_data = null;

        #region Constructors
        public PersonList(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }
        #endregion

        #region Properties
        public int this[int index]
        {
            get
            {
                return (int)List[index];
            }

            set
            {
                List[index] = value;
            }
        }
        #endregion

        #region Methods
        public int Add(int key)
        {
            return List.Add(key);
        }
        /// <summary>
        /// Only the key is stored, so later changes to this Person are seen through GetPerson, but
        /// changing its key breaks the link.
        /// </summary>
        public int Add(Person person)
        {
            return List.Add(person.key);
        }
        public void Insert(int index, int key)
        {
            List.Insert(index, key);
        }
        /// <summary>
        /// Returns null when no person has the stored key; needs _pre_game_data and its people_db
        /// to be set.
        /// </summary>
        public Person GetPerson(int index)
        {
            return _pre_game_data.people_db.people.GetByKey((int)List[index]);
        }
        #endregion
    }
    /// <summary>
    /// Player block of a person record: five shorts and a stats key (14 bytes), 32 opaque bytes, a
    /// flag byte with an optional 16-byte block, and 44 more bytes, giving 91 or 107 bytes.
    /// </summary>
    public class PlayerAttributes
    {
        public byte[] a; // unknown
        public byte[] a1; // unknown

        public byte[] b; // unknown

        public short currentability;
        public short potentialability;

        public int stats_key = -1;

        public short homereputation;
        public short currentreputation;
        public short worldreputation;

        public byte preferredformation;

        private PreGameData _pre_game_data = null;

        #region Constructors
        public PlayerAttributes(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }
        #endregion

        #region Methods
        public void Load(BinaryReader r)
        {
            homereputation = r.ReadInt16();
            currentreputation = r.ReadInt16();
            worldreputation = r.ReadInt16();
            currentability = r.ReadInt16();
            potentialability = r.ReadInt16();
            stats_key = r.ReadInt32();
            a = r.ReadBytes(32);
            // Only a flag of exactly 1 means the 16-byte block follows; any other value leaves a1
            // null.
            byte a1_flag = r.ReadByte();
            if (a1_flag == 1)
            {
                a1 = r.ReadBytes(16);
            }
            this.b = r.ReadBytes(44);
        }
        public void Write(BinaryWriter w)
        {
            w.Write(homereputation);
            w.Write(currentreputation);
            w.Write(worldreputation);

            w.Write(currentability);
            w.Write(potentialability);

            w.Write(stats_key);

            w.Write(a);

            // The flag is rebuilt from a1, so a loaded flag other than 0 or 1 is written back as
            // 0.
            if (a1 != null)
            {
                w.Write((byte)1);
                w.Write(a1);
            }
            else
            {
                w.Write((byte)0);
            }

            w.Write(b);
        }
        #endregion

        #region Properties
        /// <summary>
        /// stats_key is used as a position in PeopleDB.playerstats, not matched against a key
        /// field; with the default -1 the ArrayList indexer throws.
        /// </summary>
        public PlayerStats PlayerStats { get { return _pre_game_data.people_db.playerstats[stats_key] as PlayerStats; } }
        #endregion
    }
    /// <summary>
    /// Non-player block: five shorts, a formation byte and a stats key, 15 bytes in a fixed order
    /// that Load and Write share.
    /// </summary>
    public class NonPlayerAttributes
    {
        public short currentability;
        public short potentialability;

        public int stats_key = -1;

        public short homereputation;
        public short currentreputation;
        public short worldreputation;

        public byte preferredformation;

        private PreGameData _pre_game_data = null;

        #region Constructors
        public NonPlayerAttributes(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }
        #endregion

        #region Methods
        public void Load(BinaryReader r)
        {
            homereputation = r.ReadInt16();
            currentreputation = r.ReadInt16();
            worldreputation = r.ReadInt16();
            currentability = r.ReadInt16();
            potentialability = r.ReadInt16();
            preferredformation = r.ReadByte();
            stats_key = r.ReadInt32();
        }
        public void Write(BinaryWriter w)
        {
            w.Write(homereputation);
            w.Write(currentreputation);
            w.Write(worldreputation);
            w.Write(currentability);
            w.Write(potentialability);
            w.Write(preferredformation);
            w.Write(stats_key);
        }
        #endregion
    }
    /// <summary>
    /// Official block, kept as 24 opaque bytes.
    /// </summary>
    public class OfficialAttributes
    {
        public byte[] a;

        private PreGameData _pre_game_data = null;

        #region Constructors
        public OfficialAttributes(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }
        #endregion

        #region Methods
        public void Load(BinaryReader r)
        {
            a = r.ReadBytes(24);
        }
        public void Write(BinaryWriter w)
        {
            w.Write(a);
        }
        #endregion
    }
    /// <summary>
    /// One contract entry of 56 bytes: 27 opaque bytes, a national flag, a team key, a wage, an end
    /// date as two shorts, 13 opaque bytes, a squad number and 2 trailing bytes.
    /// </summary>
    public class Contract
    {
        public byte[] a; // 27
        public byte[] b; // 13
        public byte[] c; // 2

        private byte isnational;
        private int team_key;
        private int wage;
        private CM4Date enddate;
        private byte squadnumber;

        private PreGameData _pre_game_data = null;

        #region Constructors
        public Contract(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }
        #endregion

        #region Methods
        public void Load(BinaryReader r)
        {
            a = r.ReadBytes(27);
            isnational = r.ReadByte();
            team_key = r.ReadInt32();
            wage = r.ReadInt32();
            // The two shorts are passed in file order; Write emits day then year, so they
            // round-trip only while that is the constructor's argument order.
            enddate = new CM4Date(r.ReadInt16(), r.ReadInt16());

            b = r.ReadBytes(13);
            squadnumber = r.ReadByte();
            c = r.ReadBytes(2);
        }
        public void Write(BinaryWriter w)
        {
            w.Write(a);
            w.Write(isnational);
            w.Write(team_key);
            w.Write(wage);
            w.Write(enddate.day);
            w.Write(enddate.year);

            w.Write(b);
            w.Write(squadnumber);
            w.Write(c);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Any non-zero flag byte counts as national; it decides whether team_key indexes
        /// server_db.nations or server_db.clubs, and the other of Club and Nation returns null.
        /// </summary>
        public bool IsNational { get { return isnational > 0; } }
        public Club Club { get { if (IsNational) return null; else return _pre_game_data.server_db.clubs[team_key] as Club; } }
        public Nation Nation { get { if (IsNational) return _pre_game_data.server_db.nations[team_key]; else return null; } }
        /// <summary>
        /// 255 in the file reads as -1; setting -1 stores (byte)-1, which is 255 in the default
        /// unchecked context, so the round trip holds. Values above 255 wrap, e.g. 256 stores 0.
        /// </summary>
        public int SquadNumber { get { if (squadnumber == 255) { return -1; } else { return squadnumber; } } set { squadnumber = (byte)value; } }
        public CM4Date EndDate { get { return enddate; } }
        public int Wage { get { return wage; } set { wage = value; } }
        #endregion
    }
    /// <summary>
    /// One person record: a check key, a type byte selecting attribute blocks, fixed identity and
    /// job fields, a count-prefixed contract list, three optional blocks, and a closing key and id.
    /// </summary>
    public class Person
    {
        private PlayerAttributes playerattributes;
        private NonPlayerAttributes nonplayerattributes;
        private OfficialAttributes officialattributes;

        public byte type;

        /// <summary>
        /// Shared by the f, g and h presence flags; it holds only the last one read.
        /// </summary>
        private byte block_flag;

        /// <summary>
        /// Kept so Write can echo the original flag value.
        /// </summary>
        private byte ar1_flag;

        public byte[] a;
        public byte[] a1;
        public byte[] b;

        public byte[] c; // 9
        public byte[] d;
        public byte[] f;
        public byte[] g;
        public byte[] h;

        public long[] ar1;

        public int firstname_key;
        public int lastname_key;
        public int commonname_key;

        private CM4Date dob;

        private Contract[] contract;

        public int nation_key;
        public byte int_caps;
        public byte int_goals;

        public int key;
        public int id;

        private short num_contracts;

        private int national_squad_key;
        private int club_squad_key;

        private JobDescription national_job_type;
        private JobDescription club_job_type;

        private CM4Date national_joined;
        private CM4Date club_joined;

        private int mental_att_key;
        private int city_of_birth_key;

        public PreGameData _pre_game_data = null;

        #region Constructors
        public Person(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }
        #endregion

        #region Methods
        public void Load(BinaryReader r, long offset)
        {
            // The record opens with a copy of its key; it is compared with the key read at the
            // end, so a misaligned read is caught at the first record that goes wrong.
            int check = r.ReadInt32();
            type = r.ReadByte();

            // Type 1 is a non-player block, 2 a player block, 3 both with the player block first,
            // and 4 an official block; any other type stops the load.
            if (type == 0x01)
            {
                nonplayerattributes = new NonPlayerAttributes(_pre_game_data);
                nonplayerattributes.Load(r);
            }
            else if (type == 0x02)
            {
                playerattributes = new PlayerAttributes(_pre_game_data);
                playerattributes.Load(r);
            }
            else if (type == 0x03)
            {
                playerattributes = new PlayerAttributes(_pre_game_data);
                playerattributes.Load(r);
                nonplayerattributes = new NonPlayerAttributes(_pre_game_data);
                nonplayerattributes.Load(r);
            }
            else if (type == 0x04)
            {
                officialattributes = new OfficialAttributes(_pre_game_data);
                officialattributes.Load(r);
            }
            else
                throw new System.Exception("oops!");

            firstname_key = r.ReadInt32();
            lastname_key = r.ReadInt32();
            commonname_key = r.ReadInt32();

            // Dates are two shorts each; the same pattern repeats for both joined dates below.
            dob = new CM4Date(r.ReadInt16(), r.ReadInt16());

            nation_key = r.ReadInt32();
            int_caps = r.ReadByte();
            int_goals = r.ReadByte();

            national_squad_key = r.ReadInt32();
            national_job_type = (JobDescription)r.ReadByte();
            national_joined = new CM4Date(r.ReadInt16(), r.ReadInt16());

            club_squad_key = r.ReadInt32();
            club_job_type = (JobDescription)r.ReadByte();
            club_joined = new CM4Date(r.ReadInt16(), r.ReadInt16());

            a = r.ReadBytes(1);

            mental_att_key = r.ReadInt32();
            city_of_birth_key = r.ReadInt32();
            c = r.ReadBytes(9);

            // Signed 16-bit count; each contract is 56 bytes, so 2 contracts add 112 bytes.
            num_contracts = r.ReadInt16();
            contract = new Contract[num_contracts];

            for (int i = 0; i < num_contracts; i++)
            {
                contract[i] = new Contract(_pre_game_data);
                contract[i].Load(r);
            }

            ar1_flag = r.ReadByte();
            if (ar1_flag == 1)
            {
                // The array count is one byte, so ar1 holds at most 255 eight-byte values.
                int count = r.ReadByte();
                ar1 = new long[count];
                for (int i = 0; i < count; i++)
                    ar1[i] = r.ReadInt64();
            }

            // Each presence flag is read even when the previous block was absent; only a value of
            // 1 pulls in the 8, 8 or 9 bytes.
            block_flag = r.ReadByte();
            if (block_flag == 1)
                f = r.ReadBytes(8);

            block_flag = r.ReadByte();
            if (block_flag == 1)
                g = r.ReadBytes(8);

            block_flag = r.ReadByte();
            if (block_flag == 1)
                h = r.ReadBytes(9);

            key = r.ReadInt32();
            id = r.ReadInt32();

            // The message carries the stream position after the key and id, which points just past
            // the failing record.
            if (check != key)
                throw new Exception(String.Format("no match at {0}, type {1}, hash {2}", r.BaseStream.Position, type, key));
        }
        public void Write(BinaryWriter w)
        {
            // The leading check value is written as key; Load throws unless the two match, so this
            // reproduces the loaded bytes.
            w.Write(key);
            w.Write(type);

            // Each case writes through the attribute objects it names, so changing type requires
            // those objects to exist; a type outside 1 to 4 writes no attribute block.
            switch (type)
            {
                case 0x01:
                    nonplayerattributes.Write(w); break;
                case 0x02:
                    playerattributes.Write(w); break;
                case 0x03:
                    playerattributes.Write(w); nonplayerattributes.Write(w); break;
                case 0x04:
                    officialattributes.Write(w); break;
            }

            w.Write(firstname_key);
            w.Write(lastname_key);
            w.Write(commonname_key);

            w.Write(dob.day);
            w.Write(dob.year);

            w.Write(nation_key);
            w.Write(int_caps);
            w.Write(int_goals);

            w.Write(national_squad_key);
            w.Write((byte)national_job_type);
            w.Write(national_joined.day);
            w.Write(national_joined.year);

            w.Write(club_squad_key);
            w.Write((byte)club_job_type);
            w.Write(club_joined.day);
            w.Write(club_joined.year);

            w.Write(a);

            w.Write(mental_att_key);
            w.Write(city_of_birth_key);
            w.Write(c);

            // Cast to short to match the 16-bit count Load reads.
            w.Write((short)contract.Length);
            foreach (Contract con in contract)
                con.Write(w);

            // The flag is written back as it was read, so a stored value other than 1 is
            // preserved. Load only reads the array when the flag is exactly 1, and so does Write.
            if (ar1_flag > 0)
            {
                w.Write(ar1_flag);
                if (ar1_flag == 1)
                {
                    w.Write((byte)ar1.Length);
                    foreach (long al in ar1) w.Write(al);
                }
            }
            else
                w.Write((byte)0);

            // f, g and h are written with flag 1 when present and non-empty, otherwise flag 0, so
            // an empty array is dropped from the file.
            if (f != null && f.Length > 0)
            {
                w.Write((byte)1);
                w.Write(f);
            }
            else { w.Write((byte)0); }

            if (g != null && g.Length > 0)
            {
                w.Write((byte)1);
                w.Write(g);
            }
            else { w.Write((byte)0); }

            if (h != null && h.Length > 0)
            {
                w.Write((byte)1);
                w.Write(h);
            }
            else { w.Write((byte)0); }

            w.Write(key);
            w.Write(id);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Name keys are positions in server_db's name lists; a negative key or a null PreGameData
        /// gives an empty string.
        /// </summary>
        public string FirstName { get { if (_pre_game_data != null && firstname_key > -1) return (_pre_game_data.server_db.firstnames[firstname_key] as Name).Text; return ""; } }
        public string LastName { get { if (_pre_game_data != null && lastname_key > -1) return (_pre_game_data.server_db.lastnames[lastname_key] as Name).Text; return ""; } }
        public string CommonName { get { if (_pre_game_data != null && commonname_key > -1) return (_pre_game_data.server_db.commonnames[commonname_key] as Name).Text; return ""; } }
        public string Nationality { get { if (_pre_game_data != null && nation_key > -1) return _pre_game_data.server_db.nations[nation_key].name; return ""; } }

        /// <summary>
        /// The setter stores value.Key and the getter indexes server_db.nations by nation_key, so
        /// round-tripping a nation relies on its Key matching its position in that table; null
        /// stores -1.
        /// </summary>
        public Nation Nation { get { if (_pre_game_data != null && nation_key > -1) return _pre_game_data.server_db.nations[nation_key]; return null; } set { if (value == null) { nation_key = -1; return; } nation_key = value.Key; } }

        /// <summary>
        /// A negative key means no city; the getter returns null and CityOfBirthName returns an
        /// empty string.
        /// </summary>
        public City CityOfBirth { get { if (city_of_birth_key >= 0) return _pre_game_data.server_db.cities[city_of_birth_key] as City; return null; } set { if (value == null) { city_of_birth_key = -1; return; } city_of_birth_key = value.Key; } }
        public string CityOfBirthName { get { if (city_of_birth_key >= 0) return (_pre_game_data.server_db.cities[city_of_birth_key] as City).Name; return ""; } }

        public Squad NationalSquad { get { if (national_squad_key >= 0) return _pre_game_data.server_db.squads[national_squad_key]; return null; } }
        public Squad ClubSquad { get { if (club_squad_key >= 0) return _pre_game_data.server_db.squads[club_squad_key]; return null; } }

        public JobDescription NationalJob { get { return national_job_type; } set { national_job_type = value; } }
        public JobDescription ClubJob { get { return club_job_type; } set { club_job_type = value; } }

        public CM4Date NationalJobStarted { get { return national_joined; } }
        public CM4Date ClubJobStarted { get { return club_joined; } }

        /// <summary>
        /// Type is tested as bit flags: type 3 (binary 011) makes IsNonPlayer and IsPlayer both
        /// true, and type 4 (100) makes only IsOfficial true.
        /// </summary>
        public bool IsNonPlayer { get { return (type & 0x01) > 0; } }
        public bool IsPlayer { get { return ((type & 0x02) >> 1) > 0; } }
        public bool IsOfficial { get { return ((type & 0x04) >> 2) > 0; } }

        public PlayerAttributes PlayerAttributes { get { return playerattributes; } }
        public NonPlayerAttributes NonPlayerAttributes { get { return nonplayerattributes; } }

        /// <summary>
        /// mental_att_key is a position in PeopleDB.mentalattributes; a negative key means none.
        /// </summary>
        public MentalAttributes MentalAttributes { get { if (mental_att_key >= 0) return _pre_game_data.people_db.mentalattributes[mental_att_key] as MentalAttributes; return null; } }

        public Contract[] Contracts { get { return contract; } }

        /// <summary>
        /// Builds "Last, First(Common)": the first-name part is added only for a non-negative key,
        /// and the common name follows with no space; with commonname_key -1 the result is "Last,
        /// First".
        /// </summary>
        public string FullName { get { StringBuilder sb = new StringBuilder(); sb.Append(LastName); if (firstname_key >= 0) { sb.Append(", "); sb.Append(FirstName); } if (commonname_key >= 0) { sb.Append("("); sb.Append(CommonName); sb.Append(")"); } return sb.ToString(); } }

        public int ID { get { return id; } }
        public int Key { get { return key; } }

        /// <summary>
        /// Hex bytes of the 9-byte c block separated by hyphens, as BitConverter.ToString formats
        /// them.
        /// </summary>
        public string C {get { return BitConverter.ToString(c, 0); }}

        public CM4Date DateOfBirth { get { return dob; } }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// Any key other than -1 counts as a set common name here, while CommonName itself returns
        /// an empty string for keys below -1.
        /// </summary>
        public override string ToString()
        {
            if (commonname_key != -1)
                return CommonName;
            return LastName + ", " + FirstName;
        }
        #endregion
    }
}
