/*
 * Draws a set of modal message boxes with Unity's immediate-mode GUI, so each method runs once per
 * GUI event and redraws its whole box each time. Each box dims the screen, centres a 500×300
 * group, and acts only when its button reports a click: it clears `messageBox` or sets it to the
 * name of another box method. The race-prize box reads the team's drivers from the database,
 * totals their prizes while drawing, and on confirm books that total and the per-race sponsor
 * payments. The driver-title box writes titles, podium history and rank bonuses, then switches to
 * the team-title box. The team-title box advances the day, and the save-name box stores a slot
 * name and timestamp in PlayerPrefs.
 */
using System;

public partial class interfaceScript : UnityEngine.MonoBehaviour {
    public virtual  void  MB_Siegpraemien (int windowID
    )  {
        UnityScript.Lang.Array  driverDB = new UnityScript.Lang.Array();
        // Runs on every GUI event while this box is open and returns a flat array holding fSize
        // fields per driver. The team name goes into a quoted SQL literal, so each single quote in
        // it is doubled.
        driverDB = dbScript_.GetDatabase("driver",  ("WHERE Nachwuchs = 0 AND POS > 0 AND AktTeam = '" +  Convert.ToString(myTeam[tName]).Replace("'", "''") +  "'"));
        SetColor( new UnityEngine.Color( 0.1f,  0.1f,  0.1f,  1));
        Draw(new UnityEngine.Rect(0,  0,  UnityEngine.Screen.width,  UnityEngine.Screen.height),  liste_balken);
        // Centres the 500×300 box on screen. At 1920×1080 it starts at x = 960 − 250 = 710 and y =
        // 540 − 150 = 390. Every BeginGroup here needs a matching EndGroup before the method
        // returns.
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) - 250),  ((UnityEngine.Screen.height / 2) - 150),  500,  300));
        UnityEngine.GUI.skin =  guiSkinMessageBox;
        SetColor( UnityEngine.Color.white);
        UnityEngine.GUI.Box(new UnityEngine.Rect(0,  0,  500,  300),  "");
        SetWrite(3,  "UC",  colorGrey);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  30,  500,  300),  textScript_.textD[1654]);
        // Coordinates of the driver rows below are relative to this group, which is inset by 70,60
        // inside the box.
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(70,  60,  1024,  768));
        System.Int32  yyPosition = 0;
        System.Int32  siegpraemienSumme = 0;
        {int  fmax_idx = driverDB.length;
        // Steps one whole driver record at a time, reading each field as idx plus its field
        // offset. With no matching drivers the loop is skipped and the prize sum stays 0.
        for (System.Int32  idx = 0; idx < fmax_idx; idx += fSize) {
            SetColor( colorGrey);
            // Each driver gets one grey name bar and three white value bars at +20, +40 and +60.
            // The 85-pixel step at the end of the loop places the next driver below them, so the
            // second driver starts at y = 85.
            Draw(new UnityEngine.Rect(0,  (0 + yyPosition),  300,  19),  liste_balken);
            SetColor( colorWhite);
            Draw(new UnityEngine.Rect(0,  (yyPosition + 20),  300,  19),  liste_balken);
            Draw(new UnityEngine.Rect(0,  (yyPosition + 40),  300,  19),  liste_balken);
            Draw(new UnityEngine.Rect(0,  (yyPosition + 60),  300,  19),  liste_balken);
            SetWrite(1,  "UL",  colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(5,  (yyPosition + 0),  740,  200), (driverDB[(idx + fVorname)] +  " " +  driverDB[(idx + fName)]));
            SetWrite(0,  "UL",  colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(5,  (yyPosition + 20),  740,  200),  textScript_.textD[1655]);
            UnityEngine.GUI.Label(new UnityEngine.Rect(5,  (yyPosition + 40),  740,  200),  textScript_.textD[202]);
            UnityEngine.GUI.Label(new UnityEngine.Rect(5,  (yyPosition + 60),  740,  200),  textScript_.textD[29]);
            SetWrite(1,  "UR",  colorGrey);
            // These right-aligned labels are 290 wide from x = 5, so their values end at the right
            // edge of the 300-wide bars.
            UnityEngine.GUI.Label(new UnityEngine.Rect(5,  (yyPosition + 20),  290,  200),  driverDB[(idx + fPos)].ToString());
            UnityEngine.GUI.Label(new UnityEngine.Rect(5,  (yyPosition + 40),  290,  200),  GetPunkte(Convert.ToInt32(driverDB[(idx + fPos)])).ToString());
            // Shows the prize for the driver's position. The same GetSiegpraemie value is added to
            // the running sum further down, so the displayed figures and the booked total come
            // from the same calls.
            UnityEngine.GUI.Label(new UnityEngine.Rect(5,  (yyPosition + 60),  290,  200),  GetMoney(GetSiegpraemie(Convert.ToInt32(driverDB[(idx + fPos)]))));
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(300,  (0 + yyPosition),  1024,  768));
            SetColor( UnityEngine.Color.white);
            Draw(new UnityEngine.Rect(0,  0,  64,  128), foto);
            // Picks the portrait by the picture number stored in the driver record and draws it
            // over the frame texture.
            Draw(new UnityEngine.Rect(7,  10,  64,  64),  driverPics[Convert.ToInt32(driverDB[(idx + fPic)])]);
            UnityEngine.GUI.EndGroup();
            // The total is rebuilt from zero on every GUI event. The button below is drawn after
            // this loop, so a click always sees the sum of all listed drivers.
            siegpraemienSumme += GetSiegpraemie(Convert.ToInt32(driverDB[(idx + fPos)]));
            yyPosition += 85;
        }}
        UnityEngine.GUI.EndGroup();
        UnityEngine.GUI.skin =  guiSkinButton;
        UnityEngine.Rect  rectB = new UnityEngine.Rect(210,  240,  100,  25);
        SetColor( UnityEngine.Color.white);
        // The button has an empty caption. Its text is drawn as a label over the same rect after
        // the click handling, so it renders on top.
        if (UnityEngine.GUI.Button(rectB, "")) {
            messageBox = "";
            sS_.PlaySound(8,  1f);
            // Adds the prize total both to the cash balance and to the race-prize income ledger,
            // so the two stay in step.
            myTeam[tGeld] = (vINT(myTeam[tGeld]) + siegpraemienSumme);
            myTeam[tEinnahmenRennpraemien] = (vINT(myTeam[tEinnahmenRennpraemien]) + siegpraemienSumme);
            // Replaces the cleared `messageBox` so the tyre-rule box follows this one instead of
            // closing.
            if (reifenregel) {
                messageBox = "MB_ReifenRegel";
            }
            {int  fmax_idx = 5;
            // Walks the five sponsor slots. Each slot with races left pays its per-race amount
            // into cash and sponsor income and loses one race. A slot with 1 left pays once, drops
            // to 0, and is then emptied. Slots already at 0 pay nothing.
            for (int  idx = 0; idx < fmax_idx; ++idx) {
                if (sponsorLaufzeit[idx] > 0) {
                    sponsorLaufzeit[idx] = (sponsorLaufzeit[idx] - 1);
                    myTeam[tGeld] = (vINT(myTeam[tGeld]) + sponsorRennantritt[idx]);
                    myTeam[tEinnahmenSponsoren] = (vINT(myTeam[tEinnahmenSponsoren]) + sponsorRennantritt[idx]);
                    // When a contract runs out, its per-race and win payments are zeroed and the
                    // matching team sponsor field is cleared. The switch maps slot index 0–4 to
                    // those five separate fields.
                    if (sponsorLaufzeit[idx] <= 0) {
                        sponsorRennantritt[idx] = 0;
                        sponsorSiegpraemie[idx] = 0;
                        switch (idx) {
                            case 0:
                            {
                                myTeam[tSponsor1] = 0;
                                break;
                            }
                            case 1:
                            {
                                myTeam[tSponsor2] = 0;
                                break;
                            }
                            case 2:
                            {
                                myTeam[tSponsor3] = 0;
                                break;
                            }
                            case 3:
                            {
                                myTeam[tSponsor4] = 0;
                                break;
                            }
                            case 4:
                            {
                                myTeam[tSponsor5] = 0;
                                break;
                            }
                        }
                    }
                }
            }}
        }
        // Drawn after the button so the caption label sits over the button rect.
        SetWrite(1,  "MC",  UnityEngine.Color.black);
        UnityEngine.GUI.Label(rectB,  textScript_.textD[96]);
        UnityEngine.GUI.EndGroup();
    }
    public virtual  void  MB_Fahrerpositionen (int windowID
    )  {
        // Shows a static information box with a close button and an OK button. Both buttons only
        // clear `messageBox` and play the click sound.
        SetColor( new UnityEngine.Color( 0.1f,  0.1f,  0.1f,  1));
        Draw(new UnityEngine.Rect(0,  0,  UnityEngine.Screen.width,  UnityEngine.Screen.height),  liste_balken);
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) - 250),  ((UnityEngine.Screen.height / 2) - 150),  500,  300));
        UnityEngine.GUI.skin =  guiSkinMessageBox;
        SetColor( UnityEngine.Color.white);
        UnityEngine.GUI.Box(new UnityEngine.Rect(0,  0,  500,  300),  "");
        UnityEngine.GUI.skin =  guiSkinCloseButton;
        SetColor( UnityEngine.Color.white);
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(440,  15,  48,  48),  "")) {
            messageBox = "";
            sS_.PlaySound(8,  1f);
        }
        UnityEngine.GUI.skin =  guiSkinButton;
        UnityEngine.Rect  rectB = new UnityEngine.Rect(210,  200,  100,  25);
        SetColor( UnityEngine.Color.white);
        if (UnityEngine.GUI.Button(rectB, "")) {
            messageBox = "";
            sS_.PlaySound(8,  1f);
        }
        SetWrite(1,  "MC",  UnityEngine.Color.black);
        UnityEngine.GUI.Label(rectB,  textScript_.textD[96]);
        SetWrite(3,  "UC",  colorGrey);
        // Heading text at the top, with a narrower, inset body text below it.
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  50,  500,  300),  textScript_.textD[455]);
        SetWrite(1,  "UC",  colorGrey);
        UnityEngine.GUI.Label(new UnityEngine.Rect(25,  100,  450,  300),  textScript_.textD[1629]);
        UnityEngine.GUI.EndGroup();
    }
    public virtual  void  MB_NeedBoxencrew (int windowID
    )  {
        // Built the same way as the box above, with only the body text entry changed.
        SetColor( new UnityEngine.Color( 0.1f,  0.1f,  0.1f,  1));
        Draw(new UnityEngine.Rect(0,  0,  UnityEngine.Screen.width,  UnityEngine.Screen.height),  liste_balken);
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) - 250),  ((UnityEngine.Screen.height / 2) - 150),  500,  300));
        UnityEngine.GUI.skin =  guiSkinMessageBox;
        SetColor( UnityEngine.Color.white);
        UnityEngine.GUI.Box(new UnityEngine.Rect(0,  0,  500,  300),  "");
        UnityEngine.GUI.skin =  guiSkinCloseButton;
        SetColor( UnityEngine.Color.white);
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(440,  15,  48,  48),  "")) {
            messageBox = "";
            sS_.PlaySound(8,  1f);
        }
        UnityEngine.GUI.skin =  guiSkinButton;
        UnityEngine.Rect  rectB = new UnityEngine.Rect(210,  200,  100,  25);
        SetColor( UnityEngine.Color.white);
        if (UnityEngine.GUI.Button(rectB, "")) {
            messageBox = "";
            sS_.PlaySound(8,  1f);
        }
        SetWrite(1,  "MC",  UnityEngine.Color.black);
        UnityEngine.GUI.Label(rectB,  textScript_.textD[96]);
        SetWrite(3,  "UC",  colorGrey);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  50,  500,  300),  textScript_.textD[455]);
        SetWrite(1,  "UC",  colorGrey);
        UnityEngine.GUI.Label(new UnityEngine.Rect(25,  100,  450,  300),  textScript_.textD[1678]);
        UnityEngine.GUI.EndGroup();
    }
    public virtual  void  MB_WMKueren (int windowID
    )  {
        // Holds the SQL WHERE clause that is rebuilt for the driver update and again for the team
        // update.
        System.String  bedingung = "";
        SetColor( new UnityEngine.Color( 0.1f,  0.1f,  0.1f,  1));
        Draw(new UnityEngine.Rect(0,  0,  UnityEngine.Screen.width,  UnityEngine.Screen.height),  liste_balken);
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) - 250),  ((UnityEngine.Screen.height / 2) - 150),  500,  300));
        UnityEngine.GUI.skin =  guiSkinMessageBox;
        SetColor( UnityEngine.Color.white);
        UnityEngine.GUI.Box(new UnityEngine.Rect(0,  0,  500,  300),  "");
        // Both trophy images are drawn at 80% opacity behind the podium list.
        SetColor( new UnityEngine.Color( UnityEngine.Color.white.r,  UnityEngine.Color.white.g,  UnityEngine.Color.white.b,  0.8f));
        Draw(new UnityEngine.Rect(0,  50,  200,  200),  pokal);
        Draw(new UnityEngine.Rect(310,  50,  200,  200),  pokal);
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(75,  100,  1024,  768));
        // The three places sit 40 pixels apart, at y = 0, 40 and 80. Each has a heading bar and a
        // grey bar 20 pixels lower, with the name text offset by 18.
        Draw(new UnityEngine.Rect(0,  (0 + 20 * 0),  350,  19),  listenueberschrift);
        Draw(new UnityEngine.Rect(0,  (0 + 20 * 2),  350,  19),  listenueberschrift);
        Draw(new UnityEngine.Rect(0,  (0 + 20 * 4),  350,  19),  listenueberschrift);
        SetColor( colorGrey);
        Draw(new UnityEngine.Rect(0,  20,  350,  16),  liste_balken);
        SetColor( colorGrey);
        Draw(new UnityEngine.Rect(0,  (20 + 20 * 2),  350,  16),  liste_balken);
        SetColor( colorGrey);
        Draw(new UnityEngine.Rect(0,  (20 + 20 * 4),  350,  16),  liste_balken);
        SetWrite(1,  "UC",  UnityEngine.Color.white);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  0,  350,  300),  textScript_.textD[1686]);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  0 + 20 * 2,  350,  300),  textScript_.textD[1687]);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  0 + 20 * 4,  350,  300),  textScript_.textD[1688]);
        SetWrite(0,  "UC",  colorGrey);
        // Reads the first three records of the flat standings by multiplying the rank index by
        // fSize, so the standings must hold at least three drivers.
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  0 + 20 * 0 + 18,  350,  300),  (fahrerWMStand[((0 * fSize) + fVorname)] +  " " +  fahrerWMStand[((0 * fSize) + fName)]));
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  0 + 20 * 2 + 18,  350,  300),  (fahrerWMStand[((1 * fSize) + fVorname)] +  " " +  fahrerWMStand[((1 * fSize) + fName)]));
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  0 + 20 * 4 + 18,  350,  300),  (fahrerWMStand[((2 * fSize) + fVorname)] +  " " +  fahrerWMStand[((2 * fSize) + fName)]));
        UnityEngine.GUI.EndGroup();
        System.String  gold = "";
        System.String  silber = "";
        System.String  bronze = "";
        UnityEngine.GUI.skin =  guiSkinButton;
        UnityEngine.Rect  rectB = new UnityEngine.Rect(210,  235,  100,  25);
        SetColor( UnityEngine.Color.white);
        // The whole award runs only on the frame of the click. The standings are treated as
        // ordered, with the first record as champion.
        if (UnityEngine.GUI.Button(rectB, "")) {
            sS_.PlaySound(8,  1f);
            // Counts ranks from 1 as the loop moves one driver record at a time.
            System.Int32  fWM = 0;
            {int  fmax_idx = fahrerWMStand.length;
            for (int  idx = 0; idx < fmax_idx; idx += fSize) {
                ++fWM;
                // Only the champion (the record at offset 0) gets one title added to its database
                // row.
                if (idx == 0) {
                    dbScript_.OpenDatabase( "driver");
                    bedingung = " WHERE ID = " +  fahrerWMStand[(idx + fID)];
                    dbScript_.UpdateDB( "driver",  "WMs = WMs + 1" +  bedingung);
                    // If the champion drives for the player's team, that driver's title bonus is
                    // taken from cash and booked as driver spending.
                    if (object.Equals(fahrerWMStand[(idx + fAktTeam)], myTeam[tName])) {
                        myTeam[tGeld] = (vINT(myTeam[tGeld]) - vINT(fahrerWMStand[(idx + fWMPraemie)]));
                        myTeam[tAusgabenFahrer] = (vINT(myTeam[tAusgabenFahrer]) + vINT(fahrerWMStand[(idx + fWMPraemie)]));
                    }
                    dbScript_.CloseDatabase();
                }
                // Stores the names of places 1–3 for the history entry written after the loop.
                if (fWM == 1) {
                    gold = fahrerWMStand[(idx + fVorname)] +  " " +  fahrerWMStand[(idx + fName)];
                }
                if (fWM == 2) {
                    silber = fahrerWMStand[(idx + fVorname)] +  " " +  fahrerWMStand[(idx + fName)];
                }
                if (fWM == 3) {
                    bronze = fahrerWMStand[(idx + fVorname)] +  " " +  fahrerWMStand[(idx + fName)];
                }
                // Rank bonuses apply only to the player's team's drivers: 1st adds 50, 2nd adds
                // 40, 3rd adds 30, and 4th–10th add 10 each to separate counters. For example,
                // rank 7 adds 10 to the top-10 counter, while rank 11 adds nothing.
                if (object.Equals(fahrerWMStand[(idx + fAktTeam)], myTeam[tName])) {
                    if (fWM == 1) {
                        punkteDriverWMErster = punkteDriverWMErster + 50;
                    }
                    if (fWM == 2) {
                        punkteDriverWMZweiter = punkteDriverWMZweiter + 40;
                    }
                    if (fWM == 3) {
                        punkteDriverWMDritter = punkteDriverWMDritter + 30;
                    }
                    if (fWM <= 10 && fWM > 3) {
                        punkteDriverWMTop10 = punkteDriverWMTop10 + 10;
                    }
                }
            }}
            dbScript_.OpenDatabase("history_driver");
            // The history row gets a random id. Unity's integer Range excludes its upper bound, so
            // the id falls between 1 and 99999998.
            dbScript_.AddHistoryDriver(UnityEngine.Random.Range(1,  99999999),  aktJahr,  gold,  silber,  bronze);
            dbScript_.CloseDatabase();
            // Saves the team after the driver loop has changed its cash and expenses, before the
            // team titles are handled.
            SaveMyTeam();
            System.Int32  tWM = 0;
            {int  fmax_idx = teamWMStand.length;
            // Repeats the award for the team standings, stepping by tSize. The gold, silver and
            // bronze variables are reused, so they now receive team names.
            for (int  idx = 0; idx < fmax_idx; idx += tSize) {
                ++tWM;
                if (idx == 0) {
                    dbScript_.OpenDatabase( "teams");
                    bedingung = " WHERE ID = " +  teamWMStand[(idx + tID)];
                    dbScript_.UpdateDB( "teams",  "WMs = WMs + 1" +  bedingung);
                    dbScript_.CloseDatabase();
                }
                if (tWM == 1) {
                    gold = Convert.ToString(teamWMStand[(idx + tName)]);
                }
                if (tWM == 2) {
                    silber = Convert.ToString(teamWMStand[(idx + tName)]);
                }
                if (tWM == 3) {
                    bronze = Convert.ToString(teamWMStand[(idx + tName)]);
                }
                // Teams are matched to the player by name, with the same 50/40/30/10 rank scheme
                // feeding the team counters.
                if (object.Equals(teamWMStand[(idx + tName)], myTeam[tName])) {
                    if (tWM == 1) {
                        punkteTeamWMErster = punkteTeamWMErster + 50;
                    }
                    if (tWM == 2) {
                        punkteTeamWMZweiter = punkteTeamWMZweiter + 40;
                    }
                    if (tWM == 3) {
                        punkteTeamWMDritter = punkteTeamWMDritter + 30;
                    }
                    if (tWM <= 10 && tWM > 3) {
                        punkteTeamWMTop10 = (punkteTeamWMTop10 + 10);
                    }
                }
            }}
            MyTeam();
            // Switches straight to the team-title box rather than closing, so the player sees both
            // podiums in turn.
            messageBox = "MB_WMKuerenTeam";
            dbScript_.OpenDatabase("history_teams");
            dbScript_.AddHistoryTeams(UnityEngine.Random.Range(1,  99999999),  aktJahr,  gold,  silber,  bronze);
            dbScript_.CloseDatabase();
        }
        SetWrite(1,  "MC",  UnityEngine.Color.black);
        UnityEngine.GUI.Label(rectB,  textScript_.textD[96]);
        SetWrite(3,  "UC",  colorGrey);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  50,  500,  300),  textScript_.textD[1685]);
        UnityEngine.GUI.EndGroup();
    }
    public virtual  void  MB_WMKuerenTeam (int windowID
    )  {
        SetColor( new UnityEngine.Color( 0.1f,  0.1f,  0.1f,  1));
        Draw(new UnityEngine.Rect(0,  0,  UnityEngine.Screen.width,  UnityEngine.Screen.height),  liste_balken);
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) - 250),  ((UnityEngine.Screen.height / 2) - 150),  500,  300));
        UnityEngine.GUI.skin =  guiSkinMessageBox;
        SetColor( UnityEngine.Color.white);
        UnityEngine.GUI.Box(new UnityEngine.Rect(0,  0,  500,  300),  "");
        // Uses the same podium layout as the driver-title box, but reads team names from the first
        // three team records.
        SetColor( new UnityEngine.Color( UnityEngine.Color.white.r,  UnityEngine.Color.white.g,  UnityEngine.Color.white.b,  0.8f));
        Draw(new UnityEngine.Rect(0,  50,  200,  200),  pokal);
        Draw(new UnityEngine.Rect(310,  50,  200,  200),  pokal);
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(75,  100,  1024,  768));
        Draw(new UnityEngine.Rect(0,  (0 + 20 * 0),  350,  19),  listenueberschrift);
        Draw(new UnityEngine.Rect(0,  (0 + 20 * 2),  350,  19),  listenueberschrift);
        Draw(new UnityEngine.Rect(0,  (0 + 20 * 4),  350,  19),  listenueberschrift);
        SetColor( colorGrey);
        Draw(new UnityEngine.Rect(0,  20,  350,  16),  liste_balken);
        SetColor( colorGrey);
        Draw(new UnityEngine.Rect(0,  (20 + 20 * 2),  350,  16),  liste_balken);
        SetColor( colorGrey);
        Draw(new UnityEngine.Rect(0,  (20 + 20 * 4),  350,  16),  liste_balken);
        SetWrite(1,  "UC",  UnityEngine.Color.white);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  0,  350,  300),  textScript_.textD[1686]);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  0 + 20 * 2,  350,  300),  textScript_.textD[1687]);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  0 + 20 * 4,  350,  300),  textScript_.textD[1688]);
        SetWrite(0,  "UC",  colorGrey);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  0 + 20 * 0 + 18,  350,  300),  teamWMStand[((0 * tSize) + tName)].ToString());
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  0 + 20 * 2 + 18,  350,  300),  teamWMStand[((1 * tSize) + tName)].ToString());
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  0 + 20 * 4 + 18,  350,  300),  teamWMStand[((2 * tSize) + tName)].ToString());
        UnityEngine.GUI.EndGroup();
        UnityEngine.GUI.skin =  guiSkinButton;
        UnityEngine.Rect  rectB = new UnityEngine.Rect(210,  235,  100,  25);
        SetColor( UnityEngine.Color.white);
        // Confirming the team podium closes the chain. The day is incremented before CalcDay runs,
        // so CalcDay works on the new day.
        if (UnityEngine.GUI.Button(rectB, "")) {
            messageBox = "";
            sS_.PlaySound(8,  1f);
            aktTag += 1;
            CalcDay();
        }
        SetWrite(1,  "MC",  UnityEngine.Color.black);
        UnityEngine.GUI.Label(rectB,  textScript_.textD[96]);
        SetWrite(3,  "UC",  colorGrey);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  50,  500,  300),  textScript_.textD[1689]);
        UnityEngine.GUI.EndGroup();
    }
    public virtual  void  MB_ZuWenigGeld (int windowID
    )  {
        // Another static information box, identical in behaviour to the other plain notices.
        SetColor( new UnityEngine.Color( 0.1f,  0.1f,  0.1f,  1));
        Draw(new UnityEngine.Rect(0,  0,  UnityEngine.Screen.width,  UnityEngine.Screen.height),  liste_balken);
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) - 250),  ((UnityEngine.Screen.height / 2) - 150),  500,  300));
        UnityEngine.GUI.skin =  guiSkinMessageBox;
        SetColor( UnityEngine.Color.white);
        UnityEngine.GUI.Box(new UnityEngine.Rect(0,  0,  500,  300),  "");
        UnityEngine.GUI.skin =  guiSkinCloseButton;
        SetColor( UnityEngine.Color.white);
        if (UnityEngine.GUI.Button(new UnityEngine.Rect(440,  15,  48,  48),  "")) {
            messageBox = "";
            sS_.PlaySound(8,  1f);
        }
        UnityEngine.GUI.skin =  guiSkinButton;
        UnityEngine.Rect  rectB = new UnityEngine.Rect(210,  200,  100,  25);
        SetColor( UnityEngine.Color.white);
        if (UnityEngine.GUI.Button(rectB, "")) {
            messageBox = "";
            sS_.PlaySound(8,  1f);
        }
        SetWrite(1,  "MC",  UnityEngine.Color.black);
        UnityEngine.GUI.Label(rectB,  textScript_.textD[96]);
        SetWrite(3,  "UC",  colorGrey);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  50,  500,  300),  textScript_.textD[455]);
        SetWrite(1,  "UC",  colorGrey);
        UnityEngine.GUI.Label(new UnityEngine.Rect(25,  100,  450,  300),  textScript_.textD[1684]);
        UnityEngine.GUI.EndGroup();
    }
    public virtual  void  MB_Savename (int windowID
    )  {
        SetColor( new UnityEngine.Color( 0.1f,  0.1f,  0.1f,  1));
        Draw(new UnityEngine.Rect(0,  0,  UnityEngine.Screen.width,  UnityEngine.Screen.height),  liste_balken);
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(((UnityEngine.Screen.width / 2) - 250),  ((UnityEngine.Screen.height / 2) - 150),  500,  300));
        UnityEngine.GUI.skin =  guiSkinMessageBox;
        SetColor( UnityEngine.Color.white);
        UnityEngine.GUI.Box(new UnityEngine.Rect(0,  0,  500,  300),  "");
        SetWrite(3,  "MC",  UnityEngine.Color.black);
        SetColor( UnityEngine.Color.grey);
        UnityEngine.GUI.contentColor = UnityEngine.Color.black;
        // The field keeps its text across GUI events by writing the result back into
        // `spielstandName`, capped at 25 characters.
        spielstandName = UnityEngine.GUI.TextField(new UnityEngine.Rect(100,  100,  300,  30),  spielstandName,  25);
        UnityEngine.GUI.skin =  guiSkinButton;
        UnityEngine.Rect  rectB = new UnityEngine.Rect(210,  200,  100,  25);
        SetColor( UnityEngine.Color.white);
        // The button is evaluated first, so a click with an empty name is ignored and the box
        // stays open.
        if (UnityEngine.GUI.Button(rectB, "") && spielstandName.Length > 0) {
            messageBox = "";
            sS_.PlaySound(8,  1f);
            // The keys are built from the slot number, so each slot keeps its own name and
            // timestamp.
            UnityEngine.PlayerPrefs.SetString(("savename" +  saveslot.ToString()),  spielstandName);
            // The "hh" format gives a 12-hour clock with no AM/PM marker. In a .NET custom format,
            // "/" is replaced by the current culture's date separator.
            System.String  MyTimeString = "[" +  System.DateTime.Now.ToString("hh:mm:ss") +  " - " +  System.DateTime.Now.ToString("dd/MM/yyyy") +  "]";
            UnityEngine.PlayerPrefs.SetString(("savetime" +  saveslot.ToString()),  MyTimeString);
        }
        SetWrite(1,  "MC",  UnityEngine.Color.black);
        UnityEngine.GUI.Label(rectB,  textScript_.textD[96]);
        SetWrite(3,  "UC",  colorGrey);
        UnityEngine.GUI.Label(new UnityEngine.Rect(0,  50,  500,  300),  textScript_.textD[1718]);
        UnityEngine.GUI.EndGroup();
    }
}
