/*
 * Turns compact column specs into CREATE TABLE statements, inserts rows through bound parameters,
 * and runs UPDATE, DELETE and SELECT text built by the caller, one table per call. Writes go
 * through Sql. It reuses the connection left open by OpenDatabase when the table matches, and
 * otherwise opens and closes a connection of its own. Reads always use their own connection and
 * return every value of every row in one flat array. OpenDatabase on another table releases the
 * kept connection, and so does CloseDatabase.
 */
using System.Globalization;
using System.Threading;
using Mono.Data.Sqlite;
using UnityEngine;

// The game's SQLite data layer: one file per table, Database/<name>.sqdb (macPath in Mac-store mode), the table inside named like the file.
public class dbScript : MonoBehaviour
{
	// Column lists in the order of interfaceScript's index constants: name$ = TEXT, name% = REAL, name=n = INT default n, else INT default 0.
	private const string teamSpalten = "ID Name$ Logo Nation Geld Spielername$ Spieler Staerke AktPunkte Starts Siege Poles SchnellsteRunden WMs Gesamtpunkte Standort$ " +
		"KartTeam Formel3000Team KartFoerderung Formel3000Foerderung KartLeistung Formel3000Leistung " +
		"Aufkleber Muetzen Bettwaesche Fahnen Glaeser Handtuecher Kalender Kaffeetassen Kugelschreiber Mausmatten Poster Regenschirme Schals Socken Sparschweine Spielzeugautos TShirts Wimpel " +
		"PreisAufkleber PreisMuetzen PreisBettwaesche PreisFahnen PreisGlaeser PreisHandtuecher PreisKalender PreisKaffeetassen PreisKugelschreiber PreisMausmatten PreisPoster PreisRegenschirme PreisSchals PreisSocken PreisSparschweine PreisSpielzeugautos PreisTShirts PreisWimpel " +
		"VerkaufAufkleber VerkaufMuetzen VerkaufBettwaesche VerkaufFahnen VerkaufGlaeser VerkaufHandtuecher VerkaufKalender VerkaufKaffeetassen VerkaufKugelschreiber VerkaufMausmatten VerkaufPoster VerkaufRegenschirme VerkaufSchals VerkaufSocken VerkaufSparschweine VerkaufSpielzeugautos VerkaufTShirts VerkaufWimpel " +
		"UmsatzAufkleber UmsatzMuetzen UmsatzBettwaesche UmsatzFahnen UmsatzGlaeser UmsatzHandtuecher UmsatzKalender UmsatzKaffeetassen UmsatzKugelschreiber UmsatzMausmatten UmsatzPoster UmsatzRegenschirme UmsatzSchals UmsatzSocken UmsatzSparschweine UmsatzSpielzeugautos UmsatzTShirts UmsatzWimpel " +
		"AktSiege AusgabenFahrer AusgabenMechaniker AusgabenDesigner AusgabenBueropersonal AusgabenBoxencrew AusgabenLieferanten AusgabenFuE AusgabenTeamgelaende AusgabenFanartikel AusgabenBank AusgabenSonstiges " +
		"EinnahmenSponsoren EinnahmenFanartikel EinnahmenBank EinnahmenRennpraemien EinnahmenSonstiges " +
		"VAusgabenFahrer VAusgabenMechaniker VAusgabenDesigner VAusgabenBueropersonal VAusgabenBoxencrew VAusgabenLieferanten VAusgabenFuE VAusgabenTeamgelaende VAusgabenFanartikel VAusgabenBank VAusgabenSonstiges " +
		"VEinnahmenSponsoren VEinnahmenFanartikel VEinnahmenBank VEinnahmenRennpraemien VEinnahmenSonstiges AusgabenNachwuchs VAusgabenNachwuchs " +
		"BAusgabenFahrer BAusgabenMechaniker BAusgabenDesigner BAusgabenBueropersonal BAusgabenBoxencrew BAusgabenLieferanten BAusgabenFuE BAusgabenTeamgelaende BAusgabenFanartikel BAusgabenBank BAusgabenSonstiges " +
		"BEinnahmenSponsoren BEinnahmenFanartikel BEinnahmenBank BEinnahmenRennpraemien BEinnahmenSonstiges BAusgabenNachwuchs " +
		"LeistungDesigner LeistungMechaniker LeistungMarketing LeistungTrainer LeistungRenningenieur LeistungFanbetreuer LeistungBoxencrew " +
		"AusgabenTrainer AusgabenRenningenieur AusgabenFanbetreuer VAusgabenTrainer VAusgabenRenningenieur VAusgabenFanbetreuer BAusgabenTrainer BAusgabenRenningenieur BAusgabenFanbetreuer " +
		"ColorAirbox ColorDeflektor ColorDiffusor ColorFlipup ColorFrontfluegel ColorHeckfluegel ColorNase ColorSeitenkasten ColorSpiegel " +
		"Sponsor1 Sponsor2 Sponsor3 Sponsor4 Sponsor5 Motorlieferant StartGeld StartTech StartGebaeude StartFanclubs";
	/// <summary>
	/// Same spec format: the sixteen trait columns from Kurvenfahrt to Teamduellant default to 2000
	/// and TalentFortschritt to 100. Talent is REAL, and the name, team and Renningenieur columns
	/// are TEXT.
	/// </summary>
	private const string driverSpalten = "ID Name$ Vorname$ Nation Talent% AktTeam$ Klasse Age Geburtstag Vertragsende Fahrerposition Pic AktPunkte Starts Siege Poles SchnellsteRunden WMs Gesamtpunkte " +
		"Gehalt WMPraemie Siegpraemie Gewicht Vertragsende_next Gehalt_next WMPraemie_next Siegpraemie_next AktTeam_next$ Vertragsangebot Nachwuchs AktSiege Renningenieur$ " +
		"Kurvenfahrt=2000 Starter=2000 Vorsichtig=2000 Ueberholexperte=2000 Blocker=2000 Regenfahrer=2000 Teamgeist=2000 Reifenschonend=2000 " +
		"Spritsparend=2000 Qualifikationsexperte=2000 Sponsormagnet=2000 Fanliebling=2000 Siegeswillen=2000 Egoist=2000 Reifenliebhaber=2000 Teamduellant=2000 TalentFortschritt=100 " +
		"TrainingKurvenfahrt TrainingStarter TrainingVorsichtig TrainingUeberholexperte TrainingBlocker TrainingRegenfahrer TrainingTeamgeist TrainingReifenschonend TrainingSpritsparend " +
		"TrainingQualifikationsexperte TrainingSponsormagnet TrainingFanliebling TrainingSiegeswillen TrainingEgoist TrainingReifenliebhaber TrainingTeamduellant TrainingTalent Pos";

	/// <summary>
	/// This is the connection kept open by OpenDatabase, and dbName the table it was opened for;
	/// Sql reuses it only for that name. Both are null when none is open.
	/// </summary>
	private SqliteConnection dbcon;
	private string dbName;

	static dbScript ()
	{
		// Sets the invariant culture on the current thread and as the default for new threads, so
		// numbers format and parse with a dot.
		CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
	}

	private SqliteConnection Verbinden (string name)
	{
		mainmenueScript mmS_ = (mainmenueScript)GetComponent(typeof(mainmenueScript));
		// In Mac-store mode the path is macPath + name + .sqdb, so macPath must end with a
		// separator. The mainmenueScript is looked up on this script's own object.
		SqliteConnection con = new SqliteConnection("URI=file:" + (mmS_ != null && mmS_.macStore ? mmS_.macPath : Application.dataPath + "/Database/") + name + ".sqdb");
		con.Open();
		return con;
	}

	// Runs on the open bracket for this table, else on a connection of its own; werte bind to @p0, @p1 ...
	private void Sql (string name, string sql, params object[] werte)
	{
		SqliteConnection con = name == dbName ? dbcon : Verbinden(name);
		SqliteCommand cmd = new SqliteCommand(sql, con);
		// A null value binds as an empty string.
		for (int i = 0; i < werte.Length; i++) cmd.Parameters.AddWithValue("@p" + i, werte[i] ?? "");
		cmd.ExecuteNonQuery();
		cmd.Dispose();
		// Only a connection opened for this call is closed; the kept one stays open.
		if (con != dbcon) con.Close();
	}

	private void Einfuegen (string name, string spalten, params object[] werte)
	{
		string p = "@p0";
		// One placeholder per value: three values give @p0, @p1, @p2, matched by position to the
		// names in spalten, which must list as many columns.
		for (int i = 1; i < werte.Length; i++) p += ", @p" + i;
		Sql(name, "INSERT INTO " + name + " (" + spalten + ") VALUES (" + p + ")", werte);
	}

	private void Erstellen (string name, string spalten)
	{
		string sql = "";
		// Each token becomes a column: Name$ → Name TEXT DEFAULT '', Zins% → Zins REAL DEFAULT 0,
		// Haltbarkeit=100 → Haltbarkeit INT DEFAULT 100, ID → ID INT DEFAULT 0. The spec's order
		// is the order in which SELECT * returns the columns.
		foreach (string s in spalten.Split(' ')) {
			if (sql != "") sql += ", ";
			if (s.EndsWith("$")) sql += s.TrimEnd('$') + " TEXT DEFAULT ''";
			else if (s.EndsWith("%")) sql += s.TrimEnd('%') + " REAL DEFAULT 0";
			else if (s.Contains("=")) sql += s.Replace("=", " INT DEFAULT ");
			else sql += s + " INT DEFAULT 0";
		}
		// A plain CREATE TABLE, so SQLite rejects it when the table already exists in that file.
		Sql(name, "CREATE TABLE " + name + " (" + sql + ")");
	}

	public virtual void OpenDatabase (string name)
	{
		// Closing first means at most one table stays open at a time.
		CloseDatabase();
		dbcon = Verbinden(name);
		dbName = name;
	}

	public virtual void CloseDatabase ()
	{
		if (dbcon != null) dbcon.Close();
		dbcon = null;
		dbName = null;
	}

	public virtual UnityScript.Lang.Array GetDatabase (string name, string tail)
	{
		UnityScript.Lang.Array a = new UnityScript.Lang.Array();
		SqliteConnection con = Verbinden(name);
		SqliteCommand cmd = new SqliteCommand("SELECT * FROM " + name + " " + tail, con);
		SqliteDataReader reader = cmd.ExecuteReader();
		// Rows are flattened: with k columns, value j of row r sits at r × k + j, so in the
		// five-column Kredit layout row 1's Zins is at index 9. tail is appended verbatim, for
		// example a WHERE clause, or empty for all rows.
		while (reader.Read())
			for (int i = 0; i < reader.FieldCount; i++) a.Add(reader.GetValue(i));
		reader.Close();
		cmd.Dispose();
		con.Close();
		return a;
	}

	/// <summary>
	/// text is everything after SET, any WHERE included, spliced in verbatim; without a WHERE every
	/// row is updated.
	/// </summary>
	public virtual void UpdateDB (string name, string text) { Sql(name, "UPDATE " + name + " SET " + text); }
	/// <summary>
	/// An empty where deletes every row but keeps the table.
	/// </summary>
	public virtual void DeleteDB (string name, string where) { Sql(name, "DELETE FROM " + name + " " + where); }
	/// <summary>
	/// Removes the table but not its .sqdb file, and gives no error when the table is absent.
	/// </summary>
	public virtual void DeleteDatabase (string name) { Sql(name, "DROP TABLE IF EXISTS " + name); }

	public virtual void CreateTeamDatabase (string name) { Erstellen(name, teamSpalten); }
	public virtual void CreateDriverDatabase (string name) { Erstellen(name, driverSpalten); }
	public virtual void CreateMitarbeiterDatabase (string name) { Erstellen(name, "ID Name$ Talent AktTeam$ Age Geburtstag Job Gehalt"); }
	/// <summary>
	/// Haltbarkeit defaults to 100 and Ungelesen to 1; the two history specs are identical.
	/// </summary>
	public virtual void CreateProduktionDatabase (string name) { Erstellen(name, "ID Item Need Haltbarkeit=100 Leistung Gewicht Eingebaut$"); }
	public virtual void CreateEmailDatabase (string name) { Erstellen(name, "ID Betreff$ Absender$ Eingangsdatum$ Ungelesen=1 Geloescht Inhalt$"); }
	public virtual void CreateKreditDatabase (string name) { Erstellen(name, "ID Hoehe Laufzeit Rate Zins%"); }
	public virtual void CreateAnlagenDatabase (string name) { Erstellen(name, "ID Hoehe Laufzeit Zins% Auszahlung"); }
	public virtual void CreateHistoryTeamsDatabase (string name) { Erstellen(name, "ID Saison Gold$ Silber$ Bronze$"); }
	public virtual void CreateHistoryDriverDatabase (string name) { Erstellen(name, "ID Saison Gold$ Silber$ Bronze$"); }

	/// <summary>
	/// Only the named columns are written; the rest take their column defaults.
	/// </summary>
	public virtual void AddTeam (int id, string name, string table) { Einfuegen(table, "ID, Name", id, name); }
	public virtual void AddDriver (int id, string name, string vorname, string table) { Einfuegen(table, "ID, Name, Vorname", id, name, vorname); }
	public virtual void AddMitarbeiter (int id, string name, int talent, string aktTeam, int age, int geburtstag, int job, int gehalt, string table)
	{
		Einfuegen(table, "ID, Name, Talent, AktTeam, Age, Geburtstag, Job, Gehalt", id, name, talent, aktTeam, age, geburtstag, job, gehalt);
	}
	public virtual void AddBestenliste (int id, string spielername, string teamname, int punkte, string table) { Einfuegen(table, "ID, Spielername, Teamname, Punkte", id, spielername, teamname, punkte); }
	/// <summary>
	/// These six write to fixed table names (produktion, emails, kredite, anlagen, history_teams,
	/// history_driver), whatever name the tables were created under.
	/// </summary>
	public virtual void AddProduktion (int id, int item, int need, int leistung, int gewicht) { Einfuegen("produktion", "ID, Item, Need, Leistung, Gewicht", id, item, need, leistung, gewicht); }
	public virtual void AddEmail (int id, string betreff, string absender, string datum, string inhalt) { Einfuegen("emails", "ID, Betreff, Absender, Eingangsdatum, Inhalt", id, betreff, absender, datum, inhalt); }
	public virtual void AddKredit (int id, int hoehe, int laufzeit, int rate, float zins) { Einfuegen("kredite", "ID, Hoehe, Laufzeit, Rate, Zins", id, hoehe, laufzeit, rate, zins); }
	public virtual void AddAnlage (int id, int hoehe, int laufzeit, float zins, int auszahlung) { Einfuegen("anlagen", "ID, Hoehe, Laufzeit, Zins, Auszahlung", id, hoehe, laufzeit, zins, auszahlung); }
	public virtual void AddHistoryTeams (int id, int saison, string gold, string silber, string bronze) { Einfuegen("history_teams", "ID, Saison, Gold, Silber, Bronze", id, saison, gold, silber, bronze); }
	public virtual void AddHistoryDriver (int id, int saison, string gold, string silber, string bronze) { Einfuegen("history_driver", "ID, Saison, Gold, Silber, Bronze", id, saison, gold, silber, bronze); }
}
