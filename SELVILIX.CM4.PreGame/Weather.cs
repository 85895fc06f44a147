/*
 * Holds one weather record of a byte, a name string, 79 opaque bytes, an id and a text_id, read
 * and written in that order.
 */
using SELVILIX.CM4.Utility;
using System.IO;

namespace SELVILIX.CM4.PreGame
{
	public class Weather
	{
		public byte[] a;
		public byte[] b;

		public string name;

		public int id;
		public int text_id;

		private PreGameData _pre_game_data = null;

		public Weather(PreGameData pgd)
		{
			_pre_game_data = pgd;
		}

		/// <summary>
		/// The name has a variable length, so the 79-byte block and the two integers start wherever
		/// the string ends.
		/// </summary>
		public void Load(BinaryReader r, long offset)
		{
			a                 = r.ReadBytes(1);
			name              = CM4String.ReadString(r);
			b                 = r.ReadBytes(79);
			id                = r.ReadInt32();
			text_id           = r.ReadInt32();
		}

		public void Write(BinaryWriter w)
		{
			w.Write(a);
			CM4String.WriteString(name, w);
			w.Write(b);
			w.Write(id);
			w.Write(text_id);
		}
	}

}
