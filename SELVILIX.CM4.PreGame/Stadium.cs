/*
 * Holds one stadium record that is read from a binary stream and written back to one, and resolves
 * its name, city and nation through the shared PreGameData tables. Load and Write handle the
 * fields in the same order, so an unchanged loaded record writes back byte for byte. The name is
 * looked up in the language data by id, and the city in the server data by city_key, where -1
 * means no city.
 */
using System;
using System.IO;
using SELVILIX.CM4.Utility;

namespace SELVILIX.CM4.PreGame
{
	using SELVILIX.CM4.Language;

	public class Stadium
	{
		public byte[] a;
		public byte[] b;
		public byte[] c;

		private int capacity;
		private int capacity_seated;
		private int capacity_max;
		private int city_key;
		private int unknown1;

		public int key;
		public int id;

		public PreGameData _pre_game_data = null;

		public Stadium(PreGameData pgd)
		{
			_pre_game_data = pgd;
		}

		/// <summary>
		/// Reads 47 bytes: 1 byte, three 4-byte capacities, 18 bytes, then four 4-byte values.
		/// BinaryReader reads the integers as little-endian.
		/// </summary>
		public void Load(BinaryReader r, long offset)
		{
			a                 = r.ReadBytes(1);
            capacity          = r.ReadInt32();
            capacity_seated   = r.ReadInt32();
            capacity_max      = r.ReadInt32();
			b                 = r.ReadBytes(18);
            city_key          = r.ReadInt32();
			unknown1          = r.ReadInt32();
			key               = r.ReadInt32();
			id                = r.ReadInt32();
		}

		/// <summary>
		/// Must keep the same field order as Load; a and b are written at whatever length they
		/// currently hold.
		/// </summary>
		public void Write(BinaryWriter w)
		{
            w.Write(a);
            w.Write(capacity);
            w.Write(capacity_seated);
            w.Write(capacity_max);
            w.Write(b);
			w.Write(city_key);
			w.Write(unknown1);
			w.Write(key);
			w.Write(id);
		}

        public StadiumName Text
        {
            get { return (StadiumName)this._pre_game_data.lang_db.stadiums[this.id]; }
        }

        public string StadiumName
        {
            get { return ((StadiumName)this._pre_game_data.lang_db.stadiums[this.id]).name; }
        }

		public int ID
		{
			get { return this.id; }
		}

		public City City
		{
			get
            {
                // -1 marks a stadium with no city, and the setter below stores -1 when given null.
                if (city_key != -1)
                    return (City)_pre_game_data.server_db.cities[city_key];
                else
                    return null;
            }
			set
            {
                if (value == null)
                    city_key = -1;
                else
                    city_key = value.Key;            
            }
		}

        public string CityName
        {
            get
            {
                if (city_key > -1)
                    return ((City)_pre_game_data.server_db.cities[city_key]).Text.name;
                else
                    return "";
            }
        }

        public string NationName
        {
            get
            {
                // The key test comes first, so City, which is null for key -1, is only
                // dereferenced when a city is set.
                if (city_key > -1 && this.City.Nation != null)
                    return ((City)_pre_game_data.server_db.cities[city_key]).NationName;
                else
                    return "";
            }
        }

        public int Capacity
        {
            get { return this.capacity; }
            set { this.capacity = value; }
        }

        public int SeatedCapacity
        {
            get { return this.capacity_seated; }
            set { this.capacity_seated = value; }
        }

        public int MaximumCapacity
        {
            get { return this.capacity_max; }
            set { this.capacity_max = value; }
        }

		public int Key
		{
			get
			{
				return this.key;
			}
		}

		public string B
		{
			get
			{
				// Shows b as hyphenated hex pairs; for example, bytes 0x01 and 0x0A give "01-0A".
				return BitConverter.ToString(this.b, 0);
			}
		}
    }
}
