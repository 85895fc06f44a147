/*
 * Reads one competition record: an id and three length-prefixed strings, the first two each
 * followed by one separator byte.
 */
using System.IO;

namespace SELVILIX.CM4.Language {
	public class CompetitionName    {
		public int id;
		public string name;
		public string shortname;
		public string abbreviation;

		public CompetitionName( System.IO.BinaryReader r, long offset ) {
			id = r.ReadInt32();

			int l = r.ReadInt32();
			if (l > 0) {
				name = new string( r.ReadChars( l ) );
				r.ReadBytes(2);
			}
			r.ReadByte();
			
			l = r.ReadInt32();
			if (l > 0) {
				shortname = new string( r.ReadChars( l ) );
				r.ReadBytes(2);
			}
			r.ReadByte();
			
			// No separator byte follows the abbreviation, and reading one here would shift every
			// later record.
			l = r.ReadInt32();
			if (l > 0) {
				abbreviation = new string( r.ReadChars( l ) );
				r.ReadBytes(2);
			}			
		}
	}
}
