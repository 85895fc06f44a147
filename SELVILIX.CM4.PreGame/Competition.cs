/*
 * Holds one competition record. Load reads colours, continent and nation indexes, and the key and
 * id between three byte blocks, and Write emits them in the same order for a round trip. Through
 * the shared PreGameData the indexes become Continent and Nation objects, with -1 meaning none.
 * The id selects the localized name used by Text and ToString.
 */
using System.IO;
using SELVILIX.CM4.Language;
using SELVILIX.CM4.Utility;


namespace SELVILIX.CM4.PreGame
{
    public class Competition
    {
        public byte[] a;
        public byte[] b;
        public byte[] c;
        private int m_continent_key;
        private int m_nation_key;
        private CM4ClubColours m_colours = null;
        // Integers
        public int key;
        public int id;

        PreGameData _pre_game_data = null;

        public Competition(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }

        public void Load(BinaryReader r, long offset)
        {
            // The fixed part is 37 bytes (4 + 4 + 4 + 4 + 13 + 4 + 4) plus the three colours,
            // whose size CM4Colour decides.
            a = r.ReadBytes(4);
            m_colours = new CM4ClubColours(
                    new CM4Colour(r),
                    new CM4Colour(r),
                    new CM4Colour(r));

            b = r.ReadBytes(4);
            m_continent_key = r.ReadInt32();
            m_nation_key = r.ReadInt32();
            c = r.ReadBytes(13);
            key = r.ReadInt32();
            id = r.ReadInt32();
        }


        /// <summary>
        /// Needs m_colours from Load; a competition that was never loaded has null colours and
        /// fails at the first colour write.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write(a);
            w.Write(m_colours.Foreground._colour);
            w.Write(m_colours.Background._colour);
            w.Write(m_colours.Trim._colour);
            w.Write(b);
            w.Write(m_continent_key);
           w.Write(m_nation_key);
            w.Write(c);
            w.Write(key);
            w.Write(id);
        }

        public CompetitionName Text
        {
            get
            {
                // Indexes lang_db.competitions by id and casts the entry to CompetitionName; it
                // needs the PreGameData passed to the constructor to be non-null.
                return (CompetitionName)_pre_game_data.lang_db.competitions[id];
            }

        }

        public Nation Nation
        {
            get
            {
                if (m_nation_key == -1)
                {
                    return null;
                }
                else
                {
                    return _pre_game_data.server_db.nations[m_nation_key];
                }
            }
        }

        public string NationName
        {
            get
            {
                if (m_nation_key == -1)
                {
                    return "";
                }
                else
                {
                    return _pre_game_data.server_db.nations[m_nation_key].name;
                }
            }
        }


        public Continent Continent
        {
            get
            {
                if (m_continent_key == -1)
                {
                    return null;
                }
                else
                {
                    return (Continent)_pre_game_data.server_db.continents[m_continent_key];
                }
            }
        }

        public string ContinentName
        {
            get
            {
                if (m_continent_key == -1)
                {
                    // Returns null rather than an empty string for -1, so callers must handle null
                    // here, while NationName gives an empty string.
                    return null;
                }
                else
                {
                    return ((Continent)_pre_game_data.server_db.continents[m_continent_key]).Text.name;
                }
            }
        }



        public CM4ClubColours Colours
        {
            get
            {
                return m_colours;
            }
        }

        public override string ToString()
        {
            // The display string is the localized name, so ToString also needs the language data.
            return Text.name;

        }

    }


}
