/*
 * Reads and writes a 9-byte record: two 4-byte integers, x then y, and one trailing byte; unlike
 * its neighbours it carries no key or id.
 */
using System.IO;

namespace SELVILIX.CM4.PreGame
{
	public class U12
	{
		public int x;
		public int y;
		public byte a;

		private PreGameData _pre_game_data = null;

		public U12(PreGameData pgd)
		{
			_pre_game_data = pgd;
		}

		public void Load(BinaryReader r, long offset)
		{
			this.x             = r.ReadInt32();
			this.y             = r.ReadInt32();
			this.a             = r.ReadByte();
		}

		public void Write(BinaryWriter w)
		{
			w.Write(this.x);
			w.Write(this.y);
			w.Write(this.a);
		}
	}
}
