/*
 * Reads one stadium record: an id and a length-prefixed name followed by one separator byte.
 */
using System.IO;

namespace SELVILIX.CM4.Language {
	public class StadiumName    {
		public int id;
		public string name;

		public StadiumName( System.IO.BinaryReader r, long offset ) {
			id = r.ReadInt32();

			int l = r.ReadInt32();
			if (l > 0) {
				name = new string( r.ReadChars( l ) );
				r.ReadBytes(2);
			}
			r.ReadByte();
		}
	}
}
