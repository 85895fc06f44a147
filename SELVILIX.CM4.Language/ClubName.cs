/*
 * Reads one club record: an id, a full name, a short name and three nicknames, each a
 * length-prefixed string.
 */
using System.IO;

namespace SELVILIX.CM4.Language {
	public class ClubName    {
		public int id;
		public string name;
		public string shortname;
		public string nickname1;
		public string nickname2;
		public string nickname3;

		public ClubName( System.IO.BinaryReader r, long offset ) {
			id = r.ReadInt32();

			// The name has no length check, so a negative length makes ReadChars throw.
			int l = r.ReadInt32();
			name = new string(r.ReadChars( l ));
			r.ReadBytes(2);
			r.ReadBytes(1);
			l = r.ReadInt32();
			if (l > 0) {
				shortname = new string(r.ReadChars( l ));
				r.ReadBytes(2);
			}
			r.ReadByte();
			l = r.ReadInt32();
			if (l > 0) {
				nickname1 = new string(r.ReadChars( l ));
				r.ReadBytes(2);
			}
			r.ReadByte();
			l = r.ReadInt32();
			if (l > 0) {
				nickname2 = new string(r.ReadChars( l ));
				r.ReadBytes(2);
			}
			r.ReadByte();
			// The last nickname has no separator byte after it, so the record ends right after its
			// characters.
			l = r.ReadInt32();
			if (l > 0) {
				nickname3 = new string(r.ReadChars( l ));
				r.ReadBytes(2);
			}
		}
	}
}
