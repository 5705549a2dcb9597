/*
 * Draws a Unity IMGUI screen that places the player's Job 7 staff into the 14 slots of
 * ifS_.boxenaufstellung, and derives a randomized time for each of six slot groups from the summed
 * Talent of the people placed there. OnGUI chooses what to draw from the shared strings ifS_.menue
 * and ifS_.messageBox. Clicking a slot stores its index in selPosition and opens the picker
 * MB_SetBoxencrew. The picker writes the chosen staff ID into that slot and sets
 * ifS_.startFunction, so SF_MenueBoxencrew resets the selection on the next main-window draw.
 * Group times change only when GetBoxenzeit runs from its button.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;
using Random = UnityEngine.Random;

/// <summary>
/// Start fetches interfaceScript and dbScript from this same GameObject, and every other method
/// uses both, so both components must be present when Start runs.
/// </summary>
[Serializable]
public class boxencrewScript : MonoBehaviour
{
	/// <summary>
	/// Shared UI state, text table, car model and drawing helpers. Start replaces any value
	/// assigned in the Inspector with the component found on this GameObject.
	/// </summary>
	public interfaceScript ifS_;

	/// <summary>
	/// Supplies staff records through GetDatabase as a flat Array. In it each record spans
	/// ifS_.pSize entries, and fields are read at the offsets pID, pName and pTalent.
	/// </summary>
	public dbScript dbScript_;

	public Texture2D boxenstop_bg;

	/// <summary>
	/// Drawn as a 32×32 image beside the summary panel at the very end of Menue_Boxencrew.
	/// </summary>
	public Texture2D bmpReifen;

	/// <summary>
	/// Index 0 holds the main window rect and index 1 the full-screen picker rect.
	/// </summary>
	private Rect[] windows;

	/// <summary>
	/// Scroll offset of the staff list in the picker; SF_MenueBoxencrew resets it to zero.
	/// </summary>
	private Vector2 scrollPersonal;

	/// <summary>
	/// Staff ID highlighted in the picker, or -1 when none is highlighted. The picker's confirm
	/// button does nothing while it is -1.
	/// </summary>
	private int selPersonal;

	/// <summary>
	/// Index 0–13 into ifS_.boxenaufstellung of the slot whose button opened the picker. It is -1
	/// until a slot button is clicked.
	/// </summary>
	private int selPosition;

	/// <summary>
	/// Sum of Talent over every filled slot. It restarts from zero on each call of Menue_Boxencrew
	/// and is shown on the summary panel's total row.
	/// </summary>
	private int gesamtLeistung;

	/// <summary>
	/// The six group times cover slots 0–2, 3–5, 6–8, 9–11, then slot 12 alone and slot 13 alone.
	/// Only GetBoxenzeit sets them, truncated to three decimals, and they are 0 before its first
	/// run.
	/// </summary>
	private float boxtime1;

	private float boxtime2;

	private float boxtime3;

	private float boxtime4;

	private float boxtime5;

	private float boxtime6;

	/// <summary>
	/// Largest of the six group times after GetBoxenzeit, and 0 before it. Every group bar whose
	/// time equals it is tinted red.
	/// </summary>
	public float boxtimeComplete;

	/// <summary>
	/// Smallest of the six group times. A group bar equal to it is tinted green unless it also
	/// equals boxtimeComplete.
	/// </summary>
	private float boxtimeFastest;

	/// <summary>
	/// Arithmetic mean of the six group times. Groups five and six enter it after their 0.33
	/// scaling.
	/// </summary>
	private float boxtimeDurchschnitt;

	/// <summary>
	/// A value of -1 in selPersonal and selPosition marks that nothing is chosen yet.
	/// </summary>
	public boxencrewScript()
	{
		windows = new Rect[30];
		scrollPersonal = Vector2.zero;
		selPersonal = -1;
		selPosition = -1;
	}

	public virtual void Start()
	{
		// GetComponent on the transform searches the same GameObject, so both helpers must sit
		// beside this script. ifS_ is needed right below for StandardRect.
		ifS_ = (interfaceScript)((Component)this.gameObject.transform).GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript)((Component)this.gameObject.transform).GetComponent(typeof(dbScript));
		windows[0] = ifS_.StandardRect();
		windows[1] = new Rect(0, 0, (float)Screen.width, (float)Screen.height);
	}

	/// <summary>
	/// Rebuilding both rects every frame follows screen-size changes. It also overwrites any
	/// position change GUI.Window returned in the previous OnGUI.
	/// </summary>
	public virtual void Update()
	{
		windows[0] = ifS_.StandardRect();
		windows[1] = new Rect(0, 0, (float)Screen.width, (float)Screen.height);
	}

	/// <summary>
	/// The two checks are independent, so while both strings match, the picker is drawn over the
	/// main window.
	/// </summary>
	public virtual void OnGUI()
	{
		if (ifS_.menue == "Menue_Boxencrew")
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[0] = GUI.Window(200, windows[0], Menue_Boxencrew, string.Empty);
		}
		if (ifS_.messageBox == "MB_SetBoxencrew")
		{
			GUI.skin = ifS_.guiSkinNull;
			// The lambda adapts the parameterless MB_SetBoxencrew to GUI.WindowFunction and
			// ignores the window ID. BringWindowToFront keeps window 201 above window 200.
			windows[1] = GUI.Window(201, windows[1], id => MB_SetBoxencrew(), string.Empty);
			GUI.BringWindowToFront(201);
		}
	}

	/// <summary>
	/// One-shot setup guarded by ifS_.startFunction. It runs on the first main-window draw after
	/// the flag is set and clears the flag at the end. The picker's confirm and clear buttons set
	/// the flag, so the old selection and scroll offset are dropped after each change.
	/// </summary>
	public virtual void SF_MenueBoxencrew()
	{
		if (ifS_.startFunction)
		{
			selPersonal = -1;
			selPosition = -1;
			scrollPersonal = new Vector2(0, 0);
			ifS_.car1CarColorScript.SetTeamColor(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tID]), "teams");
			// transform.rotation returns a Quaternion struct, so the Euler angles are zeroed on a
			// copy and assigned back.
			Quaternion val = ifS_.car1_.transform.rotation;
			val.eulerAngles = new Vector3(0, 0, 0);
			ifS_.car1_.transform.rotation = val;
			// Chassis, motor and tank are hidden, and every other part listed here is shown.
			ifS_.car1CarTeileScript.ShowChassis(false);
			ifS_.car1CarTeileScript.ShowMotor(false);
			ifS_.car1CarTeileScript.ShowFelgen(true);
			ifS_.car1CarTeileScript.ShowReifen(true);
			ifS_.car1CarTeileScript.ShowFahrer(true);
			ifS_.car1CarTeileScript.ShowBremssystem(true);
			ifS_.car1CarTeileScript.ShowAufhaengung(true);
			ifS_.car1CarTeileScript.ShowLenksystem(true);
			ifS_.car1CarTeileScript.ShowElektronik(true);
			ifS_.car1CarTeileScript.ShowTank(false);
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
			// Each sponsor setter receives the stored team value minus one, so a stored 1 selects
			// index 0.
			ifS_.car1CarTeileScript.SetSponsorHeckfluegel(vINT(ifS_.myTeam[ifS_.tSponsor1]) - 1);
			ifS_.car1CarTeileScript.SetSponsorAirbox(vINT(ifS_.myTeam[ifS_.tSponsor2]) - 1);
			ifS_.car1CarTeileScript.SetSponsorSeitenkasten(vINT(ifS_.myTeam[ifS_.tSponsor3]) - 1);
			ifS_.car1CarTeileScript.SetSponsorNase(vINT(ifS_.myTeam[ifS_.tSponsor4]) - 1);
			ifS_.car1CarTeileScript.SetSponsorFrontfluegel(vINT(ifS_.myTeam[ifS_.tSponsor5]) - 1);
			ifS_.startFunction = false;
		}
	}

	/// <summary>
	/// Window function for ID 200. IMGUI calls it several times per frame, once for layout, once
	/// for repaint and once for each input event. Therefore the staff query, the talent sum and the
	/// camera placement all repeat on every call.
	/// </summary>
	public virtual void Menue_Boxencrew(int windowID)
	{
		SF_MenueBoxencrew();
		ifS_.Tutorial(ifS_.textScript_.textD[1402]);
		// pos 0 selects windows[0] as the rect handed to Tab1 and Tab2.
		int pos = (int)0;
		Array team = new Array();
		// Every Job 7 staff record whose AktTeam equals the team name. EscapeSql doubles single
		// quotes, so a name such as A'B is sent as A''B inside the quoted literal.
		team = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 7 AND AktTeam = '" + RuntimeServices.op_Addition(EscapeSql(ifS_.myTeam[ifS_.tName]), "'"));
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[360]);
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1502]), new Array("null"), windows[pos]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1502]), new Array("null"), windows[pos]);
		ifS_.Absatz(ifS_.textScript_.textD[361], 40, 155);
		GUI.BeginGroup(new Rect(110, 50, 1024, 768));
		// Puts the render-to-texture camera at a fixed pose; with Euler X at 90 it faces straight
		// down the negative Y axis. Its image is then drawn 700×700 inside the group at (110, 50).
		ifS_.cameraRTT_.transform.position = new Vector3(0, (float)7.149682, (float)0.274714);
		Quaternion val = ifS_.cameraRTT_.transform.rotation;
		val.eulerAngles = new Vector3(90, 90, 0);
		ifS_.cameraRTT_.transform.rotation = val;
		ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(0, 0, 700, 700), ifS_.renderTexture, ScaleMode.StretchToFill, true, 0);
		GUI.EndGroup();
		// Reset before the six groups add to it, so the total reflects the slots as they stand on
		// this call.
		gesamtLeistung = 0;
		// First group: slots 0–2, whose time is boxtime1. The slot buttons have no caption; the
		// name or placeholder text is drawn over them afterwards, at rows 1, 23 and 45 matching
		// button rows 0, 22 and 44.
		GUI.BeginGroup(new Rect(220, 208, 1024, 768));
		ifS_.SetWrite(4, "UL", ifS_.colorWhite);
		GUI.skin = ifS_.guiSkinButton;
		// Each slot button records its index and switches messageBox, so OnGUI draws the picker
		// from then on.
		if (GUI.Button(new Rect(0, 0, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)0;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		if (GUI.Button(new Rect(0, 22, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)1;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		if (GUI.Button(new Rect(0, 44, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)2;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		int num = (int)0;
		// Walks the flat record array in steps of pSize and compares every record with all three
		// slots. A staff ID found in a slot writes its name on that row, and its Talent is added
		// once for each matching slot.
		while (num < team.length)
		{
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[0]))
			{
				GUI.Label(new Rect(2, 1, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[1]))
			{
				GUI.Label(new Rect(2, 23, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[2]))
			{
				GUI.Label(new Rect(2, 45, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[0]))
			{
				// Talent appears as "x N" to the right of the icon at x 154.
				GUI.Label(new Rect(176, 1, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[1]))
			{
				GUI.Label(new Rect(176, 23, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[2]))
			{
				GUI.Label(new Rect(176, 45, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			num += ifS_.pSize;
		}
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(154, 0, 20, 20), ifS_.iconBoxencrew);
		ifS_.Draw(new Rect(154, 22, 20, 20), ifS_.iconBoxencrew);
		ifS_.Draw(new Rect(154, 44, 20, 20), ifS_.iconBoxencrew);
		ifS_.SetWrite(5, "UL", Color.red);
		// An empty slot (-1) shows text entry 362 in red where a name would go. No record matches
		// -1, so nothing else is drawn there.
		if (ifS_.boxenaufstellung[0] == -1)
		{
			GUI.Label(new Rect(2, 1, 150, 20), ifS_.textScript_.textD[362]);
		}
		if (ifS_.boxenaufstellung[1] == -1)
		{
			GUI.Label(new Rect(2, 23, 150, 20), ifS_.textScript_.textD[362]);
		}
		if (ifS_.boxenaufstellung[2] == -1)
		{
			GUI.Label(new Rect(2, 45, 150, 20), ifS_.textScript_.textD[362]);
		}
		// The bar is grey by default, green when this group equals the fastest time and red when
		// it equals the slowest. Red is checked last, so it wins a tie of both. Before the first
		// calculation every time is 0, so all six bars show red.
		ifS_.SetColor(ifS_.colorGrey);
		if (boxtimeFastest == boxtime1)
		{
			ifS_.SetColor(Color.green);
		}
		if (boxtimeComplete == boxtime1)
		{
			ifS_.SetColor(Color.red);
		}
		ifS_.Draw(new Rect(0, 65, 174, 19), ifS_.liste_balken);
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(2, 65, 174, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
		ifS_.SetWrite(5, "UR", ifS_.colorGrey);
		// ShowNumber pads to two decimals, so 9.056 is shown as 9.06, followed by text entry 380.
		GUI.Label(new Rect(2, 65, 168, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ShowNumber((float)boxtime1, (int)2), " "), ifS_.textScript_.textD[380]));
		GUI.EndGroup();
		// Second group: slots 3–5, time boxtime2, with the same matching and coloring as the first
		// group.
		GUI.BeginGroup(new Rect(540, 208, 1024, 768));
		ifS_.SetWrite(4, "UL", ifS_.colorWhite);
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(0, 0, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)3;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		if (GUI.Button(new Rect(0, 22, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)4;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		if (GUI.Button(new Rect(0, 44, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)5;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		num = (int)0;
		// Same record walk as the first group, but against slots 3, 4 and 5.
		while (num < team.length)
		{
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[3]))
			{
				GUI.Label(new Rect(2, 1, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[4]))
			{
				GUI.Label(new Rect(2, 23, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[5]))
			{
				GUI.Label(new Rect(2, 45, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[3]))
			{
				GUI.Label(new Rect(176, 1, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[4]))
			{
				GUI.Label(new Rect(176, 23, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[5]))
			{
				GUI.Label(new Rect(176, 45, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			num += ifS_.pSize;
		}
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(154, 0, 20, 20), ifS_.iconBoxencrew);
		ifS_.Draw(new Rect(154, 22, 20, 20), ifS_.iconBoxencrew);
		ifS_.Draw(new Rect(154, 44, 20, 20), ifS_.iconBoxencrew);
		ifS_.SetWrite(5, "UL", Color.red);
		if (ifS_.boxenaufstellung[3] == -1)
		{
			GUI.Label(new Rect(2, 1, 150, 20), ifS_.textScript_.textD[362]);
		}
		if (ifS_.boxenaufstellung[4] == -1)
		{
			GUI.Label(new Rect(2, 23, 150, 20), ifS_.textScript_.textD[362]);
		}
		if (ifS_.boxenaufstellung[5] == -1)
		{
			GUI.Label(new Rect(2, 45, 150, 20), ifS_.textScript_.textD[362]);
		}
		ifS_.SetColor(ifS_.colorGrey);
		if (boxtimeFastest == boxtime2)
		{
			ifS_.SetColor(Color.green);
		}
		if (boxtimeComplete == boxtime2)
		{
			ifS_.SetColor(Color.red);
		}
		ifS_.Draw(new Rect(0, 65, 174, 19), ifS_.liste_balken);
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(2, 65, 174, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
		ifS_.SetWrite(5, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(2, 65, 168, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ShowNumber((float)boxtime2, (int)2), " "), ifS_.textScript_.textD[380]));
		GUI.EndGroup();
		// Third group: slots 6–8, time boxtime3.
		GUI.BeginGroup(new Rect(220, 510, 1024, 768));
		ifS_.SetWrite(4, "UL", ifS_.colorWhite);
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(0, 0, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)6;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		if (GUI.Button(new Rect(0, 22, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)7;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		if (GUI.Button(new Rect(0, 44, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)8;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		num = (int)0;
		while (num < team.length)
		{
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[6]))
			{
				GUI.Label(new Rect(2, 1, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[7]))
			{
				GUI.Label(new Rect(2, 23, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[8]))
			{
				GUI.Label(new Rect(2, 45, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[6]))
			{
				GUI.Label(new Rect(176, 1, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[7]))
			{
				GUI.Label(new Rect(176, 23, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[8]))
			{
				GUI.Label(new Rect(176, 45, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			num += ifS_.pSize;
		}
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(154, 0, 20, 20), ifS_.iconBoxencrew);
		ifS_.Draw(new Rect(154, 22, 20, 20), ifS_.iconBoxencrew);
		ifS_.Draw(new Rect(154, 44, 20, 20), ifS_.iconBoxencrew);
		ifS_.SetWrite(5, "UL", Color.red);
		if (ifS_.boxenaufstellung[6] == -1)
		{
			GUI.Label(new Rect(2, 1, 150, 20), ifS_.textScript_.textD[362]);
		}
		if (ifS_.boxenaufstellung[7] == -1)
		{
			GUI.Label(new Rect(2, 23, 150, 20), ifS_.textScript_.textD[362]);
		}
		if (ifS_.boxenaufstellung[8] == -1)
		{
			GUI.Label(new Rect(2, 45, 150, 20), ifS_.textScript_.textD[362]);
		}
		ifS_.SetColor(ifS_.colorGrey);
		if (boxtimeFastest == boxtime3)
		{
			ifS_.SetColor(Color.green);
		}
		if (boxtimeComplete == boxtime3)
		{
			ifS_.SetColor(Color.red);
		}
		ifS_.Draw(new Rect(0, 65, 174, 19), ifS_.liste_balken);
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(2, 65, 174, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
		ifS_.SetWrite(5, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(2, 65, 168, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ShowNumber((float)boxtime3, (int)2), " "), ifS_.textScript_.textD[380]));
		GUI.EndGroup();
		// Fourth group: slots 9–11, time boxtime4.
		GUI.BeginGroup(new Rect(540, 510, 1024, 768));
		ifS_.SetWrite(4, "UL", ifS_.colorWhite);
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(0, 0, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)9;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		if (GUI.Button(new Rect(0, 22, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)10;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		if (GUI.Button(new Rect(0, 44, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)11;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		num = (int)0;
		while (num < team.length)
		{
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[9]))
			{
				GUI.Label(new Rect(2, 1, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[10]))
			{
				GUI.Label(new Rect(2, 23, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[11]))
			{
				GUI.Label(new Rect(2, 45, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[9]))
			{
				GUI.Label(new Rect(176, 1, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[10]))
			{
				GUI.Label(new Rect(176, 23, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[11]))
			{
				GUI.Label(new Rect(176, 45, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			num += ifS_.pSize;
		}
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(154, 0, 20, 20), ifS_.iconBoxencrew);
		ifS_.Draw(new Rect(154, 22, 20, 20), ifS_.iconBoxencrew);
		ifS_.Draw(new Rect(154, 44, 20, 20), ifS_.iconBoxencrew);
		ifS_.SetWrite(5, "UL", Color.red);
		if (ifS_.boxenaufstellung[9] == -1)
		{
			GUI.Label(new Rect(2, 1, 150, 20), ifS_.textScript_.textD[362]);
		}
		if (ifS_.boxenaufstellung[10] == -1)
		{
			GUI.Label(new Rect(2, 23, 150, 20), ifS_.textScript_.textD[362]);
		}
		if (ifS_.boxenaufstellung[11] == -1)
		{
			GUI.Label(new Rect(2, 45, 150, 20), ifS_.textScript_.textD[362]);
		}
		ifS_.SetColor(ifS_.colorGrey);
		if (boxtimeFastest == boxtime4)
		{
			ifS_.SetColor(Color.green);
		}
		if (boxtimeComplete == boxtime4)
		{
			ifS_.SetColor(Color.red);
		}
		ifS_.Draw(new Rect(0, 65, 174, 19), ifS_.liste_balken);
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(2, 65, 174, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
		ifS_.SetWrite(5, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(2, 65, 168, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ShowNumber((float)boxtime4, (int)2), " "), ifS_.textScript_.textD[380]));
		GUI.EndGroup();
		// Fifth group holds only slot 12, so it has one button. Its time bar sits at y 21,
		// directly under that row.
		GUI.BeginGroup(new Rect(750, 390, 1024, 768));
		ifS_.SetWrite(4, "UL", ifS_.colorWhite);
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(0, 0, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)12;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		num = (int)0;
		while (num < team.length)
		{
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[12]))
			{
				GUI.Label(new Rect(2, 1, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[12]))
			{
				GUI.Label(new Rect(176, 1, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			num += ifS_.pSize;
		}
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(154, 0, 20, 20), ifS_.iconBoxencrew);
		ifS_.SetWrite(5, "UL", Color.red);
		if (ifS_.boxenaufstellung[12] == -1)
		{
			GUI.Label(new Rect(2, 1, 150, 20), ifS_.textScript_.textD[362]);
		}
		ifS_.SetColor(ifS_.colorGrey);
		if (boxtimeFastest == boxtime5)
		{
			ifS_.SetColor(Color.green);
		}
		if (boxtimeComplete == boxtime5)
		{
			ifS_.SetColor(Color.red);
		}
		ifS_.Draw(new Rect(0, 21, 174, 19), ifS_.liste_balken);
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(2, 21, 174, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
		ifS_.SetWrite(5, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(2, 21, 168, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ShowNumber((float)boxtime5, (int)2), " "), ifS_.textScript_.textD[380]));
		GUI.EndGroup();
		// Sixth group holds only slot 13 and is drawn on the left side at the same height as the
		// fifth.
		GUI.BeginGroup(new Rect(30, 390, 1024, 768));
		ifS_.SetWrite(4, "UL", ifS_.colorWhite);
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button(new Rect(0, 0, 150, 20), string.Empty))
		{
			ifS_.messageBox = "MB_SetBoxencrew";
			selPosition = (int)13;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		num = (int)0;
		while (num < team.length)
		{
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[13]))
			{
				GUI.Label(new Rect(2, 1, 150, 20), ((object)team[num + ifS_.pName]).ToString());
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[13]))
			{
				GUI.Label(new Rect(176, 1, 150, 20), "x " + RuntimeServices.op_Addition(((object)team[num + ifS_.pTalent]).ToString(), string.Empty));
				gesamtLeistung += vINT((object)team[num + ifS_.pTalent]);
			}
			num += ifS_.pSize;
		}
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(154, 0, 20, 20), ifS_.iconBoxencrew);
		ifS_.SetWrite(5, "UL", Color.red);
		if (ifS_.boxenaufstellung[13] == -1)
		{
			GUI.Label(new Rect(2, 1, 150, 20), ifS_.textScript_.textD[362]);
		}
		ifS_.SetColor(ifS_.colorGrey);
		if (boxtimeFastest == boxtime6)
		{
			ifS_.SetColor(Color.green);
		}
		if (boxtimeComplete == boxtime6)
		{
			ifS_.SetColor(Color.red);
		}
		ifS_.Draw(new Rect(0, 21, 174, 19), ifS_.liste_balken);
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(2, 21, 174, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
		ifS_.SetWrite(5, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(2, 21, 168, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ShowNumber((float)boxtime6, (int)2), " "), ifS_.textScript_.textD[380]));
		GUI.EndGroup();
		// Summary panel. The total Talent goes on row 20, then the fastest, mean and slowest times
		// on rows 81, 101 and 121.
		GUI.BeginGroup(new Rect(780, 180, 1024, 768));
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0, 0, 180, 19), ifS_.liste_balken);
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(0, 20, 180, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 40, 180, 40), ifS_.liste_bg);
		ifS_.Draw(new Rect(0, 81, 180, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 101, 180, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 121, 180, 19), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(2, 2, 16, 16), ifS_.bmpInfo);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(20, 0, 300, 20), ifS_.textScript_.textD[377]);
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5, 20, 300, 20), ifS_.textScript_.textD[282]);
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5, 81, 300, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[1736], ":"));
		GUI.Label(new Rect(5, 101, 300, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[1737], ":"));
		GUI.Label(new Rect(5, 121, 300, 20), RuntimeServices.op_Addition(ifS_.textScript_.textD[379], ":"));
		ifS_.SetWrite(5, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(5, 81, 172, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ShowNumber((float)boxtimeFastest, (int)2), " "), ifS_.textScript_.textD[380]));
		GUI.Label(new Rect(5, 101, 172, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ShowNumber((float)boxtimeDurchschnitt, (int)2), " "), ifS_.textScript_.textD[380]));
		GUI.Label(new Rect(5, 121, 172, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ShowNumber((float)boxtimeComplete, (int)2), " "), ifS_.textScript_.textD[380]));
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		// gesamtLeistung is complete here because all six groups above have added their slots.
		GUI.Label(new Rect(5, 20, 150, 20), RuntimeServices.op_Addition(((object)gesamtLeistung).ToString(), " x"));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(160, 20, 19, 19), ifS_.iconBoxencrew);
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinButton;
		// Each press re-runs GetBoxenzeit with fresh random draws, so repeated presses with an
		// unchanged crew give different times.
		if (GUI.Button(new Rect(30, 50, 120, 20), string.Empty))
		{
			GetBoxenzeit();
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		ifS_.SetWrite(5, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(30, 51, 120, 20), ifS_.textScript_.textD[378]);
		GUI.EndGroup();
		ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(930, 170, 32, 32), (Texture)(object)bmpReifen, ScaleMode.StretchToFill, true, (float)0);
	}

	/// <summary>
	/// Full-screen picker drawn as window 201. It darkens the screen, centers a 500×300 box and
	/// lists the team's Job 7 staff from highest Talent down. Its three buttons confirm, cancel or
	/// clear the slot held in selPosition.
	/// </summary>
	public virtual void MB_SetBoxencrew()
	{
		Rect gruppenRect = new Rect(0, 0, 1, 1);
		Array team = new Array();
		// Same filter as the main window, plus ordering by Talent so the strongest staff appear
		// first.
		team = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 7 AND AktTeam = '" + RuntimeServices.op_Addition(EscapeSql(ifS_.myTeam[ifS_.tName]), "' ORDER BY Talent DESC"));
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		ifS_.Draw(new Rect(0, 0, (float)Screen.width, (float)Screen.height), ifS_.liste_balken);
		// Centering uses integer division, so on a screen 1025 pixels wide the box starts at x
		// 262.
		GUI.BeginGroup(new Rect((float)(Screen.width / 2 - 250), (float)(Screen.height / 2 - 150), 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 23, 500, 300), ifS_.textScript_.textD[363]);
		GUI.skin = ifS_.guiSkinButton;
		gruppenRect = new Rect(20, 240, 140, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(gruppenRect, string.Empty))
		{
			if (selPersonal > -1)
			{
				ifS_.sS_.PlaySound((int)8, 1f);
				// Removes selPersonal from all 14 slots first, so a staff member holds at most one
				// slot at a time. Moving someone to a new slot therefore empties their old one.
				int i = (int)0;
				for (; i < 14; i++)
				{
					if (ifS_.boxenaufstellung[i] == selPersonal)
					{
						ifS_.boxenaufstellung[i] = -1;
					}
				}
				ifS_.boxenaufstellung[selPosition] = selPersonal;
				ifS_.messageBox = string.Empty;
				// Closing the picker and raising startFunction lets the next main-window draw
				// reset selPersonal, selPosition and the scroll offset.
				ifS_.startFunction = true;
			}
		}
		ifS_.SetWrite(5, "MC", Color.black);
		GUI.Label(gruppenRect, ifS_.textScript_.textD[1679]);
		GUI.skin = ifS_.guiSkinButton;
		gruppenRect = new Rect(180, 240, 140, 25);
		ifS_.SetColor(Color.white);
		// Closes without writing anything and without startFunction. selPersonal is kept, so the
		// highlight is still there if the picker is reopened.
		if (GUI.Button(gruppenRect, string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound((int)8, 1f);
		}
		ifS_.SetWrite(5, "MC", Color.black);
		GUI.Label(gruppenRect, ifS_.textScript_.textD[46]);
		GUI.skin = ifS_.guiSkinButton;
		gruppenRect = new Rect(340, 240, 140, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(gruppenRect, string.Empty))
		{
			ifS_.sS_.PlaySound((int)8, 1f);
			// Clears the slot even when no staff row is highlighted.
			ifS_.boxenaufstellung[selPosition] = -1;
			ifS_.messageBox = string.Empty;
			ifS_.startFunction = true;
		}
		ifS_.SetWrite(5, "MC", Color.black);
		GUI.Label(gruppenRect, ifS_.textScript_.textD[1680]);
		GUI.BeginGroup(new Rect(50, 60, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.9f));
		ifS_.Draw(new Rect(0, 0, 400, 150), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// Content height is 160 pixels plus 20 per record. For 5 records (5·pSize entries) it is
		// 160 + 100 = 260 pixels inside a 150-pixel viewport.
		scrollPersonal = GUI.BeginScrollView(new Rect(0, 0, 400, 150), scrollPersonal, new Rect(0, 0, 380, (float)(160 + team.length / ifS_.pSize * 20)));
		int y = (int)0;
		int num = (int)0;
		while (num < team.length)
		{
			// The highlighted row's bar is drawn in colorGrey and all others in Color.grey.
			// EqualityOperator compares the int with the boxed ID.
			if (!RuntimeServices.EqualityOperator(selPersonal, team[num + ifS_.pID]))
			{
				ifS_.SetColor(Color.grey);
			}
			else
			{
				ifS_.SetColor(ifS_.colorGrey);
			}
			ifS_.Draw(new Rect(0, (float)y, 900, 19), ifS_.liste_balken);
			// The 900-pixel button without a caption covers the whole row, so a click anywhere on
			// it selects that staff ID.
			if (GUI.Button(new Rect(0, (float)y, 900, 19), string.Empty))
			{
				selPersonal = RuntimeServices.UnboxInt32(team[num + ifS_.pID]);
				ifS_.sS_.PlaySound((int)8, 1f);
			}
			ifS_.SetColor(ifS_.colorGrey);
			// The name turns red when the ID already sits in any of the 14 slots. Further hits
			// only repeat the same color.
			int i = (int)0;
			while (i < 14)
			{
				if (RuntimeServices.EqualityOperator(ifS_.boxenaufstellung[i], team[num + ifS_.pID]))
				{
					ifS_.SetColor(Color.red);
				}
				i++;
			}
			GUI.Label(new Rect(5, (float)y, 500, 20), ((object)team[num + ifS_.pName]).ToString());
			ifS_.SetColor(Color.white);
			// Draws one icon per Talent point, 22 pixels apart from x 200; Talent 3 puts icons at
			// 200, 222 and 244.
			for (int j = (int)0; j < vINT((object)team[num + ifS_.pTalent]); j++)
			{
				ifS_.Draw(new Rect((float)(200 + j * 22), (float)y, 20, 20), ifS_.iconBoxencrew);
			}
			y += (int)20;
			num += ifS_.pSize;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		GUI.EndGroup();
	}

	/// <summary>
	/// Sums Talent per group from the current slot assignment, then turns each sum into a time and
	/// derives the slowest, fastest and mean times. The query is unsorted, which does not change
	/// the sums.
	/// </summary>
	public virtual void GetBoxenzeit()
	{
		Array team = new Array();
		team = dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 7 AND AktTeam = '" + RuntimeServices.op_Addition(EscapeSql(ifS_.myTeam[ifS_.tName]), "'"));
		int num_FAhrzeug = (int)0;
		int boxenTeam2 = (int)0;
		int boxenTeam3 = (int)0;
		int boxenTeam4 = (int)0;
		int boxenTeam5 = (int)0;
		int boxenTeam6 = (int)0;
		// Each record adds its Talent to the group of every slot that holds its ID. Slots set to
		// -1 match no record and add nothing.
		int num = (int)0;
		while (num < team.length)
		{
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[0]))
			{
				num_FAhrzeug += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[1]))
			{
				num_FAhrzeug += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[2]))
			{
				num_FAhrzeug += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[3]))
			{
				boxenTeam2 += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[4]))
			{
				boxenTeam2 += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[5]))
			{
				boxenTeam2 += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[6]))
			{
				boxenTeam3 += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[7]))
			{
				boxenTeam3 += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[8]))
			{
				boxenTeam3 += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[9]))
			{
				boxenTeam4 += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[10]))
			{
				boxenTeam4 += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[11]))
			{
				boxenTeam4 += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[12]))
			{
				boxenTeam5 += vINT((object)team[num + ifS_.pTalent]);
			}
			if (RuntimeServices.EqualityOperator(team[num + ifS_.pID], ifS_.boxenaufstellung[13]))
			{
				boxenTeam6 += vINT((object)team[num + ifS_.pTalent]);
			}
			num += ifS_.pSize;
		}
		boxtime1 = BerechneBoxenzeit(num_FAhrzeug);
		boxtime2 = BerechneBoxenzeit(boxenTeam2);
		boxtime3 = BerechneBoxenzeit(boxenTeam3);
		boxtime4 = BerechneBoxenzeit(boxenTeam4);
		// Groups five and six, one slot each, are scaled by 0.33. An empty one gives 60 × 0.33 =
		// 19.8, and Talent 2 gives roughly 3.04 to 3.10.
		boxtime5 = BerechneBoxenzeit(boxenTeam5) * 0.33f;
		boxtime6 = BerechneBoxenzeit(boxenTeam6) * 0.33f;
		// Multiplying by 1000 and casting to int truncates toward zero, which keeps three
		// decimals: 9.0567 becomes 9056 and then 9.056.
		int num2 = (int)(boxtime1 * 1000f);
		boxtime1 = (float)num2 / 1000f;
		int num3 = (int)(boxtime2 * 1000f);
		boxtime2 = (float)num3 / 1000f;
		int num4 = (int)(boxtime3 * 1000f);
		boxtime3 = (float)num4 / 1000f;
		int num5 = (int)(boxtime4 * 1000f);
		boxtime4 = (float)num5 / 1000f;
		int num6 = (int)(boxtime5 * 1000f);
		boxtime5 = (float)num6 / 1000f;
		int num7 = (int)(boxtime6 * 1000f);
		boxtime6 = (float)num7 / 1000f;
		// Running maximum seeded with 0; the slowest group becomes the overall time on the summary
		// panel's last row.
		boxtimeComplete = 0;
		if (!(boxtime1 <= boxtimeComplete))
		{
			boxtimeComplete = boxtime1;
		}
		if (!(boxtime2 <= boxtimeComplete))
		{
			boxtimeComplete = boxtime2;
		}
		if (!(boxtime3 <= boxtimeComplete))
		{
			boxtimeComplete = boxtime3;
		}
		if (!(boxtime4 <= boxtimeComplete))
		{
			boxtimeComplete = boxtime4;
		}
		if (!(boxtime5 <= boxtimeComplete))
		{
			boxtimeComplete = boxtime5;
		}
		if (!(boxtime6 <= boxtimeComplete))
		{
			boxtimeComplete = boxtime6;
		}
		// Running minimum seeded with 999999.9. Every time here is at most 60, so the first
		// comparison always replaces the seed.
		boxtimeFastest = 999999.9f;
		if (!(boxtime1 >= boxtimeFastest))
		{
			boxtimeFastest = boxtime1;
		}
		if (!(boxtime2 >= boxtimeFastest))
		{
			boxtimeFastest = boxtime2;
		}
		if (!(boxtime3 >= boxtimeFastest))
		{
			boxtimeFastest = boxtime3;
		}
		if (!(boxtime4 >= boxtimeFastest))
		{
			boxtimeFastest = boxtime4;
		}
		if (!(boxtime5 >= boxtimeFastest))
		{
			boxtimeFastest = boxtime5;
		}
		if (!(boxtime6 >= boxtimeFastest))
		{
			boxtimeFastest = boxtime6;
		}
		// Plain mean over all six groups, with empty ones counted at 60 or 19.8.
		boxtimeDurchschnitt = boxtime1;
		boxtimeDurchschnitt += boxtime2;
		boxtimeDurchschnitt += boxtime3;
		boxtimeDurchschnitt += boxtime4;
		boxtimeDurchschnitt += boxtime5;
		boxtimeDurchschnitt += boxtime6;
		boxtimeDurchschnitt /= 6;
	}

	/// <summary>
	/// Starts at 10 and subtracts a random amount between 0.3 and 0.4 for each Talent point; Talent
	/// 3 gives between 8.8 and 9.1. For a sum of zero or below the loop never runs and the value
	/// stays exactly 10, so 60 is returned instead. A sum of 1 or more leaves at most 9.7, which
	/// never compares equal to 10.
	/// </summary>
	public virtual float BerechneBoxenzeit(int i)
	{
		float zeit = 10;
		for (int j = (int)0; j < i; j++)
		{
			zeit -= (float)Random.Range(0.3f, 0.4f);
		}
		return (float)((zeit != 10) ? zeit : 60);
	}

	/// <summary>
	/// Reads a boxed field from a record Array or from myTeam as an int through the Boo runtime.
	/// </summary>
	public virtual int vINT(object o)
	{
		return RuntimeServices.UnboxInt32(o);
	}

	/// <summary>
	/// Formats with decimalPlaces digits after the point. With 2, zehnteZahl is 100: 9.056 is
	/// scaled to 90560, rounded, divided to 905.6, rounded to 906 and divided to 9.06. Text without
	/// "." gets "." plus the zeros of "100", so 60 becomes "60.00". Otherwise "100" is cut at the
	/// count of characters from the point onward, so "9.1" gains "0" and "9.06" gains nothing.
	/// </summary>
	public virtual string ShowNumber(float number, int decimalPlaces)
	{
		float basis = 10f;
		int potenz;
		if (decimalPlaces == 0)
		{
			potenz = (int)0;
		}
		else
		{
			potenz = decimalPlaces;
		}
		float zehnteZahl = Mathf.Pow(basis, (float)potenz);
		string output = (Mathf.Round(Mathf.Round(number * zehnteZahl * (float)100) / (float)100) / zehnteZahl).ToString();
		if (output.IndexOf(".") < (int)0)
		{
			return RuntimeServices.op_Addition(RuntimeServices.op_Addition(output, "."), zehnteZahl.ToString().Substring((int)1));
		}
		return RuntimeServices.op_Addition(output, zehnteZahl.ToString().Substring(output.Length - output.IndexOf(".")));
	}

	/// <summary>
	/// Converts any value to text for a single-quoted SQL literal by doubling each single quote. A
	/// null value yields an empty string.
	/// </summary>
	private string EscapeSql(object value)
	{
		if (value == null)
		{
			return string.Empty;
		}
		return value.ToString().Replace("'", "''");
	}

	public virtual void Main()
	{
	}
}
