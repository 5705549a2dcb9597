using System.Linq;
using UnityEngine;
using Xunit;
using Array = UnityScript.Lang.Array;

// Issue 8 (part a): e-mails, drivers, junior teams, driver training, staff, pit crew, espionage; played through scene001.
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
		Assert.True(a.length > 0, table + " " + where);
		return a;
	}

	// the smallest control of the same window under the first (or the last: the message box in front) label with this
	// text, else the control after it; the stand-in does not clip scroll views, so list rows may lie under a button too
	static GUI.Item Knopf(string text, bool letztes = false)
	{
		int l = letztes ? GUI.items.FindLastIndex(i => i.text == text) : GUI.items.FindIndex(i => i.text == text);
		Assert.True(l >= 0, "no \"" + text + "\" on the screen:\n" + Start.Program.Text() + Game.Errors);
		int w = GUI.items.FindLastIndex(l, i => i.kind == "window"), e = GUI.items.FindIndex(l, i => i.kind == "window");
		Vector2 m = new Vector2(GUI.items[l].rect.x + 1, GUI.items[l].rect.y + 1);
		return GUI.items.Skip(w).Take((e < 0 ? GUI.items.Count : e) - w).Where(i => i.number > 0 && i.rect.Contains(m))
			.OrderBy(i => i.rect.width * i.rect.height).FirstOrDefault() ?? GUI.items.Skip(l).First(i => i.number > 0);
	}

	// the first control after the first label with this text (a row's delete button, checkbox or slider)
	static GUI.Item Danach(string text)
	{
		int l = GUI.items.FindIndex(i => i.text == text);
		Assert.True(l >= 0, "no \"" + text + "\" on the screen:\n" + Start.Program.Text() + Game.Errors);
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
		Assert.Equal(0, Int(Zeile("emails", "WHERE Betreff = 'Betreff B'")[ifS.eUngelesen]));
		Game.Click("Alle als gelesen markieren");
		Assert.Equal(0, db.GetDatabase("emails", "WHERE Ungelesen = 1").length);
		Klick(Danach("Betreff A"));
		Assert.Equal(1, Int(Zeile("emails", "WHERE Betreff = 'Betreff A'")[ifS.eGeloescht]));
		Game.Click("Alle löschen");
		Game.Click("Ja");
		Assert.Equal(0, db.GetDatabase("emails", "WHERE Geloescht = 0").length);
		Game.Click("Gelöschte Emails");
		Game.Click("Betreff B");
		Game.Click("Email wiederherstellen");
		Assert.Equal(0, Int(Zeile("emails", "WHERE Betreff = 'Betreff B'")[ifS.eGeloescht]));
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
		Array markt = Zeile("mitarbeiter", "WHERE Job = 1 AND AktTeam = '' AND Talent < 5");
		string name = markt[ifS.pName].ToString(), wo = "WHERE ID = " + markt[ifS.pID];
		int talent = Int(markt[ifS.pTalent]), leistung = Int(ifS.myTeam[ifS.tLeistungDesigner]), geld = Geld;
		Game.Click("KANTINE");
		Game.Click("PERSONAL");
		Game.Click("Arbeitsmarkt");
		Drueck(name);
		Drueck("Einstellen");
		Drueck("Einstellen", true);
		Assert.Equal(Team, Zeile("mitarbeiter", wo)[ifS.pAktTeam]);
		Assert.Equal(leistung + talent, Int(ifS.myTeam[ifS.tLeistungDesigner]));
		Game.Click("Personalübersicht");
		Assert.True(Game.Shows((leistung + talent) + " x"));
		Drueck(name);
		Drueck("Ausbilden");
		Game.Click("Ja");
		Assert.Equal(talent + 1, Int(Zeile("mitarbeiter", wo)[ifS.pTalent]));
		Assert.Equal(leistung + talent + 1, Int(ifS.myTeam[ifS.tLeistungDesigner]));
		Assert.Equal(geld - talent * 20000, Geld);
		Drueck(name);
		Drueck("Entlassen");
		Drueck("Entlassen", true);
		Assert.Equal("", Zeile("mitarbeiter", wo)[ifS.pAktTeam]);
		Assert.Equal(leistung, Int(ifS.myTeam[ifS.tLeistungDesigner]));
		Assert.Equal(geld - talent * 20000 - 2 * Int(markt[ifS.pGehalt]), Geld);
		Assert.Equal("", Game.Errors.ToString());
	}

	[Fact]
	public void PitCrewPositionsAreClearedAndSetAndThePitStopTestGivesATime()
	{
		Spiel();
		string name = Zeile("mitarbeiter", "WHERE ID = " + ifS.boxenaufstellung[0])[ifS.pName].ToString();
		Game.Click("KANTINE");
		Game.Click("BOXENCREW");
		Drueck(name);
		Drueck("Position löschen");
		Assert.Equal(-1, ifS.boxenaufstellung[0]);
		Drueck("Position unbesetzt");
		Drueck(name, true);
		Drueck("Mitarbeiter setzen");
		Assert.NotEqual(-1, ifS.boxenaufstellung[0]);
		Assert.Equal(name, Zeile("mitarbeiter", "WHERE ID = " + ifS.boxenaufstellung[0])[ifS.pName]);
		Drueck("Boxenstopptest");
		Assert.True(Game.Get<boxencrewScript>().boxtimeComplete > 0);
		Assert.True(Game.Shows(Game.Get<boxencrewScript>().boxtimeComplete.ToString("0.00") + " Seks."), Start.Program.Text());
		Assert.Equal("", Game.Errors.ToString());
	}

	[Fact]
	public void EspionageBudgetIsChargedDailyAndProgressGrows()
	{
		Spiel();
		Game.Click("KANTINE");
		Game.Click("SPIONAGE");
		Setze(Danach("Team Tortuga"), 20000);
		int t = ifS.spionageBudget.ToList().IndexOf(20000), sonstiges = Int(ifS.myTeam[ifS.tAusgabenSonstiges]);
		Assert.Equal(0, t);
		Tage(6);
		Assert.True(ifS.spionageFortschritt[t] > 0 && ifS.spionageFortschritt[t] < 6 * 20000 / 3000f);
		Assert.True(Int(ifS.myTeam[ifS.tAusgabenSonstiges]) >= sonstiges + 6 * 20000);
		Assert.True(Game.Shows("~" + (int)ifS.spionageFortschritt[t] + "%"), Start.Program.Text());
		Assert.Equal("", Game.Errors.ToString());
	}

	[Fact]
	public void TrainingSlidersAreCappedByTheTrainersAndTrainingRunsAsDaysPass()
	{
		Spiel();
		db.OpenDatabase("mitarbeiter");
		db.AddMitarbeiter(4711, "Tim Trainer", 3, Team, 30, 100, 4, 5550, "mitarbeiter");
		db.CloseDatabase();
		ifS.CalcPersonalLeistung();
		string wo = "WHERE ID = " + Zeile("driver", "WHERE AktTeam = '" + Team + "'")[ifS.fID];
		Game.Click("KANTINE");
		Game.Click("FAHRER");
		Drueck("Fahrertraining");
		Setze(Danach("Perfektionierte Kurvenfahrt"), 10);
		Assert.True(Game.Shows("Ressourcen Ihrer Trainer [0/3]"), Start.Program.Text());
		Setze(Danach("Perfektionierte Kurvenfahrt"), 2);
		Assert.Equal(2, Int(Zeile("driver", wo)[ifS.fTrainingKurvenfahrt]));
		int kurven = Int(Zeile("driver", wo)[ifS.fKurvenfahrt]);
		Tage(5);
		Assert.Equal(kurven - 5 * 2, Int(Zeile("driver", wo)[ifS.fKurvenfahrt]));
		Assert.Equal("", Game.Errors.ToString());
	}
}
