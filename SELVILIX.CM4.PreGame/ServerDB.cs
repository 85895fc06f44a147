/*
 * Reads and writes the server data file: a 27-byte header followed by a fixed sequence of tables,
 * each stored as a 32-bit count and then that many records. The constructor opens the file, loads
 * every table in turn by handing the shared BinaryReader to each record's Load, then closes the
 * stream. Save writes the header and the tables back in the same order, using the current list
 * counts. Tables follow each other with no offsets or markers, so the read and write orders must
 * match exactly, and a record that consumes the wrong number of bytes shifts everything after it.
 */
using System;
using System.IO;	
using System.Collections;
using System.Text;

namespace SELVILIX.CM4.PreGame
{
	public class ServerDB
	{
		/// <summary>
		/// The raw 27 header bytes, written back unchanged by Save.
		/// </summary>
		public byte[]    header;

		/// <summary>
		/// A record's position in its list acts as its key elsewhere: Squad resolves competitions,
		/// stadia and clubs by indexing these lists directly. Removing or reordering items
		/// therefore changes what those stored keys point to.
		/// </summary>
		public ArrayList awards;
		public ArrayList cities;
		public ArrayList clubs;
		public ArrayList competitions;
		public ArrayList continents;
		public ArrayList injuries;
		public ArrayList media;
		public ArrayList languages;
		/// <summary>
		/// NationTable's indexer is typed, so Save calls Write on its items without a cast.
		/// </summary>
		public NationTable nations;

		public ArrayList firstnames;
		public ArrayList lastnames;
		public ArrayList commonnames;
		public ArrayList u2;

		public ArrayList stadia;
		public ArrayList u3;

		public ArrayList stages;

		public SquadList squads;

		public ArrayList weather;
		public ArrayList u4;

		public ArrayList u5;
		public ArrayList u6;
		public ArrayList u7;
		public ArrayList u8;
		public ArrayList u9;
		public ArrayList u10;
		public ArrayList u11;
		public ArrayList u12;

		//parent PreGameData
		private PreGameData _pre_game_data = null;
		public PreGameData pre_game_data	{	get{return _pre_game_data;}	}

		public ServerDB(string path, PreGameData pgd)
		{
			_pre_game_data = pgd;

			int i, size;

			// FileMode.Open throws if the file does not exist. Any strings the records read
			// through this reader are decoded as UTF-16 little-endian because of Encoding.Unicode.
			FileStream fStream = new FileStream(path, FileMode.Open, FileAccess.Read);
			BinaryReader r = new BinaryReader(fStream, Encoding.Unicode);

			header = r.ReadBytes(27);

			//0x1b
			size = r.ReadInt32();
			// A negative count from a damaged file makes the ArrayList constructor throw. A
			// truncated file ends the load with EndOfStreamException from the next read.
			awards = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				Award a = new Award(_pre_game_data);
				a.Load(r, r.BaseStream.Position);
				// Inserting at i into a list that already holds i items appends, so list position
				// equals file order.
				awards.Insert(i, a);
			}

			size = r.ReadInt32();
			cities = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				City c = new City(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				cities.Insert(i, c);
			}

			size = r.ReadInt32();
			clubs = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				Club c = new Club(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				clubs.Insert(i, c);
			}

			size = r.ReadInt32();
			competitions = new ArrayList(size);

			for(i = 0; i < size; i++)
			{
				Competition c = new Competition(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				competitions.Insert(i, c);
			}

			size = r.ReadInt32();
			continents = new ArrayList(size);

			for(i = 0; i < size; i++)
			{
				Continent c = new Continent(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				continents.Insert(i, c);
			}

			size = r.ReadInt32();
			injuries = new ArrayList(size);

			for(i = 0; i < size; i++)
			{
				Injury c = new Injury(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				injuries.Insert(i, c);
			}

			size = r.ReadInt32();
			media = new ArrayList(size);

			for(i = 0; i < size; i++)
			{
				Media c = new Media(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				media.Insert(i, c);
			}

			size = r.ReadInt32();
			languages = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				Language c = new Language(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				languages.Insert(i, c);
			}
			
			size = r.ReadInt32();
			nations = new NationTable();
			for(i = 0; i < size; i++)
			{
				Nation c = new Nation(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				nations.Insert(i, c);
			}

			size = r.ReadInt32();
			firstnames = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				Name c = new Name(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				firstnames.Insert(i, c);
			}

			size = r.ReadInt32();
			lastnames = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				Name c = new Name(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				lastnames.Insert(i, c);
			}

			size = r.ReadInt32();
			commonnames = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				Name c = new Name(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				commonnames.Insert(i, c);
			}

			size = r.ReadInt32();
			u2 = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				U2 c = new U2(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				u2.Insert(i, c);
			}

			// Four bytes sit between the u2 table and the stadia count. They are discarded here,
			// and Save writes a zero in their place, so the value the file held there is not kept.
			r.ReadBytes(4);

			size = r.ReadInt32();
			stadia = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				Stadium st = new Stadium(_pre_game_data);
				st.Load(r, r.BaseStream.Position);
				stadia.Insert(i, st);
			}

			size = r.ReadInt32();
			u3 = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				U3 c = new U3(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				u3.Insert(i, c);
			}

			size = r.ReadInt32();
			stages = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				Stage c = new Stage(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				stages.Insert(i, c);
			}

			size = r.ReadInt32();
			// Squad.Load throws on an unknown squad type, which aborts this whole constructor and
			// therefore PreGameData's load.
			squads = new SquadList();
			for(i = 0; i < size; i++)
			{
				Squad s = new Squad(_pre_game_data);
				s.Load(r, r.BaseStream.Position);
				squads.Insert(i, s);
			}

			size = r.ReadInt32();
			weather = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				Weather w = new Weather(_pre_game_data);
				w.Load(r, r.BaseStream.Position);
				weather.Insert(i, w);
			}

			size = r.ReadInt32();
			u4 = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				U4 c = new U4(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				u4.Insert(i, c);
			}

			size = r.ReadInt32();
			u5 = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				U5 c = new U5(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				u5.Insert(i, c);
			}

			size = r.ReadInt32();
			u6 = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				U6 c = new U6(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				u6.Insert(i, c);
			}

			size = r.ReadInt32();
			u7 = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				U7 ar = new U7(_pre_game_data);
				ar.Load(r, r.BaseStream.Position);
				u7.Insert(i, ar);
			}

			size = r.ReadInt32();
			u8 = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				U8 c = new U8(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				u8.Insert(i, c);
			}

			size = r.ReadInt32();
			u9 = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				U9 c = new U9(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				u9.Insert(i, c);
			}

			size = r.ReadInt32();
			u10 = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				U10 c = new U10(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				u10.Insert(i, c);
			}

			size = r.ReadInt32();
			u11 = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				U11 c = new U11(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				u11.Insert(i, c);
			}

			size = r.ReadInt32();
			u12 = new ArrayList(size);
			for(i = 0; i < size; i++)
			{
				U12 c = new U12(_pre_game_data);
				c.Load(r, r.BaseStream.Position);
				u12.Insert(i, c);
			}

			fStream.Close();
		}

		/// <summary>
		/// FileMode.Create replaces any existing file at path. Counts come from the live lists, so
		/// items added or removed since loading are written with matching counts.
		/// </summary>
		public void Save(string path)
		{
			FileStream fStream = new FileStream(path, FileMode.Create, FileAccess.Write);
			BinaryWriter w = new BinaryWriter(fStream, Encoding.Unicode);

			// The header goes back byte for byte, so the first count again lands at offset 27.
			w.Write(header);

			w.Write(awards.Count);
			// An item of the wrong type in any ArrayList makes its cast throw InvalidCastException
			// partway through writing.
			for( int i = 0; i < awards.Count; i++)
				((Award)awards[i]).Write(w);

			w.Write( cities.Count);
			for( int i = 0; i < cities.Count; i++)
				((City)cities[i]).Write(w);

			w.Write(clubs.Count);
			for( int i = 0; i < clubs.Count; i++)
				((Club)clubs[i]).Write(w);

			w.Write( competitions.Count);
			for( int i = 0; i < competitions.Count; i++)
 				((Competition)competitions[i]).Write(w);

			w.Write(continents.Count);
			for( int i = 0; i < continents.Count; i++)
				((Continent)continents[i]).Write(w);

			w.Write(injuries.Count);
			for( int i = 0; i < injuries.Count; i++)
				((Injury)injuries[i]).Write(w);

			w.Write(media.Count);
			for( int i = 0; i < media.Count; i++)
 				((Media)media[i]).Write(w);

			w.Write(languages.Count);
			for( int i = 0; i < languages.Count; i++)
				((Language)languages[i]).Write(w);
			
			w.Write(nations.Count);
			for( int i = 0; i < nations.Count; i++)
				nations[i].Write(w);

			w.Write(firstnames.Count);
			for( int i = 0; i < firstnames.Count; i++)
				((Name)firstnames[i]).Write(w);

			w.Write(lastnames.Count);
			for( int i = 0; i < lastnames.Count; i++)
				((Name)lastnames[i]).Write(w);

			w.Write(commonnames.Count);
			for( int i = 0; i < commonnames.Count; i++)
				((Name)commonnames[i]).Write(w);

			w.Write(u2.Count);
			for( int i = 0; i < u2.Count; i++)
 				((U2)u2[i]).Write(w);

			// Fills the four-byte gap the constructor skipped, so the stadia count is written
			// where the reader looks for it.
			w.Write(0);

			w.Write(stadia.Count);
			for( int i = 0; i < stadia.Count; i++)
				((Stadium)stadia[i]).Write(w);

			w.Write(u3.Count);
			for( int i = 0; i < u3.Count; i++)
				((U3)u3[i]).Write(w);

			w.Write(stages.Count);
			for( int i = 0; i < stages.Count; i++)
 				((Stage)stages[i]).Write(w);

			// SquadList's indexer returns Squad, so no cast is needed here.
			w.Write(squads.Count);
			for( int i = 0; i < squads.Count; i++)
				squads[i].Write(w);

			w.Write(weather.Count);
			for( int i = 0; i < weather.Count; i++)
				((Weather)weather[i]).Write(w);

			w.Write(u4.Count);
			for( int i = 0; i < u4.Count; i++)
				((U4)u4[i]).Write(w);

			w.Write(u5.Count);
			for( int i = 0; i < u5.Count; i++)
				((U5)u5[i]).Write(w);

			w.Write(u6.Count);
			for( int i = 0; i < u6.Count; i++)
				((U6)u6[i]).Write(w);

			w.Write(u7.Count);
			for( int i = 0; i < u7.Count; i++)
				((U7)u7[i]).Write(w);

			w.Write(u8.Count);
			for( int i = 0; i < u8.Count; i++)
 				((U8)u8[i]).Write(w);

			w.Write(u9.Count);
			for( int i = 0; i < u9.Count; i++)
				((U9)u9[i]).Write(w);

			w.Write(u10.Count);
			for( int i = 0; i < u10.Count; i++)
				((U10)u10[i]).Write(w);

			w.Write(u11.Count);
			for( int i = 0; i < u11.Count; i++)
 				((U11)u11[i]).Write(w);

			w.Write(u12.Count);
			for( int i = 0; i < u12.Count; i++)
				((U12)u12[i]).Write(w);

			fStream.Close();	
			
		}

	}


}
