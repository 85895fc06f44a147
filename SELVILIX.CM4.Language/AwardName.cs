/*
 * Reads one award record from the reader's current position: an id, then two length-prefixed
 * strings, each followed by a single separator byte.
 */
using System.IO;

namespace SELVILIX.CM4.Language {
	public class AwardName {
		public int id;
		public string name;
		public string name2;

		public AwardName( System.IO.BinaryReader r, long offset ) {
			id = r.ReadInt32();
			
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
