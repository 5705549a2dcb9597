/*
 * Each test starts a new game, drives the office screens by clicking and typing into numbered GUI
 * items, and then checks the interfaceScript fields, the dbScript tables and the drawn texts. The
 * helpers find a control by its place in GUI.items relative to a label: Next looks forward from
 * it, Before looks back from it, and Close takes the last control between the first two "tab_bg"
 * items. Each click or entry is followed by Game.Frames, so the screen is redrawn and GUI.items is
 * rebuilt before the next lookup. Days clicks a calendar button and then asserts that daysToGo has
 * run down to zero.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// Office jobs: sponsors, bank, finances, fan articles, team overview, season screens, rules, personal area, tutorial hints.
public class OfficeTests
{
	// the k-th control drawn after the n-th item with this text (a label and then its slider, field or toggle)
	static GUI.Item Next(string text, int k = 0, int n = 0)
	{
		// ElementAt throws if fewer than n + 1 items carry this text, so a missing label fails the
		// test here.
		int t = GUI.items.IndexOf(GUI.items.Where(i => i.text == text).ElementAt(n));
		// Skip(t) keeps the label itself, but only items with a number above zero count, so k = 0
		// is the first control after the label.
		return GUI.items.Skip(t).Where(i => i.number > 0).ElementAt(k);
	}

	static void Enter(GUI.Item c, string value)
	{
		GUI.Enter(c.number, value);
		// Two frames let the game take the value and redraw before the next lookup reads
		// GUI.items.
		Game.Frames(2);
	}

	static void After(string text, string value, int n = 0)
	{
		Enter(Next(text, 0, n), value);
	}

	// clicks the control drawn just before the n-th item with this text (a button and then its label)
	static void Before(string text, int n = 0)
	{
		int t = GUI.items.IndexOf(GUI.items.Where(i => i.text == text).ElementAt(n));
		// Take(t) leaves out the label, so Last finds the nearest numbered control before it; if
		// none comes before, Last throws.
		GUI.Click(GUI.items.Take(t).Last(i => i.number > 0).number);
		Game.Frames(2);
	}

	static void Click(GUI.Item c)
	{
		GUI.Click(c.number);
		Game.Frames(2);
	}

	// the close button of a screen: the last control of its first tab row
	static void Close()
	{
		// b is searched from a + 1, so the range ends at the second tab row; the screen must draw
		// at least two "tab_bg" items for Last to find a control.
		int a = GUI.items.FindIndex(i => i.text == "tab_bg"), b = GUI.items.FindIndex(a + 1, i => i.text == "tab_bg");
		Click(GUI.items.Skip(a).Take(b - a).Last(i => i.number > 0));
	}

	// the calendar's day button n: n days pass
	static void Days(interfaceScript ifS, int n)
	{
		Click(Next("gui_overlay_oben", n));
		// One frame per day plus two for the redraw; the assertion then proves that all the days
		// ran.
		Game.Frames(n + 2);
		Assert.Equal(0, ifS.daysToGo);
	}

	static long V(object o)
	{
		// myTeam entries and database fields are boxed values of varying numeric type, so they are
		// widened to long before they are compared with literals.
		return Convert.ToInt64(o);
	}

	static UnityScript.Lang.Array Db(string table, string where)
	{
		// Rows come back flattened into one array: field f of row r sits at r * size + f, so
		// length / size counts rows, as the bank tests do with kSize and aSize.
		return Game.Get<dbScript>().GetDatabase(table, where);
	}

	static interfaceScript Office()
	{
		interfaceScript ifS = Game.NewGame();
		// With the tutorial off, no MB_Tutorial box covers the screens; the last test shows the
		// hint that appears otherwise.
		ifS.tutorialOn = false;
		return ifS;
	}

	[Fact]
	public void TheMailIconOfTheMainBarOpensTheInbox()
	{
		interfaceScript ifS = Office();
		Days(ifS, 6);
		// The icon can take several frames to appear after the days pass, so the loop waits up to
		// 100 frames; the assertion message dumps the screen text.
		for (int i = 0; i < 100 && !Game.Shows("iconEmail"); i++)
			Game.Frames(1);
		Assert.True(GUI.Press(0, "iconEmail"), Start.Program.Text());
		Game.Frames(3);
		Assert.Equal("Menue_EmailEingang", ifS.menue);
		Assert.True(Game.Shows("POSTEINGANG"));
	}

	[Fact]
	public void SponsorIsNegotiatedSignedIntoAFreeSlotAndCaredFor()
	{
		interfaceScript ifS = Office();
		Game.Click("TELEFON");
		Before("Sponsoren");
		Before("Sponsor suchen");
		Before("Burger Shop");
		After("Laufzeit", "5");
		// Interest of the sponsor at index 29, read before the negotiation attempt so that the
		// attempt can be shown to lower it.
		float interesse = ifS.sponsorInteresse[29];
		Before("Verhandlungsversuch");
		Assert.True(ifS.sponsorInteresse[29] < interesse && ifS.sponsorBonus[29] >= 10);
		// The expected base payment is computed before signing, from the negotiated bonus and the
		// five-year term entered at Laufzeit.
		int grundbetrag = Game.Get<sponsorScript>().sponsorAttraktivitaet[29] * (3540 + ifS.sponsorBonus[29]) * 5;
		Before("Vertrag unterschreiben");
		Game.Frames(2);
		// The sponsor at index 29 is stored as 30 in the first sponsor slot, both in myTeam and in
		// the saved teams row.
		Assert.Equal(30, V(ifS.myTeam[ifS.tSponsor1]));
		Assert.Equal(5, ifS.sponsorLaufzeit[0]);
		// The starting money of 150,000,000 grows by exactly the base payment.
		Assert.Equal(150000000 + grundbetrag, V(ifS.myTeam[ifS.tGeld]));
		Assert.Equal(30, V(Db("teams", "WHERE Spieler = 1")[ifS.tSponsor1]));
		Assert.True(Game.Shows("Burger Shop") && Game.Shows("Vertragsinformationen"));

		// an office worker to care for sponsors, then the care slider of the first sponsor
		Game.Click("KANTINE");
		Game.Click("PERSONAL");
		Before("Arbeitsmarkt");
		// n = 1 picks the second "Büropersonal" label; the second "Einstellen" confirms the hire.
		Before("Büropersonal", 1);
		Before("Einstellen");
		Before("Einstellen", 1);
		Game.Click("BÜRO");
		Game.Click("TELEFON");
		Before("Sponsoren");
		Before("Sponsorenpflege");
		// Sets the care slider of the already signed first sponsor to 1, which needs the office
		// worker hired above.
		After("Conch, Inc.", "1");
		Assert.Equal(1, ifS.sponsorPflege[0]);
		Days(ifS, 5);
		// After five days with care 1, the first sponsor's interest is 5/35, about 0.143, to three
		// decimals.
		Assert.Equal(5f / 35, ifS.sponsorInteresse[0], 3);
		Before("Sponsorkontakte");
		// The contacts list shows other sponsors but no longer the one already signed.
		Assert.True(Game.Shows("Taipung Productions") && !Game.Shows("Conch, Inc."));
	}

	[Fact]
	public void BankLendsRepaysAndInvests()
	{
		interfaceScript ifS = Office();
		Game.Click("TELEFON");
		Before("Bank");
		// n = 1 picks the second "Kredithöhe" label's control; the value 100 pays out 1,000,000,
		// so money rises from 150,000,000 to 151,000,000.
		After("Kredithöhe", "100", 1);
		Before("Kredit aufnehmen");
		Assert.Equal(151000000, V(ifS.myTeam[ifS.tGeld]));
		// The loan row records 1,098,000, which is 98,000 more than was paid out.
		Assert.Equal(1098000, V(Db("kredite", "")[ifS.kHoehe]));
		// The loan row is selected by clicking the control before its amount label.
		Before("1.098.000$");
		Before("Kredit sofort tilgen");
		// Immediate repayment takes the full recorded amount: 151,000,000 - 1,098,000 =
		// 149,902,000.
		Assert.Equal(149902000, V(ifS.myTeam[ifS.tGeld]));
		Assert.Equal(0, Db("kredite", "").length);
		Before("Anlagen");
		// The value 50 invests 500,000, so money falls to 149,902,000 - 500,000 = 149,402,000.
		After("Anlagehöhe", "50", 1);
		Before("Anlage bestätigen");
		Assert.Equal(149402000, V(ifS.myTeam[ifS.tGeld]));
		Assert.Equal(500000, V(Db("anlagen", "")[ifS.aHoehe]));
		// two investments that end in the same month both pay out
		Before("Anlage bestätigen");
		// Both rows are read before the term is changed, so their payouts are known; the second
		// row's fields start at aSize.
		UnityScript.Lang.Array anlagen = Db("anlagen", "");
		// With no WHERE clause, every investment gets a term of 1 and both end in the same month.
		Game.Get<dbScript>().UpdateDB("anlagen", "Laufzeit = 1");
		Close();
		// Six days from day 31 cross into the next month, where the payouts are booked.
		ifS.aktTag = 31;
		Days(ifS, 6);
		// Both payouts are added together into tEinnahmenBank, and both rows are removed.
		Assert.Equal(V(anlagen[ifS.aAuszahlung]) + V(anlagen[ifS.aSize + ifS.aAuszahlung]), V(ifS.myTeam[ifS.tEinnahmenBank]));
		Assert.Equal(0, Db("anlagen", "").length);
	}

	[Fact]
	public void BankRefusesLoansPastTheLimitAndInvestmentsWithoutMoney()
	{
		interfaceScript ifS = Office();
		Game.Click("TELEFON");
		Before("Bank");
		After("Kredithöhe", "100", 1);
		// Eleven attempts: ten loans are stored and the eleventh raises the limit box.
		for (int i = 0; i < 11; i++)
			Before("Kredit aufnehmen");
		Assert.Equal("MB_Kreditlimit", ifS.messageBox);
		Assert.True(Game.Shows("Kreditaufnahme nicht möglich"));
		Assert.Equal(10, Db("kredite", "").length / ifS.kSize);
		Before("Ok");
		Before("Anlagen");
		// With the money set to 5000, the confirmation is refused and no investment row is
		// written.
		ifS.myTeam[ifS.tGeld] = 5000;
		Before("Anlage bestätigen");
		Assert.Equal("MB_AnlageKeinGeld", ifS.messageBox);
		Assert.Equal(0, Db("anlagen", "").length);
	}

	[Fact]
	public void FinancesShowTheMonthsAndTheBudgetSlidersSetTheBudget()
	{
		interfaceScript ifS = Office();
		for (int i = 0; i < 6; i++)
			Days(ifS, 6);
		// Six runs of six days from day 1 end on day 37, past the first month's accounts.
		Assert.Equal(37, ifS.aktTag);
		Game.Click("TELEFON");
		Before("Finanzen");
		// The driver expenses of the current month are shown as formatted by GetMoney.
		Assert.True(V(ifS.myTeam[ifS.tAusgabenFahrer]) > 0 && Game.Shows(ifS.GetMoney((int)V(ifS.myTeam[ifS.tAusgabenFahrer]))));
		Before("Letzter Monat");
		Assert.True(V(ifS.myTeam[ifS.tVEinnahmenFanartikel]) > 0 && Game.Shows(ifS.GetMoney((int)V(ifS.myTeam[ifS.tVEinnahmenFanartikel]))));
		Before("Jahresverlauf");
		Assert.True(Game.Shows(ifS.GetMoney(ifS.finanzenVermoegenJahr[0])));
		Before("Eigene Bilanz");
		After("Fahrer", "5");
		// Slider value 5 sets a budget of 500,000, shown as "-500.000$".
		Assert.Equal(500000, V(ifS.myTeam[ifS.tBAusgabenFahrer]));
		Assert.True(Game.Shows("-500.000$"));
	}

	[Fact]
	public void FanArticlesArePricedOrderedRestockedAndSold()
	{
		interfaceScript ifS = Office();
		Game.Click("TELEFON");
		Before("Fanartikel");
		// The sticker price is checked again at the end to show that only the cap order changed
		// it.
		Assert.Equal(2, V(ifS.myTeam[ifS.tPreisAufkleber]));
		// Clicks the third control after the first "Verkaufspreis" label; entries then go into the
		// block after the second label.
		Click(Next("Verkaufspreis", 2));
		// In the second block, the first control is the sale price (5) and the second is the order
		// quantity, where 50 orders 500 caps.
		Enter(Next("Verkaufspreis", 0, 1), "5");
		Enter(Next("Verkaufspreis", 1, 1), "50");
		Before("Artikel bestellen");
		Assert.Equal(5, V(ifS.myTeam[ifS.tPreisMuetzen]));
		Assert.Equal(500, V(ifS.myTeam[ifS.tMuetzen]));
		// The order is paid at once: 500 caps at the purchase price einkaufMuetzen each.
		Assert.Equal(150000000 - 500 * ifS.einkaufMuetzen, V(ifS.myTeam[ifS.tGeld]));
		Days(ifS, 3);
		Assert.True(V(ifS.myTeam[ifS.tVerkaufMuetzen]) > 0);
		// Revenue is the price of 5 times the units sold over the three days.
		Assert.Equal(5 * V(ifS.myTeam[ifS.tVerkaufMuetzen]), V(ifS.myTeam[ifS.tUmsatzMuetzen]));
		// After three days, fan article expenses are above the purchase cost alone.
		Assert.True(V(ifS.myTeam[ifS.tAusgabenFanartikel]) > 500 * ifS.einkaufMuetzen);
		Assert.Equal(2, V(ifS.myTeam[ifS.tPreisAufkleber]));
	}

	[Fact]
	public void TeamIsRenamedWithItsDriversAndStaffAndGetsANewLogo()
	{
		interfaceScript ifS = Office();
		Game.Click("TEAMÜBERSICHT");
		Before("Team umbenennen");
		// The text field of the rename box is the last one drawn.
		Enter(GUI.items.Last(i => i.kind == "textfield"), "Muster Racing");
		Before("Ok");
		Assert.Equal("Muster Racing", Db("teams", "WHERE Spieler = 1")[ifS.tName]);
		Assert.Equal("Muster Racing", ifS.myTeam[ifS.tName]);
		// The rename carries over to the drivers and staff: no driver keeps the old team name, and
		// two drivers with a position and 14 staff rows carry the new one.
		Assert.Equal(0, Db("driver", "WHERE AktTeam = 'Blox Bull Racing'").length);
		Assert.Equal(2, Db("driver", "WHERE AktTeam = 'Muster Racing' AND Fahrerposition > 0").length / ifS.fSize);
		Assert.Equal(14, Db("mitarbeiter", "WHERE AktTeam = 'Muster Racing'").length / ifS.pSize);
		Before("Teamlogo ändern");
		// The logo box's slider is the last slider drawn; value 7 is stored and shown as the
		// picture "teamlogo[7]".
		Enter(GUI.items.Last(i => i.kind == "slider"), "7");
		Before("Ok");
		Assert.Equal(7, V(Db("teams", "WHERE Spieler = 1")[ifS.tLogo]));
		Assert.True(Game.Shows("Muster Racing") && Game.Shows("teamlogo[7]"));
	}

	[Fact]
	public void SeasonTablesHistoryRaceOverviewAndTrackInfoShowTheSeason()
	{
		interfaceScript ifS = Office();
		string[] text = ifS.textScript_.textD;
		Game.Click("SAISON");
		UnityScript.Lang.Array teams = Db("teams", "WHERE ID > 0");
		// Each team row with ID above zero must appear by name in the standings.
		for (int i = 0; i < teams.length; i += ifS.tSize)
			Assert.True(Game.Shows((string)teams[i + ifS.tName]));
		Before("Konst. Hochrechnung");
		Assert.True(Game.Shows("KONSTRUKTUERSTABELLE - HOCHRECHNUNG"));
		Before("Fahrertabelle");
		Assert.True(Game.Shows("Sebastian Bettel"));
		Before("Fahrer. Hochrechnung");
		Assert.True(Game.Shows("FAHRERTABELLE - HOCHRECHNUNG"));
		Before("Streckensieger");
		// n = 2 picks the third track's info button, so the box shows the text at 730 plus the
		// track in calendar slot 2.
		Before("Streckeninformation", 2);
		Assert.Equal("MB_Streckeninfo", ifS.messageBox);
		Assert.True(Game.Shows(text[730 + ifS.streckenkalender[2]]));
		// The last numbered control closes the info box before the screen is closed.
		Click(GUI.items.Last(i => i.number > 0));
		Close();
		Game.Click("ZEITSCHRIFT");
		Before("History");
		Assert.True(Game.Shows((ifS.aktJahr - 1).ToString()) && Game.Shows("Yodas Phone Schnitzer"));
		Before("Fahrer-WM");
		Assert.True(Game.Shows("Kim Vielkönnen"));
		Close();
		Game.Click("ZEITSCHRIFT");
		Before("Rennübersicht");
		// The first label after "NÄCHSTES EVENT" must be the name of the track in the first
		// calendar slot.
		Assert.Equal(text[700 + ifS.streckenkalender[0]], GUI.items.Skip(GUI.items.FindIndex(i => i.text == "NÄCHSTES EVENT") + 1).First(i => i.kind == "label").text);
		Before("Rennkalender");
		// The race calendar lists the nineteenth race's date and track.
		Assert.True(Game.Shows(ifS.GetDatum(ifS.dateRace[18], false)));
		Assert.True(Game.Shows(text[700 + ifS.streckenkalender[18]]));
		Before("Steckenübersicht");
		Assert.True(Game.Shows(text[718]) && Game.Shows(text[730 + Game.Get<rennuebersichtScript>().selTrack]));
	}

	[Fact]
	public void RulesListTheForbiddenAndAllowedComponents()
	{
		interfaceScript ifS = Office();
		string[] text = ifS.textScript_.textD;
		Game.Click("REGELN");
		// All 107 rule entries set to 1 count as forbidden.
		int[] verboten = Enumerable.Range(0, 107).Where(i => ifS.regeln[i] == 1).ToArray();
		// Allowed entries are taken from indices 2 to 68 except 17, 35 and 51, where the value is
		// 0.
		int[] erlaubt = Enumerable.Range(2, 67).Where(i => i != 17 && i != 35 && i != 51 && ifS.regeln[i] == 0).ToArray();
		Assert.NotEmpty(verboten);
		// The rule buttons list the forbidden components first and then the allowed ones, each
		// labelled with text entry 799 plus its index, in this exact order.
		Assert.Equal(verboten.Concat(erlaubt).Select(i => text[799 + i]), GUI.items.Where(i => i.kind == "button" && !string.IsNullOrEmpty(i.text)).Select(i => i.text));
		// The ninth item after the points-scheme label shows the number of test drives.
		Assert.Equal(ifS.regelTestfahrten.ToString(), GUI.items[GUI.items.FindIndex(i => i.text == "25-18-15-12-10-8-6-4-2-1") + 9].text);
	}

	[Fact]
	public void LuxuryGoodIsBoughtPhotoChangedAndTooDearRefused()
	{
		interfaceScript ifS = Office();
		Game.Click("PRIVATBEREICH");
		Before("Privatjet");
		Before("Ja");
		Assert.Equal(1, ifS.privatjet);
		// The jet costs 23,000,000 (150,000,000 - 127,000,000) and brings the game points to 50.
		Assert.Equal(127000000, V(ifS.myTeam[ifS.tGeld]));
		Assert.Equal(50, ifS.GetSpielpunkte());
		Before("Foto ändern");
		// The photo box's slider is the last slider drawn; value 3 is shown as "managerFotos[3]".
		Enter(GUI.items.Last(i => i.kind == "slider"), "3");
		Before("Ok");
		Assert.Equal(3, ifS.playerFoto);
		Assert.True(Game.Shows("managerFotos[3]"));
		Before("Spielpunkte");
		Assert.True(Game.Shows("Gesamtpunkte: 50"));
		Before("Privatbereich");
		// With 1,000,000 left, the villa is refused, and neither the money nor the villa flag
		// changes.
		ifS.myTeam[ifS.tGeld] = 1000000;
		Before("Villa");
		Assert.Equal("MB_NichtGenugGeld", ifS.messageBox);
		Assert.True(Game.Shows("Sie besitzen zu wenig Vermögen."));
		Assert.Equal(0, ifS.villa);
		Assert.Equal(1000000, V(ifS.myTeam[ifS.tGeld]));
	}

	[Fact]
	public void TutorialHintAppearsOnceAndNotWhenSwitchedOff()
	{
		// NewGame without Office keeps the tutorial on, so the hint shows on the first visit.
		interfaceScript ifS = Game.NewGame();
		string hinweis = ifS.textScript_.textD[1445];
		Game.Click("TELEFON");
		Before("Sponsoren");
		// One more frame lets the hint's message box open.
		Game.Frames(1);
		Assert.Equal("MB_Tutorial", ifS.messageBox);
		Assert.True(Game.Shows(hinweis));
		Before("Ok");
		Assert.Equal("", ifS.messageBox);
		Close();
		Game.Click("TELEFON");
		Before("Sponsoren");
		Game.Frames(1);
		// A second visit shows no hint, since each hint appears only once.
		Assert.Equal("", ifS.messageBox);
		Close();
		Game.Click("OPTIONEN");
		// The control after the "Tutorial" label switches the tutorial off.
		Click(Next("Tutorial"));
		Before("Zurück");
		Assert.False(ifS.tutorialOn);
		Game.Click("TELEFON");
		Before("Bank");
		Game.Frames(1);
		Assert.Equal("", ifS.messageBox);
		// Only the one hint shown is recorded in tutorials; the Bank visit with the tutorial off
		// adds none.
		Assert.Equal(new[] { hinweis }, ifS.tutorials.Where(t => t != ""));
	}
}
