/*
 * Draws the supplier screens as three tabbed Unity IMGUI windows plus a confirmation box, and
 * turns clicks on them into purchases stored in the "produktion" table. OnGUI picks one menu
 * window from the name in ifS_.menue and, separately, the box from ifS_.messageBox. Each menu
 * lists orderable items on the left, where a click calls AddLieferant to charge the team and
 * insert rows. On the right it lists stored parts, read back from the same table through a filter
 * built from the sort* toggles. The engine tab can also open MB_MotorVertrag, which writes the
 * chosen engine into the team's supplier slot. The tabs share the toggles, order counts, scroll
 * positions and flags on ifS_ such as startFunction, mausItem_id and MBLeftDown.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Must sit on the same GameObject as interfaceScript, dbScript, forschungScript and
/// produktionScript, because Start looks all four up on its own transform.
/// </summary>
[Serializable]
public class lieferantenScript : MonoBehaviour
{
	/// <summary>
	/// Assigned in Start from the same GameObject, so any value set in the Inspector is replaced
	/// before the first frame.
	/// </summary>
	public interfaceScript ifS_ = null;
	public dbScript dbScript_ = null;
	public forschungScript fS_ = null;
	public produktionScript pS_ = null;
	/// <summary>
	/// Rectangles passed to GUI.Window: slots 0 to 2 belong to the three menus and slot 3 to the
	/// full-screen message box.
	/// </summary>
	private Rect[] windows = new Rect[30];
	/// <summary>
	/// Scroll position of the left ordering list; all three tabs share it, and
	/// SF_MenueLieferantenAero resets it to the top.
	/// </summary>
	private Vector2 scrollAero = Vector2.zero;
	/// <summary>
	/// Scroll position of the right list of stored parts, shared by all three tabs and never reset
	/// here.
	/// </summary>
	private Vector2 scrollLager = Vector2.zero;
	/// <summary>
	/// Item number of the engine picked in the engine tab (139 to 145 once set), read by
	/// MB_MotorVertrag; it stays -1 until the first contract button click.
	/// </summary>
	private int selMotor = -1;
	/// <summary>
	/// Each sort* flag is 1 when its category's item numbers join the stock query and its checkbox
	/// shows ticked, and 0 when they are left out. They start at 1, so every category is listed at
	/// first, and because they are fields a change made in one tab carries over to the other two.
	/// </summary>
	private int sortAirbox = 1;
	private int sortFrontfluegel = 1;
	private int sortHeckfluegel = 1;
	private int sortUnterboden = 1;
	private int sortFlipup = 1;
	private int sortDeflektor = 1;
	private int sortSeitenkasten = 1;
	private int sortNase = 1;
	private int sortMotor = 1;
	private int sortGetriebe = 1;
	private int sortBremssystem = 1;
	private int sortLenksystem = 1;
	private int sortAufhaengung = 1;
	private int sortElektronik = 1;
	private int sortKers = 1;
	private int sortTank = 1;
	private int sortAbgassystem = 1;
	/// <summary>
	/// Order quantity per item number, indexed directly by the item ID (107 to 145 in this class).
	/// The slider keeps it between 1 and 10, and AddLieferant repeats the purchase that many times.
	/// </summary>
	private int[] lieferantenAmount = new int[200];

	public virtual void Start ()
	{
		// GetComponent returns null when the component is absent, so a missing interfaceScript
		// leaves ifS_ null and the StandardRect call below throws.
		ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript));
		fS_ = (forschungScript)gameObject.transform.GetComponent(typeof(forschungScript));
		pS_ = (produktionScript)gameObject.transform.GetComponent(typeof(produktionScript));
		// The same rectangles are assigned again in every Update, so these values only matter
		// until the first frame.
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		windows[2] = ifS_.StandardRect();
		windows[3] = new Rect(0, 0, Screen.width, Screen.height);
		// Every order count starts at 1, so a click buys a single unit until its slider is moved.
		for (int i = 0; i < 200; i++)
			lieferantenAmount[i] = 1;
	}

	/// <summary>
	/// Runs every frame and overwrites the rectangles that GUI.Window returned in OnGUI. The menus
	/// therefore follow ifS_.StandardRect() and the current screen size rather than any position
	/// dragged by the user.
	/// </summary>
	public virtual void Update ()
	{
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		windows[2] = ifS_.StandardRect();
		windows[3] = new Rect(0, 0, Screen.width, Screen.height);
	}

	public virtual void OnGUI ()
	{
		// The else-if chain shows at most one menu window per pass, chosen by its name string. The
		// message box is tested on its own, so it can lie on top of whichever menu is open.
		string menue_ = ifS_.menue;
		if (menue_ == "Menue_LieferantenAero") {
			// The skin is set just before each GUI.Window call, so the window frame is drawn with
			// guiSkinNull and not with whatever skin the previous pass left behind.
			GUI.skin = ifS_.guiSkinNull;
			windows[0] = GUI.Window(200, windows[0], Menue_LieferantenAero, string.Empty);
		}
		else if (menue_ == "Menue_LieferantenMechanik") {
			GUI.skin = ifS_.guiSkinNull;
			windows[1] = GUI.Window(201, windows[1], Menue_LieferantenMechanik, string.Empty);
		}
		else if (menue_ == "Menue_LieferantenMotor") {
			GUI.skin = ifS_.guiSkinNull;
			windows[2] = GUI.Window(202, windows[1], Menue_LieferantenMotor, string.Empty);
		}
		string messageBox_ = ifS_.messageBox;
		if (messageBox_ == "MB_MotorVertrag") {
			GUI.skin = ifS_.guiSkinNull;
			// The anonymous delegate ignores windowID and only draws the box contents. windows[3]
			// covers the whole screen, so the box's own layout does the centring.
			windows[3] = GUI.Window(203, windows[3], delegate (int windowID) { MB_MotorVertrag(); }, string.Empty);
			// Raises window 203 above the menu window opened earlier in the same pass, so the dark
			// overlay and the box cover it.
			GUI.BringWindowToFront(203);
		}
	}

	/// <summary>
	/// Confirmation dialog for an engine contract, drawn inside window 203. It needs selMotor to be
	/// set, which Menue_LieferantenMotor does in the same click that opens this box. On accept the
	/// slot receives selMotor - 138; for example 141 becomes 3, so items 139 to 145 map to 1 to 7,
	/// and the engine tab treats 0 as no contract.
	/// </summary>
	public virtual void MB_MotorVertrag ()
	{
		// Placeholder only; each button below assigns its own rectangle before use.
		Rect r_ = new Rect(0, 0, 1, 1);
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		// Stretches liste_balken over the whole screen, tinted nearly black (0.1 grey), as a
		// backdrop behind the box.
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		// A 500 x 300 group centred on the screen; on a 1920 x 1080 screen its origin is (710,
		// 390). Every rectangle up to the matching EndGroup is relative to that corner.
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		// Title (textD[412]) and body text (textD[413]) come from the text table and use grey text
		// styles set through SetWrite.
		GUI.Label(new Rect(0, 50, 500, 300), ifS_.textScript_.textD[412]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(25, 83, 450, 300), ifS_.textScript_.textD[413]);
		// A nested group at (170, 120) inside the box. The engine's entry, its unit price at (15,
		// 60) and its performance figures are placed relative to it, using the same calls as the
		// engine tab.
		GUI.BeginGroup(new Rect(170, 120, 1000, 1000));
		fS_.ForschungsHint(selMotor, 10, 10, Color.white);
		LieferantenCosts(selMotor, 15, 60);
		pS_.ShowMotorLeistungLieferant(selMotor, 10, 10);
		GUI.EndGroup();
		GUI.skin = ifS_.guiSkinButton;
		r_ = new Rect(80, 235, 150, 25);
		ifS_.SetColor(Color.white);
		// The button has empty text and the label is drawn over the same r_ afterwards. The button
		// supplies the click area and skin, and the label supplies the visible text.
		if (GUI.Button(r_, string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			// Records the contract in the team data; from then on the engine tab lets only this
			// engine be ordered.
			ifS_.myTeam[ifS_.tMotorlieferant] = selMotor - 138;
			// Clearing messageBox closes the box on the next OnGUI pass. Setting startFunction
			// makes the next menu pass run SF_MenueLieferantenAero, which scrolls the left list
			// back to the top.
			ifS_.messageBox = string.Empty;
			ifS_.startFunction = true;
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(r_, ifS_.textScript_.textD[61]);
		GUI.skin = ifS_.guiSkinButton;
		r_ = new Rect(280, 235, 150, 25);
		ifS_.SetColor(Color.white);
		// Cancel closes the box without touching the contract slot; selMotor keeps the last engine
		// picked.
		if (GUI.Button(r_, string.Empty)) {
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(r_, ifS_.textScript_.textD[62]);
		GUI.EndGroup();
	}

	/// <summary>
	/// One-shot setup gated by ifS_.startFunction. Each menu calls it on every pass, but only the
	/// first pass after the flag is set resets scrollAero. Clearing the flag afterwards stops the
	/// reset from happening again each frame.
	/// </summary>
	public virtual void SF_MenueLieferantenAero ()
	{
		if (!ifS_.startFunction)
			return;
		scrollAero = new Vector2(0, 0);
		ifS_.startFunction = false;
	}

	/// <summary>
	/// Window function for window 200. It draws items 107 to 122 to order on the left, stored parts
	/// filtered by the category checkboxes on the right, a trash target that deletes the held part,
	/// and the checkbox grid. Begin/End calls for groups and scroll views must stay paired, or
	/// IMGUI layout for the rest of the window breaks.
	/// </summary>
	public virtual void Menue_LieferantenAero (int windowID)
	{
		// Moves ifS_.cameraRTT_ to a fixed distant point on every pass while this tab is shown;
		// the other two tabs do not do this.
		ifS_.cameraRTT_.transform.position = new Vector3(99999, 99999, 99999);
		SF_MenueLieferantenAero();
		ifS_.Tutorial(ifS_.textScript_.textD[1428]);
		// Index 0 selects windows[0], whose origin is added to the hit-test coordinates below,
		// converting window-relative positions into the coordinates CheckHint uses.
		int id = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[408]);
		// Tab1 takes parallel arrays of labels and target menu names. The entry for the tab
		// currently shown holds the string "null" instead of a menu name.
		ifS_.Tab1(new Array(new object[] { ifS_.textScript_.textD[1517], ifS_.textScript_.textD[1518], ifS_.textScript_.textD[1556] }), new Array(new object[] { "null", "Menue_LieferantenMechanik", "Menue_LieferantenMotor" }), windows[id]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1517]), new Array("null"), windows[id]);
		ifS_.Absatz(ifS_.textScript_.textD[312], 40, 155);
		ifS_.Absatz(ifS_.textScript_.textD[313], 400, 155);
		GUI.BeginGroup(new Rect(30, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 320, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[409]);
		GUI.EndGroup();
		ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		// A translucent box behind the right list that starts at y 195. That is 15 px below the
		// header group at y 180, so the header strip sits over its top edge.
		GUI.Box(new Rect(390, 195, 570, 339), string.Empty);
		GUI.BeginGroup(new Rect(390, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 570, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[410]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(30, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 320, 390), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// The content height of 1000 leaves room for the 16 rows of 60 px (960 px) drawn by the
		// loop below.
		scrollAero = GUI.BeginScrollView(new Rect(0, 0, 320, 390), scrollAero, new Rect(0, 0, 300, 1000));
		int yPos_ = 0;
		int i = 107;
		// Items 107 to 122 inclusive, one row each. ForschungsHint draws the entry, and a true
		// return is taken as the click that orders it through AddLieferant.
		while (i <= 122) {
			if (fS_.ForschungsHint(i, 10, 10 + yPos_, Color.white))
				AddLieferant(i);
			// Price and quantity slider share the column at x 168; the price sits at row offset 5
			// and the slider at 25, so both fit in the 60 px row.
			LieferantenCosts(i, 168, 5 + yPos_);
			LieferantenAmount(i, 168, 25 + yPos_);
			// The hit area repeats the row's position in window space: 40 = group x 30 + entry x
			// 10 and 210 = group y 200 + entry y 10. The window origin is added and the scroll
			// offset subtracted. Example: row yPos_ 120, window at (100, 50), scroll 60 gives y =
			// 210 + 120 + 50 - 60 = 320. The hovered item goes to pS_.carHint.
			if (ifS_.CheckHint((int)(40 + windows[id].x), (int)(210 + yPos_ + windows[id].y - scrollAero.y), 160, 48))
				pS_.carHint = i;
			yPos_ = yPos_ + 60;
			i++;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		// Builds the WHERE clause for the stock list. It skips the row whose ID is
		// ifS_.mausItem_id, which is the part currently picked up with SetMausItem, and then ORs
		// together the item numbers of each enabled category.
		string sql_ = "WHERE ID != " + ifS_.mausItem_id.ToString() + " AND Eingebaut = '' AND (";
		// Each fragment ends with "OR ", so the closing " Item = 9999)" is what completes the
		// expression. With only sortNase on, the group reads "( Item = 4 OR ... Item = 116 OR
		// Item = 9999)". With every toggle off, only the closing term is left.
		if (sortAirbox == 1)
			sql_ += " Item = 9 OR Item = 15 OR Item = 24 OR Item = 31 OR Item = 107 OR Item = 108 OR ";
		if (sortDeflektor == 1)
			sql_ += " Item = 7 OR Item = 20 OR Item = 26 OR Item = 33 OR Item = 109 OR Item = 110 OR ";
		if (sortNase == 1)
			sql_ += " Item = 4 OR Item = 16 OR Item = 22 OR Item = 32 OR Item = 115 OR Item = 116 OR ";
		if (sortFrontfluegel == 1)
			sql_ += " Item = 2 OR Item = 10 OR Item = 18 OR Item = 27 OR Item = 111 OR Item = 112 OR ";
		if (sortHeckfluegel == 1)
			sql_ += " Item = 5 OR Item = 12 OR Item = 19 OR Item = 28 OR Item = 113 OR Item = 114 OR ";
		if (sortFlipup == 1)
			sql_ += " Item = 6 OR Item = 11 OR Item = 25 OR Item = 34 OR Item = 121 OR Item = 122 OR ";
		if (sortSeitenkasten == 1)
			sql_ += " Item = 8 OR Item = 14 OR Item = 21 OR Item = 29 OR Item = 119 OR Item = 120 OR ";
		if (sortUnterboden == 1)
			sql_ += " Item = 3 OR Item = 13 OR Item = 23 OR Item = 30 OR Item = 117 OR Item = 118 OR ";
		// The engine category lists eight item numbers (106 and 139 to 145), while every other
		// category lists six.
		if (sortMotor == 1)
			sql_ += " Item = 106 OR Item = 139 OR Item = 140 OR Item = 141 OR Item = 142 OR Item = 143 OR Item = 144 OR Item = 145 OR ";
		if (sortGetriebe == 1)
			sql_ += " Item = 37 OR Item = 48 OR Item = 56 OR Item = 66 OR Item = 125 OR Item = 126 OR ";
		if (sortLenksystem == 1)
			sql_ += " Item = 39 OR Item = 49 OR Item = 57 OR Item = 61 OR Item = 127 OR Item = 128 OR ";
		if (sortAufhaengung == 1)
			sql_ += " Item = 38 OR Item = 46 OR Item = 54 OR Item = 59 OR Item = 137 OR Item = 138 OR ";
		if (sortElektronik == 1)
			sql_ += " Item = 40 OR Item = 45 OR Item = 58 OR Item = 63 OR Item = 123 OR Item = 124 OR ";
		if (sortKers == 1)
			sql_ += " Item = 43 OR Item = 50 OR Item = 55 OR Item = 67 OR Item = 135 OR Item = 136 OR ";
		if (sortTank == 1)
			sql_ += " Item = 41 OR Item = 47 OR Item = 53 OR Item = 62 OR Item = 131 OR Item = 132 OR ";
		if (sortAbgassystem == 1)
			sql_ += " Item = 42 OR Item = 64 OR Item = 65 OR Item = 68 OR Item = 129 OR Item = 130 OR ";
		if (sortBremssystem == 1)
			sql_ += " Item = 36 OR Item = 44 OR Item = 52 OR Item = 60 OR Item = 133 OR Item = 134 OR ";
		sql_ += " Item = 9999)";
		// The result is one flat array that holds prSize values per stored row. Fields are read by
		// adding the ifS_.pr* offsets to the row start g.
		Array dbLieferanten = dbScript_.GetDatabase("produktion", sql_);
		GUI.BeginGroup(new Rect(390, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 570, 330), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// Scroll content height is 350 plus 60 px for every three entries, since the grid shows
		// three parts per line. For 9 entries (length = 9 * prSize) it is 350 + 3 * 60 = 530.
		scrollLager = GUI.BeginScrollView(new Rect(0, 0, 570, 330), scrollLager, new Rect(0, 0, 550, 350 + RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Division", RuntimeServices.InvokeBinaryOperator("op_Division", dbLieferanten.length, ifS_.prSize), 3)) * 60));
		int xPos_ = 0;
		yPos_ = 0;
		// Running total of the prNeed values of the entries drawn so far, passed on to
		// ProduktionTime.
		int time_ = 0;
		Color color_ = Color.white;
		int g = 0;
		while (g < dbLieferanten.length) {
			ifS_.SetWrite(1, "UL", Color.white);
			// Entries with a positive prNeed are drawn yellow and all others white.
			if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", dbLieferanten[g + ifS_.prNeed], 0)))
				color_ = Color.yellow;
			else
				color_ = Color.white;
			// Clicking a stored part picks it up by passing its ID, item, need and durability to
			// SetMausItem. From the next pass on the query leaves that ID out, so the part
			// disappears from the grid while held.
			if (fS_.ForschungsHint(RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prItem]), 10 + xPos_, 10 + yPos_, color_))
				pS_.SetMausItem(RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prID]), RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prItem]), RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prNeed]), RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prHaltbarkeit]));
			// The sum is cumulative: needs of 2, 0 and 3 pass totals of 2, 2 and 5, each together
			// with the entry's own need.
			time_ = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", time_, dbLieferanten[g + ifS_.prNeed]));
			pS_.ProduktionTime(time_, 10 + xPos_, 10 + yPos_, RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prNeed]));
			pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prHaltbarkeit]), 10 + xPos_, 10 + yPos_);
			// Only the engine item numbers also get their stored power and weight columns drawn.
			if (RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 106) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 139) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 140) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 141) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 142) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 143) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 144) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 145))
				pS_.ShowMotorLeistung(RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prLeistung]), RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prGewicht]), 10 + xPos_, 10 + yPos_);
			if (ifS_.CheckHint((int)(400 + xPos_ + windows[id].x), (int)(210 + yPos_ + windows[id].y - scrollLager.y), 160, 48))
				pS_.carHint = RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prItem]);
			// Columns sit at x 0, 185 and 370; the next step reaches 555, which is over 400, so x
			// wraps to 0 and y moves down one 60 px line.
			xPos_ = xPos_ + 185;
			if (xPos_ > 400) {
				xPos_ = 0;
				yPos_ = yPos_ + 60;
			}
			// Advances g by one whole row of the flat result.
			g += ifS_.prSize;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		ifS_.SetColor(Color.white);
		// The trash icon's hit area is 64 x 64 at (900, 530) in the window. While the pointer is
		// over it the colour turns yellow, and the icon drawn after this block takes that tint.
		if (ifS_.CheckHint((int)(900 + windows[id].x), (int)(530 + windows[id].y), 64, 64)) {
			ifS_.SetColor(Color.yellow);
			if (ifS_.MBLeftDown) {
				// The press is consumed by clearing ifS_.MBLeftDown before the delete, so the same
				// press does not trigger it again on a later pass.
				ifS_.MBLeftDown = false;
				dbScript_.OpenDatabase("produktion");
				// Removes the row whose ID is ifS_.mausItem_id, which is the part being held.
				// SetMausItem with -1 values then drops the held item.
				dbScript_.DeleteDB("produktion", "WHERE ID = " + ifS_.mausItem_id.ToString());
				dbScript_.CloseDatabase();
				pS_.SetMausItem(-1, -1, -1, -1);
			}
		}
		ifS_.Draw(new Rect(900, 530, 64, 64), ifS_.papierkorb);
		ifS_.SetColor(Color.white);
		// Checkbox grid in a group at (310, 536): aerodynamic categories on the line at y 8 and
		// mechanical ones at y 38. Boxes are 60 px apart, each with its category icon from
		// iconKomponenten 20 px to its right.
		GUI.BeginGroup(new Rect(310, 536, 1000, 1000));
		ifS_.Draw(new Rect(60, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(80, 0, 32, 32), ifS_.iconKomponenten[1]);
		// An empty-text button over the checkbox image serves as the hit area. A click flips the
		// flag between 0 and 1, and the tick drawn after it already shows the new state in the
		// same pass.
		if (GUI.Button(new Rect(60, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortAirbox == 0)
				sortAirbox = 1;
			else
				sortAirbox = 0;
		}
		if (sortAirbox == 1)
			ifS_.Draw(new Rect(60, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(120, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(140, 0, 32, 32), ifS_.iconKomponenten[4]);
		// Same toggle pattern for the deflector category, one slot to the right.
		if (GUI.Button(new Rect(120, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortDeflektor == 0)
				sortDeflektor = 1;
			else
				sortDeflektor = 0;
		}
		if (sortDeflektor == 1)
			ifS_.Draw(new Rect(120, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(180, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(200, 0, 32, 32), ifS_.iconKomponenten[7]);
		if (GUI.Button(new Rect(180, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortFrontfluegel == 0)
				sortFrontfluegel = 1;
			else
				sortFrontfluegel = 0;
		}
		if (sortFrontfluegel == 1)
			ifS_.Draw(new Rect(180, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(240, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(260, 0, 32, 32), ifS_.iconKomponenten[9]);
		if (GUI.Button(new Rect(240, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortHeckfluegel == 0)
				sortHeckfluegel = 1;
			else
				sortHeckfluegel = 0;
		}
		if (sortHeckfluegel == 1)
			ifS_.Draw(new Rect(240, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(300, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(320, 0, 32, 32), ifS_.iconKomponenten[13]);
		if (GUI.Button(new Rect(300, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortNase == 0)
				sortNase = 1;
			else
				sortNase = 0;
		}
		if (sortNase == 1)
			ifS_.Draw(new Rect(300, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(360, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(380, 0, 32, 32), ifS_.iconKomponenten[16]);
		if (GUI.Button(new Rect(360, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortUnterboden == 0)
				sortUnterboden = 1;
			else
				sortUnterboden = 0;
		}
		if (sortUnterboden == 1)
			ifS_.Draw(new Rect(360, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(420, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(440, 0, 32, 32), ifS_.iconKomponenten[14]);
		if (GUI.Button(new Rect(420, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortSeitenkasten == 0)
				sortSeitenkasten = 1;
			else
				sortSeitenkasten = 0;
		}
		if (sortSeitenkasten == 1)
			ifS_.Draw(new Rect(420, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(480, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(500, 0, 32, 32), ifS_.iconKomponenten[6]);
		if (GUI.Button(new Rect(480, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortFlipup == 0)
				sortFlipup = 1;
			else
				sortFlipup = 0;
		}
		if (sortFlipup == 1)
			ifS_.Draw(new Rect(480, 8, 16, 16), ifS_.checkbox_active);
		// The second line starts here with the electronics toggle; the mechanical toggles use the
		// same flip-and-tick pattern.
		ifS_.Draw(new Rect(60, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(80, 30, 32, 32), ifS_.iconKomponenten[5]);
		if (GUI.Button(new Rect(60, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortElektronik == 0)
				sortElektronik = 1;
			else
				sortElektronik = 0;
		}
		if (sortElektronik == 1)
			ifS_.Draw(new Rect(60, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(120, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(140, 30, 32, 32), ifS_.iconKomponenten[8]);
		if (GUI.Button(new Rect(120, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortGetriebe == 0)
				sortGetriebe = 1;
			else
				sortGetriebe = 0;
		}
		if (sortGetriebe == 1)
			ifS_.Draw(new Rect(120, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(180, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(200, 30, 32, 32), ifS_.iconKomponenten[11]);
		if (GUI.Button(new Rect(180, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortLenksystem == 0)
				sortLenksystem = 1;
			else
				sortLenksystem = 0;
		}
		if (sortLenksystem == 1)
			ifS_.Draw(new Rect(180, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(240, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(260, 30, 32, 32), ifS_.iconKomponenten[0]);
		if (GUI.Button(new Rect(240, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortAbgassystem == 0)
				sortAbgassystem = 1;
			else
				sortAbgassystem = 0;
		}
		if (sortAbgassystem == 1)
			ifS_.Draw(new Rect(240, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(300, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(320, 30, 32, 32), ifS_.iconKomponenten[15]);
		if (GUI.Button(new Rect(300, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortTank == 0)
				sortTank = 1;
			else
				sortTank = 0;
		}
		if (sortTank == 1)
			ifS_.Draw(new Rect(300, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(360, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(380, 30, 32, 32), ifS_.iconKomponenten[3]);
		if (GUI.Button(new Rect(360, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortBremssystem == 0)
				sortBremssystem = 1;
			else
				sortBremssystem = 0;
		}
		if (sortBremssystem == 1)
			ifS_.Draw(new Rect(360, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(420, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(440, 30, 32, 32), ifS_.iconKomponenten[10]);
		if (GUI.Button(new Rect(420, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortKers == 0)
				sortKers = 1;
			else
				sortKers = 0;
		}
		if (sortKers == 1)
			ifS_.Draw(new Rect(420, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(480, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(500, 30, 32, 32), ifS_.iconKomponenten[2]);
		if (GUI.Button(new Rect(480, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortAufhaengung == 0)
				sortAufhaengung = 1;
			else
				sortAufhaengung = 0;
		}
		if (sortAufhaengung == 1)
			ifS_.Draw(new Rect(480, 38, 16, 16), ifS_.checkbox_active);
		// The engine toggle is the only one at x 540, past the end of the first line.
		ifS_.Draw(new Rect(540, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(560, 30, 32, 32), ifS_.iconKomponenten[12]);
		if (GUI.Button(new Rect(540, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortMotor == 0)
				sortMotor = 1;
			else
				sortMotor = 0;
		}
		if (sortMotor == 1)
			ifS_.Draw(new Rect(540, 38, 16, 16), ifS_.checkbox_active);
		// Closes the checkbox group; this EndGroup pairs with the BeginGroup at (310, 536).
		GUI.EndGroup();
	}

	/// <summary>
	/// Window function for window 201, with the same layout as Menue_LieferantenAero. It orders
	/// items 123 to 138 instead, marks the second tab as current, and does not move the camera. It
	/// still hit-tests against windows[0], which Update fills with the same rectangle as
	/// windows[1].
	/// </summary>
	public virtual void Menue_LieferantenMechanik (int windowID)
	{
		SF_MenueLieferantenAero();
		ifS_.Tutorial(ifS_.textScript_.textD[1429]);
		int id = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[408]);
		// Here the middle entry of the tab targets is "null", marking this tab as the one shown.
		ifS_.Tab1(new Array(new object[] { ifS_.textScript_.textD[1517], ifS_.textScript_.textD[1518], ifS_.textScript_.textD[1556] }), new Array(new object[] { "Menue_LieferantenAero", "null", "Menue_LieferantenMotor" }), windows[id]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1518]), new Array("null"), windows[id]);
		// Only the left heading text differs from the aero tab (textD[317]); the right one
		// (textD[313]) is shared.
		ifS_.Absatz(ifS_.textScript_.textD[317], 40, 155);
		ifS_.Absatz(ifS_.textScript_.textD[313], 400, 155);
		GUI.BeginGroup(new Rect(30, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 320, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[409]);
		GUI.EndGroup();
		ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		GUI.Box(new Rect(390, 195, 570, 339), string.Empty);
		GUI.BeginGroup(new Rect(390, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 570, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[410]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(30, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 320, 390), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// Same 1000 px content height, which again fits the 16 rows below.
		scrollAero = GUI.BeginScrollView(new Rect(0, 0, 320, 390), scrollAero, new Rect(0, 0, 300, 1000));
		int yPos_ = 0;
		int i = 123;
		// Items 123 to 138 inclusive; a true ForschungsHint result orders the row's item through
		// AddLieferant.
		while (i <= 138) {
			if (fS_.ForschungsHint(i, 10, 10 + yPos_, Color.white))
				AddLieferant(i);
			LieferantenCosts(i, 168, 5 + yPos_);
			LieferantenAmount(i, 168, 25 + yPos_);
			// Same window-space hit test as the aero list; the hovered item goes to pS_.carHint.
			if (ifS_.CheckHint((int)(40 + windows[id].x), (int)(210 + yPos_ + windows[id].y - scrollAero.y), 160, 48))
				pS_.carHint = i;
			yPos_ = yPos_ + 60;
			i++;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		// The stock filter is rebuilt from the shared toggles, so a checkbox changed in another
		// tab already applies here.
		string sql_ = "WHERE ID != " + ifS_.mausItem_id.ToString() + " AND Eingebaut = '' AND (";
		if (sortAirbox == 1)
			sql_ += " Item = 9 OR Item = 15 OR Item = 24 OR Item = 31 OR Item = 107 OR Item = 108 OR ";
		if (sortDeflektor == 1)
			sql_ += " Item = 7 OR Item = 20 OR Item = 26 OR Item = 33 OR Item = 109 OR Item = 110 OR ";
		if (sortNase == 1)
			sql_ += " Item = 4 OR Item = 16 OR Item = 22 OR Item = 32 OR Item = 115 OR Item = 116 OR ";
		if (sortFrontfluegel == 1)
			sql_ += " Item = 2 OR Item = 10 OR Item = 18 OR Item = 27 OR Item = 111 OR Item = 112 OR ";
		if (sortHeckfluegel == 1)
			sql_ += " Item = 5 OR Item = 12 OR Item = 19 OR Item = 28 OR Item = 113 OR Item = 114 OR ";
		if (sortFlipup == 1)
			sql_ += " Item = 6 OR Item = 11 OR Item = 25 OR Item = 34 OR Item = 121 OR Item = 122 OR ";
		if (sortSeitenkasten == 1)
			sql_ += " Item = 8 OR Item = 14 OR Item = 21 OR Item = 29 OR Item = 119 OR Item = 120 OR ";
		if (sortUnterboden == 1)
			sql_ += " Item = 3 OR Item = 13 OR Item = 23 OR Item = 30 OR Item = 117 OR Item = 118 OR ";
		if (sortMotor == 1)
			sql_ += " Item = 106 OR Item = 139 OR Item = 140 OR Item = 141 OR Item = 142 OR Item = 143 OR Item = 144 OR Item = 145 OR ";
		if (sortGetriebe == 1)
			sql_ += " Item = 37 OR Item = 48 OR Item = 56 OR Item = 66 OR Item = 125 OR Item = 126 OR ";
		if (sortLenksystem == 1)
			sql_ += " Item = 39 OR Item = 49 OR Item = 57 OR Item = 61 OR Item = 127 OR Item = 128 OR ";
		if (sortAufhaengung == 1)
			sql_ += " Item = 38 OR Item = 46 OR Item = 54 OR Item = 59 OR Item = 137 OR Item = 138 OR ";
		if (sortElektronik == 1)
			sql_ += " Item = 40 OR Item = 45 OR Item = 58 OR Item = 63 OR Item = 123 OR Item = 124 OR ";
		if (sortKers == 1)
			sql_ += " Item = 43 OR Item = 50 OR Item = 55 OR Item = 67 OR Item = 135 OR Item = 136 OR ";
		if (sortTank == 1)
			sql_ += " Item = 41 OR Item = 47 OR Item = 53 OR Item = 62 OR Item = 131 OR Item = 132 OR ";
		if (sortAbgassystem == 1)
			sql_ += " Item = 42 OR Item = 64 OR Item = 65 OR Item = 68 OR Item = 129 OR Item = 130 OR ";
		if (sortBremssystem == 1)
			sql_ += " Item = 36 OR Item = 44 OR Item = 52 OR Item = 60 OR Item = 133 OR Item = 134 OR ";
		sql_ += " Item = 9999)";
		// Same flat result layout, with prSize values per stored row.
		Array dbLieferanten = dbScript_.GetDatabase("produktion", sql_);
		GUI.BeginGroup(new Rect(390, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 570, 330), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// Same height rule as before: 350 px plus 60 px per line of three entries.
		scrollLager = GUI.BeginScrollView(new Rect(0, 0, 570, 330), scrollLager, new Rect(0, 0, 550, 350 + RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Division", RuntimeServices.InvokeBinaryOperator("op_Division", dbLieferanten.length, ifS_.prSize), 3)) * 60));
		int xPos_ = 0;
		yPos_ = 0;
		int time_ = 0;
		Color color_ = Color.white;
		int g = 0;
		while (g < dbLieferanten.length) {
			ifS_.SetWrite(1, "UL", Color.white);
			if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", dbLieferanten[g + ifS_.prNeed], 0)))
				color_ = Color.yellow;
			else
				color_ = Color.white;
			if (fS_.ForschungsHint(RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prItem]), 10 + xPos_, 10 + yPos_, color_))
				pS_.SetMausItem(RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prID]), RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prItem]), RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prNeed]), RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prHaltbarkeit]));
			// Same cumulative need total as in the aero tab.
			time_ = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", time_, dbLieferanten[g + ifS_.prNeed]));
			pS_.ProduktionTime(time_, 10 + xPos_, 10 + yPos_, RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prNeed]));
			pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prHaltbarkeit]), 10 + xPos_, 10 + yPos_);
			if (RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 106) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 139) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 140) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 141) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 142) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 143) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 144) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 145))
				pS_.ShowMotorLeistung(RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prLeistung]), RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prGewicht]), 10 + xPos_, 10 + yPos_);
			if (ifS_.CheckHint((int)(400 + xPos_ + windows[id].x), (int)(210 + yPos_ + windows[id].y - scrollLager.y), 160, 48))
				pS_.carHint = RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prItem]);
			// Same three-column wrap at 185 px steps.
			xPos_ = xPos_ + 185;
			if (xPos_ > 400) {
				xPos_ = 0;
				yPos_ = yPos_ + 60;
			}
			g += ifS_.prSize;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		ifS_.SetColor(Color.white);
		// Same trash target and delete of the held part as in the aero tab.
		if (ifS_.CheckHint((int)(900 + windows[id].x), (int)(530 + windows[id].y), 64, 64)) {
			ifS_.SetColor(Color.yellow);
			if (ifS_.MBLeftDown) {
				ifS_.MBLeftDown = false;
				dbScript_.OpenDatabase("produktion");
				dbScript_.DeleteDB("produktion", "WHERE ID = " + ifS_.mausItem_id.ToString());
				dbScript_.CloseDatabase();
				pS_.SetMausItem(-1, -1, -1, -1);
			}
		}
		ifS_.Draw(new Rect(900, 530, 64, 64), ifS_.papierkorb);
		ifS_.SetColor(Color.white);
		// Checkbox grid again; it writes the same sort* fields as the other tabs.
		GUI.BeginGroup(new Rect(310, 536, 1000, 1000));
		ifS_.Draw(new Rect(60, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(80, 0, 32, 32), ifS_.iconKomponenten[1]);
		if (GUI.Button(new Rect(60, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortAirbox == 0)
				sortAirbox = 1;
			else
				sortAirbox = 0;
		}
		if (sortAirbox == 1)
			ifS_.Draw(new Rect(60, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(120, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(140, 0, 32, 32), ifS_.iconKomponenten[4]);
		if (GUI.Button(new Rect(120, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortDeflektor == 0)
				sortDeflektor = 1;
			else
				sortDeflektor = 0;
		}
		if (sortDeflektor == 1)
			ifS_.Draw(new Rect(120, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(180, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(200, 0, 32, 32), ifS_.iconKomponenten[7]);
		if (GUI.Button(new Rect(180, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortFrontfluegel == 0)
				sortFrontfluegel = 1;
			else
				sortFrontfluegel = 0;
		}
		if (sortFrontfluegel == 1)
			ifS_.Draw(new Rect(180, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(240, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(260, 0, 32, 32), ifS_.iconKomponenten[9]);
		if (GUI.Button(new Rect(240, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortHeckfluegel == 0)
				sortHeckfluegel = 1;
			else
				sortHeckfluegel = 0;
		}
		if (sortHeckfluegel == 1)
			ifS_.Draw(new Rect(240, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(300, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(320, 0, 32, 32), ifS_.iconKomponenten[13]);
		if (GUI.Button(new Rect(300, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortNase == 0)
				sortNase = 1;
			else
				sortNase = 0;
		}
		if (sortNase == 1)
			ifS_.Draw(new Rect(300, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(360, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(380, 0, 32, 32), ifS_.iconKomponenten[16]);
		if (GUI.Button(new Rect(360, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortUnterboden == 0)
				sortUnterboden = 1;
			else
				sortUnterboden = 0;
		}
		if (sortUnterboden == 1)
			ifS_.Draw(new Rect(360, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(420, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(440, 0, 32, 32), ifS_.iconKomponenten[14]);
		if (GUI.Button(new Rect(420, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortSeitenkasten == 0)
				sortSeitenkasten = 1;
			else
				sortSeitenkasten = 0;
		}
		if (sortSeitenkasten == 1)
			ifS_.Draw(new Rect(420, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(480, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(500, 0, 32, 32), ifS_.iconKomponenten[6]);
		if (GUI.Button(new Rect(480, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortFlipup == 0)
				sortFlipup = 1;
			else
				sortFlipup = 0;
		}
		if (sortFlipup == 1)
			ifS_.Draw(new Rect(480, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(60, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(80, 30, 32, 32), ifS_.iconKomponenten[5]);
		if (GUI.Button(new Rect(60, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortElektronik == 0)
				sortElektronik = 1;
			else
				sortElektronik = 0;
		}
		if (sortElektronik == 1)
			ifS_.Draw(new Rect(60, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(120, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(140, 30, 32, 32), ifS_.iconKomponenten[8]);
		if (GUI.Button(new Rect(120, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortGetriebe == 0)
				sortGetriebe = 1;
			else
				sortGetriebe = 0;
		}
		if (sortGetriebe == 1)
			ifS_.Draw(new Rect(120, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(180, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(200, 30, 32, 32), ifS_.iconKomponenten[11]);
		if (GUI.Button(new Rect(180, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortLenksystem == 0)
				sortLenksystem = 1;
			else
				sortLenksystem = 0;
		}
		if (sortLenksystem == 1)
			ifS_.Draw(new Rect(180, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(240, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(260, 30, 32, 32), ifS_.iconKomponenten[0]);
		if (GUI.Button(new Rect(240, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortAbgassystem == 0)
				sortAbgassystem = 1;
			else
				sortAbgassystem = 0;
		}
		if (sortAbgassystem == 1)
			ifS_.Draw(new Rect(240, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(300, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(320, 30, 32, 32), ifS_.iconKomponenten[15]);
		if (GUI.Button(new Rect(300, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortTank == 0)
				sortTank = 1;
			else
				sortTank = 0;
		}
		if (sortTank == 1)
			ifS_.Draw(new Rect(300, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(360, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(380, 30, 32, 32), ifS_.iconKomponenten[3]);
		if (GUI.Button(new Rect(360, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortBremssystem == 0)
				sortBremssystem = 1;
			else
				sortBremssystem = 0;
		}
		if (sortBremssystem == 1)
			ifS_.Draw(new Rect(360, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(420, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(440, 30, 32, 32), ifS_.iconKomponenten[10]);
		if (GUI.Button(new Rect(420, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortKers == 0)
				sortKers = 1;
			else
				sortKers = 0;
		}
		if (sortKers == 1)
			ifS_.Draw(new Rect(420, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(480, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(500, 30, 32, 32), ifS_.iconKomponenten[2]);
		if (GUI.Button(new Rect(480, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortAufhaengung == 0)
				sortAufhaengung = 1;
			else
				sortAufhaengung = 0;
		}
		if (sortAufhaengung == 1)
			ifS_.Draw(new Rect(480, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(540, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(560, 30, 32, 32), ifS_.iconKomponenten[12]);
		if (GUI.Button(new Rect(540, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortMotor == 0)
				sortMotor = 1;
			else
				sortMotor = 0;
		}
		if (sortMotor == 1)
			ifS_.Draw(new Rect(540, 38, 16, 16), ifS_.checkbox_active);
		GUI.EndGroup();
	}

	/// <summary>
	/// Window function for window 202. It lists engines 139 to 145, each with a contract button,
	/// and allows ordering only the engine under contract. The lower half (stock list, trash and
	/// checkboxes) matches the other tabs.
	/// </summary>
	public virtual void Menue_LieferantenMotor (int windowID)
	{
		SF_MenueLieferantenAero();
		ifS_.Tutorial(ifS_.textScript_.textD[1430]);
		int id = 0;
		// Placeholder for the per-row contract button rectangle assigned inside the loop.
		Rect r_ = new Rect(0, 0, 1, 1);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[408]);
		// The last entry of the tab targets is "null", marking the engine tab as current.
		ifS_.Tab1(new Array(new object[] { ifS_.textScript_.textD[1517], ifS_.textScript_.textD[1518], ifS_.textScript_.textD[1556] }), new Array(new object[] { "Menue_LieferantenAero", "Menue_LieferantenMechanik", "null" }), windows[id]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1556]), new Array("null"), windows[id]);
		ifS_.Absatz(ifS_.textScript_.textD[318], 40, 155);
		ifS_.Absatz(ifS_.textScript_.textD[313], 400, 155);
		GUI.BeginGroup(new Rect(30, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 320, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[409]);
		GUI.EndGroup();
		ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		GUI.Box(new Rect(390, 195, 570, 339), string.Empty);
		GUI.BeginGroup(new Rect(390, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 570, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[410]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(30, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 320, 390), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// The content height of 700 fits the 7 rows of 82 px (574 px).
		scrollAero = GUI.BeginScrollView(new Rect(0, 0, 320, 390), scrollAero, new Rect(0, 0, 300, 700));
		int yPos_ = 0;
		int i = 139;
		// Items 139 to 145 inclusive, which match contract slot values 1 to 7 through i - 138.
		while (i <= 145) {
			// Three exclusive cases on the contract slot. With 0 (no contract) the engine is drawn
			// grey and a click does nothing. If the slot equals i - 138 it is drawn white and a
			// click orders it. Any other contract draws it grey with no action. Because && stops
			// at a false test, ForschungsHint runs exactly once per engine per pass.
			if (RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tMotorlieferant], 0) && fS_.ForschungsHint(i, 10, 10 + yPos_, Color.grey)) {
			}
			if (!RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tMotorlieferant], 0) && RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tMotorlieferant], i - 138) && fS_.ForschungsHint(i, 10, 10 + yPos_, Color.white))
				AddLieferant(i);
			if (!RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tMotorlieferant], 0) && !RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tMotorlieferant], i - 138) && fS_.ForschungsHint(i, 10, 10 + yPos_, Color.grey)) {
			}
			// Price and slider sit lower here (offsets 23 and 43) than in the other tabs, leaving
			// y + 10 free for the contract button.
			LieferantenCosts(i, 168, 23 + yPos_);
			LieferantenAmount(i, 168, 43 + yPos_);
			// Draws the engine's figures, looked up by item number in produktionScript.
			pS_.ShowMotorLeistungLieferant(i, 10, 10 + yPos_);
			if (ifS_.CheckHint((int)(40 + windows[id].x), (int)(210 + yPos_ + windows[id].y - scrollAero.y), 160, 48))
				pS_.carHint = i;
			GUI.skin = ifS_.guiSkinButton;
			// A 130 x 20 contract button at the right of each 82 px row.
			r_ = new Rect(172, 10 + yPos_, 130, 20);
			// White only while no contract exists; the grey tint is just a cue, and the check
			// inside the click handler is what blocks a second contract.
			if (RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tMotorlieferant], 0))
				ifS_.SetColor(Color.white);
			else
				ifS_.SetColor(Color.grey);
			if (GUI.Button(r_, string.Empty)) {
				ifS_.sS_.PlaySound(8, 1f);
				// Only with an empty slot does a click remember the engine and open
				// MB_MotorVertrag; otherwise the click just plays the sound.
				if (RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tMotorlieferant], 0)) {
					selMotor = i;
					ifS_.messageBox = "MB_MotorVertrag";
				}
			}
			ifS_.SetWrite(5, "MC", Color.black);
			GUI.Label(r_, ifS_.textScript_.textD[411]);
			// Rows are 82 px tall to hold the engine figures in addition to price and slider.
			yPos_ = yPos_ + 82;
			i++;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		// From here on the code matches the other two tabs: filtered stock query, stock grid,
		// trash target and checkbox grid.
		string sql_ = "WHERE ID != " + ifS_.mausItem_id.ToString() + " AND Eingebaut = '' AND (";
		if (sortAirbox == 1)
			sql_ += " Item = 9 OR Item = 15 OR Item = 24 OR Item = 31 OR Item = 107 OR Item = 108 OR ";
		if (sortDeflektor == 1)
			sql_ += " Item = 7 OR Item = 20 OR Item = 26 OR Item = 33 OR Item = 109 OR Item = 110 OR ";
		if (sortNase == 1)
			sql_ += " Item = 4 OR Item = 16 OR Item = 22 OR Item = 32 OR Item = 115 OR Item = 116 OR ";
		if (sortFrontfluegel == 1)
			sql_ += " Item = 2 OR Item = 10 OR Item = 18 OR Item = 27 OR Item = 111 OR Item = 112 OR ";
		if (sortHeckfluegel == 1)
			sql_ += " Item = 5 OR Item = 12 OR Item = 19 OR Item = 28 OR Item = 113 OR Item = 114 OR ";
		if (sortFlipup == 1)
			sql_ += " Item = 6 OR Item = 11 OR Item = 25 OR Item = 34 OR Item = 121 OR Item = 122 OR ";
		if (sortSeitenkasten == 1)
			sql_ += " Item = 8 OR Item = 14 OR Item = 21 OR Item = 29 OR Item = 119 OR Item = 120 OR ";
		if (sortUnterboden == 1)
			sql_ += " Item = 3 OR Item = 13 OR Item = 23 OR Item = 30 OR Item = 117 OR Item = 118 OR ";
		// The engine category is the only one with eight item numbers.
		if (sortMotor == 1)
			sql_ += " Item = 106 OR Item = 139 OR Item = 140 OR Item = 141 OR Item = 142 OR Item = 143 OR Item = 144 OR Item = 145 OR ";
		if (sortGetriebe == 1)
			sql_ += " Item = 37 OR Item = 48 OR Item = 56 OR Item = 66 OR Item = 125 OR Item = 126 OR ";
		if (sortLenksystem == 1)
			sql_ += " Item = 39 OR Item = 49 OR Item = 57 OR Item = 61 OR Item = 127 OR Item = 128 OR ";
		if (sortAufhaengung == 1)
			sql_ += " Item = 38 OR Item = 46 OR Item = 54 OR Item = 59 OR Item = 137 OR Item = 138 OR ";
		if (sortElektronik == 1)
			sql_ += " Item = 40 OR Item = 45 OR Item = 58 OR Item = 63 OR Item = 123 OR Item = 124 OR ";
		if (sortKers == 1)
			sql_ += " Item = 43 OR Item = 50 OR Item = 55 OR Item = 67 OR Item = 135 OR Item = 136 OR ";
		if (sortTank == 1)
			sql_ += " Item = 41 OR Item = 47 OR Item = 53 OR Item = 62 OR Item = 131 OR Item = 132 OR ";
		if (sortAbgassystem == 1)
			sql_ += " Item = 42 OR Item = 64 OR Item = 65 OR Item = 68 OR Item = 129 OR Item = 130 OR ";
		if (sortBremssystem == 1)
			sql_ += " Item = 36 OR Item = 44 OR Item = 52 OR Item = 60 OR Item = 133 OR Item = 134 OR ";
		sql_ += " Item = 9999)";
		// Same flat result, with prSize values per stored row.
		Array dbLieferanten = dbScript_.GetDatabase("produktion", sql_);
		GUI.BeginGroup(new Rect(390, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 570, 330), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// 350 px plus 60 px per line of three entries; 6 entries give 350 + 2 * 60 = 470.
		scrollLager = GUI.BeginScrollView(new Rect(0, 0, 570, 330), scrollLager, new Rect(0, 0, 550, 350 + RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Division", RuntimeServices.InvokeBinaryOperator("op_Division", dbLieferanten.length, ifS_.prSize), 3)) * 60));
		int xPos_ = 0;
		yPos_ = 0;
		int time_ = 0;
		Color color_ = Color.white;
		int g = 0;
		while (g < dbLieferanten.length) {
			ifS_.SetWrite(1, "UL", Color.white);
			if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", dbLieferanten[g + ifS_.prNeed], 0)))
				color_ = Color.yellow;
			else
				color_ = Color.white;
			// Clicking a stored part here picks it up as well, so it can be deleted through the
			// trash target below.
			if (fS_.ForschungsHint(RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prItem]), 10 + xPos_, 10 + yPos_, color_))
				pS_.SetMausItem(RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prID]), RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prItem]), RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prNeed]), RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prHaltbarkeit]));
			// Same running total of needs as the other tabs.
			time_ = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", time_, dbLieferanten[g + ifS_.prNeed]));
			pS_.ProduktionTime(time_, 10 + xPos_, 10 + yPos_, RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prNeed]));
			pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prHaltbarkeit]), 10 + xPos_, 10 + yPos_);
			if (RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 106) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 139) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 140) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 141) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 142) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 143) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 144) || RuntimeServices.EqualityOperator(dbLieferanten[g + ifS_.prItem], 145))
				pS_.ShowMotorLeistung(RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prLeistung]), RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prGewicht]), 10 + xPos_, 10 + yPos_);
			if (ifS_.CheckHint((int)(400 + xPos_ + windows[id].x), (int)(210 + yPos_ + windows[id].y - scrollLager.y), 160, 48))
				pS_.carHint = RuntimeServices.UnboxInt32(dbLieferanten[g + ifS_.prItem]);
			// Same three-column wrap as the other tabs.
			xPos_ = xPos_ + 185;
			if (xPos_ > 400) {
				xPos_ = 0;
				yPos_ = yPos_ + 60;
			}
			g += ifS_.prSize;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		ifS_.SetColor(Color.white);
		// Same delete of the held part on a left press over the trash icon.
		if (ifS_.CheckHint((int)(900 + windows[id].x), (int)(530 + windows[id].y), 64, 64)) {
			ifS_.SetColor(Color.yellow);
			if (ifS_.MBLeftDown) {
				ifS_.MBLeftDown = false;
				dbScript_.OpenDatabase("produktion");
				dbScript_.DeleteDB("produktion", "WHERE ID = " + ifS_.mausItem_id.ToString());
				dbScript_.CloseDatabase();
				pS_.SetMausItem(-1, -1, -1, -1);
			}
		}
		ifS_.Draw(new Rect(900, 530, 64, 64), ifS_.papierkorb);
		ifS_.SetColor(Color.white);
		// Shared checkbox grid; the toggles change sort* fields that all three tabs read.
		GUI.BeginGroup(new Rect(310, 536, 1000, 1000));
		ifS_.Draw(new Rect(60, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(80, 0, 32, 32), ifS_.iconKomponenten[1]);
		if (GUI.Button(new Rect(60, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortAirbox == 0)
				sortAirbox = 1;
			else
				sortAirbox = 0;
		}
		if (sortAirbox == 1)
			ifS_.Draw(new Rect(60, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(120, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(140, 0, 32, 32), ifS_.iconKomponenten[4]);
		if (GUI.Button(new Rect(120, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortDeflektor == 0)
				sortDeflektor = 1;
			else
				sortDeflektor = 0;
		}
		if (sortDeflektor == 1)
			ifS_.Draw(new Rect(120, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(180, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(200, 0, 32, 32), ifS_.iconKomponenten[7]);
		if (GUI.Button(new Rect(180, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortFrontfluegel == 0)
				sortFrontfluegel = 1;
			else
				sortFrontfluegel = 0;
		}
		if (sortFrontfluegel == 1)
			ifS_.Draw(new Rect(180, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(240, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(260, 0, 32, 32), ifS_.iconKomponenten[9]);
		if (GUI.Button(new Rect(240, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortHeckfluegel == 0)
				sortHeckfluegel = 1;
			else
				sortHeckfluegel = 0;
		}
		if (sortHeckfluegel == 1)
			ifS_.Draw(new Rect(240, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(300, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(320, 0, 32, 32), ifS_.iconKomponenten[13]);
		if (GUI.Button(new Rect(300, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortNase == 0)
				sortNase = 1;
			else
				sortNase = 0;
		}
		if (sortNase == 1)
			ifS_.Draw(new Rect(300, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(360, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(380, 0, 32, 32), ifS_.iconKomponenten[16]);
		if (GUI.Button(new Rect(360, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortUnterboden == 0)
				sortUnterboden = 1;
			else
				sortUnterboden = 0;
		}
		if (sortUnterboden == 1)
			ifS_.Draw(new Rect(360, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(420, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(440, 0, 32, 32), ifS_.iconKomponenten[14]);
		if (GUI.Button(new Rect(420, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortSeitenkasten == 0)
				sortSeitenkasten = 1;
			else
				sortSeitenkasten = 0;
		}
		if (sortSeitenkasten == 1)
			ifS_.Draw(new Rect(420, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(480, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(500, 0, 32, 32), ifS_.iconKomponenten[6]);
		if (GUI.Button(new Rect(480, 8, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortFlipup == 0)
				sortFlipup = 1;
			else
				sortFlipup = 0;
		}
		if (sortFlipup == 1)
			ifS_.Draw(new Rect(480, 8, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(60, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(80, 30, 32, 32), ifS_.iconKomponenten[5]);
		if (GUI.Button(new Rect(60, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortElektronik == 0)
				sortElektronik = 1;
			else
				sortElektronik = 0;
		}
		if (sortElektronik == 1)
			ifS_.Draw(new Rect(60, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(120, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(140, 30, 32, 32), ifS_.iconKomponenten[8]);
		if (GUI.Button(new Rect(120, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortGetriebe == 0)
				sortGetriebe = 1;
			else
				sortGetriebe = 0;
		}
		if (sortGetriebe == 1)
			ifS_.Draw(new Rect(120, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(180, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(200, 30, 32, 32), ifS_.iconKomponenten[11]);
		if (GUI.Button(new Rect(180, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortLenksystem == 0)
				sortLenksystem = 1;
			else
				sortLenksystem = 0;
		}
		if (sortLenksystem == 1)
			ifS_.Draw(new Rect(180, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(240, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(260, 30, 32, 32), ifS_.iconKomponenten[0]);
		if (GUI.Button(new Rect(240, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortAbgassystem == 0)
				sortAbgassystem = 1;
			else
				sortAbgassystem = 0;
		}
		if (sortAbgassystem == 1)
			ifS_.Draw(new Rect(240, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(300, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(320, 30, 32, 32), ifS_.iconKomponenten[15]);
		if (GUI.Button(new Rect(300, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortTank == 0)
				sortTank = 1;
			else
				sortTank = 0;
		}
		if (sortTank == 1)
			ifS_.Draw(new Rect(300, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(360, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(380, 30, 32, 32), ifS_.iconKomponenten[3]);
		if (GUI.Button(new Rect(360, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortBremssystem == 0)
				sortBremssystem = 1;
			else
				sortBremssystem = 0;
		}
		if (sortBremssystem == 1)
			ifS_.Draw(new Rect(360, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(420, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(440, 30, 32, 32), ifS_.iconKomponenten[10]);
		if (GUI.Button(new Rect(420, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortKers == 0)
				sortKers = 1;
			else
				sortKers = 0;
		}
		if (sortKers == 1)
			ifS_.Draw(new Rect(420, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(480, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(500, 30, 32, 32), ifS_.iconKomponenten[2]);
		if (GUI.Button(new Rect(480, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortAufhaengung == 0)
				sortAufhaengung = 1;
			else
				sortAufhaengung = 0;
		}
		if (sortAufhaengung == 1)
			ifS_.Draw(new Rect(480, 38, 16, 16), ifS_.checkbox_active);
		ifS_.Draw(new Rect(540, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(560, 30, 32, 32), ifS_.iconKomponenten[12]);
		// Engine category toggle, which adds or removes item numbers 106 and 139 to 145 in the
		// query.
		if (GUI.Button(new Rect(540, 38, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			if (sortMotor == 0)
				sortMotor = 1;
			else
				sortMotor = 0;
		}
		if (sortMotor == 1)
			ifS_.Draw(new Rect(540, 38, 16, 16), ifS_.checkbox_active);
		GUI.EndGroup();
	}

	/// <summary>
	/// Draws a bar and a slider for the order count of item i and writes the result back to
	/// lieferantenAmount[i]. The slider returns a float from 1 to 10, and the cast drops the
	/// fraction, so 3.7 becomes 3 and 10 is reached only at the far end. i must lie within the
	/// array's 200 slots.
	/// </summary>
	public virtual void LieferantenAmount (int i, int x, int y)
	{
		ifS_.SetWrite(0, "UL", Color.grey);
		ifS_.Draw(new Rect(x, y + 10, 150, 19), ifS_.liste_balken);
		lieferantenAmount[i] = (int)GUI.HorizontalSlider(new Rect(x + 4, y + 13, 80, 20), lieferantenAmount[i], 1, 10);
		ifS_.SetWrite(1, "UL", Color.blue);
		// Shown as "x N" to the right of the slider.
		GUI.Label(new Rect(x + 110, y + 10, 300, 20), "x " + lieferantenAmount[i].ToString());
	}

	/// <summary>
	/// Shows the unit price ifS_.prodCosts[i], formatted by ifS_.GetMoney, beside the money icon.
	/// AddLieferant charges this amount once per unit, so the total is the price times
	/// lieferantenAmount[i].
	/// </summary>
	public virtual void LieferantenCosts (int i, int x, int y)
	{
		ifS_.SetWrite(0, "UL", Color.grey);
		ifS_.Draw(new Rect(x, y + 10, 150, 19), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(x + 3, y + 9, 19, 19), ifS_.bmpGeld);
		ifS_.SetWrite(0, "UL", Color.grey);
		GUI.Label(new Rect(x + 25, y + 10, 300, 20), ifS_.GetMoney(ifS_.prodCosts[i]));
	}

	/// <summary>
	/// Buys lieferantenAmount[i] units of item i. Each unit subtracts prodCosts[i] from the team's
	/// money, adds it to the supplier spending total and inserts one production row. Example: an
	/// amount of 3 at a price of 5000 lowers money by 15000, raises spending by 15000 and adds
	/// three rows.
	/// </summary>
	public virtual void AddLieferant (int i)
	{
		for (int i_ = 0; i_ < lieferantenAmount[i]; i_++) {
			int leistung = 0;
			int gewicht = 0;
			// Engine items get fixed power and weight pairs, rising from 5/0 for 139 to 18/3 for
			// 145. Every other item keeps 0 and 0.
			if (i >= 139 && i <= 145) {
				if (i == 139) {
					leistung = 5;
					gewicht = 0;
				}
				else if (i == 140) {
					leistung = 8;
					gewicht = 0;
				}
				else if (i == 141) {
					leistung = 10;
					gewicht = 1;
				}
				else if (i == 142) {
					leistung = 12;
					gewicht = 1;
				}
				else if (i == 143) {
					leistung = 14;
					gewicht = 2;
				}
				else if (i == 144) {
					leistung = 16;
					gewicht = 2;
				}
				else if (i == 145) {
					leistung = 18;
					gewicht = 3;
				}
			}
			// myTeam holds untyped values, so the subtraction and addition go through Boo's
			// runtime operator dispatch instead of plain int arithmetic.
			ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], ifS_.prodCosts[i]);
			ifS_.myTeam[ifS_.tAusgabenLieferanten] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenLieferanten], ifS_.prodCosts[i]);
			// The database is opened and closed around each single row, once per unit.
			dbScript_.OpenDatabase("produktion");
			// The row ID is drawn by the int overload of Random.Range, whose upper bound is
			// excluded, giving 0 to 19,999,999. The item number and the power and weight pairs
			// above are passed along with it.
			dbScript_.AddProduktion(UnityEngine.Random.Range(0, 20000000), i, 0, leistung, gewicht);
			dbScript_.CloseDatabase();
		}
		// One sound plays after the whole batch, not once per unit.
		ifS_.sS_.PlaySound(7, 1f);
	}

	public virtual void Main ()
	{
	}
}
