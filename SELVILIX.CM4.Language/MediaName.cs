/*
 * Reads one media record: an id, five skipped bytes, and one length-prefixed name followed by a
 * separator byte.
 */
using System.IO;

namespace SELVILIX.CM4.Language {
	public class MediaName {
		public int id;
		public string name;
		public MediaName( System.IO.BinaryReader r, long offset ) {
			id = r.ReadInt32();
			r.ReadBytes(5);
			
			int l = r.ReadInt32();
			if (l > 0) {
				name = new string( r.ReadChars( l ) );
				r.ReadBytes(2);
			}
			r.ReadByte();			
		}
	}
}
