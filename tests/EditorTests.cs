/*
 * Drives the editor's forms in-process. Start builds and shows frmMain, Listed finds a listed
 * Person by key, and Open shows frmPerson bound to that person. Each test then reads and sets
 * controls by field name through Sample.Field and presses buttons with PerformClick. It checks
 * either the Person objects themselves or, after Save, a fresh PreGameData load of the folder.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using SELVILIX.CM4.PreGame;
using SELVILIX.CM4.PreGameEditor;

public class EditorTests
{
	/// <summary>
	/// The constructor already loads the folder; Show followed by DoEvents lets pending window
	/// messages run before a test touches the controls.
	/// </summary>
	static frmMain Start(string folder)
	{
		frmMain main = new frmMain(folder);
		main.Show();
		Application.DoEvents();
		return main;
	}

	/// <summary>
	/// Searches the list items rather than the data, so a person not listed gives null.
	/// </summary>
	static Person Listed(frmMain main, int key)
	{
		foreach (Person person in Sample.Field<ListBox>(main, "lstPeople").Items)
			if (person.Key == key)
				return person;
		return null;
	}

	static frmPerson Open(Person person)
	{
		frmPerson dialog = new frmPerson();
		dialog.Person = person;
		dialog.Show();
		Application.DoEvents();
		return dialog;
	}

	/// <summary>
	/// The expected order follows the names the sample writer pairs by index: person 0 is Varga,
	/// Tomas with common name Tommy, person 1 is Lund, Erik with Lundy, and the others have no
	/// common name.
	/// </summary>
	[Fact]
	public void StartListsAllPeopleSortedByFullName()
	{
		frmMain main = Start(Sample.Folder());
		List<string> names = new List<string>();
		ListBox list = Sample.Field<ListBox>(main, "lstPeople");
		foreach (object item in list.Items)
			names.Add(list.GetItemText(item));
		main.Close();

		Assert.Equal(new[] { "Adler, Hans", "Ferri, Paolo", "Lund, Erik(Lundy)", "Novak, Jan", "Varga, Tomas(Tommy)" }, names);
	}

	[Fact]
	public void PersonDialogShowsThePlayerAndOkWritesTheEditsBack()
	{
		frmMain main = Start(Sample.Folder());
		Person varga = Listed(main, 0);
		frmPerson dialog = Open(varga);

		// The values 9 and 3 follow from the rating patterns 1 + (i + j) % 20 and 1 + (i + 2j) %
		// 20 that the writer uses for stats record 0 and mental record 0.
		Assert.Equal(9m, Sample.Field<NumericUpDown>(dialog, "numAcc").Value);
		Assert.Equal(3m, Sample.Field<NumericUpDown>(dialog, "numMenAdapt").Value);
		Assert.Equal("Northland", Sample.Field<ComboBox>(dialog, "cbPlayerNationality").Text);
		Assert.Equal("Northport", Sample.Field<ComboBox>(dialog, "cbPlayerCity").Text);
		Assert.Equal("Northport United", Sample.Field<TextBox>(dialog, "txtClubContractClub").Text);
		Assert.Equal("Northland", Sample.Field<TextBox>(dialog, "txtNationContractClub").Text);
		Assert.Equal(13, Sample.Field<ComboBox>(dialog, "cbClubContractJob").Items.Count);
		Assert.Equal(13, Sample.Field<ComboBox>(dialog, "cbNationContractJob").Items.Count);

		Sample.Field<NumericUpDown>(dialog, "numAcc").Value = 20;
		Sample.Field<NumericUpDown>(dialog, "numMenAdapt").Value = 19;
		// Index 1 of the nationality list is Eastmark, the name checked after OK.
		Sample.Field<ComboBox>(dialog, "cbPlayerNationality").SelectedIndex = 1;
		Sample.Field<NumericUpDown>(dialog, "numClubContractWage").Value = 15000;
		Sample.Field<Button>(dialog, "btnOK").PerformClick();
		main.Close();

		Assert.Equal(20, varga.PlayerAttributes.PlayerStats.Acceleration);
		Assert.Equal(19, varga.MentalAttributes.Adaptability);
		Assert.Equal("Eastmark", varga.Nation.Name);
		Assert.Equal(15000, varga.Contracts[0].Wage);
		// The birth date is untouched by OK, so the dialog writes back only what changed.
		Assert.Equal(new DateTime(1980, 3, 14), varga.DateOfBirth.DateTime);
	}

	[Fact]
	public void CancelLeavesThePersonAndOkKeepsANoneSquadNumber()
	{
		frmMain main = Start(Sample.Folder());
		Person varga = Listed(main, 0);
		frmPerson dialog = Open(varga);
		Sample.Field<NumericUpDown>(dialog, "numAcc").Value = 20;
		Sample.Field<Button>(dialog, "btnCancel").PerformClick();
		Assert.Equal(9, varga.PlayerAttributes.PlayerStats.Acceleration);

		Person lund = Listed(main, 1);
		dialog = Open(lund);
		Assert.Equal(-1m, Sample.Field<NumericUpDown>(dialog, "numClubContractSquadNumber").Value);
		Sample.Field<Button>(dialog, "btnOK").PerformClick();
		main.Close();
		Assert.Equal(-1, lund.Contracts[0].SquadNumber);
	}

	/// <summary>
	/// Person 2 was written with type 1 and person 3 with type 4; each dialog must drop the pages
	/// that do not belong to that type.
	/// </summary>
	[Fact]
	public void PersonDialogKeepsOnlyThePagesOfThePersonsType()
	{
		frmMain main = Start(Sample.Folder());
		frmPerson manager = Open(Listed(main, 2));
		frmPerson official = Open(Listed(main, 3));
		TabControl.TabPageCollection managerPages = Sample.Field<TabControl>(manager, "tabPersonDialog").TabPages;
		TabControl.TabPageCollection officialPages = Sample.Field<TabControl>(official, "tabPersonDialog").TabPages;

		Assert.False(managerPages.Contains(Sample.Field<TabPage>(manager, "tabPersonPlayer")));
		Assert.False(managerPages.Contains(Sample.Field<TabPage>(manager, "tabPersonPlayer2")));
		Assert.True(managerPages.Contains(Sample.Field<TabPage>(manager, "tabPersonNonPlayer")));
		Assert.True(officialPages.Contains(Sample.Field<TabPage>(official, "tabPersonOfficial")));
		Assert.False(officialPages.Contains(Sample.Field<TabPage>(official, "tabPersonNonPlayer")));
		manager.Close();
		official.Close();
		main.Close();
	}

	[Fact]
	public void SaveWritesAnEditMadeThroughTheDialogToDisk()
	{
		string folder = Sample.Folder();
		frmMain main = Start(folder);
		ListBox list = Sample.Field<ListBox>(main, "lstPeople");
		// Index 4 in the sorted list is Varga, Tomas(Tommy), which is people[0], the record
		// checked on disk at the end.
		list.SelectedIndex = 4;

		// The double-click opens the dialog modally; a timer edits it and clicks OK.
		Timer timer = new Timer();
		timer.Interval = 200;
		timer.Tick += delegate
		{
			foreach (Form form in Application.OpenForms)
			{
				frmPerson dialog = form as frmPerson;
				if (dialog == null || !dialog.Visible)
					continue;
				timer.Stop();
				Sample.Field<NumericUpDown>(dialog, "numAcc").Value = 20;
				Sample.Field<Button>(dialog, "btnOK").PerformClick();
				return;
			}
		};
		timer.Start();
		// ListBox has no public way to raise DoubleClick, so the protected OnDoubleClick is called
		// by reflection, which runs lstPeople_DoubleClick.
		typeof(ListBox).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
		Sample.Field<Button>(main, "btnSave").PerformClick();
		main.Close();

		Assert.Equal(20, new PreGameData(folder).people_db.people[0].PlayerAttributes.PlayerStats.Acceleration);
	}
}
