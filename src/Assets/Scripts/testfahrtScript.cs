/*
 * Draws a test-drive screen with Unity's immediate-mode GUI: a scrollable list of 19 tracks, a
 * preview image and stat panel for the selected track, a row of test-drive boxes, and a start
 * button. OnGUI opens the menu window when the shared interfaceScript's menue string matches, and
 * a full-screen message box when its messageBox string matches. The start button runs its checks
 * in a fixed order and stops at the first failure, setting messageBox to a key for that failure.
 * On success it switches the interface into race mode for the chosen track, charges 150000 and
 * counts down ifS_.testfahrten. Start must run first, since every other method reads the sibling
 * components it fetches.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class testfahrtScript : MonoBehaviour
{
    public interfaceScript ifS_;

    public dbScript dbScript_;

    public fahrermenueScript fmS_;

    public saisonScript sS_;

    public raceScript rS_;

    /// <summary>
    /// Slot 0 holds the menu window rect and slot 1 the full-screen message box rect; GUI.Window
    /// returns the rect it drew, which is stored back here.
    /// </summary>
    private Rect[] windows = new Rect[30];

    /// <summary>
    /// Kept as a field because immediate-mode GUI does not remember scroll position between frames;
    /// each OnGUI pass passes it in and stores the returned value.
    /// </summary>
    private Vector2 scrollUebersicht = Vector2.zero;

    /// <summary>
    /// Index of the highlighted track, 0 to 18, starting at 0; it picks the list highlight, the
    /// title text 700 + selTrack, the preview ifS_.tracks[selTrack] and the case in the stats
    /// switch.
    /// </summary>
    private int selTrack;

    /// <summary>
    /// Drawn as the eight empty boxes in the test-drive row; checkbox2_cross is drawn over the
    /// first ifS_.testfahrten of them.
    /// </summary>
    public Texture2D checkbox2;

    public Texture2D checkbox2_cross;

    /// <summary>
    /// Looks up the sibling scripts on this same GameObject; Unity's GetComponent yields null if
    /// one is missing, and the StandardRect call just after would then fail.
    /// </summary>
    public virtual void Start()
    {
        ifS_ = (interfaceScript)((Component)((Component)this).gameObject.transform).GetComponent(typeof(interfaceScript));
        dbScript_ = (dbScript)((Component)((Component)this).gameObject.transform).GetComponent(typeof(dbScript));
        fmS_ = (fahrermenueScript)((Component)((Component)this).gameObject.transform).GetComponent(typeof(fahrermenueScript));
        sS_ = (saisonScript)((Component)((Component)this).gameObject.transform).GetComponent(typeof(saisonScript));
        rS_ = (raceScript)((Component)((Component)this).gameObject.transform).GetComponent(typeof(raceScript));
        windows[0] = ifS_.StandardRect();
        windows[1] = new Rect(0f, 0f, Screen.width, Screen.height);
    }

    /// <summary>
    /// Rebuilds both window rects every frame, so a change in screen size is picked up at once and
    /// the message box keeps covering the whole screen.
    /// </summary>
    public virtual void Update()
    {
        windows[0] = ifS_.StandardRect();
        windows[1] = new Rect(0f, 0f, Screen.width, Screen.height);
    }

    /// <summary>
    /// Unity may call this several times per frame. Window IDs 200 and 201 keep the two windows
    /// apart, and each shows only while its state string matches.
    /// </summary>
    public virtual void OnGUI()
    {
        string a_ = ifS_.menue;
        if (a_ == "Menue_Testfahrt")
        {
            GUI.skin = ifS_.guiSkinNull;
            windows[0] = GUI.Window(200, windows[0], Menue_Testfahrt, string.Empty);
        }

        string b_ = ifS_.messageBox;
        if (b_ == "MB_SchonEinEvent")
        {
            GUI.skin = ifS_.guiSkinNull;
            // The anonymous delegate adapts MB_SchonEinEvent, which takes no window ID, to
            // GUI.WindowFunction.
            windows[1] = GUI.Window(201, windows[1], (GUI.WindowFunction)delegate
            {
                MB_SchonEinEvent();
            }, string.Empty);
            // Raises the message box above the menu window so its full-screen backdrop covers the
            // menu.
            GUI.BringWindowToFront(201);
        }
    }

    /// <summary>
    /// Dims the screen and centres a 500 by 300 panel using integer division; on a 1920 by 1080
    /// screen the panel starts at x = 960 - 250 = 710 and y = 540 - 150 = 390. The close button and
    /// the lower button both clear ifS_.messageBox, so OnGUI stops drawing this window on its next
    /// pass.
    /// </summary>
    public virtual void MB_SchonEinEvent()
    {
        Rect ico = new Rect(0f, 0f, 1f, 1f);
        ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
        ifS_.Draw(new Rect(0f, 0f, Screen.width, Screen.height), ifS_.liste_balken);
        GUI.BeginGroup(new Rect(Screen.width / 2 - 500 / 2, Screen.height / 2 - 300 / 2, 500f, 300f));
        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0f, 0f, 500f, 300f), string.Empty);
        GUI.skin = ifS_.guiSkinCloseButton;
        ifS_.SetColor(Color.white);
        if (GUI.Button(new Rect(440f, 15f, 48f, 48f), string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1f);
        }

        GUI.skin = ifS_.guiSkinButton;
        ico = new Rect(210f, 200f, 100f, 25f);
        ifS_.SetColor(Color.white);
        if (GUI.Button(ico, string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1f);
        }

        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(ico, ifS_.textScript_.textD[96]);
        ifS_.SetWrite(3, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(0f, 50f, 500f, 300f), ifS_.textScript_.textD[455]);
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(25f, 100f, 450f, 300f), ifS_.textScript_.textD[1681]);
        GUI.EndGroup();
    }

    /// <summary>
    /// Runs its body once after ifS_.startFunction is set by clearing the flag. Because
    /// Menue_Testfahrt calls it every frame, later frames return at once.
    /// </summary>
    public virtual void SF_Testfahrt()
    {
        if (!ifS_.startFunction)
            return;
        ifS_.startFunction = false;
    }

    /// <summary>
    /// Window callback for the menu. All positions are fixed pixel offsets inside the window rect
    /// from ifS_.StandardRect.
    /// </summary>
    public virtual void Menue_Testfahrt(int windowID)
    {
        SF_Testfahrt();
        ifS_.Tutorial(ifS_.textScript_.textD[1448]);
        int fs_ = 0;
        Rect ico = new Rect(0f, 0f, 1f, 1f);
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorGrey);
        GUI.Label(new Rect(30f, 45f, 1024f, 50f), ifS_.textScript_.textD[494]);
        // fs_ is still 0 here, so both tab bars get the menu window rect windows[0].
        ifS_.Tab1(new Array(new object[1] { ifS_.textScript_.textD[1546] }), new Array(new object[1] { "null" }), windows[fs_]);
        ifS_.Tab2(new Array(new object[1] { ifS_.textScript_.textD[1546] }), new Array(new object[1] { "null" }), windows[fs_]);
        ifS_.Absatz(ifS_.textScript_.textD[228], 46, 155);
        ifS_.Absatz(ifS_.textScript_.textD[234], 383, 155);
        GUI.BeginGroup(new Rect(30f, 180f, 1024f, 768f));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0f, 0f, 300f, 20f), ifS_.listenueberschrift);
        ifS_.SetWrite(1, "UL", Color.white);
        GUI.Label(new Rect(20f, 0f, 300f, 20f), ifS_.textScript_.textD[233]);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(2f, 2f, 16f, 16f), ifS_.bmpInfo);
        GUI.EndGroup();
        ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
        ifS_.Draw(new Rect(30f, 200f, 300f, 380f), ifS_.liste_bg);
        ifS_.SetColor(Color.white);
        // Rows are 20 pixels apart and 19 tall, leaving a 1 pixel gap; row i starts at y = i * 20,
        // so the last row, 18, starts at y = 360 inside a 700 pixel tall content area.
        scrollUebersicht = GUI.BeginScrollView(new Rect(30f, 200f, 300f, 380f), scrollUebersicht, new Rect(0f, 0f, 280f, 700f));
        ifS_.SetWrite(1, "UL", ifS_.colorGrey);
        for (int i = 0; i < 19; i++)
        {
            // The selected row is tinted with ifS_.colorGrey and every other row with Color.grey.
            if (selTrack != i)
                ifS_.SetColor(Color.grey);
            else
                ifS_.SetColor(ifS_.colorGrey);
            ifS_.Draw(new Rect(0f, 0 + i * 20, 900f, 19f), ifS_.liste_balken);
            // An invisible button over the whole row makes it clickable; a click moves selTrack
            // and plays sound 8.
            if (GUI.Button(new Rect(0f, 0 + i * 20, 900f, 19f), string.Empty))
            {
                selTrack = i;
                ifS_.sS_.PlaySound(8, 1f);
            }

            // Track names are read from textD entries 700 to 718, one per row.
            GUI.Label(new Rect(5f, 0 + i * 20, 990f, 50f), ifS_.textScript_.textD[700 + i]);
        }

        GUI.EndScrollView();
        GUI.BeginGroup(new Rect(360f, 180f, 1024f, 768f));
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(10f, 0f, 990f, 50f), ifS_.textScript_.textD[700 + selTrack]);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(360f, 210f, 1024f, 768f));
        ifS_.SetColor(Color.white);
        // ifS_.tracks must have an entry for every index from 0 to 18, since selTrack can be any
        // of them.
        ifS_.Draw(new Rect(0f, -30f, 280f, 280f), ifS_.tracks[selTrack]);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(460f, 380f, 1024f, 768f));
        ifS_.SetColor(ifS_.colorGrey);
        ifS_.Draw(new Rect(10f, 55f, 394f, 145f), ifS_.liste_balken);
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(10f, 65f, 394f, 140f), ifS_.textScript_.textD[497]);
        ifS_.SetColor(Color.white);
        // Box i is drawn at x = 80 + i * 34. With ifS_.testfahrten at 3, crosses land on the boxes
        // at x = 80, 114 and 148.
        for (fs_ = 0; fs_ < 8; fs_++)
            ifS_.Draw(new Rect(80 + (float)fs_ * 34f, 85f, 32f, 32f), checkbox2);
        for (fs_ = 0; fs_ < ifS_.testfahrten; fs_++)
            ifS_.Draw(new Rect(80 + (float)fs_ * 34f, 85f, 32f, 32f), checkbox2_cross);
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(10f, 115f, 394f, 140f), ifS_.textScript_.textD[496]);
        ifS_.SetWrite(0, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(10f, 135f, 394f, 140f), ifS_.GetMoney(150000));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(240f, 130f, 24f, 24f), ifS_.bmpGeld);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(ico = new Rect(130f, 158f, 150f, 30f), string.Empty))
        {
            ifS_.sS_.PlaySound(8, 1f);
            // flag2 gates each later check, so only the first failing condition sets messageBox.
            // The event-today check always runs first.
            bool flag2 = true;
            if (ifS_.IsTodayARaceOnlyCheck())
            {
                flag2 = false;
                ifS_.messageBox = "MB_SchonEinEvent";
            }

            if (flag2 && !rS_.CheckKomponenten())
            {
                flag2 = false;
                ifS_.messageBox = "MB_KomponentenFehlen";
            }

            if (flag2)
            {
                // All 14 entries of ifS_.boxenaufstellung are checked; any entry equal to -1 stops
                // the start with MB_NeedBoxencrew.
                for (fs_ = 0; fs_ < 14; fs_++)
                {
                    if (ifS_.boxenaufstellung[fs_] == -1)
                    {
                        flag2 = false;
                        ifS_.messageBox = "MB_NeedBoxencrew";
                        break;
                    }
                }
            }

            if (flag2)
            {
                Array array = new Array();
                // The team name is put into a quoted SQL literal, with each single quote doubled
                // so a name such as O'Neil stays inside the quotes.
                array = dbScript_.GetDatabase("driver", "WHERE Fahrerposition > 0 AND AktTeam = '" + Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'");
                // Dividing the result length by ifS_.fSize gives the row count with integer
                // division. If fSize were 10, a length of 10 gives 1 and shows
                // MB_Fahrerpositionen, while a length of 20 gives 2 and starts the drive.
                if (array.length / ifS_.fSize <= 1)
                {
                    ifS_.messageBox = "MB_Fahrerpositionen";
                }
                else
                {
                    // Sets raceOn, switches menue to Menue_Race and sets startFunction, so the
                    // race menu takes over from the next OnGUI pass.
                    ifS_.raceOn = true;
                    ifS_.messageBox = string.Empty;
                    ifS_.menue = "Menue_Race";
                    ifS_.startFunction = true;
                    // Scans all 19 calendar slots. nextRace ends up as the last slot whose track
                    // equals selTrack; if no slot matches it keeps its earlier value.
                    for (fs_ = 0; fs_ < 19; fs_++)
                        if (ifS_.streckenkalender[fs_] == selTrack)
                            ifS_.nextRace = fs_;
                    // myTeam holds boxed values, so each amount is unboxed with vINT, changed and
                    // boxed again. The same 150000 is taken from money and added to other
                    // expenses.
                    ifS_.myTeam[ifS_.tGeld] = (object)(vINT(ifS_.myTeam[ifS_.tGeld]) - 150000);
                    ifS_.myTeam[ifS_.tAusgabenSonstiges] = (object)(vINT(ifS_.myTeam[ifS_.tAusgabenSonstiges]) + 150000);
                    ifS_.testfahrten--;
                    // nextEvent reset to 0 and testfahrt set to true, after testfahrten is lowered
                    // by one, make up the state left for the race screen.
                    ifS_.nextEvent = 0;
                    ifS_.testfahrt = true;
                }
            }
        }

        ifS_.SetWrite(0, "MC", ifS_.colorGrey);
        GUI.Label(ico, ifS_.textScript_.textD[495]);
        GUI.EndGroup();
        // Info panel of nine 20 pixel bars: a header at y = 0, then eight labelled rows from y =
        // 20 to 160, filled with the values from the switch below.
        GUI.BeginGroup(new Rect(670f, 220f, 1024f, 768f));
        ifS_.Draw(new Rect(0f, 0f, 300f, 20f), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0f, 20f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 40f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 60f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 80f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 100f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 120f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 140f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 160f, 300f, 20f), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(2f, 2f, 16f, 16f), ifS_.bmpInfo);
        ifS_.SetWrite(2, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(20f, -2f, 300f, 30f), ifS_.textScript_.textD[219]);
        ifS_.SetWrite(0, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(5f, 20f, 300f, 30f), ifS_.textScript_.textD[220]);
        GUI.Label(new Rect(5f, 40f, 300f, 30f), ifS_.textScript_.textD[221]);
        GUI.Label(new Rect(5f, 60f, 300f, 30f), ifS_.textScript_.textD[222]);
        GUI.Label(new Rect(5f, 80f, 300f, 30f), ifS_.textScript_.textD[223]);
        GUI.Label(new Rect(5f, 100f, 300f, 30f), ifS_.textScript_.textD[224]);
        GUI.Label(new Rect(5f, 120f, 300f, 30f), ifS_.textScript_.textD[225]);
        GUI.Label(new Rect(5f, 140f, 300f, 30f), ifS_.textScript_.textD[226]);
        GUI.Label(new Rect(5f, 160f, 300f, 30f), ifS_.textScript_.textD[227]);
        // All eight values start at 0, so a selTrack outside 0 to 18 matches no case and the panel
        // shows zeros.
        int streckenlaenge = 0;
        int runden = 0;
        int linkskurven = 0;
        int rechtskurven = 0;
        int vollgasanteil = 0;
        int verbrauchReifen = 0;
        int verbrauchBremsen = 0;
        int verbrauchBenzin = 0;
        // Per-track figures are hard-coded here and are not read from the database. The case
        // numbers must line up with the text entries 700 + i and with ifS_.tracks.
        switch (selTrack)
        {
            case 0:
                streckenlaenge = 4412;
                runden = 57;
                linkskurven = 3;
                rechtskurven = 6;
                vollgasanteil = 62;
                verbrauchReifen = 2;
                verbrauchBremsen = 2;
                verbrauchBenzin = 1;
                break;
            case 1:
                streckenlaenge = 5303;
                runden = 58;
                linkskurven = 7;
                rechtskurven = 6;
                vollgasanteil = 67;
                verbrauchReifen = 1;
                verbrauchBremsen = 1;
                verbrauchBenzin = 1;
                break;
            case 2:
                streckenlaenge = 5543;
                runden = 56;
                linkskurven = 6;
                rechtskurven = 7;
                vollgasanteil = 65;
                verbrauchReifen = 1;
                verbrauchBremsen = 1;
                verbrauchBenzin = 1;
                break;
            case 3:
                streckenlaenge = 5451;
                runden = 56;
                linkskurven = 5;
                rechtskurven = 7;
                vollgasanteil = 63;
                verbrauchReifen = 1;
                verbrauchBremsen = 1;
                verbrauchBenzin = 1;
                break;
            case 4:
                streckenlaenge = 4655;
                runden = 66;
                linkskurven = 3;
                rechtskurven = 7;
                vollgasanteil = 56;
                verbrauchReifen = 2;
                verbrauchBremsen = 2;
                verbrauchBenzin = 1;
                break;
            case 5:
                streckenlaenge = 3340;
                runden = 78;
                linkskurven = 5;
                rechtskurven = 9;
                vollgasanteil = 39;
                verbrauchReifen = 3;
                verbrauchBremsen = 3;
                verbrauchBenzin = 2;
                break;
            case 6:
                streckenlaenge = 5338;
                runden = 58;
                linkskurven = 6;
                rechtskurven = 7;
                vollgasanteil = 65;
                verbrauchReifen = 1;
                verbrauchBremsen = 1;
                verbrauchBenzin = 0;
                break;
            case 7:
                streckenlaenge = 4361;
                runden = 70;
                linkskurven = 3;
                rechtskurven = 7;
                vollgasanteil = 62;
                verbrauchReifen = 2;
                verbrauchBremsen = 3;
                verbrauchBenzin = 1;
                break;
            case 8:
                streckenlaenge = 5419;
                runden = 57;
                linkskurven = 7;
                rechtskurven = 9;
                vollgasanteil = 59;
                verbrauchReifen = 1;
                verbrauchBremsen = 2;
                verbrauchBenzin = 1;
                break;
            case 9:
                streckenlaenge = 5141;
                runden = 60;
                linkskurven = 4;
                rechtskurven = 8;
                vollgasanteil = 64;
                verbrauchReifen = 1;
                verbrauchBremsen = 0;
                verbrauchBenzin = 1;
                break;
            case 10:
                streckenlaenge = 4574;
                runden = 67;
                linkskurven = 9;
                rechtskurven = 7;
                vollgasanteil = 75;
                verbrauchReifen = 2;
                verbrauchBremsen = 2;
                verbrauchBenzin = 2;
                break;
            case 11:
                streckenlaenge = 4381;
                runden = 70;
                linkskurven = 4;
                rechtskurven = 7;
                vollgasanteil = 57;
                verbrauchReifen = 3;
                verbrauchBremsen = 2;
                verbrauchBenzin = 2;
                break;
            case 12:
                streckenlaenge = 7004;
                runden = 44;
                linkskurven = 7;
                rechtskurven = 8;
                vollgasanteil = 70;
                verbrauchReifen = 1;
                verbrauchBremsen = 1;
                verbrauchBenzin = 2;
                break;
            case 13:
                streckenlaenge = 5793;
                runden = 53;
                linkskurven = 3;
                rechtskurven = 6;
                vollgasanteil = 70;
                verbrauchReifen = 1;
                verbrauchBremsen = 2;
                verbrauchBenzin = 2;
                break;
            case 14:
                streckenlaenge = 5067;
                runden = 61;
                linkskurven = 7;
                rechtskurven = 9;
                vollgasanteil = 52;
                verbrauchReifen = 3;
                verbrauchBremsen = 3;
                verbrauchBenzin = 2;
                break;
            case 15:
                streckenlaenge = 5807;
                runden = 53;
                linkskurven = 6;
                rechtskurven = 8;
                vollgasanteil = 59;
                verbrauchReifen = 2;
                verbrauchBremsen = 0;
                verbrauchBenzin = 1;
                break;
            case 16:
                streckenlaenge = 5450;
                runden = 56;
                linkskurven = 5;
                rechtskurven = 6;
                vollgasanteil = 59;
                verbrauchReifen = 2;
                verbrauchBremsen = 2;
                verbrauchBenzin = 1;
                break;
            case 17:
                streckenlaenge = 4309;
                runden = 71;
                linkskurven = 2;
                rechtskurven = 7;
                vollgasanteil = 65;
                verbrauchReifen = 1;
                verbrauchBremsen = 1;
                verbrauchBenzin = 1;
                break;
            case 18:
                streckenlaenge = 5554;
                runden = 55;
                linkskurven = 4;
                rechtskurven = 7;
                vollgasanteil = 62;
                verbrauchReifen = 2;
                verbrauchBremsen = 2;
                verbrauchBenzin = 1;
                break;
        }

        ifS_.SetWrite(1, "UR", ifS_.colorGrey);
        // Values are right-aligned inside a 294 pixel column that ends just left of the 300 pixel
        // bar edge.
        GUI.Label(new Rect(0f, 20f, 294f, 30f), streckenlaenge + "m");
        GUI.Label(new Rect(0f, 40f, 294f, 30f), runden.ToString());
        GUI.Label(new Rect(0f, 60f, 294f, 30f), linkskurven.ToString());
        GUI.Label(new Rect(0f, 80f, 294f, 30f), rechtskurven.ToString());
        // RuntimeServices.op_Addition joins the two strings, for example 62 and % into 62%.
        GUI.Label(new Rect(0f, 100f, 294f, 30f), (RuntimeServices.op_Addition(vollgasanteil.ToString(), "%")));
        ifS_.SetColor(Color.white);
        // The loops use <= so a rating of v draws v + 1 icons, filling leftward from x = 280. A
        // tyre rating of 2 draws icons at x = 280, 262 and 244, and a rating of 0 still draws one.
        for (fs_ = 0; fs_ <= verbrauchReifen; fs_++)
            ifS_.Draw(new Rect(280 - (float)fs_ * 18f, 122f, 16f, 16f), ifS_.verbrauchReifen);
        for (fs_ = 0; fs_ <= verbrauchBremsen; fs_++)
            ifS_.Draw(new Rect(280 - (float)fs_ * 18f, 142f, 16f, 16f), ifS_.verbrauchBremsen);
        for (fs_ = 0; fs_ <= verbrauchBenzin; fs_++)
            ifS_.Draw(new Rect(280 - (float)fs_ * 18f, 162f, 16f, 16f), ifS_.verbrauchBenzin);
        GUI.EndGroup();
    }

    /// <summary>
    /// Turns a boxed myTeam value into an int through the Boo runtime so the money fields can be
    /// used in arithmetic.
    /// </summary>
    public virtual int vINT(object o)
    {
        return RuntimeServices.UnboxInt32(o);
    }
}
