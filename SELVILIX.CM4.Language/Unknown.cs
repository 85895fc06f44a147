/*
 * Reads one fixed six-byte record and keeps its bytes unparsed.
 */
using System.IO;

namespace SELVILIX.CM4.Language {
	public class Unknown {
		public byte[] a;
		public Unknown( System.IO.BinaryReader r, long offset ) {
			a = r.ReadBytes(6);
		}
	}
}
