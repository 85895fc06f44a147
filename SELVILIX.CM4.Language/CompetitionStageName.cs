/*
 * Reads one competition stage record: an id and three length-prefixed strings, each followed by
 * one separator byte.
 */
using System.IO;

namespace SELVILIX.CM4.Language {
	public class CompetitionStageName    {
		public int id;
		public string name;
		public string abbreviation;
		public string name2;

		public CompetitionStageName( System.IO.BinaryReader r, long offset ) {
			id = r.ReadInt32();

			// With the UTF-16 reader that LangDB creates, a length of 3 reads 6 character bytes,
			// then 2 more are skipped.
			int l = r.ReadInt32();
			if (l > 0) {
				name = new string( r.ReadChars( l ) );
				r.ReadBytes(2);
			}
			r.ReadByte();

			l = r.ReadInt32();
			if (l > 0) {
				abbreviation = new string( r.ReadChars( l ) );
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
