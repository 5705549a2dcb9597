/*
 * Draws the team-management screen with Unity's immediate-mode GUI: modal message boxes, a
 * seven-day calendar strip, the bottom bar, the staff-strength panel and the next-race banner. The
 * string field messageBox is shared state between them: the close and ok buttons reset it to "",
 * while the bottom bar sets it to a box method's name or toggles it with Escape. GUI.skin and the
 * colour and font state set by SetColor and SetWrite persist from one call to the next, so each
 * section sets them again before drawing. All the methods issue GUI calls, so they only work
 * inside a Unity GUI pass.
 */
using UnityEngine;

public partial class interfaceScript : MonoBehaviour {

	// messageBoxes

	public virtual void MB_KomponentenFehlen (int windowID) {

		// r is later set to the ok-button rect, so the button and the "ok" label drawn over it
		// share the same area.
		Rect r = new Rect(0,0,1,1);

		// Hintergrund dimmen

		SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		// Tints the bar texture almost black and stretches it over the whole screen, so the game
		// behind the modal box looks dimmed.
		Draw(new Rect(0, 0, Screen.width, Screen.height), liste_balken);

		// Centres a 500x300 group on the screen; on a 1024x768 screen its origin is (262, 234).
		// Every rect up to EndGroup is relative to this origin.
		GUI.BeginGroup(new Rect((Screen.width/2) -250, (Screen.height/2) -150, 500, 300));

		// boxgrafik

		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		// GUI.skin is global, so it is set again before each kind of control; otherwise a control
		// would keep the previous control's look.
		GUI.Box(new Rect(0, 0, 500, 300), "");

		// ok-button (xico)
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		// Close icon in the top-right corner. Clearing messageBox has the same effect as the ok
		// button below.
		if(GUI.Button(new Rect(440, 15, 48, 48), "")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}

		// ok-button
		GUI.skin = guiSkinButton;
		r = new Rect(210, 200, 100, 25);
		SetColor(Color.white);
		// The button has no caption; the text is drawn afterwards as a label in the same rect. A
		// label drawn before the button would be hidden under it.
		if(GUI.Button(r, "")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}

		SetWrite(1,"MC", Color.black);
		GUI.Label(r, textScript_.textD[96]);	// ok

		// text
		SetWrite(3, "UC", colorGrey);
		// Title across the full box width; the body text sits below it, inset by 25 px on each
		// side.
		GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[455]);

		SetWrite(1, "UC", colorGrey);
		GUI.Label(new Rect(25, 100, 450, 300), textScript_.textD[1701]);	// message

		GUI.EndGroup();

	} // MB

	/// <summary>
	/// Same layout as MB_KomponentenFehlen; only the body text index (1707) differs.
	/// </summary>
	public virtual void MB_VerboteneKomponente (int windowID) {

		Rect r = new Rect(0,0,1,1);

		// Hintergrund dimmen

		SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		Draw(new Rect(0, 0, Screen.width, Screen.height), liste_balken);

		GUI.BeginGroup(new Rect((Screen.width/2) -250, (Screen.height/2) -150, 500, 300));

		// boxgrafik

		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), "");

		// ok-button (xico)
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if(GUI.Button(new Rect(440, 15, 48, 48), "")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}

		// ok-button
		GUI.skin = guiSkinButton;
		r = new Rect(210, 200, 100, 25);
		SetColor(Color.white);
		if(GUI.Button(r, "")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}
		SetWrite(1,"MC", Color.black);
		GUI.Label(r, textScript_.textD[96]);	// ok

		// text
		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[455]);

		SetWrite(1, "UC", colorGrey);
		GUI.Label(new Rect(25, 100, 450, 300), textScript_.textD[1707]);	// message

		GUI.EndGroup();

	} // MB


	/// <summary>
	/// Same layout as the other fixed-text boxes, with body text index 1703.
	/// </summary>
	public virtual void MB_ReifenRegel (int windowID) {

		Rect r = new Rect(0,0,1,1);

		// Hintergrund dimmen

		SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		Draw(new Rect(0, 0, Screen.width, Screen.height), liste_balken);

		GUI.BeginGroup(new Rect((Screen.width/2) -250, (Screen.height/2) -150, 500, 300));

		// boxgrafik

		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), "");

		// ok-button (xico)
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if(GUI.Button(new Rect(440, 15, 48, 48), "")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}

		// ok-button
		GUI.skin = guiSkinButton;
		r = new Rect(210, 200, 100, 25);
		SetColor(Color.white);
		if(GUI.Button(r, "")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}

		SetWrite(1,"MC", Color.black);
		GUI.Label(r, textScript_.textD[96]);	// ok

		// text
		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[455]);

		SetWrite(1, "UC", colorGrey);
		GUI.Label(new Rect(25, 100, 450, 300), textScript_.textD[1703]);	// message

		GUI.EndGroup();

	} // MB


	/// <summary>
	/// Has no button, so nothing in this box ever clears messageBox.
	/// </summary>
	public virtual void MB_Warten (int windowID) {


		// Hintergrund dimmen

		SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		Draw(new Rect(0, 0, Screen.width, Screen.height), liste_balken);

		GUI.BeginGroup(new Rect((Screen.width/2) -250, (Screen.height/2) -150, 500, 300));

		// boxgrafik

		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), "");

		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[1760]);	// Bitte warten

		SetWrite(1, "UC", colorGrey);
		GUI.Label(new Rect(25, 100, 450, 300), textScript_.textD[1761]);	// Bitte warten

		GUI.EndGroup();

	} // MB

	/// <summary>
	/// Dims the screen, then hands all drawing of the options menu to mmS_.Menue_Optionen with the
	/// argument 0.
	/// </summary>
	public virtual void MB_Optionen (int windowID) {

		int i = 0;


		// Hintergrund dimmen

		SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		Draw(new Rect(0, 0, Screen.width, Screen.height), liste_balken);

		mmS_.Menue_Optionen (i);
	}

	/// <summary>
	/// Same pattern as MB_Optionen, delegating to the save menu.
	/// </summary>
	public virtual void MB_Saven (int windowID) {

		int i = 0;


		// Hintergrund dimmen

		SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		Draw(new Rect(0, 0, Screen.width, Screen.height), liste_balken);

		mmS_.Menue_Saven (i);
	}

	/// <summary>
	/// Same pattern, delegating to the load menu.
	/// </summary>
	public virtual void MB_Laden (int windowID) {

		int i = 0;

		// Hintergrund dimmen

		SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		Draw(new Rect(0, 0, Screen.width, Screen.height), liste_balken);

		mmS_.Menue_Laden (i);
	}

	/// <summary>
	/// The ok button sits at y=230 instead of 200, which leaves room for the longer tutorialText
	/// body drawn at y=80 in font size 0.
	/// </summary>
	public virtual void MB_Tutorial (int windowID) {

		Rect r = new Rect(0,0,1,1);

		// Hintergrund dimmen

		SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		Draw(new Rect(0, 0, Screen.width, Screen.height), liste_balken);

		GUI.BeginGroup(new Rect((Screen.width/2) -250, (Screen.height/2) -150, 500, 300));

		// boxgrafik

		GUI.skin = guiSkinMessageBox;
		SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), "");

		// ok-button (xico)
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if(GUI.Button(new Rect(440, 15, 48, 48), "")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}

		// ok-button
		GUI.skin = guiSkinButton;
		r = new Rect(210, 230, 100, 25);
		SetColor(Color.white);
		if(GUI.Button(r, "")) {
			messageBox = "";
			sS_.PlaySound(8,1.0f);
		}

		SetWrite(1,"MC", Color.black);
		GUI.Label(r, textScript_.textD[96]);	// ok

		// text
		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), textScript_.textD[498]);

		SetWrite(0, "UC", colorGrey);
		// This is the same tutorialText string that scrolls in the bottom bar, shown here in full.
		GUI.Label(new Rect(25, 80, 450, 300), tutorialText);

		GUI.EndGroup();

	} // MB



	// Fenster

	public virtual void Kalender(int x, int y) {

		int i = 0;
		int j = 0;

		// The null skin makes the seven 75x71 buttons invisible; the tile textures are drawn over
		// them in the loop below. Tile i stands for day aktTag+i, and tile 0 is today.
		GUI.skin = guiSkinNull;

		GUI.BeginGroup(new Rect(0 +x, 0 +y, 1024, 768));

		// Clicking today's tile only plays the sound and leaves daysToGo unchanged.
		if (GUI.Button (new Rect(0, 0, 75, 71), "")) sS_.PlaySound(8,1.0f);

		// Clicking tile n sets daysToGo to n, for n from 1 to 6.
		if (GUI.Button (new Rect(75, 0, 75, 71), "")) {
			sS_.PlaySound(8,1.0f);
			daysToGo = 1;
		}
		if (GUI.Button (new Rect(150, 0, 75, 71), "")) {
			sS_.PlaySound(8,1.0f);
			daysToGo = 2;
		}
		if (GUI.Button (new Rect(225, 0, 75, 71), "")) {
			sS_.PlaySound(8,1.0f);
			daysToGo = 3;
		}
		if (GUI.Button (new Rect(300, 0, 75, 71), "")) {
			sS_.PlaySound(8,1.0f);
			daysToGo = 4;
		}
		if (GUI.Button (new Rect(375, 0, 75, 71), "")) {
			sS_.PlaySound(8,1.0f);
			daysToGo = 5;
		}
		if (GUI.Button (new Rect(450, 0, 75, 71), "")) {
			sS_.PlaySound(8,1.0f);
			daysToGo = 6;
		}

		for(i=0; i<=6; i++) {

			SetColor(Color.white);
			if(i == 0) Draw(new Rect(0 +i*75, 0, 128, 128), kalender_button_active);
			else Draw(new Rect(0 +i*75, 0, 128, 128), kalender_button);
			// The hover highlight appears only when no message box is open. Because rects inside
			// the group are relative, CheckHint gets screen coordinates by adding windows[0]'s
			// position: with x=10, windows[0].x=0 and i=2, the check starts at 160.
			if(messageBox.Length <= 0 && CheckHint((int)(x + i*75 + windows[0].x), (int)(y + windows[0].y), 75, 71)) Draw(new Rect(0 +i*75, 0, 128, 128), kalender_button_hover);
			// The selected tile gets a second hover texture tinted 0.7 grey, whether the mouse is
			// over it or not.
			if(daysToGo == i) {
				SetColor(new Color(0.7f, 0.7f, 0.7f, 1));
				Draw(new Rect(0 +i*75, 0, 128, 128), kalender_button_hover);
			}

			// Checks 19 races; a trophy is drawn if the training, qualifying or race date of any
			// of them falls on this tile's day.
			for(j=0; j<19; j++) {
				if (dateTraining[j] == aktTag+i || dateQuali[j] == aktTag+i || dateRace[j] == aktTag+i) Draw(new Rect(13 +i*75, 18, 48, 48), pokal);
			}
			if (aktForschung > -1) {
				// Integer division: forschung value 10 with 3 designers gives 3, so the icon
				// appears on tile 3. Results above 6 show no icon.
				int daysForschung = forschung[aktForschung]/vINT(myTeam[tLeistungDesigner]);
				if (daysForschung == i) Draw(new Rect(25 +i*75, 23, 32, 32), iconForschung);
			}

			// Day 365 marks the season end, and day 319 gets a yellow-tinted trophy.
			if (aktTag+i == 365) Draw(new Rect(25 +i*75, 23, 32, 32), iconSaisonende);
			if (aktTag+i == 319) {
				SetColor(Color.yellow);
				Draw(new Rect(13 +i*75, 18, 48, 48), pokal);
			}

			SetWrite(3, "UR", Color.white);
			if (i == 0) SetColor(Color.blue);
			else SetColor(ColorGrey());
			// The day number is drawn right-aligned and the month left-aligned; both are blue for
			// today and grey for the other days.
			GUI.Label(new Rect(-5 +i*75, 2, 75, 75), GetTag(aktTag + i));
			SetWrite(1, "UL", Color.white);
			if (i == 0) SetColor(Color.blue);
			else SetColor(ColorGrey());
			GUI.Label(new Rect(5 +i*75, 4, 75, 75), GetMonat (aktTag + i,true));
		}

		GUI.EndGroup();

	} // Kalender

	public virtual void WindowDownbar (int windowID) {

		// Draws the bottom bar: a year banner, the scrolling tutorial ticker, the tutorial and
		// options buttons, and the Escape handling.
		SetWrite(1, "UL", Color.white);
		GUI.DrawTexture(new Rect(0, 0, 1024, 64), gui_overlay_unten, ScaleMode.StretchToFill, true, 0);

		GUI.BeginGroup(new Rect(385, 8, 300, 300));
		SetColor(Color.grey);
		Draw(new Rect(0, 0, 1002, 26), liste_balken);

		SetWrite(2, "UC", ColorGrey());
		GUI.Label(new Rect(1, 1, 300, 30), textScript_.textD[263] + " " + aktJahr);

		GUI.EndGroup();

		SetWrite(5, "UL", Color.white);
		GUI.BeginGroup(new Rect(347, 37, 373, 30));
		SetColor(Color.yellow);
		// The 373 px wide group clips the 3500 px wide label, so only the visible slice of the
		// text shows, shifted by scrollTextX.
		GUI.Label(new Rect(scrollTextX, 0, 3500, 18), tutorialText);
		GUI.EndGroup();

		// Once scrollTextX has moved further left than the text's own width, it resets to 512.
		// With text 800 px wide, the reset happens when scrollTextX drops below -800. Nothing here
		// lowers scrollTextX.
		Vector2 size = guiStyle001.CalcSize(new GUIContent(tutorialText)) * 1.0f;
		if (scrollTextX >= -size.x) {
		} else scrollTextX = 512;

		SetColor(Color.white);
		GUI.skin = guiSkinButton;
		if(GUI.Button(new Rect(305, 33, 26, 25), "")) {
			sS_.PlaySound(8,1.0f);
			messageBox = "MB_Tutorial";
		}
		Draw(new Rect(306, 34, 32, 32), bmpInfo2);

		SetColor(Color.white);
		GUI.skin = guiSkinButton;
		if(GUI.Button(new Rect(905, 12, 80, 41), "")) {
			sS_.PlaySound(8,1.0f);
			messageBox = "MB_Optionen";
		}
		Draw(new Rect(908, 16, 128, 128), bmpOptions);

		// Escape opens the options only when no box is open and closes them only when they are
		// open; while any other box is open, Escape does nothing.
		if (messageBox == "") {
			if (Input.GetKeyDown ("escape") == true) messageBox = "MB_Optionen";
		}
		else if (messageBox == "MB_Optionen") {
			if (Input.GetKeyDown ("escape") == true) messageBox = "";
		}

	} // WindowDownbar


	public virtual void WindowPersonalLeistung (int windowID) {

		// Six staff groups repeat one pattern: a faint icon at alpha 0.3, the count as a label,
		// then one full-colour icon per person, starting at the same spot.
		GUI.DrawTexture(new Rect(10, 0, 1024, 128), guiPersonalBar, ScaleMode.StretchToFill, true, 0);

		float iconSize = 0;

		//Designer = myTeam[tLeistungDesigner]
		GUI.BeginGroup(new Rect(150, 6, 300, 300));
		SetColor(new Color(1, 1, 1, 0.3f));
		Draw(new Rect(30, 0, 20, 20), iconDesigner);
		SetWrite(5, "UR", Color.black);
		GUI.Label(new Rect(0, 0, 26, 30), ""+myTeam[tLeistungDesigner]+":");
		SetColor(Color.white);
		// Icon spacing is 200/count, capped at 30. A count of 4 gives 30 px steps; 10 gives 20 px
		// steps, so the icons overlap but stay within about 200 px. A count of 0 gives float
		// infinity, which is capped to 30, and the loop then draws nothing.
		iconSize = 200f/vINT(myTeam[tLeistungDesigner]);
		if (iconSize > 30) iconSize = 30;
		for(int i=0; i<vINT(myTeam[tLeistungDesigner]); i++) Draw(new Rect(30 +i*iconSize, 0, 20, 20), iconDesigner);
		GUI.EndGroup();

		//Mechaniker = myTeam[tLeistungMechaniker]
		GUI.BeginGroup(new Rect(450, 6, 300, 300));
		SetColor(new Color(1, 1, 1, 0.3f));
		Draw(new Rect(30, 0, 20, 20), iconMechaniker);
		SetWrite(5, "UR", Color.black);
		GUI.Label(new Rect(0, 0, 26, 30), ""+myTeam[tLeistungMechaniker]+":");
		SetColor(Color.white);
		iconSize = 200f/vINT(myTeam[tLeistungMechaniker]);
		if (iconSize > 30) iconSize = 30;
		for(int i=0; i<vINT(myTeam[tLeistungMechaniker]); i++) Draw(new Rect(30 +i*iconSize, 0, 20, 20), iconMechaniker);
		GUI.EndGroup();

		//Marketing = myTeam[tLeistungMarketing]
		GUI.BeginGroup(new Rect(750, 6, 300, 300));
		SetColor(new Color(1, 1, 1, 0.3f));
		Draw(new Rect(30, 0, 20, 20), iconMarketing);
		SetWrite(5, "UR", Color.black);
		GUI.Label(new Rect(0, 0, 26, 30), ""+myTeam[tLeistungMarketing]+":");
		SetColor(Color.white);
		iconSize = 200f/vINT(myTeam[tLeistungMarketing]);
		if (iconSize > 30) iconSize = 30;
		for(int i=0; i<vINT(myTeam[tLeistungMarketing]); i++) Draw(new Rect(30 +i*iconSize, 0, 20, 20), iconMarketing);
		GUI.EndGroup();

		//Trainer = myTeam[tLeistungTrainer]
		GUI.BeginGroup(new Rect(150, 29, 300, 300));
		SetColor(new Color(1, 1, 1, 0.3f));
		Draw(new Rect(30, 0, 20, 20), iconTrainer);
		SetWrite(5, "UR", Color.black);
		GUI.Label(new Rect(0, 0, 26, 30), ""+myTeam[tLeistungTrainer]+":");
		SetColor(Color.white);
		iconSize = 200f/vINT(myTeam[tLeistungTrainer]);
		if (iconSize > 30) iconSize = 30;
		for(int i=0; i<vINT(myTeam[tLeistungTrainer]); i++) Draw(new Rect(30 +i*iconSize, 0, 20, 20), iconTrainer);
		GUI.EndGroup();

		//Renningenieur = myTeam[tLeistungRenningenieur]
		GUI.BeginGroup(new Rect(450, 29, 300, 300));
		SetColor(new Color(1, 1, 1, 0.3f));
		Draw(new Rect(30, 0, 20, 20), iconRenningenieur);
		SetWrite(5, "UR", Color.black);
		GUI.Label(new Rect(0, 0, 26, 30), ""+myTeam[tLeistungRenningenieur]+":");
		SetColor(Color.white);
		iconSize = 200f/vINT(myTeam[tLeistungRenningenieur]);
		if (iconSize > 30) iconSize = 30;
		for(int i=0; i<vINT(myTeam[tLeistungRenningenieur]); i++) Draw(new Rect(30 +i*iconSize, 0, 20, 20), iconRenningenieur);
		GUI.EndGroup();

		//FanBetreuer = myTeam[tLeistungFanbetreuer]
		GUI.BeginGroup(new Rect(750, 29, 300, 300));
		SetColor(new Color(1, 1, 1, 0.3f));
		Draw(new Rect(30, 0, 20, 20), iconFanbetreuer);
		SetWrite(5, "UR", Color.black);
		GUI.Label(new Rect(0, 0, 26, 30), ""+myTeam[tLeistungFanbetreuer]+":");
		SetColor(Color.white);
		iconSize = 200f/vINT(myTeam[tLeistungFanbetreuer]);
		if (iconSize > 30) iconSize = 30;
		for(int i=0; i<vINT(myTeam[tLeistungFanbetreuer]); i++) Draw(new Rect(30 +i*iconSize, 0, 20, 20), iconFanbetreuer);
		GUI.EndGroup();

		//Techniker = myTeam[tLeistungBoxencrew]
		GUI.BeginGroup(new Rect(150, 52, 300, 300));
		SetColor(new Color(1, 1, 1, 0.3f));
		Draw(new Rect(30, 0, 20, 20), iconBoxencrew);
		SetWrite(5, "UR", Color.black);
		GUI.Label(new Rect(0, 0, 26, 30), ""+myTeam[tLeistungBoxencrew]+":");
		SetColor(Color.white);
		iconSize = 200f/vINT(myTeam[tLeistungBoxencrew]);
		if (iconSize > 30) iconSize = 30;
		for(int i=0; i<vINT(myTeam[tLeistungBoxencrew]); i++) Draw(new Rect(30 +i*iconSize, 0, 20, 20), iconBoxencrew);
		GUI.EndGroup();

	} // Windowles


	public virtual void WindowNextRace (int windowID) {

		SetColor(Color.white);
		// streckenkalender[nextRace] is the track index. It selects the flag bar and the track
		// picture, and 700 plus it selects the track's name text.
		Draw(new Rect(10, 0, 1002, 75), flagbars[streckenkalender[nextRace]]);

		GUI.BeginGroup(new Rect(185, 23, 300, 300));
		SetColor(Color.black);
		Draw(new Rect(0, 0, 1002, 26), liste_balken);

		SetWrite(2, "UC", Color.black);
		GUI.Label(new Rect(1, 1, 300, 30), textScript_.textD[263] + " " + aktJahr);

		GUI.EndGroup();

		SetColor(Color.white);
		Draw(new Rect(500, 0, 95, 75), tracks[streckenkalender[nextRace]]);

		SetWrite(4, "UR", Color.black);
		GUI.Label(new Rect(9, 9, 985, 50), textScript_.textD[700+streckenkalender[nextRace]]);

		SetWrite(2, "UR", Color.black);
		string eventName = "";
		// nextEvent values 0, 1 and 2 select training, qualifying or race, and show that session's
		// date for nextRace. Any other value draws no date line.
		if(nextEvent == 0) {
			eventName = textScript_.textD[216];	// Training
			GUI.Label(new Rect(9, 39, 985, 50), GetDatum(dateTraining[nextRace], false) + ", " + eventName);
		}
		else if(nextEvent == 1) {
			eventName = textScript_.textD[217];	// Quali
			GUI.Label(new Rect(9, 39, 985, 50), GetDatum(dateQuali[nextRace], false) + ", " + eventName);
		}
		else if(nextEvent == 2) {
			eventName = textScript_.textD[218];	// Rennen
			GUI.Label(new Rect(9, 39, 985, 50), GetDatum(dateRace[nextRace], false) + ", " + eventName);
		}

	} // Windowles

}
