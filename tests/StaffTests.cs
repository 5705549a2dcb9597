/*
 * The tests share the fields ifS and db, which Spiel sets and each test calls first; xUnit builds
 * a new instance for each test, so nothing carries over between tests. Team and Geld read the
 * player team's name and money from myTeam. Knopf finds the control drawn under a label by a hit
 * test inside that label's window and falls back to the next numbered control; Drueck clicks it,
 * and Klick and Setze wait two frames after each input. Tage sets daysToGo directly instead of
 * clicking the calendar. Zeile reads rows and fails when none match, so a missing row stops the
 * test with its table and filter named.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using Array = UnityScript.Lang.Array;

// The staff jobs: e-mails, drivers, junior teams, driver training, staff, pit crew, espionage; played through scene001.
public class StaffTests
{
	interfaceScript ifS;
	dbScript db;

	string Team { get { return ifS.myTeam[ifS.tName].ToString(); } }
	int Geld { get { return System.Convert.ToInt32(ifS.myTeam[ifS.tGeld]); } }

	void Spiel()
	{
		ifS = Game.NewGame();
		ifS.tutorialOn = false;
		db = Game.Get<dbScript>();
	}

	Array Zeile(string table, string where)
	{
		Array a = db.GetDatabase(table, where);
		// The message names the table and filter that matched nothing.
		Assert.True(a.length > 0, table + " " + where);
		return a;
	}

	// the smallest control of the same window under the first (or the last: the message box in front) label with this
	// text, else the control after it; the stand-in does not clip scroll views, so list rows may lie under a button too
	static GUI.Item Knopf(string text, bool letztes = false)
	{
		// letztes takes the last label with this text, which belongs to the message box drawn in
		// front.
		int l = letztes ? GUI.items.FindLastIndex(i => i.text == text) : GUI.items.FindIndex(i => i.text == text);
		Assert.True(l >= 0, "no \"" + text + "\" on the screen:\n" + Start.Program.Text() + Game.Errors);
		// w is the nearest window at or before the label, and e the next window from it; the
		// search covers only the items between them.
		int w = GUI.items.FindLastIndex(l, i => i.kind == "window"), e = GUI.items.FindIndex(l, i => i.kind == "window");
		// A point one pixel inside the label's top-left corner is hit-tested against the controls.
		Vector2 m = new Vector2(GUI.items[l].rect.x + 1, GUI.items[l].rect.y + 1);
		// The smallest control whose rect contains the point wins, so a row button beats a large
		// area behind it; with none, the next numbered control after the label is used.
		return GUI.items.Skip(w).Take((e < 0 ? GUI.items.Count : e) - w).Where(i => i.number > 0 && i.rect.Contains(m))
			.OrderBy(i => i.rect.width * i.rect.height).FirstOrDefault() ?? GUI.items.Skip(l).First(i => i.number > 0);
	}

	// the first control after the first label with this text (a row's delete button, checkbox or slider)
	static GUI.Item Danach(string text)
	{
		int l = GUI.items.FindIndex(i => i.text == text);
		Assert.True(l >= 0, "no \"" + text + "\" on the screen:\n" + Start.Program.Text() + Game.Errors);
		// The first numbered control after the label; a missing label fails the assertion above
		// with the screen text.
		return GUI.items.Skip(l).First(i => i.number > 0);
	}

	static void Drueck(string text, bool letztes = false)
	{
		Klick(Knopf(text, letztes));
	}

	static void Klick(GUI.Item c)
	{
		GUI.Click(c.number);
		Game.Frames(2);
	}

	static void Setze(GUI.Item c, int wert)
	{
		GUI.Enter(c.number, wert.ToString());
		Game.Frames(2);
	}

	// days pass as after a click on the calendar (Kalender sets daysToGo)
	void Tage(int n)
	{
		// Two frames more than the days let the last day finish and the screen redraw.
		ifS.daysToGo = n;
		Game.Frames(n + 2);
	}

	static int Int(object o)
	{
		return System.Convert.ToInt32(o);
	}

	[Fact]
	public void EmailsAreReadMarkedDeletedRestoredAndTheBinEmptied()
	{
		Spiel();
		foreach (string b in new[] { "Betreff A", "Betreff B", "Betreff C" })
			ifS.AddEmail(b, "Test", "1.Jan 2013", "Inhalt " + b);
		Game.Click("EMAILS");
		Game.Click("Betreff B");
		Assert.True(Game.Shows("Inhalt Betreff B"));
		// Opening an e-mail clears its unread flag.
		Assert.Equal(0, Int(Zeile("emails", "WHERE Betreff = 'Betreff B'")[ifS.eUngelesen]));
		Game.Click("Alle als gelesen markieren");
		Assert.Equal(0, db.GetDatabase("emails", "WHERE Ungelesen = 1").length);
		// The control after row "Betreff A" deletes it, which only sets its deleted flag.
		Klick(Danach("Betreff A"));
		Assert.Equal(1, Int(Zeile("emails", "WHERE Betreff = 'Betreff A'")[ifS.eGeloescht]));
		Game.Click("Alle löschen");
		Game.Click("Ja");
		Assert.Equal(0, db.GetDatabase("emails", "WHERE Geloescht = 0").length);
		Game.Click("Gelöschte Emails");
		Game.Click("Betreff B");
		Game.Click("Email wiederherstellen");
		Assert.Equal(0, Int(Zeile("emails", "WHERE Betreff = 'Betreff B'")[ifS.eGeloescht]));
		// Deleting from the bin removes the row, and emptying the bin leaves only the restored
		// "Betreff B".
		Klick(Danach("Betreff C"));
		Assert.Equal(0, db.GetDatabase("emails", "WHERE Betreff = 'Betreff C'").length);
		Game.Click("Papierkorb leeren");
		Game.Click("Ja");
		Array rest = db.GetDatabase("emails", "");
		Assert.Equal(ifS.eSize, rest.length);
		Assert.Equal("Betreff B", rest[ifS.eBetreff]);
		Assert.Equal("", Game.Errors.ToString());
	}

	[Fact]
	public void StaffHiredTrainedAndFiredChangeTheTeamsPerformance()
	{
		Spiel();
		// The first market worker with Job below 7 and talent below 5; Job indexes the performance
		// fields at 743, so job 2 maps to tLeistungMechaniker.
		Array markt = Zeile("mitarbeiter", "WHERE AktTeam = '' AND Job < 7 AND Talent < 5 ORDER BY Job");
		string name = markt[ifS.pName].ToString(), wo = "WHERE ID = " + markt[ifS.pID];
		int t = new[] { 0, ifS.tLeistungDesigner, ifS.tLeistungMechaniker, ifS.tLeistungMarketing, ifS.tLeistungTrainer, ifS.tLeistungRenningenieur, ifS.tLeistungFanbetreuer }[Int(markt[ifS.pJob])];
		int talent = Int(markt[ifS.pTalent]), leistung = Int(ifS.myTeam[t]), geld = Geld;
		Game.Click("KANTINE");
		Game.Click("PERSONAL");
		Game.Click("Arbeitsmarkt");
		Drueck(name);
		Drueck("Einstellen");
		Drueck("Einstellen", true);
		Assert.Equal(Team, Zeile("mitarbeiter", wo)[ifS.pAktTeam]);
		// Hiring adds the worker's talent to the team's performance in his job.
		Assert.Equal(leistung + talent, Int(ifS.myTeam[t]));
		Game.Click("Personalübersicht");
		Assert.True(Game.Shows((leistung + talent) + " x"));
		Drueck(name);
		Drueck("Ausbilden");
		Game.Click("Ja");
		// Training raises the talent by one and costs talent times 20,000, for example 60,000 at
		// talent 3.
		Assert.Equal(talent + 1, Int(Zeile("mitarbeiter", wo)[ifS.pTalent]));
		Assert.Equal(leistung + talent + 1, Int(ifS.myTeam[t]));
		Assert.Equal(geld - talent * 20000, Geld);
		Drueck(name);
		Drueck("Entlassen");
		Drueck("Entlassen", true);
		Assert.Equal("", Zeile("mitarbeiter", wo)[ifS.pAktTeam]);
		Assert.Equal(leistung, Int(ifS.myTeam[t]));
		// Firing restores the old performance and costs two salaries on top of the training.
		Assert.Equal(geld - talent * 20000 - 2 * Int(markt[ifS.pGehalt]), Geld);
		Assert.Equal("", Game.Errors.ToString());
	}

	[Fact]
	public void PitCrewPositionsAreClearedAndSetAndThePitStopTestGivesATime()
	{
		Spiel();
		// The best crew member of the team; p is his slot in boxenaufstellung.
		Array besten = Zeile("mitarbeiter", "WHERE Job = 7 AND AktTeam = '" + Team + "' ORDER BY Talent DESC");
		int p = System.Array.IndexOf(ifS.boxenaufstellung, Int(besten[ifS.pID]));
		string name = besten[ifS.pName].ToString();
		Game.Click("KANTINE");
		Game.Click("BOXENCREW");
		Drueck(name);
		Drueck("Position löschen");
		// Deleting the position writes -1 into the slot; setting him again restores his ID.
		Assert.Equal(-1, ifS.boxenaufstellung[p]);
		Drueck("Position unbesetzt");
		// The name is pressed in the message box drawn in front.
		Drueck(name, true);
		Drueck("Mitarbeiter setzen");
		Assert.Equal(besten[ifS.pID], ifS.boxenaufstellung[p]);
		Drueck("Boxenstopptest");
		Assert.True(Game.Get<boxencrewScript>().boxtimeComplete > 0);
		// The pit-stop test gives a time above zero, not shown as "0.00 Seks.".
		Assert.False(Game.Shows("0.00 Seks."), Start.Program.Text());
		Assert.Equal("", Game.Errors.ToString());
	}

	[Fact]
	public void EspionageBudgetIsChargedDailyAndProgressGrows()
	{
		Spiel();
		Game.Click("KANTINE");
		Game.Click("SPIONAGE");
		Setze(Danach("Team Tortuga"), 20000);
		// The budget of 20,000 lands at index 7 of spionageBudget.
		int t = ifS.spionageBudget.ToList().IndexOf(20000), sonstiges = Int(ifS.myTeam[ifS.tAusgabenSonstiges]);
		Assert.Equal(7, t);
		Tage(6);
		// After six days progress is positive but below 6 × 20,000 / 3000 = 40.
		Assert.True(ifS.spionageFortschritt[t] > 0 && ifS.spionageFortschritt[t] < 6 * 20000 / 3000f);
		// Each day charges the full budget: expenses grow by at least 120,000.
		Assert.True(Int(ifS.myTeam[ifS.tAusgabenSonstiges]) >= sonstiges + 6 * 20000);
		// The screen shows the progress cut to a whole number.
		Assert.True(Game.Shows("~" + (int)ifS.spionageFortschritt[t] + "%"), Start.Program.Text());
		Assert.Equal("", Game.Errors.ToString());
	}

	[Fact]
	public void EspionageBudgetStaysWithItsTeamWhenTheStrengthsChange()
	{
		Spiel();
		Game.Click("KANTINE");
		Game.Click("SPIONAGE");
		Setze(Danach("Orca Motors"), 1000);
		Tage(35);
		// After 35 days the slider next to the same team still holds 1000.
		Assert.Equal(1000, Danach("Orca Motors").value);
		Assert.Equal("", Game.Errors.ToString());
	}

	[Fact]
	public void TrainingSlidersAreCappedByTheTrainersAndTrainingRunsAsDaysPass()
	{
		Spiel();
		db.OpenDatabase("mitarbeiter");
		// A trainer of talent 3 joins the team; CalcPersonalLeistung recomputes the team values
		// before the screens read them.
		db.AddMitarbeiter(4711, "Tim Trainer", 3, Team, 30, 100, 4, 5550, "mitarbeiter");
		db.CloseDatabase();
		ifS.CalcPersonalLeistung();
		Array d = Zeile("driver", "WHERE AktTeam = '" + Team + "'");
		string wo = "WHERE ID = " + d[ifS.fID];
		Game.Click("KANTINE");
		Game.Click("FAHRER");
		Drueck("Fahrertraining");
		Drueck("Fahrerdetails");
		Assert.Equal("MB_FahrerDetails", ifS.messageBox);
		Assert.Equal(3, GUI.items.Count(i => i.text == d[ifS.fVorname] + " " + d[ifS.fName]));
		// The last numbered control closes the details box.
		Klick(GUI.items.Last(i => i.number > 0));
		Setze(Danach("Perfektionierte Kurvenfahrt"), 10);
		// 10 is more than the trainers allow: the screen still shows the resources as [0/3].
		Assert.True(Game.Shows("Ressourcen Ihrer Trainer [0/3]"), Start.Program.Text());
		Setze(Danach("Perfektionierte Kurvenfahrt"), 2);
		Assert.Equal(2, Int(Zeile("driver", wo)[ifS.fTrainingKurvenfahrt]));
		int kurven = Int(Zeile("driver", wo)[ifS.fKurvenfahrt]);
		Tage(5);
		// Five days of training at level 2 lower the cornering value by 2 per day, 10 in all.
		Assert.Equal(kurven - 5 * 2, Int(Zeile("driver", wo)[ifS.fKurvenfahrt]));
		Assert.Equal("", Game.Errors.ToString());
	}

	/// <summary>
	/// Free adult drivers with no team, offer or contract now or for next season, best talent
	/// first.
	/// </summary>
	const string Frei = "WHERE Age > 17 AND AktTeam = '' AND Nachwuchs = 0 AND Vertragsangebot = 0 AND Vertragsende_next = 0 AND Vertragsende = 0 ORDER BY Talent DESC";

	void Fahrersuche()
	{
		Game.Click("KANTINE");
		Game.Click("FAHRER");
		Drueck("Fahrerübersicht");
		Drueck("Fahrersuche");
		Drueck("* Nur arbeitslose Fahrer");
	}

	// an offer to the driver of this row with this salary (x 10.000$), signed at once or for next season
	void Angebot(Array d, int row, int gehalt, bool sofort)
	{
		// row is an offset into the flat result, 0 for the first driver and fSize for the second.
		Drueck(d[row + ifS.fVorname] + " " + d[row + ifS.fName]);
		Drueck("Angebot zusenden");
		// The salary is in steps of 10,000, so 100 gives 1,000,000 and 0 is refused.
		Setze(Danach("Gehalt"), gehalt);
		GUI.Item toggle = GUI.items.Last(i => i.kind == "toggle");
		// A toggle value of 1 means signing at once; it is clicked only if it differs from sofort.
		if ((toggle.value == 1) != sofort)
			Klick(toggle);
		// The second "Angebot zusenden" is the button in the offer box in front.
		Drueck("Angebot zusenden", true);
	}

	[Fact]
	public void DriverSignedFromTheSearchIsPromotedGetsAnEngineerAContractExtensionAndIsFired()
	{
		Spiel();
		db.OpenDatabase("mitarbeiter");
		db.AddMitarbeiter(4712, "Rita Renningenieur", 2, Team, 30, 100, 5, 3700, "mitarbeiter");
		db.CloseDatabase();
		Array d = Zeile("driver", Frei);
		string name = d[ifS.fVorname] + " " + d[ifS.fName], wo = "WHERE ID = " + d[ifS.fID];
		Fahrersuche();
		Drueck(name);
		Drueck("Fahrerdetails");
		Assert.Equal("MB_FahrerDetails", ifS.messageBox);
		Assert.Equal(2, GUI.items.Count(i => i.text == name));
		Klick(GUI.items.Last(i => i.number > 0));
		Angebot(d, 0, 100, true);
		Assert.True(Game.Shows("Herzlichen Glückwunsch!"), Start.Program.Text());
		Array f = Zeile("driver", wo);
		Assert.Equal(Team, f[ifS.fAktTeam]);
		Assert.Equal(0, Int(f[ifS.fFahrerposition]));
		Assert.Equal(1000000, Int(f[ifS.fGehalt]));
		// A contract signed at once runs until the end of next year, with no driver position yet.
		Assert.Equal(ifS.aktJahr + 1, Int(f[ifS.fVertragsende]));
		Drueck("Ok");
		Drueck("Teamfahrer");
		Drueck("Fahrerpositionen");
		// The positions list names the driver surname first; the control after it sets position 1,
		// and only one driver holds it.
		Klick(Danach(d[ifS.fName] + " " + d[ifS.fVorname]));
		Assert.Equal(1, Int(Zeile("driver", wo)[ifS.fFahrerposition]));
		Assert.Equal(ifS.fSize, db.GetDatabase("driver", "WHERE Fahrerposition = 1 AND AktTeam = '" + Team + "'").length);
		Drueck("Meine Fahrer");
		Drueck(name);
		Drueck("Renningenieur wechseln");
		Drueck("Rita Renningenieur", true);
		Drueck("Ok", true);
		Assert.Equal("Rita Renningenieur", Zeile("driver", wo)[ifS.fRenningenieur]);
		Drueck(name);
		Drueck("Vertrag verlängern");
		// The first extension attempt shows text 103; after 20 days the extension screen opens.
		Assert.True(Game.Shows(ifS.textScript_.textD[103]));
		Drueck("Ok", true);
		Tage(20);
		Drueck("Vertrag verlängern");
		foreach (GUI.Item slider in GUI.items.Where(i => i.kind == "slider").ToList())
			Setze(slider, 100);
		Drueck("Angebot zusenden", true);
		// With every slider at 100, the contract end moves to aktJahr + 7.
		Assert.Equal(ifS.aktJahr + 1 + 5 + 1, Int(Zeile("driver", wo)[ifS.fVertragsende]));
		Drueck("Ok", true);
		// The severance is half the salary for the rest of the year at a thirtieth of the salary a
		// day: on day 200, 1,000,000 / 30 = 33,333, times 165 = 5,499,945, halved to 2,749,972.
		int geld = Geld, abfindung = 1000000 / 30 * (365 - ifS.aktTag) / 2;
		Drueck("Sofort entlassen");
		Drueck("Entlassen", true);
		Assert.Equal("", Zeile("driver", wo)[ifS.fAktTeam]);
		Assert.Equal(geld - abfindung, Geld);
		Assert.Equal("", Game.Errors.ToString());
	}

	[Fact]
	public void DriverOffersRefusedOrForNextSeasonAndLongContractsRefuseTalks()
	{
		Spiel();
		Array d = Zeile("driver", Frei);
		Fahrersuche();
		// An offer of salary 0 is refused with text 98, and the driver stays free.
		Angebot(d, 0, 0, true);
		Assert.True(Game.Shows(ifS.textScript_.textD[98]), Start.Program.Text());
		Assert.Equal("", Zeile("driver", "WHERE ID = " + d[ifS.fID])[ifS.fAktTeam]);
		Drueck("Ok");
		// The second free driver, signed for next season, keeps no team now and gets the team in
		// AktTeam_next.
		Angebot(d, ifS.fSize, 100, false);
		Array n = Zeile("driver", "WHERE ID = " + d[ifS.fSize + ifS.fID]);
		Assert.Equal("", n[ifS.fAktTeam]);
		Assert.Equal(Team, n[ifS.fAktTeamNext]);
		Drueck("Ok");
		Drueck("Teamfahrer");
		Drueck("Nächste Saison");
		Assert.True(Game.Shows(d[ifS.fSize + ifS.fVorname] + " " + d[ifS.fSize + ifS.fName]));
		Drueck("Meine Fahrer");
		Drueck("Vertrag verlängern");
		// The extension for a current driver is refused with MB_Bereits5Jahre.
		Assert.Equal("MB_Bereits5Jahre", ifS.messageBox);
		Assert.True(Game.Shows(ifS.textScript_.textD[102]));
		Drueck("Ok", true);
		Drueck("Andere Teams");
		Drueck("Teamdetails");
		Assert.Equal("MB_TeamDetails", ifS.messageBox);
		// The team details show the other team's name twice.
		Assert.Equal(2, GUI.items.Count(i => i.text == Zeile("teams", "WHERE Spieler = 0")[ifS.tName].ToString()));
		Assert.Equal("", Game.Errors.ToString());
	}

	[Fact]
	public void NoSecondOfferToADriverWhoRefused()
	{
		Spiel();
		Fahrersuche();
		Angebot(Zeile("driver", Frei), 0, 0, true);
		Drueck("Ok");
		Drueck("Angebot zusenden");
		// After a refusal, "Angebot zusenden" opens no box.
		Assert.Equal("", ifS.messageBox);
		Assert.Equal("", Game.Errors.ToString());
	}

	// a junior of the team's Kart (class 2) or Formula 3000 (class 3) team, as the days bring them (CalcDay)
	int Junior(int id, int klasse, int alter)
	{
		db.OpenDatabase("driver");
		db.AddDriver(id, "Junior" + id, "Jo", "driver");
		// The new driver becomes a junior of the team with class, age and a talent of 20.
		db.UpdateDB("driver", "AktTeam = '" + Team + "', Klasse = " + klasse + ", Age = " + alter + ", Talent = 20, Nachwuchs = 1 WHERE ID = " + id);
		db.CloseDatabase();
		return id;
	}

	[Fact]
	public void JuniorTeamsAreFoundedAndDissolvedAndJuniorsOfAgeSigned()
	{
		Spiel();
		int geld = Geld;
		Fahrersuche();
		Drueck("Nachwuchs");
		Drueck("Team gründen");
		Drueck("Ja");
		Assert.Equal(1, Int(ifS.myTeam[ifS.tKartTeam]));
		Drueck("Team gründen");
		Drueck("Ja");
		Assert.Equal(1, Int(ifS.myTeam[ifS.tFormel3000Team]));
		// Founding costs 50,000 for the kart team and 250,000 for the Formula 3000 team.
		Assert.Equal(geld - 50000 - 250000, Geld);
		int kart = Junior(11, 2, 15), f3000 = Junior(12, 3, 19);
		Drueck("Fahrerübersicht");
		Drueck("Nachwuchs");
		Drueck("Jo Junior11");
		Drueck("Angebot zusenden");
		// The 15-year-old is too young for an offer; the 19-year-old can be signed.
		Assert.Equal("MB_FahrerZuJung", ifS.messageBox);
		Assert.True(Game.Shows(ifS.textScript_.textD[113]));
		Drueck("Ok", true);
		Drueck("Jo Junior12");
		Drueck("Angebot zusenden");
		Drueck("Ja", true);
		Array j = Zeile("driver", "WHERE ID = " + f3000);
		// The signed junior loses junior status, moves to class 1 and joins the team, while the
		// Formula 3000 team remains.
		Assert.Equal(0, Int(j[ifS.fNachwuchs]));
		Assert.Equal(1, Int(j[ifS.fKlasse]));
		Assert.Equal(Team, j[ifS.fAktTeam]);
		Assert.Equal(1, Int(Zeile("teams", "WHERE Spieler = 1")[ifS.tFormel3000Team]));
		Drueck("Team auflösen");
		Drueck("Ja");
		Assert.Equal(0, Int(ifS.myTeam[ifS.tKartTeam]));
		// Dissolving the kart team deletes its juniors from the driver table.
		Assert.Equal(0, db.GetDatabase("driver", "WHERE ID = " + kart).length);
		Drueck("Team auflösen");
		Drueck("Ja");
		Assert.Equal(0, Int(ifS.myTeam[ifS.tFormel3000Team]));
		Assert.Equal("", Game.Errors.ToString());
	}
}
