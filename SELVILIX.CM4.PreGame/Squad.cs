/*
 * Parses one squad record and keeps the pieces needed to write it back, along with lookups that
 * resolve its keys into the parent's tables when a property is read. The leading type byte selects
 * the layout: type 10 carries four explicit keys, while type 11 carries only 51 unparsed bytes.
 * Both layouts continue with three person lists, an array of 11-byte entries and trailing keys.
 * SquadList is a typed collection, so ServerDB can index squads without casts.
 */
using System;
using System.IO;

namespace SELVILIX.CM4.PreGame
{
	public class SquadList : System.Collections.CollectionBase
	{
		public Squad this[int index] 
		{
			get { return (Squad)List[index]; }
			set { List[index] = value; }
		}
		
		public int Add(Squad squad)
		{
			return List.Add(squad);
		}

		public void Insert(int index, Squad squad)
		{
			List.Insert(index, squad);
		}

		public void Remove(Squad squad)
		{
			List.Remove(squad);
		}
	}
	

	public class Squad
	{
		public byte[] a;
		public byte[] b;
		public byte[] c;
		public byte[] d;
		public byte type;
		
		/// <summary>
		/// A default of -1 means none. Type-11 squads never overwrite these keys, so their Stadium,
		/// Manager, Division and LastDivision all return null.
		/// </summary>
		private int stadium_key = -1;
		private int manager_key = -1;
		private int club_key;
		
		private PersonList physios;
		private PersonList staff;
		private PersonList coaches;
		
		public long[] ar2;
		public struct11[] ar3;
		
		public int key;
		public int id;

		//parent PreGameData
		private PreGameData _pre_game_data = null;
		public int last_division_key = -1;
		public int division_key = -1;

		public Squad(PreGameData pgd)
		{
			_pre_game_data = pgd;
		}

		public void Load(BinaryReader r, long offset)
		{
			type = r.ReadByte();
			// Type 10 reads 3 + 4 × 4 + 19 = 38 bytes here and type 11 reads 51, so the two
			// layouts differ in length by 13 bytes.
			if(type == 10)
			{
				b = r.ReadBytes(3);

				division_key = r.ReadInt32();
				last_division_key = r.ReadInt32();
				stadium_key = r.ReadInt32();
				manager_key = r.ReadInt32();

				a = r.ReadBytes(19);
			}
			else if(type == 11)
			{
				a = r.ReadBytes(51);
			}
			else
			{
				throw new Exception(type.ToString());
			}

			// The physios and coaches counts are one byte each and the staff count is two bytes.
			// Write casts back to those widths, so a list must stay below 256 or 32768 items
			// respectively to be written back correctly.
			int size = r.ReadByte();
			physios = new PersonList(_pre_game_data);

			for(int i = 0; i < size; i++)
			{
				physios.Insert(i, r.ReadInt32());
			}

			size = r.ReadInt16();
			staff = new PersonList(_pre_game_data);

			for(int i = 0; i < size; i++)
			{
				staff.Insert(i, r.ReadInt32());
			}

			size = r.ReadByte();
			coaches = new PersonList(_pre_game_data);

			for(int i = 0; i < size; i++)
			{
				coaches.Insert(i, r.ReadInt32());
			}

			c = r.ReadBytes(2);

			size = r.ReadInt16();
			ar3 = new struct11[size];

			for(int i = 0; i < size; i++)
			{
				ar3[i] = new struct11(r.ReadBytes(11));
			}

			d = r.ReadBytes(7);
			club_key = r.ReadInt32();
			key = r.ReadInt32();
			id = r.ReadInt32();
		}

		public void Write(BinaryWriter w)
		{
			w.Write(type);

			if(type == 10)
			{
				w.Write(b);
				w.Write(division_key);
				w.Write(last_division_key);
				w.Write(stadium_key);
				w.Write(manager_key);
				w.Write(a);
			}
			else if(type == 11)
			{
				w.Write(a);
			}
			else
			{
				throw new Exception("Incorrect squad type");
			}

			w.Write((byte)physios.Count);
			for(int i = 0; i < physios.Count; i++)
				w.Write(physios[i]);

			w.Write((short)staff.Count);
			for(int i = 0; i < staff.Count; i++)
				w.Write(staff[i]);

			w.Write((byte)coaches.Count);
			for(int i = 0; i < coaches.Count; i++)
				w.Write(coaches[i]);

			w.Write(c);

			w.Write((short)ar3.Length);
			for(int i = 0; i < ar3.Length; i++)
				w.Write(ar3[i].a);

			w.Write(d);

			w.Write(club_key);
			w.Write(key);
			w.Write(id);
		}

		#region Properties

		public Competition LastDivision
		{
			get{
				if(last_division_key == -1)
					return null;
				// Only -1 means no division; any other value is used directly as a position in
				// competitions.
				return (Competition)_pre_game_data.server_db.competitions[last_division_key];
			}
		}

		public Competition Division
		{
			get{
				if(division_key == -1)
					return null;
				return (Competition)_pre_game_data.server_db.competitions[division_key];
			}
		}

		/// <summary>
		/// Returns the list read with a two-byte count.
		/// </summary>
		public PersonList Players
		{
			get{return staff;}
		}
		
		public PersonList Coaches
		{
			get{return coaches;}
		}

		public Stadium Stadium
		{
			get{
				if(stadium_key > -1)
					return (Stadium)_pre_game_data.server_db.stadia[stadium_key];
				return null;
			}
		}

		public Person Manager
		{
			get{
				// The manager is found by key through a PersonList lookup, unlike the stadium and
				// club, which are list positions.
				if(manager_key > -1)
					return _pre_game_data.people_db.people.GetByKey(manager_key);
				return null;
			}
		}

		public Club Club
		{
			get{	
				if(club_key > -1)
					return (Club)_pre_game_data.server_db.clubs[club_key];
				return null;
			}
		}

		public PersonList Physios
		{
			get{return physios;}
		}

		#endregion
	}

}
