/*
 * Reads and writes a 10-byte record: a 2-byte short, then a 4-byte key and a 4-byte id, written
 * back to the stream in the same order.
 */
using System.IO;

namespace SELVILIX.CM4.PreGame
{
	public class U4
	{
		public short a;
		public int key;
		public int id;

		private PreGameData _pre_game_data = null;

		public U4(PreGameData pgd)
		{
			_pre_game_data = pgd;
		}

		public void Load(BinaryReader r, long offset)
		{
            a                 = r.ReadInt16();
            key               = r.ReadInt32();
            id                = r.ReadInt32();
		}

		public void Write(BinaryWriter w)
		{
			w.Write(a);
			w.Write(key);
			w.Write(id);
		}
	}
}
