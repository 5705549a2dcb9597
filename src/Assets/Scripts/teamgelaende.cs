/*
 * Draws a Unity immediate-mode GUI screen of eight buildings, each with a fixed cost, build time
 * and effect, plus a confirmation dialog that pays for one and starts building it. OnGUI compares
 * the shared ifS_.menue and ifS_.messageBox strings and opens the menu window (id 200) or the
 * dialog (id 201), or both. A block's build button stores its index in selGebaeude and sets
 * messageBox, so the dialog appears on the next GUI pass. Each building's state is the shared
 * array ifS_.gebaeudeFortschritt: 0 means not started, 1 up to the build time means under
 * construction, and build time + 1 means finished.
 */
using UnityEngine;

[System.Serializable]
public class teamgelaendeScript : MonoBehaviour
{
	public interfaceScript ifS_;
	public dbScript dbScript_;
	/// <summary>
	/// Only slots 0 (menu) and 1 (full-screen dialog) are read or written here.
	/// </summary>
	private Rect[] windows = new Rect[30];
	/// <summary>
	/// Building index 0–7 waiting for confirmation; set by the build button in RenderGebaeudeBlock
	/// and read by MB_WirklichGebaeudeBauen.
	/// </summary>
	private int selGebaeude;

	/// <summary>
	/// Finds interfaceScript and dbScript on this same GameObject, so both must be attached there
	/// before Update or OnGUI use ifS_.
	/// </summary>
	public virtual void Start()
	{
		ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript));
		windows[0] = ifS_.StandardRect();
		windows[1] = new Rect(0, 0, Screen.width, Screen.height);
	}

	/// <summary>
	/// Recomputing both rects every frame keeps the menu at the standard size and the dialog
	/// covering the whole screen after a resolution change.
	/// </summary>
	public virtual void Update()
	{
		windows[0] = ifS_.StandardRect();
		windows[1] = new Rect(0, 0, Screen.width, Screen.height);
	}

	public virtual void OnGUI()
	{
		var fenster = ifS_.menue;
		if (fenster == "Menue_Teamgelaende")
		{
			GUI.skin = ifS_.guiSkinNull;
			// The window can change its rect, so the returned rect is stored back in windows[0].
			windows[0] = GUI.Window(200, windows[0], this.Menue_Teamgelaende, string.Empty);
		}
		var nachricht = ifS_.messageBox;
		if (nachricht == "MB_WirklichGebaeudeBauen")
		{
			GUI.skin = ifS_.guiSkinNull;
			// The lambda drops the window id because the dialog body needs none;
			// BringWindowToFront keeps it above window 200 when both are open.
			windows[1] = GUI.Window(201, windows[1], id => MB_WirklichGebaeudeBauen(), string.Empty);
			GUI.BringWindowToFront(201);
		}
	}

	/// <summary>
	/// Darkens the whole screen, then draws a 500x300 box centred on it, so the group origin is
	/// (width/2 − 250, height/2 − 150).
	/// </summary>
	public virtual void MB_WirklichGebaeudeBauen()
	{
		var windowsOffX = 0;
		var text = string.Empty;
		var r = new Rect(0, 0, 1, 1);
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 40, 500, 300), ifS_.textScript_.textD[433]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 83, 500, 300), ifS_.textScript_.textD[434]);
		ifS_.SetColor(Color.white);
		// Maps building index to picture slot, using the same order as the grid in
		// Menue_Teamgelaende (0→3, 1→7, 2→5, 3→6, 4→4, 5→1, 6→0, 7→2); any other index draws no
		// picture.
		switch (selGebaeude)
		{
			case 0:
				GUI.DrawTexture(new Rect(90, 110, 100, 100), ifS_.bmpGebaeude[3], ScaleMode.StretchToFill, true);
				break;
			case 1:
				GUI.DrawTexture(new Rect(90, 110, 100, 100), ifS_.bmpGebaeude[7], ScaleMode.StretchToFill, true);
				break;
			case 2:
				GUI.DrawTexture(new Rect(90, 110, 100, 100), ifS_.bmpGebaeude[5], ScaleMode.StretchToFill, true);
				break;
			case 3:
				GUI.DrawTexture(new Rect(90, 110, 100, 100), ifS_.bmpGebaeude[6], ScaleMode.StretchToFill, true);
				break;
			case 4:
				GUI.DrawTexture(new Rect(90, 110, 100, 100), ifS_.bmpGebaeude[4], ScaleMode.StretchToFill, true);
				break;
			case 5:
				GUI.DrawTexture(new Rect(90, 110, 100, 100), ifS_.bmpGebaeude[1], ScaleMode.StretchToFill, true);
				break;
			case 6:
				GUI.DrawTexture(new Rect(90, 110, 100, 100), ifS_.bmpGebaeude[0], ScaleMode.StretchToFill, true);
				break;
			case 7:
				GUI.DrawTexture(new Rect(90, 110, 100, 100), ifS_.bmpGebaeude[2], ScaleMode.StretchToFill, true);
				break;
		}
		// Shifts the info block 200 px right of the picture. Passing false hides its build button
		// inside the dialog.
		GUI.BeginGroup(new Rect(200, 10, 1024, 768));
		RenderGebaeudeBlock(selGebaeude, false);
		GUI.EndGroup();
		GUI.skin = ifS_.guiSkinButton;
		r = new Rect(80, 230, 150, 25);
		ifS_.SetColor(Color.white);
		// Confirm: progress 1 marks construction as started. The cost moves from the money entry
		// to the facility-expense entry, and 10 points are added. For index 7 that is 850000 in
		// each direction.
		if (GUI.Button(r, string.Empty))
		{
			ifS_.gebaeudeFortschritt[selGebaeude] = 1;
			ifS_.myTeam[ifS_.tGeld] = (int)ifS_.myTeam[ifS_.tGeld] - GetGebaeudeKosten(selGebaeude);
			ifS_.myTeam[ifS_.tAusgabenTeamgelaende] = (int)ifS_.myTeam[ifS_.tAusgabenTeamgelaende] + GetGebaeudeKosten(selGebaeude);
			ifS_.messageBox = string.Empty;
			// SF_MenueTeamgelaende consumes this flag the next time the menu window draws.
			ifS_.startFunction = true;
			ifS_.sS_.PlaySound(4, 1);
			ifS_.punkteGebaeude = ifS_.punkteGebaeude + 10;
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(r, ifS_.textScript_.textD[61]);
		GUI.skin = ifS_.guiSkinButton;
		r = new Rect(280, 230, 150, 25);
		ifS_.SetColor(Color.white);
		// Cancel only clears messageBox; selGebaeude keeps its old value until another build
		// button is pressed.
		if (GUI.Button(r, string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(r, ifS_.textScript_.textD[62]);
		GUI.EndGroup();
	}

	/// <summary>
	/// Resets startFunction to false when it is set and does nothing else.
	/// </summary>
	public virtual void SF_MenueTeamgelaende()
	{
		if (!ifS_.startFunction)
			return;
		ifS_.startFunction = false;
	}

	/// <summary>
	/// Called by GUI.Window for id 200. It parks cameraRTT_ at 99999 on every axis each time it
	/// draws, then lays out eight blocks in two rows of four.
	/// </summary>
	public virtual void Menue_Teamgelaende(int windowID)
	{
		ifS_.cameraRTT_.transform.position = new Vector3(99999, 99999, 99999);
		SF_MenueTeamgelaende();
		ifS_.Tutorial(ifS_.textScript_.textD[1446]);
		var winID = 0;
		var r = new Rect(0, 0, 1, 1);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[419]);
		ifS_.Tab1(new UnityScript.Lang.Array(ifS_.textScript_.textD[1550]), new UnityScript.Lang.Array("null"), windows[winID]);
		ifS_.Tab2(new UnityScript.Lang.Array(ifS_.textScript_.textD[1550]), new UnityScript.Lang.Array("null"), windows[winID]);
		ifS_.Absatz(ifS_.textScript_.textD[420], 46, 155);
		// Columns start at x 46, 281, 516 and 751, a step of 235; rows start at y 160 and 380.
		GUI.BeginGroup(new Rect(46, 160, 1024, 768));
		// A building is drawn at full opacity only when its progress equals build time + 1.
		// Otherwise its picture is drawn at 30% alpha.
		if (ifS_.gebaeudeFortschritt[0] != GetGebaeudeBauzeit(0) + 1)
			ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		else
			ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(50, 20, 100, 100), ifS_.bmpGebaeude[3], ScaleMode.StretchToFill, true);
		RenderGebaeudeBlock(0, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(281, 160, 1024, 768));
		if (ifS_.gebaeudeFortschritt[1] != GetGebaeudeBauzeit(1) + 1)
			ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		else
			ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(50, 20, 100, 100), ifS_.bmpGebaeude[7], ScaleMode.StretchToFill, true);
		RenderGebaeudeBlock(1, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(516, 160, 1024, 768));
		if (ifS_.gebaeudeFortschritt[2] != GetGebaeudeBauzeit(2) + 1)
			ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		else
			ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(50, 20, 100, 100), ifS_.bmpGebaeude[5], ScaleMode.StretchToFill, true);
		RenderGebaeudeBlock(2, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(751, 160, 1024, 768));
		if (ifS_.gebaeudeFortschritt[3] != GetGebaeudeBauzeit(3) + 1)
			ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		else
			ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(50, 20, 100, 100), ifS_.bmpGebaeude[6], ScaleMode.StretchToFill, true);
		RenderGebaeudeBlock(3, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(46, 380, 1024, 768));
		if (ifS_.gebaeudeFortschritt[4] != GetGebaeudeBauzeit(4) + 1)
			ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		else
			ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(50, 20, 100, 100), ifS_.bmpGebaeude[4], ScaleMode.StretchToFill, true);
		RenderGebaeudeBlock(4, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(281, 380, 1024, 768));
		if (ifS_.gebaeudeFortschritt[5] != GetGebaeudeBauzeit(5) + 1)
			ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		else
			ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(50, 20, 100, 100), ifS_.bmpGebaeude[1], ScaleMode.StretchToFill, true);
		RenderGebaeudeBlock(5, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(516, 380, 1024, 768));
		if (ifS_.gebaeudeFortschritt[6] != GetGebaeudeBauzeit(6) + 1)
			ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		else
			ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(50, 20, 100, 100), ifS_.bmpGebaeude[0], ScaleMode.StretchToFill, true);
		RenderGebaeudeBlock(6, true);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(751, 380, 1024, 768));
		if (ifS_.gebaeudeFortschritt[7] != GetGebaeudeBauzeit(7) + 1)
			ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		else
			ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(50, 20, 100, 100), ifS_.bmpGebaeude[2], ScaleMode.StretchToFill, true);
		RenderGebaeudeBlock(7, true);
		GUI.EndGroup();
	}

	/// <summary>
	/// Draws one building's info block inside the caller's current group. The name bar is at y 110,
	/// two status rows at 130 and 150, the effect row at 170 and the optional button at 195. With
	/// button false the block is display only.
	/// </summary>
	public virtual void RenderGebaeudeBlock(int i, bool button)
	{
		var r = new Rect(0, 0, 1, 1);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		ifS_.Draw(new Rect(0, 110, 200, 19), ifS_.liste_balken);
		// Building names take consecutive text entries, so indices 0–7 read entries 421–428.
		GUI.Label(new Rect(0, 110, 200, 19), ifS_.textScript_.textD[421 + i]);
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(0, 130, 200, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 150, 200, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 170, 200, 19), ifS_.liste_balken);
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5, 170, 200, 19), ifS_.textScript_.textD[431]);
		if (ifS_.gebaeudeFortschritt[i] == 0)
		{
			GUI.Label(new Rect(5, 130, 200, 19), ifS_.textScript_.textD[429]);
			GUI.Label(new Rect(5, 150, 200, 19), ifS_.textScript_.textD[430]);
		}
		// Under construction: progress is above 0 and has not yet reached build time + 1.
		if (ifS_.gebaeudeFortschritt[i] > 0 && ifS_.gebaeudeFortschritt[i] != GetGebaeudeBauzeit(i) + 1)
		{
			ifS_.SetWrite(1, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(5, 130, 190, 19), ifS_.textScript_.textD[435]);
			ifS_.SetWrite(0, "UL", ifS_.colorGrey);
			GUI.Label(new Rect(5, 150, 200, 19), ifS_.textScript_.textD[436]);
		}
		if (ifS_.gebaeudeFortschritt[i] > 0 && ifS_.gebaeudeFortschritt[i] == GetGebaeudeBauzeit(i) + 1)
		{
			ifS_.SetWrite(1, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(5, 130, 190, 19), ifS_.textScript_.textD[437]);
		}
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		// The effect value is right-aligned in a 166-wide rect, which leaves room for the category
		// icon drawn at x 175.
		GUI.Label(new Rect(5, 170, 166, 19), "+" + GetGebaeudeAuswirkung(i));
		if (ifS_.gebaeudeFortschritt[i] == 0)
		{
			GUI.Label(new Rect(5, 130, 190, 19), ifS_.GetMoney(GetGebaeudeKosten(i)));
			GUI.Label(new Rect(5, 150, 190, 19), GetGebaeudeBauzeit(i) + " " + ifS_.textScript_.textD[297]);
		}
		if (ifS_.gebaeudeFortschritt[i] > 0 && ifS_.gebaeudeFortschritt[i] != GetGebaeudeBauzeit(i) + 1)
			GUI.Label(new Rect(5, 150, 190, 19), (GetGebaeudeBauzeit(i) - ifS_.gebaeudeFortschritt[i] + 1) + " " + ifS_.textScript_.textD[297]);
		ifS_.SetColor(Color.white);
		// Chooses the category icon: 0–1 designer, 2–3 trainer, 4–5 mechanic, 6 marketing, 7 fan
		// care; other indices draw no icon.
		switch (i)
		{
			case 0:
				ifS_.Draw(new Rect(175, 170, 19, 19), ifS_.iconDesigner);
				break;
			case 1:
				ifS_.Draw(new Rect(175, 170, 19, 19), ifS_.iconDesigner);
				break;
			case 2:
				ifS_.Draw(new Rect(175, 170, 19, 19), ifS_.iconTrainer);
				break;
			case 3:
				ifS_.Draw(new Rect(175, 170, 19, 19), ifS_.iconTrainer);
				break;
			case 4:
				ifS_.Draw(new Rect(175, 170, 19, 19), ifS_.iconMechaniker);
				break;
			case 5:
				ifS_.Draw(new Rect(175, 170, 19, 19), ifS_.iconMechaniker);
				break;
			case 6:
				ifS_.Draw(new Rect(175, 170, 19, 19), ifS_.iconMarketing);
				break;
			case 7:
				ifS_.Draw(new Rect(175, 170, 19, 19), ifS_.iconFanbetreuer);
				break;
		}
		// The build button appears only for unstarted buildings, and only in the menu grid.
		if (button == true && ifS_.gebaeudeFortschritt[i] == 0)
		{
			GUI.skin = ifS_.guiSkinButton;
			r = new Rect(25, 195, 150, 20);
			ifS_.SetColor(Color.white);
			if (GUI.Button(r, string.Empty))
			{
				selGebaeude = i;
				ifS_.messageBox = "MB_WirklichGebaeudeBauen";
				ifS_.sS_.PlaySound(8, 1);
			}
			ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(r, ifS_.textScript_.textD[432]);
		}
	}

	/// <summary>
	/// Construction price per building index; an index outside 0–7 costs 0.
	/// </summary>
	public virtual int GetGebaeudeKosten(int i)
	{
		switch (i)
		{
			case 0:
				return 5800000;
			case 1:
				return 7400000;
			case 2:
				return 12700000;
			case 3:
				return 1630000;
			case 4:
				return 9500000;
			case 5:
				return 8350000;
			case 6:
				return 7800000;
			case 7:
				return 850000;
		}
		return 0;
	}

	/// <summary>
	/// Build time per index, in the unit named by text entry 297. For an index outside 0–7 it is 0,
	/// so such a building counts as finished at progress 1.
	/// </summary>
	public virtual int GetGebaeudeBauzeit(int i)
	{
		switch (i)
		{
			case 0:
				return 150;
			case 1:
				return 180;
			case 2:
				return 160;
			case 3:
				return 95;
			case 4:
				return 220;
			case 5:
				return 205;
			case 6:
				return 185;
			case 7:
				return 90;
		}
		return 0;
	}

	/// <summary>
	/// Effect bonus shown as "+n" per index; an index outside 0–7 yields 0.
	/// </summary>
	public virtual int GetGebaeudeAuswirkung(int i)
	{
		switch (i)
		{
			case 0:
				return 30;
			case 1:
				return 35;
			case 2:
				return 40;
			case 3:
				return 15;
			case 4:
				return 35;
			case 5:
				return 30;
			case 6:
				return 30;
			case 7:
				return 15;
		}
		return 0;
	}

	public virtual void Main()
	{
	}
}
