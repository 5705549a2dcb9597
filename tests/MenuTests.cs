/*
 * Plays the main menu through the text GUI, mostly from scene001 or a new game that Game prepares.
 * Launch repeats what the start does on a launch (data folder, language scene, a flag) and passes
 * the old folder to stand for a restart. The tests then read the results back from PlayerPrefs,
 * the tables, the save files and interfaceScript fields. Controls are found by the label before
 * them (After, Set) or by kind (Type); ClickAside clicks on no control at all.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The main-menu jobs: language, new game, load, save, options, quit, high scores and credits, editor.
public class MenuTests
{
	static int Rows(string table, string where, int size)
	{
		// The rows come back flat, so the Array's length divided by the row size is the row count.
		return Game.Get<dbScript>().GetDatabase(table, where).length / size;
	}

	// the launcher as the start builds it (a restart when the folder is kept), then a flag
	static interfaceScript Launch(string folder, string flag)
	{
		// PrepareData copies only database files that are missing, so a kept folder keeps its
		// tables and Save files across the restart.
		Start.Program.PrepareData(folder);
		Start.Scene.Build("sprachwahl");
		Game.Frames(1);
		Game.Click(flag);
		Game.Frames(2);
		return Game.Get<interfaceScript>();
	}

	static string NewFolder()
	{
		// Format "N" gives 32 hex digits with no hyphens, so each call names a fresh folder.
		return Path.Combine(Path.GetTempPath(), "f1test-" + System.Guid.NewGuid().ToString("N"));
	}

	// from the team choice to the office: settings (with a new team name), "please wait", the season box, the calendar
	static void ChooseTeam(string team, string name)
	{
		Game.Click(team);
		Game.Click("Weiter");
		Game.Enter("Teamname", name);
		Game.Click("Weiter");
		Game.Frames(10);
		Game.Click("Ok");
		// GUI.items are in draw order, so Last picks the numbered control drawn latest.
		GUI.Click(GUI.items.Last(i => i.number > 0).number);
		Game.Frames(2);
	}

	// the first control after that label (the wide list rows lie under many labels)
	static int After(string label)
	{
		int l = GUI.items.FindIndex(i => i.text == label);
		// When the label is not on screen, the failure message holds the whole screen text.
		Assert.True(l >= 0, "no label \"" + label + "\":\n" + Start.Program.Text());
		// Skip keeps the label itself, but a label has no number, so First lands on the first
		// control after it.
		return GUI.items.Skip(l).First(i => i.number > 0).number;
	}

	static void Set(string label, string value)
	{
		// A null value clicks the control, as a toggle needs; any other value is typed or set.
		if (value == null)
			GUI.Click(After(label));
		else
			GUI.Enter(After(label), value);
		Game.Frames(2);
	}

	static void Type(string text)
	{
		// The first text field on screen, the name box of a message box.
		GUI.Enter(GUI.items.First(i => i.kind == "textfield").number, text);
		Game.Frames(2);
	}

	// a click where no control is: the editor keeps its fields on the mouse-up that follows
	static void ClickAside()
	{
		// Number 0 belongs to no control, so the click lands on empty space.
		GUI.Click(0);
		Game.Frames(2);
	}

	[Fact]
	public void EnglishFlagGivesEnglishTexts()
	{
		Launch(NewFolder(), "flagEnglish");
		// The English flag stores language 1.
		Assert.Equal(1, PlayerPrefs.GetInt("sprache"));
		Game.Click("Options");
		Assert.True(Game.Shows("OPTIONS") && Game.Shows("Screen resolution"), Start.Program.Text());
	}

	[Fact]
	public void NewGameRefusesEmptyNameAndTooFewTeamsThenInitGameFillsTheDatabase()
	{
		interfaceScript ifS = Game.Scene001();
		Game.Click("Neues Spiel beginnen");
		Game.Enter("Name", "Muster");
		Game.Click("Weiter");
		// Only the surname was entered, so the first name is still missing.
		Assert.Equal("MB_NamenEingeben", ifS.messageBox);
		Game.Click("Ok");
		Game.Enter("Vorname", "Max");
		Game.Click("Weiter");
		foreach (string t in new[] { "Orca Motors", "Team Tortuga", "Hanse Speed Team" })
			Game.Click(t);
		Game.Click("Weiter");
		// Three teams are switched off, which leaves fewer than ten active.
		Assert.Equal("MB_TeamsAktivieren", ifS.messageBox);
		Assert.True(Game.Shows("Bitte aktivieren Sie mindestens zehn Teams um fortzufahren."));
		Game.Click("Ok");
		// Switching one back on lets the game go on.
		Game.Click("Orca Motors");
		Game.Click("Weiter");
		Assert.Equal("Menue_MeinTeam", ifS.menue);
		ChooseTeam("Nordlicht Racing", "Muster Racing");

		// The screen shows the money with dot separators, while the table keeps the plain
		// 75000000.
		Assert.True(ifS.inGame && Game.Shows("Muster Racing") && Game.Shows("75.000.000$"), Start.Program.Text() + Game.Errors);
		UnityScript.Lang.Array team = Game.Get<dbScript>().GetDatabase("teams", "WHERE Spieler = 1");
		Assert.Equal(ifS.tSize, team.length);
		Assert.Equal("Muster Racing|Max Muster|75000000", team[ifS.tName] + "|" + team[ifS.tSpielername] + "|" + team[ifS.tGeld]);
		// no colour picked in the settings: the team keeps its own colours
		Assert.Equal("40|41|22", team[ifS.tColorAirbox] + "|" + team[ifS.tColorDeflektor] + "|" + team[ifS.tColorSpiegel]);
		// Ten teams are in play, and the chosen team's old drivers have passed to the renamed
		// team.
		Assert.Equal(10, Rows("teams", "WHERE ID > 0", ifS.tSize));
		Assert.Equal(2, Rows("driver", "WHERE AktTeam = 'Muster Racing'", ifS.fSize));
		Assert.Equal(0, Rows("driver", "WHERE AktTeam = 'Nordlicht Racing'", ifS.fSize));
		Assert.Equal(40, Rows("mitarbeiter", "WHERE AktTeam = ''", ifS.pSize));
		UnityScript.Lang.Array crew = Game.Get<dbScript>().GetDatabase("mitarbeiter", "WHERE AktTeam = 'Muster Racing' AND Job = 7");
		// Job 7 is the pit crew; its 14 members fill the pit stop places in the order of their
		// rows, by the ID in each row's first column.
		Assert.Equal(14, crew.length / ifS.pSize);
		for (int i = 0; i < 14; i++)
			Assert.Equal(System.Convert.ToInt32(crew[i * ifS.pSize]), ifS.boxenaufstellung[i]);
		Assert.Equal(180, ifS.fanclubs);
	}

	[Fact]
	public void NewGameGoesOnWithTheFirstTeamWhenTheChosenTeamIsDeactivated()
	{
		interfaceScript ifS = Game.Scene001();
		Game.Click("Neues Spiel beginnen");
		Game.Enter("Name", "Muster");
		Game.Enter("Vorname", "Max");
		Game.Click("Weiter");
		Game.Click("Weiter");
		Game.Click("Red Horse Team");
		Game.Click("Zurück");
		Game.Click("Red Horse Team");
		Game.Click("Weiter");
		Game.Click("Weiter");
		Game.Click("Weiter");
		Game.Frames(10);
		Game.Click("Ok");
		// The chosen team was switched off again, so the game starts with the first team.
		Assert.Equal("Blox Bull Racing", ifS.myTeam[ifS.tName]);
		Assert.Equal("", Game.Errors.ToString());
	}

	[Fact]
	public void SaveToAFreeSlotThenOverwriteItOnlyAfterYes()
	{
		interfaceScript ifS = Game.NewGame();
		Game.Click("OPTIONEN");
		Game.Click("Spiel speichern");
		// The fourth control after the slots' label is the slot stored under the suffix 3, as
		// savename3 and teams3.sqdb show.
		GUI.Click(Game.Control("Spielstände").number + 3);
		Game.Frames(2);
		Assert.Equal("MB_Savename", ifS.messageBox);
		Type("Eins");
		Game.Click("Ok");
		Assert.Equal("Eins", PlayerPrefs.GetString("savename3"));
		Assert.True(File.Exists(Application.dataPath + "/Save/teams3.sqdb") && File.Exists(Application.dataPath + "/Save/driver3.sqdb"));

		Game.Click("OPTIONEN");
		Game.Click("Spiel speichern");
		Assert.True(Game.Shows("Eins") && Game.Shows(PlayerPrefs.GetString("savetime3")), Start.Program.Text());
		Game.Click("Eins");
		Assert.Equal("MB_WirklichUeberschreiben", ifS.messageBox);
		Game.Click("Nein");
		// No goes back to the save screen instead of closing it.
		Assert.Equal("MB_Saven", ifS.messageBox);
		Game.Click("Eins");
		Game.Click("Ja");
		Type("Zwei");
		Game.Click("Ok");
		Assert.Equal("", ifS.messageBox);
		Assert.Equal("Zwei", PlayerPrefs.GetString("savename3"));
	}

	[Fact]
	public void LoadInGameAndAfterARestartRestoresTheSavedGame()
	{
		interfaceScript ifS = Game.NewGame();
		Game.Click("OPTIONEN");
		Game.Click("Spiel speichern");
		GUI.Click(Game.Control("Spielstände").number);
		Game.Frames(2);
		Type("Eins");
		Game.Click("Ok");
		int tag = ifS.aktTag, geld = System.Convert.ToInt32(ifS.myTeam[ifS.tGeld]), personal = Rows("mitarbeiter", "WHERE ID > 0", ifS.pSize);
		// A copy, so the days that pass below cannot change the stored values.
		int[] forschung = (int[])ifS.forschung.Clone();
		Game.Click("4");
		Game.Frames(30);
		// Thirty frames after the "4" button, the current day must have moved on.
		Assert.True(ifS.aktTag > tag, Start.Program.Text());

		Game.Click("OPTIONEN");
		Game.Click("Gespeichertes Spiel laden");
		Game.Click("Eins");
		Assert.True(ifS.inGame && ifS.messageBox == "" && ifS.aktTag == tag);
		Assert.Equal(geld, System.Convert.ToInt32(ifS.myTeam[ifS.tGeld]));

		// The same folder again: a restart that keeps the save.
		ifS = Launch(Application.dataPath, "flagGerman");
		Game.Click("Gespeichertes Spiel laden");
		Game.Click("Eins");
		Assert.True(ifS.inGame && ifS.aktTag == tag, Start.Program.Text() + Game.Errors);
		Assert.Equal(geld, System.Convert.ToInt32(ifS.myTeam[ifS.tGeld]));
		Assert.Equal(forschung, ifS.forschung);
		Assert.Equal(personal, Rows("mitarbeiter", "WHERE ID > 0", ifS.pSize));
		Assert.True(Game.Shows("Max Muster"));
	}

	[Fact]
	public void OptionsAreKeptAndInForceAfterARestart()
	{
		Game.Scene001();
		string folder = Application.dataPath;
		Game.Click("Optionen");
		Game.Click("1280x1024");
		Game.Enter("Gesamtlautstärke", "0.2");
		foreach (string o in new[] { "Musik deaktivieren", "Echtzeitschatten deaktivieren", "Window Mode", "Tutorial", "Antialiasing", "Distanz Blur", "Rennszenen" })
			Set(o, null);
		Game.Click("Zurück");

		interfaceScript ifS = Launch(folder, "flagGerman");
		Assert.Equal(1280, Screen.width);
		// The volume is compared to three decimal places.
		Assert.Equal(0.2f, AudioListener.volume, 3);
		Assert.False(ifS.musicOn || ifS.shadowsOn || ifS.tutorialOn || ifS.antiAliasOn || ifS.distanzBlur || Game.Get<raceScript>().toggleSzenen);
		Assert.False(((AntialiasingAsPostEffect)ifS.cameraRTT_.GetComponent(typeof(AntialiasingAsPostEffect))).enabled);
		Assert.True(ifS.windowMode);
		Game.Click("Optionen");
		// Window mode is toggled back, and a further restart must see it off.
		Set("Window Mode", null);
		Game.Click("Zurück");
		ifS = Launch(folder, "flagGerman");
		Game.Click("Optionen");
		Assert.False(ifS.windowMode);
		Assert.Equal(0, PlayerPrefs.GetInt("windowMode"));
	}

	[Fact]
	public void QuitInGamePutsTheScoreInTheHighScoresThenQuitTheProgram()
	{
		interfaceScript ifS = Game.NewGame();
		Game.Click("OPTIONEN");
		Game.Click("Spiel verlassen");
		Game.Click("Ja");
		Assert.True(!ifS.inGame && ifS.menue == "Menue_Mainmenue");
		Game.Click("Bestenliste");
		Assert.True(Game.Shows("Max Muster") && Game.Shows("Blox Bull Racing"), Start.Program.Text());
		Game.Click("Zurück");
		Game.Click("Spiel verlassen");
		Assert.Equal("MB_WirklichVerlassen", ifS.messageBox);
		Game.Click("Ja");
		Assert.True(Application.quitRequested);
		// quitRequested is static, so it is cleared for the tests that run later.
		Application.quitRequested = false;
	}

	[Fact]
	public void HighScoresAreRankedByPointsAndCreditsCloseOnAClick()
	{
		interfaceScript ifS = Game.Scene001();
		Game.Get<dbScript>().AddBestenliste(1, "Bert", "B", 10, "bestenliste");
		Game.Get<dbScript>().AddBestenliste(2, "Anna", "A", 90, "bestenliste");
		Game.Click("Bestenliste");
		int anna = GUI.items.FindIndex(i => i.text == "Anna"), bert = GUI.items.FindIndex(i => i.text == "Bert");
		// The entry with 90 points comes before the one with 10, and the item right before it
		// reads "1.".
		Assert.True(anna > 0 && anna < bert && GUI.items[anna - 1].text == "1.", Start.Program.Text());
		Game.Click("Zurück");
		Game.Click("Mitwirkende");
		// Twenty frames let the credits run until the title line is on screen.
		Game.Frames(20);
		Assert.True(Game.Shows("RACING MANAGER 2014"), Start.Program.Text());
		// A click on no control closes the credits.
		GUI.Click(0);
		Game.Frames(2);
		Assert.Equal("Menue_Mainmenue", ifS.menue);
	}

	[Fact]
	public void EditorDriverListScrollsToItsLastDriver()
	{
		interfaceScript ifS = Game.Scene001();
		UnityScript.Lang.Array a = Game.Get<dbScript>().GetDatabase("driver_database", "WHERE ID > 0");
		int k = a.length - ifS.fSize;
		Game.Click("Editor");
		Game.Click("Fahrer");
		Assert.False(Game.Shows(a[k + ifS.fVorname] + " " + a[k + ifS.fName]));
		// A scroll value of 1000 scrolls past the end of the list, which brings the last driver
		// into view.
		GUI.Enter(GUI.items.First(i => i.kind == "scrollview").number, "1000");
		Game.Frames(2);
		Game.Click(a[k + ifS.fVorname] + " " + a[k + ifS.fName]);
		Assert.Contains(GUI.items, i => i.kind == "textfield" && i.text == (string)a[k + ifS.fName]);
	}

	[Fact]
	public void EditorDriverAndTeamChangesAreOfferedByANewGame()
	{
		interfaceScript ifS = Game.Scene001();
		// The IDs are read before the deletes, to check afterwards that those rows are gone.
		object tortuga = Game.Get<dbScript>().GetDatabase("teams_database", "WHERE Name = 'Team Tortuga'")[ifS.tID];
		object klippe = Game.Get<dbScript>().GetDatabase("driver_database", "WHERE Name = 'Klippe'")[ifS.fID];
		Game.Click("Editor");
		Game.Click("Teams");
		Game.Click("Team Tortuga");
		Game.Click("Team löschen");
		Game.Click("Neues Team hinzufügen");
		Set("Teamname", "Muster GP");
		Set("Stärke (0)", "60");
		// The editor stores the typed fields only on this extra click.
		ClickAside();
		Assert.Equal(1, Rows("teams_database", "WHERE Name = 'Muster GP' AND Staerke = 60", ifS.tSize));
		Assert.Equal(0, Rows("teams_database", "WHERE ID = " + tortuga, ifS.tSize));
		Game.Click("Zurück");

		Game.Click("Fahrer");
		Game.Click("Timo Klippe");
		Game.Click("Fahrer löschen");
		Game.Click("Neuen Fahrer hinzufügen");
		Set("Name", "Neumann");
		Set("Vorname", "Nico");
		ClickAside();
		Game.Click("Team zuweisen");
		Game.Click("Muster GP");
		// the Ok button precedes its label (the team rows, 900 wide and not clipped here, lie under the label)
		GUI.Click(GUI.items.Take(GUI.items.FindIndex(i => i.text == "Ok")).Last(i => i.number > 0).number);
		Game.Frames(2);
		Assert.Equal(1, Rows("driver_database", "WHERE Name = 'Neumann' AND Vorname = 'Nico' AND AktTeam = 'Muster GP'", ifS.fSize));
		Assert.Equal(0, Rows("driver_database", "WHERE ID = " + klippe, ifS.fSize));
		Game.Click("Zurück");
		Game.Click("Zurück");

		Game.Click("Neues Spiel beginnen");
		Game.Enter("Name", "Muster");
		Game.Enter("Vorname", "Max");
		Game.Click("Weiter");
		// The deleted team is no longer offered for a new game.
		Assert.False(Game.Shows("Team Tortuga"));
		Game.Click("Weiter");
		ChooseTeam("Muster GP", "Muster GP");
		Assert.True(ifS.inGame && Game.Shows("Muster GP"), Start.Program.Text() + Game.Errors);
		Assert.Equal(1, Rows("driver", "WHERE Name = 'Neumann' AND AktTeam = 'Muster GP'", ifS.fSize));
		// The new game copies the edited driver table: the new driver is there and the deleted one
		// is missing.
		Assert.Equal(0, Rows("driver", "WHERE ID = " + klippe, ifS.fSize));
	}
}
