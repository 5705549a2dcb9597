/*
 * Draws the team overview menu. It shows a scrollable list of teams read from the "teams" database
 * and a detail panel for the selected team, with stats and a car preview drawn through a
 * render-texture camera. Two message boxes let the player rename their own team or change its
 * logo. OnGUI picks what to draw by comparing the shared ifS_.menue and ifS_.messageBox strings:
 * the menu buttons set messageBox to open a box, and the boxes clear it to close. Team rows arrive
 * as one flat array in which each team takes tSize consecutive slots, read at offsets such as tID
 * and tName.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class teamuebersichtScript : MonoBehaviour
{
	public interfaceScript ifS_;

	public dbScript dbScript_;

	public fahrermenueScript fmS_;

	/// <summary>
	/// Window rectangles: slot 0 holds the menu window and slots 1 and 2 the full-screen message
	/// boxes.
	/// </summary>
	private Rect[] windows = new Rect[30];

	private Vector2 scrollTeams = Vector2.zero;

	/// <summary>
	/// ID of the team whose details are shown, or -1 before SF_MenueTeamUebersicht picks one; it is
	/// compared against the tID field of each row.
	/// </summary>
	private int selTeam = -1;

	private string inputTeamname = string.Empty;

	/// <summary>
	/// Logo index edited by the slider in MB_TeamlogoAendern and written to the database on
	/// confirm.
	/// </summary>
	private int teamLogo;

	public Texture2D bmpBackground;

	public virtual void Start()
	{
		// Sibling components are looked up on the same GameObject, so all three must be attached
		// for Update and OnGUI to work.
		ifS_ = (interfaceScript)(gameObject.transform.GetComponent(typeof(interfaceScript)));
		dbScript_ = (dbScript)(gameObject.transform.GetComponent(typeof(dbScript)));
		fmS_ = (fahrermenueScript)(gameObject.transform.GetComponent(typeof(fahrermenueScript)));
		windows[0] = ifS_.StandardRect();
		windows[1] = new Rect(0f, 0f, Screen.width, Screen.height);
		windows[2] = new Rect(0f, 0f, Screen.width, Screen.height);
	}

	public virtual void Update()
	{
		// Rectangles are rebuilt every frame, so the windows follow changes in screen size.
		windows[0] = ifS_.StandardRect();
		windows[1] = new Rect(0f, 0f, Screen.width, Screen.height);
		windows[2] = new Rect(0f, 0f, Screen.width, Screen.height);
	}

	public virtual void OnGUI()
	{
		string menue = ifS_.menue;
		if (menue == "Menue_TeamUebersicht")
		{
			GUI.skin = ifS_.guiSkinNull;
			// GUI.Window passes the id 200 to Menue_TeamUebersicht, which draws the whole overview
			// inside this window.
			windows[0] = GUI.Window(200, windows[0], Menue_TeamUebersicht, string.Empty);
		}
		string messageBox = ifS_.messageBox;
		if (messageBox == "MB_TeamUmbenennen")
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[1] = GUI.Window(201, windows[1], windowID => MB_TeamUmbenennen(), string.Empty);
			// Raises the box above the menu window (id 200), which is still drawn in the same
			// OnGUI pass.
			GUI.BringWindowToFront(201);
		}
		else if (messageBox == "MB_TeamlogoAendern")
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[1] = GUI.Window(202, windows[2], windowID => MB_TeamlogoAendern(), string.Empty);
			GUI.BringWindowToFront(202);
		}
	}

	/// <summary>
	/// Logo dialog: a dimmed full-screen backdrop, a centred 500x300 box, a close button that only
	/// clears messageBox, and a confirm button that also saves teamLogo for the player's team.
	/// </summary>
	public virtual void MB_TeamlogoAendern()
	{
		string bedingung = string.Empty;
		Rect rect = new Rect(0f, 0f, 1f, 1f);
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f));
		ifS_.Draw(new Rect(0f, 0f, Screen.width, Screen.height), ifS_.liste_balken);
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500f, 300f));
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
		rect = new Rect(210f, 200f, 100f, 25f);
		ifS_.SetColor(Color.white);
		if (GUI.Button(rect, string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1f);
			dbScript_.OpenDatabase("teams");
			// The update targets the row whose ID equals the tID field of ifS_.myTeam, the
			// player's team record.
			bedingung = RuntimeServices.op_Addition("WHERE ID = ", ifS_.myTeam[ifS_.tID].ToString());
			dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Logo = ", teamLogo.ToString()), " "), bedingung));
			dbScript_.CloseDatabase();
			// Reloads the player's team data after the database write, so later frames show the
			// new logo.
			ifS_.MyTeam();
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[96]);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 50f, 500f, 300f), ifS_.textScript_.textD[1763]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(25f, 80f, 450f, 300f), ifS_.textScript_.textD[1765]);
		GUI.BeginGroup(new Rect(210f, 110f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(17f, 0f, 66f, 66f), string.Empty);
		ifS_.RenderLogo(teamLogo, 17, 0, 64, 64);
		// Slider range is 0 to 19, and the cast truncates; for example 18.7 becomes 18, so 19 is
		// reached only at the far end.
		teamLogo = (int)GUI.HorizontalSlider(new Rect(0f, 70f, 100f, 20f), teamLogo, 0f, 19f);
		GUI.EndGroup();
		GUI.EndGroup();
	}

	/// <summary>
	/// Rename dialog, laid out like MB_TeamlogoAendern, with a text field for the new name in place
	/// of the logo slider.
	/// </summary>
	public virtual void MB_TeamUmbenennen()
	{
		string text = string.Empty;
		Rect rect = new Rect(0f, 0f, 1f, 1f);
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f));
		ifS_.Draw(new Rect(0f, 0f, Screen.width, Screen.height), ifS_.liste_balken);
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500f, 300f));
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
		rect = new Rect(210f, 200f, 100f, 25f);
		ifS_.SetColor(Color.white);
		if (GUI.Button(rect, string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1f);
			dbScript_.OpenDatabase("teams");
			text = RuntimeServices.op_Addition("WHERE ID = ", ifS_.myTeam[ifS_.tID].ToString());
			// Single quotes in the name are doubled so they stay inside the quoted SQL literal;
			// for example O'Neil is written as 'O''Neil'.
			dbScript_.UpdateDB("teams", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Name = '", inputTeamname.Replace("'", "''")), "'"), text));
			dbScript_.CloseDatabase();
			// The old name is read from ifS_.myTeam before MyTeam() refreshes it, so driver and
			// mitarbeiter rows that still point at the old name can be matched and moved to the
			// new one.
			text = "AktTeam = '" + inputTeamname.Replace("'", "''") + "' WHERE AktTeam = '" + vSTRING(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'";
			dbScript_.OpenDatabase("driver");
			dbScript_.UpdateDB("driver", text);
			// Replace changes both the SET and the WHERE column, giving for example "AktTeam_next
			// = 'New' WHERE AktTeam_next = 'Old'", so next-season assignments are renamed too.
			dbScript_.UpdateDB("driver", text.Replace("AktTeam", "AktTeam_next"));
			dbScript_.CloseDatabase();
			dbScript_.OpenDatabase("mitarbeiter");
			dbScript_.UpdateDB("mitarbeiter", text);
			dbScript_.CloseDatabase();
			// Must come after all three tables are updated, because the WHERE clauses above depend
			// on the old name still held in myTeam.
			ifS_.MyTeam();
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[96]);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 50f, 500f, 300f), ifS_.textScript_.textD[1762]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(25f, 80f, 450f, 300f), ifS_.textScript_.textD[1764]);
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		// Input is capped at 25 characters and persists between frames in inputTeamname.
		inputTeamname = GUI.TextField(new Rect(155f, 115f, 200f, 20f), inputTeamname, 25);
		GUI.EndGroup();
	}

	/// <summary>
	/// Set-up for entering the menu. It runs only while ifS_.startFunction is true and clears that
	/// flag at the end, so later GUI calls skip it.
	/// </summary>
	public virtual void SF_MenueTeamUebersicht()
	{
		if (!ifS_.startFunction)
		{
			return;
		}
		Array array = null;
		Vector3 eulerAngles = new Vector3(0f, 0f, 0f);
		Quaternion rotation = ifS_.car1_.transform.rotation;
		// Resets the preview car to zero rotation, so the slow spin in Menue_TeamUebersicht starts
		// from a known heading.
		rotation.eulerAngles = eulerAngles;
		ifS_.car1_.transform.rotation = rotation;
		selTeam = -1;
		array = new Array();
		array = dbScript_.GetDatabase("teams", "WHERE ID > 0");
		// Preselects the first team in the result, since slot tID of the flat array belongs to
		// record 0.
		selTeam = RuntimeServices.UnboxInt32(array[ifS_.tID]);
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
		ifS_.startFunction = false;
	}

	/// <summary>
	/// Called by GUI.Window on every GUI event. It re-reads the teams table on each call and draws
	/// the list, then the details of selTeam, and the rename and logo buttons only when selTeam is
	/// the player's team.
	/// </summary>
	public virtual void Menue_TeamUebersicht(int windowID)
	{
		SF_MenueTeamUebersicht();
		ifS_.Tutorial(ifS_.textScript_.textD[1447]);
		int num = 0;
		Rect rect = new Rect(0f, 0f, 1f, 1f);
		// Spins the preview car at 10 degrees per second about the vertical axis, independent of
		// frame rate.
		ifS_.car1_.transform.Rotate(Vector3.up * 10f * Time.deltaTime);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30f, 45f, 1024f, 50f), ifS_.textScript_.textD[344]);
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1537]), new Array("null"), windows[num]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1537]), new Array("null"), windows[num]);
		ifS_.Absatz(ifS_.textScript_.textD[48], 46, 155);
		ifS_.Absatz(ifS_.textScript_.textD[345], 540, 155);
		ifS_.Absatz(ifS_.textScript_.textD[346], 46, 420);
		GUI.BeginGroup(new Rect(35f, 180f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 0f, 440f, 20f), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5f, 0f, 300f, 20f), ifS_.textScript_.textD[8]);
		GUI.Label(new Rect(200f, 0f, 300f, 20f), ifS_.textScript_.textD[50]);
		GUI.Label(new Rect(330f, 0f, 300f, 20f), ifS_.textScript_.textD[9]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(35f, 200f, 1024f, 768f));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0f, 0f, 440f, 210f), ifS_.liste_balken);
		Array array = new Array();
		array = dbScript_.GetDatabase("teams", "WHERE ID > 0");
		ifS_.SetWrite(1, "UL", Color.white);
		// Content height grows by 20 per team: array.length / tSize is the team count, so 10 teams
		// give 220 + 200 = 420 inside a 210-high view.
		scrollTeams = GUI.BeginScrollView(new Rect(0f, 0f, 440f, 210f), scrollTeams, new Rect(0f, 0f, 420f, 220 + array.length / ifS_.tSize * 20));
		int zeile = 0;
		int i = 0;
		while (i < array.length)
		{
			// The player's own team gets a magenta bar under its row; the bar drawn next is
			// layered on top of it.
			if (RuntimeServices.EqualityOperator(array[i + ifS_.tID], ifS_.myTeam[ifS_.tID]))
			{
				ifS_.SetColor(Color.magenta);
				ifS_.Draw(new Rect(0f, zeile, 900f, 19f), ifS_.liste_balken);
			}
			// The selected row uses colorGrey and every other row uses Color.grey.
			if (!RuntimeServices.EqualityOperator(selTeam, array[i + ifS_.tID]))
			{
				ifS_.SetColor(Color.grey);
			}
			else
			{
				ifS_.SetColor(ifS_.colorGrey);
			}
			ifS_.Draw(new Rect(0f, zeile, 900f, 19f), ifS_.liste_balken);
			// An invisible full-width button over each row makes the row clickable and stores that
			// team's ID as the new selection.
			if (GUI.Button(new Rect(0f, zeile, 900f, 19f), string.Empty))
			{
				ifS_.sS_.PlaySound(8, 1f);
				selTeam = RuntimeServices.UnboxInt32(array[i + ifS_.tID]);
			}
			ifS_.SetColor(ifS_.colorGrey);
			GUI.Label(new Rect(5f, zeile, 740f, 200f), array[i + ifS_.tName].ToString());
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(RuntimeServices.UnboxInt32(array[i + ifS_.tNation]), 330, zeile + 2);
			ifS_.Sterne(200, zeile, RuntimeServices.UnboxSingle(array[i + ifS_.tStaerke]));
			zeile += 20;
			// Steps to the next record; zeile moves 20 pixels, matching the 19-pixel bar plus a
			// 1-pixel gap.
			i += ifS_.tSize;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		int num4 = 0;
		// Scans the records for the one whose ID equals selTeam; if none matches, no detail panel
		// is drawn.
		for (; num4 < array.length; num4 += ifS_.tSize)
		{
			if (!RuntimeServices.EqualityOperator(array[num4 + ifS_.tID], selTeam))
			{
				continue;
			}
			GUI.BeginGroup(new Rect(540f, 210f, 1024f, 768f));
			ifS_.SetColor(Color.white);
			GUI.Box(new Rect(0f, 0f, 66f, 66f), string.Empty);
			ifS_.RenderLogo(RuntimeServices.UnboxInt32(array[num4 + ifS_.tLogo]), 0, 0, 64, 64);
			GUI.EndGroup();
			GUI.BeginGroup(new Rect(630f, 180f, 1024f, 768f));
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(RuntimeServices.UnboxInt32(array[num4 + ifS_.tNation]), 0, 35);
			ifS_.Sterne(30, 33, RuntimeServices.UnboxSingle(array[num4 + ifS_.tStaerke]));
			ifS_.SetWrite(4, "UL", ifS_.colorGrey);
			GUI.Label(new Rect(0f, 0f, 740f, 200f), array[num4 + ifS_.tName].ToString());
			ifS_.SetWrite(0, "UL", ifS_.colorGrey);
			ifS_.Draw(new Rect(0f, 55f, 305f, 19f), ifS_.liste_balken);
			GUI.Label(new Rect(2f, 55f, 300f, 19f), ifS_.textScript_.textD[54]);
			ifS_.Draw(new Rect(0f, 75f, 305f, 19f), ifS_.liste_balken);
			GUI.Label(new Rect(2f, 75f, 300f, 19f), ifS_.textScript_.textD[55]);
			ifS_.Draw(new Rect(0f, 95f, 305f, 19f), ifS_.liste_balken);
			GUI.Label(new Rect(2f, 95f, 300f, 19f), ifS_.textScript_.textD[53]);
			ifS_.SetWrite(1, "UR", ifS_.colorGrey);
			GUI.Label(new Rect(2f, 55f, 300f, 19f), array[num4 + ifS_.tSpielername].ToString());
			// A supplier value above 0 picks a text entry at value + 937, for example 2 selects
			// textD[939]; a value of 0 or below leaves the line blank.
			if (vINT(array[num4 + ifS_.tMotorlieferant]) > 0)
			{
				GUI.Label(new Rect(2f, 75f, 300f, 19f), ifS_.textScript_.textD[vINT(array[num4 + ifS_.tMotorlieferant]) + 937]);
			}
			GUI.Label(new Rect(2f, 95f, 300f, 19f), array[num4 + ifS_.tStandort].ToString());
			ifS_.SetColor(Color.white);
			// A positive tSpieler value shows the player icon and anything else shows the CPU
			// icon.
			int spieler = RuntimeServices.UnboxInt32(array[num4 + ifS_.tSpieler]);
			if (spieler > 0)
			{
				ifS_.Draw(new Rect(315f, 55f, 64f, 64f), ifS_.bmpNeuPlayer);
			}
			else
			{
				ifS_.Draw(new Rect(315f, 55f, 64f, 64f), ifS_.bmpNeuCPU);
			}
			GUI.EndGroup();
			GUI.BeginGroup(new Rect(530f, 305f, 1024f, 768f));
			ifS_.SetWrite(0, "UL", ifS_.colorGrey);
			ifS_.Draw(new Rect(0f, 0f, 425f, 19f), ifS_.liste_balken);
			GUI.Label(new Rect(2f, 0f, 420f, 19f), ifS_.textScript_.textD[30]);
			ifS_.Draw(new Rect(0f, 20f, 425f, 19f), ifS_.liste_balken);
			GUI.Label(new Rect(2f, 20f, 420f, 19f), ifS_.textScript_.textD[31]);
			ifS_.Draw(new Rect(0f, 40f, 425f, 19f), ifS_.liste_balken);
			GUI.Label(new Rect(2f, 40f, 420f, 19f), ifS_.textScript_.textD[205]);
			ifS_.Draw(new Rect(0f, 60f, 425f, 19f), ifS_.liste_balken);
			GUI.Label(new Rect(2f, 60f, 420f, 19f), ifS_.textScript_.textD[32]);
			ifS_.Draw(new Rect(0f, 80f, 425f, 19f), ifS_.liste_balken);
			GUI.Label(new Rect(2f, 80f, 420f, 19f), ifS_.textScript_.textD[33]);
			ifS_.Draw(new Rect(0f, 100f, 425f, 19f), ifS_.liste_balken);
			GUI.Label(new Rect(2f, 100f, 420f, 19f), ifS_.textScript_.textD[34]);
			ifS_.Draw(new Rect(0f, 120f, 425f, 19f), ifS_.liste_balken);
			GUI.Label(new Rect(2f, 120f, 420f, 19f), ifS_.textScript_.textD[35]);
			ifS_.Draw(new Rect(0f, 140f, 425f, 19f), ifS_.liste_balken);
			GUI.Label(new Rect(2f, 140f, 420f, 19f), ifS_.textScript_.textD[36]);
			ifS_.Draw(new Rect(0f, 160f, 425f, 19f), ifS_.liste_balken);
			GUI.Label(new Rect(2f, 160f, 420f, 19f), ifS_.textScript_.textD[37]);
			ifS_.SetWrite(1, "UR", ifS_.colorGrey);
			GUI.Label(new Rect(2f, 0f, 420f, 19f), ifS_.GetTeamWMPos(RuntimeServices.UnboxInt32(array[num4 + ifS_.tID])).ToString());
			GUI.Label(new Rect(2f, 20f, 420f, 19f), array[num4 + ifS_.tAktPunkte].ToString());
			GUI.Label(new Rect(2f, 40f, 420f, 19f), array[num4 + ifS_.tAktSiege].ToString());
			GUI.Label(new Rect(2f, 60f, 420f, 19f), array[num4 + ifS_.tStarts].ToString());
			GUI.Label(new Rect(2f, 80f, 420f, 19f), array[num4 + ifS_.tSiege].ToString());
			GUI.Label(new Rect(2f, 100f, 420f, 19f), array[num4 + ifS_.tPoles].ToString());
			GUI.Label(new Rect(2f, 120f, 420f, 19f), array[num4 + ifS_.tSchnellsteRunden].ToString());
			GUI.Label(new Rect(2f, 140f, 420f, 19f), array[num4 + ifS_.tWMs].ToString());
			GUI.Label(new Rect(2f, 160f, 420f, 19f), array[num4 + ifS_.tGesamtpunkte].ToString());
			GUI.EndGroup();
			// Rename and logo buttons appear only when the selected team is the player's own team;
			// each one just sets messageBox, which OnGUI then opens.
			if (RuntimeServices.EqualityOperator(array[num4 + ifS_.tID], ifS_.myTeam[ifS_.tID]))
			{
				GUI.BeginGroup(new Rect(530f, 510f, 1024f, 768f));
				GUI.skin = ifS_.guiSkinButton;
				ifS_.SetColor(Color.white);
				rect = new Rect(50f, 0f, 150f, 20f);
				if (GUI.Button(rect, string.Empty))
				{
					ifS_.sS_.PlaySound(8, 1f);
					ifS_.messageBox = "MB_TeamUmbenennen";
				}
				ifS_.SetWrite(1, "MC", Color.black);
				GUI.Label(rect, ifS_.textScript_.textD[1762]);
				GUI.skin = ifS_.guiSkinButton;
				ifS_.SetColor(Color.white);
				rect = new Rect(230f, 0f, 150f, 20f);
				if (GUI.Button(rect, string.Empty))
				{
					ifS_.sS_.PlaySound(8, 1f);
					ifS_.messageBox = "MB_TeamlogoAendern";
				}
				ifS_.SetWrite(1, "MC", Color.black);
				GUI.Label(rect, ifS_.textScript_.textD[1763]);
				GUI.EndGroup();
			}
			// Each stored sponsor value is lowered by one before it is applied, so a stored 0 is
			// passed on as -1.
			ifS_.car1CarTeileScript.SetSponsorHeckfluegel(vINT(array[num4 + ifS_.tSponsor1]) - 1);
			ifS_.car1CarTeileScript.SetSponsorAirbox(vINT(array[num4 + ifS_.tSponsor2]) - 1);
			ifS_.car1CarTeileScript.SetSponsorSeitenkasten(vINT(array[num4 + ifS_.tSponsor3]) - 1);
			ifS_.car1CarTeileScript.SetSponsorNase(vINT(array[num4 + ifS_.tSponsor4]) - 1);
			ifS_.car1CarTeileScript.SetSponsorFrontfluegel(vINT(array[num4 + ifS_.tSponsor5]) - 1);
			ifS_.SetColor(Color.grey);
			GUI.Box(new Rect(119f, 440f, 304f, 160f), string.Empty);
			GUI.BeginGroup(new Rect(100f, 440f, 1024f, 768f));
			ifS_.car1CarColorScript.SetTeamColor(RuntimeServices.UnboxInt32(array[num4 + ifS_.tID]), "teams");
			// Places the render-texture camera at a fixed pose looking at the preview car; the
			// resulting ifS_.renderTexture is drawn into the panel below.
			ifS_.cameraRTT_.transform.position = new Vector3(-4.486001f, 2.161407f, -2.12236f);
			Vector3 eulerAngles = new Vector3(29.22359f, 64.88736f, 0f);
			Quaternion rotation = ifS_.cameraRTT_.transform.rotation;
			rotation.eulerAngles = eulerAngles;
			ifS_.cameraRTT_.transform.rotation = rotation;
			ifS_.SetColor(Color.white);
			GUI.DrawTexture(new Rect(20f, -40f, 300f, 198f), ifS_.renderTexture, ScaleMode.ScaleAndCrop, true, 0f);
			GUI.EndGroup();
		}
	}

	/// <summary>
	/// Unboxes a loosely typed database field to int.
	/// </summary>
	public virtual int vINT(object o)
	{
		return RuntimeServices.UnboxInt32(o);
	}

	public virtual float vFLOAT(object o)
	{
		return RuntimeServices.UnboxSingle(o);
	}

	/// <summary>
	/// Strings are returned as they are; any other value is converted with RuntimeServices.Coerce
	/// before the cast.
	/// </summary>
	public virtual string vSTRING(object o)
	{
		object obj = o;
		if (!(obj is string))
		{
			obj = RuntimeServices.Coerce(obj, typeof(string));
		}
		return (string)obj;
	}
}
