/*
 * Holds one stage record of three strings, each preceded by a single byte, then a trailing byte, a
 * key and an id; it is read from a binary stream and written back in the same order.
 */
using SELVILIX.CM4.Utility;
using System.IO;

namespace SELVILIX.CM4.PreGame
{
	public class Stage
	{
		public byte a;
		public byte b;
		public byte c;
		public byte d;

		public string name;
		public string abbreviation;
		public string name2;

		public int key;
		public int id;

		private PreGameData _pre_game_data = null;

		public Stage(PreGameData pgd)
		{
			_pre_game_data = pgd;
		}

		/// <summary>
		/// The bytes and strings are interleaved, so the fields must be read in exactly this order
		/// for the key and id to land in the right place.
		/// </summary>
		public void Load(BinaryReader r, long offset)
		{
			this.a             = r.ReadByte();
			this.name          = CM4String.ReadString(r);
			this.b             = r.ReadByte();
			this.abbreviation  = CM4String.ReadString(r);
			this.c             = r.ReadByte();
			this.name2         = CM4String.ReadString(r);
			this.d             = r.ReadByte();
			this.key           = r.ReadInt32();
			this.id            = r.ReadInt32();
		}

		public void Write(BinaryWriter w)
		{
			w.Write(this.a);
			CM4String.WriteString(this.name, w);
			w.Write(this.b);
			CM4String.WriteString(this.abbreviation, w);
			w.Write(this.c);
			CM4String.WriteString(this.name2, w);
			w.Write(this.d);
			w.Write(this.key);
			w.Write(this.id);
		}
	}
}
