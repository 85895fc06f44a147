/*
 * Reads one city record: an id and two length-prefixed strings, each followed by one byte.
 */
using System.IO;

namespace SELVILIX.CM4.Language {
	public class CityName    {
		public int id;
		public string name;
		public string name2;

		public CityName( System.IO.BinaryReader r, long offset ) {
			id = r.ReadInt32();

			// There is no length check here, so the two trailing bytes are skipped even when the
			// length is 0.
			int l = r.ReadInt32();
			name = new string( r.ReadChars( l ) );
			r.ReadBytes(2);
			r.ReadBytes(1);

			l = r.ReadInt32();
			if (l > 0) {
				name2 = new string( r.ReadChars( l ) );
				r.ReadBytes(2);
			}
			r.ReadBytes(1);
		}
	}
}
