/*
 * Draws the tab rows and the small draggable widget windows of interfaceScript with Unity's
 * immediate-mode GUI, so every method runs again on each GUI pass and redraws from the current
 * fields. The three tab methods share one pattern: c gives the captions, m gives the matching
 * menue values, and a click stores that value in menue and sets startFunction. Each widget window
 * keeps its screen rectangle in windows[_id], lets the top strip drag it and calls WindowLimits.
 * Each has a close button drawn with guiSkinCloseButton; clicking it clears the widget's flag and
 * skips Hint for that pass, otherwise Hint runs last.
 */
using UnityEngine;
using System;

public partial class interfaceScript : MonoBehaviour
{
	/// <summary>
	/// Buttons sit 140 px apart and are 130 px wide inside a group shifted 70 px right, so entry 3
	/// starts at x = 420 in the group, and the hover test uses 420 + window.x + 70 on screen. An m
	/// entry equal to the string "null" turns the caption red and makes its click do nothing.
	/// </summary>
	public virtual void Tab1(UnityScript.Lang.Array c, UnityScript.Lang.Array m, Rect window)
	{
		SetWrite(1, "MC", Color.black) ;
		SetColor(Color.white);
		Draw(new Rect(0, 80, 1024, 32), tab_bg);
		GUI.BeginGroup(new Rect(70, 80, 1024, 768));
		// The loop stops after drawing i = 11, so at most 12 entries appear no matter how long c
		// is; m must have at least as many entries as get drawn.
		for (int i = 0; i < c.length; i++) {
			Rect T = new Rect(i * 140, 0, 130, 30);
			if (GUI.Button(T, "")) {
				if (!"null".Equals(m[i])) {
					menue = (string)m[i];
					startFunction = true;
					sS_.PlaySound(1, 1.0f);
				}
			}
			// The colour is set after the button and before the label, so it tints only the
			// caption text.
			if ("null".Equals(m[i])) {
				SetColor(Color.red);
			} else {
				SetColor(Color.black);
			}
			// The hover box matches the group offset of 70 but starts 3 px below the group top of
			// 80 and is 24 px tall, slightly smaller than the 30 px button.
			if (CheckHint((int)(i * 140 + window.x + 70), (int)(window.y + 83), 130, 24)) {
				SetColor(Color.grey);
			}
			GUI.Label(T, c[i].ToString());
			if (i > 10) {
				break;
			}
		}
		GUI.EndGroup();
		// GUI.skin is left as guiSkinCloseButton when the method returns.
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		// The close button clears menue rather than choosing a new one, and does not set
		// startFunction.
		if (GUI.Button(new Rect(910, 50, 48, 48), "")) {
			menue = "";
			sS_.PlaySound(8, 1.0f);
		}
	}
	
	/// <summary>
	/// Second tab row, 32 px below the first and shifted 30 px further right, with no close button.
	/// The hover offsets of 100 and 115 follow the same scheme as in Tab1.
	/// </summary>
	public virtual void Tab2(UnityScript.Lang.Array c, UnityScript.Lang.Array m, Rect window)
	{
		SetWrite(1, "MC", Color.black) ;
		SetColor(Color.white);
		Draw(new Rect(30, 112, 1024, 32), tab_bg);
		GUI.BeginGroup(new Rect(100, 112, 1024, 768));
		for (int i = 0; i < c.length; i++) {
			Rect T = new Rect(i * 140, 0, 130, 30);
			if (GUI.Button(T, "")) {
				if (!"null".Equals(m[i])) {
					menue = (string)m[i];
					startFunction = true;
					sS_.PlaySound(1, 1.0f);
				}
			}
			if ("null".Equals(m[i])) {
				SetColor(Color.red);
			} else {
				SetColor(Color.black);
			}
			if (CheckHint((int)(i * 140 + window.x + 100), (int)(window.y + 115), 130, 24)) {
				SetColor(Color.grey);
			}
			GUI.Label(T, c[i].ToString());
			if (i > 10) {
				break;
			}
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// Besides setting menue, a click stores the index in tab, which the active-tab highlight reads
	/// on later passes. Hover coordinates are taken from windows[0], not from a passed rectangle.
	/// </summary>
	public virtual void TabMain(UnityScript.Lang.Array c, UnityScript.Lang.Array m)
	{
		SetWrite(1, "MC", colorWhite) ;
		GUI.BeginGroup(new Rect(160, 100, 1024, 768));
		for (int i = 0; i < c.length; i++) {
			Rect T = new Rect(i * 140, 0, 130, 30);
			if (GUI.Button(T, "")) {
				if (!"null".Equals(m[i])) {
					menue = (string)m[i];
					tab = i;
					startFunction = true;
					sS_.PlaySound(1, 1.0f);
				}
			}
			// While messageBox holds any text, the highlight and hover handling is skipped, and
			// the labels keep whatever colour was set before.
			if (messageBox.Length <= 0) {
				if (tab == i) {
					SetColor(Color.yellow);
				} else {
					SetColor(colorWhite);
				}
				if (CheckHint((int)(i * 140 + windows[0].x + 160), (int)(windows[0].y + 102), 130, 28)) {
					// Hovering a tab brings window 0 to the front.
					GUI.BringWindowToFront(0);
					SetColor(Color.white);
				}
			}
			GUI.Label(T, c[i].ToString());
			if (i > 10) {
				break;
			}
		}
		GUI.EndGroup();
	}

	public virtual void WindowMausItem(int windowID)
	{
		produktionScript_.RenderMausItem();
	}

	public virtual void WindowCarHint(int windowID)
	{
		produktionScript_.ShowCarHint();
	}

	/// <summary>
	/// Shows the player card and a scrollable list of Spielpunkte rules; its rectangle lives in
	/// windows[2].
	/// </summary>
	public virtual void WindowPlayer(int window)
	{
		int _id = 2;
		// The drag strip leaves out the right 50 px, where the close button sits, so a click there
		// reaches the button instead of starting a drag.
		GUI.DragWindow(new Rect(0, 0, windows[_id].width - 50, 200));
		SetColor(Color.white);
		Draw(new Rect(-125, -52, 512, 512), bmpTabletPCSmall);
		GUI.BeginGroup(new Rect(29, 55, 1024, 768));
		SetColor(Color.white);
		Draw(new Rect(0, 0, 64, 128), foto);
		Draw(new Rect(6, 10, 64, 64), managerFotos[playerFoto]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(93, 55, 1024, 768));
		SetColor(new Color(1f, 1f, 1f, 1f));
		Draw(new Rect(0, 0, 136, 20), liste_balken);
		SetColor(new Color(0.7f, 0.7f, 0.7f, 1f));
		Draw(new Rect(0, 20, 136, 20), liste_balken);
		Draw(new Rect(0, 40, 136, 20), liste_balken);
		Draw(new Rect(0, 60, 136, 20), liste_balken);
		SetColor(Color.white);
		Draw(new Rect(2, 2, 16, 16), bmpInfo);
		SetWrite(1, "UL", Color.white) ;
		GUI.Label(new Rect(20, 0, 300, 30), textScript_.textD[335]);
		SetWrite(5, "UL", Color.white) ;
		GUI.Label(new Rect(5, 20, 300, 30), myTeam[tSpielername].ToString());
		GUI.Label(new Rect(5, 40, 300, 30), playerAlter.ToString() + " " + textScript_.textD[19]);
		GUI.Label(new Rect(5, 60, 300, 30), textScript_.textD[323]);
		SetWrite(5, "UR", Color.yellow) ;
		GUI.Label(new Rect(5, 60, 123, 30), GetSpielpunkte().ToString());
		GUI.EndGroup();
		WindowLimits(_id, 10, 65, 10, 60);
		SetWrite(3, "MC", Color.black) ;
		GUI.Label(new Rect(30, 30, 1024, 50), "Player");
		GUI.BeginGroup(new Rect(29, 140, 1024, 768));
		SetColor(new Color(0.5f,0.5f,0.5f, 0.5f));
		Draw (new Rect(0, 0, 200, 190), liste_bg);
		SetColor(Color.white);
		// The scroll view is 190 px tall over 500 px of content, while the 21 rows reach only y =
		// 315, so the lower part of the scroll range is empty.
		scrollSpielpunkte = GUI.BeginScrollView(new Rect(0, 0, 200, 190), scrollSpielpunkte, new Rect(0, 0, 180,  500));
		SetColor(colorWhite);
		// Draws 21 row bars at 15 px spacing, one for each label pair below.
		for (int i = 0; i < 21; i++) {
			Draw(new Rect(0, 2 + i * 15, 240, 15), liste_balken);
		}
		// Each text in textD[524] to textD[544] pairs with the value drawn at the same y in the
		// right-aligned column that follows.
		SetWrite(5, "UL", Color.white) ;
		GUI.Label(new Rect(1, 0, 740, 20), textScript_.textD[524]);
		GUI.Label(new Rect(1, 15, 740, 20), textScript_.textD[525]);
		GUI.Label(new Rect(1, 30, 740, 20), textScript_.textD[526]);
		GUI.Label(new Rect(1, 45, 740, 20), textScript_.textD[527]);
		GUI.Label(new Rect(1, 60, 740, 20), textScript_.textD[528]);
		GUI.Label(new Rect(1, 75, 740, 20), textScript_.textD[529]);
		GUI.Label(new Rect(1, 90, 740, 20), textScript_.textD[530]);
		GUI.Label(new Rect(1, 105, 740, 20), textScript_.textD[531]);
		GUI.Label(new Rect(1, 120, 740, 20), textScript_.textD[532]);
		GUI.Label(new Rect(1, 135, 740, 20), textScript_.textD[533]);
		GUI.Label(new Rect(1, 150, 740, 20), textScript_.textD[534]);
		GUI.Label(new Rect(1, 165, 740, 20), textScript_.textD[535]);
		GUI.Label(new Rect(1, 180, 740, 20), textScript_.textD[536]);
		GUI.Label(new Rect(1, 195, 740, 20), textScript_.textD[537]);
		GUI.Label(new Rect(1, 210, 740, 20), textScript_.textD[538]);
		GUI.Label(new Rect(1, 225, 740, 20), textScript_.textD[539]);
		GUI.Label(new Rect(1, 240, 740, 20), textScript_.textD[540]);
		GUI.Label(new Rect(1, 255, 740, 20), textScript_.textD[541]);
		GUI.Label(new Rect(1, 270, 740, 20), textScript_.textD[542]);
		GUI.Label(new Rect(1, 285, 740, 20), textScript_.textD[543]);
		GUI.Label(new Rect(1, 300, 740, 20), textScript_.textD[544]);
		// "UR" in a 175 px wide label puts the numbers flush with x = 176, to the right of the
		// rule texts.
		SetWrite(5, "UR", Color.yellow) ;
		GUI.Label(new Rect(1, 0, 175, 20), punkteRaceErster.ToString());
		GUI.Label(new Rect(1, 15, 175, 20), punkteRaceZweiter.ToString());
		GUI.Label(new Rect(1, 30, 175, 20), punkteRaceDritter.ToString());
		GUI.Label(new Rect(1, 45, 175, 20), punkteRaceTop10.ToString());
		GUI.Label(new Rect(1, 60, 175, 20), punkteQualiErster.ToString());
		GUI.Label(new Rect(1, 75, 175, 20), punkteQualiZweiter.ToString());
		GUI.Label(new Rect(1, 90, 175, 20), punkteQualiDritter.ToString());
		GUI.Label(new Rect(1, 105, 175, 20), punkteQualiTop10.ToString());
		GUI.Label(new Rect(1, 120, 175, 20), punkteDriverWMErster.ToString());
		GUI.Label(new Rect(1, 135, 175, 20), punkteDriverWMZweiter.ToString());
		GUI.Label(new Rect(1, 150, 175, 20), punkteDriverWMDritter.ToString());
		GUI.Label(new Rect(1, 165, 175, 20), punkteDriverWMTop10.ToString());
		GUI.Label(new Rect(1, 180, 175, 20), punkteTeamWMErster.ToString());
		GUI.Label(new Rect(1, 195, 175, 20), punkteTeamWMZweiter.ToString());
		GUI.Label(new Rect(1, 210, 175, 20), punkteTeamWMDritter.ToString());
		GUI.Label(new Rect(1, 225, 175, 20), punkteTeamWMTop10.ToString());
		GUI.Label(new Rect(1, 240, 175, 20), punkteSaisons.ToString());
		GUI.Label(new Rect(1, 255, 175, 20), punkteRennen.ToString());
		GUI.Label(new Rect(1, 270, 175, 20), punkteForschung.ToString());
		GUI.Label(new Rect(1, 285, 175, 20), punkteEigentum.ToString());
		GUI.Label(new Rect(1, 300, 175, 20), punkteGebaeude.ToString());
		GUI.EndScrollView();
		GUI.EndGroup();
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if (GUI.Button(new Rect(windows[_id].width - 50, 7, 32, 32), "")) {
			sS_.PlaySound(8, 1.0f);
			widgetPlayer = 0;
		} else {
			Hint();
		}
	}

	/// <summary>
	/// Notes widget in windows[10]; its drag strip is only 23 px high, so the text area below it
	/// stays clickable.
	/// </summary>
	public virtual void WindowNotizen(int window)
	{
		int _id = 10;
		GUI.DragWindow(new Rect(0, 0, windows[_id].width - 24, 23));
		WindowLimits(_id, 10, 65, 10, 60);
		SetColor(new Color(1f, 1f, 1f, 1f));
		Draw(new Rect(0, 5, 15, 15), ueberschrift);
		SetWrite(2, "UL", Color.grey) ;
		GUI.Label(new Rect(13, 0, 1024, 50), textScript_.textD[342]);
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if (GUI.Button(new Rect(windows[_id].width - 30, -5, 32, 32), "")) {
			sS_.PlaySound(8, 1.0f);
			widgetNotizen = 0;
		} else {
			// guiSkinNull is switched in before the text area so it is not drawn with the
			// close-button skin.
			GUI.skin = guiSkinNull;
			SetWrite(5, "UL", Color.grey) ;
			GUI.contentColor = Color.white;
			GUI.color = Color.white;
			// The text area writes back into notizen on every pass and caps the text at 1023
			// characters; when the close button is hit it is not drawn that pass.
			notizen = GUI.TextArea(new Rect(5, 22, 246, 100), notizen, 1023);
			Hint();
		}
	}

	/// <summary>
	/// fahrerWMStand is a flat array with fSize fields per driver, and fVorname, fName and
	/// fAktPunkte are offsets within one record.
	/// </summary>
	public virtual void WindowFahrertabelle(int window)
	{
		int _id = 3;
		GUI.DragWindow(new Rect(0, 0, windows[_id].width - 50, 200));
		WindowLimits(_id, 10, 65, 10, 60);
		SetColor(new Color(1f, 1f, 1f, 1f));
		Draw(new Rect(0, 5, 15, 15), ueberschrift);
		SetWrite(2, "UL", Color.grey) ;
		GUI.Label(new Rect(13, 0, 1024, 50), textScript_.textD[64]);
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if (GUI.Button(new Rect(windows[_id].width - 30, -5, 32, 32), "")) {
			sS_.PlaySound(8, 1.0f);
			widgetFahrertabelle = 0;
		} else {
			GUI.BeginGroup(new Rect(5, 22, 1024, 768));
			SetColor(new Color(0.5f,0.5f,0.5f, 0.5f));
			Draw (new Rect(0, 0, 240, 100), liste_bg);
			SetColor(Color.white);
			// Content height is 130 plus 20 px per record, with the division done first: 22
			// records give 130 + 440 = 570 px.
			scrollWMDriver = GUI.BeginScrollView(new Rect(0, 0, 240, 100), scrollWMDriver, new Rect(0, 0, 220,  130 + fahrerWMStand.length / fSize * 20));
			// d steps through the records, y moves 20 px per row, and i is the rank shown. Because
			// the rank comes only from array position, fahrerWMStand must already be in standings
			// order.
			for (int i = 1, y = 0, d = 0; d < fahrerWMStand.length; d += fSize, y += 20, i++) {
				SetColor(colorGrey);
				Draw(new Rect(0, y, 240, 19), liste_balken);
				SetWrite(1, "UL", colorGrey) ;
				GUI.Label(new Rect(3, y, 740, 20), i.ToString() + ".");
				GUI.Label(new Rect(20, y, 740, 20), fahrerWMStand[d + fVorname].ToString() + " " + fahrerWMStand[d + fName].ToString());
				SetWrite(1, "UC", Color.black) ;
				GUI.Label(new Rect(195, y, 30, 20), fahrerWMStand[d + fAktPunkte].ToString());
			}
			GUI.EndScrollView();
			GUI.EndGroup();
			Hint();
		}
	}

	/// <summary>
	/// Same layout as the driver table, reading teamWMStand in tSize-field records through the
	/// offsets tName and tAktPunkte and clearing widgetTeamtabelle on close.
	/// </summary>
	public virtual void WindowKonstrukteurstabelle(int window)
	{
		int _id = 4;
		GUI.DragWindow(new Rect(0, 0, windows[_id].width - 50, 200));
		WindowLimits(_id, 10, 65, 10, 60);
		SetColor(new Color(1f, 1f, 1f, 1f));
		Draw(new Rect(0, 5, 15, 15), ueberschrift);
		SetWrite(2, "UL", Color.grey) ;
		GUI.Label(new Rect(13, 0, 1024, 50), textScript_.textD[65]);
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if (GUI.Button(new Rect(windows[_id].width - 30, -5, 32, 32), "")) {
			sS_.PlaySound(8, 1.0f);
			widgetTeamtabelle = 0;
		} else {
			GUI.BeginGroup(new Rect(5, 22, 1024, 768));
			SetColor(new Color(0.5f,0.5f,0.5f, 0.5f));
			Draw (new Rect(0, 0, 240, 100), liste_bg);
			SetColor(Color.white);
			scrollWMTeams = GUI.BeginScrollView(new Rect(0, 0, 240, 100), scrollWMTeams, new Rect(0, 0, 220,  130 + teamWMStand.length / tSize * 20));
			for (int i = 1, y = 0, d = 0; d < teamWMStand.length; d += tSize, y += 20, i++) {
				SetColor(colorGrey);
				Draw(new Rect(0, y, 240, 19), liste_balken);
				SetWrite(1, "UL", colorGrey) ;
				GUI.Label(new Rect(3, y, 740, 20), i.ToString() + ".");
				GUI.Label(new Rect(20, y, 740, 20), teamWMStand[d + tName].ToString());
				SetWrite(1, "UC", Color.black) ;
				GUI.Label(new Rect(195, y, 30, 20), teamWMStand[d + tAktPunkte].ToString());
			}
			GUI.EndScrollView();
			GUI.EndGroup();
			Hint();
		}
	}
	
	/// <summary>
	/// Shows the next calendar entry; streckenkalender[nextRace] selects both the logo and the name
	/// text at textD[700 + that value].
	/// </summary>
	public virtual void WindowNextEvent(int window)
	{
		int _id = 5;
		GUI.DragWindow(new Rect(0, 0, windows[_id].width - 50, 200));
		WindowLimits(_id, 10, 65, 10, 60);
		SetColor(new Color(1f, 1f, 1f, 1f));
		Draw(new Rect(0, 5, 15, 15), ueberschrift);
		SetWrite(2, "UL", Color.grey) ;
		GUI.Label(new Rect(13, 0, 1024, 50), textScript_.textD[1559]);
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if (GUI.Button(new Rect(windows[_id].width - 30, -5, 32, 32), "")) {
			sS_.PlaySound(8, 1.0f);
			widgetNextEvent = 0;
		} else {
			SetColor(Color.white);
			Draw(new Rect(60, 25, 145, 64), saisonS_.trackLogos[streckenkalender[nextRace]]);
			SetColor(colorGrey);
			Draw(new Rect(3, 97, 400, 23), liste_balken);
			SetWrite(2, "UC", Color.grey) ;
			GUI.Label(new Rect(0, 95, windows[_id].width, 50), textScript_.textD[700 + streckenkalender[nextRace]]);
			String sEvent = "";
			// nextEvent 0, 1 and 2 choose the date arrays dateTraining, dateQuali and dateRace and
			// the caption texts 216, 217 and 218. Any other value leaves out the date line.
			if (nextEvent == 0) {
				sEvent = textScript_.textD[216];
				// Each date line is drawn twice, black at an offset of one pixel up and left, then
				// white, which gives the text a dark shadow.
				SetWrite(1, "UC", Color.black) ;
				GUI.Label(new Rect(59, 29, 145, 50), GetDatum(dateTraining[nextRace], false) + ", " + sEvent);
				SetWrite(1, "UC", Color.white) ;
				GUI.Label(new Rect(60, 30, 145, 50), GetDatum(dateTraining[nextRace], false) + ", " + sEvent);
			} else if (nextEvent == 1) {
				sEvent = textScript_.textD[217];
				SetWrite(1, "UC", Color.black) ;
				GUI.Label(new Rect(59, 29, 990, 50), GetDatum(dateQuali[nextRace], false) + ", " + sEvent);
				SetWrite(1, "UC", Color.white) ;
				GUI.Label(new Rect(60, 30, 990, 50), GetDatum(dateQuali[nextRace], false) + ", " + sEvent);
			} else if (nextEvent == 2) {
				sEvent = textScript_.textD[218];
				SetWrite(1, "UC", Color.black) ;
				GUI.Label(new Rect(59, 29, 990, 50), GetDatum(dateRace[nextRace], false) + ", " + sEvent);
				SetWrite(1, "UC", Color.white) ;
				GUI.Label(new Rect(60, 30, 990, 50), GetDatum(dateRace[nextRace], false) + ", " + sEvent);
			}
			Hint();
		}
	}

	/// <summary>
	/// Widget in windows[16]. The group is shifted 15 px left and 20 px down; its content is drawn
	/// only while aktForschung is -1 or higher, so -1 or lower leaves the body blank apart from the
	/// title and close button.
	/// </summary>
	public virtual void WindowForschung(int window)
	{
		int _id = 16;
		GUI.DragWindow(new Rect(0, 0, windows[_id].width - 50, 200));
		WindowLimits(_id, 10, 65, 10, 60);
		SetColor(new Color(1f, 1f, 1f, 1f));
		Draw(new Rect(0, 5, 15, 15), ueberschrift);
		SetWrite(2, "UL", Color.grey) ;
		GUI.Label(new Rect(13, 0, 1024, 50), textScript_.textD[1526]);
		GUI.BeginGroup(new Rect(-15, 20, 1024, 768));
		if (aktForschung > -1) {
			// forschungScript_ draws its own hint block for the current entry before this window
			// adds the row with iconDesigner and forschung[aktForschung].
			forschungScript_.ForschungsHint(aktForschung, 65, 20, Color.white);
			SetColor(Color.grey);
			Draw(new Rect(50, 70, 190, 20), liste_balken);
			SetColor(Color.white);
			Draw(new Rect(150, 70, 20, 20), iconDesigner);
			SetWrite(0, "UL", colorGrey) ;
			GUI.Label(new Rect(55, 70, 300, 25), textScript_.textD[315]);
			if (aktForschung > -1) {
				SetWrite(1, "UL", colorGrey) ;
				GUI.Label(new Rect(175, 70, 300, 25), forschung[aktForschung].ToString());
			}
		}
		GUI.EndGroup();
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		if (GUI.Button(new Rect(windows[_id].width - 30, -5, 32, 32), "")) {
			sS_.PlaySound(8, 1.0f);
			widgetForschung = 0;
		} else {
			Hint();
		}
	}
}
