/*
 * Runs the staff screens: a list of the player's own employees with firing and training, a job
 * market of unassigned employees with hiring, and three confirmation boxes. OnGUI reads two
 * strings on ifS_, menue and messageBox, to pick which windows to draw, and the drawing methods
 * change those strings to move between screens. All employee data comes from the "mitarbeiter"
 * table through dbScript_ as a flat Array, where each record takes ifS_.pSize slots and its fields
 * sit at offsets such as pID, pJob and pTalent. selPersonal carries the clicked employee ID from a
 * list into the confirmation box. ifS_.startFunction makes each list clear that selection once, on
 * the first draw after it is set.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

/// <summary>
/// A MonoBehaviour that expects an interfaceScript and a dbScript component on the same GameObject,
/// because Start fetches both from there and every other method uses them.
/// </summary>
[Serializable]
public class personalScript : MonoBehaviour
{
	/// <summary>
	/// Found in Start on this GameObject; it supplies menu state, textures, text and money
	/// formatting, and the myTeam record.
	/// </summary>
	public interfaceScript ifS_;

	/// <summary>
	/// Found in Start on this GameObject; it runs the reads and updates on the "mitarbeiter" table.
	/// </summary>
	public dbScript dbScript_;

	/// <summary>
	/// Window rectangles passed to and returned from GUI.Window; only indices 0 to 4 are used.
	/// Index 0 is the own-staff list, 2 is the job market, and 1, 3 and 4 are the full-screen boxes
	/// for firing, hiring and training.
	/// </summary>
	private Rect[] windows = new Rect[30];

	/// <summary>
	/// Scroll position shared by both lists, so switching tabs keeps the offset from the last list
	/// shown.
	/// </summary>
	private Vector2 scrollPersonal = Vector2.zero;

	/// <summary>
	/// Job filter for both lists: 0 shows every job and 1 to 7 show only rows whose Job column
	/// equals that value. Because both lists share it, a filter picked on one tab stays active on
	/// the other.
	/// </summary>
	private int filterUebersicht;

	/// <summary>
	/// ID of the employee clicked in a list, or -1 when none is selected. The action buttons only
	/// react when it is above -1.
	/// </summary>
	private int selPersonal = -1;

	public Texture2D buttonEntlassen;

	public Texture2D buttonEinstellen;

	public Texture2D buttonAusbilden;

	/// <summary>
	/// Caches the two sibling components and sizes the windows. This must run before OnGUI, because
	/// OnGUI reads ifS_ without a null check.
	/// </summary>
	public virtual void Start()
	{
		ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript));
		windows[0] = ifS_.StandardRect();
		windows[1] = new Rect(0, 0, Screen.width, Screen.height);
		windows[2] = ifS_.StandardRect();
		windows[3] = new Rect(0, 0, Screen.width, Screen.height);
		windows[4] = new Rect(0, 0, Screen.width, Screen.height);
	}

	/// <summary>
	/// Recomputes the window rectangles every frame, so a screen resize is picked up. It also
	/// replaces whatever GUI.Window returned in the previous OnGUI pass.
	/// </summary>
	public virtual void Update()
	{
		windows[0] = ifS_.StandardRect();
		windows[1] = new Rect(0, 0, Screen.width, Screen.height);
		windows[2] = ifS_.StandardRect();
		windows[3] = new Rect(0, 0, Screen.width, Screen.height);
		windows[4] = new Rect(0, 0, Screen.width, Screen.height);
	}

	/// <summary>
	/// Draws at most one menu window and at most one message box per pass. The two switches are
	/// independent, so a box is drawn on top of the menu that opened it.
	/// </summary>
	public virtual void OnGUI()
	{
		// Any menue value other than these two cases draws nothing from this script.
		switch (ifS_.menue)
		{
		case "Menue_PersonalUebersicht":
			GUI.skin = ifS_.guiSkinNull;
			windows[0] = GUI.Window(200, windows[0], Menue_PersonalUebersicht, string.Empty);
			break;
		case "Menue_PersonalArbeitsmarkt":
			GUI.skin = ifS_.guiSkinNull;
			windows[2] = GUI.Window(202, windows[2], Menue_PersonalArbeitsmarkt, string.Empty);
			break;
		}
		// Each box covers the whole screen and is raised with BringWindowToFront, so it stays
		// above the menu window that was drawn just before it. Window IDs 200 to 204 are distinct,
		// so Unity keeps each window's state apart.
		switch (ifS_.messageBox)
		{
		case "MB_PersonalWirklichEntlassen":
			GUI.skin = ifS_.guiSkinNull;
			// The lambda ignores the window ID passed by Unity, because the box methods take no
			// parameter.
			windows[1] = GUI.Window(201, windows[1], new GUI.WindowFunction(id => MB_PersonalWirklichEntlassen()), string.Empty);
			GUI.BringWindowToFront(201);
			break;
		case "MB_PersonalWirklichEinstellen":
			GUI.skin = ifS_.guiSkinNull;
			windows[3] = GUI.Window(203, windows[3], new GUI.WindowFunction(id => MB_PersonalWirklichEinstellen()), string.Empty);
			GUI.BringWindowToFront(203);
			break;
		case "MB_PersonalAusbilden":
			GUI.skin = ifS_.guiSkinNull;
			windows[4] = GUI.Window(204, windows[4], new GUI.WindowFunction(id => MB_PersonalAusbilden()), string.Empty);
			GUI.BringWindowToFront(204);
			break;
		}
	}

	/// <summary>
	/// Turns a value into text for a quoted SQL literal by doubling each single quote, so "a'b"
	/// becomes "a''b". A null value gives an empty string. Only the team name goes through this;
	/// numeric IDs are added directly.
	/// </summary>
	private static string SqlText(object value)
	{
		return value == null ? string.Empty : value.ToString().Replace("'", "''");
	}

	/// <summary>
	/// Confirmation box for training: shows the selected employee and the cost, and on confirm
	/// raises Talent by one and charges the team. Without a valid selection, or when talent is
	/// already at the top, it closes itself in the same pass without drawing anything.
	/// </summary>
	public virtual void MB_PersonalAusbilden()
	{
		string bedingung = string.Empty;
		Rect screenRect = new Rect(0, 0, 1, 1);
		// Guard for a box opened with no selection. It clears messageBox and sets startFunction so
		// the next list draw resets its state.
		if (selPersonal <= -1)
		{
			ifS_.messageBox = string.Empty;
			ifS_.startFunction = true;
			return;
		}
		// Reads one record, so the field offsets (pName, pTalent and so on) are used without
		// adding a row start.
		Array array = dbScript_.GetDatabase("mitarbeiter", RuntimeServices.op_Addition("WHERE ID = ", selPersonal.ToString()));
		// The cost grows with the current talent: talent 2 costs 2 * 20000 = 40000, and talent 4
		// costs 80000.
		int ausbildungskosten = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Multiply", array[ifS_.pTalent], 20000));
		int neuesTalent = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", array[ifS_.pTalent], 1));
		// Talent is capped at 5. A talent-5 employee gives neuesTalent 6 here, so the box closes
		// again without offering training.
		if (neuesTalent > 5)
		{
			ifS_.messageBox = string.Empty;
			ifS_.startFunction = true;
			return;
		}
		// Darkens the whole screen behind the dialog by stretching the list-bar texture over it.
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		// Centers a 500x300 group. Rects inside it are relative to the group's corner, for example
		// (80,200) for the confirm button.
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), ifS_.textScript_.textD[1769]);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		// The name field is typed object, so the runtime chooses the GUI.Label overload from the
		// value's actual type.
		UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[2]
		{
			new Rect(0, 103, 500, 300),
			array[ifS_.pName]
		}, typeof(MonoBehaviour));
		// Picks one of seven text entries by job value 1 to 7. Any other value shows no job line.
		object job = array[ifS_.pJob];
		if (RuntimeServices.EqualityOperator(job, 1))
		{
			GUI.Label(new Rect(0, 120, 500, 300), ifS_.textScript_.textD[273]);
		}
		else if (RuntimeServices.EqualityOperator(job, 2))
		{
			GUI.Label(new Rect(0, 120, 500, 300), ifS_.textScript_.textD[274]);
		}
		else if (RuntimeServices.EqualityOperator(job, 3))
		{
			GUI.Label(new Rect(0, 120, 500, 300), ifS_.textScript_.textD[275]);
		}
		else if (RuntimeServices.EqualityOperator(job, 4))
		{
			GUI.Label(new Rect(0, 120, 500, 300), ifS_.textScript_.textD[276]);
		}
		else if (RuntimeServices.EqualityOperator(job, 5))
		{
			GUI.Label(new Rect(0, 120, 500, 300), ifS_.textScript_.textD[277]);
		}
		else if (RuntimeServices.EqualityOperator(job, 6))
		{
			GUI.Label(new Rect(0, 120, 500, 300), ifS_.textScript_.textD[278]);
		}
		else if (RuntimeServices.EqualityOperator(job, 7))
		{
			GUI.Label(new Rect(0, 120, 500, 300), ifS_.textScript_.textD[279]);
		}
		// Shows the cost worked out above, formatted by GetMoney.
		GUI.Label(new Rect(0, 150, 500, 300), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ifS_.textScript_.textD[1770], ": "), ifS_.GetMoney(ausbildungskosten)));
		GUI.skin = ifS_.guiSkinButton;
		screenRect = new Rect(80, 200, 150, 25);
		ifS_.SetColor(Color.white);
		// The button has empty text. The label drawn on the same rect after it supplies the
		// caption, and a click is reported in the pass where it happens.
		if (GUI.Button(screenRect, string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			// Opens, updates and closes the table around a single UPDATE. The SET part and the
			// WHERE clause are joined with a space, giving "Talent = 3 WHERE ID = 17".
			dbScript_.OpenDatabase("mitarbeiter");
			bedingung = RuntimeServices.op_Addition("WHERE ID = ", selPersonal.ToString());
			dbScript_.UpdateDB("mitarbeiter", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Talent = ", neuesTalent.ToString()), " "), bedingung));
			dbScript_.CloseDatabase();
			// The team pays the cost from its cash and the same amount is added to its
			// other-expenses total, so the two stay in step.
			ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], ausbildungskosten);
			ifS_.myTeam[ifS_.tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], ausbildungskosten);
			ifS_.messageBox = string.Empty;
			// Recomputes team staff values after the change; the values shown in the overview come
			// from myTeam.
			ifS_.CalcPersonalLeistung();
			// Setting startFunction makes the overview clear selPersonal on its next draw, so it
			// does not keep pointing at the just-trained employee.
			ifS_.startFunction = true;
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(screenRect, ifS_.textScript_.textD[61]);
		GUI.skin = ifS_.guiSkinButton;
		screenRect = new Rect(280, 200, 150, 25);
		ifS_.SetColor(Color.white);
		// Cancel only closes the box. startFunction is left alone, so the selection in the list
		// stays.
		if (GUI.Button(screenRect, string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(screenRect, ifS_.textScript_.textD[46]);
		GUI.EndGroup();
	}

	/// <summary>
	/// Runs its body once per startFunction signal: it clears the selection and consumes the flag,
	/// and later calls return straight away.
	/// </summary>
	public virtual void SF_MenuePersonalUebersicht()
	{
		if (!ifS_.startFunction)
		{
			return;
		}
		selPersonal = -1;
		ifS_.startFunction = false;
	}

	/// <summary>
	/// Window function for the own-staff list. Each pass draws the tabs, the Fire and Train
	/// buttons, the job filter, the filtered employee table, totals for count and salary, and
	/// per-job values from myTeam.
	/// </summary>
	public virtual void Menue_PersonalUebersicht(int windowID)
	{
		// Moves cameraRTT_ to (99999,99999,99999) on every draw of this window.
		ifS_.cameraRTT_.transform.position = new Vector3(99999, 99999, 99999);
		// Must run before the list, so a selection reset asked for by a closed box takes effect in
		// the same pass.
		SF_MenuePersonalUebersicht();
		ifS_.Tutorial(ifS_.textScript_.textD[1431]);
		int windowID2 = 0;
		Rect screenRect = new Rect(0, 0, 1, 1);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[269]);
		// The second array pairs a target menu name with each tab label; "null" sits at the
		// position of this tab and "Menue_PersonalArbeitsmarkt" at the job-market tab.
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1557], ifS_.textScript_.textD[1558]), new Array("null", "Menue_PersonalArbeitsmarkt"), windows[windowID2]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1557]), new Array("null"), windows[windowID2]);
		ifS_.Absatz(ifS_.textScript_.textD[270], 46, 155);
		GUI.skin = ifS_.guiSkinButton;
		screenRect = new Rect(80, 530, 150, 25);
		ifS_.SetColor(Color.white);
		// The click sound and the box only happen when an employee is selected; clicks with
		// selPersonal at -1 are ignored.
		if (GUI.Button(screenRect, string.Empty) && selPersonal > -1)
		{
			ifS_.sS_.PlaySound(8, 1f);
			ifS_.messageBox = "MB_PersonalWirklichEntlassen";
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(screenRect, ifS_.textScript_.textD[45]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(50, 529, 28, 28), buttonEntlassen);
		GUI.skin = ifS_.guiSkinButton;
		screenRect = new Rect(80, 560, 150, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(screenRect, string.Empty) && selPersonal > -1)
		{
			ifS_.sS_.PlaySound(8, 1f);
			ifS_.messageBox = "MB_PersonalAusbilden";
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(screenRect, ifS_.textScript_.textD[1768]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(50, 559, 28, 28), buttonAusbilden);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(920, 165, 32, 32), ifS_.bmpMechaniker);
		// Filter panel: row 0 is the caption, and rows 1 to 8 are 20 pixels apart, at y = 20 *
		// (filter + 1), for filter values 0 to 7.
		GUI.BeginGroup(new Rect(800, 180, 1024, 768));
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
		ifS_.SetColor(Color.white);
		// Each checkbox shows the active texture only for the row whose index equals
		// filterUebersicht, so exactly one row looks selected.
		if (filterUebersicht == 0)
		{
			ifS_.Draw(new Rect(5, 22, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 22, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 1)
		{
			ifS_.Draw(new Rect(5, 42, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 42, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 2)
		{
			ifS_.Draw(new Rect(5, 62, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 62, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 3)
		{
			ifS_.Draw(new Rect(5, 82, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 82, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 4)
		{
			ifS_.Draw(new Rect(5, 102, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 102, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 5)
		{
			ifS_.Draw(new Rect(5, 122, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 122, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 6)
		{
			ifS_.Draw(new Rect(5, 142, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 142, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 7)
		{
			ifS_.Draw(new Rect(5, 162, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 162, 16, 16), ifS_.checkbox);
		}
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[280]);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(25, 20, 300, 20), ifS_.textScript_.textD[281]);
		GUI.Label(new Rect(25, 40, 300, 20), ifS_.textScript_.textD[273]);
		GUI.Label(new Rect(25, 60, 300, 20), ifS_.textScript_.textD[274]);
		GUI.Label(new Rect(25, 80, 300, 20), ifS_.textScript_.textD[275]);
		GUI.Label(new Rect(25, 100, 300, 20), ifS_.textScript_.textD[276]);
		GUI.Label(new Rect(25, 120, 300, 20), ifS_.textScript_.textD[277]);
		GUI.Label(new Rect(25, 140, 300, 20), ifS_.textScript_.textD[278]);
		GUI.Label(new Rect(25, 160, 300, 20), ifS_.textScript_.textD[279]);
		// Clickable areas placed over the checkbox images. A click sets the filter, and the new
		// filter is used from the next pass, because the checkboxes above were already drawn.
		if (GUI.Button(new Rect(5, 22, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 0;
		}
		if (GUI.Button(new Rect(5, 42, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 1;
		}
		if (GUI.Button(new Rect(5, 62, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 2;
		}
		if (GUI.Button(new Rect(5, 82, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 3;
		}
		if (GUI.Button(new Rect(5, 102, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 4;
		}
		if (GUI.Button(new Rect(5, 122, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 5;
		}
		if (GUI.Button(new Rect(5, 142, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 6;
		}
		if (GUI.Button(new Rect(5, 162, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 7;
		}
		GUI.EndGroup();
		// Column header strip. Its x offsets 5, 180, 350, 500 and 600 match the cells of each data
		// row below.
		GUI.BeginGroup(new Rect(35, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 740, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[271]);
		GUI.Label(new Rect(180, 0, 300, 20), ifS_.textScript_.textD[8]);
		GUI.Label(new Rect(350, 0, 300, 20), ifS_.textScript_.textD[272]);
		GUI.Label(new Rect(500, 0, 300, 20), ifS_.textScript_.textD[13]);
		GUI.Label(new Rect(600, 0, 300, 20), ifS_.textScript_.textD[27]);
		GUI.EndGroup();
		// Data area 740x310 under the header; rows are drawn inside a scroll view that clips at
		// this size.
		GUI.BeginGroup(new Rect(35, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 740, 310), ifS_.liste_bg);
		// Builds the query for the chosen filter: all rows whose AktTeam equals the player's team
		// name, limited to one Job value for filters 1 to 7, sorted by job.
		int num = filterUebersicht;
		Array database;
		if (num == 0)
		{
			// The team name is passed through SqlText because it is placed inside quotes in the
			// SQL text.
			database = dbScript_.GetDatabase("mitarbeiter", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE AktTeam = '", SqlText(ifS_.myTeam[ifS_.tName])), "' ORDER BY job ASC"));
		}
		else if (num == 1)
		{
			database = dbScript_.GetDatabase("mitarbeiter", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Job = 1 AND AktTeam = '", SqlText(ifS_.myTeam[ifS_.tName])), "' ORDER BY job ASC"));
		}
		else if (num == 2)
		{
			database = dbScript_.GetDatabase("mitarbeiter", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Job = 2 AND AktTeam = '", SqlText(ifS_.myTeam[ifS_.tName])), "' ORDER BY job ASC"));
		}
		else if (num == 3)
		{
			database = dbScript_.GetDatabase("mitarbeiter", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Job = 3 AND AktTeam = '", SqlText(ifS_.myTeam[ifS_.tName])), "' ORDER BY job ASC"));
		}
		else if (num == 4)
		{
			database = dbScript_.GetDatabase("mitarbeiter", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Job = 4 AND AktTeam = '", SqlText(ifS_.myTeam[ifS_.tName])), "' ORDER BY job ASC"));
		}
		else if (num == 5)
		{
			database = dbScript_.GetDatabase("mitarbeiter", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Job = 5 AND AktTeam = '", SqlText(ifS_.myTeam[ifS_.tName])), "' ORDER BY job ASC"));
		}
		else if (num == 6)
		{
			database = dbScript_.GetDatabase("mitarbeiter", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Job = 6 AND AktTeam = '", SqlText(ifS_.myTeam[ifS_.tName])), "' ORDER BY job ASC"));
		}
		else if (num == 7)
		{
			database = dbScript_.GetDatabase("mitarbeiter", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Job = 7 AND AktTeam = '", SqlText(ifS_.myTeam[ifS_.tName])), "' ORDER BY job ASC"));
		}
		else
		{
			database = default(Array);
		}
		Array array = database;
		ifS_.SetWrite(1, "UL", Color.white);
		// The content height is 320 plus 20 per record, with the record count being array.length /
		// pSize. With pSize 6 and 18 slots there are 3 records, giving 380.
		scrollPersonal = GUI.BeginScrollView(new Rect(0, 0, 740, 310), scrollPersonal, new Rect(0, 0, 720, 320 + array.length / ifS_.pSize * 20));
		int num2 = 0;
		int gehaltSumme = 0;
		int anzahl = 0;
		int i = 0;
		// Walks the flat array one record at a time. i is the start slot of a record, so each
		// field is read at i plus its offset.
		while (i < array.length)
		{
			// Highlights the row whose ID matches the selection. The comparison is done on boxed
			// values through RuntimeServices.
			if (!RuntimeServices.EqualityOperator(selPersonal, array[i + ifS_.pID]))
			{
				ifS_.SetColor(Color.grey);
			}
			else
			{
				ifS_.SetColor(ifS_.colorGrey);
			}
			ifS_.Draw(new Rect(0, num2, 900, 19), ifS_.liste_balken);
			// A transparent button over the whole row makes the row clickable; clicking selects
			// that employee ID.
			if (GUI.Button(new Rect(0, num2, 900, 19), string.Empty))
			{
				ifS_.sS_.PlaySound(8, 1f);
				selPersonal = RuntimeServices.UnboxInt32(array[i + ifS_.pID]);
			}
			ifS_.SetColor(ifS_.colorGrey);
			// The job value picks both the job text in the first column and the icon used in the
			// talent column.
			object job = array[i + ifS_.pJob];
			if (RuntimeServices.EqualityOperator(job, 1))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[273]);
			}
			else if (RuntimeServices.EqualityOperator(job, 2))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[274]);
			}
			else if (RuntimeServices.EqualityOperator(job, 3))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[275]);
			}
			else if (RuntimeServices.EqualityOperator(job, 4))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[276]);
			}
			else if (RuntimeServices.EqualityOperator(job, 5))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[277]);
			}
			else if (RuntimeServices.EqualityOperator(job, 6))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[278]);
			}
			else if (RuntimeServices.EqualityOperator(job, 7))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[279]);
			}
			UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[2]
			{
				new Rect(180, num2, 500, 20),
				array[i + ifS_.pName]
			}, typeof(MonoBehaviour));
			// Age is shown with ToString; salary goes through GetMoney after unboxing to int.
			GUI.Label(new Rect(500, num2, 500, 20), array[i + ifS_.pAge].ToString());
			GUI.Label(new Rect(600, num2, 500, 20), ifS_.GetMoney(RuntimeServices.UnboxInt32(array[i + ifS_.pGehalt])));
			// Sums salaries with the boxed values, so the footer total matches the rows drawn,
			// including rows above and below the scroll view.
			gehaltSumme = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gehaltSumme, array[i + ifS_.pGehalt]));
			anzahl++;
			ifS_.SetColor(Color.white);
			// Draws one job icon per talent point, 22 pixels apart: talent 3 gives icons at x 350,
			// 372 and 394. A talent of 0 draws none.
			for (int j = 0; RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", j, array[i + ifS_.pTalent])); j++)
			{
				if (RuntimeServices.EqualityOperator(job, 1))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconDesigner);
				}
				else if (RuntimeServices.EqualityOperator(job, 2))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconMechaniker);
				}
				else if (RuntimeServices.EqualityOperator(job, 3))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconMarketing);
				}
				else if (RuntimeServices.EqualityOperator(job, 4))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconTrainer);
				}
				else if (RuntimeServices.EqualityOperator(job, 5))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconRenningenieur);
				}
				else if (RuntimeServices.EqualityOperator(job, 6))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconFanbetreuer);
				}
				else if (RuntimeServices.EqualityOperator(job, 7))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconBoxencrew);
				}
			}
			// Moves to the next 20-pixel row and the next record's start slot; the two advance
			// together.
			num2 += 20;
			i += ifS_.pSize;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(245, 525, 32, 32), ifS_.bmpMechaniker);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(508, 529, 24, 24), ifS_.bmpGeld);
		// Footer with the number of rows listed and the total of their salaries; both depend on
		// the current filter.
		GUI.BeginGroup(new Rect(240, 528, 1024, 768));
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(15, 0, 230, 27), ifS_.liste_balken);
		ifS_.Draw(new Rect(270, 0, 230, 27), ifS_.liste_balken);
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(40, 0, 300, 30), ifS_.textScript_.textD[283]);
		GUI.Label(new Rect(295, 0, 300, 30), ifS_.textScript_.textD[284]);
		ifS_.SetWrite(2, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(20, 0, 220, 30), anzahl.ToString());
		GUI.Label(new Rect(275, 0, 220, 30), ifS_.GetMoney(gehaltSumme));
		GUI.EndGroup();
		// Per-job panel that reads myTeam values refreshed by CalcPersonalLeistung, and shows each
		// value followed by " x" with the matching job icon.
		GUI.BeginGroup(new Rect(800, 380, 1024, 768));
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
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[282]);
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5, 20, 300, 20), ifS_.textScript_.textD[273]);
		GUI.Label(new Rect(5, 40, 300, 20), ifS_.textScript_.textD[274]);
		GUI.Label(new Rect(5, 60, 300, 20), ifS_.textScript_.textD[275]);
		GUI.Label(new Rect(5, 80, 300, 20), ifS_.textScript_.textD[276]);
		GUI.Label(new Rect(5, 100, 300, 20), ifS_.textScript_.textD[277]);
		GUI.Label(new Rect(5, 120, 300, 20), ifS_.textScript_.textD[278]);
		GUI.Label(new Rect(5, 140, 300, 20), ifS_.textScript_.textD[279]);
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(5, 20, 130, 20), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tLeistungDesigner].ToString(), " x"));
		GUI.Label(new Rect(5, 40, 130, 20), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tLeistungMechaniker].ToString(), " x"));
		GUI.Label(new Rect(5, 60, 130, 20), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tLeistungMarketing].ToString(), " x"));
		GUI.Label(new Rect(5, 80, 130, 20), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tLeistungTrainer].ToString(), " x"));
		GUI.Label(new Rect(5, 100, 130, 20), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tLeistungRenningenieur].ToString(), " x"));
		GUI.Label(new Rect(5, 120, 130, 20), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tLeistungFanbetreuer].ToString(), " x"));
		GUI.Label(new Rect(5, 140, 130, 20), RuntimeServices.op_Addition(ifS_.myTeam[ifS_.tLeistungBoxencrew].ToString(), " x"));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(140, 20, 20, 20), ifS_.iconDesigner);
		ifS_.Draw(new Rect(140, 40, 20, 20), ifS_.iconMechaniker);
		ifS_.Draw(new Rect(140, 60, 20, 20), ifS_.iconMarketing);
		ifS_.Draw(new Rect(140, 80, 20, 20), ifS_.iconTrainer);
		ifS_.Draw(new Rect(140, 100, 20, 20), ifS_.iconRenningenieur);
		ifS_.Draw(new Rect(140, 120, 20, 20), ifS_.iconFanbetreuer);
		ifS_.Draw(new Rect(140, 140, 20, 20), ifS_.iconBoxencrew);
		GUI.EndGroup();
	}

	/// <summary>
	/// Confirmation box for firing: shows the employee and a severance of twice the salary. On
	/// confirm it clears the employee's AktTeam and charges the team.
	/// </summary>
	public virtual void MB_PersonalWirklichEntlassen()
	{
		string bedingung = string.Empty;
		Rect screenRect = new Rect(0, 0, 1, 1);
		// Reads the record by selPersonal each pass while the box is open.
		Array array = dbScript_.GetDatabase("mitarbeiter", RuntimeServices.op_Addition("WHERE ID = ", selPersonal.ToString()));
		// Severance is salary times 2, so a salary of 1500 gives 3000.
		int abfindung = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Multiply", array[ifS_.pGehalt], 2));
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), ifS_.textScript_.textD[285]);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[2]
		{
			new Rect(0, 83, 500, 300),
			array[ifS_.pName]
		}, typeof(MonoBehaviour));
		object job = array[ifS_.pJob];
		if (RuntimeServices.EqualityOperator(job, 1))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[273]);
		}
		else if (RuntimeServices.EqualityOperator(job, 2))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[274]);
		}
		else if (RuntimeServices.EqualityOperator(job, 3))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[275]);
		}
		else if (RuntimeServices.EqualityOperator(job, 4))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[276]);
		}
		else if (RuntimeServices.EqualityOperator(job, 5))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[277]);
		}
		else if (RuntimeServices.EqualityOperator(job, 6))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[278]);
		}
		else if (RuntimeServices.EqualityOperator(job, 7))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[279]);
		}
		GUI.Label(new Rect(0, 130, 500, 300), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ifS_.textScript_.textD[286], ": "), ifS_.GetMoney(abfindung)));
		GUI.skin = ifS_.guiSkinButton;
		screenRect = new Rect(80, 200, 150, 25);
		ifS_.SetColor(Color.white);
		// Confirm frees the employee by setting AktTeam to an empty string. That is the condition
		// the job-market queries match, so the employee shows up there.
		if (GUI.Button(screenRect, string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			dbScript_.OpenDatabase("mitarbeiter");
			bedingung = RuntimeServices.op_Addition("WHERE ID = ", selPersonal.ToString());
			// "AktTeam = '' " and the WHERE clause combine to "AktTeam = '' WHERE ID = 17".
			dbScript_.UpdateDB("mitarbeiter", RuntimeServices.op_Addition("AktTeam = '' ", bedingung));
			dbScript_.CloseDatabase();
			// Severance leaves cash and is added to other expenses, in the same way as the
			// training cost.
			ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], abfindung);
			ifS_.myTeam[ifS_.tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], abfindung);
			ifS_.messageBox = string.Empty;
			ifS_.CalcPersonalLeistung();
			ifS_.startFunction = true;
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(screenRect, ifS_.textScript_.textD[45]);
		GUI.skin = ifS_.guiSkinButton;
		screenRect = new Rect(280, 200, 150, 25);
		ifS_.SetColor(Color.white);
		// Cancel closes the box and keeps the selection, since startFunction is not set.
		if (GUI.Button(screenRect, string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(screenRect, ifS_.textScript_.textD[46]);
		GUI.EndGroup();
	}

	/// <summary>
	/// Same one-shot selection reset as the overview, run at the top of the job-market window.
	/// </summary>
	public virtual void SF_MenuePersonalArbeitsmarkt()
	{
		if (!ifS_.startFunction)
		{
			return;
		}
		selPersonal = -1;
		ifS_.startFunction = false;
	}

	/// <summary>
	/// Window function for the job market. It mirrors the overview's filter and table, but lists
	/// employees with an empty AktTeam and offers Hire instead of Fire and Train. It draws no
	/// footer totals, although it still builds them.
	/// </summary>
	public virtual void Menue_PersonalArbeitsmarkt(int windowID)
	{
		SF_MenuePersonalArbeitsmarkt();
		ifS_.Tutorial(ifS_.textScript_.textD[1432]);
		int windowID2 = 0;
		Rect screenRect = new Rect(0, 0, 1, 1);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[269]);
		// Here the overview tab carries its menu name and this tab has "null", the reverse of the
		// overview.
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1557], ifS_.textScript_.textD[1558]), new Array("Menue_PersonalUebersicht", "null"), windows[windowID2]);
		// windows[0] is passed as in the overview; Start and Update give index 0 and index 2 the
		// same StandardRect.
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1558]), new Array("null"), windows[windowID2]);
		ifS_.Absatz(ifS_.textScript_.textD[287], 46, 155);
		GUI.skin = ifS_.guiSkinButton;
		screenRect = new Rect(350, 530, 150, 25);
		ifS_.SetColor(Color.white);
		// Hiring needs a selected row; without one, the click does nothing.
		if (GUI.Button(screenRect, string.Empty) && selPersonal > -1)
		{
			ifS_.sS_.PlaySound(8, 1f);
			ifS_.messageBox = "MB_PersonalWirklichEinstellen";
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(screenRect, ifS_.textScript_.textD[288]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(320, 529, 28, 28), buttonEinstellen);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(920, 235, 32, 32), ifS_.bmpMechaniker);
		GUI.BeginGroup(new Rect(800, 250, 1024, 768));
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
		ifS_.SetColor(Color.white);
		if (filterUebersicht == 0)
		{
			ifS_.Draw(new Rect(5, 22, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 22, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 1)
		{
			ifS_.Draw(new Rect(5, 42, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 42, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 2)
		{
			ifS_.Draw(new Rect(5, 62, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 62, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 3)
		{
			ifS_.Draw(new Rect(5, 82, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 82, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 4)
		{
			ifS_.Draw(new Rect(5, 102, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 102, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 5)
		{
			ifS_.Draw(new Rect(5, 122, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 122, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 6)
		{
			ifS_.Draw(new Rect(5, 142, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 142, 16, 16), ifS_.checkbox);
		}
		if (filterUebersicht == 7)
		{
			ifS_.Draw(new Rect(5, 162, 16, 16), ifS_.checkbox_active);
		}
		else
		{
			ifS_.Draw(new Rect(5, 162, 16, 16), ifS_.checkbox);
		}
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[280]);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(25, 20, 300, 20), ifS_.textScript_.textD[281]);
		GUI.Label(new Rect(25, 40, 300, 20), ifS_.textScript_.textD[273]);
		GUI.Label(new Rect(25, 60, 300, 20), ifS_.textScript_.textD[274]);
		GUI.Label(new Rect(25, 80, 300, 20), ifS_.textScript_.textD[275]);
		GUI.Label(new Rect(25, 100, 300, 20), ifS_.textScript_.textD[276]);
		GUI.Label(new Rect(25, 120, 300, 20), ifS_.textScript_.textD[277]);
		GUI.Label(new Rect(25, 140, 300, 20), ifS_.textScript_.textD[278]);
		GUI.Label(new Rect(25, 160, 300, 20), ifS_.textScript_.textD[279]);
		if (GUI.Button(new Rect(5, 22, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 0;
		}
		if (GUI.Button(new Rect(5, 42, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 1;
		}
		if (GUI.Button(new Rect(5, 62, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 2;
		}
		if (GUI.Button(new Rect(5, 82, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 3;
		}
		if (GUI.Button(new Rect(5, 102, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 4;
		}
		if (GUI.Button(new Rect(5, 122, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 5;
		}
		if (GUI.Button(new Rect(5, 142, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 6;
		}
		if (GUI.Button(new Rect(5, 162, 16, 16), string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			filterUebersicht = 7;
		}
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(35, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 740, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[271]);
		GUI.Label(new Rect(180, 0, 300, 20), ifS_.textScript_.textD[8]);
		GUI.Label(new Rect(350, 0, 300, 20), ifS_.textScript_.textD[272]);
		GUI.Label(new Rect(500, 0, 300, 20), ifS_.textScript_.textD[13]);
		GUI.Label(new Rect(600, 0, 300, 20), ifS_.textScript_.textD[27]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(35, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 740, 310), ifS_.liste_bg);
		// Same filter mapping as the overview, but it matches AktTeam = '' (unassigned employees),
		// so no team name goes into the SQL.
		int num = filterUebersicht;
		Array database = default(Array);
		if (num == 0)
		{
			database = dbScript_.GetDatabase("mitarbeiter", "WHERE AktTeam = '' ORDER BY job ASC");
		}
		else if (num == 1)
		{
			database = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 1 AND AktTeam = '' ORDER BY job ASC");
		}
		else if (num == 2)
		{
			database = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 2 AND AktTeam = '' ORDER BY job ASC");
		}
		else if (num == 3)
		{
			database = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 3 AND AktTeam = '' ORDER BY job ASC");
		}
		else if (num == 4)
		{
			database = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 4 AND AktTeam = '' ORDER BY job ASC");
		}
		else if (num == 5)
		{
			database = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 5 AND AktTeam = '' ORDER BY job ASC");
		}
		else if (num == 6)
		{
			database = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 6 AND AktTeam = '' ORDER BY job ASC");
		}
		else if (num == 7)
		{
			database = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 7 AND AktTeam = '' ORDER BY job ASC");
		}
		Array array = database;
		ifS_.SetWrite(1, "UL", Color.white);
		// Same scroll height rule as the overview: 320 plus 20 pixels per record.
		scrollPersonal = GUI.BeginScrollView(new Rect(0, 0, 740, 310), scrollPersonal, new Rect(0, 0, 720, 320 + array.length / ifS_.pSize * 20));
		int num2 = 0;
		int gehaltSumme = 0;
		int anzahl = 0;
		int i = 0;
		// Same record walk as the overview. The count and salary sum are built here but not drawn
		// in this window.
		while (i < array.length)
		{
			if (!RuntimeServices.EqualityOperator(selPersonal, array[i + ifS_.pID]))
			{
				ifS_.SetColor(Color.grey);
			}
			else
			{
				ifS_.SetColor(ifS_.colorGrey);
			}
			ifS_.Draw(new Rect(0, num2, 900, 19), ifS_.liste_balken);
			if (GUI.Button(new Rect(0, num2, 900, 19), string.Empty))
			{
				ifS_.sS_.PlaySound(8, 1f);
				selPersonal = RuntimeServices.UnboxInt32(array[i + ifS_.pID]);
			}
			ifS_.SetColor(ifS_.colorGrey);
			object job = array[i + ifS_.pJob];
			if (RuntimeServices.EqualityOperator(job, 1))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[273]);
			}
			else if (RuntimeServices.EqualityOperator(job, 2))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[274]);
			}
			else if (RuntimeServices.EqualityOperator(job, 3))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[275]);
			}
			else if (RuntimeServices.EqualityOperator(job, 4))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[276]);
			}
			else if (RuntimeServices.EqualityOperator(job, 5))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[277]);
			}
			else if (RuntimeServices.EqualityOperator(job, 6))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[278]);
			}
			else if (RuntimeServices.EqualityOperator(job, 7))
			{
				GUI.Label(new Rect(5, num2, 500, 20), ifS_.textScript_.textD[279]);
			}
			UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[2]
			{
				new Rect(180, num2, 500, 20),
				array[i + ifS_.pName]
			}, typeof(MonoBehaviour));
			GUI.Label(new Rect(500, num2, 500, 20), array[i + ifS_.pAge].ToString());
			GUI.Label(new Rect(600, num2, 500, 20), ifS_.GetMoney(RuntimeServices.UnboxInt32(array[i + ifS_.pGehalt])));
			gehaltSumme = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", gehaltSumme, array[i + ifS_.pGehalt]));
			anzahl++;
			ifS_.SetColor(Color.white);
			for (int j = 0; RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", j, array[i + ifS_.pTalent])); j++)
			{
				if (RuntimeServices.EqualityOperator(job, 1))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconDesigner);
				}
				else if (RuntimeServices.EqualityOperator(job, 2))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconMechaniker);
				}
				else if (RuntimeServices.EqualityOperator(job, 3))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconMarketing);
				}
				else if (RuntimeServices.EqualityOperator(job, 4))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconTrainer);
				}
				else if (RuntimeServices.EqualityOperator(job, 5))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconRenningenieur);
				}
				else if (RuntimeServices.EqualityOperator(job, 6))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconFanbetreuer);
				}
				else if (RuntimeServices.EqualityOperator(job, 7))
				{
					ifS_.Draw(new Rect(350 + j * 22, num2, 20, 20), ifS_.iconBoxencrew);
				}
			}
			num2 += 20;
			i += ifS_.pSize;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
	}

	/// <summary>
	/// Confirmation box for hiring: shows the employee's name, job and salary. On confirm it writes
	/// the player's team name into AktTeam.
	/// </summary>
	public virtual void MB_PersonalWirklichEinstellen()
	{
		string bedingung = string.Empty;
		Rect screenRect = new Rect(0, 0, 1, 1);
		// Loads the selected record by ID on every pass while the box is open.
		Array array = dbScript_.GetDatabase("mitarbeiter", RuntimeServices.op_Addition("WHERE ID = ", selPersonal.ToString()));
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), ifS_.textScript_.textD[289]);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[2]
		{
			new Rect(0, 83, 500, 300),
			array[ifS_.pName]
		}, typeof(MonoBehaviour));
		object job = array[ifS_.pJob];
		if (RuntimeServices.EqualityOperator(job, 1))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[273]);
		}
		else if (RuntimeServices.EqualityOperator(job, 2))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[274]);
		}
		else if (RuntimeServices.EqualityOperator(job, 3))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[275]);
		}
		else if (RuntimeServices.EqualityOperator(job, 4))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[276]);
		}
		else if (RuntimeServices.EqualityOperator(job, 5))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[277]);
		}
		else if (RuntimeServices.EqualityOperator(job, 6))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[278]);
		}
		else if (RuntimeServices.EqualityOperator(job, 7))
		{
			GUI.Label(new Rect(0, 100, 500, 300), ifS_.textScript_.textD[279]);
		}
		// Shows the record's salary, unboxed and formatted with GetMoney.
		GUI.Label(new Rect(0, 130, 500, 300), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ifS_.textScript_.textD[27], ": "), ifS_.GetMoney(RuntimeServices.UnboxInt32(array[ifS_.pGehalt]))));
		GUI.skin = ifS_.guiSkinButton;
		screenRect = new Rect(80, 200, 150, 25);
		ifS_.SetColor(Color.white);
		// No cash is taken here; the update only changes team membership.
		if (GUI.Button(screenRect, string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			dbScript_.OpenDatabase("mitarbeiter");
			bedingung = RuntimeServices.op_Addition("WHERE ID = ", selPersonal.ToString());
			// The team name is quoted and escaped with SqlText, giving "AktTeam = 'name' WHERE ID
			// = 17".
			dbScript_.UpdateDB("mitarbeiter", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("AktTeam = '", SqlText(ifS_.myTeam[ifS_.tName])), "' "), bedingung));
			dbScript_.CloseDatabase();
			// Refreshes team staff values before closing, so the overview shows the new employee's
			// effect at once.
			ifS_.CalcPersonalLeistung();
			ifS_.messageBox = string.Empty;
			ifS_.startFunction = true;
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(screenRect, ifS_.textScript_.textD[288]);
		GUI.skin = ifS_.guiSkinButton;
		screenRect = new Rect(280, 200, 150, 25);
		ifS_.SetColor(Color.white);
		// Cancel only closes the box; the job-market selection stays.
		if (GUI.Button(screenRect, string.Empty))
		{
			ifS_.sS_.PlaySound(8, 1f);
			ifS_.messageBox = string.Empty;
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(screenRect, ifS_.textScript_.textD[46]);
		GUI.EndGroup();
	}

	/// <summary>
	/// Has an empty body, so calling it does nothing.
	/// </summary>
	public virtual void Main()
	{
	}
}
