/*
 * Exercises the library against sample folders without any form. It loads a folder and follows the
 * links between records, and it checks that saving keeps unchanged files byte for byte and that
 * edits survive a reload. Further tests cover the range checks in setters, name ordering, and the
 * colour, date, formation and string helpers. The last test shows that unknown record types and a
 * key that matches nothing stop a load with an exception.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;
using SELVILIX.CM4.Language;
using SELVILIX.CM4.PreGame;
using SELVILIX.CM4.Utility;

public class LibraryTests
{
	[Fact]
	public void OpenReadsTheFolderAndResolvesLinkedRecords()
	{
		string folder = Sample.Folder();
		PreGameData data = new PreGameData(folder);
		ServerDB server = data.server_db;
		Person varga = data.people_db.people[0];

		Assert.Equal("Varga, Tomas(Tommy)", varga.FullName);
		// ToString gives the common name when one exists (Tommy for person 0) and falls back to
		// the full name when it does not (person 4).
		Assert.Equal("Tommy", varga.ToString());
		Assert.Equal("Novak, Jan", data.people_db.people[4].ToString());
		Assert.Equal("14-Mar-1980", varga.DateOfBirth.ToString());
		Assert.Equal("Northland", varga.Nation.Name);
		Assert.Equal("Northport", varga.CityOfBirth.Name);
		Assert.Equal("Northport United", varga.Contracts[0].Club.Name);
		Assert.Equal("Northland", varga.Contracts[1].Nation.Name);
		Assert.Same(server.clubs[0], varga.ClubSquad.Club);
		Assert.Same(server.squads[2], varga.NationalSquad);

		Club united = (Club)server.clubs[0];
		Club rovers = (Club)server.clubs[1];
		Assert.Same(server.squads[0], united.Squads[0]);
		Assert.Equal("Ferri, Paolo", united.Chairman.FullName);
		Assert.Null(rovers.Chairman);
		Assert.Equal(2, united.Board.GetPerson(0).Key);
		Assert.Equal(3, united.Scouts.GetPerson(0).Key);
		Assert.Same(rovers, united.Preferences[0].Club);
		Assert.Same(varga, rovers.Preferences[0].Person);

		Squad squad = server.squads[0];
		Assert.Equal(4, squad.Players.GetPerson(1).Key);
		Assert.Equal(2, squad.Coaches.GetPerson(0).Key);
		Assert.Equal(3, squad.Physios.GetPerson(0).Key);
		Assert.Equal("Ferri, Paolo", squad.Manager.FullName);
		Assert.Null(server.squads[1].Manager);
		Assert.Null(server.squads[2].Stadium);
		Assert.Null(server.squads[2].Manager);
		Assert.Equal("Northern League", squad.Division.ToString());
		Assert.Equal("Eastern Cup", squad.LastDivision.ToString());

		Stadium stadium = squad.Stadium;
		Assert.Equal("Harbour Park", stadium.StadiumName);
		Assert.Equal("Northport", stadium.City.Name);
		Assert.Equal("Northland", stadium.NationName);

		City city = (City)server.cities[1];
		Assert.Equal("Eastmark", city.Nation.Name);
		Assert.Equal("Temperate", city.Weather.name);
		// City 1 was written with an empty second name, which reads back as null rather than as an
		// empty string.
		Assert.Null(city.Text.name2);

		Award award = (Award)server.awards[0];
		Assert.Equal("Player of the Year", award.AwardName);
		Assert.Equal("Best Player", award.Text.name2);
		Assert.Equal("Northern League", award.Competition.ToString());
		Assert.Equal("Borealia", award.Continent.Text.name);
		Assert.Equal("Northland", award.Nation.Name);

		NationName eastmark = (NationName)data.lang_db.countries[1];
		// EAS is the first three letters of Eastmark in upper case, and Eastmarkers is the name
		// plus "ers", matching what the sample writer stores.
		Assert.Equal("EAS", eastmark.abbreviation);
		Assert.Equal("Eastmarkers", eastmark.inhabitants);
		// Opening with FileShare.None throws if any handle to the file is still open, so this
		// proves the load closed lang_db.dat.
		File.Open(Path.Combine(folder, "lang_db.dat"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
	}

	[Fact]
	public void SaveWritesAnUnchangedFolderBackByteForByte()
	{
		string folder = Sample.Folder();
		string copy = Sample.Folder();
		// Deleting lang_db.dat from the copy and finding it still absent after Save shows that
		// Save never writes the language file.
		File.Delete(Path.Combine(copy, "lang_db.dat"));
		ProgressBar bar = new ProgressBar();

		new PreGameData(folder, bar).Save(copy, bar);

		// The bar ends at 100 once the save has finished.
		Assert.Equal(100, bar.Value);
		Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "server_db.dat")), File.ReadAllBytes(Path.Combine(copy, "server_db.dat")));
		Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "people_db.dat")), File.ReadAllBytes(Path.Combine(copy, "people_db.dat")));
		Assert.False(File.Exists(Path.Combine(copy, "lang_db.dat")));
	}

	[Fact]
	public void SavedChangesReadBackAfterAReload()
	{
		string folder = Sample.Folder();
		PreGameData data = new PreGameData(folder);
		Person varga = data.people_db.people[0];
		((Club)data.server_db.clubs[0]).Name = "Northport City";
		((Stadium)data.server_db.stadia[0]).Capacity = 41000;
		varga.MentalAttributes.Ambition = 20;
		varga.PlayerAttributes.PlayerStats.Pace = 1;
		varga.DateOfBirth.DateTime = new DateTime(1990, 1, 1);
		data.Save(folder);

		data = new PreGameData(folder);
		varga = data.people_db.people[0];
		Assert.Equal("Northport City", ((Club)data.server_db.clubs[0]).Name);
		Assert.Equal(41000, ((Stadium)data.server_db.stadia[0]).Capacity);
		Assert.Equal(20, varga.MentalAttributes.Ambition);
		Assert.Equal(1, varga.PlayerAttributes.PlayerStats.Pace);
		Assert.Equal(new DateTime(1990, 1, 1), varga.DateOfBirth.DateTime);
	}

	[Fact]
	public void SaveAfterRemovingAPersonLeavesNoStaleTail()
	{
		string folder = Sample.Folder();
		string fresh = Directory.CreateDirectory(Path.Combine(folder, "fresh")).FullName;
		PreGameData data = new PreGameData(folder);
		// Saving five people and then four over the same file must truncate it; comparing with a
		// save into an empty folder catches leftover bytes, and the reload must count 4.
		data.people_db.people.RemoveAt(4);

		data.Save(folder);
		data.Save(fresh);

		Assert.Equal(File.ReadAllBytes(Path.Combine(fresh, "people_db.dat")), File.ReadAllBytes(Path.Combine(folder, "people_db.dat")));
		Assert.Equal(4, new PreGameData(folder).people_db.people.Count);
	}

	[Fact]
	public void SettersCheckTheirRanges()
	{
		// Each of these values is one past its range, and each setter throws CM4PreGameException.
		Assert.Throws<CM4PreGameException>(() => new MentalAttributes(null).Adaptability = 21);
		Award award = new Award(null);
		Assert.Throws<CM4PreGameException>(() => award.MaximumAge = 101);
		Assert.EndsWith("between 0 and 20", Assert.Throws<CM4PreGameException>(() => award.HomeReputation = 21).Message);
		Assert.Throws<CM4PreGameException>(() => award.WorldReputation = 21);
		award.HomeReputation = 20;
		Assert.Equal(20, award.HomeReputation);
		Assert.Throws<CM4PreGameException>(() => new Club(null).MinimumCrowd = -1);
		Assert.Throws<CM4PreGameException>(() => new City(null).Inhabitants = new string('x', 26));

		PlayerStats stats = new PlayerStats(null);
		// The setter works on a 66-byte array, matching the 66 rating bytes per record in the
		// sample file.
		stats.data = new byte[66];
		stats.Pace = 20;
		// An out-of-range Pace does not throw; the value is ignored and 20 remains.
		stats.Pace = 21;
		Assert.Equal(20, stats.Pace);
	}

	[Fact]
	public void NameComparerOrdersPeopleStadiaAndClubsByName()
	{
		PreGameData data = new PreGameData(Sample.Folder());
		NameComparer comparer = new NameComparer();

		// people[3] is Adler, Hans and people[0] is Varga, so the result is below zero. Harbour
		// Park sorts after East Ground, and Eastfield Rovers before Northport United.
		Assert.True(comparer.Compare(data.people_db.people[3], data.people_db.people[0]) < 0);
		Assert.True(comparer.Compare(data.server_db.stadia[0], data.server_db.stadia[1]) > 0);
		Assert.True(comparer.Compare(data.server_db.clubs[1], data.server_db.clubs[0]) < 0);
	}

	[Fact]
	public void CM4ColourScalesEachChannelAndKeepsTheOthers()
	{
		CM4Colour colour = new CM4Colour();
		colour._colour = 0x7C00;
		// With full red and zero green and blue, the channels come out as 255, 7, 7, so a zero
		// channel reads as 7 rather than 0.
		Assert.Equal(Color.FromArgb(255, 7, 7), colour.Color);

		colour.Color = Color.FromArgb(0, 255, 127);
		// Green 255 fills bits 5 to 9 (0x03E0), and blue 127 becomes 15 in the low five bits
		// (0x000F); together they give 0x03EF.
		Assert.Equal(0x03EF, colour._colour);
		colour.B = 255;
		// Setting B changes only the blue bits, so green stays 255 and the zero red still reads as
		// 7.
		Assert.Equal(Color.FromArgb(7, 255, 255), colour.Color);
	}

	[Fact]
	public void CM4DateCountsMonthEndsLeapYearsAndDateTimes()
	{
		Assert.Equal("1-Feb-1900", new CM4Date().ToString());
		// Day 59 is zero-based. 1900 is not a leap year, so it falls on 1 March; in 2000 it is 29
		// February. Day 274 in 2000 is 31+29+31+30+31+30+31+31+30, giving 1 October.
		Assert.Equal("1-Mar-1900", new CM4Date(59, 1900).ToString());
		Assert.Equal("29-Feb-2000", new CM4Date(59, 2000).ToString());
		Assert.Equal("1-Oct-2000", new CM4Date(274, 2000).ToString());
		Assert.Equal("31-Dec-2000", new CM4Date(365, 2000).ToString());
		Assert.Equal(new DateTime(2004, 2, 29), new CM4Date(59, 2004).DateTime);

		CM4Date date = new CM4Date();
		date.DateTime = new DateTime(1990, 1, 1);
		// The setter stores the zero-based day of the year, so 1 January gives 0 and 31 December
		// in a leap year gives 365.
		Assert.Equal(0, date.day);
		date.DateTime = new DateTime(2000, 12, 31);
		Assert.Equal(365, date.day);
		Assert.Equal(new DateTime(2000, 12, 31), date.DateTime);
	}

	[Fact]
	public void FormationNamesCoverEveryCodeAndUnknown()
	{
		Assert.Equal("5-3-2-Sweeper", Formation.GetFormationName(FormationType._532SW));
		Assert.Equal("4-3-2-1", Formation.GetFormationName(FormationType._4321));
		Assert.Equal("unknown", Formation.GetFormationName(FormationType.NotSet));
		Assert.Equal("unknown", Formation.GetFormationName((FormationType)13));
	}

	[Fact]
	public void CM4StringRoundTripsRejectsLongLengthsAndTrims()
	{
		MemoryStream stream = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(stream, Encoding.Unicode);
		CM4String.WriteString("Gulls", writer);
		CM4String.WriteString("", writer);
		// A raw length of 257 with no characters behind it must make ReadString throw
		// CM4StringException.
		writer.Write(257);
		stream.Position = 0;
		BinaryReader reader = new BinaryReader(stream, Encoding.Unicode);

		Assert.Equal("Gulls", CM4String.ReadString(reader));
		Assert.Equal("", CM4String.ReadString(reader));
		Assert.Throws<CM4StringException>(() => CM4String.ReadString(reader));

		// TrimString cuts at the first NUL, so a NUL at the start leaves an empty string.
		Assert.Equal("ab", CM4String.TrimString("ab\0cd"));
		Assert.Equal("", CM4String.TrimString("\0abc"));
		Assert.Equal("abc", CM4String.TrimString("abc"));
	}

	[Fact]
	public void UnknownTypesAndAMismatchedKeyStopTheLoad()
	{
		// A squad type byte of 12 and a person type byte of 9, after key 0, are not accepted, and
		// Load throws.
		Assert.Throws<Exception>(() => new Squad(null).Load(Reader(12), 0));
		Assert.Throws<Exception>(() => new Person(null).Load(Reader(0, 0, 0, 0, 9), 0));

		string folder = Sample.Folder();
		string people = Path.Combine(folder, "people_db.dat");
		byte[] bytes = File.ReadAllBytes(people);
		// The people file starts with 12 filler bytes and four ints, so offset 12 + 4 × 4 = 28 is
		// the first byte of person 0's key; setting it to 9 makes the key match nothing, and the
		// load fails with "no match".
		bytes[28] = 9;
		File.WriteAllBytes(people, bytes);
		Assert.Contains("no match", Assert.Throws<Exception>(() => new PreGameData(folder)).Message);
	}

	/// <summary>
	/// Wraps raw bytes in a UTF-16 reader like the one the library files are read with.
	/// </summary>
	static BinaryReader Reader(params byte[] bytes)
	{
		return new BinaryReader(new MemoryStream(bytes), Encoding.Unicode);
	}
}
