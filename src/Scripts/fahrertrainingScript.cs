/// <summary>
/// Shows a driver training screen for the player's team and stores per-driver training allocations
/// in the "driver" table. OnGUI opens the window only while ifS_.menue equals
/// "Menue_Fahrertraining", and Menue_Fahrertraining redraws everything on each GUI call. The window
/// lists the team's drivers with their training totals, shows the selected driver's profile, and
/// offers seventeen sliders: sixteen skills at 0–20 and talent at 0–10. The sliders share one
/// budget read from ifS_.myTeam[ifS_.tLeistungTrainer], and any slider that would overrun it is cut
/// back. selDriver and the slider array persist between calls, and the sliders are written back to
/// the database when ifS_.MBLeftUp is set.
/// </summary>
[System.Serializable]
public class fahrertrainingScript : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Assigned in the Inspector or not, Start overwrites this with the interfaceScript on the same
    /// GameObject; every drawing and layout call goes through it.
    /// </summary>
    public interfaceScript ifS_;
    /// <summary>
    /// Replaced in Start by the dbScript on the same GameObject; it supplies the driver rows as
    /// flat arrays and receives the training updates.
    /// </summary>
    public dbScript dbScript_;
    /// <summary>
    /// Replaced in Start by the fahrermenueScript on the same GameObject; the details button hands
    /// it the selected driver ID and its buttonInfo texture is drawn on that button.
    /// </summary>
    public fahrermenueScript fmS_;

    /// <summary>
    /// Only index 0 is used by the shown code: it holds the window rectangle, refreshed from
    /// ifS_.StandardRect and written back by GUI.Window so dragging or resizing sticks until the
    /// next Update.
    /// </summary>
    private readonly UnityEngine.Rect[] windows = new UnityEngine.Rect[30];

    /// <summary>
    /// Scroll position of the driver list; GUI.BeginScrollView returns the new position each call,
    /// so it must live in a field to survive between OnGUI passes.
    /// </summary>
    private UnityEngine.Vector2 scrollDriver = UnityEngine.Vector2.zero;

    /// <summary>
    /// Scroll position of the seventeen-row training list, kept across GUI passes the same way as
    /// scrollDriver.
    /// </summary>
    private UnityEngine.Vector2 scrollFaehigkeit = UnityEngine.Vector2.zero;

    /// <summary>
    /// ID of the selected driver, or -1 when none is chosen; it drives row highlighting, which
    /// driver is excluded from the others' total, the detail query and the WHERE clause of the
    /// save.
    /// </summary>
    private int selDriver = -1;

    public UnityEngine.Texture2D bmpBackground;

    /// <summary>
    /// Training values being edited for the selected driver: indices 0–15 follow the
    /// TrainingKurvenfahrt … TrainingTeamduellant columns in the order used for loading and saving,
    /// and index 16 is TrainingTalent. Values stay in memory until the save block writes them.
    /// </summary>
    public int[] slider = new int[17];

    /// <summary>
    /// Background of a progress bar, drawn 100×10 by RenderBar.
    /// </summary>
    public UnityEngine.Texture2D bar;

    /// <summary>
    /// Fill of a progress bar, stretched by RenderBar to the width it is given.
    /// </summary>
    public UnityEngine.Texture2D barFilled;

    /// <summary>
    /// The three lookups must run before windows[0] is set, because StandardRect is reached through
    /// ifS_; if any component is missing from this GameObject the later calls fail.
    /// </summary>
    public virtual void Start()
    {
        ifS_ = (interfaceScript)((UnityEngine.Component)((UnityEngine.Component)this).gameObject.transform).GetComponent(typeof(interfaceScript));
        dbScript_ = (dbScript)((UnityEngine.Component)((UnityEngine.Component)this).gameObject.transform).GetComponent(typeof(dbScript));
        fmS_ = (fahrermenueScript)((UnityEngine.Component)((UnityEngine.Component)this).gameObject.transform).GetComponent(typeof(fahrermenueScript));
        windows[0] = ifS_.StandardRect();
    }

    /// <summary>
    /// Re-reads the standard rectangle every frame, so any move of the window made by GUI.Window
    /// only lasts until the next Update.
    /// </summary>
    public virtual void Update()
    {
        windows[0] = ifS_.StandardRect();
    }

    /// <summary>
    /// The window is only built while the shared menu string matches, so this script draws nothing
    /// for other menus; the skin is reset to guiSkinNull first because Menue_Fahrertraining
    /// switches it to guiSkinButton midway.
    /// </summary>
    public virtual void OnGUI()
    {
        if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)ifS_.menue, (object)"Menue_Fahrertraining"))
        {
            UnityEngine.GUI.skin = ifS_.guiSkinNull;
            // Window ID 200 identifies this window to Unity's immediate-mode GUI; the title is
            // empty and Menue_Fahrertraining draws all content.
            windows[0] = UnityEngine.GUI.Window(200, windows[0], (UnityEngine.GUI.WindowFunction)Menue_Fahrertraining, string.Empty);
        }
    }

    /// <summary>
    /// Loads the first driver of the player's team into selDriver and the seventeen sliders, but
    /// only once per raised ifS_.startFunction flag, since it clears that flag on exit. It is
    /// called at the top of each window draw, so the initial selection is in place before the list
    /// and sliders read it.
    /// </summary>
    public virtual void SF_MenueFahrertraining()
    {
        // Without the flag set, the current selection and any slider edits are left untouched.
        if (!ifS_.startFunction)
        {
            return;
        }

        UnityScript.Lang.Array array = new UnityScript.Lang.Array();
        // Single quotes in the team name are doubled before being placed inside the quoted
        // literal, so a name containing ' becomes '' and does not end the string early.
        array = dbScript_.GetDatabase("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("WHERE AktTeam = '", System.Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''")), "'"));
        // With no drivers in the team, selDriver and the sliders keep their previous values.
        if (array.length > 0)
        {
            // The result is one flat array of rows fSize entries wide; the first row starts at
            // index 0, so the field offsets are used directly with no row offset.
            selDriver = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fID]);
            slider[0] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingKurvenfahrt]);
            slider[1] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingStarter]);
            slider[2] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingVorsichtig]);
            slider[3] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingUeberholexperte]);
            slider[4] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingBlocker]);
            slider[5] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingRegenfahrer]);
            slider[6] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingTeamgeist]);
            slider[7] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingReifenschonend]);
            slider[8] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingSpritsparend]);
            slider[9] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingQualifikationsexperte]);
            slider[10] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingSponsormagnet]);
            slider[11] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingFanliebling]);
            slider[12] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingSiegeswillen]);
            slider[13] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingEgoist]);
            slider[14] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingReifenliebhaber]);
            slider[15] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingTeamduellant]);
            slider[16] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(array[ifS_.fTrainingTalent]);
        }

        // Cleared even when the team has no drivers, so the query is not repeated on every GUI
        // pass.
        ifS_.startFunction = false;
    }

    /// <summary>
    /// Window function for the training menu, run on every GUI event while the window is open.
    /// Order matters: first-time load, header and tabs, the driver list (which also sums the other
    /// drivers' training), then the selected driver's profile and the seventeen budget-limited
    /// sliders, the save, and finally the footer that shows the remaining budget using the total
    /// built up above.
    /// </summary>
    public virtual void Menue_Fahrertraining(int windowID)
    {
        // The cameraRTT_ transform is placed at 99999 on all three axes on each call while this
        // window is drawn.
        ifS_.cameraRTT_.transform.position = new UnityEngine.Vector3(99999, 99999, 99999);
        // Runs before anything reads selDriver or the sliders, so the first pass after the flag is
        // raised already shows the first driver.
        SF_MenueFahrertraining();
        ifS_.Tutorial(ifS_.textScript_.textD[1411]);
        // myWin indexes windows for the tab calls; myRect is reused later for the details button
        // and its label.
        int myWin = 0;
        UnityEngine.Rect myRect = new UnityEngine.Rect(0, 0, 1, 1);
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorGrey);
        UnityEngine.GUI.Label(new UnityEngine.Rect(30, 45, 1024, 50), ifS_.textScript_.textD[438]);
        // Both tab calls get the same single caption and "null" entry, and the window rectangle
        // for placement.
        ifS_.Tab1(new UnityScript.Lang.Array(ifS_.textScript_.textD[1514]), new UnityScript.Lang.Array("null"), windows[myWin]);
        ifS_.Tab2(new UnityScript.Lang.Array(ifS_.textScript_.textD[1514]), new UnityScript.Lang.Array("null"), windows[myWin]);
        ifS_.Absatz(ifS_.textScript_.textD[43], 46, 155);
        ifS_.Absatz(ifS_.textScript_.textD[0], 546, 155);
        ifS_.Absatz(ifS_.textScript_.textD[439], 46, 337);
        // Header strip of the driver list; the three labels line up with the name, training total
        // and talent columns drawn per row below.
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(30, 180, 1024, 768));
        ifS_.SetColor(UnityEngine.Color.white);
        ifS_.Draw(new UnityEngine.Rect(0, 0, 470, 20), ifS_.listenueberschrift);
        ifS_.SetWrite(5, "UL", UnityEngine.Color.white);
        UnityEngine.GUI.Label(new UnityEngine.Rect(5, 0, 300, 20), ifS_.textScript_.textD[8]);
        UnityEngine.GUI.Label(new UnityEngine.Rect(180, 0, 300, 20), ifS_.textScript_.textD[442]);
        UnityEngine.GUI.Label(new UnityEngine.Rect(370, 0, 300, 20), ifS_.textScript_.textD[11]);
        UnityEngine.GUI.EndGroup();
        // Groups make the coordinates inside relative, so the list's rows start at (30,200) on the
        // window.
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(30, 200, 1024, 768));
        ifS_.SetColor(new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0.5f));
        ifS_.Draw(new UnityEngine.Rect(0, 0, 470, 125), ifS_.liste_bg);
        UnityScript.Lang.Array myRennfahrer = new UnityScript.Lang.Array();
        // The team's drivers are queried again on every GUI pass, so changes made elsewhere appear
        // at once; the quote doubling matches the query in SF_MenueFahrertraining.
        myRennfahrer = dbScript_.GetDatabase("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("WHERE AktTeam = '", System.Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''")), "'"));
        ifS_.SetWrite(1, "UL", UnityEngine.Color.white);
        // Content height is 125 plus 20 px per row, the row count being length / fSize; with 3
        // drivers that is 185, so a 125-high view scrolls by 60.
        scrollDriver = UnityEngine.GUI.BeginScrollView(new UnityEngine.Rect(0, 0, 470, 125), scrollDriver, new UnityEngine.Rect(0, 0, 450, (float)(125 + myRennfahrer.length / ifS_.fSize * 20)));
        int py;
        // py is the row's y inside the scroll view. myDriversNum collects the training points in
        // use: first the other drivers' totals, later the selected driver's slider values.
        // myDriversSkillges holds the current row's total.
        int myDriversNum = py = 0;
        int myDriversSkillges = 0;
        int myNum = 0;
        // myNum is the start index of the current row in the flat array and advances by fSize, so
        // field offsets are added to it.
        while (myNum < myRennfahrer.length)
        {
            // The selected driver's row gets colorGrey and all other rows Color.grey, applied to
            // the bar drawn next.
            if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)selDriver, (object)myRennfahrer[myNum + ifS_.fID]))
                ifS_.SetColor(UnityEngine.Color.grey);
            else
                ifS_.SetColor(ifS_.colorGrey);
            ifS_.Draw(new UnityEngine.Rect(0, (float)py, 900, 19), ifS_.liste_balken);
            // An empty 900-wide button covers the whole row so a click anywhere on it selects the
            // driver. It also reloads that driver's stored training values into the sliders, so
            // clicking the already selected row discards unsaved slider changes.
            if (UnityEngine.GUI.Button(new UnityEngine.Rect(0, (float)py, 900, 19), string.Empty))
            {
                ifS_.sS_.PlaySound(8, 1f);
                selDriver = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fID]);
                slider[0] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingKurvenfahrt]);
                slider[1] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingStarter]);
                slider[2] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingVorsichtig]);
                slider[3] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingUeberholexperte]);
                slider[4] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingBlocker]);
                slider[5] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingRegenfahrer]);
                slider[6] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingTeamgeist]);
                slider[7] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingReifenschonend]);
                slider[8] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingSpritsparend]);
                slider[9] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingQualifikationsexperte]);
                slider[10] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingSponsormagnet]);
                slider[11] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingFanliebling]);
                slider[12] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingSiegeswillen]);
                slider[13] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingEgoist]);
                slider[14] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingReifenliebhaber]);
                slider[15] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingTeamduellant]);
                slider[16] = (int)Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[myNum + ifS_.fTrainingTalent]);
            }

            // Reset per row, then the seventeen training columns are summed in the same order as
            // the slider indices.
            myDriversSkillges = 0;
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingKurvenfahrt]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingStarter]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingVorsichtig]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingUeberholexperte]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingBlocker]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingRegenfahrer]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingTeamgeist]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingReifenschonend]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingSpritsparend]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingQualifikationsexperte]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingSponsormagnet]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingFanliebling]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingSiegeswillen]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingEgoist]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingReifenliebhaber]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingTeamduellant]);
            myDriversSkillges += vINT(myRennfahrer[myNum + ifS_.fTrainingTalent]);
            // Only rows other than the selected one feed myDriversNum, because the selected
            // driver's points are added later from the live sliders. Example: totals 10, 8 and 12
            // with the 12 row selected give myDriversNum = 18. With selDriver at -1, every row is
            // counted.
            if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)selDriver, (object)vINT(myRennfahrer[myNum + ifS_.fID])))
                myDriversNum += myDriversSkillges;
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            // Shows the first name and last name from the row, separated by a space.
            UnityEngine.GUI.Label(new UnityEngine.Rect(5, (float)py, 740, 200), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition((object)myRennfahrer[myNum + ifS_.fVorname], " "), (object)myRennfahrer[myNum + ifS_.fName]));
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            // The row's training total shown in parentheses, e.g. "(12)".
            UnityEngine.GUI.Label(new UnityEngine.Rect(180, (float)py, 740, 200), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("(", myDriversSkillges.ToString()), ")"));
            ifS_.SetColor(UnityEngine.Color.white);
            // Icon spacing spreads the total over about 100 px with a 30 px cap: a total of 4
            // gives 25 px; a total of 2 gives 50, capped to 30. A total of 0 divides to infinity,
            // which the cap turns into 30, and the loop then draws nothing.
            float step = 100f / myDriversSkillges;
            if (!(step <= (float)30))
                step = 30;
            int d = 0;
            while (d < myDriversSkillges)
            {
                // Icons start at x=200 within the row, right of the total label.
                ifS_.Draw(new UnityEngine.Rect((float)((float)200 + d * step), (float)py, 20, 20), ifS_.iconTrainer);
                d++;
            }

            // The talent column at x=370 gets the row's fTalent value as a float via ifS_.Sterne.
            ifS_.Sterne(370, py, vFLOAT(myRennfahrer[myNum + ifS_.fTalent]));
            py += 20;
            // Next row: 20 px down and fSize entries further in the flat array.
            myNum += ifS_.fSize;
        }

        // Ends the list's scroll view and group so the detail panels use window coordinates again.
        UnityEngine.GUI.EndScrollView();
        UnityEngine.GUI.EndGroup();
        // Fetches only the selected driver's row; selDriver is an int, so the condition is always
        // numeric. With -1 or an ID that no longer exists the result is empty, and the profile,
        // sliders and save are all skipped, while the footer below is still drawn.
        myRennfahrer = dbScript_.GetDatabase("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition("WHERE ID = ", selDriver.ToString()));
        if (myRennfahrer.length > 0)
        {
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(530, 180, 1024, 768));
            ifS_.SetColor(UnityEngine.Color.white);
            // Frame texture first, then the driver's picture chosen by the fPic value as an index
            // into ifS_.driverPics, then the talent value, all relative to (530,180).
            ifS_.Draw(new UnityEngine.Rect(0, 0, 128, 256), ifS_.foto);
            ifS_.SetColor(UnityEngine.Color.white);
            ifS_.Draw(new UnityEngine.Rect(15, 19, 128, 128), ifS_.driverPics[Boo.Lang.Runtime.RuntimeServices.UnboxInt32(myRennfahrer[ifS_.fPic])]);
            ifS_.Sterne(23, 120, vFLOAT(myRennfahrer[ifS_.fTalent]));
            UnityEngine.GUI.EndGroup();
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(660, 195, 1024, 768));
            ifS_.SetColor(UnityEngine.Color.white);
            // Nation rendering gets the fNation value as an int at (0,35) in the group at
            // (660,195).
            ifS_.RenderNation(vINT(myRennfahrer[ifS_.fNation]), 0, 35);
            ifS_.SetWrite(4, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(0, 0, 740, 200), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition((object)myRennfahrer[ifS_.fVorname], " "), (object)myRennfahrer[ifS_.fName]));
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            // Age value followed by the unit text from textD[19].
            UnityEngine.GUI.Label(new UnityEngine.Rect(26, 32, 740, 200), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition((object)myRennfahrer[ifS_.fAge], " "), ifS_.textScript_.textD[19]));
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            // Three bars with left-aligned captions; the values are drawn over the same rectangles
            // further down, right-aligned.
            ifS_.Draw(new UnityEngine.Rect(0, 55, 305, 19), ifS_.liste_balken);
            UnityEngine.GUI.Label(new UnityEngine.Rect(2, 55, 300, 19), ifS_.textScript_.textD[20]);
            ifS_.Draw(new UnityEngine.Rect(0, 75, 305, 19), ifS_.liste_balken);
            UnityEngine.GUI.Label(new UnityEngine.Rect(2, 75, 300, 19), ifS_.textScript_.textD[21]);
            ifS_.Draw(new UnityEngine.Rect(0, 95, 305, 19), ifS_.liste_balken);
            UnityEngine.GUI.Label(new UnityEngine.Rect(2, 95, 300, 19), ifS_.textScript_.textD[38]);
            // "UR" alignment puts the values at the right end of the 300-wide rectangles that
            // already hold the captions.
            ifS_.SetWrite(1, "UR", ifS_.colorGrey);
            // Weight value followed by the unit text from textD[22].
            UnityEngine.GUI.Label(new UnityEngine.Rect(0, 55, 300, 19), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition((object)myRennfahrer[ifS_.fGewicht], " "), ifS_.textScript_.textD[22]));
            // The birthday is passed to ifS_.GetDatum as an int with false as the second argument.
            UnityEngine.GUI.Label(new UnityEngine.Rect(0, 75, 300, 19), ifS_.GetDatum(vINT(myRennfahrer[ifS_.fGeburtstag]), false));
            UnityEngine.GUI.Label(new UnityEngine.Rect(0, 95, 300, 19), myRennfahrer[ifS_.fRenningenieur].ToString());
            UnityEngine.GUI.EndGroup();
            // The group is offset by (345,-6), so the details button at (377,320) sits at
            // (722,314) in the window.
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(345, -6, 1024, 768));
            // The skin stays guiSkinButton for the rest of this window pass, which also applies to
            // the sliders below; OnGUI resets it to guiSkinNull before the next pass.
            UnityEngine.GUI.skin = ifS_.guiSkinButton;
            myRect = new UnityEngine.Rect(377, 320, 180, 35);
            ifS_.SetColor(UnityEngine.Color.white);
            // GUI.Button is evaluated first, so the button is drawn and hit-tested even when the
            // selection test fails.
            if (UnityEngine.GUI.Button(myRect, string.Empty) && selDriver > -1)
            {
                ifS_.sS_.PlaySound(8, 1f);
                // Passes the selection to fahrermenueScript and opens the "MB_FahrerDetails"
                // message box by setting the shared string.
                fmS_.selDriver = selDriver;
                ifS_.messageBox = "MB_FahrerDetails";
            }

            ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
            // The caption and the info icon are drawn over the button after it, so they appear on
            // top of it.
            UnityEngine.GUI.Label(myRect, ifS_.textScript_.textD[7]);
            ifS_.SetColor(UnityEngine.Color.white);
            ifS_.Draw(new UnityEngine.Rect(380, 321, 32, 32), fmS_.buttonInfo);
            UnityEngine.GUI.EndGroup();
            // Column header for the training list: name, progress, and training columns.
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(30, 390, 1024, 768));
            ifS_.SetColor(UnityEngine.Color.white);
            ifS_.Draw(new UnityEngine.Rect(0, 0, 940, 20), ifS_.listenueberschrift);
            ifS_.SetWrite(1, "UL", UnityEngine.Color.white);
            UnityEngine.GUI.Label(new UnityEngine.Rect(5, 0, 300, 20), ifS_.textScript_.textD[440]);
            UnityEngine.GUI.Label(new UnityEngine.Rect(300, 0, 300, 20), ifS_.textScript_.textD[441]);
            UnityEngine.GUI.Label(new UnityEngine.Rect(500, 0, 300, 20), ifS_.textScript_.textD[442]);
            UnityEngine.GUI.EndGroup();
            UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(30, 410, 1024, 768));
            ifS_.SetColor(new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0.5f));
            ifS_.Draw(new UnityEngine.Rect(0, 0, 940, 180), ifS_.liste_bg);
            ifS_.SetWrite(1, "UL", UnityEngine.Color.white);
            // Fixed content height of 1000 px; seventeen rows at 52 px each take 884, so every row
            // can be reached by scrolling.
            scrollFaehigkeit = UnityEngine.GUI.BeginScrollView(new UnityEngine.Rect(0, 0, 940, 180), scrollFaehigkeit, new UnityEngine.Rect(0, 0, 920, 1000));
            // py is reused as the y of the current training row, and ctrain selects the slider,
            // the textD labels and the column for each row.
            py = 0;
            int ctrain = 0;
            ctrain = 0;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 1));
            // The talent row always draws its icon at full opacity, unlike the skill rows below.
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[5]);
            ifS_.SetColor(UnityEngine.Color.white);
            ifS_.Sterne(53, 10 + py, vFLOAT(myRennfahrer[ifS_.fTalent]));
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            // Shows the raw talent value against 100.0.
            UnityEngine.GUI.Label(new UnityEngine.Rect(138, (float)(8 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", myRennfahrer[ifS_.fTalent].ToString()), " / 100.0 ]"));
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(24 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[443]), "]"));
            // The (int) cast truncates the float slider value, so 7.8 becomes 7; the range is 0 to
            // 10.
            slider[16] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(14 + py), 120, 20), (float)slider[16], 0, 10);
            // The bar width is 100 minus fTalentFortschritt, so a progress of 30 draws a 70 px
            // fill out of 100.
            RenderBar(300, 16 + py, 100f - vFLOAT(myRennfahrer[ifS_.fTalentFortschritt]));
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (100 - vINT(myRennfahrer[ifS_.fTalentFortschritt])).ToString()), " / 100 ]"));
            // Draws one trainer icon per allocated point, starting at x=500, plus the count at
            // x=740.
            RenderIcons(slider[16], py);
            // Budget rule applied after every slider: add its value to the points used, and if
            // that exceeds the team's tLeistungTrainer value, lower the slider by the overrun and
            // set the total to the budget. Example: budget 30, others 22, talent 5 gives 27 and
            // fits; a first skill of 6 gives 33, so it drops by 3 to 3 and the total becomes 30.
            // Every later slider is then pushed back to 0.
            myDriversNum += slider[16];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[16] = (int)slider[16] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            ctrain = 0;
            // Skill rows draw their icon at 30% opacity, then again at full opacity on top when
            // the driver's value in that skill column is 0.
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[4]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fKurvenfahrt], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[4]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            // Row text comes from two parallel tables indexed by ctrain: the title at 1130 +
            // ctrain and the bracketed description at 1100 + ctrain.
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            // Skill sliders run from 0 to 20, truncated to whole numbers like the talent slider.
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(14 + py), 120, 20), (float)slider[ctrain], 0, 20);
            // The bar shows 2000 minus the stored value, scaled by 0.05 to the 100 px bar: a value
            // of 600 gives 1400 × 0.05 = 70 px, and 0 fills the bar.
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fKurvenfahrt])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            // The same 2000 − value number is printed next to the bar against 2000.
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fKurvenfahrt])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            // Same budget check as for talent, so rows earlier in the list take priority when the
            // budget runs out.
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 1 and the fStarter column, with icon 13.
            ctrain = 1;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[13]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fStarter], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[13]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(14 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fStarter])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fStarter])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 2 and the fVorsichtig column, with icon 16.
            ctrain = 2;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[16]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fVorsichtig], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[16]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(14 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fVorsichtig])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fVorsichtig])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 3 and the fUeberholexperte column, with icon 15; from here on the
            // sliders sit at 10 + py instead of 14 + py.
            ctrain = 3;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[15]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fUeberholexperte], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[15]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fUeberholexperte])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fUeberholexperte])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 4 and the fBlocker column, with icon 1.
            ctrain = 4;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[1]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fBlocker], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[1]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fBlocker])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fBlocker])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 5 and the fRegenfahrer column, with icon 7.
            ctrain = 5;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[7]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fRegenfahrer], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[7]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fRegenfahrer])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fRegenfahrer])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 6 and the fTeamgeist column, with icon 14.
            ctrain = 6;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[14]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fTeamgeist], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[14]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fTeamgeist])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fTeamgeist])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 7 and the fReifenschonend column, with icon 9.
            ctrain = 7;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[9]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fReifenschonend], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[9]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fReifenschonend])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fReifenschonend])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 8 and the fSpritsparend column, with icon 12.
            ctrain = 8;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[12]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fSpritsparend], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[12]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fSpritsparend])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fSpritsparend])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 9 and the fQualifikationsexperte column, with icon 6.
            ctrain = 9;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[6]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fQualifikationsexperte], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[6]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fQualifikationsexperte])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fQualifikationsexperte])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 10 and the fSponsormagnet column, with icon 11.
            ctrain = 10;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[11]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fSponsormagnet], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[11]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fSponsormagnet])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fSponsormagnet])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 11 and the fFanliebling column, with icon 3.
            ctrain = 11;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[3]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fFanliebling], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[3]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fFanliebling])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fFanliebling])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 12 and the fSiegeswillen column, with icon 10.
            ctrain = 12;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[10]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fSiegeswillen], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[10]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fSiegeswillen])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fSiegeswillen])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 13 and the fEgoist column, with icon 2.
            ctrain = 13;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[2]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fEgoist], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[2]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fEgoist])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fEgoist])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 14 and the fReifenliebhaber column, with icon 8.
            ctrain = 14;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[8]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fReifenliebhaber], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[8]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fReifenliebhaber])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fReifenliebhaber])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Row for slider 15 and the fTeamduellant column; it reuses icon 1, the same as the
            // fBlocker row.
            ctrain = 15;
            ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
            ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[1]);
            ifS_.SetColor(UnityEngine.Color.white);
            if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator((object)myRennfahrer[ifS_.fTeamduellant], (object)0))
                ifS_.Draw(new UnityEngine.Rect(0, (float)(0 + py), 48, 48), ifS_.bmpIconDriver[1]);
            ifS_.SetWrite(0, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(5 + py), 300, 20), ifS_.textScript_.textD[1130 + ctrain]);
            ifS_.SetWrite(5, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(53, (float)(17 + py), 210, 40), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[", ifS_.textScript_.textD[1100 + ctrain]), "]"));
            slider[ctrain] = (int)UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(760, (float)(10 + py), 120, 20), (float)slider[ctrain], 0, 20);
            RenderBar(300, 16 + py, (2000f - vFLOAT(myRennfahrer[ifS_.fTeamduellant])) * 0.05f);
            ifS_.SetWrite(1, "UL", ifS_.colorGrey);
            UnityEngine.GUI.Label(new UnityEngine.Rect(410, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("[ ", (2000 - vINT(myRennfahrer[ifS_.fTeamduellant])).ToString()), " / 2000 ]"));
            RenderIcons(slider[ctrain], py);
            myDriversNum += slider[ctrain];
            if (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum < 0)
            {
                slider[ctrain] = (int)slider[ctrain] + (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum);
                myDriversNum = Boo.Lang.Runtime.RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungTrainer]);
            }

            py += 52;
            // Saving happens while ifS_.MBLeftUp is set, after every slider has been clamped, so
            // the budget-limited values are stored. It is only reached when the ID query above
            // found the driver's row.
            if (ifS_.MBLeftUp)
            {
                dbScript_.OpenDatabase("driver");
                // The shared condition is appended to each assignment, e.g. "TrainingKurvenfahrt =
                // 5" + " WHERE ID =12".
                string myTXT = Boo.Lang.Runtime.RuntimeServices.op_Addition(" WHERE ID =", selDriver.ToString());
                // One UpdateDB per column, in slider index order 0 to 16, between the single
                // OpenDatabase and CloseDatabase calls.
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingKurvenfahrt = ", slider[0].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingStarter = ", slider[1].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingVorsichtig = ", slider[2].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingUeberholexperte = ", slider[3].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingBlocker = ", slider[4].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingRegenfahrer = ", slider[5].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingTeamgeist = ", slider[6].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingReifenschonend = ", slider[7].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingSpritsparend = ", slider[8].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingQualifikationsexperte = ", slider[9].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingSponsormagnet = ", slider[10].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingFanliebling = ", slider[11].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingSiegeswillen = ", slider[12].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingEgoist = ", slider[13].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingReifenliebhaber = ", slider[14].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingTeamduellant = ", slider[15].ToString()), myTXT));
                dbScript_.UpdateDB("driver", Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("TrainingTalent = ", slider[16].ToString()), myTXT));
                dbScript_.CloseDatabase();
            }

            // These close the training scroll view and group inside the same branch that opened
            // them, so the Begin/End calls stay paired when no driver is found.
            UnityEngine.GUI.EndScrollView();
            UnityEngine.GUI.EndGroup();
        }

        // The footer is drawn even without a selection; in that case myDriversNum holds only the
        // list totals, which include every driver.
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(18, 360, 1024, 768));
        ifS_.SetColor(ifS_.colorGrey);
        ifS_.Draw(new UnityEngine.Rect(12, 0, 940, 27), ifS_.liste_balken);
        ifS_.SetWrite(2, "UL", ifS_.colorGrey);
        // Remaining budget is the team's tLeistungTrainer value minus the points used: budget 30
        // with 27 used prints "[3/30]" after the textD[444] caption.
        string myTString = (vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum).ToString();
        UnityEngine.GUI.Label(new UnityEngine.Rect(20, 0, 300, 30), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(ifS_.textScript_.textD[444], " ["), myTString), "/"), ifS_.myTeam[ifS_.tLeistungTrainer].ToString()), "]"));
        ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
        // Icon spacing for the full budget spreads 480 px with a 30 px cap: a budget of 30 gives
        // 16 px, and a budget of 10 gives 48, capped to 30. A budget of 0 gives infinity, which
        // the cap turns into 30, and no icons are drawn.
        float c2 = (float)(480f / vFLOAT(ifS_.myTeam[ifS_.tLeistungTrainer]));
        if (!(c2 <= (float)30))
            c2 = 30;
        int d2 = 0;
        // One faint icon (30% alpha set above) per budget point, starting at x=340.
        while (d2 < vINT(ifS_.myTeam[ifS_.tLeistungTrainer]))
        {
            ifS_.Draw(new UnityEngine.Rect((float)((float)340 + d2 * c2), 3, 20, 20), ifS_.iconTrainer);
            d2++;
        }

        ifS_.SetColor(UnityEngine.Color.white);
        // The remaining points are drawn in white over the same start position with their own
        // spacing. With 3 left, 480 / 3 = 160 is capped to 30, so these icons need not line up
        // with the faint ones spaced 16 px apart. Zero remaining divides to infinity and draws
        // nothing.
        c2 = (float)(480f / (vFLOAT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum));
        if (!(c2 <= (float)30))
            c2 = 30;
        int d3 = 0;
        while (d3 < vINT(ifS_.myTeam[ifS_.tLeistungTrainer]) - myDriversNum)
        {
            ifS_.Draw(new UnityEngine.Rect((float)((float)340 + d3 * c2), 3, 20, 20), ifS_.iconTrainer);
            d3++;
        }

        UnityEngine.GUI.EndGroup();
    }

    /// <summary>
    /// Draws a 100 px bar at (x,y) with its fill val pixels wide. The background and the fill each
    /// sit in their own group, so the 100 px wide group clips any fill wider than 100. Callers pass
    /// a value already scaled to 0–100.
    /// </summary>
    public virtual void RenderBar(int x, int y, float val)
    {
        ifS_.SetColor(UnityEngine.Color.white);
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect((float)x, (float)y, 100, 10));
        ifS_.Draw(new UnityEngine.Rect(0, 0, 100, 10), bar);
        UnityEngine.GUI.EndGroup();
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect((float)x, (float)y, 100, 11));
        // Only the width changes with val; the fill texture is stretched to it and keeps an 11 px
        // height.
        ifS_.Draw(new UnityEngine.Rect(0, 0, val, 11), barFilled);
        UnityEngine.GUI.EndGroup();
    }

    /// <summary>
    /// Draws amount trainer icons for a training row, starting at x=500 and 9 px below py, and then
    /// prints the count in parentheses at x=740.
    /// </summary>
    public virtual void RenderIcons(int amount, int py)
    {
        ifS_.SetColor(UnityEngine.Color.white);
        // Spacing spreads the icons over about 200 px with a 30 px cap: an amount of 10 gives 20
        // px, an amount of 5 gives 40, capped to 30. An amount of 0 gives infinity, which the cap
        // turns into 30, and the loop draws nothing.
        float step = (float)(200f / amount);
        if (!(step <= (float)30))
            step = 30;
        int i = 0;
        while (i < amount)
        {
            ifS_.Draw(new UnityEngine.Rect((float)((float)500 + i * step), (float)(9 + py), 20, 20), ifS_.iconTrainer);
            i++;
        }

        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        UnityEngine.GUI.Label(new UnityEngine.Rect(740, (float)(10 + py), 300, 20), Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("(", amount.ToString()), ")"));
    }

    /// <summary>
    /// Unboxes a database field to int through the Boo runtime helper; the list, detail, budget and
    /// footer code all reads numeric fields this way.
    /// </summary>
    public virtual int vINT(object o)
    {
        return Boo.Lang.Runtime.RuntimeServices.UnboxInt32(o);
    }

    /// <summary>
    /// Float counterpart of vINT; it is used for the talent value, its progress, the skill values
    /// feeding RenderBar, and the budget used in the footer spacing.
    /// </summary>
    public virtual float vFLOAT(object o)
    {
        return Boo.Lang.Runtime.RuntimeServices.UnboxSingle(o);
    }

    /// <summary>
    /// Returns a string unchanged and converts any other value with the Boo runtime's coercion to
    /// string; the result is cast back to string.
    /// </summary>
    public virtual string vSTRING(object o)
    {
        object text;
        if (o is string)
        {
            text = o;
        }
        else
        {
            text = Boo.Lang.Runtime.RuntimeServices.Coerce(o, typeof(string));
        }

        return (string)text;
    }
}
