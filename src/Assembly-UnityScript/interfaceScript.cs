/*
 * Runs the monthly update of the game state, mostly for the team held in the `myTeam` row array.
 * First it nudges the strength of every team with `Spieler = 0` in the database and drifts the
 * kart and Formel 3000 ratings according to their funding band. Then it moves this month's
 * fan-article and finance counters into the per-month arrays indexed by `monat`, keeps a
 * `V`-prefixed copy of the finance counters and zeroes the live ones. With the counters cleared,
 * it books this month's loan rates, matured investments, junior funding, staff salaries and driver
 * salaries into the fresh counters and deducts them from `tGeld` or adds them to it. `dbScript_`
 * returns rows as one flat array, so every loop walks it in steps of a row size (`tSize`, `kSize`,
 * `aSize`, `pSize`, `fSize`) and reads columns by offset.
 */
using System;
public partial class interfaceScript : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// `monat` indexes `fanartikelUmsatz`, `fanartikelVerkauf` and the three `finanzen...Jahr`
	/// arrays, so it must lie inside their bounds. The method reads and rewrites `myTeam` in place
	/// and depends on the order of its steps: the counters are summarised and cleared before any
	/// new charge is added to them.
	/// </summary>
	public virtual void CalcMonat(int monat)
	{
		int i = 0;
		UnityScript.Lang.Array matches = new UnityScript.Lang.Array();
		matches = dbScript_.GetDatabase("teams", "WHERE ID > 0 AND Spieler = 0");
		i = 0;
		// Each pass handles one team row, whose fields sit at `i + offset` in the flat result.
		while (i < matches.length)
		{
			int staerke = System.Convert.ToInt32(matches[i + tStaerke]);
			// The integer overload of `Random.Range` excludes its upper bound, so the change is
			// from -10 to +9.
			staerke += UnityEngine.Random.Range(-10, 10);
			// Negative results are reset to 10, not to 0. For example, 5 - 8 = -3 becomes 10,
			// while 95 + 7 = 102 is capped at 99.
			if (staerke < 0)
			{
				staerke = 10;
			}
			if (staerke > 99)
			{
				staerke = 99;
			}
			// Each row gets its own open, update and close cycle, with the row's `ID` as the
			// `WHERE` condition.
			dbScript_.OpenDatabase("teams");
			string Bedingung = " WHERE ID = " + matches[i + tID];
			dbScript_.UpdateDB("teams", "Staerke = " + staerke + Bedingung);
			dbScript_.CloseDatabase();
			i += tSize;
		}
		// The rating is changed by subtracting a random value, so the actual step is the negated
		// range. For example, `Range(-5, 2)` yields -5..1, which moves the rating by -1..+5. Every
		// band then clamps the result to 1..25.
		if (vINT(myTeam[tKartTeam]) > 0)
		{
			int newKartL = 0;
			if ((vINT(myTeam[tKartFoerderung]) > 0) && (vINT(myTeam[tKartFoerderung]) <= 5000))
			{
				newKartL = System.Convert.ToInt32(myTeam[tKartLeistung]);
				// Funding of at most 5000 moves the rating by -1 to +5.
				newKartL -= UnityEngine.Random.Range(-5, 2);
				if (newKartL > 25)
				{
					newKartL = 25;
				}
				if (newKartL < 1)
				{
					newKartL = 1;
				}
			}
			if ((vINT(myTeam[tKartFoerderung]) > 5000) && (vINT(myTeam[tKartFoerderung]) <= 10000))
			{
				newKartL = System.Convert.ToInt32(myTeam[tKartLeistung]);
				// Funding of 5001–10000 moves the rating by -2 to +3.
				newKartL -= UnityEngine.Random.Range(-3, 3);
				if (newKartL > 25)
				{
					newKartL = 25;
				}
				if (newKartL < 1)
				{
					newKartL = 1;
				}
			}
			if ((vINT(myTeam[tKartFoerderung]) > 10000) && (vINT(myTeam[tKartFoerderung]) <= 15000))
			{
				newKartL = System.Convert.ToInt32(myTeam[tKartLeistung]);
				// Funding of 10001–15000 moves the rating by -4 to +2.
				newKartL -= UnityEngine.Random.Range(-2, 5);
				if (newKartL > 25)
				{
					newKartL = 25;
				}
				if (newKartL < 1)
				{
					newKartL = 1;
				}
			}
			if ((vINT(myTeam[tKartFoerderung]) > 15000))
			{
				newKartL = System.Convert.ToInt32(myTeam[tKartLeistung]);
				// Funding above 15000 moves the rating by -5 to +1. Higher funding therefore
				// shifts the range toward lower values.
				newKartL -= UnityEngine.Random.Range(-1, 6);
				if (newKartL > 25)
				{
					newKartL = 25;
				}
				if (newKartL < 1)
				{
					newKartL = 1;
				}
			}
			myTeam[tKartLeistung] = newKartL;
		}
		// Uses the same scheme as the kart block, with band limits of 25000, 50000 and 75000 and
		// the same 1..25 clamp.
		if (vINT(myTeam[tFormel3000Team]) > 0)
		{
			int newFormelL = 0;
			if ((vINT(myTeam[tFormel3000Foerderung]) > 0) && (vINT(myTeam[tFormel3000Foerderung]) <= 25000))
			{
				newFormelL = System.Convert.ToInt32(myTeam[tFormel3000Leistung]);
				newFormelL -= UnityEngine.Random.Range(-5, 2);
				if (newFormelL > 25)
				{
					newFormelL = 25;
				}
				if (newFormelL < 1)
				{
					newFormelL = 1;
				}
			}
			if ((vINT(myTeam[tFormel3000Foerderung]) > 25000) && (vINT(myTeam[tFormel3000Foerderung]) <= 50000))
			{
				newFormelL = System.Convert.ToInt32(myTeam[tFormel3000Leistung]);
				newFormelL -= UnityEngine.Random.Range(-3, 3);
				if (newFormelL > 25)
				{
					newFormelL = 25;
				}
				if (newFormelL < 1)
				{
					newFormelL = 1;
				}
			}
			if ((vINT(myTeam[tFormel3000Foerderung]) > 50000) && (vINT(myTeam[tFormel3000Foerderung]) <= 75000))
			{
				newFormelL = System.Convert.ToInt32(myTeam[tFormel3000Leistung]);
				newFormelL -= UnityEngine.Random.Range(-2, 5);
				if (newFormelL > 25)
				{
					newFormelL = 25;
				}
				if (newFormelL < 1)
				{
					newFormelL = 1;
				}
			}
			if ((vINT(myTeam[tFormel3000Foerderung]) > 75000))
			{
				newFormelL = System.Convert.ToInt32(myTeam[tFormel3000Leistung]);
				newFormelL -= UnityEngine.Random.Range(-1, 6);
				if (newFormelL > 25)
				{
					newFormelL = 25;
				}
				if (newFormelL < 1)
				{
					newFormelL = 1;
				}
			}
			myTeam[tFormel3000Leistung] = newFormelL;
		}
		// The month's slot is reset before summing, so calling this again for the same `monat`
		// overwrites the slot instead of adding to it. The slot gets the sum of the 18 per-article
		// turnover fields.
		fanartikelUmsatz[monat] = 0;
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzAufkleber]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzMuetzen]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzBettwaesche]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzFahnen]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzGlaeser]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzHandtuecher]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzKalender]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzKaffeetassen]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzKugelschreiber]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzMausmatten]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzPoster]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzRegenschirme]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzSchals]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzSocken]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzSparschweine]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzSpielzeugautos]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzTShirts]);
		fanartikelUmsatz[monat] = fanartikelUmsatz[monat] + vINT(myTeam[tUmsatzWimpel]);
		// The 18 per-article sales counts are summed into this month's sales slot in the same way.
		fanartikelVerkauf[monat] = 0;
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufAufkleber]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufMuetzen]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufBettwaesche]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufFahnen]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufGlaeser]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufHandtuecher]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufKalender]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufKaffeetassen]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufKugelschreiber]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufMausmatten]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufPoster]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufRegenschirme]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufSchals]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufSocken]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufSparschweine]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufSpielzeugautos]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufTShirts]);
		fanartikelVerkauf[monat] = fanartikelVerkauf[monat] + vINT(myTeam[tVerkaufWimpel]);
		// The per-article counters are zeroed only after both sums above are taken; doing it
		// earlier would record zero for the month.
		myTeam[tUmsatzAufkleber] = 0;
		myTeam[tUmsatzMuetzen] = 0;
		myTeam[tUmsatzBettwaesche] = 0;
		myTeam[tUmsatzFahnen] = 0;
		myTeam[tUmsatzGlaeser] = 0;
		myTeam[tUmsatzHandtuecher] = 0;
		myTeam[tUmsatzKalender] = 0;
		myTeam[tUmsatzKaffeetassen] = 0;
		myTeam[tUmsatzKugelschreiber] = 0;
		myTeam[tUmsatzMausmatten] = 0;
		myTeam[tUmsatzPoster] = 0;
		myTeam[tUmsatzRegenschirme] = 0;
		myTeam[tUmsatzSchals] = 0;
		myTeam[tUmsatzSocken] = 0;
		myTeam[tUmsatzSparschweine] = 0;
		myTeam[tUmsatzSpielzeugautos] = 0;
		myTeam[tUmsatzTShirts] = 0;
		myTeam[tUmsatzWimpel] = 0;
		myTeam[tVerkaufAufkleber] = 0;
		myTeam[tVerkaufMuetzen] = 0;
		myTeam[tVerkaufBettwaesche] = 0;
		myTeam[tVerkaufFahnen] = 0;
		myTeam[tVerkaufGlaeser] = 0;
		myTeam[tVerkaufHandtuecher] = 0;
		myTeam[tVerkaufKalender] = 0;
		myTeam[tVerkaufKaffeetassen] = 0;
		myTeam[tVerkaufKugelschreiber] = 0;
		myTeam[tVerkaufMausmatten] = 0;
		myTeam[tVerkaufPoster] = 0;
		myTeam[tVerkaufRegenschirme] = 0;
		myTeam[tVerkaufSchals] = 0;
		myTeam[tVerkaufSocken] = 0;
		myTeam[tVerkaufSparschweine] = 0;
		myTeam[tVerkaufSpielzeugautos] = 0;
		myTeam[tVerkaufTShirts] = 0;
		myTeam[tVerkaufWimpel] = 0;
		// The money is stored before any loan, salary or funding deduction further down, so it
		// shows the balance at the point the month closed.
		finanzenVermoegenJahr[monat] = System.Convert.ToInt32(myTeam[tGeld]);
		// Adds up the 15 expense fields for the month.
		finanzenAusgabenJahr[monat] = 0;
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenFahrer]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenMechaniker]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenDesigner]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenBueropersonal]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenBoxencrew]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenLieferanten]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenFuE]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenTeamgelaende]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenFanartikel]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenBank]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenSonstiges]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenNachwuchs]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenTrainer]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenRenningenieur]);
		finanzenAusgabenJahr[monat] = finanzenAusgabenJahr[monat] + vINT(myTeam[tAusgabenFanbetreuer]);
		// Adds up the 5 income fields for the month.
		finanzenEinnahmenJahr[monat] = 0;
		finanzenEinnahmenJahr[monat] = finanzenEinnahmenJahr[monat] + vINT(myTeam[tEinnahmenSponsoren]);
		finanzenEinnahmenJahr[monat] = finanzenEinnahmenJahr[monat] + vINT(myTeam[tEinnahmenFanartikel]);
		finanzenEinnahmenJahr[monat] = finanzenEinnahmenJahr[monat] + vINT(myTeam[tEinnahmenBank]);
		finanzenEinnahmenJahr[monat] = finanzenEinnahmenJahr[monat] + vINT(myTeam[tEinnahmenRennpraemien]);
		finanzenEinnahmenJahr[monat] = finanzenEinnahmenJahr[monat] + vINT(myTeam[tEinnahmenSonstiges]);
		// Copies every expense and income field into its `V`-prefixed partner before the zeroing
		// below, so last month's figures stay readable after the live fields are cleared.
		myTeam[tVAusgabenFahrer] = myTeam[tAusgabenFahrer];
		myTeam[tVAusgabenMechaniker] = myTeam[tAusgabenMechaniker];
		myTeam[tVAusgabenDesigner] = myTeam[tAusgabenDesigner];
		myTeam[tVAusgabenBueropersonal] = myTeam[tAusgabenBueropersonal];
		myTeam[tVAusgabenBoxencrew] = myTeam[tAusgabenBoxencrew];
		myTeam[tVAusgabenLieferanten] = myTeam[tAusgabenLieferanten];
		myTeam[tVAusgabenFuE] = myTeam[tAusgabenFuE];
		myTeam[tVAusgabenTeamgelaende] = myTeam[tAusgabenTeamgelaende];
		myTeam[tVAusgabenFanartikel] = myTeam[tAusgabenFanartikel];
		myTeam[tVAusgabenBank] = myTeam[tAusgabenBank];
		myTeam[tVAusgabenSonstiges] = myTeam[tAusgabenSonstiges];
		myTeam[tVAusgabenNachwuchs] = myTeam[tAusgabenNachwuchs];
		myTeam[tVAusgabenTrainer] = myTeam[tAusgabenTrainer];
		myTeam[tVAusgabenRenningenieur] = myTeam[tAusgabenRenningenieur];
		myTeam[tVAusgabenFanbetreuer] = myTeam[tAusgabenFanbetreuer];
		myTeam[tVEinnahmenSponsoren] = myTeam[tEinnahmenSponsoren];
		myTeam[tVEinnahmenFanartikel] = myTeam[tEinnahmenFanartikel];
		myTeam[tVEinnahmenBank] = myTeam[tEinnahmenBank];
		myTeam[tVEinnahmenRennpraemien] = myTeam[tEinnahmenRennpraemien];
		myTeam[tVEinnahmenSonstiges] = myTeam[tEinnahmenSonstiges];
		// Clears the live counters so the charges booked from here on start the new month at zero.
		myTeam[tAusgabenFahrer] = 0;
		myTeam[tAusgabenMechaniker] = 0;
		myTeam[tAusgabenDesigner] = 0;
		myTeam[tAusgabenBueropersonal] = 0;
		myTeam[tAusgabenBoxencrew] = 0;
		myTeam[tAusgabenLieferanten] = 0;
		myTeam[tAusgabenFuE] = 0;
		myTeam[tAusgabenTeamgelaende] = 0;
		myTeam[tAusgabenFanartikel] = 0;
		myTeam[tAusgabenBank] = 0;
		myTeam[tAusgabenSonstiges] = 0;
		myTeam[tAusgabenNachwuchs] = 0;
		myTeam[tAusgabenTrainer] = 0;
		myTeam[tAusgabenRenningenieur] = 0;
		myTeam[tAusgabenFanbetreuer] = 0;
		myTeam[tEinnahmenSponsoren] = 0;
		myTeam[tEinnahmenFanartikel] = 0;
		myTeam[tEinnahmenBank] = 0;
		myTeam[tEinnahmenRennpraemien] = 0;
		myTeam[tEinnahmenSonstiges] = 0;
		// Every loan's remaining term drops by one before the rates are charged.
		dbScript_.OpenDatabase("kredite");
		string Bedingung1 = " WHERE ID > 0";
		dbScript_.UpdateDB("kredite", "Laufzeit = Laufzeit-1" + Bedingung1);
		dbScript_.CloseDatabase();
		// Charges a rate for every loan still in the table, including any that just reached
		// `Laufzeit = 0`. Those are deleted only afterwards, so a loan pays its last rate in the
		// month its term ends. The rate lowers `tGeld` and adds to the freshly zeroed bank
		// expense.
		matches = dbScript_.GetDatabase("kredite", "WHERE ID > 0");
		i = 0;
		while (i < matches.length)
		{
			myTeam[tGeld] = vINT(myTeam[tGeld]) - vINT(matches[i + kRate]);
			myTeam[tAusgabenBank] = vINT(myTeam[tAusgabenBank]) + vINT(matches[i + kRate]);
			i += kSize;
		}
		// If at least one loan has ended, a single email is sent, however many ended.
		matches = dbScript_.GetDatabase("kredite", "WHERE Laufzeit = 0");
		if (matches.length > 0)
		{
			AddEmail(textScript_.textD[482], textScript_.textD[483], GetDatum(aktTag, true) + " " + aktJahr, textScript_.textD[484]);
		}
		// Ended loans are removed here, so they are not charged again next month.
		dbScript_.OpenDatabase("kredite");
		dbScript_.DeleteDB("kredite", "WHERE Laufzeit = 0");
		dbScript_.CloseDatabase();
		// Investments count down the same way. Those reaching zero pay out `aAuszahlung` into
		// money and bank income and are then deleted.
		dbScript_.OpenDatabase("anlagen");
		string Bedingung2 = " WHERE ID > 0";
		dbScript_.UpdateDB("anlagen", "Laufzeit = Laufzeit-1" + Bedingung2);
		dbScript_.CloseDatabase();
		matches = dbScript_.GetDatabase("anlagen", "WHERE Laufzeit = 0");
		if (matches.length > 0)
		{
			i = 0;
			while (i < matches.length)
			{
				myTeam[tGeld] = vINT(myTeam[tGeld]) + vINT(matches[i + aAuszahlung]);
				myTeam[tEinnahmenBank] = vINT(myTeam[tEinnahmenBank]) + vINT(matches[i + aAuszahlung]);
				i += aSize;
			}
			// Sends one email for all investments that matured this month.
			AddEmail(textScript_.textD[485], textScript_.textD[486], GetDatum(aktTag, true) + " " + aktJahr, textScript_.textD[487]);
		}
		dbScript_.OpenDatabase("anlagen");
		dbScript_.DeleteDB("anlagen", "WHERE Laufzeit = 0");
		dbScript_.CloseDatabase();
		// Junior funding is charged every month while the kart or Formel 3000 flag is positive,
		// and it is booked as junior expense. The rating drift above uses these same funding
		// amounts.
		if (vINT(myTeam[tKartTeam]) > 0)
		{
			myTeam[tGeld] = vINT(myTeam[tGeld]) - vINT(myTeam[tKartFoerderung]);
			myTeam[tAusgabenNachwuchs] = vINT(myTeam[tAusgabenNachwuchs]) + vINT(myTeam[tKartFoerderung]);
		}
		if (vINT(myTeam[tFormel3000Team]) > 0)
		{
			myTeam[tGeld] = vINT(myTeam[tGeld]) - vINT(myTeam[tFormel3000Foerderung]);
			myTeam[tAusgabenNachwuchs] = vINT(myTeam[tAusgabenNachwuchs]) + vINT(myTeam[tFormel3000Foerderung]);
		}
		int i2 = 0;
		// Single quotes in the team name are doubled so it can sit inside the SQL string literal
		// of the `WHERE` clause.
		matches = dbScript_.GetDatabase("mitarbeiter", "WHERE AktTeam = '" + System.Convert.ToString(myTeam[tName]).Replace("'", "''") + "'");
		i2 = 0;
		while (i2 < matches.length)
		{
			// Job codes 1–7 each pick one expense field. A row with any other job value is not
			// charged.
			int job = System.Convert.ToInt32(matches[i2 + pJob]);
			if (job == 1)
			{
				myTeam[tGeld] = vINT(myTeam[tGeld]) - vINT(matches[i2 + pGehalt]);
				myTeam[tAusgabenDesigner] = vINT(myTeam[tAusgabenDesigner]) + vINT(matches[i2 + pGehalt]);
			}
			if (job == 2)
			{
				myTeam[tGeld] = vINT(myTeam[tGeld]) - vINT(matches[i2 + pGehalt]);
				myTeam[tAusgabenMechaniker] = vINT(myTeam[tAusgabenMechaniker]) + vINT(matches[i2 + pGehalt]);
			}
			if (job == 3)
			{
				myTeam[tGeld] = vINT(myTeam[tGeld]) - vINT(matches[i2 + pGehalt]);
				myTeam[tAusgabenBueropersonal] = vINT(myTeam[tAusgabenBueropersonal]) + vINT(matches[i2 + pGehalt]);
			}
			if (job == 4)
			{
				myTeam[tGeld] = vINT(myTeam[tGeld]) - vINT(matches[i2 + pGehalt]);
				myTeam[tAusgabenTrainer] = vINT(myTeam[tAusgabenTrainer]) + vINT(matches[i2 + pGehalt]);
			}
			if (job == 5)
			{
				myTeam[tGeld] = vINT(myTeam[tGeld]) - vINT(matches[i2 + pGehalt]);
				myTeam[tAusgabenRenningenieur] = vINT(myTeam[tAusgabenRenningenieur]) + vINT(matches[i2 + pGehalt]);
			}
			if (job == 6)
			{
				myTeam[tGeld] = vINT(myTeam[tGeld]) - vINT(matches[i2 + pGehalt]);
				myTeam[tAusgabenFanbetreuer] = vINT(myTeam[tAusgabenFanbetreuer]) + vINT(matches[i2 + pGehalt]);
			}
			if (job == 7)
			{
				myTeam[tGeld] = vINT(myTeam[tGeld]) - vINT(matches[i2 + pGehalt]);
				myTeam[tAusgabenBoxencrew] = vINT(myTeam[tAusgabenBoxencrew]) + vINT(matches[i2 + pGehalt]);
			}
			i2 += pSize;
		}
		int i3 = 0;
		// Every driver whose `AktTeam` matches the team name has their salary taken from money and
		// added to driver expenses.
		matches = dbScript_.GetDatabase("driver", "WHERE AktTeam = '" + System.Convert.ToString(myTeam[tName]).Replace("'", "''") + "'");
		i3 = 0;
		while (i3 < matches.length)
		{
			myTeam[tGeld] = vINT(myTeam[tGeld]) - vINT(matches[i3 + fGehalt]);
			myTeam[tAusgabenFahrer] = vINT(myTeam[tAusgabenFahrer]) + vINT(matches[i3 + fGehalt]);
			i3 += fSize;
		}
	}
}
