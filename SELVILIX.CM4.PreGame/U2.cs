/*
 * Reads and writes a 9-byte record: one byte, then a 4-byte key and a 4-byte id, written back to
 * the stream in the same order.
 */
using System.IO;

namespace SELVILIX.CM4.PreGame
{
	public class U2
	{
		public byte a;
		public int key;
		public int id;

		private PreGameData _pre_game_data = null;

		public U2(PreGameData pgd)
		{
			_pre_game_data = pgd;
		}

		public void Load(BinaryReader r, long offset)
		{
            a                 = r.ReadByte();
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
