/*
 * Reads and writes a 25-byte record of 17 opaque bytes, a key and an id. It also exposes a player,
 * a club and two dates, all taken from its private fields.
 */
using SELVILIX.CM4.Utility;
using System.IO;

namespace SELVILIX.CM4.PreGame
{
	public class U7
	{
		public byte[] a;

		private int club;
		private int player;
		private CM4Date date1;
		private CM4Date date2;

		public int key;
		public int id;

		private PreGameData _pre_game_data = null;
		
		public U7(PreGameData pgd)
		{
			_pre_game_data = pgd;
		}

		public void Load(BinaryReader r, long offset)
		{
			a                 = r.ReadBytes(17);
            key               = r.ReadInt32();
            id                = r.ReadInt32();
		}

		public void Write(BinaryWriter w)
		{
			w.Write(a);
			w.Write(key);
			w.Write(id);
		}

		public Person Player
		{
			// Player is resolved through the people table by key, while Club below indexes the
			// server club table directly.
			get { return _pre_game_data.people_db.people.GetByKey(player); }
		}

		public Club Club
		{
			get { return (Club) _pre_game_data.server_db.clubs[club]; }
		}

		public CM4Date From
		{
			get { return this.date1; }
		}
		public CM4Date To
		{
			get { return this.date2; }
		}
	}
}
