/*
 * Plays the garage and research jobs through the text GUI from a new game, clicking controls found
 * by the text, tooltip, kind or rectangle of the items the last frame drew. The static ifS and db
 * are set by NewGame, so every test calls it before any helper. Other helpers skip the screens:
 * Hire, Part and Days write to the tables or to ifS directly, and Teil reads a part's column back.
 * Each click is followed by Park, so the next lookup sees a screen with no hover window and with
 * the control numbers it expects.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The garage and R & D jobs (research, production, suppliers, car setup, wind tunnel, workshop, painter, test drive,
// team facilities) and the garage car's part switches, played from a new game.
public class GarageTests
{
	/// <summary>
	/// Shared by all helpers and replaced on each NewGame, so tests must not rely on values from a
	/// previous test.
	/// </summary>
	static interfaceScript ifS;
	static dbScript db;

	static interfaceScript NewGame()
	{
		ifS = Game.NewGame();
		// The tutorial is switched off right away, before the first frame of a test can draw it.
		ifS.tutorialOn = false;
		db = Game.Get<dbScript>();
		return ifS;
	}

	// a click; then the mouse leaves the screen (a part's hint window under it would shift the controls' numbers)
	static void Click(string text)
	{
		Game.Click(text);
		Park();
	}

	static void Park()
	{
		// Moving the mouse to (-999, -999) puts it outside every rectangle; the two frames then
		// draw the screen without a hover window.
		Input.mousePosition = new Vector3(-999, -999, 0);
		Game.Frames(2);
	}

	// the button drawn right before this label (a tab; the part hint window shows the same words without a button)
	static void Tab(string text)
	{
		// The range starts at 1, so items[i - 1] always exists; the label must come right after a
		// numbered item, which skips a hint window that shows the same words with no button before
		// them.
		int l = Enumerable.Range(1, GUI.items.Count - 1).First(i => GUI.items[i].text == text && GUI.items[i - 1].number > 0);
		GUI.Click(GUI.items[l - 1].number);
		Park();
	}

	// the control under the k-th item (texture or label) with this text
	static void Nth(string text, int k)
	{
		// k counts from zero: k = 7 takes the eighth item with that text.
		Rect r = GUI.items.Where(i => i.text == text).ElementAt(k).rect;
		// The point is one pixel inside the item's top-left corner; Last takes the numbered
		// control drawn latest over it, which is the topmost one.
		GUI.Click(GUI.items.Last(i => i.number > 0 && i.rect.Contains(new Vector2(r.x + 1, r.y + 1))).number);
		Park();
	}

	// the check box drawn left of this label
	static void Box(string text)
	{
		Rect r = GUI.items.First(i => i.text == text).rect;
		// The box must lie left of the label and start between r.y - 1 and r.y + 5, both excluded;
		// for a label at y = 100, a box at y = 100 to 104 matches and one at 99 does not.
		GUI.Click(GUI.items.First(i => i.number > 0 && i.rect.x < r.x && Math.Abs(i.rect.y - r.y - 2) < 3).number);
		Park();
	}

	// the close button (X) of the screen
	static void Close()
	{
		// The close button is the first numbered control whose rectangle is exactly 48 by 48.
		GUI.Click(GUI.items.First(i => i.number > 0 && i.rect.width == 48 && i.rect.height == 48).number);
		Park();
	}

	// every job seeker of this job joins the team, as hiring on the staff market does
	static void Hire(int job)
	{
		// Unassigned staff have an empty AktTeam, so the update hands every free seeker of this
		// job to the player's team at once.
		db.UpdateDB("mitarbeiter", "AktTeam = '" + ifS.myTeam[ifS.tName] + "' WHERE Job = " + job + " AND AktTeam = ''");
		ifS.CalcPersonalLeistung();
	}

	// the days pass as the calendar's day buttons let them
	static void Days(int n)
	{
		// The frames run n + 3 times: Days(5) runs eight frames.
		ifS.daysToGo = n;
		Game.Frames(n + 3);
	}

	/// <summary>
	/// myTeam holds its columns as objects, so the money is converted rather than cast.
	/// </summary>
	static int Geld() { return Convert.ToInt32(ifS.myTeam[ifS.tGeld]); }

	// a part in stock (as bought), fitted where eingebaut says
	static void Part(int id, int item, string eingebaut)
	{
		// The part is added with Need 0, the value the production test reads as finished, and an
		// empty Eingebaut means it lies in stock.
		db.AddProduktion(id, item, 0, 0, 0);
		db.UpdateDB("produktion", "Eingebaut = '" + eingebaut + "' WHERE ID = " + id);
	}

	// column c of the part with this item (first one)
	static object Teil(int item, int c)
	{
		UnityScript.Lang.Array p = db.GetDatabase("produktion", "WHERE Item = " + item);
		// Null rather than an exception when no part has this item, so a test can assert that a
		// part does not exist yet.
		return p.length > 0 ? p[c] : null;
	}

	/// <summary>
	/// The message of a failed assert lists the logged script errors.
	/// </summary>
	static void NoErrors() { Assert.True(Game.Errors.ToString() == "", Game.Errors.ToString()); }

	[Fact]
	public void ResearchIsStartedStoppedAndFinishedAsTheDaysPass()
	{
		NewGame();
		Click("GELÄNDE");
		Click("F & E");
		Click("Forschung");
		Click("Modernes Autodesign");
		// With no designers on the team, research is refused before it starts.
		Assert.Equal("MB_KeineDesigner", ifS.messageBox);
		Click("Ok");
		Hire(1);
		int geld = Geld(), need = ifS.forschung[0];
		Click("Modernes Autodesign");
		Click("Ja");
		Assert.Equal(0, ifS.aktForschung);
		// Starting costs 100 per point of need: a need of 50 takes 5000.
		Assert.Equal(geld - need * 100, Geld());
		Click("Modernes Autodesign");
		Assert.Equal("MB_ForschungSchonAktiv", ifS.messageBox);
		Click("Ok");
		Click("Aktive Forschung");
		Click("Forschung stoppen");
		Click("Ja");
		Assert.Equal(-1, ifS.aktForschung);
		Click("Forschungsbaum");
		Click("Modernes Autodesign");
		Click("Ja");
		Days(1);
		// One day takes off the designers' daily performance from the remaining need.
		Assert.Equal(need - Convert.ToInt32(ifS.myTeam[ifS.tLeistungDesigner]), ifS.forschung[0]);
		// need / performance + 1 days are always enough: with need 50 and performance 8, 42 remain
		// after the first day, and 7 more days remove 56.
		Days(need / Convert.ToInt32(ifS.myTeam[ifS.tLeistungDesigner]) + 1);
		Assert.Equal(0, ifS.forschung[0]);
		Assert.Equal(-1, ifS.aktForschung);
		Click("Modernes Autodesign");
		Assert.Equal("MB_BereitsErforscht", ifS.messageBox);
		Click("Ok");
		Click("Motoransicht");
		Assert.True(Game.Shows("IHR MOTOR"));
		Click("Optimierungen");
		Assert.True(Game.Shows("ERFORSCHTE OPTIMIERUNGEN"));
		Click("Technologieübersicht");
		Assert.True(Game.Shows("Anzahl der erforschten Technologien: 2 / 106"), Start.Program.Text());
		NoErrors();
	}

	[Fact]
	public void ProductionOrdersAeroMechanicalAndEnginePartsThatTheMechanicsFinish()
	{
		NewGame();
		// Research entry 2 is set to 0, the value the research test reads as finished.
		ifS.forschung[2] = 0;
		Hire(2);
		Click("GELÄNDE");
		Click("F & E");
		Click("Produktion");
		int geld = Geld();
		Click("Frontflügel 1");
		Click("Mechanik");
		Click("Elektronik 1");
		Click("Motoren");
		Click("Motor (InHouse)");
		// Each clicked part starts with its full production need in the Need column.
		foreach (int i in new[] { 2, 40, 106 })
			Assert.Equal(ifS.prodNeed[i], Convert.ToInt32(Teil(i, ifS.prNeed)));
		Assert.Equal(geld - ifS.prodCosts[2] - ifS.prodCosts[40] - ifS.prodCosts[106], Geld());
		// The same day count as in the research test, here for the front wing and the mechanics'
		// performance.
		Days(ifS.prodNeed[2] / Convert.ToInt32(ifS.myTeam[ifS.tLeistungMechaniker]) + 1);
		Assert.Equal(0, Convert.ToInt32(Teil(2, ifS.prNeed)));
		NoErrors();
	}

	[Fact]
	public void APartHeldOnTheMouseIsDroppedWithTheRightButtonAndDestroyedInTheTrashCan()
	{
		NewGame();
		Part(1, 111, "");
		Part(2, 111, "");
		Click("GELÄNDE");
		Click("F & E");
		Click("Produktion");
		Click("Frontflügel Aerogrom");
		Assert.True(ifS.mausItem_id > 0);
		// The right button is pressed directly, and then three frames are run, as the start's
		// command loop does after input.
		GUI.Press(1);
		Game.Frames(3);
		Assert.Equal(-1, ifS.mausItem_id);
		// Dropping the part keeps it: both stock rows are still there.
		Assert.Equal(2, db.GetDatabase("produktion", "").length / ifS.prSize);
		Click("Frontflügel Aerogrom");
		int id = ifS.mausItem_id;
		// Press returns false when no drawn picture has that name, so the assert also checks that
		// the trash can is on screen.
		Assert.True(GUI.Press(0, "papierkorb"));
		Game.Frames(3);
		Assert.Equal(0, db.GetDatabase("produktion", "WHERE ID = " + id).length);
		Assert.Equal(1, db.GetDatabase("produktion", "").length / ifS.prSize);
		NoErrors();
	}

	[Fact]
	public void SuppliersSellPartsAndAnEngineOnlyAfterTheContract()
	{
		NewGame();
		Click("WERKSTATT");
		Click("ZULIEFERER");
		int geld = Geld();
		Click("Airbox Aerogrom");
		Click("Mechanik");
		Click("Getriebe Bluerock");
		// Bought parts arrive finished, with Need 0, unlike parts from production.
		Assert.Equal(geld - ifS.prodCosts[107] - ifS.prodCosts[125], Geld());
		Assert.Equal(0, Convert.ToInt32(Teil(107, ifS.prNeed)));
		Assert.Equal(0, Convert.ToInt32(Teil(125, ifS.prNeed)));
		Click("Motoren");
		Click("Motor Verarie");
		// Before the contract, a click on the engine buys nothing.
		Assert.Null(Teil(139, ifS.prID));
		Click("Vertrag abschließen");
		Assert.Equal("MB_MotorVertrag", ifS.messageBox);
		Click("Ja");
		Assert.Equal(1, Convert.ToInt32(ifS.myTeam[ifS.tMotorlieferant]));
		geld = Geld();
		Click("Motor Verarie");
		// The contracted engine arrives with performance 5.
		Assert.Equal(5, Convert.ToInt32(Teil(139, ifS.prLeistung)));
		Assert.Equal(geld - ifS.prodCosts[139], Geld());
		NoErrors();
	}

	[Fact]
	public void CarSetupFitsRemovesAndScrapsPartsAndSetsTheSetupAndFuel()
	{
		NewGame();
		Part(1, 111, "");
		Part(2, 111, "");
		Part(3, 125, "");
		Click("WERKSTATT");
		Click("FAHRZEUGSETUP");
		// A click on the slot icon with a part on the mouse fits it, a click with nothing on the
		// mouse takes the fitted part off again.
		Click("iconKomponenten[7]");
		Click("Frontflügel Aerogrom");
		Click("iconKomponenten[7]");
		Tab("Zweites Auto");
		Click("iconKomponenten[7]");
		Click("Frontflügel Aerogrom");
		Click("iconKomponenten[7]");
		// One front wing now sits in each car.
		Assert.Equal(2, db.GetDatabase("produktion", "WHERE Eingebaut IN ('Frontfluegel 1', 'Frontfluegel 2')").length / ifS.prSize);
		Click("iconKomponenten[7]");
		Assert.Equal(0, db.GetDatabase("produktion", "WHERE Eingebaut = 'Frontfluegel 2'").length);
		Assert.True(ifS.mausItem_id > 0);
		Click("iconKomponenten[7]");
		Click("bmpKillAll");
		Click("Ja");
		// After scrapping, only the wing fitted to the first car is left of item 111.
		Assert.Equal(1, db.GetDatabase("produktion", "WHERE Item = 111").length / ifS.prSize);
		Assert.Equal("Frontfluegel 1", Teil(111, ifS.prEingebaut));
		Click("Mechanik");
		Click("iconKomponenten[8]");
		Click("Getriebe Bluerock");
		Click("iconKomponenten[8]");
		Assert.Equal("Getriebe 2", Teil(125, ifS.prEingebaut));
		Click("Setup");
		Game.Enter("Winkel des Frontflügels", "3");
		Assert.Equal(3, ifS.setupFrontfluegel[1]);
		Click("Treibstoff");
		// ElementAt(2) is the third slider on the fuel screen.
		GUI.Enter(GUI.items.Where(i => i.kind == "slider").ElementAt(2).number, "100");
		Game.Frames(2);
		Nth("bmpPlus", 0);
		Assert.Equal(100, ifS.benzinRennen);
		Assert.Equal(31, ifS.benzinTraining);
		NoErrors();
	}

	[Fact]
	public void FitAllFitsOnlyFinishedParts()
	{
		NewGame();
		Part(1, 21, "");
		Part(2, 107, "");
		Part(3, 106, "");
		Part(4, 125, "");
		// A Need of 260 marks items 21 and 106 as unfinished, so the fit-all buttons skip them.
		db.UpdateDB("produktion", "Need = 260 WHERE Item IN (21, 106)");
		Click("WERKSTATT");
		Click("FAHRZEUGSETUP");
		Click("bmpEinbauenAero");
		Click("Ja");
		Click("Mechanik");
		Click("bmpEinbauenMechanik");
		Click("Ja");
		// Joined in the order 21, 107, 106, 125, the unfinished parts give empty strings, hence
		// the leading "|" and the "||".
		Assert.Equal("|Airbox 1||Getriebe 1", string.Join("|", new[] { 21, 107, 106, 125 }.Select(i => Teil(i, ifS.prEingebaut))));
		NoErrors();
	}

	// the labels "+n" of the wind tunnel's second table: handling, aerodynamics, power
	static float[] Leistungsdaten2()
	{
		// The second table is found by its first label ending in "-2"; its "+n" labels are parsed
		// with the invariant culture, so "+1.5" gives 1.5.
		int l = GUI.items.FindIndex(i => i.text != null && i.text.EndsWith("-2"));
		return GUI.items.Skip(l).Where(i => i.kind == "label" && i.text.StartsWith("+")).Select(i => float.Parse(i.text.Substring(1), System.Globalization.CultureInfo.InvariantCulture)).ToArray();
	}

	[Fact]
	public void WindTunnelShowsTheModelAndThePerformanceOfEachCarsFittedParts()
	{
		NewGame();
		Part(1, 111, "Frontfluegel 1");
		Part(2, 139, "Motor 1");
		db.UpdateDB("produktion", "Leistung = 5 WHERE ID = 2");
		Click("WERKSTATT");
		Click("WINDKANAL");
		Assert.NotNull(Game.Get<windkanalScript>().windkanal_);
		float[] auto1 = Leistungsdaten2();
		Click("Zweites Auto");
		float[] auto2 = Leistungsdaten2();
		// Only the first car has the wing, so its aerodynamics exceed the second car's by exactly
		// that part's power.
		Assert.Equal(Game.Get<forschungScript>().KomponentenPower[111], auto1[1] - auto2[1]);
		// The engine's Leistung of 5 gives the same gap in power.
		Assert.Equal(5, auto1[2] - auto2[2]);
		Close();
		Assert.False(Game.Get<windkanalScript>().windkanal_);
		NoErrors();
	}

	[Fact]
	public void WorkshopRepairsQueuedPartsAsTheDaysPassAndAtOnceForMoney()
	{
		NewGame();
		Hire(2);
		Part(1, 111, "");
		Part(2, 66, "");
		// Every part in stock is set to durability 90.
		db.UpdateDB("produktion", "Haltbarkeit = 90");
		Click("WERKSTATT");
		// Last takes the latest drawn control with this tooltip, which is the workshop screen's
		// own button rather than the menu entry clicked just before.
		GUI.Click(GUI.items.Last(i => i.tooltip == "WERKSTATT").number);
		Park();
		Click("Frontflügel Aerogrom");
		Assert.Equal("Reparatur", Teil(111, ifS.prEingebaut));
		// From 90 to 100 is 10 points, so 10 / performance + 1 days are waited.
		Days(10 / Convert.ToInt32(ifS.myTeam[ifS.tLeistungMechaniker]) + 1);
		Assert.Equal(100, Convert.ToInt32(Teil(111, ifS.prHaltbarkeit)));
		Assert.Equal("", Teil(111, ifS.prEingebaut));
		Click("Getriebe 4");
		int geld = Geld();
		Click("Sofortreparatur");
		Assert.Equal("MB_SofortReparieren", ifS.messageBox);
		Click("Ja");
		Assert.Equal(100, Convert.ToInt32(Teil(66, ifS.prHaltbarkeit)));
		// The instant repair is paid pro rata and truncated: a part costing 90000 takes 1000.
		Assert.Equal(geld - (int)(ifS.prodCosts[66] / 90f), Geld());
		NoErrors();
	}

	[Fact]
	public void PainterColoursOnePartOrAllParts()
	{
		NewGame();
		Click("WERKSTATT");
		Click("LACKIERER");
		Box("Airbox");
		// Nth counts from zero, so the eighth colour field gives colour 7.
		Nth("bmpColor", 7);
		UnityScript.Lang.Array t = db.GetDatabase("teams", "WHERE ID = " + ifS.myTeam[ifS.tID]);
		Assert.Equal(7, Convert.ToInt32(t[ifS.tColorAirbox]));
		Assert.NotEqual(7, Convert.ToInt32(t[ifS.tColorNase]));
		Box("Alles einfärben");
		Nth("bmpColor", 3);
		t = db.GetDatabase("teams", "WHERE ID = " + ifS.myTeam[ifS.tID]);
		// With the all-parts box checked, every colour column from airbox to mirror holds the same
		// colour.
		for (int c = ifS.tColorAirbox; c <= ifS.tColorSpiegel; c++)
			Assert.Equal(3, Convert.ToInt32(t[c]));
		NoErrors();
	}

	/// <summary>
	/// The 17 slot names as Eingebaut stores them, each followed by a car number.
	/// </summary>
	static readonly string[] slots = { "Frontfluegel", "Nase", "Airbox", "Deflektor", "Unterboden", "Flipup", "Seitenkasten", "Heckfluegel",
		"Aufhaengung", "Bremssystem", "Tank", "Elektronik", "Abgassystem", "Lenksystem", "Kers", "Getriebe", "Motor" };

	[Fact]
	public void TestDriveNeedsPartsPitCrewAndTwoDriversCostsAndOpensTheRaceScreen()
	{
		NewGame();
		Click("WERKSTATT");
		Click("TESTFAHRT");
		Click("Testfahrt starten");
		Assert.Equal("MB_KomponentenFehlen", ifS.messageBox);
		Click("Ok");
		int id = 1;
		// A part is fitted into every slot of both cars, 34 parts with IDs 1 to 34, so the
		// missing-parts check passes.
		foreach (string s in slots)
			for (int c = 1; c <= 2; c++)
				Part(id++, 111, s + " " + c);
		int crew = ifS.boxenaufstellung[3];
		// The fourth pit crew place is emptied to trigger the crew check, then restored.
		ifS.boxenaufstellung[3] = -1;
		Click("Testfahrt starten");
		Assert.Equal("MB_NeedBoxencrew", ifS.messageBox);
		Click("Ok");
		ifS.boxenaufstellung[3] = crew;
		// Moving the second drivers to position 0 leaves the team with only one placed driver.
		db.UpdateDB("driver", "Fahrerposition = 0 WHERE Fahrerposition = 2");
		Click("Testfahrt starten");
		Assert.Equal("MB_Fahrerpositionen", ifS.messageBox);
		Click("Ok");
		// Only the player's team gets its second driver back; the other teams keep position 0.
		db.UpdateDB("driver", "Fahrerposition = 2 WHERE Fahrerposition = 0 AND AktTeam = '" + ifS.myTeam[ifS.tName] + "'");
		int geld = Geld(), testfahrten = ifS.testfahrten;
		Tab("Monaco, Monte Carlo");
		Click("Testfahrt starten");
		// A test drive costs 150000 and uses up one of the allowed test drives.
		Assert.Equal(geld - 150000, Geld());
		Assert.Equal(testfahrten - 1, ifS.testfahrten);
		Assert.True(ifS.raceOn && ifS.testfahrt && ifS.nextEvent == 0 && ifS.menue == "Menue_Race");
		// The next race's calendar entry holds 5 after the Monaco tab was picked.
		Assert.Equal(5, ifS.streckenkalender[ifS.nextRace]);
		Assert.True(Game.Shows("Testfahrt beenden"));
	}

	[Fact]
	public void TestDriveIsRefusedOnAnEventDay()
	{
		NewGame();
		// A hundred days reach an event, which the game offers to start.
		Days(100);
		Assert.Equal("MB_StartEvent", ifS.messageBox);
		Click("Abbrechen");
		Click("WERKSTATT");
		Click("TESTFAHRT");
		Click("Testfahrt starten");
		Assert.Equal("MB_SchonEinEvent", ifS.messageBox);
		NoErrors();
	}

	[Fact]
	public void TeamFacilitiesAreBuiltForTheirCostAndGrowAsTheDaysPass()
	{
		NewGame();
		teamgelaendeScript tg = Game.Get<teamgelaendeScript>();
		Click("GELÄNDE");
		Click("TEAMGELÄNDE");
		int geld = Geld(), kosten = 0, gebaut = 0;
		// Only buildings with progress 0 can be built, so only their costs and count are summed.
		for (int i = 0; i < 8; i++)
			if (ifS.gebaeudeFortschritt[i] == 0) {
				kosten += tg.GetGebaeudeKosten(i);
				gebaut++;
			}
		// The loop ends when no build button is left on screen.
		while (Game.Shows("Bauen")) {
			Click("Bauen");
			Assert.Equal("MB_WirklichGebaeudeBauen", ifS.messageBox);
			Click("Ja");
		}
		Assert.Equal(geld - kosten, Geld());
		// Each building gives 10 points: four buildings give 40.
		Assert.Equal(10 * gebaut, ifS.punkteGebaeude);
		Days(5);
		for (int i = 0; i < 8; i++)
			Assert.True(ifS.gebaeudeFortschritt[i] == 6 || ifS.gebaeudeFortschritt[i] == tg.GetGebaeudeBauzeit(i) + 1);
		// The first building shows its remaining days: a build time of 20 shows "15 Tage" after
		// five days.
		Assert.True(Game.Shows((tg.GetGebaeudeBauzeit(0) - 5) + " Tage"));
		NoErrors();
	}

	// the part objects of the garage car in carTeileScript's order: chassis, motor, rims, tyres, driver, brakes, suspension,
	// steering, electronics, tank, exhaust, KERS, nose, airbox, deflector, underbody, flip-up, side pod, front wing, rear wing
	static string Teile()
	{
		// A '1' means the part object hangs under car1_ and is active; the string has one
		// character per part in the order listed above.
		carTeileScript t = ifS.car1CarTeileScript;
		return string.Concat(new[] { t.chassis_, t.motor_, t.felgen_, t.reifen_, t.fahrer_, t.bremssystem_, t.aufhaengung_, t.lenksystem_,
			t.elektronik_, t.tank_, t.abgassystem_, t.kers_, t.nase_, t.airbox_, t.deflektor_, t.unterboden_, t.flipup_, t.seitenkasten_,
			t.frontfluegel_, t.heckfluegel_ }.Select(g => g.transform.parent == ifS.car1_.transform && g.active ? "1" : "0"));
	}

	[Fact]
	public void GarageScreensShowAndHideTheCarsPartObjects()
	{
		NewGame();
		Part(1, 111, "Frontfluegel 1");
		Click("WERKSTATT");
		// In the garage, chassis, motor and driver are hidden, while rims, tyres and every other
		// part are shown.
		Assert.Equal("00110111111111111111", Teile());
		Assert.True(ifS.garageBoden.active);
		Click("LACKIERER");
		Assert.Equal("00111111111111111111", Teile());
		Close();
		Click("FAHRZEUGSETUP");
		// Setup shows only chassis, rims, tyres and the front wing that sits on the first car.
		Assert.Equal("10110000000000000010", Teile());
		Tab("Zweites Auto");
		// On the second car the wing disappears, because it is fitted only to the first.
		Assert.Equal("10110000000000000000", Teile());
		Click("Setup");
		Assert.Equal("11110111111111111111", Teile());
		Click("MOTOR & BREMSEN");
		Assert.Equal("11110111111110111011", Teile());
		Click("Treibstoff");
		// The fuel screen shows a small set of parts, among them chassis, motor, rims, tyres and
		// tank.
		Assert.Equal("11110010011000010000", Teile());
		Close();
		Click("WINDKANAL");
		Assert.Equal("00110111111111111111", Teile());
		// The wind tunnel hides the garage floor while showing the same parts as the garage.
		Assert.False(ifS.garageBoden.active);
		NoErrors();
	}
}
