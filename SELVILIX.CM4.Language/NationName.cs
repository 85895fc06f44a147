/*
 * Reads one nation record: an id and four length-prefixed strings, each followed by one byte.
 */
using System.IO;

namespace SELVILIX.CM4.Language {
	public class NationName    {
		/// <summary>
		/// These defaults are kept when the parameterless constructor is used or when a stored
		/// length is 0 or less, so absent strings are empty rather than null.
		/// </summary>
		public int id = -1;
		public string name = "";
		public string shortname = "";
		public string inhabitants = "";
		public string abbreviation = "";

		public NationName() {		}

		public NationName( System.IO.BinaryReader r, long offset ) {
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
			// The abbreviation comes before inhabitants in the record, unlike the field order.
			l = r.ReadInt32();
			if (l > 0) {
				abbreviation = new string( r.ReadChars( l ) );
				r.ReadBytes(2);
			}
			r.ReadByte();
			l = r.ReadInt32();
			if (l > 0) {
				inhabitants = new string( r.ReadChars( l ) );
				r.ReadBytes(2);
			}
			r.ReadByte();
		}
	}
}
