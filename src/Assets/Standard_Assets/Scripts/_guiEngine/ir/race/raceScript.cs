/*
 * Draws the race-screen control panel for one of the player's two drivers on each GUI pass, and
 * applies the clicks made on it. It looks up the selected driver's database row by seat position
 * and team name. It then finds the scene object named after that row's ID and reads live car
 * values from its carIconScript: temperatures, part condition, fuel, lap statistics and pit state.
 * The panel's controls write back into that component (goBox, anweisung, anweisungCount, LeaveBox)
 * and into shared state: ifS_.messageBox, the setup arrays, and this class's selectedDriver,
 * renningenieur1/2 and scroll positions. Unity's immediate-mode GUI calls only work inside OnGUI,
 * and every BeginGroup/BeginScrollView here is closed before the method ends.
 */
using System;
using UnityEngine;

public partial class raceScript : MonoBehaviour {
	public virtual void RenderDriver() {
		// Constant true, compared against bools such as inBox and goBox; each comparison behaves
		// the same as testing the bool directly.
		bool active = true;
		// Returns before any BeginGroup, so no group is left open; while the race-setup message
		// box is up this panel draws nothing.
		if (ifS_.messageBox == "MB_RaceSetup") return;
		Rect buttonRect;
		buttonRect = default(Rect);
		// Outer group over the 1024x768 layout, closed just before the AutoSetup call at the end.
		GUI.BeginGroup(new Rect(0, 0, 1024, 768));
		// Drop-shadow text: the message is drawn black, then yellow offset by 2 px right and down.
		if (ifS_.messageBox == "MB_RaceScene") {
			ifS_.SetWrite(3, "UC", Color.black);
			GUI.Label(new Rect(0, 150, 1024, 768), ifS_.raceSceneMessage);
			ifS_.SetWrite(3, "UC", Color.yellow);
			GUI.Label(new Rect(2, 152, 1024, 768), ifS_.raceSceneMessage);
		}
		ifS_.SetColor(Color.white);
		// The tab art uses the selection as it was before this pass's clicks, while everything
		// below reads selectedDriver after them. The selected driver's tab gets the pressed image;
		// any value other than 1 or 2 draws neither tab.
		int tabDriver = selectedDriver;
		if (tabDriver == 1) {
			ifS_.Draw(new Rect(110, 548, 52, 52), bmpTab);
			ifS_.Draw(new Rect(50, 548, 52, 52), bmpTabPressed);
		} else if (tabDriver == 2) {
			ifS_.Draw(new Rect(50, 548, 52, 52), bmpTab);
			ifS_.Draw(new Rect(110, 548, 52, 52), bmpTabPressed);
		}
		ifS_.Draw(new Rect(60, 562, 44, 44), ifS_.driverPics[driverPic1]);
		ifS_.Draw(new Rect(120, 562, 44, 44), ifS_.driverPics[driverPic2]);
		// Empty-text buttons over the tab rectangles act as invisible hit areas; a click plays
		// sound 8 and switches drivers for the rest of this same pass.
		if (GUI.Button(new Rect(50, 548, 52, 52), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			selectedDriver = 1;
		}
		if (GUI.Button(new Rect(110, 548, 52, 52), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			selectedDriver = 2;
		}
		ifS_.SetColor(Color.white);
		dbScript db = dbScript_;
		string table = "driver";
		// Picks the row with seat position 1 or 2 and the player's team name. Single quotes are
		// doubled so an apostrophe stays inside the SQL literal, e.g. O'Neil becomes 'O''Neil'.
		string condition = "WHERE Fahrerposition = " + selectedDriver + " AND AktTeam = '" + Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'";
		UnityScript.Lang.Array driverRow = db.GetDatabase(table, condition);
		// Needs a scene object named exactly as the driver's ID; its carIconScript supplies every
		// live value shown below.
		GameObject gameObject = GameObject.Find(driverRow[ifS_.fID].ToString());
		carIconScript carIconScript = (carIconScript)gameObject.transform.GetComponent(typeof(carIconScript));
		GUI.BeginGroup(new Rect(5, 610, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(15, 19, 128, 128), ifS_.driverPics[Convert.ToInt32(driverRow[ifS_.fPic])]);
		ifS_.Sterne(39, 110, Convert.ToSingle(driverRow[ifS_.fTalent]));
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinButton;
		// The info button sits under the info icon drawn after it; a click switches messageBox to
		// driver details and records this driver's ID in fmS_.selDriver.
		if (GUI.Button(new Rect(13, 105, 27, 27), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1f);
			ifS_.messageBox = "MB_FahrerDetails";
			fmS_.selDriver = Convert.ToInt32(driverRow[ifS_.fID]);
		}
		ifS_.Draw(new Rect(15, 107, 32, 32), ifS_.bmpInfo2);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(18, 615, 1024, 768));
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0, 0, 170, 19), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.RenderNation(Convert.ToInt32(driverRow[ifS_.fNation]), 0, 3);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(23, 0, 740, 200), driverRow[ifS_.fVorname] + " " + driverRow[ifS_.fName]);
		GUI.EndGroup();
		// Three component icons 130 px apart, each with its temperature printed 40 px to its
		// right; the float values are truncated to int first.
		GUI.BeginGroup(new Rect(230, 555, 1024, 768));
		ifS_.SetWrite(5, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(0, 24, 95, 20), ifS_.textScript_.textD[1630]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(100, 10, 40, 40), ifS_.iconKomponenten[12]);
		ifS_.Draw(new Rect(230, 10, 40, 40), ifS_.iconKomponenten[3]);
		ifS_.Draw(new Rect(360, 10, 40, 40), iconReifen);
		ShowTemperatur((int)carIconScript.temperaturMotor, 140, 30);
		ShowTemperatur((int)carIconScript.temperaturBremsen, 270, 30);
		ShowTemperatur((int)carIconScript.temperaturReifen, 400, 30);
		GUI.EndGroup();
		// The car outline is built from sprites stacked in one 90x180 rect. Each part is tinted
		// green, then yellow below 60, then red below 30; the later check wins. For example, 60
		// stays green, 45 turns yellow and 20 ends red.
		GUI.BeginGroup(new Rect(5, 370, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 90, 180), status_rad);
		ifS_.SetColor(Color.green);
		if ((carIconScript.h_airbox < 60)) ifS_.SetColor(Color.yellow);
		if ((carIconScript.h_airbox < 30)) ifS_.SetColor(Color.red);
		ifS_.Draw(new Rect(0, 0, 90, 180), status_airbox);
		ifS_.SetColor(Color.green);
		if ((carIconScript.h_deflektor < 60)) ifS_.SetColor(Color.yellow);
		if ((carIconScript.h_deflektor < 30)) ifS_.SetColor(Color.red);
		ifS_.Draw(new Rect(0, 0, 90, 180), status_deflektor);
		ifS_.SetColor(Color.green);
		if ((carIconScript.h_flipup < 60)) ifS_.SetColor(Color.yellow);
		if ((carIconScript.h_flipup < 30)) ifS_.SetColor(Color.red);
		ifS_.Draw(new Rect(0, 0, 90, 180), status_flipup);
		ifS_.SetColor(Color.green);
		if ((carIconScript.h_frontfluegel < 60)) ifS_.SetColor(Color.yellow);
		if ((carIconScript.h_frontfluegel < 30)) ifS_.SetColor(Color.red);
		ifS_.Draw(new Rect(0, 0, 90, 180), status_frontfluegel);
		ifS_.SetColor(Color.green);
		if ((carIconScript.h_heckfluegel < 60)) ifS_.SetColor(Color.yellow);
		if ((carIconScript.h_heckfluegel < 30)) ifS_.SetColor(Color.red);
		ifS_.Draw(new Rect(0, 0, 90, 180), status_heckfluegel);
		ifS_.SetColor(Color.green);
		if ((carIconScript.h_nase < 60)) ifS_.SetColor(Color.yellow);
		if ((carIconScript.h_nase < 30)) ifS_.SetColor(Color.red);
		ifS_.Draw(new Rect(0, 0, 90, 180), status_nase);
		ifS_.SetColor(Color.green);
		if ((carIconScript.h_seitenkasten < 60)) ifS_.SetColor(Color.yellow);
		if ((carIconScript.h_seitenkasten < 30)) ifS_.SetColor(Color.red);
		ifS_.Draw(new Rect(0, 0, 90, 180), status_seitenkasten);
		ifS_.SetColor(Color.green);
		if ((carIconScript.h_unterboden < 60)) ifS_.SetColor(Color.yellow);
		if ((carIconScript.h_unterboden < 30)) ifS_.SetColor(Color.red);
		ifS_.Draw(new Rect(0, 0, 90, 180), status_unterboden);
		GUI.EndGroup();
		int rowY = 0;
		GUI.BeginGroup(new Rect(203, 615, 1024, 768));
		ifS_.SetColor(Color.white);
		// The viewport is 187x126 over fixed 167x700 content. Rows are 15 px with 5-px gaps
		// between groups, and the last row ends at y 605, so added rows must stay under 700 or be
		// cut off.
		scrollStatistik = GUI.BeginScrollView(new Rect(0, 0, 187, 126), scrollStatistik, new Rect(0, 0, 167, 700));
		rowY = 0;
		ifS_.SetWrite(5, "UL", Color.green);
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1656] + ": " + GetBenzin((object)carIconScript.benzin) + " l");
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1657] + ": " + GetBenzin((object)carIconScript.benzinVerbrauch) + " l");
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1658] + ": " + GetBenzin((object)carIconScript.benzinVerbrauch_last) + " l");
		rowY += 15;
		rowY += 5;
		// Speed is scaled by 100 and truncated for display, e.g. 2.456 shows as 245.
		int speed = (int)(carIconScript.speed * 100f);
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1659] + ": " + speed.ToString() + " " + ifS_.textScript_.textD[1624]);
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1660] + ": " + carIconScript.info_maxSpeed + " " + ifS_.textScript_.textD[1624]);
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1661] + ": " + carIconScript.info_maxSpeed_last + " " + ifS_.textScript_.textD[1624]);
		rowY += 15;
		// Average speed is the accumulated total divided by ticks + 1; the +1 keeps the first
		// pass, with 0 ticks, from dividing by zero.
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1662] + ": " + (carIconScript.info_durchSpeed / (carIconScript.ticks + 1)).ToString() + " " + ifS_.textScript_.textD[1624]);
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1663] + ": " + carIconScript.info_durchSpeed_last.ToString() + " " + ifS_.textScript_.textD[1624]);
		rowY += 15;
		rowY += 5;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1664] + ": " + carIconScript.info_fahrfehler.ToString());
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1665] + ": " + carIconScript.info_fahrfehler_last.ToString());
		rowY += 15;
		rowY += 5;
		// Brake and corner times are cast to int before GetRundenzeit formats them with argument
		// 4, like the lap times below.
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1666] + ": " + GetRundenzeit((int)carIconScript.bremszeit, 4));
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1667] + ": " + GetRundenzeit((int)carIconScript.bremszeit_last, 4));
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1670] + ": " + GetRundenzeit((int)carIconScript.kurvenzeit, 4));
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1668] + ": " + GetRundenzeit((int)carIconScript.kurvenzeit_last, 4));
		rowY += 15;
		rowY += 5;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1669] + ": " + GetRundenzeit(carIconScript.lapTime, 4));
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1671] + ": " + GetRundenzeit(carIconScript.lastLap, 4));
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1672] + ": " + GetRundenzeit(carIconScript.bestLap, 4));
		rowY += 15;
		rowY += 5;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1702] + ": ");
		// Text 61 is shown only when both useReifenSoft and useReifenHard are set; any other
		// combination shows text 62.
		if (!(carIconScript.useReifenSoft && carIconScript.useReifenHard)) GUI.Label(new Rect(120, rowY, 740, 200), ifS_.textScript_.textD[62]);
		else GUI.Label(new Rect(120, rowY, 740, 200), ifS_.textScript_.textD[61]);
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1673] + ": " + carIconScript.runden);
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1674] + ": " + carIconScript.boxenstopps);
		rowY += 15;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1700] + ": " + GetRundenzeit((int)carIconScript.lastBoxTime, 4));
		rowY += 15;
		rowY += 5;
		// Part conditions are truncated to whole percents; the first eight rows use the same parts
		// as the tinted outline, in a different order.
		int percent = (int)carIconScript.h_frontfluegel;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[372] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_nase;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[374] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_airbox;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[368] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_deflektor;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[369] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_unterboden;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1690] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_flipup;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[371] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_seitenkasten;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[375] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_heckfluegel;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[373] + ": " + percent + "%");
		rowY += 15;
		rowY += 5;
		percent = (int)carIconScript.h_aufhaengung;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1691] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_bremssystem;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1692] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_tank;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1693] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_elektronik;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1694] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_abgassystem;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1695] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_lenksystem;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1696] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_kers;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1697] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_getriebe;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1698] + ": " + percent + "%");
		rowY += 15;
		percent = (int)carIconScript.h_motor;
		GUI.Label(new Rect(0, rowY, 740, 200), ifS_.textScript_.textD[1699] + ": " + percent + "%");
		rowY += 15;
		GUI.EndScrollView();
		GUI.EndGroup();
		// Fuel gauge: 0.34 px per fuel unit, on a 119-px-tall bar. The group is pushed down and
		// the image pulled up by the same amount, so only its bottom 0.34*benzin px show within
		// the group's clip. Example: benzin 200 gives 68 px, offset 51, group top 671. At 350 the
		// bar is full; above that the offset goes negative.
		float fuelScale = 0.34f;
		GUI.BeginGroup(new Rect(406, 620 + (119 - fuelScale * carIconScript.benzin), 1024, 119));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0 - (119 - fuelScale * carIconScript.benzin), 35, 119), bmpBenzinBalken);
		GUI.EndGroup();
		// Fuel left, with consumption in brackets underneath, in black over the bar.
		GUI.BeginGroup(new Rect(404, 700, 1024, 768));
		ifS_.SetWrite(5, "UC", Color.black);
		GUI.Label(new Rect(0, 0, 35, 40), GetBenzin((object)carIconScript.benzin));
		GUI.Label(new Rect(0, 13, 35, 40), "[" + GetBenzin((object)carIconScript.benzinVerbrauch) + "]");
		GUI.EndGroup();
		ifS_.SetColor(Color.white);
		// Current tyre image; below it, the selected driver's reifenZustand entry for that tyre
		// index is passed to ShowTemperatur.
		ifS_.Draw(new Rect(950, 500, 69, 90), bmpReifen[carIconScript.aktReifen]);
		int tyreDriver = selectedDriver;
		if (tyreDriver == 1) ShowTemperatur((int)ifS_.reifenZustand_1[carIconScript.aktReifen], 950, 590);
		else if (tyreDriver == 2) ShowTemperatur((int)ifS_.reifenZustand_2[carIconScript.aktReifen], 950, 590);
		// One pit button slot at (125,635) serves three states. In the pit, with nextEvent not 2,
		// it calls LeaveBox. In the pit, with nextEvent 2, it is dimmed and inert. On track it
		// toggles goBox.
		if (ifS_.nextEvent != 2) {
			if (carIconScript.inBox == active) {
				GUI.skin = ifS_.guiSkinButton;
				buttonRect = new Rect(125, 635, 64, 34);
				ifS_.SetColor(Color.white);
				if (GUI.Button(buttonRect, string.Empty)) {
					ifS_.sS_.PlaySound(8, 1f);
					carIconScript.LeaveBox();
				}
				ifS_.Draw(new Rect(141, 636, 32, 32), bmpLeaveBoxButton);
			}
		} else {
			if (carIconScript.inBox == active) {
				// 30% alpha gives the disabled look; the button is still drawn, but a click does
				// nothing.
				ifS_.SetColor(new Color(1, 1, 1, 0.3f));
				GUI.skin = ifS_.guiSkinButton;
				GUI.skin = ifS_.guiSkinButton;
				buttonRect = new Rect(125, 635, 64, 34);
				if (GUI.Button(buttonRect, string.Empty)) { }
				ifS_.Draw(new Rect(141, 636, 32, 32), bmpGoBoxButton);
			}
		}
		if (!(carIconScript.inBox)) {
			ifS_.SetColor(Color.white);
			GUI.skin = ifS_.guiSkinButton;
			buttonRect = new Rect(125, 635, 64, 34);
			if (GUI.Button(buttonRect, string.Empty)) {
				ifS_.sS_.PlaySound(8, 1f);
				// Flips goBox each click; the icon below shows the pressed image while it is set.
				if (carIconScript.goBox == active) carIconScript.goBox = false;
				else carIconScript.goBox = true;
			}
			if (!carIconScript.goBox) ifS_.Draw(new Rect(141, 636, 32, 32), bmpGoBoxButton);
			if (carIconScript.goBox == active) ifS_.Draw(new Rect(141, 636, 32, 32), bmpGoBoxPressedButton);
		}
		GUI.skin = ifS_.guiSkinButton;
		// The setup button is dimmed on track, and a click acts only while inBox is set. It opens
		// MB_RaceSetup, which hides this panel from the next pass, or MB_Box when nextEvent is 2.
		buttonRect = new Rect(125, 675, 64, 64);
		ifS_.SetColor(Color.white);
		if (!carIconScript.inBox) ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		if (GUI.Button(buttonRect, string.Empty) && carIconScript.inBox == active) {
			ifS_.sS_.PlaySound(8, 1f);
			if (ifS_.nextEvent != 2) ifS_.messageBox = "MB_RaceSetup";
			else ifS_.messageBox = "MB_Box";
		}
		ifS_.Draw(new Rect(124, 674, 64, 64), bmpSetupButton);
		GUI.BeginGroup(new Rect(765, 616, 1024, 768));
		// Engineers available to the selected driver; stays 0 for any other selection.
		int engineers = 0;
		int engineerDriver = selectedDriver;
		if (engineerDriver == 1) engineers = renningenieur1;
		else if (engineerDriver == 2) engineers = renningenieur2;
		GUI.BeginGroup(new Rect(0, 0, 300, 300));
		ifS_.SetColor(new Color(0, 0, 1, 1f));
		ifS_.Draw(new Rect(0, 0, 237, 21), ifS_.liste_balken);
		ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		ifS_.Draw(new Rect(20, 0, 20, 20), ifS_.iconRenningenieur);
		ifS_.SetWrite(5, "UR", Color.black);
		GUI.Label(new Rect(0, 2, 16, 20), engineers.ToString() + ":");
		ifS_.SetColor(Color.white);
		// Icons share 150 px, capped at 12 px apart. Example: 5 engineers gives 30, capped to 12;
		// 20 gives 7.5, so icons overlap. With 0, the float division gives infinity, the cap makes
		// it 12, and the loop draws nothing.
		float iconSpacing = 150f / engineers;
		if (iconSpacing > 12) iconSpacing = 12;
		int index = 0;
		for (; index < engineers; index++) ifS_.Draw(new Rect(18 + index * iconSpacing, 0, 20, 20), ifS_.iconRenningenieur);
		// For orders 0-3, shows the remaining count divided by 10 and truncated, e.g. 1000 shows
		// 100.
		if (carIconScript.anweisung < 4) ShowTemperatur((int)(carIconScript.anweisungCount * 0.1f), 165, 7);
		GUI.EndGroup();
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 23, 240, 120), ifS_.liste_bg);
		rowY = 0;
		ifS_.SetWrite(1, "UL", Color.white);
		// Eleven rows of 20 px fill 220 px of the 300-px-tall content.
		scrollAnweisungen = GUI.BeginScrollView(new Rect(0, 23, 240, 101), scrollAnweisungen, new Rect(0, 0, 220, 300));
		index = 0;
		int oldCount;
		int oldOrder;
		int costIndex;
		// Each row is red when it is the car's current order, grey otherwise; a click on the
		// current row changes nothing.
		for (; index < 11; index++) {
			if (carIconScript.anweisung != index) ifS_.SetColor(Color.grey);
			else ifS_.SetColor(Color.red);
			ifS_.Draw(new Rect(0, rowY, 900, 19), ifS_.liste_balken);
			if (GUI.Button(new Rect(0, rowY, 900, 19), string.Empty)) {
				// A new order is applied first, with its count reset to 1000, then rolled back if
				// the driver lacks engineers. Orders 0-3 cost 4, 3, 2 and 1 engineers; orders 4-10
				// are free. A rolled-back click still plays the sound.
				if (carIconScript.anweisung != index) {
					oldCount = (int)carIconScript.anweisungCount;
					oldOrder = carIconScript.anweisung;
					carIconScript.anweisung = index;
					ifS_.sS_.PlaySound(8, 1f);
					carIconScript.anweisungCount = 1000;
					// Worked case with 3 engineers: order 0 is restored to the previous order and
					// count; order 1 stays, and the pool then drops from 3 to 0.
					if ((index == 0 && engineers < 4)) {
						carIconScript.anweisung = oldOrder;
						carIconScript.anweisungCount = oldCount;
					}
					if ((index == 1 && engineers < 3)) {
						carIconScript.anweisung = oldOrder;
						carIconScript.anweisungCount = oldCount;
					}
					if ((index == 2 && engineers < 2)) {
						carIconScript.anweisung = oldOrder;
						carIconScript.anweisungCount = oldCount;
					}
					if ((index == 3 && engineers < 1)) {
						carIconScript.anweisung = oldOrder;
						carIconScript.anweisungCount = oldCount;
					}
					// Each else binds to the inner if, so the cost comes out of renningenieur1 for
					// driver 1 and renningenieur2 otherwise. The checks use engineers read before
					// the click, so only one deduction can apply.
					if ((index == 0 && engineers >= 4)) if (selectedDriver == 1) renningenieur1 -= 4;
						else renningenieur2 -= 4;
					if ((index == 1 && engineers >= 3)) if (selectedDriver == 1) renningenieur1 -= 3;
						else renningenieur2 -= 3;
					if ((index == 2 && engineers >= 2)) if (selectedDriver == 1) renningenieur1 -= 2;
						else renningenieur2 -= 2;
					if ((index == 3 && engineers >= 1)) if (selectedDriver == 1) renningenieur1--;
						else renningenieur2--;
				}
			}
			ifS_.SetWrite(1, "UL", ifS_.colorGrey);
			// Order names come from consecutive text entries 1600 to 1610.
			GUI.Label(new Rect(5, rowY, 740, 200), ifS_.textScript_.textD[1600 + index]);
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(200, rowY, 18, 18), ifS_.iconRenningenieur);
			ifS_.SetWrite(0, "UL", Color.black);
			// These cost labels repeat the costs enforced above; the two must be changed together.
			costIndex = index;
			if (costIndex == 0) GUI.Label(new Rect(180, rowY, 740, 200), "4 x");
			else if (costIndex == 1) GUI.Label(new Rect(180, rowY, 740, 200), "3 x");
			else if (costIndex == 2) GUI.Label(new Rect(180, rowY, 740, 200), "2 x");
			else if (costIndex == 3) GUI.Label(new Rect(180, rowY, 740, 200), "1 x");
			else if (costIndex == 4) GUI.Label(new Rect(180, rowY, 740, 200), "0 x");
			else if (costIndex == 5) GUI.Label(new Rect(180, rowY, 740, 200), "0 x");
			else if (costIndex == 6) GUI.Label(new Rect(180, rowY, 740, 200), "0 x");
			else if (costIndex == 7) GUI.Label(new Rect(180, rowY, 740, 200), "0 x");
			else if (costIndex == 8) GUI.Label(new Rect(180, rowY, 740, 200), "0 x");
			else if (costIndex == 9) GUI.Label(new Rect(180, rowY, 740, 200), "0 x");
			else if (costIndex == 10) GUI.Label(new Rect(180, rowY, 740, 200), "0 x");
			// The row step must match the 20-px spacing the button and label rects assume.
			rowY += 20;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		// Two identical setup blocks follow, at y 610 and y 680. Each draws a 0-4 slider with
		// arrows marking the setting: 0 is three left, 1 two left, 2 one each side, 3 two right, 4
		// three right.
		GUI.BeginGroup(new Rect(460, 610, 1024, 768));
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(48, 3, 240, 20), ifS_.liste_balken);
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(48, 24, 240, 20), ifS_.liste_balken);
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(48, 45, 240, 20), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 8, 48, 48), fsS_.bmpSlot);
		ifS_.Draw(new Rect(0, 8, 48, 48), ifS_.iconUmdrehungen);
		// The setup arrays are indexed by selectedDriver - 1, so selectedDriver must be 1 or 2
		// here.
		int rpmSetting = ifS_.setupUmdrehungen[selectedDriver - 1];
		if (rpmSetting == 0) {
			ifS_.Draw(new Rect(112, 46, 16, 16), fsS_.pfeilLinks);
			ifS_.Draw(new Rect(93, 46, 16, 16), fsS_.pfeilLinks);
			ifS_.Draw(new Rect(74, 46, 16, 16), fsS_.pfeilLinks);
		} else if (rpmSetting == 1) {
			ifS_.Draw(new Rect(112, 46, 16, 16), fsS_.pfeilLinks);
			ifS_.Draw(new Rect(93, 46, 16, 16), fsS_.pfeilLinks);
		} else if (rpmSetting == 2) {
			ifS_.Draw(new Rect(112, 46, 16, 16), fsS_.pfeilLinks);
			ifS_.Draw(new Rect(212, 47, 16, 16), fsS_.pfeilRechts);
		} else if (rpmSetting == 3) {
			ifS_.Draw(new Rect(212, 47, 16, 16), fsS_.pfeilRechts);
			ifS_.Draw(new Rect(231, 47, 16, 16), fsS_.pfeilRechts);
		} else if (rpmSetting == 4) {
			ifS_.Draw(new Rect(212, 47, 16, 16), fsS_.pfeilRechts);
			ifS_.Draw(new Rect(231, 47, 16, 16), fsS_.pfeilRechts);
			ifS_.Draw(new Rect(250, 47, 16, 16), fsS_.pfeilRechts);
		}
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(48, 3, 240, 20), ifS_.textScript_.textD[655]);
		// The slider returns a float from 0 to 4. Truncating it stores whole steps only, e.g. 2.7
		// becomes 2, and it is written back every pass.
		ifS_.setupUmdrehungen[selectedDriver - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)(ifS_.setupUmdrehungen[selectedDriver - 1]), 0, 4);
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(48, 24, 240, 20), ifS_.textScript_.textD[632]);
		ifS_.SetWrite(5, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(48, 24, 237, 20), ifS_.textScript_.textD[639]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(460, 680, 1024, 768));
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(48, 3, 240, 20), ifS_.liste_balken);
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(48, 24, 240, 20), ifS_.liste_balken);
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(48, 45, 240, 20), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 8, 48, 48), fsS_.bmpSlot);
		ifS_.Draw(new Rect(0, 8, 48, 48), ifS_.iconKomponenten[12]);
		// Same layout as the block above, driving setupMotoreinstellung instead.
		int engineSetting = ifS_.setupMotoreinstellung[selectedDriver - 1];
		if (engineSetting == 0) {
			ifS_.Draw(new Rect(112, 46, 16, 16), fsS_.pfeilLinks);
			ifS_.Draw(new Rect(93, 46, 16, 16), fsS_.pfeilLinks);
			ifS_.Draw(new Rect(74, 46, 16, 16), fsS_.pfeilLinks);
		} else if (engineSetting == 1) {
			ifS_.Draw(new Rect(112, 46, 16, 16), fsS_.pfeilLinks);
			ifS_.Draw(new Rect(93, 46, 16, 16), fsS_.pfeilLinks);
		} else if (engineSetting == 2) {
			ifS_.Draw(new Rect(112, 46, 16, 16), fsS_.pfeilLinks);
			ifS_.Draw(new Rect(212, 47, 16, 16), fsS_.pfeilRechts);
		} else if (engineSetting == 3) {
			ifS_.Draw(new Rect(212, 47, 16, 16), fsS_.pfeilRechts);
			ifS_.Draw(new Rect(231, 47, 16, 16), fsS_.pfeilRechts);
		} else if (engineSetting == 4) {
			ifS_.Draw(new Rect(212, 47, 16, 16), fsS_.pfeilRechts);
			ifS_.Draw(new Rect(231, 47, 16, 16), fsS_.pfeilRechts);
			ifS_.Draw(new Rect(250, 47, 16, 16), fsS_.pfeilRechts);
		}
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(48, 3, 240, 20), ifS_.textScript_.textD[657]);
		// Truncated the same way as the slider above and stored per driver.
		ifS_.setupMotoreinstellung[selectedDriver - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)(ifS_.setupMotoreinstellung[selectedDriver - 1]), 0, 4);
		ifS_.SetWrite(5, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(48, 24, 240, 20), ifS_.textScript_.textD[632]);
		ifS_.SetWrite(5, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(48, 24, 237, 20), ifS_.textScript_.textD[658]);
		GUI.EndGroup();
		// Closes the outer 1024x768 group opened at the top.
		GUI.EndGroup();
		// Runs after all drawing, using the same carIconScript that was shown, whenever
		// ifS_.MBLeftUp is true.
		if (ifS_.MBLeftUp == active) AutoSetup(carIconScript);
	}
}
