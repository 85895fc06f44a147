/*
 * Reads and writes a fixed 30-byte record: 22 opaque bytes, then a 4-byte key and a 4-byte id,
 * written back in the same order.
 */
using System.IO;

namespace SELVILIX.CM4.PreGame
{
	public class U5
	{
		public byte[] a;
		public int key;
		public int id;

		private PreGameData _pre_game_data = null;

		public U5(PreGameData pgd)
		{
			_pre_game_data = pgd;
		}

		public void Load(BinaryReader r, long offset)
		{
            a = r.ReadBytes(22);
            key = r.ReadInt32();
            id = r.ReadInt32();
		}

		public void Write(BinaryWriter w)
		{
            w.Write(a);
            w.Write(key);
            w.Write(id);
		}
	}
}
