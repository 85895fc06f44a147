// Stand-in for the game's data folder, which can't be had here: writes a small lang_db.dat,
// server_db.dat and people_db.dat into the folder named on the command line, each record byte by
// byte in the layout that LangDB, ServerDB and PeopleDB read. Keys equal list positions.
using System;
using System.IO;
using System.Text;

namespace SampleData
{
	/// <summary>
	/// Main needs exactly one argument, the target folder; with any other count it prints the usage
	/// line and exits with code 1 before Write runs. Write creates the folder if needed and then
	/// writes the language, server and people files in that order. Each file goes through a
	/// BinaryWriter that replaces any existing file and writes characters as UTF-16. Records are
	/// assembled from small helpers: Str for strings, Fill for runs of patterned bytes, Date,
	/// Colours, and KeyId, which writes the key twice. The shared Clubs and Nations arrays keep the
	/// names in the language and server files the same.
	/// </summary>
	public class SampleDataWriter
	{
		// The names that both lang_db.dat and server_db.dat hold.
		static readonly string[] Clubs = { "Northport United", "Eastfield Rovers" };
		static readonly string[] Nations = { "Northland", "Eastmark", "Southia" };

		static void Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: SampleData.exe <folder>");
				Environment.Exit(1);
			}
			Write(args[0]);
		}

		public static void Write(string folder)
		{
			Directory.CreateDirectory(folder);
			WriteLang(Path.Combine(folder, "lang_db.dat"));
			WriteServer(Path.Combine(folder, "server_db.dat"));
			WritePeople(Path.Combine(folder, "people_db.dat"));
		}

		#region Helpers
		static BinaryWriter Open(string path)
		{
			return new BinaryWriter(new FileStream(path, FileMode.Create, FileAccess.Write), Encoding.Unicode);
		}

		// A length in characters, the UTF-16 characters and a two-byte zero; an empty string is its
		// length alone.
		static void Str(BinaryWriter w, string s)
		{
			w.Write(s.Length);
			if (s.Length > 0)
			{
				w.Write(s.ToCharArray());
				w.Write((short)0);
			}
		}

		// Bytes the readers keep without reading them: a pattern, so that a save must keep them.
		static void Fill(BinaryWriter w, int count, int seed)
		{
			for (int i = 0; i < count; i++)
				w.Write((byte)(seed + i));
		}

		// The zero-based day of the year, then the year.
		static void Date(BinaryWriter w, int year, int month, int day)
		{
			DateTime d = new DateTime(year, month, day);
			w.Write((short)(d.DayOfYear - 1));
			w.Write((short)d.Year);
		}

		static void Colours(BinaryWriter w)
		{
			w.Write((ushort)0x7C00);
			w.Write((ushort)0x03E0);
			w.Write((ushort)0x001F);
		}

		static void KeyId(BinaryWriter w, int key)
		{
			w.Write(key);
			w.Write(key);
		}
		#endregion

		#region lang_db.dat
		static void WriteLang(string path)
		{
			using (BinaryWriter w = Open(path))
			{
				Fill(w, 173, 1);

				string[] cities = { "Northport", "Eastfield", "Southby" };
				w.Write(cities.Length);
				for (int i = 0; i < cities.Length; i++)
				{
					w.Write(i);
					Str(w, cities[i]); w.Write((byte)0);
					Str(w, i == 0 ? "Northport-on-Sea" : ""); w.Write((byte)0);
				}

				w.Write(Clubs.Length);
				for (int i = 0; i < Clubs.Length; i++)
				{
					w.Write(i);
					Str(w, Clubs[i]); w.Write((byte)0);
					Str(w, Clubs[i].Split(' ')[0]); w.Write((byte)0);
					Str(w, i == 0 ? "The Gulls" : ""); w.Write((byte)0);
					Str(w, ""); w.Write((byte)0);
					Str(w, i == 0 ? "United" : "");
				}

				string[] continents = { "Borealia", "Australis" };
				w.Write(continents.Length);
				for (int i = 0; i < continents.Length; i++)
				{
					w.Write(i);
					Str(w, continents[i]); w.Write((byte)0);
					Str(w, continents[i].Substring(0, 3).ToUpper());
					Str(w, continents[i] + "ns");
					Str(w, continents[i] + " Football Union"); w.Write((byte)0);
					Str(w, i == 0 ? "BFU" : "");
					w.Write((byte)0); w.Write((byte)0);
				}

				w.Write(1);
				w.Write(0);
				Str(w, "Hamstring Strain"); w.Write((byte)0);
				Str(w, ""); w.Write((byte)0);

				w.Write(Nations.Length);
				for (int i = 0; i < Nations.Length; i++)
				{
					w.Write(i);
					Str(w, Nations[i]); w.Write((byte)0);
					Str(w, Nations[i].Substring(0, 5)); w.Write((byte)0);
					Str(w, Nations[i].Substring(0, 3).ToUpper()); w.Write((byte)0);
					Str(w, Nations[i] + "ers"); w.Write((byte)0);
				}

				w.Write(1);
				w.Write(0);
				Str(w, "Player of the Year"); w.Write((byte)0);
				Str(w, "Best Player"); w.Write((byte)0);

				string[] stadiums = { "Harbour Park", "East Ground" };
				w.Write(stadiums.Length);
				for (int i = 0; i < stadiums.Length; i++)
				{
					w.Write(i);
					Str(w, stadiums[i]); w.Write((byte)0);
				}

				w.Write(1);
				w.Write(0);
				Str(w, "Final"); w.Write((byte)0);
				Str(w, "F"); w.Write((byte)0);
				Str(w, ""); w.Write((byte)0);

				string[] competitions = { "Northern League", "Eastern Cup" };
				w.Write(competitions.Length);
				for (int i = 0; i < competitions.Length; i++)
				{
					w.Write(i);
					Str(w, competitions[i]); w.Write((byte)0);
					Str(w, competitions[i].Split(' ')[0]); w.Write((byte)0);
					Str(w, competitions[i].Substring(0, 2).ToUpper());
				}

				Fill(w, 4, 90);
				w.Write(1);
				Fill(w, 6, 100);

				w.Write(1);
				w.Write(0);
				Fill(w, 5, 110);
				Str(w, "Northport Herald"); w.Write((byte)0);
			}
		}
		#endregion

		#region server_db.dat
		static void WriteServer(string path)
		{
			using (BinaryWriter w = Open(path))
			{
				Fill(w, 27, 1);

				// award: competition 0, continent 0, nation 0
				w.Write(1);
				Fill(w, 3, 10);
				w.Write((byte)1);
				Colours(w);
				Fill(w, 2, 20);
				w.Write((byte)6);
				w.Write((byte)3);
				Date(w, 2004, 5, 1);
				w.Write(0);
				w.Write(0);
				w.Write((byte)1);
				w.Write((byte)3);
				w.Write((byte)23);
				w.Write((byte)15);
				w.Write((byte)12);
				w.Write(0);
				KeyId(w, 0);

				// cities: nation i, weather 0
				string[] inhabitants = { "Northporters", "Eastfielders", "" };
				w.Write(3);
				for (int i = 0; i < 3; i++)
				{
					Fill(w, 2, 30 + i);
					w.Write(54.5f + i);
					w.Write(-1.25f - i);
					w.Write((byte)(5 + i));
					w.Write(i);
					w.Write(0);
					Str(w, inhabitants[i]);
					Fill(w, 3, 40 + i);
					KeyId(w, i);
				}

				WriteClubs(w);

				// competitions: continents 0 and 1, nation 0 and none
				w.Write(2);
				for (int i = 0; i < 2; i++)
				{
					Fill(w, 4, 50 + i);
					Colours(w);
					Fill(w, 4, 60 + i);
					w.Write(i);
					w.Write(i == 0 ? 0 : -1);
					Fill(w, 13, 70 + i);
					KeyId(w, i);
				}

				w.Write(2);
				for (int i = 0; i < 2; i++)
				{
					Fill(w, 9, 80 + i);
					KeyId(w, i);
				}

				// injury
				w.Write(1);
				w.Write((byte)0);
				Str(w, "Hamstring Strain");
				w.Write((byte)2);
				w.Write((byte)0);
				Str(w, "hamstring strain");
				Fill(w, 9, 90);
				KeyId(w, 0);

				// media
				w.Write(1);
				w.Write((byte)1);
				Str(w, "Northport Herald");
				w.Write((byte)1);
				Str(w, "Herald");
				Fill(w, 41, 100);
				KeyId(w, 0);

				// language
				w.Write(1);
				w.Write((byte)0);
				Str(w, "Northlandic");
				Fill(w, 13, 150);
				KeyId(w, 0);

				w.Write(3);
				for (int i = 0; i < 3; i++)
				{
					Fill(w, 125, i);
					w.Write((byte)1);
					w.Write(i);
					Fill(w, 4, 130 + i);
					Str(w, Nations[i]);
					Str(w, Nations[i].Substring(0, 5));
					w.Write((byte)1);
					Colours(w);
					w.Write((byte)1);
					w.Write(7 + i);
					w.Write((byte)1);
					w.Write(123456789L + i);
					KeyId(w, i);
				}

				WriteNames(w, new string[] { "Tomas", "Erik", "Paolo", "Hans", "Jan" });
				WriteNames(w, new string[] { "Varga", "Lund", "Ferri", "Adler", "Novak" });
				WriteNames(w, new string[] { "Tommy", "Lundy" });

				// u2, then the four bytes that ServerDB skips and saves as zero
				w.Write(1);
				w.Write((byte)3);
				KeyId(w, 0);
				w.Write(0);

				// stadia: cities 0 and 1
				w.Write(2);
				for (int i = 0; i < 2; i++)
				{
					Fill(w, 1, 160 + i);
					w.Write(30000 - i * 10000);
					w.Write(25000 - i * 10000);
					w.Write(32000 - i * 10000);
					Fill(w, 18, 170 + i);
					w.Write(i);
					w.Write(-1);
					KeyId(w, i);
				}

				w.Write(1);
				Fill(w, 30, 190);
				KeyId(w, 0);

				// stage
				w.Write(1);
				w.Write((byte)1);
				Str(w, "Final");
				w.Write((byte)2);
				Str(w, "F");
				w.Write((byte)3);
				Str(w, "");
				w.Write((byte)4);
				KeyId(w, 0);

				WriteSquads(w);

				// weather
				w.Write(1);
				Fill(w, 1, 200);
				Str(w, "Temperate");
				Fill(w, 79, 10);
				KeyId(w, 0);

				// u4 to u11, then u12
				w.Write(1);
				w.Write((short)300);
				KeyId(w, 0);
				int[] sizes = { 22, 23, 17, 20, 9, 22, 16 };
				for (int i = 0; i < sizes.Length; i++)
				{
					w.Write(1);
					Fill(w, sizes[i], 20 * i);
					KeyId(w, 0);
				}
				w.Write(1);
				w.Write(11);
				w.Write(12);
				w.Write((byte)13);
			}
		}

		static void WriteNames(BinaryWriter w, string[] names)
		{
			w.Write(names.Length);
			for (int i = 0; i < names.Length; i++)
			{
				w.Write((byte)0);
				Str(w, names[i]);
				w.Write((short)(i + 1));
				w.Write(i % 3);
				KeyId(w, i);
			}
		}

		// Club i plays in squad i. Club 0 has a chairman (person 2), a board and a scout and likes
		// club 1; club 1 has none of them and dislikes person 0.
		static void WriteClubs(BinaryWriter w)
		{
			w.Write(2);
			for (int i = 0; i < 2; i++)
			{
				Fill(w, 1, 210 + i);
				w.Write(i);
				w.Write((byte)0);
				Str(w, i == 0 ? "The Gulls" : "The Rovers");
				w.Write((byte)0);
				Str(w, i == 0 ? "United" : "");
				Fill(w, 2, 212 + i);
				w.Write((byte)1);
				w.Write(15000 - i * 5000);
				w.Write(8000 - i * 5000);
				w.Write(28000 - i * 5000);
				w.Write((byte)(14 - i));
				w.Write((byte)(12 - i));
				w.Write(i == 0 ? 2 : -1);
				Fill(w, 2, 214 + i);
				if (i == 0)
				{
					w.Write((byte)1); w.Write(2);
					w.Write((byte)1); w.Write(3);
				}
				else
				{
					w.Write((byte)0);
					w.Write((byte)0);
				}
				w.Write((byte)(3 + i));
				w.Write(2500000 - i * 3000000);
				w.Write((byte)(5 + i));
				Fill(w, 5, 216 + i);
				w.Write((short)(1 - i));
				if (i == 0)
					Fill(w, 11, 220);
				w.Write((byte)2);
				Fill(w, 2, 231 + i);
				for (int j = 0; j < 5; j++)
					w.Write(100 * i + j);
				w.Write((short)(40 + i));
				w.Write((byte)0);
				Str(w, Clubs[i]);
				Str(w, Clubs[i].Split(' ')[0]);
				w.Write((byte)1);
				Colours(w);
				w.Write((byte)1);
				w.Write(i);
				w.Write((byte)1);
				w.Write((byte)(i == 0 ? 2 : 1));
				w.Write((byte)(i == 0 ? 5 : 3));
				w.Write((byte)(10 + i));
				w.Write((byte)0);
				w.Write(i == 0 ? 1 : 0);
				KeyId(w, i);
			}
		}

		// Squads 0 and 1 (type 10) belong to clubs 0 and 1; squad 2 (type 11) is Northland's.
		static void WriteSquads(BinaryWriter w)
		{
			w.Write(3);
			for (int i = 0; i < 2; i++)
			{
				w.Write((byte)10);
				Fill(w, 3, 240 + i);
				w.Write(i);
				w.Write(i == 0 ? 1 : -1);
				w.Write(i);
				w.Write(i == 0 ? 2 : -1);
				Fill(w, 19, 50 + i);
				if (i == 0)
				{
					w.Write((byte)1); w.Write(3);
					w.Write((short)2); w.Write(0); w.Write(4);
					w.Write((byte)1); w.Write(2);
				}
				else
				{
					w.Write((byte)0);
					w.Write((short)1); w.Write(1);
					w.Write((byte)1); w.Write(1);
				}
				Fill(w, 2, 70 + i);
				w.Write((short)(1 - i));
				if (i == 0)
					Fill(w, 11, 80);
				Fill(w, 7, 95 + i);
				w.Write(i);
				KeyId(w, i);
			}
			w.Write((byte)11);
			Fill(w, 51, 100);
			w.Write((byte)0);
			w.Write((short)1); w.Write(0);
			w.Write((byte)0);
			Fill(w, 2, 160);
			w.Write((short)0);
			Fill(w, 7, 170);
			w.Write(-1);
			KeyId(w, 2);
		}
		#endregion

		#region people_db.dat
		static void WritePeople(string path)
		{
			using (BinaryWriter w = Open(path))
			{
				Fill(w, 12, 1);
				w.Write(5);
				w.Write(5);
				w.Write(3);
				w.Write(2);

				// 0: player in club squad 0 and national squad 2, with two contracts
				Head(w, 0, 2);
				PlayerBlock(w, 0, true);
				Names(w, 0, 0, 1980, 3, 14, 0, 21, 4);
				Job(w, 2, 1, 2001, 9, 1);
				Job(w, 0, 1, 2003, 7, 1);
				Tail(w, 0, 0);
				w.Write((short)2);
				Contract(w, false, 0, 12000, 2006, 6, 30, 9);
				Contract(w, true, 0, 500, 2005, 12, 31, 10);
				Optional(w, true, false, false);
				KeyId(w, 0);

				// 1: player-coach in club squad 1, one contract with no squad number
				Head(w, 1, 3);
				PlayerBlock(w, 1, false);
				NonPlayerBlock(w, 0);
				Names(w, 1, 1, 1970, 12, 31, 1, 3, 0);
				Job(w, -1, 0, 1900, 1, 1);
				Job(w, 1, 3, 2000, 1, 1);
				Tail(w, 1, 1);
				w.Write((short)1);
				Contract(w, false, 1, 8000, 2004, 2, 29, 255);
				Optional(w, false, true, false);
				KeyId(w, 1);

				// 2: manager, no contract
				Head(w, 2, 1);
				NonPlayerBlock(w, 1);
				Names(w, 2, -1, 1962, 7, 4, 2, 0, 0);
				Job(w, -1, 0, 1900, 1, 1);
				Job(w, -1, 0, 1900, 1, 1);
				Tail(w, 2, 2);
				w.Write((short)0);
				Optional(w, false, false, true);
				KeyId(w, 2);

				// 3: official
				Head(w, 3, 4);
				Fill(w, 24, 120);
				Names(w, 3, -1, 1975, 1, 1, 0, 0, 0);
				Job(w, -1, 0, 1900, 1, 1);
				Job(w, -1, 0, 1900, 1, 1);
				Tail(w, 3, 0);
				w.Write((short)0);
				Optional(w, false, false, false);
				KeyId(w, 3);

				// 4: player with no nation, no city of birth, no contract and no common name
				Head(w, 4, 2);
				PlayerBlock(w, 2, false);
				Names(w, 4, -1, 1985, 2, 28, -1, 0, 0);
				Job(w, -1, 0, 1900, 1, 1);
				Job(w, -1, 0, 1900, 1, 1);
				Tail(w, 4, -1);
				w.Write((short)0);
				Optional(w, false, false, false);
				KeyId(w, 4);

				// mental attributes, player stats and non-player stats, every rating 1 to 20
				w.Write(5);
				for (int i = 0; i < 5; i++)
				{
					for (int j = 0; j < 9; j++)
						w.Write((byte)(1 + (i + 2 * j) % 20));
					KeyId(w, i);
				}
				w.Write(3);
				for (int i = 0; i < 3; i++)
				{
					for (int j = 0; j < 66; j++)
						w.Write((byte)(1 + (i + j) % 20));
					KeyId(w, i);
				}
				w.Write(2);
				for (int i = 0; i < 2; i++)
				{
					Fill(w, 29, 1 + i);
					KeyId(w, i);
				}
			}
		}

		static void Head(BinaryWriter w, int key, byte type)
		{
			w.Write(key);
			w.Write(type);
		}

		// Reputations home, current, world, then current and potential ability, the stats key,
		// 32 bytes, the flag of the optional 16 bytes, and 44 bytes.
		static void PlayerBlock(BinaryWriter w, int stats, bool extra)
		{
			w.Write((short)(120 + stats));
			w.Write((short)(110 + stats));
			w.Write((short)(90 + stats));
			w.Write((short)(140 + stats));
			w.Write((short)(170 + stats));
			w.Write(stats);
			Fill(w, 32, stats);
			w.Write((byte)(extra ? 1 : 0));
			if (extra)
				Fill(w, 16, 40);
			Fill(w, 44, 60 + stats);
		}

		static void NonPlayerBlock(BinaryWriter w, int stats)
		{
			w.Write((short)(100 + stats));
			w.Write((short)(95 + stats));
			w.Write((short)(80 + stats));
			w.Write((short)(130 + stats));
			w.Write((short)(150 + stats));
			w.Write((byte)3);
			w.Write(stats);
		}

		static void Names(BinaryWriter w, int name, int common, int year, int month, int day, int nation, byte caps, byte goals)
		{
			w.Write(name);
			w.Write(name);
			w.Write(common);
			Date(w, year, month, day);
			w.Write(nation);
			w.Write(caps);
			w.Write(goals);
		}

		static void Job(BinaryWriter w, int squad, byte job, int year, int month, int day)
		{
			w.Write(squad);
			w.Write(job);
			Date(w, year, month, day);
		}

		static void Tail(BinaryWriter w, int mental, int city)
		{
			Fill(w, 1, 7);
			w.Write(mental);
			w.Write(city);
			Fill(w, 9, 20 + mental);
		}

		// 27 bytes, the national flag, the club or nation index, the wage, the end date, 13 bytes,
		// the squad number (255 for none) and 2 bytes.
		static void Contract(BinaryWriter w, bool national, int team, int wage, int year, int month, int day, byte number)
		{
			Fill(w, 27, 30);
			w.Write((byte)(national ? 1 : 0));
			w.Write(team);
			w.Write(wage);
			Date(w, year, month, day);
			Fill(w, 13, 60);
			w.Write(number);
			Fill(w, 2, 80);
		}

		// The counted longs with the 8-byte block, or the 8-byte or the 9-byte block.
		static void Optional(BinaryWriter w, bool longs, bool g, bool h)
		{
			w.Write((byte)(longs ? 1 : 0));
			if (longs)
			{
				w.Write((byte)2);
				w.Write(1234567890123L);
				w.Write(-42L);
			}
			w.Write((byte)(longs ? 1 : 0));
			if (longs)
				Fill(w, 8, 90);
			w.Write((byte)(g ? 1 : 0));
			if (g)
				Fill(w, 8, 100);
			w.Write((byte)(h ? 1 : 0));
			if (h)
				Fill(w, 9, 110);
		}
		#endregion
	}
}
