/*
 * Provides an in-game editor for driver and team records, drawn with Unity's immediate-mode GUI.
 * OnGUI picks one window function from the menu name held in interfaceScript and, when set, draws
 * the team-picker message box on top. Each editor window first calls its SF_ loader, which runs
 * only while the shared startFunction flag is set, copies one database row into this component's
 * fields and clears the flag. The driver and team windows write every field back with UpdateDB on
 * a left-button release, and the colour window writes on each swatch click. selDriver and selTeam
 * hold the current selection, and -1 means none.
 */
using Boo.Lang.Runtime;
using UnityScript.Lang;
using System;
using Mono.Data.Sqlite;
using System.Runtime.CompilerServices;
using UnityEngine;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Holds one editor session's state: the selected IDs, a field for each editable column, scroll
/// positions and the menu textures. The sibling scripts it reads and writes are looked up in Start.
/// </summary>
[Serializable]
public class editorScript : MonoBehaviour
{
    /// <summary>
    /// Shared UI hub: it holds the active menu name, the message box name and the startFunction
    /// flag, which the SF_ loaders consume. It also holds the column offsets (fName, tID, fSize,
    /// tSize and so on) used to index the flat rows returned by GetDatabase.
    /// </summary>
    public interfaceScript ifS_;
    /// <summary>
    /// Database access: GetDatabase reads rows, and OpenDatabase, UpdateDB, AddDriver, AddTeam,
    /// DeleteDB and CloseDatabase are used in that open, write, close order for every change.
    /// </summary>
    public dbScript dbScript_;
    /// <summary>
    /// Used only to draw the research hint for the team's starting tech level.
    /// </summary>
    public forschungScript fS_;
    public teamgelaendeScript tgS_;
    /// <summary>
    /// Ten slots, of which indices 0 to 4 are filled: 0 is the main editor, 1 the driver editor, 2
    /// the full-screen team picker, 3 the team editor and 4 the colour editor.
    /// </summary>
    private Rect[] windows = new Rect[10];
    /// <summary>
    /// Selects which car part a colour swatch applies to in the colour editor: 0 to 8 are single
    /// parts and 9 applies the swatch to all nine parts.
    /// </summary>
    private int filterUebersicht;
    /// <summary>
    /// Scroll offsets persist across frames because GUI.BeginScrollView takes the previous offset
    /// and returns the new one; scrollTeams is shared by the team list and the team picker.
    /// </summary>
    private Vector2 scrollDriver = Vector2.zero;
    private Vector2 scrollTeams = Vector2.zero;
    private Vector2 scrollFarben = Vector2.zero;
    /// <summary>
    /// ID of the driver being edited, or -1 for none; the driver editor's detail panel and delete
    /// button only act when it is 0 or more.
    /// </summary>
    private int selDriver = -1;
    /// <summary>
    /// ID of the team being edited or picked, or -1 for none; both the team editor and the
    /// team-picker message box read and write it.
    /// </summary>
    private int selTeam = -1;
    /// <summary>
    /// Driver fields from here down mirror one row of driver_database: SF_EditorFarben fills them
    /// on load, the widgets edit them, and the save block writes them back column by column.
    /// </summary>
    private string inputFahrerName = String.Empty;
    private string inputFahrerVorname = String.Empty;
    private int nationFahrer;
    private int alterFahrer;
    /// <summary>
    /// Day of the year, kept between 1 and 365 by the slider and the clamp.
    /// </summary>
    private int geburtstagFahrer = 1;
    private int gewichtFahrer;
    private int klasseFahrer;
    private int startsFahrer;
    private int siegeFahrer;
    private int polesFahrer;
    private int schnellsteRundenFahrer;
    private int weltmeisterschaftenFahrer;
    private int gesamtpunkteFahrer;
    /// <summary>
    /// Contract end year, kept between 2013 and 2033; it is written to the database only when the
    /// driver has a team.
    /// </summary>
    private int vertragsendeFahrer = 2013;
    private int talentFahrer;
    /// <summary>
    /// Trait fields from Kurvenfahrt to Teamduellant are toggled between 0 and 2000 by the icon
    /// buttons; 0 draws the icon at full brightness and adds 1000 to the computed salary.
    /// </summary>
    private int Kurvenfahrt;
    private int Starter;
    private int Vorsichtig;
    private int Ueberholexperte;
    private int Blocker;
    private int Regenfahrer;
    private int Teamgeist;
    private int Reifenschonend;
    private int Spritsparend;
    private int Qualifikationsexperte;
    private int Sponsormagnet;
    private int Fanliebling;
    private int Siegeswillen;
    private int Egoist;
    private int Reifenliebhaber;
    private int Teamduellant;
    private int fotoFahrer;
    /// <summary>
    /// Name of the driver's team, or empty for none; it is set by the team picker and controls both
    /// the forced class value and whether the contract year is saved.
    /// </summary>
    private string aktTeamFahrer = String.Empty;
    /// <summary>
    /// Team fields from here down mirror one row of teams_database and follow the same load, edit
    /// and save cycle as the driver fields.
    /// </summary>
    private string inputTeamName = String.Empty;
    private string inputTeamchef = String.Empty;
    private string inputTeamStandort = String.Empty;
    private int staerkeTeam;
    private int nationTeam;
    /// <summary>
    /// Starting money in millions: the label shows vermoegenTeam * 1000000, while the StartGeld
    /// column stores the unscaled value.
    /// </summary>
    private int vermoegenTeam;
    private int fanclubsTeam;
    private int startTechTeam;
    private int startGebaeudeTeam;
    /// <summary>
    /// Index of the team logo, 0 to 19, passed to RenderLogo.
    /// </summary>
    private int logoTeam;
    private int startsTeam;
    private int siegeTeam;
    private int polesTeam;
    private int schnellsteRundenTeam;
    private int weltmeisterschaftenTeam;
    private int gesamtpunkteTeam;
    /// <summary>
    /// Each colour field is an index into car1CarColorScript.colors, with 0 to 49 reachable from
    /// the swatch strip.
    /// </summary>
    private int ColorAirbox;
    private int ColorDeflektor;
    private int ColorDiffusor;
    private int ColorFlipup;
    private int ColorFrontfluegel;
    private int ColorHeckfluegel;
    private int ColorNase;
    private int ColorSeitenkasten;
    private int ColorSpiegel;
    /// <summary>
    /// Textures assigned in the Inspector: menu backdrops, the plus and minus glyphs drawn over the
    /// step buttons, the swatch square and the selection mark.
    /// </summary>
    public Texture2D bmpBackground;
    public Texture2D bmpMenue;
    public Texture2D bmpMinus;
    public Texture2D bmpPlus;
    public Texture2D bmpColor;
    public Texture2D bmpSelect;

    /// <summary>
    /// Resolves the sibling components on the same GameObject and sizes the windows. It must run
    /// before the first OnGUI, since every window function dereferences ifS_ and dbScript_.
    /// </summary>
    public virtual void Start()
    {
        ifS_ = (interfaceScript) gameObject.transform.GetComponent(typeof(interfaceScript));
        dbScript_ = (dbScript) gameObject.transform.GetComponent(typeof(dbScript));
        fS_ = (forschungScript) gameObject.transform.GetComponent(typeof(forschungScript));
        tgS_ = (teamgelaendeScript) gameObject.transform.GetComponent(typeof(teamgelaendeScript));
        // The four menu windows share the rectangle from StandardRect1024x768, so the hint offsets
        // computed from windows[0] also match windows[1], windows[3] and windows[4].
        windows[0] = ifS_.StandardRect1024x768();
        windows[1] = ifS_.StandardRect1024x768();
        // The picker window covers the whole screen, so its dark overlay blocks clicks to the menu
        // underneath.
        windows[2] = new Rect(0, 0, Screen.width, Screen.height);
        windows[3] = ifS_.StandardRect1024x768();
        windows[4] = ifS_.StandardRect1024x768();
    }

    /// <summary>
    /// Rebuilds the window rectangles every frame so they follow screen size changes; any rectangle
    /// GUI.Window returns in OnGUI is overwritten here on the next frame.
    /// </summary>
    public virtual void Update()
    {
        windows[0] = ifS_.StandardRect1024x768();
        windows[1] = ifS_.StandardRect1024x768();
        windows[2] = new Rect(0, 0, Screen.width, Screen.height);
        windows[3] = ifS_.StandardRect1024x768();
        windows[4] = ifS_.StandardRect1024x768();
    }

    /// <summary>
    /// Unity calls this several times per frame, once for each GUI event, so every database read
    /// inside the window functions repeats on each pass.
    /// </summary>
    public virtual void OnGUI()
    {
        // Centres a fixed 1680-wide backdrop; with a 1024-pixel screen, x = (1024 - 1680) / 2 =
        // -328, so the sides are cropped evenly.
        if (!ifS_.inGame)
            GUI.DrawTexture(new Rect((Screen.width - 1680) / 2, 0, 1680, 1050), bmpBackground, ScaleMode.StretchToFill, true, 0f);
        string aktMenue = ifS_.menue;
        // Only one menu window is drawn at a time, chosen by the exact name string; an unmatched
        // name draws none of these windows.
        if (aktMenue == "Menue_Editor")
        {
            GUI.skin = ifS_.guiSkinNull;
            // Window IDs 200 to 204 are distinct so Unity keeps separate state for each window,
            // and GUI.Window returns the rectangle that is stored back into the slot.
            windows[0] = GUI.Window(200, windows[0], Menue_Editor, String.Empty);
        }
        else
            if (aktMenue == "Menue_EditorFahrer")
            {
                GUI.skin = ifS_.guiSkinNull;
                windows[1] = GUI.Window(201, windows[1], Menue_EditorFahrer, String.Empty);
            }
            else
                if (aktMenue == "Menue_EditorTeam")
                {
                    GUI.skin = ifS_.guiSkinNull;
                    windows[3] = GUI.Window(203, windows[3], Menue_EditorTeam, String.Empty);
                }
                else
                    if (aktMenue == "Menue_EditorFarben")
                    {
                        GUI.skin = ifS_.guiSkinNull;
                        windows[4] = GUI.Window(204, windows[4], Menue_EditorFarben, String.Empty);
                    }

        // The message box is checked independently of the menu, so it draws on top of whichever
        // menu window is active.
        string aktMessageBox = ifS_.messageBox;
        if (aktMessageBox == "MB_TeamZuweisen")
        {
            GUI.skin = ifS_.guiSkinNull;
            // The lambda drops the window ID because MB_TeamZuweisen takes no parameters.
            windows[2] = GUI.Window(202, windows[2], windowID => MB_TeamZuweisen(), String.Empty);
            // Raising window 202 each pass keeps the picker above the menu window drawn earlier in
            // the same OnGUI call.
            GUI.BringWindowToFront(202);
        }        
    }

    /// <summary>
    /// Modal team picker opened from the driver editor. Clicking a row sets both selTeam and
    /// aktTeamFahrer; the first button closes the box only when a team is selected, and the second
    /// closes it and clears the driver's team name.
    /// </summary>
    public virtual void MB_TeamZuweisen()
    {
        Rect button;
        Array teams = new Array();
        // GetDatabase returns one flat array with tSize entries per team, so the entry at i +
        // ifS_.tID is the ID of the team starting at index i.
        teams = dbScript_.GetDatabase("teams_database", "WHERE ID > 0");
        ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
        // Darkens the whole screen behind the box with the list-bar texture tinted near-black.
        ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
        // A 500 by 300 box centred on screen; for a 1024 by 768 screen its origin is (262, 234).
        GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));
        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 500, 300), String.Empty);
        ifS_.SetWrite(2, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 23, 500, 300), ifS_.textScript_.textD[675]);
        GUI.skin = ifS_.guiSkinButton;
        button = new Rect(80, 230, 150, 25);
        ifS_.SetColor(Color.white);
        // The button fires on click whether or not a team is chosen, but the box closes only when
        // selTeam is 0 or more, so OK with no row picked does nothing.
        if (GUI.Button(button, String.Empty) && selTeam > -1)
        {
            ifS_.messageBox = String.Empty;
            // Setting startFunction makes SF_EditorFahrer reload the selected driver's row on its
            // next call.
            ifS_.startFunction = true;
            ifS_.sS_.PlaySound(8, 1f);
        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(button, ifS_.textScript_.textD[96]);
        GUI.skin = ifS_.guiSkinButton;
        button = new Rect(280, 230, 150, 25);
        ifS_.SetColor(Color.white);
        // Cancel closes the box and empties aktTeamFahrer, so the driver editor then shows the
        // no-team label and stops forcing the class to 1.
        if (GUI.Button(button, String.Empty))
        {
            ifS_.messageBox = String.Empty;
            aktTeamFahrer = String.Empty;
            ifS_.sS_.PlaySound(8, 1f);
        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(button, ifS_.textScript_.textD[676]);
        // Nested group for the scroll list, 50 pixels right and 60 down from the box origin; both
        // groups are closed at the end of the method.
        GUI.BeginGroup(new Rect(50, 60, 1024, 768));
        ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.9f));
        ifS_.Draw(new Rect(0, 0, 400, 150), ifS_.liste_bg);
        ifS_.SetWrite(1, "UL", Color.white);
        // Content height is 160 pixels plus 20 per team; with 12 teams the view scrolls over 160 +
        // 12 * 20 = 400 pixels inside a 150-pixel viewport.
        scrollTeams = GUI.BeginScrollView(new Rect(0, 0, 400, 150), scrollTeams, new Rect(0, 0, 380, (float) (160 + teams.length / ifS_.tSize * 20)));
        int aktListe = 0;
        // Steps through the flat array one record at a time, while aktListe moves the row down 20
        // pixels for each team.
        for (int i = 0; i < teams.length; i += ifS_.tSize)
        {
            // EqualityOperator compares the int with the boxed array entry by value, giving the
            // selected row a different tint.
            if (RuntimeServices.EqualityOperator(selTeam, teams[i + ifS_.tID]))
                ifS_.SetColor(ifS_.colorGrey);
            else
                ifS_.SetColor(Color.grey);
            ifS_.Draw(new Rect(0, (float) aktListe, 900, 19), ifS_.liste_balken);
            if (GUI.Button(new Rect(0, (float) aktListe, 900, 19), String.Empty))
            {
                // Picking a row stores both the ID and the name; the name becomes the driver's
                // AktTeam value when the driver editor next saves.
                selTeam = RuntimeServices.UnboxInt32(teams[i + ifS_.tID]);
                aktTeamFahrer = vSTRING(teams[i + ifS_.tName]);
            }
            ifS_.SetColor(ifS_.colorGrey);
            GUI.Label(new Rect(5, (float) aktListe, 500, 20), teams[i + ifS_.tName].ToString());
            aktListe += 20;
        }

        // Closes the scroll view, then the inner list group, then the outer box group, the reverse
        // of the opening order that Unity's group stack needs.
        GUI.EndScrollView();
        GUI.EndGroup();
        GUI.EndGroup();
    }

    /// <summary>
    /// Consumes the startFunction flag without loading anything, so the flag set when entering the
    /// main editor does not linger into the next menu.
    /// </summary>
    public virtual void SF_Editor()
    {
        if (!ifS_.startFunction)
            return;
        ifS_.startFunction = false;
    }

    /// <summary>
    /// Main editor menu with three buttons: driver editor, team editor, and back to the main menu.
    /// Each sets ifS_.menue and raises startFunction so the target menu's loader runs on its first
    /// pass.
    /// </summary>
    public virtual void Menue_Editor(int windowID)
    {
        SF_Editor();
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 1024, 768), bmpMenue);
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorWhite);
        GUI.Label(new Rect(30, 190, 1024, 50), ifS_.textScript_.textD[667]);
        ifS_.SetColor(new Color(1f, 1f, 1f, 0.2f));
        GUI.Box(new Rect(338, 290, 240, 150), String.Empty);
        GUI.BeginGroup(new Rect(360, 310, 1024, 768));
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        // Each button is drawn with empty text and its caption is a separate label on the same
        // rectangle, so the caption can use the style SetWrite selects.
        if (GUI.Button(new Rect(0, 0, 200, 30), String.Empty))
        {
            ifS_.menue = "Menue_EditorFahrer";
            ifS_.startFunction = true;
            ifS_.sS_.PlaySound(8, 1f);
        }
        ifS_.SetWrite(1, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 0, 200, 30), ifS_.textScript_.textD[237]);
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(new Rect(0, 40, 200, 30), String.Empty))
        {
            ifS_.menue = "Menue_EditorTeam";
            ifS_.startFunction = true;
            ifS_.sS_.PlaySound(8, 1f);
        }
        ifS_.SetWrite(1, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 40, 200, 30), ifS_.textScript_.textD[668]);
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(new Rect(0, 80, 200, 30), String.Empty))
        {
            // Leaves the editor; the named menu is handled outside this component.
            ifS_.menue = "Menue_Mainmenue";
            ifS_.startFunction = true;
            ifS_.sS_.PlaySound(8, 1f);
        }
        ifS_.SetWrite(1, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 80, 200, 30), ifS_.textScript_.textD[453]);
        GUI.EndGroup();
    }

    /// <summary>
    /// Loads the selected driver into the editing fields once per startFunction raise. When no row
    /// matches, for instance after a delete sets selDriver to -1, every field keeps its previous
    /// value.
    /// </summary>
    public virtual void SF_EditorFahrer()
    {
        if (!ifS_.startFunction)
            return;
        ifS_.startFunction = false;
        Array fahrer = new Array();
        // With selDriver = 42 the filter is "WHERE ID = 42"; the result is one flat record indexed
        // by the fName, fVorname and other offsets.
        fahrer = dbScript_.GetDatabase("driver_database", "WHERE ID = " + selDriver.ToString());
        // An empty result skips the copy entirely, so the fields are never partly overwritten.
        if (fahrer.length > 0)
        {
            // Text columns go through vSTRING and numeric columns through UnboxInt32, which
            // expects the stored value to convert to an int.
            inputFahrerName = vSTRING(fahrer[ifS_.fName]);
            inputFahrerVorname = vSTRING(fahrer[ifS_.fVorname]);
            nationFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fNation]);
            alterFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fAge]);
            geburtstagFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fGeburtstag]);
            gewichtFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fGewicht]);
            klasseFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fKlasse]);
            startsFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fStarts]);
            siegeFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fSiege]);
            polesFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fPoles]);
            schnellsteRundenFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fSchnellsteRunden]);
            weltmeisterschaftenFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fWMs]);
            gesamtpunkteFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fGesamtpunkte]);
            talentFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fTalent]);
            Kurvenfahrt = RuntimeServices.UnboxInt32(fahrer[ifS_.fKurvenfahrt]);
            Starter = RuntimeServices.UnboxInt32(fahrer[ifS_.fStarter]);
            Vorsichtig = RuntimeServices.UnboxInt32(fahrer[ifS_.fVorsichtig]);
            Ueberholexperte = RuntimeServices.UnboxInt32(fahrer[ifS_.fUeberholexperte]);
            Blocker = RuntimeServices.UnboxInt32(fahrer[ifS_.fBlocker]);
            Regenfahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fRegenfahrer]);
            Teamgeist = RuntimeServices.UnboxInt32(fahrer[ifS_.fTeamgeist]);
            Reifenschonend = RuntimeServices.UnboxInt32(fahrer[ifS_.fReifenschonend]);
            Spritsparend = RuntimeServices.UnboxInt32(fahrer[ifS_.fSpritsparend]);
            Qualifikationsexperte = RuntimeServices.UnboxInt32(fahrer[ifS_.fQualifikationsexperte]);
            Sponsormagnet = RuntimeServices.UnboxInt32(fahrer[ifS_.fSponsormagnet]);
            Fanliebling = RuntimeServices.UnboxInt32(fahrer[ifS_.fFanliebling]);
            Siegeswillen = RuntimeServices.UnboxInt32(fahrer[ifS_.fSiegeswillen]);
            Egoist = RuntimeServices.UnboxInt32(fahrer[ifS_.fEgoist]);
            Reifenliebhaber = RuntimeServices.UnboxInt32(fahrer[ifS_.fReifenliebhaber]);
            Teamduellant = RuntimeServices.UnboxInt32(fahrer[ifS_.fTeamduellant]);
            fotoFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fPic]);
            // An empty team name here makes the editor treat the driver as teamless.
            aktTeamFahrer = vSTRING(fahrer[ifS_.fAktTeam]);
            vertragsendeFahrer = RuntimeServices.UnboxInt32(fahrer[ifS_.fVertragsende]);
        }
    }

    /// <summary>
    /// Driver editor: a scrolling list of all drivers on the left and, when one is selected, its
    /// photo, team, personal data, career statistics and trait icons. It also has back, new and
    /// delete buttons, and a save block that writes every field on a left-button release.
    /// </summary>
    public virtual void Menue_EditorFahrer(int windowID)
    {
        SF_EditorFahrer();
        // Snapshot of the selection before any list click in this pass, so the save block writes
        // the current fields to the driver they were loaded from, not to a driver clicked moments
        // ago.
        int editDriver = selDriver;
        // Stays 0 here; it only indexes windows for the hint offsets below.
        int aktZeile = 0;
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 1024, 768), bmpMenue);
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorWhite);
        GUI.Label(new Rect(30, 190, 1024, 50), ifS_.textScript_.textD[667]);
        GUI.BeginGroup(new Rect(25, 240, 1024, 768));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 200, 20), ifS_.listenueberschrift);
        ifS_.SetWrite(1, "UL", Color.white);
        GUI.Label(new Rect(5, 0, 200, 20), ifS_.textScript_.textD[237]);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(25, 260, 1024, 768));
        ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
        ifS_.Draw(new Rect(0, 0, 200, 270), ifS_.liste_bg);
        Array fahrerListe = new Array();
        // The full driver list is queried on every GUI pass, so a new or deleted driver shows up
        // immediately.
        fahrerListe = dbScript_.GetDatabase("driver_database", "WHERE ID > 0");
        ifS_.SetWrite(0, "UL", Color.white);
        // Content height is 270 plus 20 per driver; with 30 drivers it is 270 + 600 = 870, which
        // leaves about one viewport of empty space below the last row.
        scrollDriver = GUI.BeginScrollView(new Rect(0, 0, 200, 270), scrollDriver, new Rect(0, 0, 180, (float) (270 + fahrerListe.length / ifS_.fSize * 20)));
        // Two counters move together: i is the row's y position in 20-pixel steps and j is the
        // record's start index in fSize steps.
        for (int i = 0, j = 0; j < fahrerListe.length; i += 20, j += ifS_.fSize)
            if (!(i - scrollDriver.y < -20) && !(i - scrollDriver.y > 280))
            {
                ifS_.SetColor(ifS_.colorGrey);
                ifS_.Draw(new Rect(0, (float) i, 900, 19), ifS_.liste_balken);
                // The first bar is drawn grey, then tinted green for the selected driver or plain
                // grey for the others.
                if (!RuntimeServices.EqualityOperator(selDriver, fahrerListe[j + ifS_.fID]))
                    ifS_.SetColor(Color.grey);
                else
                    ifS_.SetColor(Color.green);
                ifS_.Draw(new Rect(0, (float) i, 900, 19), ifS_.liste_balken);
                if (GUI.Button(new Rect(0, (float) i, 900, 19), String.Empty))
                {
                    ifS_.sS_.PlaySound(8, 1f);
                    // A click selects the driver and raises startFunction, so the next
                    // SF_EditorFahrer call loads its fields.
                    selDriver = RuntimeServices.UnboxInt32(fahrerListe[j + ifS_.fID]);
                    ifS_.startFunction = true;
                }
                ifS_.SetColor(ifS_.colorWhite);
                // The label joins the boxed first and last name with a space through the array's
                // object concatenation.
                GUI.Label(new Rect(5, (float) i, 740, 200), fahrerListe[j + ifS_.fVorname] + " " + fahrerListe[j + ifS_.fName]);
            }

        GUI.EndScrollView();
        GUI.EndGroup();
        // Converting the int to float and testing > -1 is true for any ID of 0 or more; with -1
        // the detail panel is not drawn.
        if (RuntimeServices.UnboxSingle(selDriver) > -1)
        {
            GUI.BeginGroup(new Rect(680, 200, 1024, 768));
            ifS_.SetColor(Color.white);
            ifS_.Draw(new Rect(0, 0, 143, 256), ifS_.foto);
            ifS_.SetColor(Color.white);
            // The picture uses the value left by the previous pass, so a slider or button change
            // shows on the next repaint.
            ifS_.Draw(new Rect(21, 19, 128, 128), ifS_.driverPics[fotoFahrer]);
            // The slider returns a float in 0 to 199, truncated to an int index into driverPics.
            fotoFahrer = (int) GUI.HorizontalSlider(new Rect(10, 138, 77, 20), (float) fotoFahrer, 0, 199);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(90, 133, 20, 20), String.Empty))
            {
                fotoFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(90, 134, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(113, 133, 20, 20), String.Empty))
            {
                fotoFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(113, 134, 16, 16), bmpPlus);
            // The clamp after the step buttons keeps repeated plus or minus clicks inside the
            // slider range; 199 followed by plus gives 200, which is reset to 199.
            if (fotoFahrer < 0)
                fotoFahrer = 0;
            if (fotoFahrer > 199)
                fotoFahrer = 199;
            GUI.EndGroup();
            GUI.BeginGroup(new Rect(640, 360, 1024, 768));
            ifS_.SetWrite(1, "UC", ifS_.colorWhite);
            // Shows the team name, or the no-team text when the name is empty.
            GUI.Label(new Rect(0, 0, 223, 50), aktTeamFahrer);
            // A driver with a team has its class forced to 1 on every pass, so the class slider
            // has no lasting effect while a team is set.
            if (aktTeamFahrer.Length <= 0)
                GUI.Label(new Rect(0, 0, 223, 50), ifS_.textScript_.textD[674]);
            else
                klasseFahrer = 1;
            ifS_.SetColor(Color.white);
            GUI.skin = ifS_.guiSkinButton;
            // Opens the team picker and resets selTeam, so the picker starts with no row
            // highlighted and OK stays inactive until a row is picked.
            if (GUI.Button(new Rect(55, 20, 120, 20), String.Empty))
            {
                ifS_.messageBox = "MB_TeamZuweisen";
                ifS_.startFunction = true;
                ifS_.sS_.PlaySound(8, 1f);
                selTeam = -1;
            }
            ifS_.SetWrite(0, "MC", ifS_.colorGrey);
            GUI.Label(new Rect(55, 20, 120, 20), ifS_.textScript_.textD[675]);
            GUI.EndGroup();
            GUI.BeginGroup(new Rect(240, 220, 1024, 768));
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 0, 1024, 50), ifS_.textScript_.textD[8]);
            // Names are capped at 25 characters by GUI.TextField.
            inputFahrerName = GUI.TextField(new Rect(100, 0, 200, 20), inputFahrerName, 25);
            GUI.Label(new Rect(0, 30, 1024, 50), ifS_.textScript_.textD[452]);
            inputFahrerVorname = GUI.TextField(new Rect(100, 30, 200, 20), inputFahrerVorname, 25);
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            // Talent runs 0 to 100 and feeds the salary at 1850 per point.
            GUI.Label(new Rect(0, 60, 1024, 50), ifS_.textScript_.textD[11] + " (" + talentFahrer.ToString() + ")");
            talentFahrer = (int) GUI.HorizontalSlider(new Rect(200, 65, 100, 20), (float) talentFahrer, 0, 100);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 60, 20, 20), String.Empty))
            {
                talentFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 61, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 60, 20, 20), String.Empty))
            {
                talentFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 61, 16, 16), bmpPlus);
            if (talentFahrer < 0)
                talentFahrer = 0;
            if (talentFahrer > 100)
                talentFahrer = 100;
            // Sterne draws the talent as a star rating at (100, 60) in this group.
            ifS_.Sterne(100, 60, (float) talentFahrer);
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 80, 1024, 50), ifS_.textScript_.textD[336]);
            // Nation is an index from 0 to 39, rendered as a flag next to the label.
            nationFahrer = (int) GUI.HorizontalSlider(new Rect(200, 85, 100, 20), (float) nationFahrer, 0, 39);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 80, 20, 20), String.Empty))
            {
                nationFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 81, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 80, 20, 20), String.Empty))
            {
                nationFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 81, 16, 16), bmpPlus);
            if (nationFahrer < 0)
                nationFahrer = 0;
            if (nationFahrer > 39)
                nationFahrer = 39;
            ifS_.RenderNation(nationFahrer, 100, 80);
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 100, 1024, 50), ifS_.textScript_.textD[13]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 100, 1024, 50), alterFahrer.ToString() + " " + ifS_.textScript_.textD[19]);
            // Age is limited to 18 to 50 by both the slider and the clamp.
            alterFahrer = (int) GUI.HorizontalSlider(new Rect(200, 105, 100, 20), (float) alterFahrer, 18, 50);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 100, 20, 20), String.Empty))
            {
                alterFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 101, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 100, 20, 20), String.Empty))
            {
                alterFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 101, 16, 16), bmpPlus);
            if (alterFahrer < 18)
                alterFahrer = 18;
            if (alterFahrer > 50)
                alterFahrer = 50;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 120, 1024, 50), ifS_.textScript_.textD[21]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            // GetDatum turns the day number into a date label; the false argument is passed as
            // written.
            GUI.Label(new Rect(100, 120, 290, 30), ifS_.GetDatum(geburtstagFahrer, false));
            geburtstagFahrer = (int) GUI.HorizontalSlider(new Rect(200, 125, 100, 20), (float) geburtstagFahrer, 1, 365);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 120, 20, 20), String.Empty))
            {
                geburtstagFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 121, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 120, 20, 20), String.Empty))
            {
                geburtstagFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 121, 16, 16), bmpPlus);
            if (geburtstagFahrer < 1)
                geburtstagFahrer = 1;
            if (geburtstagFahrer > 365)
                geburtstagFahrer = 365;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 140, 1024, 50), ifS_.textScript_.textD[20]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 140, 1024, 50), gewichtFahrer.ToString() + " " + ifS_.textScript_.textD[22]);
            // Weight is limited to 47 to 99.
            gewichtFahrer = (int) GUI.HorizontalSlider(new Rect(200, 145, 100, 20), (float) gewichtFahrer, 47, 99);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 140, 20, 20), String.Empty))
            {
                gewichtFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 141, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 140, 20, 20), String.Empty))
            {
                gewichtFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 141, 16, 16), bmpPlus);
            if (gewichtFahrer < 47)
                gewichtFahrer = 47;
            if (gewichtFahrer > 99)
                gewichtFahrer = 99;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 160, 1024, 50), ifS_.textScript_.textD[12]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            // Class is shown through GetKlasse and limited to 0 to 10.
            GUI.Label(new Rect(100, 160, 1024, 50), ifS_.GetKlasse(klasseFahrer));
            klasseFahrer = (int) GUI.HorizontalSlider(new Rect(200, 165, 100, 20), (float) klasseFahrer, 0, 10);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 160, 20, 20), String.Empty))
            {
                klasseFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 161, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 160, 20, 20), String.Empty))
            {
                klasseFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 161, 16, 16), bmpPlus);
            if (klasseFahrer < 0)
                klasseFahrer = 0;
            if (klasseFahrer > 10)
                klasseFahrer = 10;
            GUI.EndGroup();
            GUI.BeginGroup(new Rect(600, 420, 1024, 768));
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(10, 0, 1024, 50), ifS_.textScript_.textD[14]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(135, 0, 1024, 50), ifS_.textScript_.textD[523] + " " + vertragsendeFahrer.ToString());
            // Contract years cover 2013 to 2033; the label joins a text prefix with the year.
            vertragsendeFahrer = (int) GUI.HorizontalSlider(new Rect(200, 5, 100, 20), (float) vertragsendeFahrer, 2013, 2033);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 0, 20, 20), String.Empty))
            {
                vertragsendeFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 1, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 0, 20, 20), String.Empty))
            {
                vertragsendeFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 1, 16, 16), bmpPlus);
            if (vertragsendeFahrer < 2013)
                vertragsendeFahrer = 2013;
            if (vertragsendeFahrer > 2033)
                vertragsendeFahrer = 2033;
            GUI.EndGroup();
            GUI.BeginGroup(new Rect(240, 420, 1024, 768));
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 0, 1024, 50), ifS_.textScript_.textD[32]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 0, 1024, 50), startsFahrer.ToString());
            // Starts, wins, poles, fastest laps and titles are each limited to 0 to 1000, and
            // total points to 0 to 3000 below.
            startsFahrer = (int) GUI.HorizontalSlider(new Rect(200, 5, 100, 20), (float) startsFahrer, 0, 1000);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 0, 20, 20), String.Empty))
            {
                startsFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 1, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 0, 20, 20), String.Empty))
            {
                startsFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 1, 16, 16), bmpPlus);
            if (startsFahrer < 0)
                startsFahrer = 0;
            if (startsFahrer > 1000)
                startsFahrer = 1000;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 20, 1024, 50), ifS_.textScript_.textD[33]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 20, 1024, 50), siegeFahrer.ToString());
            siegeFahrer = (int) GUI.HorizontalSlider(new Rect(200, 25, 100, 20), (float) siegeFahrer, 0, 1000);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 20, 20, 20), String.Empty))
            {
                siegeFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 21, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 20, 20, 20), String.Empty))
            {
                siegeFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 21, 16, 16), bmpPlus);
            if (siegeFahrer < 0)
                siegeFahrer = 0;
            if (siegeFahrer > 1000)
                siegeFahrer = 1000;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 40, 1024, 50), ifS_.textScript_.textD[34]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 40, 1024, 50), polesFahrer.ToString());
            polesFahrer = (int) GUI.HorizontalSlider(new Rect(200, 45, 100, 20), (float) polesFahrer, 0, 1000);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 40, 20, 20), String.Empty))
            {
                polesFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 41, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 40, 20, 20), String.Empty))
            {
                polesFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 41, 16, 16), bmpPlus);
            if (polesFahrer < 0)
                polesFahrer = 0;
            if (polesFahrer > 1000)
                polesFahrer = 1000;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 60, 1024, 50), ifS_.textScript_.textD[669]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 60, 1024, 50), schnellsteRundenFahrer.ToString());
            schnellsteRundenFahrer = (int) GUI.HorizontalSlider(new Rect(200, 65, 100, 20), (float) schnellsteRundenFahrer, 0, 1000);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 60, 20, 20), String.Empty))
            {
                schnellsteRundenFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 61, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 60, 20, 20), String.Empty))
            {
                schnellsteRundenFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 61, 16, 16), bmpPlus);
            if (schnellsteRundenFahrer < 0)
                schnellsteRundenFahrer = 0;
            if (schnellsteRundenFahrer > 1000)
                schnellsteRundenFahrer = 1000;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 80, 1024, 50), ifS_.textScript_.textD[670]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 80, 1024, 50), weltmeisterschaftenFahrer.ToString());
            weltmeisterschaftenFahrer = (int) GUI.HorizontalSlider(new Rect(200, 85, 100, 20), (float) weltmeisterschaftenFahrer, 0, 1000);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 80, 20, 20), String.Empty))
            {
                weltmeisterschaftenFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 81, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 80, 20, 20), String.Empty))
            {
                weltmeisterschaftenFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 81, 16, 16), bmpPlus);
            if (weltmeisterschaftenFahrer < 0)
                weltmeisterschaftenFahrer = 0;
            if (weltmeisterschaftenFahrer > 1000)
                weltmeisterschaftenFahrer = 1000;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 100, 1024, 50), ifS_.textScript_.textD[37]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 100, 1024, 50), gesamtpunkteFahrer.ToString());
            // Total points allow up to 3000, a higher cap than the other career counters.
            gesamtpunkteFahrer = (int) GUI.HorizontalSlider(new Rect(200, 105, 100, 20), (float) gesamtpunkteFahrer, 0, 3000);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 100, 20, 20), String.Empty))
            {
                gesamtpunkteFahrer--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 101, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 100, 20, 20), String.Empty))
            {
                gesamtpunkteFahrer++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 101, 16, 16), bmpPlus);
            if (gesamtpunkteFahrer < 0)
                gesamtpunkteFahrer = 0;
            if (gesamtpunkteFahrer > 3000)
                gesamtpunkteFahrer = 3000;
            GUI.EndGroup();
            GUI.BeginGroup(new Rect(612, 450, 1024, 768));
            // All sixteen trait icons are drawn faded at 30 percent alpha first; the active ones
            // are drawn again at full alpha after the buttons.
            ifS_.SetColor(new Color(1f, 1f, 1f, 0.3f));
            ifS_.Draw(new Rect(0, 0, 42, 42), ifS_.bmpIconDriver[4]);
            ifS_.Draw(new Rect(44, 0, 42, 42), ifS_.bmpIconDriver[13]);
            ifS_.Draw(new Rect(88, 0, 42, 42), ifS_.bmpIconDriver[16]);
            ifS_.Draw(new Rect(132, 0, 42, 42), ifS_.bmpIconDriver[15]);
            ifS_.Draw(new Rect(176, 0, 42, 42), ifS_.bmpIconDriver[1]);
            ifS_.Draw(new Rect(220, 0, 42, 42), ifS_.bmpIconDriver[7]);
            ifS_.Draw(new Rect(264, 0, 42, 42), ifS_.bmpIconDriver[14]);
            ifS_.Draw(new Rect(308, 0, 42, 42), ifS_.bmpIconDriver[9]);
            ifS_.Draw(new Rect(0, 44, 42, 42), ifS_.bmpIconDriver[12]);
            ifS_.Draw(new Rect(44, 44, 42, 42), ifS_.bmpIconDriver[6]);
            ifS_.Draw(new Rect(88, 44, 42, 42), ifS_.bmpIconDriver[11]);
            ifS_.Draw(new Rect(132, 44, 42, 42), ifS_.bmpIconDriver[3]);
            ifS_.Draw(new Rect(176, 44, 42, 42), ifS_.bmpIconDriver[10]);
            ifS_.Draw(new Rect(220, 44, 42, 42), ifS_.bmpIconDriver[2]);
            ifS_.Draw(new Rect(264, 44, 42, 42), ifS_.bmpIconDriver[8]);
            ifS_.Draw(new Rect(308, 44, 42, 42), ifS_.bmpIconDriver[1]);
            // The value a trait takes when it is switched off; 0 means the trait is on.
            int aktDriverSkill = 2000;
            // Each icon button toggles its trait: a value of 2000 goes to 0, and any other value,
            // including a loaded value other than 0 or 2000, goes to 2000.
            if (GUI.Button(new Rect(0, 0, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Kurvenfahrt, aktDriverSkill))
                    Kurvenfahrt = 0;
                else
                    Kurvenfahrt = aktDriverSkill;
            }
            if (GUI.Button(new Rect(44, 0, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Starter, aktDriverSkill))
                    Starter = 0;
                else
                    Starter = aktDriverSkill;
            }
            if (GUI.Button(new Rect(88, 0, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Vorsichtig, aktDriverSkill))
                    Vorsichtig = 0;
                else
                    Vorsichtig = aktDriverSkill;
            }
            if (GUI.Button(new Rect(132, 0, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Ueberholexperte, aktDriverSkill))
                    Ueberholexperte = 0;
                else
                    Ueberholexperte = aktDriverSkill;
            }
            if (GUI.Button(new Rect(176, 0, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Blocker, aktDriverSkill))
                    Blocker = 0;
                else
                    Blocker = aktDriverSkill;
            }
            if (GUI.Button(new Rect(220, 0, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Regenfahrer, aktDriverSkill))
                    Regenfahrer = 0;
                else
                    Regenfahrer = aktDriverSkill;
            }
            if (GUI.Button(new Rect(264, 0, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Teamgeist, aktDriverSkill))
                    Teamgeist = 0;
                else
                    Teamgeist = aktDriverSkill;
            }
            if (GUI.Button(new Rect(308, 0, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Reifenschonend, aktDriverSkill))
                    Reifenschonend = 0;
                else
                    Reifenschonend = aktDriverSkill;
            }
            if (GUI.Button(new Rect(0, 44, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Spritsparend, aktDriverSkill))
                    Spritsparend = 0;
                else
                    Spritsparend = aktDriverSkill;
            }
            if (GUI.Button(new Rect(44, 44, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Qualifikationsexperte, aktDriverSkill))
                    Qualifikationsexperte = 0;
                else
                    Qualifikationsexperte = aktDriverSkill;
            }
            if (GUI.Button(new Rect(88, 44, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Sponsormagnet, aktDriverSkill))
                    Sponsormagnet = 0;
                else
                    Sponsormagnet = aktDriverSkill;
            }
            if (GUI.Button(new Rect(132, 44, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Fanliebling, aktDriverSkill))
                    Fanliebling = 0;
                else
                    Fanliebling = aktDriverSkill;
            }
            if (GUI.Button(new Rect(176, 44, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Siegeswillen, aktDriverSkill))
                    Siegeswillen = 0;
                else
                    Siegeswillen = aktDriverSkill;
            }
            if (GUI.Button(new Rect(220, 44, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Egoist, aktDriverSkill))
                    Egoist = 0;
                else
                    Egoist = aktDriverSkill;
            }
            if (GUI.Button(new Rect(264, 44, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Reifenliebhaber, aktDriverSkill))
                    Reifenliebhaber = 0;
                else
                    Reifenliebhaber = aktDriverSkill;
            }
            if (GUI.Button(new Rect(308, 44, 42, 42), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                if (RuntimeServices.EqualityOperator(Teamduellant, aktDriverSkill))
                    Teamduellant = 0;
                else
                    Teamduellant = aktDriverSkill;
            }
            // Traits equal to 0 are drawn again at full colour over the faded icon, which marks
            // them as active.
            ifS_.SetColor(Color.white);
            if (RuntimeServices.EqualityOperator(Kurvenfahrt, 0))
                ifS_.Draw(new Rect(0, 0, 42, 42), ifS_.bmpIconDriver[4]);
            if (RuntimeServices.EqualityOperator(Starter, 0))
                ifS_.Draw(new Rect(44, 0, 42, 42), ifS_.bmpIconDriver[13]);
            if (RuntimeServices.EqualityOperator(Vorsichtig, 0))
                ifS_.Draw(new Rect(88, 0, 42, 42), ifS_.bmpIconDriver[16]);
            if (RuntimeServices.EqualityOperator(Ueberholexperte, 0))
                ifS_.Draw(new Rect(132, 0, 42, 42), ifS_.bmpIconDriver[15]);
            if (RuntimeServices.EqualityOperator(Blocker, 0))
                ifS_.Draw(new Rect(176, 0, 42, 42), ifS_.bmpIconDriver[1]);
            if (RuntimeServices.EqualityOperator(Regenfahrer, 0))
                ifS_.Draw(new Rect(220, 0, 42, 42), ifS_.bmpIconDriver[7]);
            if (RuntimeServices.EqualityOperator(Teamgeist, 0))
                ifS_.Draw(new Rect(264, 0, 42, 42), ifS_.bmpIconDriver[14]);
            if (RuntimeServices.EqualityOperator(Reifenschonend, 0))
                ifS_.Draw(new Rect(308, 0, 42, 42), ifS_.bmpIconDriver[9]);
            if (RuntimeServices.EqualityOperator(Spritsparend, 0))
                ifS_.Draw(new Rect(0, 44, 42, 42), ifS_.bmpIconDriver[12]);
            if (RuntimeServices.EqualityOperator(Qualifikationsexperte, 0))
                ifS_.Draw(new Rect(44, 44, 42, 42), ifS_.bmpIconDriver[6]);
            if (RuntimeServices.EqualityOperator(Sponsormagnet, 0))
                ifS_.Draw(new Rect(88, 44, 42, 42), ifS_.bmpIconDriver[11]);
            if (RuntimeServices.EqualityOperator(Fanliebling, 0))
                ifS_.Draw(new Rect(132, 44, 42, 42), ifS_.bmpIconDriver[3]);
            if (RuntimeServices.EqualityOperator(Siegeswillen, 0))
                ifS_.Draw(new Rect(176, 44, 42, 42), ifS_.bmpIconDriver[10]);
            if (RuntimeServices.EqualityOperator(Egoist, 0))
                ifS_.Draw(new Rect(220, 44, 42, 42), ifS_.bmpIconDriver[2]);
            if (RuntimeServices.EqualityOperator(Reifenliebhaber, 0))
                ifS_.Draw(new Rect(264, 44, 42, 42), ifS_.bmpIconDriver[8]);
            if (RuntimeServices.EqualityOperator(Teamduellant, 0))
                ifS_.Draw(new Rect(308, 44, 42, 42), ifS_.bmpIconDriver[1]);
            // CheckHint takes screen coordinates, so each icon's group offset (612, 450) is added
            // to the window origin; the hint is placed relative to the window, 200 pixels left of
            // and 40 above the mouse.
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 0), (int) (450 + windows[aktZeile].y), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1100], (int) (ifS_.Mouse.x - windows[aktZeile].x - 200), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 44), (int) (450 + windows[aktZeile].y), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1101], (int) (ifS_.Mouse.x - windows[aktZeile].x - 200), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 88), (int) (450 + windows[aktZeile].y), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1102], (int) (ifS_.Mouse.x - windows[aktZeile].x - 200), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 132), (int) (450 + windows[aktZeile].y), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1103], (int) (ifS_.Mouse.x - windows[aktZeile].x - 200), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 176), (int) (450 + windows[aktZeile].y), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1104], (int) (ifS_.Mouse.x - windows[aktZeile].x - 200), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 220), (int) (450 + windows[aktZeile].y), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1105], (int) (ifS_.Mouse.x - windows[aktZeile].x - 200), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 264), (int) (450 + windows[aktZeile].y), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1106], (int) (ifS_.Mouse.x - windows[aktZeile].x - 200), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 308), (int) (450 + windows[aktZeile].y), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1107], (int) (ifS_.Mouse.x - windows[aktZeile].x - 200), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 0), (int) (450 + windows[aktZeile].y + 44), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1108], (int) (ifS_.Mouse.x - windows[aktZeile].x - 200), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 44), (int) (450 + windows[aktZeile].y + 44), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1109], (int) (ifS_.Mouse.x - windows[aktZeile].x - 200), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 88), (int) (450 + windows[aktZeile].y + 44), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1110], (int) (ifS_.Mouse.x - windows[aktZeile].x - 200), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 132), (int) (450 + windows[aktZeile].y + 44), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1111], (int) (ifS_.Mouse.x - windows[aktZeile].x - 200), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            // The icons further right in the second row move their hints farther left, by 300, 350
            // or 400 pixels, than the 200 used elsewhere.
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 176), (int) (450 + windows[aktZeile].y + 44), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1112], (int) (ifS_.Mouse.x - windows[aktZeile].x - 300), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 220), (int) (450 + windows[aktZeile].y + 44), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1113], (int) (ifS_.Mouse.x - windows[aktZeile].x - 350), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 264), (int) (450 + windows[aktZeile].y + 44), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1114], (int) (ifS_.Mouse.x - windows[aktZeile].x - 300), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            if (ifS_.CheckHint((int) (612 + windows[aktZeile].x + 308), (int) (450 + windows[aktZeile].y + 44), 42, 42))
                ifS_.SetHint(ifS_.textScript_.textD[1115], (int) (ifS_.Mouse.x - windows[aktZeile].x - 400), (int) (ifS_.Mouse.y - windows[aktZeile].y - 40));
            GUI.EndGroup();
        }

        // Back button: returns to the main editor and raises startFunction for SF_Editor.
        GUI.BeginGroup(new Rect(30, 550, 1024, 768));
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(new Rect(0, 0, 100, 20), String.Empty))
        {
            ifS_.sS_.PlaySound(8, 1f);
            ifS_.menue = "Menue_Editor";
            ifS_.startFunction = true;
        }
        ifS_.SetWrite(0, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 0, 100, 20), ifS_.textScript_.textD[453]);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(290, 550, 1024, 768));
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        // Creates a driver row with "-" as both names, selects it, and raises startFunction so the
        // next load fills the fields from the new row.
        if (GUI.Button(new Rect(0, 0, 200, 20), String.Empty))
        {
            ifS_.sS_.PlaySound(8, 1f);
            ifS_.startFunction = true;
            dbScript_.OpenDatabase("driver_database");
            int newDriverID = 0;
            // UnityEngine.Random.Range with ints excludes the upper bound, so IDs fall in 1 to
            // 1999999999; nothing here checks for an ID already in use.
            newDriverID = UnityEngine.Random.Range(1, 2000000000);
            dbScript_.AddDriver(newDriverID, "-", "-", "driver_database");
            selDriver = newDriverID;
            dbScript_.CloseDatabase();
        }
        ifS_.SetWrite(0, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 0, 200, 20), ifS_.textScript_.textD[671]);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(500, 550, 1024, 768));
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        // The deletion runs only when a driver is selected; the click itself is consumed even when
        // none is.
        if (GUI.Button(new Rect(0, 0, 200, 20), String.Empty) && RuntimeServices.UnboxSingle(selDriver) > -1)
        {
            ifS_.sS_.PlaySound(8, 1f);
            ifS_.startFunction = true;
            dbScript_.OpenDatabase("driver_database");
            // The filter uses the selected ID, so exactly the rows with that ID are targeted.
            dbScript_.DeleteDB("driver_database", "WHERE ID = " + RuntimeServices.UnboxInt32(selDriver).ToString());
            dbScript_.CloseDatabase();
            // After deletion the selection is cleared; the reload triggered by startFunction finds
            // no row and leaves the fields as they were.
            selDriver = -1;
        }
        ifS_.SetWrite(0, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 0, 200, 20), ifS_.textScript_.textD[672]);
        GUI.EndGroup();
        // Any left-button release reported by ifS_ writes all fields back, whatever was clicked;
        // the following reload then refreshes the fields from what was just stored.
        if (ifS_.MBLeftUp)
        {
            ifS_.startFunction = true;
            dbScript_.OpenDatabase("driver_database");
            // Built from the snapshot taken at the start of the method; with no selection it reads
            // " WHERE ID = -1".
            string whereParameter = " WHERE ID = " + editDriver.ToString();
            // Text values are wrapped in single quotes after SqlText doubles any quote inside
            // them, so a name such as O'Brien is stored as written.
            dbScript_.UpdateDB("driver_database", "Name = '" + SqlText(inputFahrerName) + "'" + whereParameter);
            dbScript_.UpdateDB("driver_database", "Vorname = '" + SqlText(inputFahrerVorname) + "'" + whereParameter);
            dbScript_.UpdateDB("driver_database", "Nation = " + nationFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Age = " + alterFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Geburtstag = " + geburtstagFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Gewicht = " + gewichtFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Klasse = " + klasseFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Starts = " + startsFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Siege = " + siegeFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Poles = " + polesFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "SchnellsteRunden = " + schnellsteRundenFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "WMs = " + weltmeisterschaftenFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Gesamtpunkte = " + gesamtpunkteFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Talent = " + talentFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Kurvenfahrt = " + Kurvenfahrt.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Starter = " + Starter.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Vorsichtig = " + Vorsichtig.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Ueberholexperte = " + Ueberholexperte.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Blocker = " + Blocker.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Regenfahrer = " + Regenfahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Teamgeist = " + Teamgeist.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Reifenschonend = " + Reifenschonend.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Spritsparend = " + Spritsparend.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Qualifikationsexperte = " + Qualifikationsexperte.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Sponsormagnet = " + Sponsormagnet.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Fanliebling = " + Fanliebling.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Siegeswillen = " + Siegeswillen.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Egoist = " + Egoist.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Reifenliebhaber = " + Reifenliebhaber.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "Teamduellant = " + Teamduellant.ToString() + whereParameter);
            // Pic and AktTeam complete the column set; AktTeam is stored as quoted text like the
            // names.
            dbScript_.UpdateDB("driver_database", "Pic = " + fotoFahrer.ToString() + whereParameter);
            dbScript_.UpdateDB("driver_database", "AktTeam = '" + SqlText(aktTeamFahrer) + "'" + whereParameter);
            // Salary is 10000 plus 1850 per talent point plus 1000 for each trait at 0; talent 50
            // with three active traits gives 10000 + 92500 + 3000 = 105500, and the maximum is
            // 10000 + 185000 + 16000 = 211000.
            int aktGehalt = 10000 + talentFahrer * 1850;
            if (Kurvenfahrt == 0)
                aktGehalt = aktGehalt + 1000;
            if (Starter == 0)
                aktGehalt = aktGehalt + 1000;
            if (Vorsichtig == 0)
                aktGehalt = aktGehalt + 1000;
            if (Ueberholexperte == 0)
                aktGehalt = aktGehalt + 1000;
            if (Blocker == 0)
                aktGehalt = aktGehalt + 1000;
            if (Regenfahrer == 0)
                aktGehalt = aktGehalt + 1000;
            if (Teamgeist == 0)
                aktGehalt = aktGehalt + 1000;
            if (Reifenschonend == 0)
                aktGehalt = aktGehalt + 1000;
            if (Spritsparend == 0)
                aktGehalt = aktGehalt + 1000;
            if (Qualifikationsexperte == 0)
                aktGehalt = aktGehalt + 1000;
            if (Sponsormagnet == 0)
                aktGehalt = aktGehalt + 1000;
            if (Fanliebling == 0)
                aktGehalt = aktGehalt + 1000;
            if (Siegeswillen == 0)
                aktGehalt = aktGehalt + 1000;
            if (Egoist == 0)
                aktGehalt = aktGehalt + 1000;
            if (Reifenliebhaber == 0)
                aktGehalt = aktGehalt + 1000;
            if (Teamduellant == 0)
                aktGehalt = aktGehalt + 1000;
            // The int salary is appended through string concatenation, which converts it the same
            // way as ToString.
            dbScript_.UpdateDB("driver_database", "Gehalt = " + aktGehalt + whereParameter);
            // The contract year is saved only for drivers with a team, so a teamless driver keeps
            // the Vertragsende value already stored.
            if (aktTeamFahrer.Length > 0)
                dbScript_.UpdateDB("driver_database", "Vertragsende = " + vertragsendeFahrer.ToString() + whereParameter);
            dbScript_.CloseDatabase();
        }
        // Draws whichever hint SetHint registered during this pass, after all other controls so it
        // appears on top.
        ifS_.Hint();
    }

    /// <summary>
    /// Prepares the preview car and loads the selected team. The part toggles and sponsor resets
    /// run whenever startFunction is raised, even if no team row matches selTeam.
    /// </summary>
    public virtual void SF_EditorTeam()
    {
        if (!ifS_.startFunction)
            return;
        ifS_.startFunction = false;
        // The preview shows the outer car parts with chassis and motor hidden, so the team colours
        // apply to visible bodywork.
        ifS_.car1CarTeileScript.ShowChassis(false);
        ifS_.car1CarTeileScript.ShowMotor(false);
        ifS_.car1CarTeileScript.ShowFelgen(true);
        ifS_.car1CarTeileScript.ShowReifen(true);
        ifS_.car1CarTeileScript.ShowFahrer(true);
        ifS_.car1CarTeileScript.ShowBremssystem(true);
        ifS_.car1CarTeileScript.ShowAufhaengung(true);
        ifS_.car1CarTeileScript.ShowLenksystem(true);
        ifS_.car1CarTeileScript.ShowElektronik(true);
        ifS_.car1CarTeileScript.ShowTank(true);
        ifS_.car1CarTeileScript.ShowAbgassystem(true);
        ifS_.car1CarTeileScript.ShowKers(true);
        ifS_.car1CarTeileScript.ShowNase(true);
        ifS_.car1CarTeileScript.ShowAirbox(true);
        ifS_.car1CarTeileScript.ShowDeflektor(true);
        ifS_.car1CarTeileScript.ShowUnterboden(true);
        ifS_.car1CarTeileScript.ShowFlipup(true);
        ifS_.car1CarTeileScript.ShowSeitenkasten(true);
        ifS_.car1CarTeileScript.ShowFrontfluegel(true);
        ifS_.car1CarTeileScript.ShowHeckfluegel(true);
        // Passing -1 to each sponsor setter is how this code clears the sponsor slots on the
        // preview car.
        ifS_.car1CarTeileScript.SetSponsorHeckfluegel(-1);
        ifS_.car1CarTeileScript.SetSponsorAirbox(-1);
        ifS_.car1CarTeileScript.SetSponsorSeitenkasten(-1);
        ifS_.car1CarTeileScript.SetSponsorNase(-1);
        ifS_.car1CarTeileScript.SetSponsorFrontfluegel(-1);
        Array team = new Array();
        // Same single-row query pattern as the driver loader; an unmatched ID leaves every team
        // field unchanged.
        team = dbScript_.GetDatabase("teams_database", "WHERE ID = " + selTeam.ToString());
        if (team.length > 0)
        {
            inputTeamName = vSTRING(team[ifS_.tName]);
            inputTeamchef = vSTRING(team[ifS_.tSpielername]);
            inputTeamStandort = vSTRING(team[ifS_.tStandort]);
            staerkeTeam = RuntimeServices.UnboxInt32(team[ifS_.tStaerke]);
            nationTeam = RuntimeServices.UnboxInt32(team[ifS_.tNation]);
            vermoegenTeam = RuntimeServices.UnboxInt32(team[ifS_.tStartGeld]);
            fanclubsTeam = RuntimeServices.UnboxInt32(team[ifS_.tStartFanclubs]);
            startTechTeam = RuntimeServices.UnboxInt32(team[ifS_.tStartTech]);
            startGebaeudeTeam = RuntimeServices.UnboxInt32(team[ifS_.tStartGebaeude]);
            logoTeam = RuntimeServices.UnboxInt32(team[ifS_.tLogo]);
            startsTeam = RuntimeServices.UnboxInt32(team[ifS_.tStarts]);
            siegeTeam = RuntimeServices.UnboxInt32(team[ifS_.tSiege]);
            polesTeam = RuntimeServices.UnboxInt32(team[ifS_.tPoles]);
            schnellsteRundenTeam = RuntimeServices.UnboxInt32(team[ifS_.tSchnellsteRunden]);
            weltmeisterschaftenTeam = RuntimeServices.UnboxInt32(team[ifS_.tWMs]);
            gesamtpunkteTeam = RuntimeServices.UnboxInt32(team[ifS_.tGesamtpunkte]);
        }
    }

    /// <summary>
    /// Team editor: a team list, a rendered car preview, name, chief and location fields, strength,
    /// nation, money, fan clubs, buildings, career counters, starting tech and logo. It adds new,
    /// delete, colours and back buttons, and saves every field on a left-button release.
    /// </summary>
    public virtual void Menue_EditorTeam(int windowID)
    {
        SF_EditorTeam();
        // Snapshot of the selection before list clicks, so the save block writes the fields to the
        // team they were loaded from.
        int editTeam = selTeam;
        int aktZeile = 0;
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 1024, 768), bmpMenue);
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorWhite);
        GUI.Label(new Rect(30, 190, 1024, 50), ifS_.textScript_.textD[667]);
        // The preview shows only while a team is selected.
        if (RuntimeServices.UnboxSingle(selTeam) > -1)
        {
            GUI.BeginGroup(new Rect(630, 330, 1024, 200));
            // Places the render camera at a fixed pose looking at the car; the colour editor uses
            // the same pose.
            ifS_.cameraRTT_.transform.position = new Vector3(-4.486001f, 2.161407f, -2.12236f);
            ifS_.cameraRTT_.transform.eulerAngles = new Vector3(29.22359f, 64.88736f, 0f);
            ifS_.SetColor(Color.white);
            // The render texture is drawn 50 pixels above the group's top edge, and the 200-pixel
            // group height crops its lower part.
            GUI.DrawTexture(new Rect(0, (float) - 50, 256, 256), ifS_.renderTexture, ScaleMode.StretchToFill, true, 0f);
            GUI.EndGroup();
        }
        GUI.BeginGroup(new Rect(25, 240, 1024, 768));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 200, 20), ifS_.listenueberschrift);
        ifS_.SetWrite(1, "UL", Color.white);
        GUI.Label(new Rect(5, 0, 200, 20), ifS_.textScript_.textD[668]);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(25, 260, 1024, 768));
        ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
        ifS_.Draw(new Rect(0, 0, 200, 270), ifS_.liste_bg);
        Array teams = new Array();
        teams = dbScript_.GetDatabase("teams_database", "WHERE ID > 0");
        ifS_.SetWrite(0, "UL", Color.white);
        // Content height is 270 plus 20 per team; unlike the driver list, every row is drawn
        // regardless of scroll position.
        scrollTeams = GUI.BeginScrollView(new Rect(0, 0, 200, 270), scrollTeams, new Rect(0, 0, 180, (float) (270 + teams.length / ifS_.tSize * 20)));
        aktZeile = 0;
        for (int i = 0; i < teams.length; i += ifS_.tSize)
        {
            ifS_.SetColor(ifS_.colorGrey);
            ifS_.Draw(new Rect(0, (float) aktZeile, 900, 19), ifS_.liste_balken);
            if (!RuntimeServices.EqualityOperator(selTeam, teams[i + ifS_.tID]))
                ifS_.SetColor(Color.grey);
            else
                ifS_.SetColor(Color.green);
            ifS_.Draw(new Rect(0, (float) aktZeile, 900, 19), ifS_.liste_balken);
            if (GUI.Button(new Rect(0, (float) aktZeile, 900, 19), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                // Selecting a team raises startFunction, so SF_EditorTeam reloads the fields and
                // resets the preview parts on the next pass.
                selTeam = RuntimeServices.UnboxInt32(teams[i + ifS_.tID]);
                ifS_.startFunction = true;
            }
            ifS_.SetColor(ifS_.colorWhite);
            GUI.Label(new Rect(5, (float) aktZeile, 740, 200), teams[i + ifS_.tName].ToString());
            aktZeile += 20;
        }

        GUI.EndScrollView();
        GUI.EndGroup();
        if (RuntimeServices.UnboxSingle(selTeam) > -1)
        {
            // Repaints the preview car with the stored team colours on every pass while a team is
            // selected.
            ifS_.car1CarColorScript.SetTeamColor(selTeam, "teams_database");
            GUI.BeginGroup(new Rect(780, 210, 1024, 768));
            ifS_.SetWrite(1, "UC", ifS_.colorWhite);
            GUI.Label(new Rect(0, 0, 95, 50), ifS_.textScript_.textD[679]);
            ifS_.SetColor(Color.white);
            GUI.Box(new Rect(17, 20, 66, 66), String.Empty);
            ifS_.RenderLogo(logoTeam, 17, 20, 64, 64);
            // The logo slider has no step buttons and needs no clamp, because HorizontalSlider
            // returns a value within 0 to 19.
            logoTeam = (int) GUI.HorizontalSlider(new Rect(0, 90, 100, 20), (float) logoTeam, 0, 19);
            GUI.EndGroup();
            GUI.BeginGroup(new Rect(240, 220, 1024, 768));
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 0, 1024, 50), ifS_.textScript_.textD[201]);
            // Team name, chief and location are each capped at 25 characters.
            inputTeamName = GUI.TextField(new Rect(100, 0, 200, 18), inputTeamName, 25);
            GUI.Label(new Rect(0, 20, 1024, 50), ifS_.textScript_.textD[54]);
            inputTeamchef = GUI.TextField(new Rect(100, 20, 200, 18), inputTeamchef, 25);
            GUI.Label(new Rect(0, 40, 1024, 50), ifS_.textScript_.textD[53]);
            inputTeamStandort = GUI.TextField(new Rect(100, 40, 200, 18), inputTeamStandort, 25);
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 60, 1024, 50), ifS_.textScript_.textD[50] + " (" + staerkeTeam.ToString() + ")");
            staerkeTeam = (int) GUI.HorizontalSlider(new Rect(200, 65, 100, 20), (float) staerkeTeam, 0, 100);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 60, 20, 20), String.Empty))
            {
                staerkeTeam--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 61, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 60, 20, 20), String.Empty))
            {
                staerkeTeam++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 61, 16, 16), bmpPlus);
            if (staerkeTeam < 0)
                staerkeTeam = 0;
            if (staerkeTeam > 100)
                staerkeTeam = 100;
            // Strength runs 0 to 100 and is shown as stars like driver talent.
            ifS_.Sterne(100, 60, (float) staerkeTeam);
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 80, 1024, 50), ifS_.textScript_.textD[9]);
            nationTeam = (int) GUI.HorizontalSlider(new Rect(200, 85, 100, 20), (float) nationTeam, 0, 39);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 80, 20, 20), String.Empty))
            {
                nationTeam--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 81, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 80, 20, 20), String.Empty))
            {
                nationTeam++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 81, 16, 16), bmpPlus);
            if (nationTeam < 0)
                nationTeam = 0;
            if (nationTeam > 39)
                nationTeam = 39;
            ifS_.RenderNation(nationTeam, 100, 80);
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 100, 1024, 50), ifS_.textScript_.textD[67]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            // Money is scaled for display only; the slider's maximum of 300 shows 300000000, which
            // still fits an int.
            GUI.Label(new Rect(100, 100, 1024, 50), ifS_.GetMoney(vermoegenTeam * 1000000));
            vermoegenTeam = (int) GUI.HorizontalSlider(new Rect(200, 105, 100, 20), (float) vermoegenTeam, 0, 300);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 100, 20, 20), String.Empty))
            {
                vermoegenTeam--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 101, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 100, 20, 20), String.Empty))
            {
                vermoegenTeam++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 101, 16, 16), bmpPlus);
            if (vermoegenTeam < 0)
                vermoegenTeam = 0;
            if (vermoegenTeam > 300)
                vermoegenTeam = 300;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 120, 1024, 50), ifS_.textScript_.textD[473]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 120, 1024, 50), fanclubsTeam.ToString());
            fanclubsTeam = (int) GUI.HorizontalSlider(new Rect(200, 125, 100, 20), (float) fanclubsTeam, 0, 500);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 120, 20, 20), String.Empty))
            {
                fanclubsTeam--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 121, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 120, 20, 20), String.Empty))
            {
                fanclubsTeam++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 121, 16, 16), bmpPlus);
            if (fanclubsTeam < 0)
                fanclubsTeam = 0;
            if (fanclubsTeam > 500)
                fanclubsTeam = 500;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 140, 1024, 50), ifS_.textScript_.textD[481]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            // The building level 0 to 7 picks one of eight consecutive texts, textD[421] to
            // textD[428].
            GUI.Label(new Rect(100, 140, 1024, 50), ifS_.textScript_.textD[421 + startGebaeudeTeam]);
            startGebaeudeTeam = (int) GUI.HorizontalSlider(new Rect(230, 145, 70, 20), (float) startGebaeudeTeam, 0, 7);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 140, 20, 20), String.Empty))
            {
                startGebaeudeTeam--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 141, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 140, 20, 20), String.Empty))
            {
                startGebaeudeTeam++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 141, 16, 16), bmpPlus);
            if (startGebaeudeTeam < 0)
                startGebaeudeTeam = 0;
            if (startGebaeudeTeam > 7)
                startGebaeudeTeam = 7;
            GUI.EndGroup();
            GUI.BeginGroup(new Rect(240, 390, 1024, 768));
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 0, 1024, 50), ifS_.textScript_.textD[32]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 0, 1024, 50), startsTeam.ToString());
            // Team career caps are higher than the driver caps: 5000 for starts and points, 2000
            // for wins, poles and fastest laps, 200 for titles.
            startsTeam = (int) GUI.HorizontalSlider(new Rect(200, 5, 100, 20), (float) startsTeam, 0, 5000);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 0, 20, 20), String.Empty))
            {
                startsTeam--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 1, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 0, 20, 20), String.Empty))
            {
                startsTeam++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 1, 16, 16), bmpPlus);
            if (startsTeam < 0)
                startsTeam = 0;
            if (startsTeam > 5000)
                startsTeam = 5000;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 20, 1024, 50), ifS_.textScript_.textD[33]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 20, 1024, 50), siegeTeam.ToString());
            siegeTeam = (int) GUI.HorizontalSlider(new Rect(200, 25, 100, 20), (float) siegeTeam, 0, 2000);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 20, 20, 20), String.Empty))
            {
                siegeTeam--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 21, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 20, 20, 20), String.Empty))
            {
                siegeTeam++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 21, 16, 16), bmpPlus);
            if (siegeTeam < 0)
                siegeTeam = 0;
            if (siegeTeam > 2000)
                siegeTeam = 2000;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 40, 1024, 50), ifS_.textScript_.textD[34]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 40, 1024, 50), polesTeam.ToString());
            polesTeam = (int) GUI.HorizontalSlider(new Rect(200, 45, 100, 20), (float) polesTeam, 0, 2000);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 40, 20, 20), String.Empty))
            {
                polesTeam--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 41, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 40, 20, 20), String.Empty))
            {
                polesTeam++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 41, 16, 16), bmpPlus);
            if (polesTeam < 0)
                polesTeam = 0;
            if (polesTeam > 2000)
                polesTeam = 2000;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 60, 1024, 50), ifS_.textScript_.textD[669]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 60, 1024, 50), schnellsteRundenTeam.ToString());
            schnellsteRundenTeam = (int) GUI.HorizontalSlider(new Rect(200, 65, 100, 20), (float) schnellsteRundenTeam, 0, 2000);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 60, 20, 20), String.Empty))
            {
                schnellsteRundenTeam--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 61, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 60, 20, 20), String.Empty))
            {
                schnellsteRundenTeam++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 61, 16, 16), bmpPlus);
            if (schnellsteRundenTeam < 0)
                schnellsteRundenTeam = 0;
            if (schnellsteRundenTeam > 2000)
                schnellsteRundenTeam = 2000;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 80, 1024, 50), ifS_.textScript_.textD[670]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 80, 1024, 50), weltmeisterschaftenTeam.ToString());
            weltmeisterschaftenTeam = (int) GUI.HorizontalSlider(new Rect(200, 85, 100, 20), (float) weltmeisterschaftenTeam, 0, 200);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 80, 20, 20), String.Empty))
            {
                weltmeisterschaftenTeam--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 81, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 80, 20, 20), String.Empty))
            {
                weltmeisterschaftenTeam++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 81, 16, 16), bmpPlus);
            if (weltmeisterschaftenTeam < 0)
                weltmeisterschaftenTeam = 0;
            if (weltmeisterschaftenTeam > 200)
                weltmeisterschaftenTeam = 200;
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 100, 1024, 50), ifS_.textScript_.textD[37]);
            ifS_.SetWrite(0, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(100, 100, 1024, 50), gesamtpunkteTeam.ToString());
            gesamtpunkteTeam = (int) GUI.HorizontalSlider(new Rect(200, 105, 100, 20), (float) gesamtpunkteTeam, 0, 5000);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(310, 100, 20, 20), String.Empty))
            {
                gesamtpunkteTeam--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(310, 101, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(333, 100, 20, 20), String.Empty))
            {
                gesamtpunkteTeam++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(333, 101, 16, 16), bmpPlus);
            if (gesamtpunkteTeam < 0)
                gesamtpunkteTeam = 0;
            if (gesamtpunkteTeam > 5000)
                gesamtpunkteTeam = 5000;
            GUI.EndGroup();
            GUI.BeginGroup(new Rect(610, 215, 1024, 768));
            ifS_.SetWrite(1, "UL", ifS_.colorWhite);
            GUI.Label(new Rect(0, 0, 1024, 50), ifS_.textScript_.textD[480] + " (" + startTechTeam.ToString() + ")");
            // Starting tech runs 0 to 105, with the value shown in the heading.
            startTechTeam = (int) GUI.HorizontalSlider(new Rect(3, 75, 100, 20), (float) startTechTeam, 0, 105);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(110, 70, 20, 20), String.Empty))
            {
                startTechTeam--;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(110, 71, 16, 16), bmpMinus);
            if (GUI.Button(new Rect(133, 70, 20, 20), String.Empty))
            {
                startTechTeam++;
                ifS_.sS_.PlaySound(8, 1f);
            }
            ifS_.Draw(new Rect(133, 71, 16, 16), bmpPlus);
            if (startTechTeam < 0)
                startTechTeam = 0;
            if (startTechTeam > 105)
                startTechTeam = 105;
            // The research hint for the chosen tech level is drawn at (0, 20) inside this group.
            fS_.ForschungsHint(startTechTeam, 0, 20, Color.white);
            GUI.EndGroup();
        }

        GUI.BeginGroup(new Rect(290, 550, 1024, 768));
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        // Creates a team row named "-", selects it, and raises startFunction so the next pass
        // loads it; IDs come from the same 1 to 1999999999 range as drivers.
        if (GUI.Button(new Rect(0, 0, 200, 20), String.Empty))
        {
            ifS_.sS_.PlaySound(8, 1f);
            ifS_.startFunction = true;
            dbScript_.OpenDatabase("teams_database");
            int newTeamID = 0;
            newTeamID = UnityEngine.Random.Range(1, 2000000000);
            dbScript_.AddTeam(newTeamID, "-", "teams_database");
            selTeam = newTeamID;
            dbScript_.CloseDatabase();
        }
        ifS_.SetWrite(0, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 0, 200, 20), ifS_.textScript_.textD[677]);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(500, 550, 1024, 768));
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        // Deletes the selected team and clears the selection; drivers whose AktTeam holds that
        // team's name are not touched here.
        if (GUI.Button(new Rect(0, 0, 200, 20), String.Empty) && RuntimeServices.UnboxSingle(selTeam) > -1)
        {
            ifS_.sS_.PlaySound(8, 1f);
            ifS_.startFunction = true;
            dbScript_.OpenDatabase("teams_database");
            dbScript_.DeleteDB("teams_database", "WHERE ID = " + selTeam.ToString());
            dbScript_.CloseDatabase();
            selTeam = -1;
        }
        ifS_.SetWrite(0, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 0, 200, 20), ifS_.textScript_.textD[678]);
        GUI.EndGroup();
        // The colours button appears only with a team selected, and switches to the colour editor,
        // whose loader reads the same selTeam.
        if (RuntimeServices.UnboxSingle(selTeam) > -1)
        {
            GUI.BeginGroup(new Rect(660, 490, 1024, 768));
            ifS_.SetColor(Color.white);
            GUI.skin = ifS_.guiSkinButton;
            if (GUI.Button(new Rect(0, 0, 200, 20), String.Empty) && RuntimeServices.UnboxSingle(selTeam) > -1)
            {
                ifS_.sS_.PlaySound(8, 1f);
                ifS_.startFunction = true;
                ifS_.menue = "Menue_EditorFarben";
            }
            ifS_.SetWrite(0, "MC", ifS_.colorGrey);
            GUI.Label(new Rect(0, 0, 200, 20), ifS_.textScript_.textD[680]);
            GUI.EndGroup();
        }
        GUI.BeginGroup(new Rect(30, 550, 1024, 768));
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        // Back button: returns to the main editor.
        if (GUI.Button(new Rect(0, 0, 100, 20), String.Empty))
        {
            ifS_.menue = "Menue_Editor";
            ifS_.startFunction = true;
            ifS_.sS_.PlaySound(8, 1f);
        }
        ifS_.SetWrite(0, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 0, 100, 20), ifS_.textScript_.textD[453]);
        GUI.EndGroup();
        // The hint is drawn before the save block here, while the driver editor draws it last;
        // neither order changes what is saved.
        ifS_.Hint();
        // Writes every team field to the row captured in editTeam on a left-button release, then
        // raises startFunction so the loader refreshes the fields.
        if (ifS_.MBLeftUp)
        {
            ifS_.startFunction = true;
            dbScript_.OpenDatabase("teams_database");
            string whereTeam = " WHERE ID = " + editTeam.ToString();
            dbScript_.UpdateDB("teams_database", "Name = '" + SqlText(inputTeamName) + "'" + whereTeam);
            dbScript_.UpdateDB("teams_database", "Spielername = '" + SqlText(inputTeamchef) + "'" + whereTeam);
            dbScript_.UpdateDB("teams_database", "Standort = '" + SqlText(inputTeamStandort) + "'" + whereTeam);
            dbScript_.UpdateDB("teams_database", "Staerke = " + staerkeTeam.ToString() + whereTeam);
            dbScript_.UpdateDB("teams_database", "Nation = " + nationTeam.ToString() + whereTeam);
            dbScript_.UpdateDB("teams_database", "StartFanclubs = " + fanclubsTeam.ToString() + whereTeam);
            dbScript_.UpdateDB("teams_database", "StartTech = " + startTechTeam.ToString() + whereTeam);
            dbScript_.UpdateDB("teams_database", "StartGebaeude = " + startGebaeudeTeam.ToString() + whereTeam);
            // StartGeld receives the unscaled value, for instance 120 for the 120000000 shown in
            // the label.
            dbScript_.UpdateDB("teams_database", "StartGeld = " + vermoegenTeam.ToString() + whereTeam);
            dbScript_.UpdateDB("teams_database", "Logo = " + logoTeam.ToString() + whereTeam);
            dbScript_.UpdateDB("teams_database", "Starts = " + startsTeam.ToString() + whereTeam);
            dbScript_.UpdateDB("teams_database", "Siege = " + siegeTeam.ToString() + whereTeam);
            dbScript_.UpdateDB("teams_database", "Poles = " + polesTeam.ToString() + whereTeam);
            dbScript_.UpdateDB("teams_database", "SchnellsteRunden = " + schnellsteRundenTeam.ToString() + whereTeam);
            dbScript_.UpdateDB("teams_database", "WMs = " + weltmeisterschaftenTeam.ToString() + whereTeam);
            dbScript_.UpdateDB("teams_database", "Gesamtpunkte = " + gesamtpunkteTeam.ToString() + whereTeam);
            // Sponsor1 is reset to 0 on every save.
            dbScript_.UpdateDB("teams_database", "Sponsor1 = 0" + whereTeam);
            dbScript_.CloseDatabase();
        }
    }

    /// <summary>
    /// Loads the nine part colours of the selected team and repaints the preview car. SetTeamColor
    /// runs on each startFunction raise even when no row matched, which repaints after every swatch
    /// click.
    /// </summary>
    public virtual void SF_EditorFarben()
    {
        if (!ifS_.startFunction)
            return;
        ifS_.startFunction = false;
        Array team = new Array();
        team = dbScript_.GetDatabase("teams_database", "WHERE ID = " + selTeam.ToString());
        if (team.length > 0)
        {
            ColorAirbox = RuntimeServices.UnboxInt32(team[ifS_.tColorAirbox]);
            ColorDeflektor = RuntimeServices.UnboxInt32(team[ifS_.tColorDeflektor]);
            ColorDiffusor = RuntimeServices.UnboxInt32(team[ifS_.tColorDiffusor]);
            ColorFlipup = RuntimeServices.UnboxInt32(team[ifS_.tColorFlipup]);
            ColorFrontfluegel = RuntimeServices.UnboxInt32(team[ifS_.tColorFrontfluegel]);
            ColorHeckfluegel = RuntimeServices.UnboxInt32(team[ifS_.tColorHeckfluegel]);
            ColorNase = RuntimeServices.UnboxInt32(team[ifS_.tColorNase]);
            ColorSeitenkasten = RuntimeServices.UnboxInt32(team[ifS_.tColorSeitenkasten]);
            ColorSpiegel = RuntimeServices.UnboxInt32(team[ifS_.tColorSpiegel]);
        }
        // Called outside the row check, so the car is repainted from the database even when the
        // local colour fields were not updated.
        ifS_.car1CarColorScript.SetTeamColor(selTeam, "teams_database");
    }

    /// <summary>
    /// Colour editor: a part chooser of ten checkbox rows, a scrolling strip of 50 colour swatches
    /// and the car preview. Clicking a swatch assigns it to the chosen part, or to all parts, and
    /// writes the colours to the database at once.
    /// </summary>
    public virtual void Menue_EditorFarben(int windowID)
    {
        SF_EditorFarben();
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 1024, 768), bmpMenue);
        GUI.BeginGroup(new Rect(350, 230, 1024, 240));
        // Same camera pose as the team editor, drawn larger at 400 by 400 and cropped by the
        // 240-pixel group.
        ifS_.cameraRTT_.transform.position = new Vector3(-4.486001f, 2.161407f, -2.12236f);
        ifS_.cameraRTT_.transform.eulerAngles = new Vector3(29.22359f, 64.88736f, 0f);
        ifS_.SetColor(Color.white);
        GUI.DrawTexture(new Rect(0, (float) - 100, 400, 400), ifS_.renderTexture, ScaleMode.StretchToFill, true, 0f);
        GUI.EndGroup();
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorWhite);
        GUI.Label(new Rect(30, 190, 1024, 50), ifS_.textScript_.textD[667]);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(150, 230, 48, 48), ifS_.forschungIcons[1]);
        // Row 0 is a header bar; rows 1 to 10 sit at y = 20 to 200 and map to filter values 0 to
        // 9.
        GUI.BeginGroup(new Rect(30, 250, 1024, 768));
        ifS_.SetColor(ifS_.colorGrey);
        ifS_.Draw(new Rect(0, 0, 160, 19), ifS_.liste_balken);
        ifS_.SetColor(Color.grey);
        ifS_.Draw(new Rect(0, 20, 160, 19), ifS_.liste_balken);
        ifS_.Draw(new Rect(0, 40, 160, 19), ifS_.liste_balken);
        ifS_.Draw(new Rect(0, 60, 160, 19), ifS_.liste_balken);
        ifS_.Draw(new Rect(0, 80, 160, 19), ifS_.liste_balken);
        ifS_.Draw(new Rect(0, 100, 160, 19), ifS_.liste_balken);
        ifS_.Draw(new Rect(0, 120, 160, 19), ifS_.liste_balken);
        ifS_.Draw(new Rect(0, 140, 160, 19), ifS_.liste_balken);
        ifS_.Draw(new Rect(0, 160, 160, 19), ifS_.liste_balken);
        ifS_.Draw(new Rect(0, 180, 160, 19), ifS_.liste_balken);
        ifS_.Draw(new Rect(0, 200, 160, 19), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        // Exactly one checkbox is drawn active, the one whose index equals filterUebersicht; each
        // row is at y = 22 + 20 * index.
        if (RuntimeServices.EqualityOperator(filterUebersicht, 0))
            ifS_.Draw(new Rect(5, 22, 16, 16), ifS_.checkbox_active);
        else
            ifS_.Draw(new Rect(5, 22, 16, 16), ifS_.checkbox);
        if (RuntimeServices.EqualityOperator(filterUebersicht, 1))
            ifS_.Draw(new Rect(5, 42, 16, 16), ifS_.checkbox_active);
        else
            ifS_.Draw(new Rect(5, 42, 16, 16), ifS_.checkbox);
        if (RuntimeServices.EqualityOperator(filterUebersicht, 2))
            ifS_.Draw(new Rect(5, 62, 16, 16), ifS_.checkbox_active);
        else
            ifS_.Draw(new Rect(5, 62, 16, 16), ifS_.checkbox);
        if (RuntimeServices.EqualityOperator(filterUebersicht, 3))
            ifS_.Draw(new Rect(5, 82, 16, 16), ifS_.checkbox_active);
        else
            ifS_.Draw(new Rect(5, 82, 16, 16), ifS_.checkbox);
        if (RuntimeServices.EqualityOperator(filterUebersicht, 4))
            ifS_.Draw(new Rect(5, 102, 16, 16), ifS_.checkbox_active);
        else
            ifS_.Draw(new Rect(5, 102, 16, 16), ifS_.checkbox);
        if (RuntimeServices.EqualityOperator(filterUebersicht, 5))
            ifS_.Draw(new Rect(5, 122, 16, 16), ifS_.checkbox_active);
        else
            ifS_.Draw(new Rect(5, 122, 16, 16), ifS_.checkbox);
        if (RuntimeServices.EqualityOperator(filterUebersicht, 6))
            ifS_.Draw(new Rect(5, 142, 16, 16), ifS_.checkbox_active);
        else
            ifS_.Draw(new Rect(5, 142, 16, 16), ifS_.checkbox);
        if (RuntimeServices.EqualityOperator(filterUebersicht, 7))
            ifS_.Draw(new Rect(5, 162, 16, 16), ifS_.checkbox_active);
        else
            ifS_.Draw(new Rect(5, 162, 16, 16), ifS_.checkbox);
        if (RuntimeServices.EqualityOperator(filterUebersicht, 8))
            ifS_.Draw(new Rect(5, 182, 16, 16), ifS_.checkbox_active);
        else
            ifS_.Draw(new Rect(5, 182, 16, 16), ifS_.checkbox);
        if (RuntimeServices.EqualityOperator(filterUebersicht, 9))
            ifS_.Draw(new Rect(5, 202, 16, 16), ifS_.checkbox_active);
        else
            ifS_.Draw(new Rect(5, 202, 16, 16), ifS_.checkbox);
        // The header label uses style 1 and the part names style 0; the last row's label switches
        // back to style 1.
        ifS_.SetWrite(1, "UL", ifS_.colorWhite);
        GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[367]);
        ifS_.SetWrite(0, "UL", ifS_.colorWhite);
        GUI.Label(new Rect(25, 20, 300, 20), ifS_.textScript_.textD[368]);
        GUI.Label(new Rect(25, 40, 300, 20), ifS_.textScript_.textD[369]);
        GUI.Label(new Rect(25, 60, 300, 20), ifS_.textScript_.textD[370]);
        GUI.Label(new Rect(25, 80, 300, 20), ifS_.textScript_.textD[371]);
        GUI.Label(new Rect(25, 100, 300, 20), ifS_.textScript_.textD[372]);
        GUI.Label(new Rect(25, 120, 300, 20), ifS_.textScript_.textD[373]);
        GUI.Label(new Rect(25, 140, 300, 20), ifS_.textScript_.textD[374]);
        GUI.Label(new Rect(25, 160, 300, 20), ifS_.textScript_.textD[375]);
        GUI.Label(new Rect(25, 180, 300, 20), ifS_.textScript_.textD[376]);
        ifS_.SetWrite(1, "UL", ifS_.colorWhite);
        GUI.Label(new Rect(25, 200, 300, 20), ifS_.textScript_.textD[659]);
        // Transparent buttons over the checkboxes set the part filter; the checked box updates on
        // the next pass because the checkboxes were drawn above.
        if (GUI.Button(new Rect(5, 22, 16, 16), String.Empty))
        {
            filterUebersicht = 0;
            ifS_.sS_.PlaySound(8, 1f);
        }
        if (GUI.Button(new Rect(5, 42, 16, 16), String.Empty))
        {
            filterUebersicht = 1;
            ifS_.sS_.PlaySound(8, 1f);
        }
        if (GUI.Button(new Rect(5, 62, 16, 16), String.Empty))
        {
            filterUebersicht = 2;
            ifS_.sS_.PlaySound(8, 1f);
        }
        if (GUI.Button(new Rect(5, 82, 16, 16), String.Empty))
        {
            filterUebersicht = 3;
            ifS_.sS_.PlaySound(8, 1f);
        }
        if (GUI.Button(new Rect(5, 102, 16, 16), String.Empty))
        {
            filterUebersicht = 4;
            ifS_.sS_.PlaySound(8, 1f);
        }
        if (GUI.Button(new Rect(5, 122, 16, 16), String.Empty))
        {
            filterUebersicht = 5;
            ifS_.sS_.PlaySound(8, 1f);
        }
        if (GUI.Button(new Rect(5, 142, 16, 16), String.Empty))
        {
            filterUebersicht = 6;
            ifS_.sS_.PlaySound(8, 1f);
        }
        if (GUI.Button(new Rect(5, 162, 16, 16), String.Empty))
        {
            filterUebersicht = 7;
            ifS_.sS_.PlaySound(8, 1f);
        }
        if (GUI.Button(new Rect(5, 182, 16, 16), String.Empty))
        {
            filterUebersicht = 8;
            ifS_.sS_.PlaySound(8, 1f);
        }
        if (GUI.Button(new Rect(5, 202, 16, 16), String.Empty))
        {
            filterUebersicht = 9;
            ifS_.sS_.PlaySound(8, 1f);
        }
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(40, 480, 1024, 768));
        ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
        ifS_.Draw(new Rect(0, 0, 920, 60), ifS_.liste_bg);
        ifS_.SetWrite(1, "UL", Color.white);
        // The 920-pixel viewport scrolls horizontally over 1720 pixels, enough for the last
        // swatch, which starts at 5 + 49 * 34 = 1671 and ends at 1703.
        scrollFarben = GUI.BeginScrollView(new Rect(0, 0, 920, 60), scrollFarben, new Rect(0, 0, 1720, 40));
        // The loop draws colour indices 0 to 49, each tinted with the matching entry of
        // car1CarColorScript.colors.
        for (int i = 0; i < 50; i++)
        {
            ifS_.SetColor(ifS_.car1CarColorScript.colors[i]);
            ifS_.Draw(new Rect((float) (5 + i * 34), 5, 32, 32), bmpColor);
            ifS_.SetColor(Color.white);
            // The mark is drawn on the swatch whose index matches the colour currently stored for
            // the chosen part.
            int anzeigeFilter = filterUebersicht;
            if (RuntimeServices.EqualityOperator(anzeigeFilter, 0))
            {
                if (RuntimeServices.EqualityOperator(ColorAirbox, i))
                    ifS_.Draw(new Rect((float) (9 + i * 34), 9, 24, 24), bmpSelect);
            }
            else
                if (RuntimeServices.EqualityOperator(anzeigeFilter, 1))
                {
                    if (RuntimeServices.EqualityOperator(ColorDeflektor, i))
                        ifS_.Draw(new Rect((float) (9 + i * 34), 9, 24, 24), bmpSelect);
                }
                else
                    if (RuntimeServices.EqualityOperator(anzeigeFilter, 2))
                    {
                        if (RuntimeServices.EqualityOperator(ColorDiffusor, i))
                            ifS_.Draw(new Rect((float) (9 + i * 34), 9, 24, 24), bmpSelect);
                    }
                    else
                        if (RuntimeServices.EqualityOperator(anzeigeFilter, 3))
                        {
                            if (RuntimeServices.EqualityOperator(ColorFlipup, i))
                                ifS_.Draw(new Rect((float) (9 + i * 34), 9, 24, 24), bmpSelect);
                        }
                        else
                            if (RuntimeServices.EqualityOperator(anzeigeFilter, 4))
                            {
                                if (RuntimeServices.EqualityOperator(ColorFrontfluegel, i))
                                    ifS_.Draw(new Rect((float) (9 + i * 34), 9, 24, 24), bmpSelect);
                            }
                            else
                                if (RuntimeServices.EqualityOperator(anzeigeFilter, 5))
                                {
                                    if (RuntimeServices.EqualityOperator(ColorHeckfluegel, i))
                                        ifS_.Draw(new Rect((float) (9 + i * 34), 9, 24, 24), bmpSelect);
                                }
                                else
                                    if (RuntimeServices.EqualityOperator(anzeigeFilter, 6))
                                    {
                                        if (RuntimeServices.EqualityOperator(ColorNase, i))
                                            ifS_.Draw(new Rect((float) (9 + i * 34), 9, 24, 24), bmpSelect);
                                    }
                                    else
                                        if (RuntimeServices.EqualityOperator(anzeigeFilter, 7))
                                        {
                                            if (RuntimeServices.EqualityOperator(ColorSeitenkasten, i))
                                                ifS_.Draw(new Rect((float) (9 + i * 34), 9, 24, 24), bmpSelect);
                                        }
                                        else
                                            if (RuntimeServices.EqualityOperator(anzeigeFilter, 8))
                                            {
                                                if (RuntimeServices.EqualityOperator(ColorSpiegel, i))
                                                    ifS_.Draw(new Rect((float) (9 + i * 34), 9, 24, 24), bmpSelect);
                                            }
                                            else
                                                if (RuntimeServices.EqualityOperator(anzeigeFilter, 9))
                                                {
                                                    // With the all-parts option the mark follows
                                                    // ColorSeitenkasten, which equals every other part
                                                    // colour after a pick under this option.
                                                    if (RuntimeServices.EqualityOperator(ColorSeitenkasten, i))
                                                        ifS_.Draw(new Rect((float) (9 + i * 34), 9, 24, 24), bmpSelect);
                                                }

            // Clicking a swatch assigns its index to the chosen part; all ten filter values map to
            // an assignment.
            if (GUI.Button(new Rect((float) (5 + i * 34), 5, 32, 32), String.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                int auswahlFilter = filterUebersicht;
                if (RuntimeServices.EqualityOperator(auswahlFilter, 0))
                    ColorAirbox = i;
                else
                    if (RuntimeServices.EqualityOperator(auswahlFilter, 1))
                        ColorDeflektor = i;
                    else
                        if (RuntimeServices.EqualityOperator(auswahlFilter, 2))
                            ColorDiffusor = i;
                        else
                            if (RuntimeServices.EqualityOperator(auswahlFilter, 3))
                                ColorFlipup = i;
                            else
                                if (RuntimeServices.EqualityOperator(auswahlFilter, 4))
                                    ColorFrontfluegel = i;
                                else
                                    if (RuntimeServices.EqualityOperator(auswahlFilter, 5))
                                        ColorHeckfluegel = i;
                                    else
                                        if (RuntimeServices.EqualityOperator(auswahlFilter, 6))
                                            ColorNase = i;
                                        else
                                            if (RuntimeServices.EqualityOperator(auswahlFilter, 7))
                                                ColorSeitenkasten = i;
                                            else
                                                if (RuntimeServices.EqualityOperator(auswahlFilter, 8))
                                                    ColorSpiegel = i;
                                                else
                                                    if (RuntimeServices.EqualityOperator(auswahlFilter, 9))
                                                    {
                                                        // The all-parts option sets all nine colour fields
                                                        // to the same index.
                                                        ColorAirbox = i;
                                                        ColorDeflektor = i;
                                                        ColorDiffusor = i;
                                                        ColorFlipup = i;
                                                        ColorFrontfluegel = i;
                                                        ColorHeckfluegel = i;
                                                        ColorNase = i;
                                                        ColorSeitenkasten = i;
                                                        ColorSpiegel = i;
                                                    }

                // Each swatch click writes all nine colour columns, and raising startFunction
                // makes SF_EditorFarben reload them and repaint the car on the next pass.
                ifS_.startFunction = true;
                dbScript_.OpenDatabase("teams_database");
                // Uses the live selTeam; this window has no list that could change the selection
                // during the pass.
                string whereTeam = " WHERE ID = " + selTeam.ToString();
                dbScript_.UpdateDB("teams_database", "ColorAirbox = " + ColorAirbox.ToString() + whereTeam);
                dbScript_.UpdateDB("teams_database", "ColorDeflektor = " + ColorDeflektor.ToString() + whereTeam);
                dbScript_.UpdateDB("teams_database", "ColorDiffusor = " + ColorDiffusor.ToString() + whereTeam);
                dbScript_.UpdateDB("teams_database", "ColorFlipup = " + ColorFlipup.ToString() + whereTeam);
                dbScript_.UpdateDB("teams_database", "ColorFrontfluegel = " + ColorFrontfluegel.ToString() + whereTeam);
                dbScript_.UpdateDB("teams_database", "ColorHeckfluegel = " + ColorHeckfluegel.ToString() + whereTeam);
                dbScript_.UpdateDB("teams_database", "ColorNase = " + ColorNase.ToString() + whereTeam);
                dbScript_.UpdateDB("teams_database", "ColorSeitenkasten = " + ColorSeitenkasten.ToString() + whereTeam);
                dbScript_.UpdateDB("teams_database", "ColorSpiegel = " + ColorSpiegel.ToString() + whereTeam);
                dbScript_.CloseDatabase();
            }
        }

        GUI.EndScrollView();
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(30, 550, 1024, 768));
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        // Back button: returns to the team editor, whose loader reloads the team and resets the
        // preview parts.
        if (GUI.Button(new Rect(0, 0, 100, 20), String.Empty))
        {
            ifS_.menue = "Menue_EditorTeam";
            ifS_.startFunction = true;
            ifS_.sS_.PlaySound(8, 1f);
        }
        ifS_.SetWrite(0, "MC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 0, 100, 20), ifS_.textScript_.textD[453]);
        GUI.EndGroup();
    }

    /// <summary>
    /// Prepares text for a single-quoted SQL literal: null becomes an empty string and each quote
    /// is doubled, so "it's" becomes "it''s".
    /// </summary>
    private string SqlText(string text)
    {
        return (text ?? String.Empty).Replace("'", "''");
    }

    /// <summary>
    /// Unboxes a value to int through the Boo runtime.
    /// </summary>
    public virtual int vINT(object o)
    {
        return RuntimeServices.UnboxInt32(o);
    }

    /// <summary>
    /// Unboxes a value to float through the Boo runtime.
    /// </summary>
    public virtual float vFLOAT(object o)
    {
        return RuntimeServices.UnboxSingle(o);
    }

    /// <summary>
    /// Returns a string as it is, and converts any other value with RuntimeServices.Coerce before
    /// the cast; the loaders use it for text columns.
    /// </summary>
    public virtual string vSTRING(object o)
    {
        object value = o;
        if (!(o is string))
            value = RuntimeServices.Coerce(value, typeof(string));
        return (string) value;
    }
}
