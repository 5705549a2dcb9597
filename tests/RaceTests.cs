/*
 * Each test starts a new game, fits parts directly in the database, moves the calendar to an event
 * day and starts the event from its message box. A race is run by setting the speed slider with
 * Tempo and waiting frame by frame with Bis until a given message box appears. Teile writes the
 * production rows that an event needs, Tage clicks the calendar, Vor clicks the control before a
 * label, and Autos gathers the car icons by their tag. The checks then read the carIconScript
 * states, raceScript fields, PlayerPrefs and the dbScript tables.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The days, the race weekend, the overtaking scenes and the season's end, played from a new game
public class RaceTests
{
	/// <summary>
	/// teile and items run in parallel: part i is written with item number items[i]; both hold 17
	/// entries.
	/// </summary>
	static readonly string[] teile = { "Frontfluegel", "Nase", "Airbox", "Deflektor", "Unterboden", "Flipup", "Seitenkasten", "Heckfluegel",
		"Aufhaengung", "Bremssystem", "Tank", "Elektronik", "Abgassystem", "Lenksystem", "Kers", "Getriebe", "Motor" };
	static readonly int[] items = { 111, 115, 107, 109, 117, 121, 119, 113, 137, 133, 131, 123, 129, 127, 135, 125, 139 };

	// the 17 parts bought (AddLieferant) and fitted on both cars (MB_*Einbauen), as those screens leave them
	static void Teile()
	{
		dbScript db = Game.Get<dbScript>();
		db.OpenDatabase("produktion");
		// 34 rows are 17 parts times two cars: i / 2 picks the part and i % 2 + 1 the car, so for
		// i = 5 the row has ID 1005, item 107 and is fitted as "Airbox 2".
		for (int i = 0; i < 34; i++) {
			// Only the row with item 139 gets 5 in the fourth argument; all others get 0.
			db.AddProduktion(1000 + i, items[i / 2], 0, items[i / 2] == 139 ? 5 : 0, 0);
			db.UpdateDB("produktion", "Eingebaut = '" + teile[i / 2] + " " + (i % 2 + 1) + "' WHERE ID = " + (1000 + i));
		}
		db.CloseDatabase();
	}

	// the calendar's last day button: six days on
	static void Tage(int frames = 10)
	{
		// The day button is the nearest numbered control before the active calendar marker.
		int k = GUI.items.FindIndex(i => i.text == "kalender_button_active");
		GUI.Click(GUI.items.Take(k).Last(i => i.number > 0).number);
		// The default of ten frames lets the six days run; from an event day, two frames are
		// enough to show the start box.
		Game.Frames(frames);
	}

	// the numbered control just before a label or picture (the race screen's toggles stand left of their labels)
	static void Vor(string text)
	{
		int l = GUI.items.FindIndex(i => i.text == text);
		GUI.Click(GUI.items.Take(l).Last(i => i.number > 0).number);
		Game.Frames(2);
	}

	static void Tempo(int x)
	{
		GUI.Enter(GUI.items.First(i => i.kind == "slider").number, x.ToString());
		Game.Frames(2);
	}

	static void Bis(Func<bool> f, int max)
	{
		// The condition is tested once per frame up to max frames, then once more for the
		// assertion, whose message adds the screen text and any errors.
		for (int i = 0; i < max && !f(); i++)
			Game.Frames(1);
		Assert.True(f(), Start.Program.Text() + Game.Errors);
	}

	static carIconScript[] Autos()
	{
		return GameObject.FindGameObjectsWithTag("car").Select(g => (carIconScript)g.GetComponent(typeof(carIconScript))).ToArray();
	}

	// a new game, its parts fitted, on the day of the first race's event (0 training, 2 race), the event started
	static interfaceScript Event(int ev, Action<dbScript, string> vorher = null)
	{
		interfaceScript ifS = Game.NewGame();
		Teile();
		// The hook runs after the parts are written and before the event day, so a test can change
		// drivers or staff that the event reads.
		if (vorher != null)
			vorher(Game.Get<dbScript>(), (string)ifS.myTeam[ifS.tName]);
		// ev 1 selects the first qualifying date, 0 the first training and any other value the
		// first race.
		ifS.aktTag = ev == 0 ? ifS.dateTraining[0] : ev == 1 ? ifS.dateQuali[0] : ifS.dateRace[0];
		Tage(2);
		Assert.Equal("MB_StartEvent", ifS.messageBox);
		Game.Click("Event starten");
		Assert.Equal("Menue_Race", ifS.menue);
		return ifS;
	}

	[Fact]
	public void DaysPassWithTheCalendarAndStopAtTheEventAndWhenTheMoneyRunsOut()
	{
		interfaceScript ifS = Game.NewGame();
		// One click from day 1 ends on day 7 with no message box.
		Tage();
		Assert.Equal(7, ifS.aktTag);
		Assert.Equal("", ifS.messageBox);
		// day 32: January's accounts, the salaries of the new month paid
		ifS.aktTag = 31;
		int geld = ifS.vINT(ifS.myTeam[ifS.tGeld]);
		Tage();
		Assert.Equal(37, ifS.aktTag);
		Assert.True(ifS.finanzenVermoegenJahr[0] > 0 && ifS.vINT(ifS.myTeam[ifS.tAusgabenFahrer]) > 0);
		Assert.True(ifS.vINT(ifS.myTeam[ifS.tGeld]) < geld);
		// the first training stops the days
		ifS.aktTag = ifS.dateTraining[0] - 2;
		Tage();
		Assert.Equal(ifS.dateTraining[0], ifS.aktTag);
		Assert.Equal("MB_StartEvent", ifS.messageBox);
		Game.Click("Abbrechen");
		// With negative money, the days do not pass: MB_ZuWenigGeld opens and the day stays the
		// same.
		ifS.myTeam[ifS.tGeld] = -10000000;
		Tage();
		Assert.Equal("MB_ZuWenigGeld", ifS.messageBox);
		Assert.Equal(ifS.dateTraining[0], ifS.aktTag);
	}

	[Fact]
	public void AnEventIsRefusedWithoutPartsPitCrewOrDriverPositions()
	{
		interfaceScript ifS = Game.NewGame();
		ifS.aktTag = ifS.dateTraining[0];
		// The day is already an event day, so Tage(2) opens the start box again; each refusal
		// below is reached the same way.
		Tage(2);
		Game.Click("Event starten");
		Assert.Equal("MB_KomponentenFehlen", ifS.messageBox);
		Assert.False(ifS.raceOn);
		Game.Click("Ok");
		Teile();
		// Parts are now fitted, but pit crew slot 5 is emptied with -1, so the crew check refuses.
		ifS.boxenaufstellung[5] = -1;
		Tage(2);
		Game.Click("Event starten");
		Assert.Equal("MB_NeedBoxencrew", ifS.messageBox);
		Game.Click("Ok");
		ifS.boxenaufstellung[5] = 1;
		dbScript db = Game.Get<dbScript>();
		db.OpenDatabase("driver");
		// The slot is filled again, but the second driver's position is set to 0, so the position
		// check refuses.
		db.UpdateDB("driver", "Fahrerposition = 0 WHERE Fahrerposition = 2 AND AktTeam = '" + ifS.myTeam[ifS.tName] + "'");
		db.CloseDatabase();
		Tage(2);
		Game.Click("Event starten");
		Assert.Equal("MB_Fahrerpositionen", ifS.messageBox);
		Assert.False(ifS.raceOn);
	}

	[Fact]
	public void ARaceRunFromStartRennenGivesEveryCarAPlaceAndThePointsGoToTheFirst()
	{
		interfaceScript ifS = Event(2);
		raceScript rS = Game.Get<raceScript>();
		// The race screen's toggles stand left of their labels: these turn off the race scenes and
		// the automatic pit stops.
		Vor("Rennszenen");
		Vor("Automatische Boxenstopps");
		Tempo(160);
		Bis(() => ifS.messageBox == "MB_StartRennen", 5);
		Game.Click("Rennen starten");
		Tempo(160);
		Game.Click("Position halten");
		// "Position halten" sets instruction 6 on the player's first car.
		Assert.Equal(6, Autos().First(c => !c.npc && c.fahrerposition == 1).anweisung);
		// a pit stop ordered from the race screen: the box button, then the pit-stop screen closed
		carIconScript a = Autos().First(c => !c.npc && c.fahrerposition == 1);
		Game.Frames(5);
		Vor("bmpGoBoxButton");
		// The car may need up to 200 frames to reach the box before the pit-stop box opens.
		Bis(() => ifS.messageBox == "MB_Box", 200);
		Assert.True(a.inBox);
		// The first control after "BOXENSTOPP" closes the pit-stop screen and ends the stop.
		GUI.Click(GUI.items.Skip(GUI.items.FindIndex(i => i.text == "BOXENSTOPP")).First(i => i.number > 0).number);
		Game.Frames(2);
		Assert.True(!a.inBox && a.boxenstopps == 1 && a.timeInBox > 0 && ifS.messageBox == "");
		// Automatic pit stops are toggled back so that the rest of the race runs without input.
		Vor("Automatische Boxenstopps");
		Tempo(160);
		Bis(() => ifS.messageBox == "MB_EventEnde", 2000);
		carIconScript[] autos = Autos();
		Assert.Equal(24, autos.Length);
		// All 24 cars finished or retired, and their positions form exactly 1 to 24.
		Assert.All(autos, c => Assert.True(c.ziel || c.ausgeschieden > 0));
		Assert.Equal(Enumerable.Range(1, 24), autos.Select(c => c.pos).OrderBy(p => p));
		Game.Click("Ok");
		Assert.Equal("MB_RennErgebnisRace", ifS.messageBox);
		// The scene toggle was stored as off in PlayerPrefs.
		Assert.Equal(0, PlayerPrefs.GetInt("raceScenes"));
		Game.Click("Ok");
		Assert.Equal("MB_Siegpraemien", ifS.messageBox);
		UnityScript.Lang.Array d = Game.Get<dbScript>().GetDatabase("driver", "WHERE Pos > 0 ORDER BY Pos");
		Assert.Equal(24, d.length / ifS.fSize);
		for (int i = 0; i < d.length; i += ifS.fSize)
			Assert.Equal(ifS.GetPunkte((int)d[i + ifS.fPos]), (int)d[i + ifS.fAktPunkte]);
		Assert.Equal(25, (int)d[ifS.fAktPunkte]);
		Assert.Equal(1, (int)d[ifS.fAktSiege]);
		// the standings, the parts' wear, the prize money
		Assert.Equal(d[ifS.fID], ifS.fahrerWMStand[ifS.fID]);
		Assert.Equal(0, Game.Get<dbScript>().GetDatabase("produktion", "WHERE Haltbarkeit = 100").length);
		int geld = ifS.vINT(ifS.myTeam[ifS.tGeld]);
		Game.Click("Ok");
		// Closing the prize-money box raises the team's money.
		Assert.True(ifS.vINT(ifS.myTeam[ifS.tGeld]) > geld);
	}

	[Fact]
	public void OnlyTheOwnDriversTeamSpiritDoublesHisRaceEngineer()
	{
		// both drivers get an engineer of talent 3; the second has team spirit, as has another team's first driver
		Event(2, (db, team) => {
			db.OpenDatabase("mitarbeiter");
			// The fourth argument is the talent, 3.
			db.AddMitarbeiter(4712, "Rita Renningenieur", 3, team, 30, 100, 5, 3700, "mitarbeiter");
			db.CloseDatabase();
			db.UpdateDB("driver", "Renningenieur = 'Rita Renningenieur' WHERE AktTeam = '" + team + "'");
			db.UpdateDB("driver", "Teamgeist = 0 WHERE Fahrerposition = 2 AND AktTeam = '" + team + "'");
		});
		raceScript rS = Game.Get<raceScript>();
		// The first driver's engineer value stays 3, while the second's is doubled to 6; the other
		// team's driver does not affect the player's values.
		Assert.Equal(3, rS.renningenieur1);
		Assert.Equal(6, rS.renningenieur2);
	}

	[Fact]
	public void APlayerCarOvertakingOrOvertakenShowsItsSceneAndTheSceneCanBeSkipped()
	{
		interfaceScript ifS = Event(2);
		raceScript rS = Game.Get<raceScript>();
		// Scenes are on in a new game, so an overtaking by or of a player car pauses the race.
		Assert.True(rS.toggleSzenen);
		Tempo(160);
		Bis(() => ifS.messageBox == "MB_StartRennen", 5);
		Game.Click("Rennen starten");
		Tempo(160);
		Bis(() => ifS.messageBox == "MB_RaceScene", 1000);
		Assert.Contains(" überholt ", ifS.raceSceneMessage);
		// While the scene is shown, the race speed is 0; "Abbrechen" skips it and restores the 160
		// set before.
		Assert.True(Game.Shows(ifS.raceSceneMessage) && rS.raceSpeed == 0);
		Assert.Contains(Autos().Where(c => !c.npc), c => ifS.raceSceneMessage.Contains(c.name_));
		Game.Click("Abbrechen");
		Assert.Equal("", ifS.messageBox);
		Assert.Equal(160, rS.raceSpeed);
	}

	[Fact]
	public void Day319AwardsTheChampionshipsAndDay365StartsANewSeason()
	{
		interfaceScript ifS = Game.NewGame();
		dbScript db = Game.Get<dbScript>();
		// The first class 1 driver with a team, by ID, is made champion along with his team.
		UnityScript.Lang.Array d = db.GetDatabase("driver", "WHERE Klasse = 1 AND AktTeam != '' ORDER BY ID");
		string name = (string)d[ifS.fName], team = (string)d[ifS.fAktTeam];
		int wms = (int)d[ifS.fWMs], jahr = ifS.aktJahr;
		// the standings as the race results leave them
		db.OpenDatabase("driver");
		// 100 points for him and his team, then FahrerWMStand and TeamWMStand recompute the
		// standings, so both lead.
		db.UpdateDB("driver", "AktPunkte = 100 WHERE ID = " + d[ifS.fID]);
		db.CloseDatabase();
		db.OpenDatabase("teams");
		db.UpdateDB("teams", "AktPunkte = 100 WHERE Name = '" + team + "'");
		db.CloseDatabase();
		ifS.FahrerWMStand();
		ifS.TeamWMStand();
		ifS.aktTag = 319;
		// From day 319, the calendar stops with the drivers' title first and the teams' title
		// after it.
		Tage(2);
		Assert.Equal("MB_WMKueren", ifS.messageBox);
		Assert.True(Game.Shows((string)d[ifS.fVorname] + " " + name));
		Game.Click("Ok");
		Assert.Equal("MB_WMKuerenTeam", ifS.messageBox);
		Assert.Equal(wms + 1, (int)db.GetDatabase("driver", "WHERE ID = " + d[ifS.fID])[ifS.fWMs]);
		// Field 2 of the season's history rows holds the champion's full name and the champion
		// team.
		Assert.Equal((string)d[ifS.fVorname] + " " + name, (string)db.GetDatabase("history_driver", "WHERE Saison = " + jahr)[2]);
		Assert.Equal(team, (string)db.GetDatabase("history_teams", "WHERE Saison = " + jahr)[2]);
		Game.Click("Ok");
		Assert.Equal(320, ifS.aktTag);
		// a driver signed for next season (AktTeam_next, as the AI teams sign in CalcDay)
		UnityScript.Lang.Array f = db.GetDatabase("driver", "WHERE AktTeam = '' AND Klasse = 0 AND Nachwuchs = 0 AND Age > 17");
		db.OpenDatabase("driver");
		db.UpdateDB("driver", "AktTeam_next = '" + team + "', Vertragsende_next = " + (jahr + 2) + " WHERE ID = " + f[ifS.fID]);
		db.CloseDatabase();
		int[] kalender = (int[])ifS.streckenkalender.Clone();
		ifS.aktTag = 363;
		// Four days from day 363 cross the year end into a new season.
		Tage(4);
		Assert.Equal("MB_NeueSaison", ifS.messageBox);
		Assert.Equal(jahr + 1, ifS.aktJahr);
		Assert.True(ifS.aktTag < 7);
		// The new calendar is a reshuffled permutation of the 19 tracks, and all points are reset.
		Assert.Equal(Enumerable.Range(0, 19), ifS.streckenkalender.OrderBy(i => i));
		Assert.NotEqual(kalender, ifS.streckenkalender);
		Assert.Equal(0, db.GetDatabase("driver", "WHERE AktPunkte > 0").length);
		// The next-season signing takes effect: the driver now belongs to the team.
		Assert.Equal(team, (string)db.GetDatabase("driver", "WHERE ID = " + f[ifS.fID])[ifS.fAktTeam]);
		Game.Click("Ok");
		Assert.Equal("MB_Rennkalender", ifS.messageBox);
	}

	[Fact]
	public void TheQualifyingDropsSevenCarsASessionAndWritesTheGrid()
	{
		interfaceScript ifS = Event(1);
		Tempo(160);
		// The first driver leaves the box.
		Vor("bmpLeaveBoxButton");
		// the second driver's tab, then his box button
		GUI.Click(GUI.items.SkipWhile(i => i.text != "bmpTabPressed").Where(i => i.number > 0).ElementAt(1).number);
		Game.Frames(2);
		Vor("bmpLeaveBoxButton");
		for (int q = 1; q <= 2; q++) {
			Bis(() => ifS.messageBox == "MB_QualiSession", 400);
			Game.Click("Ok");
			// Each of the first two sessions drops seven more cars: 7 retired after the first, 14
			// after the second.
			Assert.Equal(7 * q, Autos().Count(c => c.ausgeschieden > 0));
			Tempo(160);
		}
		Bis(() => ifS.messageBox == "MB_EventEnde", 400);
		Game.Click("Ok");
		Assert.Equal("MB_RennErgebnis", ifS.messageBox);
		int pole = Autos().Single(c => c.pos == 1).id;
		int poles = (int)Game.Get<dbScript>().GetDatabase("driver", "WHERE ID = " + pole)[ifS.fPoles];
		Game.Click("Ok");
		UnityScript.Lang.Array d = Game.Get<dbScript>().GetDatabase("driver", "WHERE Pos > 0 ORDER BY Pos");
		// The grid writes positions 1 to 24 in order, with the pole driver first and one pole
		// added to his count.
		Assert.Equal(Enumerable.Range(1, 24), Enumerable.Range(0, 24).Select(i => (int)d[i * ifS.fSize + ifS.fPos]));
		Assert.Equal(pole, (int)d[ifS.fID]);
		Assert.Equal(poles + 1, (int)d[ifS.fPoles]);
	}
}
