/*
 * Reads one injury record: an id and two length-prefixed strings, each followed by one byte.
 */
using System.IO;

namespace SELVILIX.CM4.Language {
	public class InjuryName    {
		public int id;
		public string name;
		public string name2;

		public InjuryName( System.IO.BinaryReader r, long offset ) {
			id = r.ReadInt32();

			// A zero or negative length leaves the field null and skips only the separator byte.
			int l = r.ReadInt32();
			if (l > 0) {
				name = new string( r.ReadChars( l ) );
				r.ReadBytes(2);
			}
			r.ReadByte();

			l = r.ReadInt32();
			if (l > 0) {
				name2 = new string( r.ReadChars( l ) );
				r.ReadBytes(2);
			}
			r.ReadByte();
		}
	}
}
