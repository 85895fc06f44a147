using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using SELVILIX.CM4.PreGame;
using SELVILIX.CM4.PreGameEditor;

public class EditorTests
{
	static frmMain Start(string folder)
	{
		frmMain main = new frmMain(folder);
		main.Show();
		Application.DoEvents();
		return main;
	}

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

	static T Control<T>(frmPerson dialog, string name)
	{
		return Sample.Field<T>(dialog, name);
	}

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

		Assert.Equal(9m, Control<NumericUpDown>(dialog, "numAcc").Value);
		Assert.Equal(3m, Control<NumericUpDown>(dialog, "numMenAdapt").Value);
		Assert.Equal("Northland", Control<ComboBox>(dialog, "cbPlayerNationality").Text);
		Assert.Equal("Northport", Control<ComboBox>(dialog, "cbPlayerCity").Text);
		Assert.Equal("Northport United", Control<TextBox>(dialog, "txtClubContractClub").Text);
		Assert.Equal("Northland", Control<TextBox>(dialog, "txtNationContractClub").Text);
		Assert.Equal(13, Control<ComboBox>(dialog, "cbClubContractJob").Items.Count);
		Assert.Equal(13, Control<ComboBox>(dialog, "cbNationContractJob").Items.Count);

		Control<NumericUpDown>(dialog, "numAcc").Value = 20;
		Control<NumericUpDown>(dialog, "numMenAdapt").Value = 19;
		Control<ComboBox>(dialog, "cbPlayerNationality").SelectedIndex = 1;
		Control<NumericUpDown>(dialog, "numClubContractWage").Value = 15000;
		Control<Button>(dialog, "btnOK").PerformClick();
		main.Close();

		Assert.Equal(20, varga.PlayerAttributes.PlayerStats.Acceleration);
		Assert.Equal(19, varga.MentalAttributes.Adaptability);
		Assert.Equal("Eastmark", varga.Nation.Name);
		Assert.Equal(15000, varga.Contracts[0].Wage);
		Assert.Equal(new DateTime(1980, 3, 14), varga.DateOfBirth.DateTime);
	}

	[Fact]
	public void CancelLeavesThePersonAndOkKeepsANoneSquadNumber()
	{
		frmMain main = Start(Sample.Folder());
		Person varga = Listed(main, 0);
		frmPerson dialog = Open(varga);
		Control<NumericUpDown>(dialog, "numAcc").Value = 20;
		Control<Button>(dialog, "btnCancel").PerformClick();
		Assert.Equal(9, varga.PlayerAttributes.PlayerStats.Acceleration);

		Person lund = Listed(main, 1);
		dialog = Open(lund);
		Assert.Equal(-1m, Control<NumericUpDown>(dialog, "numClubContractSquadNumber").Value);
		Control<Button>(dialog, "btnOK").PerformClick();
		main.Close();
		Assert.Equal(-1, lund.Contracts[0].SquadNumber);
	}

	[Fact]
	public void PersonDialogKeepsOnlyThePagesOfThePersonsType()
	{
		frmMain main = Start(Sample.Folder());
		frmPerson manager = Open(Listed(main, 2));
		frmPerson official = Open(Listed(main, 3));
		TabControl.TabPageCollection managerPages = Control<TabControl>(manager, "tabPersonDialog").TabPages;
		TabControl.TabPageCollection officialPages = Control<TabControl>(official, "tabPersonDialog").TabPages;

		Assert.False(managerPages.Contains(Control<TabPage>(manager, "tabPersonPlayer")));
		Assert.False(managerPages.Contains(Control<TabPage>(manager, "tabPersonPlayer2")));
		Assert.True(managerPages.Contains(Control<TabPage>(manager, "tabPersonNonPlayer")));
		Assert.True(officialPages.Contains(Control<TabPage>(official, "tabPersonOfficial")));
		Assert.False(officialPages.Contains(Control<TabPage>(official, "tabPersonNonPlayer")));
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
				Control<NumericUpDown>(dialog, "numAcc").Value = 20;
				Control<Button>(dialog, "btnOK").PerformClick();
				return;
			}
		};
		timer.Start();
		typeof(ListBox).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
		Sample.Field<Button>(main, "btnSave").PerformClick();
		main.Close();

		Assert.Equal(20, new PreGameData(folder).people_db.people[0].PlayerAttributes.PlayerStats.Acceleration);
	}
}
