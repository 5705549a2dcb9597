/*
 * Runs the main-menu side of a new game: it draws the high-score window, puts the shared game
 * state held on ifS_ back to starting values, and builds a new career. InitGame recreates the save
 * tables through dbScript_, copies and seeds drivers, hires staff, writes the player's choices
 * onto the chosen team, then fills the race calendar and research costs before handing control to
 * the season routines on ifS_. Game-wide state lives in fields on ifS_, so each method here works
 * by writing into those arrays and counters. InitGame reads ifS_.aktJahr for contract ends and
 * history years, so whatever sets that year has to run before it.
 */
using System;
using UnityEngine;
using Array = UnityScript.Lang.Array;

public partial class mainmenueScript : MonoBehaviour
{
    /// <summary>
    /// GUI window callback for the high-score list, so it runs on every GUI event while the window
    /// is open and queries the table each time. Rows come back as one flat array in which each
    /// entry takes ifS_.beSize slots, and a field is read at row start plus its offset.
    /// </summary>
    public virtual void Menue_Bestenliste(int windowID)
    {
        SF_Bestenliste();
        // The translucent dark bar texture is stretched over the whole window to dim what lies
        // behind the menu image drawn next.
        ifS_.SetColor(new Color( 0.1f, 0.1f, 0.1f, 0.6f));
        ifS_.Draw(new Rect(0, 0, 1024, 1024), ifS_.liste_balken);

        int rang = 0;
        Rect rect = new Rect(0,0,1,1);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0,0,1024,768),bmpMenue);
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorWhite);
        GUI.Label(new Rect(30,190,1024,50), ifS_.textScript_.textD[1733]);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(500,160,400,400), ifS_.pokal);
        
        // Column headers sit in their own group at the same x offsets (5, 70, 230, 430) as the row
        // labels below, so headers and values line up.
        GUI.BeginGroup(new Rect(95,260,1024,768));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0,0,500,20), ifS_.listenueberschrift);
        ifS_.SetWrite(5, "UL", Color.white);
        GUI.Label(new Rect(5,0,300,20), ifS_.textScript_.textD[200]);
        GUI.Label(new Rect(70,0,300,20), ifS_.textScript_.textD[8]);
        GUI.Label(new Rect(230,0,300,20), ifS_.textScript_.textD[201]);
        GUI.Label(new Rect(430,0,300,20), ifS_.textScript_.textD[202]);
        GUI.EndGroup();
        
        // Second group sits 20 pixels lower, right under the header strip, and holds the
        // scrollable list area.
        GUI.BeginGroup(new Rect(95,280,1024,768));
        ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
        ifS_.Draw(new Rect(0,0,500,210), ifS_.liste_bg);
        
        Array bstDB = new Array();
        // Sorting by Punkte descending makes array order the rank order, so the loop only counts
        // rows to get each rank; equal scores still get successive ranks.
        bstDB = dbScript_.GetDatabase("bestenliste", "WHERE ID > 0 ORDER BY Punkte DESC");
        int bstAnz = bstDB.length;
        ifS_.SetWrite(1, "UL", Color.white);
        // Content height is 220 plus 20 per row, and bstAnz / ifS_.beSize is the row count. For
        // example, 12 rows give 220 + 240 = 460 pixels inside the 210-pixel view.
        scrollBestenliste = GUI.BeginScrollView (new Rect(0, 0, 500, 210), scrollBestenliste, new Rect(0, 0, 480, 220 + bstAnz / ifS_.beSize * 20));
        
        int yPos = 0;
        rang = 0;
        // Steps one whole row at a time. yPos moves 20 pixels per row, matching the 19-pixel bar
        // plus a 1-pixel gap and the 20-per-row term in the scroll height.
        for (int i=0; i < bstAnz; i+=ifS_.beSize)
        {
            ifS_.SetColor(ifS_.colorGrey);
            ifS_.Draw(new Rect(0,yPos,900,19),ifS_.liste_balken);
            ifS_.SetColor(Color.yellow);
            GUI.Label(new Rect(5,yPos,740,200), (rang+1)+".");
            ifS_.SetColor(ifS_.colorWhite);
            // Player name, team name and points are read through the per-row offsets and drawn at
            // the header columns, each in its own colour.
            GUI.Label(new Rect(70,yPos,740,200), bstDB[i+ifS_.beSpielername].ToString());
            ifS_.SetColor(Color.blue);
            GUI.Label(new Rect(230,yPos,740,200), bstDB[i+ifS_.beTeamname].ToString());
            ifS_.SetColor(Color.green);
            GUI.Label(new Rect(430,yPos,740,200), bstDB[i+ifS_.bePunkte].ToString());
            
            yPos += 20;
            rang += 1;
        }
        GUI.EndScrollView();
        GUI.EndGroup();
        
        GUI.BeginGroup(new Rect(30,550,1024,768));
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        // The button has empty text and the label drawn afterwards at the same rect supplies its
        // caption. Clicking sets ifS_.menue back to the main menu and plays a sound.
        if (GUI.Button(new Rect(0, 0, 100, 20), ""))
        {
            ifS_.menue = "Menue_Mainmenue";
            ifS_.sS_.PlaySound(8, 1.0f);
        }
        ifS_.SetWrite(0, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0,0,100,20), ifS_.textScript_.textD[453]);
        GUI.EndGroup();
    }
    
    /// <summary>
    /// Puts the shared per-career state on ifS_ back to starting values so a new game does not
    /// inherit anything from an earlier one. Each loop bound is written out by hand and has to
    /// match the size of the array it clears.
    /// </summary>
    public virtual void ResetGame()
    {
        int i;
        // Empty strings mark tutorials as not yet shown, as the loop leaves every entry blank.
        for (i=0; i < 70; i++) ifS_.tutorials[i] = "";
    	for (i=0; i < 100; i++){ifS_.spionageBudget[i] = 0; ifS_.spionageFortschritt[i] = 0;}
		for (i=0; i < 12; i++){ifS_.reifenZustand_1[i] = 100.0f; ifS_.reifenZustand_2[i] = 100.0f;}
		// -1 marks an empty pit-crew slot. InitGame later fills all 14 slots with staff IDs using
		// the same count.
		for (i=0; i < 14; i++) ifS_.boxenaufstellung[i] = -1;
		for (i=0; i < 19; i++){ifS_.finanzenAusgabenJahr[i] = 0; ifS_.finanzenEinnahmenJahr[i] = 0; ifS_.finanzenVermoegenJahr[i] = 0;}
		for (i=0; i < 30; i++){ifS_.sponsorInteresse[i] = 0; ifS_.sponsorPflege[i] = 0; ifS_.sponsorBonus[i] = 0;}
		for (i=0; i < 5; i++){ifS_.sponsorGrundbetrag[i] = 0; ifS_.sponsorRennantritt[i] = 0; ifS_.sponsorSiegpraemie[i] = 0; ifS_.sponsorLaufzeit[i] = 0;}
		for (i=0; i < 12; i++){ifS_.fanartikelUmsatz[i] = 0; ifS_.fanartikelVerkauf[i] = 0;}
		for (i=0; i < 19; i++) ifS_.streckensieger[i] = "";
		// This bound is inclusive, so 69 rule entries are cleared, unlike the exclusive bounds in
		// the other loops.
		for (i=0; i <= 68; i++) ifS_.regeln[i] = 0;
		for (i=0; i < 8; i++) ifS_.gebaeudeFortschritt[i] = 0;
		// 107 entries, matching indices 0 through 106 that InitForschungsPunkte fills.
		for (i=0; i < 107; i++) ifS_.forschung[i] = 0;

		ifS_.fanclubs = 0;
        ifS_.fanclubNeed = 0;
		
		// Score counters for the player's ranking are zeroed by group: ownership, race and
		// qualifying placings, research, seasons, championship placings, races and buildings.
		ifS_.punkteEigentum = 0;
		ifS_.punkteRaceErster = 0;
		ifS_.punkteRaceZweiter = 0;
		ifS_.punkteRaceDritter = 0;
		ifS_.punkteRaceTop10 = 0;
		ifS_.punkteQualiErster = 0;
		ifS_.punkteQualiZweiter = 0;
		ifS_.punkteQualiDritter = 0;
		ifS_.punkteQualiTop10 = 0;
		ifS_.punkteForschung = 0;

		ifS_.punkteSaisons = 0;
		ifS_.punkteDriverWMErster = 0;
		ifS_.punkteDriverWMZweiter = 0;
		ifS_.punkteDriverWMDritter = 0;
		ifS_.punkteDriverWMTop10 = 0;
		ifS_.punkteTeamWMErster = 0;
		ifS_.punkteTeamWMZweiter = 0;
		ifS_.punkteTeamWMDritter = 0;
		ifS_.punkteTeamWMTop10 = 0;
		ifS_.punkteRennen = 0;
		
		ifS_.punkteGebaeude = 0;

		ifS_.playerFoto = 0;
		ifS_.playerNation = 0;
		ifS_.playerAlter = 0;
		ifS_.playerGeburtstag = 0;

		ifS_.emailsUngelesen = 0;

		ifS_.aktTag = 1;
		// The year is set one before startJahr, and InitGame uses ifS_.aktJahr as the contract-end
		// year for drivers without a team and as the base for the history years.
		ifS_.aktJahr = startJahr - 1;
		// Starting finance terms: loan interest, credit limit and deposit interest.
		ifS_.kreditZins = 9.8f;
		ifS_.kreditlimit = 10000000;
		ifS_.anlageZins = 4.2f;
		ifS_.nextRace = 0;
		ifS_.nextEvent = 0;
		// -1 means no research project is active.
		ifS_.aktForschung = -1;
		
		ifS_.appartment = 0;
		ifS_.kleinwagen = 0;
		ifS_.landhaus = 0;
		ifS_.luxuswagen = 0;
		ifS_.privatjet = 0;
		ifS_.sportwagen = 0;
		ifS_.villa = 0;
		ifS_.wohnhaus = 0;

		ifS_.testfahrten = 0;
		
		ifS_.daysToGo = 0;
		// Default fuel amounts for training, qualifying and race.
		ifS_.benzinTraining = 30;
		ifS_.benzinQuali = 20;
		ifS_.benzinRennen = 150;
    }
    
    /// <summary>
    /// Builds a new career: drops and recreates each per-save table, fills the driver table, hires
    /// staff, writes the player's settings onto the chosen team, then runs the season set-up
    /// routines. Every table write sits between OpenDatabase and CloseDatabase on the same table.
    /// </summary>
    public virtual void InitGame()
    {
        int l;
        string strHilfe = "";
        string vNamen = "";
        string eNamen = "";
        int rNummer;
        int drvHoechstklasse;
        
        // Each table is deleted before it is created again, so nothing from an earlier save
        // remains in these tables.
        dbScript_.DeleteDatabase("mitarbeiter");
        dbScript_.CreateMitarbeiterDatabase("mitarbeiter");
        dbScript_.DeleteDatabase("history_teams");
        dbScript_.CreateHistoryTeamsDatabase("history_teams");
        dbScript_.DeleteDatabase("history_driver");
        dbScript_.CreateHistoryDriverDatabase("history_driver");
        dbScript_.DeleteDatabase("produktion");
        dbScript_.CreateProduktionDatabase("produktion");
        dbScript_.DeleteDatabase("emails");
        dbScript_.CreateEmailDatabase("emails");
        dbScript_.DeleteDatabase("kredite");
        dbScript_.CreateKreditDatabase("kredite");
        dbScript_.DeleteDatabase("anlagen");
        dbScript_.CreateAnlagenDatabase("anlagen");
        dbScript_.DeleteDatabase("driver");
        dbScript_.CreateDriverDatabase("driver");
        
        Array drvDB = new Array();
        drvDB = dbScript_.GetDatabase("driver_database", "WHERE ID > 0");
        // Copies every row of the template driver table into the fresh driver table, stepping
        // ifS_.fSize slots per row and passing each row's ID.
        for (var i=0; i < drvDB.length; i+=ifS_.fSize)CopyDriver("driver", Convert.ToInt32(drvDB[ifS_.fID+ i]), drvDB, i);
        
        // Adds 10 generated drivers. Each gets a random ID, and that ID is then used in the WHERE
        // clause of every following update.
        for (l=0; l < 10; l++)
        {
            dbScript_.OpenDatabase("driver");
            vNamen = ifS_.textScript_.textVorname[UnityEngine.Random.Range(0,1007)];
            eNamen = ifS_.textScript_.textVorname[UnityEngine.Random.Range(0,1007)];
            rNummer = UnityEngine.Random.Range(1, 2000000000);
            
            dbScript_.AddDriver(rNummer, eNamen, vNamen, "driver");
            strHilfe = " WHERE ID = " + rNummer;
            // Unity's integer Random.Range leaves out its upper bound, so ages are 18 to 27,
            // Klasse is 4 to 10, and Nation is 0 to 39.
            dbScript_.UpdateDB("driver", "Age = "+UnityEngine.Random.Range(18,28)+strHilfe );
            dbScript_.UpdateDB("driver", "Klasse = "+UnityEngine.Random.Range(4,11)+strHilfe );
            dbScript_.UpdateDB("driver", "Geburtstag = "+UnityEngine.Random.Range(1,350)+strHilfe );
            dbScript_.UpdateDB("driver", "Talent = "+UnityEngine.Random.Range(1,80)+strHilfe );
            dbScript_.UpdateDB("driver", "Pic = "+UnityEngine.Random.Range(0,199)+strHilfe );
            dbScript_.UpdateDB("driver", "Gewicht = "+UnityEngine.Random.Range(50,89)+strHilfe );
            dbScript_.UpdateDB("driver", "Nation = "+UnityEngine.Random.Range(0,40)+strHilfe );
            dbScript_.CloseDatabase();
        }

        dbScript_.OpenDatabase("driver");
        // Drivers with no team get a contract ending in the current year.
        string sqlWhere = " WHERE AktTeam = ''";
        dbScript_.UpdateDB("driver", "Vertragsende = "+ifS_.aktJahr+sqlWhere );
        // Drivers whose team name equals the template name of the chosen team are moved to the
        // player's team name. Single quotes in both names are doubled so the SQL string literals
        // stay intact.
        dbScript_.UpdateDB("driver", "AktTeam = '"+inputTeamname.Replace("'", "''")+"' WHERE AktTeam = '"+Convert.ToString(dbScript_.GetDatabase("teams_database", "WHERE ID = "+meinTeam)[ifS_.tName]).Replace("'", "''")+"'");
        dbScript_.CloseDatabase();
        
        int teamID = meinTeam;
        drvDB = dbScript_.GetDatabase("teams", "WHERE ID = "+teamID);
        // Team strength divided by 15 with integer division gives the staff class ceiling. For
        // example, strength 75 gives klasse 5 and minKlasse 3.
        int klasse = Convert.ToInt32(drvDB[ifS_.tStaerke]);
        klasse /= 15;
        int minKlasse = klasse - 2;
        // The lower bound is held at 1 or above so weak teams do not produce a class of zero or
        // less.
        if (minKlasse < 1) minKlasse = 1;
        dbScript_.OpenDatabase("mitarbeiter");
        // 40 free staff with no team, so they are available to hire. Because the upper bound is
        // exclusive, klasse 5 yields class 3 or 4. Pay is class times 1850, so class 4 earns 7400.
        for (l=0; l < 40; l++)
        {
            vNamen = ifS_.textScript_.textVorname[UnityEngine.Random.Range(0,1007)];
            eNamen = ifS_.textScript_.textVorname[UnityEngine.Random.Range(0,1007)];
            rNummer = UnityEngine.Random.Range(1, 2000000000);
            drvHoechstklasse = UnityEngine.Random.Range(minKlasse,klasse);
            dbScript_.AddMitarbeiter(rNummer, eNamen+" "+vNamen, drvHoechstklasse, "", UnityEngine.Random.Range(20,60), UnityEngine.Random.Range(1,365), UnityEngine.Random.Range(1,8), drvHoechstklasse*1850, "mitarbeiter");
        }
        // 14 staff are placed on the player's team, and their IDs fill the 14 pit-crew slots in
        // order.
        for (l=0; l < 14; l++)
        {
            vNamen = ifS_.textScript_.textVorname[UnityEngine.Random.Range(0,1007)];
            eNamen = ifS_.textScript_.textVorname[UnityEngine.Random.Range(0,1007)];
            rNummer = UnityEngine.Random.Range(1, 2000000000);
            drvHoechstklasse = UnityEngine.Random.Range(1,klasse);
            dbScript_.AddMitarbeiter(rNummer, eNamen+" "+vNamen, drvHoechstklasse, inputTeamname, UnityEngine.Random.Range(20,28), UnityEngine.Random.Range(1,365), 7, drvHoechstklasse*1850, "mitarbeiter");
          	ifS_.boxenaufstellung[l] = rNummer;
        }
        dbScript_.CloseDatabase();
        
        dbScript_.OpenDatabase("teams");
        strHilfe = " WHERE ID = " + teamID;
        // The player's full name has its quotes doubled before it goes into the SQL string.
        string spielername = (inputVorname+" "+inputName).Replace("'", "''");
        // Every update targets only the chosen team's row through strHilfe. It marks the team as
        // the player's, stores the name and starting money, and sets the default merchandise
        // prices.
        dbScript_.UpdateDB("teams", "Spieler = 1"+strHilfe );
        dbScript_.UpdateDB("teams", "Spielername = '"+spielername+"'"+strHilfe );
        dbScript_.UpdateDB("teams", "Geld = "+geld+strHilfe );
        dbScript_.UpdateDB("teams", "PreisAufkleber = 2"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisMuetzen = 4"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisBettwaesche = 7"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisFahnen = 2"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisGlaeser = 3"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisHandtuecher = 4"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisKalender = 3"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisKaffeetassen = 3"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisKugelschreiber = 2"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisMausmatten = 3"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisPoster = 2"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisRegenschirme = 4"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisSchals = 4"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisSocken = 3"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisSparschweine = 4"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisSpielzeugautos = 6"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisTShirts = 3"+strHilfe );
        dbScript_.UpdateDB("teams", "PreisWimpel = 2"+strHilfe );
        dbScript_.CloseDatabase();
        
        // The calendar has to be in place before the new season and next-race calculations run.
        InitRaceDates();
        ifS_.InitNewSaison();
        ifS_.MyTeam();
    	ifS_.FahrerWMStand();
    	ifS_.TeamWMStand();
        ifS_.CalcPersonalLeistung();
        // Research costs are loaded at base level. The chosen starting technology then has its
        // entry set to 0.
        InitForschungsPunkte(1);
        if (tech > -1) ifS_.forschung[tech] = 0;
        // The chosen starting building gets progress one beyond its build time.
        if (gebaeude > -1) ifS_.gebaeudeFortschritt[gebaeude] = tgS_.GetGebaeudeBauzeit(gebaeude) + 1;
        ifS_.fanclubs = fanclubs;
        
        // Sponsor interest rises with slot index and team strength. For example, strength 75 at
        // slot 20 gives 75 × 20 × 0.03 = 45, and the value is capped at 100.
        for (l=0; l < 30; l++)
        {
            ifS_.sponsorInteresse[l] = ((ifS_.vINT( ifS_.myTeam[ifS_.tStaerke])) * l * 0.03f);
            if (ifS_.sponsorInteresse[l] > 100) ifS_.sponsorInteresse[l] = 100;
        }
		
		ifS_.playerFoto = foto;
		ifS_.playerNation = nation;
		ifS_.playerAlter = alter;
		ifS_.playerGeburtstag = geburtstag;
		
    	// Leaves the menu and enters the game in room 1 with no tab open. Personnel output is
    	// calculated again after the season set-up, and then the next race is found.
    	ifS_.inGame = true;
        ifS_.raceOn = false;
        ifS_.menue = "";
        ifS_.room = 1;
        ifS_.tab = -1;
        ifS_.CalcPersonalLeistung();
        ifS_.CalcNextRace();

		// Seeds five past seasons of driver and team podiums, one row per year counting back from
		// the year before the current one, each with a random ID.
		dbScript_.OpenDatabase("history_driver");
		dbScript_.AddHistoryDriver(UnityEngine.Random.Range(1, 99999999), ifS_.aktJahr-1, "Sebastian Bettel", "Fernando Bonanso", "Kim Vielkönnen");
		dbScript_.AddHistoryDriver(UnityEngine.Random.Range(1, 99999999), ifS_.aktJahr-2, "Sebastian Bettel", "Johnson Knopf", "Mark Schneider");
		dbScript_.AddHistoryDriver(UnityEngine.Random.Range(1, 99999999), ifS_.aktJahr-3, "Sebastian Bettel", "Fernando Bonanso", "Mark Schneider");
		dbScript_.AddHistoryDriver(UnityEngine.Random.Range(1, 99999999), ifS_.aktJahr-4, "Johnson Knopf", "Sebastian Bettel", "Rouwen Cello");
		dbScript_.AddHistoryDriver(UnityEngine.Random.Range(1, 99999999), ifS_.aktJahr-5, "Jewis Hamshire", "Phillip Lasso", "Kim Vielkönnen");
		dbScript_.CloseDatabase();
		
		dbScript_.OpenDatabase("history_teams");
		dbScript_.AddHistoryTeams(UnityEngine.Random.Range(1, 99999999), ifS_.aktJahr-1, "Blox Bull Racing", "Red Horse Team", "Yodas Phone Schnitzer");
		dbScript_.AddHistoryTeams(UnityEngine.Random.Range(1, 99999999), ifS_.aktJahr-2, "Blox Bull Racing", "Yodas Phone Schnitzer", "Red Horse Team");
		dbScript_.AddHistoryTeams(UnityEngine.Random.Range(1, 99999999), ifS_.aktJahr-3, "Blox Bull Racing", "Yodas Phone Schnitzer", "Red Horse Team");
		dbScript_.AddHistoryTeams(UnityEngine.Random.Range(1, 99999999), ifS_.aktJahr-4, "Petrolium Schnitzer", "Blox Bull Racing", "Yodas Phone Schnitzer");
		dbScript_.AddHistoryTeams(UnityEngine.Random.Range(1, 99999999), ifS_.aktJahr-5, "Red Horse Team", "Yodas Phone Schnitzer", "Dreckig Motor Sport");
		dbScript_.CloseDatabase();
    }
    
    /// <summary>
    /// Sets 19 race weekends as day numbers. Training is on the given day, qualifying is the next
    /// day, and the race is the day after that. For example, event 0 runs on days 71, 72 and 73.
    /// </summary>
    public virtual void InitRaceDates()
    {
        ifS_.dateTraining[0] = 71;
        ifS_.dateQuali[0] = ifS_.dateTraining[0]+1;
        ifS_.dateRace[0] = ifS_.dateQuali[0]+1;

        // Only the training days are written as literals, and the other two days of each event
        // follow from them. Moving an event means changing its training day alone.
        ifS_.dateTraining[1] = 85;
        ifS_.dateQuali[1] = ifS_.dateTraining[1]+1;
        ifS_.dateRace[1] = ifS_.dateQuali[1]+1;

        ifS_.dateTraining[2] = 92;
        ifS_.dateQuali[2] = ifS_.dateTraining[2]+1;
        ifS_.dateRace[2] = ifS_.dateQuali[2]+1;

        ifS_.dateTraining[3] = 106;
        ifS_.dateQuali[3] = ifS_.dateTraining[3]+1;
        ifS_.dateRace[3] = ifS_.dateQuali[3]+1;

        ifS_.dateTraining[4] = 127;
        ifS_.dateQuali[4] = ifS_.dateTraining[4]+1;
        ifS_.dateRace[4] = ifS_.dateQuali[4]+1;

        ifS_.dateTraining[5] = 134;
        ifS_.dateQuali[5] = ifS_.dateTraining[5]+1;
        ifS_.dateRace[5] = ifS_.dateQuali[5]+1;

        ifS_.dateTraining[6] = 148;
        ifS_.dateQuali[6] = ifS_.dateTraining[6]+1;
        ifS_.dateRace[6] = ifS_.dateQuali[6]+1;

        ifS_.dateTraining[7] = 162;
        ifS_.dateQuali[7] = ifS_.dateTraining[7]+1;
        ifS_.dateRace[7] = ifS_.dateQuali[7]+1;

        ifS_.dateTraining[8] = 176;
        ifS_.dateQuali[8] = ifS_.dateTraining[8]+1;
        ifS_.dateRace[8] = ifS_.dateQuali[8]+1;

        ifS_.dateTraining[9] = 190;
        ifS_.dateQuali[9] = ifS_.dateTraining[9]+1;
        ifS_.dateRace[9] = ifS_.dateQuali[9]+1;

        ifS_.dateTraining[10] = 204;
        ifS_.dateQuali[10] = ifS_.dateTraining[10]+1;
        ifS_.dateRace[10] = ifS_.dateQuali[10]+1;

        ifS_.dateTraining[11] = 211;
        ifS_.dateQuali[11] = ifS_.dateTraining[11]+1;
        ifS_.dateRace[11] = ifS_.dateQuali[11]+1;

        ifS_.dateTraining[12] = 239;
        ifS_.dateQuali[12] = ifS_.dateTraining[12]+1;
        ifS_.dateRace[12] = ifS_.dateQuali[12]+1;

        ifS_.dateTraining[13] = 253;
        ifS_.dateQuali[13] = ifS_.dateTraining[13]+1;
        ifS_.dateRace[13] = ifS_.dateQuali[13]+1;

        ifS_.dateTraining[14] = 267;
        ifS_.dateQuali[14] = ifS_.dateTraining[14]+1;
        ifS_.dateRace[14] = ifS_.dateQuali[14]+1;

        ifS_.dateTraining[15] = 281;
        ifS_.dateQuali[15] = ifS_.dateTraining[15]+1;
        ifS_.dateRace[15] = ifS_.dateQuali[15]+1;

        ifS_.dateTraining[16] = 295;
        ifS_.dateQuali[16] = ifS_.dateTraining[16]+1;
        ifS_.dateRace[16] = ifS_.dateQuali[16]+1;

        ifS_.dateTraining[17] = 309;
        ifS_.dateQuali[17] = ifS_.dateTraining[17]+1;
        ifS_.dateRace[17] = ifS_.dateQuali[17]+1;

        ifS_.dateTraining[18] = 316;
        ifS_.dateQuali[18] = ifS_.dateTraining[18]+1;
        ifS_.dateRace[18] = ifS_.dateQuali[18]+1;
    }

    /// <summary>
    /// Fills the 107 research entries with base costs multiplied by i; InitGame passes 1. The
    /// values rise within runs that start over at 35, 69 and 87. Entry 106 is always 0 whatever i
    /// is.
    /// </summary>
    public virtual void InitForschungsPunkte(int i)
	{
            ifS_.forschung[0] = (180 * i);
            ifS_.forschung[1] = (360 * i);
            ifS_.forschung[2] = (520 * i);
            ifS_.forschung[3] = (520 * i);
            ifS_.forschung[4] = (700 * i);
            ifS_.forschung[5] = (1000 * i);
            ifS_.forschung[6] = (1000 * i);
            ifS_.forschung[7] = (1000 * i);
            ifS_.forschung[8] = (1250 * i);
            ifS_.forschung[9] = (1580 * i);
            ifS_.forschung[10] = (1580 * i);
            ifS_.forschung[11] = (1580 * i);
            ifS_.forschung[12] = (1850 * i);
            ifS_.forschung[13] = (1850 * i);
            ifS_.forschung[14] = (2200 * i);
            ifS_.forschung[15] = (2200 * i);
            ifS_.forschung[16] = (2200 * i);
            ifS_.forschung[17] = (3000 * i);
            ifS_.forschung[18] = (3320 * i);
            ifS_.forschung[19] = (3320 * i);
            ifS_.forschung[20] = (3320 * i);
            ifS_.forschung[21] = (3570 * i);
            ifS_.forschung[22] = (3570 * i);
            ifS_.forschung[23] = (3850 * i);
            ifS_.forschung[24] = (3850 * i);
            ifS_.forschung[25] = (3850 * i);
            ifS_.forschung[26] = (4100 * i);
            ifS_.forschung[27] = (4100 * i);
            ifS_.forschung[28] = (4420 * i);
            ifS_.forschung[29] = (4420 * i);
            ifS_.forschung[30] = (4800 * i);
            ifS_.forschung[31] = (4800 * i);
            ifS_.forschung[32] = (4800 * i);
            ifS_.forschung[33] = (5100 * i);
            ifS_.forschung[34] = (5100 * i);
            ifS_.forschung[35] = (360 * i);
            ifS_.forschung[36] = (520 * i);
            ifS_.forschung[37] = (700 * i);
            ifS_.forschung[38] = (700 * i);
            ifS_.forschung[39] = (1000 * i);
            ifS_.forschung[40] = (1000 * i);
            ifS_.forschung[41] = (1250 * i);
            ifS_.forschung[42] = (1250 * i);
            ifS_.forschung[43] = (1250 * i);
            ifS_.forschung[44] = (1580 * i);
            ifS_.forschung[45] = (1580 * i);
            ifS_.forschung[46] = (1850 * i);
            ifS_.forschung[47] = (1850 * i);
            ifS_.forschung[48] = (1850 * i);
            ifS_.forschung[49] = (2200 * i);
            ifS_.forschung[50] = (2200 * i);
            ifS_.forschung[51] = (3000 * i);
            ifS_.forschung[52] = (3320 * i);
            ifS_.forschung[53] = (3320 * i);
            ifS_.forschung[54] = (3320 * i);
            ifS_.forschung[55] = (3570 * i);
            ifS_.forschung[56] = (3570 * i);
            ifS_.forschung[57] = (3850 * i);
            ifS_.forschung[58] = (4100 * i);
            ifS_.forschung[59] = (4100 * i);
            ifS_.forschung[60] = (4420 * i);
            ifS_.forschung[61] = (4420 * i);
            ifS_.forschung[62] = (4420 * i);
            ifS_.forschung[63] = (4800 * i);
            ifS_.forschung[64] = (4800 * i);
            ifS_.forschung[65] = (5100 * i);
            ifS_.forschung[66] = (5100 * i);
            ifS_.forschung[67] = (5100 * i);
            ifS_.forschung[68] = (5500 * i);
            ifS_.forschung[69] = (360 * i);
            ifS_.forschung[70] = (520 * i);
            ifS_.forschung[71] = (700 * i);
            ifS_.forschung[72] = (700 * i);
            ifS_.forschung[73] = (1000 * i);
            ifS_.forschung[74] = (1250 * i);
            ifS_.forschung[75] = (1580 * i);
            ifS_.forschung[76] = (1850 * i);
            ifS_.forschung[77] = (1850 * i);
            ifS_.forschung[78] = (2200 * i);
            ifS_.forschung[79] = (3000 * i);
            ifS_.forschung[80] = (3320 * i);
            ifS_.forschung[81] = (3570 * i);
            ifS_.forschung[82] = (3570 * i);
            ifS_.forschung[83] = (3850 * i);
            ifS_.forschung[84] = (4100 * i);
            ifS_.forschung[85] = (5000 * i);
            ifS_.forschung[86] = (5900 * i);
            ifS_.forschung[87] = (360 * i);
            ifS_.forschung[88] = (520 * i);
            ifS_.forschung[89] = (520 * i);
            ifS_.forschung[90] = (700 * i);
            ifS_.forschung[91] = (1000 * i);
            ifS_.forschung[92] = (1250 * i);
            ifS_.forschung[93] = (1250 * i);
            ifS_.forschung[94] = (1600 * i);
            ifS_.forschung[95] = (1850 * i);
            ifS_.forschung[96] = (2200 * i);
            ifS_.forschung[97] = (3000 * i);
            ifS_.forschung[98] = (3000 * i);
            ifS_.forschung[99] = (3320 * i);
            ifS_.forschung[100] = (3570 * i);
            ifS_.forschung[101] = (3850 * i);
            ifS_.forschung[102] = (3850 * i);
            ifS_.forschung[103] = (4100 * i);
            ifS_.forschung[104] = (4420 * i);
            ifS_.forschung[105] = (5000 * i);
            // This is the last index, and it is left at zero instead of being scaled.
            ifS_.forschung[106] = 0;
	}
}
