/*
 * Reads one continent record: an id and five length-prefixed strings, with separator bytes placed
 * unevenly between them.
 */
using System.IO;

namespace SELVILIX.CM4.Language {
	public class ContinentName {
		public int id;
		public string name;
		public string abbreviation;
		public string inhabitants;
		public string confederation;
		public string conf_abbr;

		public ContinentName( BinaryReader r, long offset ) {
			id = r.ReadInt32();

			int l = r.ReadInt32();
			if (l > 0) {
				name = new string(r.ReadChars( l ));
				r.ReadBytes(2);
			}
			r.ReadByte();
			
			// Neither the abbreviation nor the inhabitants string is followed by a separator byte.
			l = r.ReadInt32();
			if (l > 0) {
				abbreviation = new string(r.ReadChars( l ));
				r.ReadBytes(2);
			}
			
			l = r.ReadInt32();
			if (l > 0) {
				inhabitants = new string(r.ReadChars( l ));
				r.ReadBytes(2);
			}
			l = r.ReadInt32();
			if (l > 0) {
				confederation = new string(r.ReadChars( l ));
				r.ReadBytes(2);
			}
			r.ReadByte();

			l = r.ReadInt32();
			if (l > 0) {
				conf_abbr = new string(r.ReadChars( l ));
				r.ReadBytes(2);
			}			
			// The record ends with two single bytes after the last string rather than one.
			r.ReadByte();
			r.ReadByte();
		}
	}	
}
