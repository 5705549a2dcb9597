/*
 * Game-screen helpers that read and write season data through dbScript_, plus small GUI utilities.
 * Standings come back from the database as flat arrays sorted by points, and the rank lookups step
 * through them one record at a time. CalcPersonalLeistung adds up staff talent per job for the
 * current team, adds bonuses from finished buildings and saves the team. InitNewSaison moves to
 * the next year, shuffles the race calendar, clears points, ends or carries over driver contracts
 * and fills driver seats for teams whose tSpieler field is 0. It then reloads both standings and
 * the team, so the rank lookups work on the new data.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class interfaceScript : MonoBehaviour
{
	public virtual void  FahrerWMStand()
	{
		// The old driver standings array is cleared before the field is pointed at the new query
		// result.
		fahrerWMStand.Clear();
		// Only drivers older than 17 in class 1 are included, highest points first, so a record's
		// index in this array gives its championship rank.
		fahrerWMStand = dbScript_.GetDatabase("driver", "WHERE Age > 17 AND KLASSE = 1 ORDER BY AktPunkte DESC");
	}
	
	public virtual void  TeamWMStand()
	{
		teamWMStand.Clear();
		// All teams are included with no filter, sorted by points descending, which is the order
		// GetTeamWMPos counts through.
		teamWMStand = dbScript_.GetDatabase("teams", "ORDER BY AktPunkte DESC");
	}
	
	public virtual string GetKlasse(int i)
	{
		// Maps the indices 0 to 10 to entries in textD; any other value returns null, so callers
		// must handle a missing label.
		switch (i)
		{
		case 0: 
			return textScript_.textD[610];
		
		case 1: 
			return textScript_.textD[600];
		
		case 2: 
			return textScript_.textD[601];
		
		case 3: 
			return textScript_.textD[602];
		
		case 4: 
			return textScript_.textD[603];
		
		case 5: 
			return textScript_.textD[604];
		
		case 6: 
			return textScript_.textD[605];
		
		case 7: 
			return textScript_.textD[606];
		
		case 8: 
			return textScript_.textD[607];
		
		case 9: 
			return textScript_.textD[608];
		
		case 10: 
			return textScript_.textD[609];
		
		default: 
			return null;
		}
	}
	
	/// <summary>
	/// Returns the driver's 1-based rank in fahrerWMStand, or 0 if the ID is not in it. Each record
	/// holds fSize fields, so the loop jumps fSize slots at a time and compares the field at offset
	/// fID. For example, a match in the third record, at index 2*fSize, returns 3.
	/// </summary>
	public virtual int GetFahrerWMPos(int ID)
	{
		int pos = 0;
		int i = 0;
		while (i < fahrerWMStand.length)
		{
			pos = pos + 1;
			if (RuntimeServices.EqualityOperator(fahrerWMStand[i + fID], ID))
				return pos;
			i = i + fSize;
		}
		return 0;
	}
	
	/// <summary>
	/// Same record walk as GetFahrerWMPos, using tSize and tID over teamWMStand. It returns 0 when
	/// the team is absent or the standings are empty.
	/// </summary>
	public virtual int GetTeamWMPos(int ID)
	{
		int pos = 0;
		int i = 0;
		while (i < teamWMStand.length)
		{
			pos = pos + 1;
			if (RuntimeServices.EqualityOperator(teamWMStand[i + tID], ID))
				return pos;
			i = i + tSize;
		}
		return 0;
	}
	
	/// <summary>
	/// Doubles each single quote so the value can go inside a quoted SQL literal. A null value
	/// becomes an empty string, so it matches an empty team name rather than throwing.
	/// </summary>
	private string SqlText(object wert)
	{
		if (wert == null)
			return "";
		return wert.ToString().Replace("'", "''");
	}
	
	/// <summary>
	/// Totals pTalent for each job code from 1 to 7 among this team's staff, then adds the effects
	/// of finished buildings. For example, two staff with job 1 and talents 40 and 55 give designer
	/// 95; with building 0 finished, its GetGebaeudeAuswirkung value is added on top.
	/// </summary>
	public virtual void  CalcPersonalLeistung()
	{
		int designer = 0;
		int mechaniker = 0;
		int marketing = 0;
		int trainer = 0;
		int renningenieur = 0;
		int fanbetreuer = 0;
		int boxencrew = 0;
		Array personal = new Array();
		// Staff rows are matched by team name, not by ID, so the name in myTeam[tName] must be the
		// same one stored in AktTeam.
		personal = dbScript_.GetDatabase("mitarbeiter", "WHERE AktTeam = '" + SqlText(myTeam[tName]) + "'");
		int i = 0;
		while (i < personal.length)
		{
			// Job codes other than 1 to 7 fall through every branch and add nothing.
			object job = personal[i + pJob];
			if (RuntimeServices.EqualityOperator(job, 1))
				designer = designer + vINT(personal[i + pTalent]);
			else if (RuntimeServices.EqualityOperator(job, 2))
				mechaniker = mechaniker + vINT(personal[i + pTalent]);
			else if (RuntimeServices.EqualityOperator(job, 3))
				marketing = marketing + vINT(personal[i + pTalent]);
			else if (RuntimeServices.EqualityOperator(job, 4))
				trainer = trainer + vINT(personal[i + pTalent]);
			else if (RuntimeServices.EqualityOperator(job, 5))
				renningenieur = renningenieur + vINT(personal[i + pTalent]);
			else if (RuntimeServices.EqualityOperator(job, 6))
				fanbetreuer = fanbetreuer + vINT(personal[i + pTalent]);
			else if (RuntimeServices.EqualityOperator(job, 7))
				boxencrew = boxencrew + vINT(personal[i + pTalent]);
			// Each staff record takes up pSize slots, so this moves to the next record's start.
			i = i + pSize;
		}
		// A building counts only when its progress is exactly its build time plus one. Buildings 0
		// and 1 raise designers, 2 and 3 trainers, 4 and 5 mechanics, 6 marketing and 7 fan care.
		// No building adds to the race engineer or pit crew totals.
		if (gebaeudeFortschritt[0] == tgS_.GetGebaeudeBauzeit(0) + 1)
			designer = designer + tgS_.GetGebaeudeAuswirkung(0);
		if (gebaeudeFortschritt[1] == tgS_.GetGebaeudeBauzeit(1) + 1)
			designer = designer + tgS_.GetGebaeudeAuswirkung(1);
		if (gebaeudeFortschritt[2] == tgS_.GetGebaeudeBauzeit(2) + 1)
			trainer = trainer + tgS_.GetGebaeudeAuswirkung(2);
		if (gebaeudeFortschritt[3] == tgS_.GetGebaeudeBauzeit(3) + 1)
			trainer = trainer + tgS_.GetGebaeudeAuswirkung(3);
		if (gebaeudeFortschritt[4] == tgS_.GetGebaeudeBauzeit(4) + 1)
			mechaniker = mechaniker + tgS_.GetGebaeudeAuswirkung(4);
		if (gebaeudeFortschritt[5] == tgS_.GetGebaeudeBauzeit(5) + 1)
			mechaniker = mechaniker + tgS_.GetGebaeudeAuswirkung(5);
		if (gebaeudeFortschritt[6] == tgS_.GetGebaeudeBauzeit(6) + 1)
			marketing = marketing + tgS_.GetGebaeudeAuswirkung(6);
		if (gebaeudeFortschritt[7] == tgS_.GetGebaeudeBauzeit(7) + 1)
			fanbetreuer = fanbetreuer + tgS_.GetGebaeudeAuswirkung(7);
		myTeam[tLeistungDesigner] = designer;
		myTeam[tLeistungMechaniker] = mechaniker;
		myTeam[tLeistungMarketing] = marketing;
		myTeam[tLeistungTrainer] = trainer;
		myTeam[tLeistungRenningenieur] = renningenieur;
		myTeam[tLeistungFanbetreuer] = fanbetreuer;
		myTeam[tLeistungBoxencrew] = boxencrew;
		// With no designer output left, the current research is set to -1. This check runs after
		// building bonuses are added, so a building can keep research going.
		if (vINT(myTeam[tLeistungDesigner]) <= 0)
			aktForschung = -1;
		// The new totals exist only in myTeam until this call writes them back.
		SaveMyTeam();
	}
	
	public virtual void  SetFont(int i)
	{
		guiSkinNull.font = fonts[i];
	}
	
	/// <summary>
	/// Flips a y coordinate between bottom-up and top-down screen space. For example, with a screen
	/// height of 768, y = 100 gives 668.
	/// </summary>
	public virtual int GetY(int y)
	{
		return Mathf.Abs(y - Screen.height);
	}
	
	public virtual void  SetColor(Color c)
	{
		// Setting GUI.color as well as contentColor tints backgrounds too, not only text and
		// icons.
		GUI.contentColor = c;
		GUI.color = c;
	}
	
	public virtual Rect StandardRect()
	{
		// A 1024x600 area whose left edge is 500 pixels left of the screen's center and whose top
		// is 290 above it. On a 1280x720 screen it starts at (140, 70).
		return new Rect(Screen.width / 2 - 500, Screen.height / 2 - 290, 1024, 600);
	}
	
	public virtual Rect StandardRect1024x768()
	{
		// On a 768-pixel-high screen this rectangle starts at y = 0 and fills the full height.
		return new Rect(Screen.width / 2 - 497, Screen.height / 2 - 384, 1024, 768);
	}
	
	public virtual Rect StandardRectBig()
	{
		// Same origin as StandardRect, but 2000x2000 in size, so it reaches past the screen edges
		// on typical resolutions.
		return new Rect(Screen.width / 2 - 500, Screen.height / 2 - 290, 2000, 2000);
	}
	
	public virtual void  Tutorial(string c)
	{
		// The text is stored even when the tutorial is off or a message box is open, so
		// tutorialText always holds the latest request.
		tutorialText = c;
		if (!tutorialOn)
			return;
		// While another message box is open, the request is dropped and not queued. The same
		// tutorial can come up again on a later call.
		if (messageBox.Length > 0)
		{
			return ;
		}
		bool gefunden = false;
		int i = 0;
		// Scans all 70 slots, so a tutorial shown before is never shown again.
		while (i < 70)
		{
			if (tutorials[i] == c)
			{
				gefunden = true;
				break;
			}
			i = i + 1;
		}
		if (!gefunden)
		{
			i = 0;
			while (i < 70)
			{
				// The first slot holding an empty string takes the new key. If all 70 slots are
				// used, nothing is stored, but the message box still opens below.
				if (tutorials[i] == "")
				{
					tutorials[i] = c;
					break;
				}
				i = i + 1;
			}
			messageBox = "MB_Tutorial";
		}
	}
	
	public virtual void  CheckUngeleseneEmails()
	{
		Array emails = new Array();
		emails = dbScript_.GetDatabase("emails", "WHERE Ungelesen = 1");
		// The result is a flat field array, so the number of unread mails is its length divided by
		// the per-mail size eSize.
		if (emails.length > 0)
			emailsUngelesen = emails.length / eSize;
		else
			emailsUngelesen = 0;
	}
	
	public virtual void  InitNewSaison()
	{
		int i = 0;
		int strecke = 0;
		int freiePos = 0;
		int fahrerAnzahl = 0;
		int talent = 0;
		int j = 0;
		int gehalt = 0;
		aktTag = 1;
		// The year is raised before the contract check below, so aktJahr - 1 there refers to the
		// season that just ended.
		aktJahr = aktJahr + 1;
		i = 0;
		// Clears all 19 calendar slots and winners. The shuffle below relies on -1 marking a free
		// slot.
		while (i < 19)
		{
			streckenkalender[i] = -1;
			streckensieger[i] = "";
			i = i + 1;
		}
		i = 0;
		// Places each race number 0 to 18 into a random free slot. Random.Range with int bounds
		// excludes the upper bound, so strecke is 0 to 18. The draw repeats until it hits a free
		// slot, and there is always one because i is below 19.
		while (i < 19)
		{
			freiePos = -1;
			while (freiePos == -1)
			{
				strecke = UnityEngine.Random.Range(0, 19);
				if (streckenkalender[strecke] == -1)
					freiePos = strecke;
			}
			streckenkalender[freiePos] = i;
			i = i + 1;
		}
		SetNewRegeln();
		// testfahrten is read from regelTestfahrten only after SetNewRegeln has run.
		testfahrten = regelTestfahrten;
		dbScript_.OpenDatabase("driver");
		string where = " WHERE ID > 0";
		// Every UpdateDB batch in this method sits between an OpenDatabase and a CloseDatabase
		// call for the same table.
		dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("AktPunkte = 0", where));
		dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("AktSiege = 0", where));
		dbScript_.CloseDatabase();
		Array daten = new Array();
		// The driver snapshot is read once. Both contract checks below use these values, not the
		// rows as they are updated.
		daten = dbScript_.GetDatabase("driver", "WHERE ID > 0");
		i = 0;
		while (i < daten.length)
		{
			// A driver is released if their contract ended in or before the last season, or for
			// every driver when mmS_.zufaelligeFahrerverteilung is set. Release clears the team,
			// contract, bonuses, class, seat and all training values, and cuts salary to 80
			// percent.
			if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThanOrEqual", daten[i + fVertragsende], aktJahr - 1)) || mmS_.zufaelligeFahrerverteilung)
			{
				dbScript_.OpenDatabase("driver");
				where = " WHERE ID = " + daten[i + fID];
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("AktTeam = ''", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Vertragsende = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("WMPraemie = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Siegpraemie = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Klasse = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Fahrerposition = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingKurvenfahrt = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingStarter = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingVorsichtig = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingUeberholexperte = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingBlocker = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingRegenfahrer = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingTeamgeist = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingReifenschonend = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingSpritsparend = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingQualifikationsexperte = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingSponsormagnet = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingFanliebling = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingSiegeswillen = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingEgoist = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingReifenliebhaber = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingTeamduellant = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingTalent = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Gehalt = Gehalt*0.8", where));
				dbScript_.CloseDatabase();
			}
			// This runs after the release block, so a driver released above who has a non-empty
			// AktTeam_next still joins that team. The _next values become current, the class is
			// set to 1, training is cleared and the _next fields are reset.
			if (vSTRING(daten[i + fAktTeamNext]).Length > 0)
			{
				dbScript_.OpenDatabase("driver");
				where = " WHERE ID = " + daten[i + fID];
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("AktTeam = AktTeam_next", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Vertragsende = Vertragsende_next", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Gehalt = Gehalt_next", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("WMPraemie = WMPraemie_next", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Siegpraemie = Siegpraemie_next", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Klasse = 1", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Fahrerposition = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingKurvenfahrt = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingStarter = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingVorsichtig = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingUeberholexperte = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingBlocker = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingRegenfahrer = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingTeamgeist = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingReifenschonend = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingSpritsparend = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingQualifikationsexperte = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingSponsormagnet = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingFanliebling = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingSiegeswillen = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingEgoist = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingReifenliebhaber = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingTeamduellant = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("TrainingTalent = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("AktTeam_next = ''", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Vertragsende_next = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Gehalt_next = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("WMPraemie_next = 0", where));
				dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Siegpraemie_next = 0", where));
				dbScript_.CloseDatabase();
			}
			// Steps to the next driver record of fSize slots.
			i = i + fSize;
		}
		dbScript_.OpenDatabase("teams");
		where = " WHERE ID > 0";
		// Every team loses its points, wins and engine supplier, and both lower-series values go
		// back to 25.
		dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("AktPunkte = 0", where));
		dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("AktSiege = 0", where));
		dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("Motorlieferant = 0", where));
		dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("KartLeistung = 25", where));
		dbScript_.UpdateDB("teams", RuntimeServices.op_Addition("Formel3000Leistung = 25", where));
		dbScript_.CloseDatabase();
		// Teams are re-read after the reset and then processed one at a time.
		daten = dbScript_.GetDatabase("teams", "WHERE ID > 0");
		i = 0;
		while (i < daten.length)
		{
			// Only teams whose tSpieler field equals 0 get random sponsors 1 to 29 in all five
			// sponsor fields, a random engine supplier from 1 to 7 and new drivers if seats are
			// empty.
			if (RuntimeServices.EqualityOperator(daten[i + tSpieler], 0))
			{
				dbScript_.OpenDatabase("teams");
				where = RuntimeServices.op_Addition(" WHERE ID = ", daten[i + tID].ToString());
				dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Sponsor1 = ", UnityEngine.Random.Range(1, 30).ToString()), where));
				dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Sponsor2 = ", UnityEngine.Random.Range(1, 30).ToString()), where));
				dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Sponsor3 = ", UnityEngine.Random.Range(1, 30).ToString()), where));
				dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Sponsor4 = ", UnityEngine.Random.Range(1, 30).ToString()), where));
				dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Sponsor5 = ", UnityEngine.Random.Range(1, 30).ToString()), where));
				dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Motorlieferant = ", UnityEngine.Random.Range(1, 8).ToString()), where));
				dbScript_.CloseDatabase();
				Array teamFahrer = new Array();
				teamFahrer = dbScript_.GetDatabase("driver", "WHERE AktTeam = '" + SqlText(daten[i + tName]) + "'");
				// The driver count is the record count, so it is found by dividing by fSize.
				fahrerAnzahl = teamFahrer.length / fSize;
				// A team with no drivers gets two new ones, a team with one driver gets one, and
				// two or more means none are added.
				if (fahrerAnzahl == 0)
				{
					j = 0;
					while (j < 2)
					{
						dbScript_.OpenDatabase("driver");
						string vorname = null;
						string nachname = null;
						int fahrerID = default(int);
						// Each new driver gets a random ID from 1 to 1,999,999,999, an age of 18
						// to 23, a birthday of 1 to 349, a picture of 0 to 198, a nation of 0 to
						// 39, class 1 and a contract ending this year.
						vorname = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
						nachname = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
						fahrerID = UnityEngine.Random.Range(1, 2000000000);
						// Talent is 30 to 49. Salary is 10000 + talent * 1850, so talent 40 gives
						// 84000, and the full range runs from 65500 to 100650.
						talent = UnityEngine.Random.Range(30, 50);
						dbScript_.AddDriver(fahrerID, nachname, vorname, "driver");
						where = RuntimeServices.op_Addition(" WHERE ID = ", fahrerID.ToString());
						dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Age = ", UnityEngine.Random.Range(18, 24).ToString()), where));
						dbScript_.UpdateDB("driver", "AktTeam = '" + SqlText(daten[i + tName]) + "'" + where);
						dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Klasse = 1", where));
						dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Geburtstag = ", UnityEngine.Random.Range(1, 350).ToString()), where));
						dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Talent = ", talent.ToString()), where));
						dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Pic = ", UnityEngine.Random.Range(0, 199).ToString()), where));
						dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Nation = ", UnityEngine.Random.Range(0, 40).ToString()), where));
						dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Vertragsende = ", aktJahr.ToString()), where));
						gehalt = 10000 + talent * 1850;
						dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Gehalt = ", gehalt.ToString()), where));
						dbScript_.CloseDatabase();
						j++;
					}
				}
				// The same driver creation as above, run once to fill the single empty seat.
				if (fahrerAnzahl == 1)
				{
					dbScript_.OpenDatabase("driver");
					string vorname = null;
					string nachname = null;
					int fahrerID = default(int);
					vorname = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
					nachname = textScript_.textVorname[UnityEngine.Random.Range(0, 1007)];
					fahrerID = UnityEngine.Random.Range(1, 2000000000);
					talent = UnityEngine.Random.Range(30, 50);
					dbScript_.AddDriver(fahrerID, nachname, vorname, "driver");
					where = RuntimeServices.op_Addition(" WHERE ID = ", fahrerID.ToString());
					dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Age = ", UnityEngine.Random.Range(18, 24).ToString()), where));
					dbScript_.UpdateDB("driver", "AktTeam = '" + SqlText(daten[i + tName]) + "'" + where);
					dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Klasse = 1", where));
					dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Geburtstag = ", UnityEngine.Random.Range(1, 350).ToString()), where));
					dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Talent = ", talent.ToString()), where));
					dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Pic = ", UnityEngine.Random.Range(0, 199).ToString()), where));
					dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Nation = ", UnityEngine.Random.Range(0, 40).ToString()), where));
					dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Vertragsende = ", aktJahr.ToString()), where));
					gehalt = 10000 + talent * 1850;
					dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Gehalt = ", gehalt.ToString()), where));
					dbScript_.CloseDatabase();
				}
				int position = 0;
				// Re-read so the new drivers are included before seats are assigned.
				teamFahrer = dbScript_.GetDatabase("driver", "WHERE AktTeam = '" + SqlText(daten[i + tName]) + "'");
				j = 0;
				while (j < teamFahrer.length)
				{
					dbScript_.OpenDatabase("driver");
					where = " WHERE ID = " + teamFahrer[j + fID];
					// Records are handled in the order the query returns them. The first gets seat
					// 1, the second seat 2 and the third seat 0. A fourth or later record keeps
					// whatever seat it already had.
					if (position == 0)
						dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Fahrerposition = 1", where));
					if (position == 1)
						dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Fahrerposition = 2", where));
					if (position == 2)
						dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Fahrerposition = 0", where));
					dbScript_.CloseDatabase();
					position++;
					j = j + fSize;
				}
			}
			i = i + tSize;
		}
		// The new-season message is set last, after all database changes are done.
		messageBox = "MB_NeueSaison";
		// The standings and team data are reloaded after the resets, so positions and myTeam
		// reflect the new season.
		FahrerWMStand();
		TeamWMStand();
		MyTeam();
	}
}
