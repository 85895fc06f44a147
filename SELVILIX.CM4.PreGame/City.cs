/*
 * Holds one city record. Load reads latitude, longitude, attraction, the nation and weather
 * indexes, and an inhabitants string between byte blocks, and Write emits them back in the same
 * order. Through the shared PreGameData the indexes resolve to Nation and Weather objects, with -1
 * meaning no link. After loading, only Inhabitants can be changed, and its setter limits the
 * length.
 */
using System.IO;
using SELVILIX.CM4.Language;
using SELVILIX.CM4.Utility;

namespace SELVILIX.CM4.PreGame
{
    public class City
    {
        // Binary
        public byte[] a;
        /// <summary>
        /// Index into server_db.nations; -1 means the city has no nation.
        /// </summary>
        private int m_nation_key;
        /// <summary>
        /// Index into server_db.weather, with the same -1 rule.
        /// </summary>
        private int m_weather_key;
        private float m_longitude;
        private float m_latitude;
        private string m_inhabitants = "";
        private byte m_attraction;
        public byte[] b;
        public byte[] c;
        // Integers
        public int key;
        /// <summary>
        /// Index into lang_db.cities, used by Text and Name.
        /// </summary>
        public int id;


        PreGameData _pre_game_data = null;

        public City(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }

        /// <summary>
        /// The fixed part of the record is 30 bytes (2 + 4 + 4 + 1 + 4 + 4 + 3 + 4 + 4) plus
        /// whatever CM4String.ReadString consumes for the inhabitants string.
        /// </summary>
        public void Load(BinaryReader r, long offset)
        {
            a = r.ReadBytes(2);
            // Latitude is stored before longitude, and Write keeps that order.
            m_latitude = r.ReadSingle();
            m_longitude = r.ReadSingle();
            m_attraction = r.ReadByte();
            m_nation_key = r.ReadInt32();
            m_weather_key = r.ReadInt32();
            m_inhabitants = CM4String.ReadString(r);
            b = r.ReadBytes(3);
            key = r.ReadInt32();
            id = r.ReadInt32();
        }


        public void Write(BinaryWriter w)
        {
            // Relies on a and b set by Load; they must stay 2 and 3 bytes long for the layout to
            // hold.
            w.Write(a);
            w.Write(m_latitude);
            w.Write(m_longitude);
            w.Write(m_attraction);
            w.Write(m_nation_key);
            w.Write(m_weather_key);
            CM4String.WriteString(m_inhabitants, w);
            w.Write(b);
            w.Write(key);
            w.Write(id);
        }

        public CityName Text
        {
            get
            {
                if (_pre_game_data != null)
                {
                    return (CityName)_pre_game_data.lang_db.cities[id];
                }
                return null;
            }

        }

        public string Name
        {
            get
            {
                // Reads Text.name directly, so it needs the PreGameData that Text uses; without
                // it, Text returns null.
                return Text.name;
            }
        }

        public Nation Nation
        {
            get
            {
                // Only the -1 sentinel returns null; any other value indexes server_db.nations
                // directly.
                if (m_nation_key == -1)
                {
                    return null;
                }
                return _pre_game_data.server_db.nations[m_nation_key];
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
                return _pre_game_data.server_db.nations[m_nation_key].name;
            }
        }

        public Weather Weather
        {
            get
            {
                if (m_weather_key == -1)
                {
                    return null;
                }
                return (Weather)_pre_game_data.server_db.weather[m_weather_key];
            }
        }

        public string WeatherName
        {
            get
            {
                if (m_weather_key == -1)
                {
                    return "";
                }
                return ((Weather)_pre_game_data.server_db.weather[m_weather_key]).name;
            }
        }

        public string Inhabitants
        {
            get
            {
                return m_inhabitants;
            }
            set
            {
                // Accepts up to 25 characters: a 25-character string is stored, a 26-character one
                // throws CM4PreGameException, and a null value fails at the Length check.
                if (value.Length < 26)
                {
                    m_inhabitants = value;
                }
                else
                {
                    throw (new CM4PreGameException("City Inhabitants string must be less than 25 characters"));
                }
            }
        }

        /// <summary>
        /// Location and attraction have no setters, so they change only through Load.
        /// </summary>
        public float Longitude
        {
            get
            {
                return m_longitude;
            }
        }

        public float Latitude
        {
            get
            {
                return m_latitude;
            }
        }

        public byte Attraction
        {
            get
            {
                return m_attraction;
            }
        }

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
