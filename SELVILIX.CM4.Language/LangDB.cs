/*
 * Loads a whole language database file into memory in one pass through a single BinaryReader.
 * After a fixed-size header, it reads eleven sections in a fixed order, each an int32 count
 * followed by that many records. Each record constructor consumes exactly its own bytes and leaves
 * the stream at the start of the next record, so one misread byte misaligns everything after it.
 * Ten sections are stored in Hashtables keyed by record id, and one, of six-byte records, in an
 * ArrayList.
 */
using System;
using System.IO;
using System.Collections;
using System.Text;

namespace SELVILIX.CM4.Language {
	public class LangDB {
		/// <summary>
		/// Holds the first 173 bytes of the file, kept unparsed.
		/// </summary>
		byte[] header;
		
		public Hashtable cities;
		public Hashtable clubs;
		public Hashtable continents;
		public Hashtable injuries;
		public Hashtable countries;
		public Hashtable awards;
		public Hashtable stadiums;
		public Hashtable stages;
		public Hashtable competitions;
		public Hashtable media;
		public ArrayList unknown;

		public LangDB( string path ) {
			FileStream file = new FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read);
			try {
				int i;
				// Encoding.Unicode makes ReadChars decode UTF-16 little-endian, two bytes per
				// character, which the record lengths rely on.
				BinaryReader r = new BinaryReader(file, Encoding.Unicode);
				header = r.ReadBytes(173);
				
				int count = r.ReadInt32();
				cities = new Hashtable(count);
				for (i=0; i<count; i++) {
					CityName cn = new CityName( r, r.BaseStream.Position );
					// Hashtable.Add throws ArgumentException on a duplicate id, and that aborts
					// the whole load.
					cities.Add(cn.id, cn);	
				}
				count = r.ReadInt32();
				clubs = new Hashtable(count);
				for (i=0; i<count; i++) {
					ClubName cn = new ClubName( r, r.BaseStream.Position );
					clubs.Add(cn.id, cn);	
				}
				count = r.ReadInt32();
				continents = new Hashtable(count);
				for (i=0; i<count; i++) {
					ContinentName cn = new ContinentName( r, r.BaseStream.Position );
					continents.Add(cn.id, cn);	
				}
				count = r.ReadInt32();
				injuries = new Hashtable(count);
				for (i=0; i<count; i++) {
					InjuryName cn = new InjuryName( r, r.BaseStream.Position );
					injuries.Add(cn.id, cn);	
				}
				count = r.ReadInt32();
				countries = new Hashtable(count);
				for (i=0; i<count; i++) {
					NationName cn = new NationName( r, r.BaseStream.Position );
					countries.Add(cn.id, cn);	
				}
				count = r.ReadInt32();
				awards = new Hashtable(count);
				for (i=0; i<count; i++) {
					AwardName cn = new AwardName( r, r.BaseStream.Position );
					awards.Add(cn.id, cn);	
				}
				count = r.ReadInt32();
				stadiums = new Hashtable(count);
				for (i=0; i<count; i++) {
					StadiumName cn = new StadiumName( r, r.BaseStream.Position );
					stadiums.Add(cn.id, cn);	
				}
				count = r.ReadInt32();
				stages = new Hashtable(count);
				for (i=0; i<count; i++) {
					CompetitionStageName cn = new CompetitionStageName( r, r.BaseStream.Position );
					stages.Add(cn.id, cn);	
				}
				count = r.ReadInt32();
				competitions = new Hashtable(count);
				for (i=0; i<count; i++) {
					CompetitionName cn = new CompetitionName( r, r.BaseStream.Position );
					competitions.Add(cn.id, cn);	
				}
				// Four bytes between the competitions and the six-byte records are skipped unread.
				r.ReadBytes(4);
				count = r.ReadInt32();
				unknown = new ArrayList(count);
				for (i=0; i<count; i++) {
					Unknown u = new Unknown( r, r.BaseStream.Position );
					unknown.Add(u);	
				}
				count = r.ReadInt32();
				media = new Hashtable(count);
				for (i=0; i<count; i++) {
					MediaName cn = new MediaName( r, r.BaseStream.Position );
					media.Add(cn.id, cn);	
				}
			}
			catch (Exception e) {
				throw e;
			}
			finally {
				// Runs on success and on failure, so the file is closed even when a record read
				// throws.
				file.Close();
			}
		}
	}
}
