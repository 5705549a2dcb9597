/*
 * Advances the game by one day. It runs month-start processing, rolls rare random events, ages and
 * creates staff and drivers in the database, and restocks and sells fan articles. It then ticks
 * every running counter: research, production, repairs, espionage, sponsors, fan clubs, buildings,
 * driver training and computer-team signings. Team money and statistics live in the shared myTeam
 * array, read through vINT and written back as ints, while staff, drivers, parts and teams live in
 * tables reached through dbScript_, opened and closed around each group of writes. GetDatabase
 * returns a flat list of field values that is walked in steps of a record size such as fSize,
 * prSize or tSize, and on day 365 the method starts a new season and calls itself once more.
 */
using System;
using Boo.Lang;
using UnityEngine;

public partial class interfaceScript : MonoBehaviour
{
	/// <summary>
	/// Called once per game day, with aktTag holding the day of the year (1 to 365) and aktJahr the
	/// year. It returns nothing and works only through shared fields, database tables and e-mails.
	/// Order matters in several places: youth drivers are added before the age-based deletions,
	/// stock is reordered before the day's sales, and the season rollover runs last so the day's
	/// results are booked first.
	/// </summary>
	public virtual void CalcDay()
	{
		// count, whereClause, firstName, lastName and number are reused by unrelated blocks below.
		// Each block assigns them before reading them, so no value carries meaning from one block
		// into the next.
		int count = 0;
		string whereClause = String.Empty;
		string firstName = String.Empty;
		string lastName = String.Empty;
		int number = 0;
		int level = 0;
		// The tested days are the first days of the months in a 365-day year, and the argument is
		// the zero-based index of the month that has just ended. Day 32 passes 0, day 335 passes
		// 10, and day 1 passes 11 for the previous December; on every other day no branch matches.
		if ((aktTag == 1))
		{
			CalcMonat(11);
		}
		if ((aktTag == 32))
		{
			CalcMonat(0);
		}
		if ((aktTag == 60))
		{
			CalcMonat(1);
		}
		if ((aktTag == 91))
		{
			CalcMonat(2);
		}
		if ((aktTag == 121))
		{
			CalcMonat(3);
		}
		if ((aktTag == 152))
		{
			CalcMonat(4);
		}
		if ((aktTag == 182))
		{
			CalcMonat(5);
		}
		if ((aktTag == 213))
		{
			CalcMonat(6);
		}
		if ((aktTag == 244))
		{
			CalcMonat(7);
		}
		if ((aktTag == 274))
		{
			CalcMonat(8);
		}
		if ((aktTag == 305))
		{
			CalcMonat(9);
		}
		if ((aktTag == 335))
		{
			CalcMonat(10);
		}
		// eventCase is drawn from 0 to 999, so each of the cases 0 to 10 below has a chance of 1
		// in 1000 per day and every other value does nothing. The fourth text passed to AddEmail
		// is index 1719 plus eventCase (case 5 uses 1724, case 10 uses 1729), while the first two
		// texts are the same for all events.
		int eventCase = UnityEngine.Random.Range(0, 1000);
		if ((eventCase == 0))
		{
			AddEmail(((string)textScript_.textD[1730]), ((string)textScript_.textD[1731]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1719]));
			// A gain is booked twice, to the balance tGeld and to the miscellaneous income total,
			// so the finance statistics stay in step with the balance. The losses in the later
			// cases go to the miscellaneous expense total instead.
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + 50));
			myTeam[tEinnahmenSonstiges] = ((int)(vINT(myTeam[tEinnahmenSonstiges]) + 50));
		}
		else
		{
			if ((eventCase == 1))
			{
				AddEmail(((string)textScript_.textD[1730]), ((string)textScript_.textD[1731]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1720]));
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + 500000));
				myTeam[tEinnahmenSonstiges] = ((int)(vINT(myTeam[tEinnahmenSonstiges]) + 500000));
			}
			else
			{
				if ((eventCase == 2))
				{
					AddEmail(((string)textScript_.textD[1730]), ((string)textScript_.textD[1731]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1721]));
					myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - 150000));
					myTeam[tAusgabenSonstiges] = ((int)(vINT(myTeam[tAusgabenSonstiges]) + 150000));
				}
				else
				{
					if ((eventCase == 3))
					{
						AddEmail(((string)textScript_.textD[1730]), ((string)textScript_.textD[1731]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1722]));
						myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - 48000));
						myTeam[tAusgabenSonstiges] = ((int)(vINT(myTeam[tAusgabenSonstiges]) + 48000));
					}
					else
					{
						if ((eventCase == 4))
						{
						}
						else
						{
							if ((eventCase == 5))
							{
								AddEmail(((string)textScript_.textD[1730]), ((string)textScript_.textD[1731]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1724]));
								myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - 25000));
								myTeam[tAusgabenSonstiges] = ((int)(vINT(myTeam[tAusgabenSonstiges]) + 25000));
							}
							else
							{
								if ((eventCase == 6))
								{
									AddEmail(((string)textScript_.textD[1730]), ((string)textScript_.textD[1731]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1725]));
									myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - 250));
									myTeam[tAusgabenSonstiges] = ((int)(vINT(myTeam[tAusgabenSonstiges]) + 250));
								}
								else
								{
									if ((eventCase == 7))
									{
										AddEmail(((string)textScript_.textD[1730]), ((string)textScript_.textD[1731]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1726]));
										// Cases 7 and 10 subtract from fanclubs without a floor,
										// so a small count can go below zero here until the clamp
										// after this chain.
										fanclubs -= 10;
									}
									else
									{
										if ((eventCase == 8))
										{
											AddEmail(((string)textScript_.textD[1730]), ((string)textScript_.textD[1731]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1727]));
											fanclubs += 5;
										}
										else
										{
											if ((eventCase == 9))
											{
												AddEmail(((string)textScript_.textD[1730]), ((string)textScript_.textD[1731]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1728]));
												myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - 50000));
												myTeam[tAusgabenSonstiges] = ((int)(vINT(myTeam[tAusgabenSonstiges]) + 50000));
												fanclubs += 10;
											}
											else
											{
												if ((eventCase == 10))
												{
													AddEmail(((string)textScript_.textD[1730]), ((string)textScript_.textD[1731]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1729]));
													fanclubs -= 5;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// fanclubs later multiplies every fan-article demand. A negative count would make demand
		// negative and turn sales into stock gains, so it is clamped at zero before the sales run.
		if ((fanclubs < 0))
		{
			fanclubs = 0;
		}
		// Employees whose Geburtstag equals today get one year older. Each UpdateDB call receives
		// a SET expression followed by a WHERE clause as one string.
		dbScript_.OpenDatabase("mitarbeiter");
		whereClause = (" WHERE Geburtstag = " + aktTag.ToString());
		dbScript_.UpdateDB("mitarbeiter", ("Age = Age+1" + whereClause));
		// One random birthday from 1 to 364 gains a talent point each day, so a small, changing
		// group of employees improves daily.
		whereClause = (" WHERE Geburtstag = " + UnityEngine.Random.Range(1, 365).ToString());
		dbScript_.UpdateDB("mitarbeiter", ("Talent = Talent+1" + whereClause));
		// The step above adds at most one point. Resetting Talent 7 to 6 therefore keeps employees
		// who started at 6 or less from passing 6.
		whereClause = " WHERE Talent = 7";
		dbScript_.UpdateDB("mitarbeiter", ("Talent = 6" + whereClause));
		dbScript_.CloseDatabase();
		// There is one chance in ten per day, since Range(0, 10) yields 0 to 9, to add a new
		// employee to the pool. The level is 1 to 6 and the salary argument is level × 1850, so
		// level 4 gives 7400. The employee's age is 20 to 59 and the birthday 1 to 364.
		if (UnityEngine.Random.Range(0, 10) == 1)
		{
			dbScript_.OpenDatabase("mitarbeiter");
			firstName = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
			lastName = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
			number = UnityEngine.Random.Range(1, 2000000000);
			level = UnityEngine.Random.Range(1, 7);
			dbScript_.AddMitarbeiter(number, (lastName + " " + firstName), level, String.Empty, UnityEngine.Random.Range(20, 60), UnityEngine.Random.Range(1, 365), UnityEngine.Random.Range(1, 8), vINT(level * 1850), "mitarbeiter");
			dbScript_.CloseDatabase();
		}
		// Also with one chance in ten per day, every unassigned employee (empty AktTeam) of one
		// random age from 20 to 79 is removed. This offsets the random additions above.
		if (UnityEngine.Random.Range(0, 10) == 1)
		{
			number = UnityEngine.Random.Range(20, 80);
			dbScript_.OpenDatabase("mitarbeiter");
			dbScript_.DeleteDB("mitarbeiter", (("WHERE AktTeam = '' AND Age = " + number.ToString())));
			dbScript_.CloseDatabase();
		}
		// rows holds each GetDatabase result below in turn. The result is a flat list of field
		// values, so the record count is its length divided by the table's record size.
		UnityScript.Lang.Array rows;
		// This block runs only when the team owns a kart team. Its funding acts as the daily
		// probability of a talent boost for all class-2 youth drivers: funding of 100000 against a
		// draw from 0 to 399999 succeeds about one day in four.
		if ((vINT(myTeam[tKartTeam]) > 0))
		{
			dbScript_.OpenDatabase("driver");
			whereClause = " WHERE Nachwuchs > 0 AND Klasse = 2";
			if ((vINT(myTeam[tKartFoerderung]) > UnityEngine.Random.Range(0, 400000)))
			{
				dbScript_.UpdateDB("driver", (("Talent = Talent + " + UnityEngine.Random.Range(1, 2).ToString()) + whereClause));
			}
			dbScript_.CloseDatabase();
			rows = new UnityScript.Lang.Array();
			rows = dbScript_.GetDatabase("driver", "WHERE Nachwuchs > 0 AND Klasse = 2");
			// count is the number of class-2 youth drivers. While it is below ten, a new one is
			// created with a chance of 1 in 30 per day, so the squad fills slowly and stops
			// growing at ten.
			count = (rows.length/fSize);
			if (count < 10 && UnityEngine.Random.Range(0, 30) == 1)
			{
				dbScript_.OpenDatabase("driver");
				firstName = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
				lastName = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
				// The random number becomes the new driver's ID. AddDriver inserts the record and
				// each following UpdateDB targets it through WHERE ID = number, with all writes
				// placed between OpenDatabase and CloseDatabase.
				number = UnityEngine.Random.Range(1, 2000000000);
				dbScript_.AddDriver(number, lastName, firstName, "driver");
				whereClause = (" WHERE ID = " + number.ToString());
				// Kart youths start at age 14 to 17 with talent 1 to 24. The daily deletion of
				// class-2 youths older than 22 therefore leaves each of them several years in the
				// programme.
				dbScript_.UpdateDB("driver", (("Age = " + UnityEngine.Random.Range(14, 18).ToString()) + whereClause));
				// The team name passes through SqlText before it is placed inside the quoted SQL
				// literal, as every team name in this method does.
				dbScript_.UpdateDB("driver", ((("AktTeam = '" + SqlText(myTeam[tName])) + "'") + whereClause));
				dbScript_.UpdateDB("driver", ("Klasse = 2" + whereClause));
				dbScript_.UpdateDB("driver", (("Geburtstag = " + UnityEngine.Random.Range(1, 350).ToString()) + whereClause));
				dbScript_.UpdateDB("driver", (("Talent = " + UnityEngine.Random.Range(1, 25).ToString()) + whereClause));
				dbScript_.UpdateDB("driver", (("Pic = " + UnityEngine.Random.Range(0, 199).ToString()) + whereClause));
				dbScript_.UpdateDB("driver", ("Nachwuchs = 1" + whereClause));
				dbScript_.UpdateDB("driver", (("Gewicht = " + UnityEngine.Random.Range(50, 89).ToString()) + whereClause));
				dbScript_.UpdateDB("driver", (("Nation = " + UnityEngine.Random.Range(0, 40).ToString()) + whereClause));
				dbScript_.CloseDatabase();
				AddEmail(textScript_.textD[488], (firstName + " " + lastName), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), textScript_.textD[489]);
			}
		}
		// This block mirrors the kart programme for class 3 with a funding divisor of 1600000, so
		// the same one-in-four boost chance needs funding of 400000. New drivers here start at 18
		// or 19 with talent 10 to 49.
		if ((vINT(myTeam[tFormel3000Team]) > 0))
		{
			dbScript_.OpenDatabase("driver");
			whereClause = " WHERE Nachwuchs > 0 AND Klasse = 3";
			if ((vINT(myTeam[tFormel3000Foerderung]) > UnityEngine.Random.Range(0, 1600000)))
			{
				dbScript_.UpdateDB("driver", (("Talent = Talent + " + UnityEngine.Random.Range(1, 2).ToString()) + whereClause));
			}
			dbScript_.CloseDatabase();
			rows = dbScript_.GetDatabase("driver", "WHERE Nachwuchs > 0 AND Klasse = 3");
			count = (rows.length/fSize);
			if (count < 10 && UnityEngine.Random.Range(0, 30) == 1)
			{
				dbScript_.OpenDatabase("driver");
				firstName = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
				lastName = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
				number = UnityEngine.Random.Range(1, 2000000000);
				dbScript_.AddDriver(number, lastName, firstName, "driver");
				whereClause = (" WHERE ID = " + number.ToString());
				dbScript_.UpdateDB("driver", (("Age = " + UnityEngine.Random.Range(18, 20).ToString()) + whereClause));
				dbScript_.UpdateDB("driver", ((("AktTeam = '" + SqlText(myTeam[tName])) + "'") + whereClause));
				dbScript_.UpdateDB("driver", ("Klasse = 3" + whereClause));
				dbScript_.UpdateDB("driver", (("Geburtstag = " + UnityEngine.Random.Range(1, 350).ToString()) + whereClause));
				dbScript_.UpdateDB("driver", (("Talent = " + UnityEngine.Random.Range(10, 50).ToString()) + whereClause));
				dbScript_.UpdateDB("driver", (("Pic = " + UnityEngine.Random.Range(0, 199).ToString()) + whereClause));
				dbScript_.UpdateDB("driver", ("Nachwuchs = 1" + whereClause));
				dbScript_.UpdateDB("driver", (("Gewicht = " + UnityEngine.Random.Range(50, 89).ToString()) + whereClause));
				dbScript_.UpdateDB("driver", (("Nation = " + UnityEngine.Random.Range(0, 40).ToString()) + whereClause));
				dbScript_.CloseDatabase();
				AddEmail(textScript_.textD[488], (firstName + " " + lastName), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), textScript_.textD[489]);
			}
		}
		// These deletions run every day after both programmes. They remove class-2 youths older
		// than 22 and class-3 youths older than 25. Drivers created today are well below both
		// limits, so today's additions are never undone on the same day.
		dbScript_.OpenDatabase("driver");
		dbScript_.DeleteDB("driver", "WHERE Age > 22 AND Nachwuchs = 1 AND Klasse = 2");
		dbScript_.DeleteDB("driver", "WHERE Age > 25 AND Nachwuchs = 1 AND Klasse = 3");
		dbScript_.CloseDatabase();
		float talent;
		int salary;
		int trait;
		// With one chance in 30 per day, a new free driver is created in a random class from 4 to
		// 10, aged 18 to 27. The salary is 10000 plus 275 per talent point plus a random 0 to 990
		// in steps of 10: talent 40 with a draw of 50 gives 10000 + 11000 + 500 = 21500.
		if (UnityEngine.Random.Range(0, 30) == 1)
		{
			dbScript_.OpenDatabase("driver");
			firstName = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
			lastName = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
			number = UnityEngine.Random.Range(1, 2000000000);
			talent = UnityEngine.Random.Range(1, 80);
			salary = vINT(10000 + talent * 275 + UnityEngine.Random.Range(0, 100) * 10);
			dbScript_.AddDriver(number, lastName, firstName, "driver");
			whereClause = (" WHERE ID = " + number.ToString());
			dbScript_.UpdateDB("driver", (("Age = " + UnityEngine.Random.Range(18, 28).ToString()) + whereClause));
			dbScript_.UpdateDB("driver", (("Klasse = " + UnityEngine.Random.Range(4, 11)) + whereClause));
			dbScript_.UpdateDB("driver", (("Geburtstag = " + UnityEngine.Random.Range(1, 350).ToString()) + whereClause));
			dbScript_.UpdateDB("driver", (("Talent = " + talent.ToString()) + whereClause));
			dbScript_.UpdateDB("driver", (("Pic = " + UnityEngine.Random.Range(0, 199).ToString()) + whereClause));
			dbScript_.UpdateDB("driver", (("Gewicht = " + UnityEngine.Random.Range(50, 89).ToString()) + whereClause));
			dbScript_.UpdateDB("driver", (("Nation = " + UnityEngine.Random.Range(0, 40).ToString()) + whereClause));
			dbScript_.UpdateDB("driver", (("Gehalt = " + salary.ToString()) + whereClause));
			// Only drivers with talent above 70 get a trait column set to 0, picked by a draw from
			// 0 to 8. Talent is drawn from 1 to 79, so this reaches talents 71 to 79, about one
			// new driver in nine.
			if (!((talent <= 70)))
			{
				trait = UnityEngine.Random.Range(0, 9);
				if ((trait == 0))
				{
					dbScript_.UpdateDB("driver", ("Kurvenfahrt = 0" + whereClause));
				}
				else
				{
					if ((trait == 1))
					{
						dbScript_.UpdateDB("driver", ("Starter = 0" + whereClause));
					}
					else
					{
						if ((trait == 2))
						{
							dbScript_.UpdateDB("driver", ("Vorsichtig = 0" + whereClause));
						}
						else
						{
							if ((trait == 3))
							{
								dbScript_.UpdateDB("driver", ("Ueberholexperte = 0" + whereClause));
							}
							else
							{
								if ((trait == 4))
								{
									dbScript_.UpdateDB("driver", ("Blocker = 0" + whereClause));
								}
								else
								{
									if ((trait == 5))
									{
										dbScript_.UpdateDB("driver", ("Regenfahrer = 0" + whereClause));
									}
									else
									{
										if ((trait == 6))
										{
											dbScript_.UpdateDB("driver", ("Teamgeist = 0" + whereClause));
										}
										else
										{
											if ((trait == 7))
											{
												dbScript_.UpdateDB("driver", ("Reifenschonend = 0" + whereClause));
											}
											else
											{
												if ((trait == 8))
												{
													dbScript_.UpdateDB("driver", ("Spritsparend = 0" + whereClause));
												}
												else
												{
													if ((trait == 9))
													{
														dbScript_.UpdateDB("driver", ("Qualifikationsexperte = 0" + whereClause));
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			dbScript_.CloseDatabase();
			AddEmail(textScript_.textD[490], (firstName + " " + lastName), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), textScript_.textD[491]);
		}
		// Every contract-offer counter above zero drops by one per day. An offer at 3 reaches 0
		// after three days and then stays there, because the WHERE clause excludes it.
		dbScript_.OpenDatabase("driver");
		whereClause = " WHERE Vertragsangebot > 0";
		dbScript_.UpdateDB("driver", ("Vertragsangebot = Vertragsangebot-1" + whereClause));
		dbScript_.CloseDatabase();
		// With automatic ordering on, each article whose stock is below its threshold gets exactly
		// one batch of 100 units per day. The batch costs the unit purchase price × 100, charged
		// to the balance and to fan-article expenses. A stock of 50 against a threshold of 400
		// needs four days (150, 250, 350, 450) to rise above it. Ordering runs before the sales
		// below, so new units can sell today.
		if (faS_.toggleAutobestellung)
		{
			if ((vINT(myTeam[tAufkleber]) < autoAufkleber))
			{
				// The purchase is booked regardless of the current balance.
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufAufkleber*100));
				myTeam[tAufkleber] = ((int)(vINT(myTeam[tAufkleber]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufAufkleber*100));
			}
			if ((vINT(myTeam[tMuetzen]) < autoMuetzen))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufMuetzen*100));
				myTeam[tMuetzen] = ((int)(vINT(myTeam[tMuetzen]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufMuetzen*100));
			}
			if ((vINT(myTeam[tBettwaesche]) < autoBettwaesche))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufBettwaesche*100));
				myTeam[tBettwaesche] = ((int)(vINT(myTeam[tBettwaesche]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufBettwaesche*100));
			}
			if ((vINT(myTeam[tFahnen]) < autoFahnen))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufFahnen*100));
				myTeam[tFahnen] = ((int)(vINT(myTeam[tFahnen]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufFahnen*100));
			}
			if ((vINT(myTeam[tGlaeser]) < autoGlaeser))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufGlaeser*100));
				myTeam[tGlaeser] = ((int)(vINT(myTeam[tGlaeser]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufGlaeser*100));
			}
			if ((vINT(myTeam[tHandtuecher]) < autoHandtuecher))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufHandtuecher*100));
				myTeam[tHandtuecher] = ((int)(vINT(myTeam[tHandtuecher]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufHandtuecher*100));
			}
			if ((vINT(myTeam[tKalender]) < autoKalender))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufKalender*100));
				myTeam[tKalender] = ((int)(vINT(myTeam[tKalender]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufKalender*100));
			}
			if ((vINT(myTeam[tKaffeetassen]) < autoKaffeetassen))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufKaffeetassen*100));
				myTeam[tKaffeetassen] = ((int)(vINT(myTeam[tKaffeetassen]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufKaffeetassen*100));
			}
			if ((vINT(myTeam[tKugelschreiber]) < autoKugelschreiber))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufKugelschreiber*100));
				myTeam[tKugelschreiber] = ((int)(vINT(myTeam[tKugelschreiber]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufKugelschreiber*100));
			}
			if ((vINT(myTeam[tMausmatten]) < autoMausmatten))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufMausmatten*100));
				myTeam[tMausmatten] = ((int)(vINT(myTeam[tMausmatten]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufMausmatten*100));
			}
			if ((vINT(myTeam[tPoster]) < autoPoster))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufPoster*100));
				myTeam[tPoster] = ((int)(vINT(myTeam[tPoster]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufPoster*100));
			}
			if ((vINT(myTeam[tRegenschirme]) < autoRegenschirme))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufRegenschirme*100));
				myTeam[tRegenschirme] = ((int)(vINT(myTeam[tRegenschirme]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufRegenschirme*100));
			}
			if ((vINT(myTeam[tSchals]) < autoSchals))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufSchals*100));
				myTeam[tSchals] = ((int)(vINT(myTeam[tSchals]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufSchals*100));
			}
			if ((vINT(myTeam[tSocken]) < autoSocken))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufSocken*100));
				myTeam[tSocken] = ((int)(vINT(myTeam[tSocken]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufSocken*100));
			}
			if ((vINT(myTeam[tSparschweine]) < autoSparschweine))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufSparschweine*100));
				myTeam[tSparschweine] = ((int)(vINT(myTeam[tSparschweine]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufSparschweine*100));
			}
			if ((vINT(myTeam[tSpielzeugautos]) < autoSpielzeugautos))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufSpielzeugautos*100));
				myTeam[tSpielzeugautos] = ((int)(vINT(myTeam[tSpielzeugautos]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufSpielzeugautos*100));
			}
			if ((vINT(myTeam[tTShirts]) < autoTShirts))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufTShirts*100));
				myTeam[tTShirts] = ((int)(vINT(myTeam[tTShirts]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufTShirts*100));
			}
			if ((vINT(myTeam[tWimpel]) < autoWimpel))
			{
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - einkaufWimpel*100));
				myTeam[tWimpel] = ((int)(vINT(myTeam[tWimpel]) + 100));
				myTeam[tAusgabenFanartikel] = ((int)(vINT(myTeam[tAusgabenFanartikel]) + einkaufWimpel*100));
			}
		}
		// demandFactor scales each article's base demand by fanclubs × 0.1 / 100, which is one
		// thousandth of the fan club count, so nothing sells without fan clubs. Every article
		// below follows the same pattern with its own price steps.
		float demand = 0;
		float demandFactor = 0.1f;
		int sold = 0;
		// Sticker prices below 2 give a base of 750 to 824, price 2 gives 500 to 549, 3 gives 250
		// to 274, 4 gives 50 to 54, and any price above 4 gives exactly 5. With 50 fan clubs and
		// price 2, a draw of 20 gives 520 × 0.05 = 26 stickers, earning 52.
		if ((vINT(myTeam[tAufkleber]) > 0))
		{
			if ((vINT(myTeam[tPreisAufkleber]) < 2))
			{
				demand = (750 + UnityEngine.Random.Range(0, 75))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisAufkleber]) == 2))
			{
				demand = (500 + UnityEngine.Random.Range(0, 50))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisAufkleber]) == 3))
			{
				demand = (250 + UnityEngine.Random.Range(0, 25))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisAufkleber]) == 4))
			{
				demand = (50 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisAufkleber]) > 4))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			// Demand is capped at the current stock, then truncated to whole units. Stock
			// therefore never falls below zero, and a fractional demand such as 0.9 sells nothing.
			if (!((demand <= vINT(myTeam[tAufkleber]))))
			{
				demand = Convert.ToSingle(myTeam[tAufkleber]);
			}
			sold = (int)demand;
			myTeam[tAufkleber] = ((int)(vINT(myTeam[tAufkleber]) - sold));
			myTeam[tVerkaufAufkleber] = ((int)(vINT(myTeam[tVerkaufAufkleber]) + sold));
			// Revenue is units sold times the integer price. It is added to the article's
			// turnover, the balance and fan-article income, which keeps the three totals equal in
			// their changes.
			myTeam[tUmsatzAufkleber] = ((int)(vINT(myTeam[tUmsatzAufkleber]) + sold*vINT(myTeam[tPreisAufkleber])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisAufkleber])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisAufkleber])));
		}
		// The five tiers of every article, one below the lowest step, three exact prices and one
		// above, cover every integer price. demand is therefore always reassigned and never
		// carries over from the previous article.
		if ((vINT(myTeam[tMuetzen]) > 0))
		{
			if ((vINT(myTeam[tPreisMuetzen]) < 9))
			{
				demand = (300 + UnityEngine.Random.Range(0, 30))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisMuetzen]) == 9))
			{
				demand = (200 + UnityEngine.Random.Range(0, 20))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisMuetzen]) == 10))
			{
				demand = (100 + UnityEngine.Random.Range(0, 10))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisMuetzen]) == 11))
			{
				demand = (50 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisMuetzen]) > 11))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tMuetzen]))))
			{
				demand = Convert.ToSingle(myTeam[tMuetzen]);
			}
			sold = (int)demand;
			myTeam[tMuetzen] = ((int)(vINT(myTeam[tMuetzen]) - sold));
			myTeam[tVerkaufMuetzen] = ((int)(vINT(myTeam[tVerkaufMuetzen]) + sold));
			myTeam[tUmsatzMuetzen] = ((int)(vINT(myTeam[tUmsatzMuetzen]) + sold*vINT(myTeam[tPreisMuetzen])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisMuetzen])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisMuetzen])));
		}
		if ((vINT(myTeam[tBettwaesche]) > 0))
		{
			if ((vINT(myTeam[tPreisBettwaesche]) < 15))
			{
				demand = (100 + UnityEngine.Random.Range(0, 10))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisBettwaesche]) == 15))
			{
				demand = (80 + UnityEngine.Random.Range(0, 8))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisBettwaesche]) == 16))
			{
				demand = (50 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisBettwaesche]) == 17))
			{
				demand = (30 + UnityEngine.Random.Range(0, 3))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisBettwaesche]) > 17))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tBettwaesche]))))
			{
				demand = Convert.ToSingle(myTeam[tBettwaesche]);
			}
			sold = (int)demand;
			myTeam[tBettwaesche] = ((int)(vINT(myTeam[tBettwaesche]) - sold));
			myTeam[tVerkaufBettwaesche] = ((int)(vINT(myTeam[tVerkaufBettwaesche]) + sold));
			myTeam[tUmsatzBettwaesche] = ((int)(vINT(myTeam[tUmsatzBettwaesche]) + sold*vINT(myTeam[tPreisBettwaesche])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisBettwaesche])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisBettwaesche])));
		}
		// Flags have the highest base of all articles, 1000 to 1099 for prices below 9. With 200
		// fan clubs (factor 0.2) and a draw of 0, that sells 200 flags at a price of 8, earning
		// 1600. Above price 11 the base is still 25.
		if ((vINT(myTeam[tFahnen]) > 0))
		{
			if ((vINT(myTeam[tPreisFahnen]) < 9))
			{
				demand = (1000 + UnityEngine.Random.Range(0, 100))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisFahnen]) == 9))
			{
				demand = (800 + UnityEngine.Random.Range(0, 50))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisFahnen]) == 10))
			{
				demand = (500 + UnityEngine.Random.Range(0, 46))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisFahnen]) == 11))
			{
				demand = (300 + UnityEngine.Random.Range(0, 41))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisFahnen]) > 11))
			{
				demand = (25 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tFahnen]))))
			{
				demand = Convert.ToSingle(myTeam[tFahnen]);
			}
			sold = (int)demand;
			myTeam[tFahnen] = ((int)(vINT(myTeam[tFahnen]) - sold));
			myTeam[tVerkaufFahnen] = ((int)(vINT(myTeam[tVerkaufFahnen]) + sold));
			myTeam[tUmsatzFahnen] = ((int)(vINT(myTeam[tUmsatzFahnen]) + sold*vINT(myTeam[tPreisFahnen])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisFahnen])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisFahnen])));
		}
		// Glasses and coffee mugs step down at prices 5, 6 and 7, while towels use 13, 14 and 15.
		// Each price stays in its tier exactly, so raising a price by one can halve the demand.
		if ((vINT(myTeam[tGlaeser]) > 0))
		{
			if ((vINT(myTeam[tPreisGlaeser]) < 5))
			{
				demand = (150 + UnityEngine.Random.Range(0, 15))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisGlaeser]) == 5))
			{
				demand = (100 + UnityEngine.Random.Range(0, 10))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisGlaeser]) == 6))
			{
				demand = (50 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisGlaeser]) == 7))
			{
				demand = (30 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisGlaeser]) > 7))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tGlaeser]))))
			{
				demand = Convert.ToSingle(myTeam[tGlaeser]);
			}
			sold = (int)demand;
			myTeam[tGlaeser] = ((int)(vINT(myTeam[tGlaeser]) - sold));
			myTeam[tVerkaufGlaeser] = ((int)(vINT(myTeam[tVerkaufGlaeser]) + sold));
			myTeam[tUmsatzGlaeser] = ((int)(vINT(myTeam[tUmsatzGlaeser]) + sold*vINT(myTeam[tPreisGlaeser])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisGlaeser])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisGlaeser])));
		}
		if ((vINT(myTeam[tHandtuecher]) > 0))
		{
			if ((vINT(myTeam[tPreisHandtuecher]) < 13))
			{
				demand = (150 + UnityEngine.Random.Range(0, 15))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisHandtuecher]) == 13))
			{
				demand = (100 + UnityEngine.Random.Range(0, 10))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisHandtuecher]) == 14))
			{
				demand = (50 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisHandtuecher]) == 15))
			{
				demand = (30 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisHandtuecher]) > 15))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tHandtuecher]))))
			{
				demand = Convert.ToSingle(myTeam[tHandtuecher]);
			}
			sold = (int)demand;
			myTeam[tHandtuecher] = ((int)(vINT(myTeam[tHandtuecher]) - sold));
			myTeam[tVerkaufHandtuecher] = ((int)(vINT(myTeam[tVerkaufHandtuecher]) + sold));
			myTeam[tUmsatzHandtuecher] = ((int)(vINT(myTeam[tUmsatzHandtuecher]) + sold*vINT(myTeam[tPreisHandtuecher])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisHandtuecher])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisHandtuecher])));
		}
		// Calendars use the same bases as coffee mugs, but their steps sit two price units higher
		// at 7, 8 and 9.
		if ((vINT(myTeam[tKalender]) > 0))
		{
			if ((vINT(myTeam[tPreisKalender]) < 7))
			{
				demand = (180 + UnityEngine.Random.Range(0, 18))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisKalender]) == 7))
			{
				demand = (120 + UnityEngine.Random.Range(0, 12))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisKalender]) == 8))
			{
				demand = (60 + UnityEngine.Random.Range(0, 6))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisKalender]) == 9))
			{
				demand = (40 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisKalender]) > 9))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tKalender]))))
			{
				demand = Convert.ToSingle(myTeam[tKalender]);
			}
			sold = (int)demand;
			myTeam[tKalender] = ((int)(vINT(myTeam[tKalender]) - sold));
			myTeam[tVerkaufKalender] = ((int)(vINT(myTeam[tVerkaufKalender]) + sold));
			myTeam[tUmsatzKalender] = ((int)(vINT(myTeam[tUmsatzKalender]) + sold*vINT(myTeam[tPreisKalender])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisKalender])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisKalender])));
		}
		if ((vINT(myTeam[tKaffeetassen]) > 0))
		{
			if ((vINT(myTeam[tPreisKaffeetassen]) < 5))
			{
				demand = (180 + UnityEngine.Random.Range(0, 18))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisKaffeetassen]) == 5))
			{
				demand = (120 + UnityEngine.Random.Range(0, 12))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisKaffeetassen]) == 6))
			{
				demand = (60 + UnityEngine.Random.Range(0, 6))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisKaffeetassen]) == 7))
			{
				demand = (40 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisKaffeetassen]) > 7))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tKaffeetassen]))))
			{
				demand = Convert.ToSingle(myTeam[tKaffeetassen]);
			}
			sold = (int)demand;
			myTeam[tKaffeetassen] = ((int)(vINT(myTeam[tKaffeetassen]) - sold));
			myTeam[tVerkaufKaffeetassen] = ((int)(vINT(myTeam[tVerkaufKaffeetassen]) + sold));
			myTeam[tUmsatzKaffeetassen] = ((int)(vINT(myTeam[tUmsatzKaffeetassen]) + sold*vINT(myTeam[tPreisKaffeetassen])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisKaffeetassen])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisKaffeetassen])));
		}
		if ((vINT(myTeam[tKugelschreiber]) > 0))
		{
			if ((vINT(myTeam[tPreisKugelschreiber]) < 4))
			{
				demand = (300 + UnityEngine.Random.Range(0, 30))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisKugelschreiber]) == 4))
			{
				demand = (250 + UnityEngine.Random.Range(0, 24))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisKugelschreiber]) == 5))
			{
				demand = (150 + UnityEngine.Random.Range(0, 13))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisKugelschreiber]) == 6))
			{
				demand = (40 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisKugelschreiber]) > 6))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tKugelschreiber]))))
			{
				demand = Convert.ToSingle(myTeam[tKugelschreiber]);
			}
			sold = (int)demand;
			myTeam[tKugelschreiber] = ((int)(vINT(myTeam[tKugelschreiber]) - sold));
			myTeam[tVerkaufKugelschreiber] = ((int)(vINT(myTeam[tVerkaufKugelschreiber]) + sold));
			myTeam[tUmsatzKugelschreiber] = ((int)(vINT(myTeam[tUmsatzKugelschreiber]) + sold*vINT(myTeam[tPreisKugelschreiber])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisKugelschreiber])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisKugelschreiber])));
		}
		if ((vINT(myTeam[tMausmatten]) > 0))
		{
			if ((vINT(myTeam[tPreisMausmatten]) < 9))
			{
				demand = (300 + UnityEngine.Random.Range(0, 30))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisMausmatten]) == 9))
			{
				demand = (250 + UnityEngine.Random.Range(0, 24))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisMausmatten]) == 10))
			{
				demand = (150 + UnityEngine.Random.Range(0, 12))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisMausmatten]) == 11))
			{
				demand = (40 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisMausmatten]) > 11))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tMausmatten]))))
			{
				demand = Convert.ToSingle(myTeam[tMausmatten]);
			}
			sold = (int)demand;
			myTeam[tMausmatten] = ((int)(vINT(myTeam[tMausmatten]) - sold));
			myTeam[tVerkaufMausmatten] = ((int)(vINT(myTeam[tVerkaufMausmatten]) + sold));
			myTeam[tUmsatzMausmatten] = ((int)(vINT(myTeam[tUmsatzMausmatten]) + sold*vINT(myTeam[tPreisMausmatten])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisMausmatten])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisMausmatten])));
		}
		// Posters keep a base of 50 for any price above 6, ten times the usual floor of 5. With
		// 100 fan clubs, a price of 50 still sells 5 posters a day.
		if ((vINT(myTeam[tPoster]) > 0))
		{
			if ((vINT(myTeam[tPreisPoster]) < 4))
			{
				demand = (800 + UnityEngine.Random.Range(0, 75))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisPoster]) == 4))
			{
				demand = (750 + UnityEngine.Random.Range(0, 50))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisPoster]) == 5))
			{
				demand = (500 + UnityEngine.Random.Range(0, 25))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisPoster]) == 6))
			{
				demand = (200 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisPoster]) > 6))
			{
				demand = (50 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tPoster]))))
			{
				demand = Convert.ToSingle(myTeam[tPoster]);
			}
			sold = (int)demand;
			myTeam[tPoster] = ((int)(vINT(myTeam[tPoster]) - sold));
			myTeam[tVerkaufPoster] = ((int)(vINT(myTeam[tVerkaufPoster]) + sold));
			myTeam[tUmsatzPoster] = ((int)(vINT(myTeam[tUmsatzPoster]) + sold*vINT(myTeam[tPreisPoster])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisPoster])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisPoster])));
		}
		// Umbrellas use an eleven-value spread (100 to 110) below price 8. The lower steps have
		// narrower spreads, such as 50 to 53 at price 9.
		if ((vINT(myTeam[tRegenschirme]) > 0))
		{
			if ((vINT(myTeam[tPreisRegenschirme]) < 8))
			{
				demand = (100 + UnityEngine.Random.Range(0, 11))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisRegenschirme]) == 8))
			{
				demand = (80 + UnityEngine.Random.Range(0, 8))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisRegenschirme]) == 9))
			{
				demand = (50 + UnityEngine.Random.Range(0, 4))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisRegenschirme]) == 10))
			{
				demand = (30 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisRegenschirme]) > 10))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tRegenschirme]))))
			{
				demand = Convert.ToSingle(myTeam[tRegenschirme]);
			}
			sold = (int)demand;
			myTeam[tRegenschirme] = ((int)(vINT(myTeam[tRegenschirme]) - sold));
			myTeam[tVerkaufRegenschirme] = ((int)(vINT(myTeam[tVerkaufRegenschirme]) + sold));
			myTeam[tUmsatzRegenschirme] = ((int)(vINT(myTeam[tUmsatzRegenschirme]) + sold*vINT(myTeam[tPreisRegenschirme])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisRegenschirme])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisRegenschirme])));
		}
		if ((vINT(myTeam[tSchals]) > 0))
		{
			if ((vINT(myTeam[tPreisSchals]) < 8))
			{
				demand = (300 + UnityEngine.Random.Range(0, 30))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSchals]) == 8))
			{
				demand = (200 + UnityEngine.Random.Range(0, 29))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSchals]) == 9))
			{
				demand = (100 + UnityEngine.Random.Range(0, 15))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSchals]) == 10))
			{
				demand = (50 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSchals]) > 10))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tSchals]))))
			{
				demand = Convert.ToSingle(myTeam[tSchals]);
			}
			sold = (int)demand;
			myTeam[tSchals] = ((int)(vINT(myTeam[tSchals]) - sold));
			myTeam[tVerkaufSchals] = ((int)(vINT(myTeam[tVerkaufSchals]) + sold));
			myTeam[tUmsatzSchals] = ((int)(vINT(myTeam[tUmsatzSchals]) + sold*vINT(myTeam[tPreisSchals])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisSchals])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisSchals])));
		}
		if ((vINT(myTeam[tSocken]) > 0))
		{
			if ((vINT(myTeam[tPreisSocken]) < 5))
			{
				demand = (300 + UnityEngine.Random.Range(0, 31))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSocken]) == 5))
			{
				demand = (200 + UnityEngine.Random.Range(0, 23))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSocken]) == 6))
			{
				demand = (100 + UnityEngine.Random.Range(0, 12))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSocken]) == 7))
			{
				demand = (50 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSocken]) > 7))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tSocken]))))
			{
				demand = Convert.ToSingle(myTeam[tSocken]);
			}
			sold = (int)demand;
			myTeam[tSocken] = ((int)(vINT(myTeam[tSocken]) - sold));
			myTeam[tVerkaufSocken] = ((int)(vINT(myTeam[tVerkaufSocken]) + sold));
			myTeam[tUmsatzSocken] = ((int)(vINT(myTeam[tUmsatzSocken]) + sold*vINT(myTeam[tPreisSocken])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisSocken])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisSocken])));
		}
		if ((vINT(myTeam[tSparschweine]) > 0))
		{
			if ((vINT(myTeam[tPreisSparschweine]) < 9))
			{
				demand = (150 + UnityEngine.Random.Range(0, 15))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSparschweine]) == 9))
			{
				demand = (110 + UnityEngine.Random.Range(0, 11))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSparschweine]) == 10))
			{
				demand = (50 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSparschweine]) == 11))
			{
				demand = (30 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSparschweine]) > 11))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tSparschweine]))))
			{
				demand = Convert.ToSingle(myTeam[tSparschweine]);
			}
			sold = (int)demand;
			myTeam[tSparschweine] = ((int)(vINT(myTeam[tSparschweine]) - sold));
			myTeam[tVerkaufSparschweine] = ((int)(vINT(myTeam[tVerkaufSparschweine]) + sold));
			myTeam[tUmsatzSparschweine] = ((int)(vINT(myTeam[tUmsatzSparschweine]) + sold*vINT(myTeam[tPreisSparschweine])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisSparschweine])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisSparschweine])));
		}
		// Toy cars have the highest price steps, 20, 21 and 22. Any price below 20 sells the full
		// base of 150 to 165.
		if ((vINT(myTeam[tSpielzeugautos]) > 0))
		{
			if ((vINT(myTeam[tPreisSpielzeugautos]) < 20))
			{
				demand = (150 + UnityEngine.Random.Range(0, 16))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSpielzeugautos]) == 20))
			{
				demand = (110 + UnityEngine.Random.Range(0, 11))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSpielzeugautos]) == 21))
			{
				demand = (50 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSpielzeugautos]) == 22))
			{
				demand = (30 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisSpielzeugautos]) > 22))
			{
				demand = (5 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tSpielzeugautos]))))
			{
				demand = Convert.ToSingle(myTeam[tSpielzeugautos]);
			}
			sold = (int)demand;
			myTeam[tSpielzeugautos] = ((int)(vINT(myTeam[tSpielzeugautos]) - sold));
			myTeam[tVerkaufSpielzeugautos] = ((int)(vINT(myTeam[tVerkaufSpielzeugautos]) + sold));
			myTeam[tUmsatzSpielzeugautos] = ((int)(vINT(myTeam[tUmsatzSpielzeugautos]) + sold*vINT(myTeam[tPreisSpielzeugautos])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisSpielzeugautos])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisSpielzeugautos])));
		}
		// T-shirts and pennants keep a floor of 15 base units above their top step. A T-shirt
		// priced at 100 with 100 fan clubs still sells 15 × 0.1 = 1.5, truncated to one shirt.
		if ((vINT(myTeam[tTShirts]) > 0))
		{
			if ((vINT(myTeam[tPreisTShirts]) < 12))
			{
				demand = (400 + UnityEngine.Random.Range(0, 45))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisTShirts]) == 12))
			{
				demand = (300 + UnityEngine.Random.Range(0, 34))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisTShirts]) == 13))
			{
				demand = (220 + UnityEngine.Random.Range(0, 22))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisTShirts]) == 14))
			{
				demand = (100 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisTShirts]) > 14))
			{
				demand = (15 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tTShirts]))))
			{
				demand = Convert.ToSingle(myTeam[tTShirts]);
			}
			sold = (int)demand;
			myTeam[tTShirts] = ((int)(vINT(myTeam[tTShirts]) - sold));
			myTeam[tVerkaufTShirts] = ((int)(vINT(myTeam[tVerkaufTShirts]) + sold));
			myTeam[tUmsatzTShirts] = ((int)(vINT(myTeam[tUmsatzTShirts]) + sold*vINT(myTeam[tPreisTShirts])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisTShirts])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisTShirts])));
		}
		if ((vINT(myTeam[tWimpel]) > 0))
		{
			if ((vINT(myTeam[tPreisWimpel]) < 3))
			{
				demand = (400 + UnityEngine.Random.Range(0, 41))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisWimpel]) == 3))
			{
				demand = (300 + UnityEngine.Random.Range(0, 31))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisWimpel]) == 4))
			{
				demand = (220 + UnityEngine.Random.Range(0, 25))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisWimpel]) == 5))
			{
				demand = (100 + UnityEngine.Random.Range(0, 5))*(fanclubs*demandFactor/100);
			}
			if ((vINT(myTeam[tPreisWimpel]) > 5))
			{
				demand = (15 + UnityEngine.Random.Range(0, 1))*(fanclubs*demandFactor/100);
			}
			if (!((demand <= vINT(myTeam[tWimpel]))))
			{
				demand = Convert.ToSingle(myTeam[tWimpel]);
			}
			sold = (int)demand;
			myTeam[tWimpel] = ((int)(vINT(myTeam[tWimpel]) - sold));
			myTeam[tVerkaufWimpel] = ((int)(vINT(myTeam[tVerkaufWimpel]) + sold));
			myTeam[tUmsatzWimpel] = ((int)(vINT(myTeam[tUmsatzWimpel]) + sold*vINT(myTeam[tPreisWimpel])));
			myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) + sold*vINT(myTeam[tPreisWimpel])));
			myTeam[tEinnahmenFanartikel] = ((int)(vINT(myTeam[tEinnahmenFanartikel]) + sold*vINT(myTeam[tPreisWimpel])));
		}
		// The player ages once a year, on the day of the year stored in playerGeburtstag.
		if ((playerGeburtstag == aktTag))
		{
			playerAlter++;
			AddEmail(((string)textScript_.textD[463]), ((string)textScript_.textD[464]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[465]));
		}
		// aktForschung of -1 means no project is active. Each day the active project's remaining
		// amount drops by the designers' performance. Once it reaches zero or less, it is clamped
		// to 0, the slot is released and 10 points are awarded. A remaining 25 with performance 10
		// goes 15, 5, −5 and finishes on the third day.
		if ((aktForschung > -1))
		{
			forschung[aktForschung] = (forschung[aktForschung] - vINT(myTeam[tLeistungDesigner]));
			if ((forschung[aktForschung] <= 0))
			{
				forschung[aktForschung] = 0;
				aktForschung = -1;
				punkteForschung += 10;
				AddEmail(((string)textScript_.textD[467]), ((string)textScript_.textD[468]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[469]));
			}
		}
		// Production spends the mechanics' capacity on parts with remaining need, in the order the
		// query returns them. Capacity 50 against needs 30 and 40 sets the first to 0 with 20
		// left, then sets the second to 20. Capacity is then −20 and the loop stops.
		int mechanicCapacity = Convert.ToInt32(myTeam[tLeistungMechaniker]);
		rows = dbScript_.GetDatabase("produktion", "WHERE Need > 0");
		int index = 0;
		int remaining;
		string idClause;
		while ((index < rows.length))
		{
			// index points at the start of a record, so index + prNeed reads that record's need
			// field. Each pass moves by prSize.
			remaining = vINT(rows[index + prNeed]) - mechanicCapacity;
			if ((remaining < 0))
			{
				remaining = 0;
			}
			// Capacity drops by the full need even when the need exceeds it, so a result of zero
			// or less ends the loop. If all needs fit, capacity stays positive and every row is
			// processed.
			mechanicCapacity -= vINT(rows[index + prNeed]);
			dbScript_.OpenDatabase("produktion");
			idClause = (" WHERE ID =" + rows[index + prID].ToString());
			dbScript_.UpdateDB("produktion", ("Need = " + remaining.ToString()) + idClause);
			dbScript_.CloseDatabase();
			if ((mechanicCapacity <= 0))
			{
				break;
			}
			index += prSize;
		}
		// The espionage loop reads the record at index × tSize from this ID-ordered list, so slot
		// i uses the strength of the (i + 1)-th team by ID.
		UnityScript.Lang.Array teamRows = new UnityScript.Lang.Array();
		teamRows = dbScript_.GetDatabase("teams", "WHERE ID > 0 ORDER BY ID ASC");
		index = 0;
		float budget;
		int teamStrength;
		float defenseChance;
		int lostProject;
		int project;
		// Each of the 100 espionage slots with a positive budget pays that budget daily, booked as
		// miscellaneous expense. Progress rises by a random 1 to budget, divided by 3000. A budget
		// of 3000 adds between about 0.0003 and 1 point per day, so reaching 100 takes at least
		// 100 days.
		while ((index < 100))
		{
			if ((spionageBudget[index] > 0))
			{
				budget = ((float)spionageBudget[index]);
				spionageFortschritt[index] = spionageFortschritt[index] + (UnityEngine.Random.Range(1, budget)/3000f);
				myTeam[tGeld] = ((int)(vINT(myTeam[tGeld]) - spionageBudget[index]));
				myTeam[tAusgabenSonstiges] = ((int)(vINT(myTeam[tAusgabenSonstiges]) + spionageBudget[index]));
			}
			// At 100, progress resets and the outcome is decided against the team strength.
			// defenseChance is (100 − strength) × 0.5, so strength 60 gives 20. The first branch
			// is taken when a draw from 0 to 100 falls below it, about one time in five.
			if ((spionageFortschritt[index] >= 100))
			{
				spionageFortschritt[index] = 0;
				teamStrength = Convert.ToInt32(teamRows[((index*tSize) + tStaerke)]);
				defenseChance = vFLOAT((100 - teamStrength)*0.5f);
				if (!((defenseChance <= UnityEngine.Random.Range(0, 100))))
				{
					lostProject = -1;
					// In that branch, the first research entry with work still outstanding,
					// searched among indices below the team strength, is set to 0. Its index
					// selects the mail text as 799 plus the index; if no entry qualifies, text
					// 1800 is used instead.
					for (project = 0; project < teamStrength; project++)
					{
						if ((forschung[project] > 0))
						{
							forschung[project] = 0;
							lostProject = project;
							break;
						}
					}
					if ((lostProject > -1))
					{
						AddEmail(((string)textScript_.textD[799 + lostProject]), ((string)textScript_.textD[1802]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1798]));
					}
					else
					{
						AddEmail(((string)textScript_.textD[1800]), ((string)textScript_.textD[1802]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1803]));
					}
				}
				else
				{
					// A draw at or above defenseChance leaves research untouched and only sends a
					// mail.
					AddEmail(((string)textScript_.textD[1801]), ((string)textScript_.textD[1802]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1799]));
				}
			}
			index++;
		}
		// Repairs receive the full mechanic capacity again, independent of what production used
		// above. Parts marked Reparatur are raised toward durability 100 in query order. Capacity
		// 30 with durabilities 80 and 90 lifts the first to 100 with 10 left, then lifts the
		// second to 100 and stops with capacity 0.
		bool repairFinished = false;
		int repairCapacity = Convert.ToInt32(myTeam[tLeistungMechaniker]);
		rows = dbScript_.GetDatabase("produktion", "WHERE Eingebaut = 'Reparatur'");
		index = 0;
		int durability;
		while ((index < rows.length))
		{
			durability = vINT(rows[index + prHaltbarkeit]);
			remaining = 100 - durability;
			// A part needing more than the capacity left gets all of it, and the loop ends after
			// that part.
			if ((remaining > repairCapacity))
			{
				remaining = repairCapacity;
				repairCapacity = 0;
			}
			else
			{
				repairCapacity -= remaining;
			}
			dbScript_.OpenDatabase("produktion");
			idClause = (" WHERE ID =" + rows[index + prID].ToString());
			dbScript_.UpdateDB("produktion", ("Haltbarkeit = " + (durability + remaining).ToString()) + idClause);
			// A part that reaches 100 is unmarked by clearing Eingebaut. repairFinished makes the
			// loop send a single mail afterwards, however many parts finished.
			if (((durability + remaining) >= 100))
			{
				dbScript_.UpdateDB("produktion", ("Eingebaut = ''" + idClause));
				repairFinished = true;
			}
			dbScript_.CloseDatabase();
			if ((repairCapacity <= 0))
			{
				break;
			}
			index += prSize;
		}
		if (repairFinished)
		{
			AddEmail(((string)textScript_.textD[1807]), ((string)textScript_.textD[1808]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1809]));
		}
		// sponsor is a float counter, converted to an int to index the 30 slots and used as-is in
		// the divisor. Interest grows by care / (35 − slot): care 60 on slot 5 adds 60 / 30 = 2
		// per day, while slot 29 divides by only 6.
		float sponsor;
		float interestGain;
		for (sponsor = 0; sponsor < 30; sponsor += 1)
		{
			// Growth stops once interest is at 100 or more, so only slots with care above zero and
			// interest still below 100 gain.
			if ((sponsorPflege[Convert.ToInt32(sponsor)] > 0 && !((sponsorInteresse[Convert.ToInt32(sponsor)] >= 100))))
			{
				interestGain = sponsorPflege[Convert.ToInt32(sponsor)]/(35f - sponsor);
				sponsorInteresse[Convert.ToInt32(sponsor)] = sponsorInteresse[Convert.ToInt32(sponsor)] + interestGain;
				// A value pushed above 100 is capped at 100 and triggers the mail. From then on,
				// the test above blocks further growth for that slot.
				if ((sponsorInteresse[Convert.ToInt32(sponsor)] > 100))
				{
					sponsorInteresse[Convert.ToInt32(sponsor)] = 100;
					AddEmail(((string)textScript_.textD[470]), ((string)textScript_.textD[471]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[472]));
				}
			}
			// Bonuses decay by a random 5 to 29 per day, independent of care, and are floored at
			// 0.
			if ((sponsorBonus[Convert.ToInt32(sponsor)] > 0))
			{
				sponsorBonus[Convert.ToInt32(sponsor)] = sponsorBonus[Convert.ToInt32(sponsor)] - UnityEngine.Random.Range(5, 30);
				if ((sponsorBonus[Convert.ToInt32(sponsor)] < 0))
				{
					sponsorBonus[Convert.ToInt32(sponsor)] = 0;
				}
			}
		}
		// fanclubNeed counts down by the fan supporters' performance. At zero or below, one fan
		// club is added and the counter restarts at 100, dropping any overshoot. With performance
		// 30, the counter goes 100, 70, 40, 10, −20, so a club appears on the fourth day.
		fanclubNeed -= vINT(myTeam[tLeistungFanbetreuer]);
		if ((fanclubNeed <= 0))
		{
			fanclubs++;
			fanclubNeed = 100;
			AddEmail(((string)textScript_.textD[473]), ((string)textScript_.textD[474]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[475]));
		}
		// For each of the 8 buildings, progress 0 means not started and GetGebaeudeBauzeit(i) + 1
		// means finished; in between it rises by one per day. A build time of 10 started at 1
		// reaches 11 after ten days and sends one mail. The finished value fails the first test,
		// so the building is never advanced again.
		for (index = 0; index < 8; index++)
		{
			if ((gebaeudeFortschritt[index] > 0 && gebaeudeFortschritt[index] != (tgS_.GetGebaeudeBauzeit(index) + 1)))
			{
				gebaeudeFortschritt[index] = gebaeudeFortschritt[index] + 1;
				if ((gebaeudeFortschritt[index] >= (tgS_.GetGebaeudeBauzeit(index) + 1)))
				{
					gebaeudeFortschritt[index] = (tgS_.GetGebaeudeBauzeit(index) + 1);
					AddEmail(((string)textScript_.textD[476]), ((string)textScript_.textD[477]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[478]));
				}
			}
		}
		// All drivers are fetched once, before any update. Every field below is read as it was
		// before today's changes, and the database stays open for the whole loop.
		int newValue = 0;
		rows = dbScript_.GetDatabase("driver", "WHERE ID > 0");
		dbScript_.OpenDatabase("driver");
		string finishedDrivers = String.Empty;
		index = 0;
		float newTalent;
		while ((index < rows.length))
		{
			idClause = (" WHERE ID =" + rows[index + fID].ToString());
			// Birthdays are applied on every day, race days included, using the age read before
			// the loop.
			if ((vINT(rows[index + fGeburtstag]) == aktTag))
			{
				newValue = vINT(rows[index + fAge]) + 1;
				dbScript_.UpdateDB("driver", ("Age = " + newValue.ToString()) + idClause);
			}
			// Training runs only on days that are not race days. For each trait where both the
			// training value and the remaining amount are above zero, the remaining amount falls
			// by the training value. Reaching zero or less stores 0 and adds the driver to the
			// mail list. A remaining 50 with training 20 goes 30, 10, then 0 on the third day. A
			// trait at 0 fails the test and is not trained again.
			if (!(IsTodayARaceOnlyCheck()))
			{
				if ((vINT(rows[index + fTrainingKurvenfahrt]) > 0 && vINT(rows[index + fKurvenfahrt]) > 0))
				{
					newValue = vINT(rows[index + fKurvenfahrt]) - vINT(rows[index + fTrainingKurvenfahrt]);
					if ((newValue <= 0))
					{
						newValue = 0;
						// Names are joined with " , ". A driver who finishes several traits on the
						// same day appears once per trait.
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Kurvenfahrt = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingStarter]) > 0 && vINT(rows[index + fStarter]) > 0))
				{
					newValue = vINT(rows[index + fStarter]) - vINT(rows[index + fTrainingStarter]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Starter = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingVorsichtig]) > 0 && vINT(rows[index + fVorsichtig]) > 0))
				{
					newValue = vINT(rows[index + fVorsichtig]) - vINT(rows[index + fTrainingVorsichtig]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Vorsichtig = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingUeberholexperte]) > 0 && vINT(rows[index + fUeberholexperte]) > 0))
				{
					newValue = vINT(rows[index + fUeberholexperte]) - vINT(rows[index + fTrainingUeberholexperte]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Ueberholexperte = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingBlocker]) > 0 && vINT(rows[index + fBlocker]) > 0))
				{
					newValue = vINT(rows[index + fBlocker]) - vINT(rows[index + fTrainingBlocker]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Blocker = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingRegenfahrer]) > 0 && vINT(rows[index + fRegenfahrer]) > 0))
				{
					newValue = vINT(rows[index + fRegenfahrer]) - vINT(rows[index + fTrainingRegenfahrer]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Regenfahrer = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingTeamgeist]) > 0 && vINT(rows[index + fTeamgeist]) > 0))
				{
					newValue = vINT(rows[index + fTeamgeist]) - vINT(rows[index + fTrainingTeamgeist]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Teamgeist = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingReifenschonend]) > 0 && vINT(rows[index + fReifenschonend]) > 0))
				{
					newValue = vINT(rows[index + fReifenschonend]) - vINT(rows[index + fTrainingReifenschonend]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Reifenschonend = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingSpritsparend]) > 0 && vINT(rows[index + fSpritsparend]) > 0))
				{
					newValue = vINT(rows[index + fSpritsparend]) - vINT(rows[index + fTrainingSpritsparend]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Spritsparend = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingQualifikationsexperte]) > 0 && vINT(rows[index + fQualifikationsexperte]) > 0))
				{
					newValue = vINT(rows[index + fQualifikationsexperte]) - vINT(rows[index + fTrainingQualifikationsexperte]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Qualifikationsexperte = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingSponsormagnet]) > 0 && vINT(rows[index + fSponsormagnet]) > 0))
				{
					newValue = vINT(rows[index + fSponsormagnet]) - vINT(rows[index + fTrainingSponsormagnet]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Sponsormagnet = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingFanliebling]) > 0 && vINT(rows[index + fFanliebling]) > 0))
				{
					newValue = vINT(rows[index + fFanliebling]) - vINT(rows[index + fTrainingFanliebling]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Fanliebling = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingSiegeswillen]) > 0 && vINT(rows[index + fSiegeswillen]) > 0))
				{
					newValue = vINT(rows[index + fSiegeswillen]) - vINT(rows[index + fTrainingSiegeswillen]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Siegeswillen = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingEgoist]) > 0 && vINT(rows[index + fEgoist]) > 0))
				{
					newValue = vINT(rows[index + fEgoist]) - vINT(rows[index + fTrainingEgoist]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Egoist = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingReifenliebhaber]) > 0 && vINT(rows[index + fReifenliebhaber]) > 0))
				{
					newValue = vINT(rows[index + fReifenliebhaber]) - vINT(rows[index + fTrainingReifenliebhaber]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Reifenliebhaber = " + newValue.ToString()) + idClause);
				}
				if ((vINT(rows[index + fTrainingTeamduellant]) > 0 && vINT(rows[index + fTeamduellant]) > 0))
				{
					newValue = vINT(rows[index + fTeamduellant]) - vINT(rows[index + fTrainingTeamduellant]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("Teamduellant = " + newValue.ToString()) + idClause);
				}
				// Talent training has no remaining-amount check and repeats. When
				// TalentFortschritt reaches zero, talent rises by 0.1 and the counter restarts at
				// 100. With training 20, a counter at 100 hits 0 on the fifth day and raises
				// talent from 45.3 to 45.4, repeating every five days while training stays set.
				if ((vINT(rows[index + fTrainingTalent]) > 0))
				{
					newValue = vINT(rows[index + fTalentFortschritt]) - vINT(rows[index + fTrainingTalent]);
					if ((newValue <= 0))
					{
						newValue = 0;
						finishedDrivers = ((string)(finishedDrivers + rows[index + fVorname] + " " + rows[index + fName] + " , "));
					}
					dbScript_.UpdateDB("driver", ("TalentFortschritt = " + newValue.ToString()) + idClause);
					if ((newValue <= 0))
					{
						newTalent = vFLOAT(rows[index + fTalent]) + 0.1f;
						dbScript_.UpdateDB("driver", ("Talent = " + newTalent.ToString()) + idClause);
						dbScript_.UpdateDB("driver", "TalentFortschritt = 100" + idClause);
					}
				}
			}
			index += fSize;
		}
		dbScript_.CloseDatabase();
		// One summary mail lists every driver collected above, sent only if the list is not empty.
		if ((finishedDrivers.Length > 0))
		{
			AddEmail(((string)textScript_.textD[682]), ((string)textScript_.textD[683]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)(textScript_.textD[684] + " " + finishedDrivers)));
		}
		// Each computer team (Spieler = 0) has one chance in 30 per day to look for a driver, and
		// only if it has fewer than three drivers set for next season. Eligible drivers are free
		// for next season, not youths, older than 17, with talent above 0 and a contract ending by
		// the current year.
		rows = dbScript_.GetDatabase("teams", "WHERE ID > 0 AND Spieler = 0");
		index = 0;
		UnityScript.Lang.Array driverRows;
		for (; index < rows.length; index += tSize)
		{
			if (UnityEngine.Random.Range(0, 30) == 1)
			{
				driverRows = new UnityScript.Lang.Array();
				driverRows = dbScript_.GetDatabase("driver", ("WHERE ID > 0 AND AktTeam_next = '" + SqlText(rows[index + tName]) + "'"));
				count = (driverRows.length/fSize);
				if ((count < 3))
				{
					number = -1;
					driverRows = dbScript_.GetDatabase("driver", ("WHERE ID > 0 AND AktTeam_next = '' AND Nachwuchs = 0 AND Age > 17 AND Talent > 0 AND Vertragsende <= " + aktJahr.ToString()));
					// newValue is reused here as the offset into driverRows, in steps of fSize.
					// Each candidate in query order gets a 1-in-30 chance, and the first success
					// is taken and announced. If no candidate succeeds, number stays −1 and
					// nothing is signed.
					for (newValue = 0; newValue < driverRows.length; newValue += fSize)
					{
						if (UnityEngine.Random.Range(0, 30) == 1)
						{
							number = Convert.ToInt32(driverRows[newValue + fID]);
							AddEmail(((string)textScript_.textD[1804]), ((string)textScript_.textD[1805]), (GetDatum(aktTag, true) + " " + aktJahr.ToString()), ((string)textScript_.textD[1806] + " " + driverRows[newValue + fVorname] + " " + driverRows[newValue + fName] + " > " + rows[index + tName]));
							break;
						}
					}
					// Only the next-season fields are written: the team, a contract end one or two
					// years ahead (Range(1, 3) yields 1 or 2), the current salary plus 30000, and
					// both bonuses set to 0.
					if ((number > -1))
					{
						dbScript_.OpenDatabase("driver");
						whereClause = (" WHERE ID = " + number.ToString());
						dbScript_.UpdateDB("driver", ("AktTeam_next = '" + SqlText(rows[index + tName]) + "'") + whereClause);
						dbScript_.UpdateDB("driver", ("Vertragsende_next = " + (aktJahr + UnityEngine.Random.Range(1, 3)).ToString()) + whereClause);
						dbScript_.UpdateDB("driver", ("Gehalt_next = Gehalt+30000") + whereClause);
						dbScript_.UpdateDB("driver", ("WMPraemie_next = 0") + whereClause);
						dbScript_.UpdateDB("driver", ("Siegpraemie_next = 0") + whereClause);
						dbScript_.CloseDatabase();
					}
				}
			}
		}
		// These follow-up calculations run after all of today's changes, so they see the updated
		// staff, mails and calendar state.
		CalcPersonalLeistung();
		CheckUngeleseneEmails();
		CalcNextRace();
		// On day 365 the season is reset and CalcDay processes another day at once under the new
		// state. This relies on InitNewSaison moving aktTag off 365, since otherwise the nested
		// call would enter this branch again. The message, daysToGo and the ten season points are
		// set after the nested call returns.
		if ((aktTag == 365))
		{
			InitNewSaison();
			CalcDay();
			messageBox = "MB_NeueSaison";
			daysToGo = 0;
			punkteSaisons += 10;
		}
	}
}
