/*
 * Draws the race screen of an immediate-mode GUI window: a render-texture view of the 3D scene, a
 * title bar with event, date and simulation-speed controls, and optional ranking tables for race
 * and qualifying. Menue_Race is the per-window entry point; it calls SF_Race before any drawing,
 * then the render helpers, and finally steers the render camera. State carried between calls lives
 * in fields: the ranking toggle, raceSpeed, cameraRotation, cameraDistance and scrollTopList,
 * while the tables read per-car data from the carIconScript component on each object in cars. Each
 * ranking table ends by drawing the shared grid of selection buttons. RemoveRaceObjects destroys
 * the scene objects it holds and moves the cars out of sight, leaving them in cars.
 */
using UnityEngine;
using System;

public partial class raceScript : MonoBehaviour {
	
	//----------------------------------------------------------------------------
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	public virtual void Menue_Race(int windowID) {
		SF_Race();
		
		//---------------------------------------------------
		GUI.BeginGroup(new Rect(1, 85, 1021, 515));
		// The 1024x1024 texture is drawn at y -260 inside a group 515 high, so only texture rows
		// 260 to 775 show and the group clips the rest; the group is 1021 wide, so the rightmost 3
		// pixels are cut too.
		ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(0, -260, 1024, 1024), ifS_.renderTexture, ScaleMode.StretchToFill, true);
		GUI.EndGroup();
		
		//---------------------------------------------------
		RaceTitelbar();
		//---------------------------------------------------
		RenderCheckboxes();
		//---------------------------------------------------
		RenderDriver ();
		//---------------------------------------------------
		RenderSprechblase ();
		RenderFlag ();
		RenderDrvierInfos(1, 0);
		RenderDrvierInfos(2, 120);
		RenderWetter ();
		
		//---------------------------------------------------
		if(ifS_.messageBox.Length == 0 && scrollOff == false) {
			if(ifS_.MBRightDown == true) {
				// Mouse movement is scaled by 0.1 degrees per unit, so a 50-unit upward move
				// lowers the pitch by 5 degrees; pitch is then clamped to 10..90, where 90 looks
				// straight down.
				cameraRotation.y -= ifS_.MouseMove.x * 0.1f;
				cameraRotation.x -= ifS_.MouseMove.y * 0.1f;
				cameraRotation.z = 0;
				if(cameraRotation.x > 90) cameraRotation.x = 90;
				if(cameraRotation.x < 10) cameraRotation.x = 10;
			}

			
			// The camera is reset to the origin and moved along its own forward axis by
			// cameraDistance; since the distance is always negative, it sits behind the origin,
			// and changing the rotation orbits it around that point.
			ifS_.cameraRTT_.transform.rotation = Quaternion.Euler(cameraRotation);
			ifS_.cameraRTT_.transform.position = new Vector3(0f, 0f, 0f);
			ifS_.cameraRTT_.transform.Translate(Vector3.forward * cameraDistance);

			// The scroll change is applied after the transform has been set, so it shows on the
			// next call; the clamp keeps the distance within -35..-5, so -4.9 becomes -5.
			cameraDistance += Input.GetAxis("Mouse ScrollWheel");
			if(cameraDistance > -5) cameraDistance = -5;
			if(cameraDistance < -35) cameraDistance = -35;
		}
	}
	
	//----------------------------------------------------------------------------
	public virtual void RemoveRaceObjects() {
		// The bool test on a UnityEngine.Object is false for both null and destroyed objects, so
		// repeated calls skip references that are already gone.
		if(trackModel_)  Destroy(trackModel_);
		if(iconStart_)   Destroy(iconStart_);
		if(iconErster_)  Destroy(iconErster_);
		if(iconSelect_)  Destroy(iconSelect_);
		if(raceLights_) Destroy(raceLights_);

		if(rain_) Destroy(rain_);
		if(wolken_) Destroy(wolken_);

		// Cars are not destroyed but parked far off-screen, so every entry in cars stays a live
		// object that later code can still read.
		foreach(GameObject go in cars) {
			go.transform.position = new Vector3(99999999, 99999999, 99999999);
		}
	}
	//----------------------------------------------------------------------------
	public virtual void RaceTitelbar() {
		// training is a constant true, so the check further down simply tests whether this is a
		// test drive.
		bool training=true;
		
		GUI.BeginGroup(new Rect(0, 0, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.SetColor(Color.white);
		// The tab image is drawn first and a button on the same rect takes the click; each click
		// flips ranking, which gates all three ranking tables.
		if(ranking != true) {
			ifS_.Draw(new Rect(20, 81, 70, 48), bmpTabRanking);
			if(GUI.Button(new Rect (20, 81, 70, 48), ""))
			{
				ifS_.sS_.PlaySound(8, 1.0f);
				ranking = true;
			}
		} else {
			ifS_.Draw(new Rect(20, 81, 70, 48), bmpTabRankingPressed);
			if(GUI.Button(new Rect (20, 81, 70, 48), "")) {
				ifS_.sS_.PlaySound(8, 1.0f);
				ranking = false;
			}
		}
		// streckenkalender maps the next race index to a track index, which selects both the flag
		// bar image and the track name at text offset 700 plus that index.
		ifS_.Draw(new Rect(10, 0, 1002, 85), ifS_.flagbars[ifS_.streckenkalender[ifS_.nextRace]]);
		ifS_.SetWrite(4, "UR", new Color(0.3f, 0.3f, 0.3f, 1f));
		GUI.Label(new Rect(10, 10, 990, 50), ifS_.textScript_.textD[700 + ifS_.streckenkalender[ifS_.nextRace]]);
		
		ifS_.SetWrite(2, "UR", new Color(0.3f, 0.3f, 0.3f, 1f));
		string where = "";
		// Outside a test drive, nextEvent 0, 1 and 2 select the training, qualifying or race date
		// with its label; any other value leaves the line empty.
		if(ifS_.testfahrt != true) {
			switch(ifS_.nextEvent) {
			case 0:
				where = ifS_.textScript_.textD[216];
				GUI.Label(new Rect(10, 40, 990, 50), ifS_.GetDatum(ifS_.dateTraining[ifS_.nextRace], false) + ", " + where);
				break;
			case 1:
				where = ifS_.textScript_.textD[217];
				GUI.Label(new Rect(10, 40, 990, 50), ifS_.GetDatum(ifS_.dateQuali[ifS_.nextRace], false) + ", " + where);
				break;
			case 2:
				where = ifS_.textScript_.textD[218];
				GUI.Label(new Rect(10, 40, 990, 50), ifS_.GetDatum(ifS_.dateRace[ifS_.nextRace], false) + ", " + where);
				break;
			}
		} else {
			GUI.Label(new Rect(10, 40, 990, 50), ifS_.textScript_.textD[1546]);
		}
		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(0, 3, 700, 700));
		// Training and qualifying show the elapsed raceTime, and qualifying also shows the session
		// number counted from 1, so qualiSession 0 reads Q1.
		if(ifS_.nextEvent == 0 || ifS_.nextEvent == 1) {
			ifS_.SetColor(Color.black);
			ifS_.Draw(new Rect(450, 82, 124, 20), ifS_.liste_balken);
			ifS_.SetWrite(2, "UC", Color.white);
			GUI.Label(new Rect(400, 80, 224, 50), GetRundenzeit(raceTime, 2));
			if(ifS_.nextEvent == 1) GUI.Label(new Rect(400, 100, 224, 50), "Q" + (qualiSession + 1));
		}
		if(ifS_.nextEvent == 2) {
			// The lap counter shows the highest runden over all cars against the track's total
			// laps; for example, if the cars have 3, 5 and 4 laps and the track has 60, it shows
			// "5 / 60".
			int roundUp = 0;
			foreach(GameObject go in cars) {
				carIconScript cIS = (carIconScript)go.transform.GetComponent(typeof(carIconScript));
				if(cIS.runden > roundUp) roundUp = cIS.runden;
			}
			ifS_.SetColor(Color.black);
			ifS_.Draw(new Rect(450, 82, 124, 20), ifS_.liste_balken);
			ifS_.SetWrite(2, "UC", Color.white);
			if(raceOver != true) GUI.Label(new Rect(400, 80, 224, 50), roundUp + " / " + GetRunden(ifS_.streckenkalender[ifS_.nextRace]));
			else GUI.Label(new Rect(400, 80, 224, 50), ifS_.textScript_.textD[1653]);
		}
		GUI.EndGroup();

		GUI.BeginGroup(new Rect(840, 335, 150, 100));
		if(ifS_.testfahrt == training) {
			GUI.skin = ifS_.guiSkinButton;
			if(GUI.Button (new Rect (0, 0, 150, 20), ""))
			{
				ifS_.sS_.PlaySound(8, 1.0f);
				ifS_.messageBox = "MB_TrainingBeenden";
			}
			ifS_.SetWrite(0, "MC", ifS_.colorGrey);
			GUI.Label(new Rect(0, 0, 150, 20), ifS_.textScript_.textD[1734]);
		}
		GUI.EndGroup();
		
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(98, 86, 48, 48), ifS_.bmpNeueUhr);
		
		GUI.BeginGroup(new Rect(48, 16, 330, 300));
		ifS_.SetColor(Color.black);
		ifS_.Draw(new Rect(75, 82, 240, 28), ifS_.liste_balken);

		// The speed icon is picked from four bands: 0, 1 to 19, 20 to 49, and 50 and above.
		if(raceSpeed == 0) {
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(98, 81, 28, 28), bmpRaceSpeedIcon0);
		}
		if(raceSpeed >= 1 && raceSpeed < 20) {
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(98, 81, 28, 28), bmpRaceSpeedIcon1);
		}
		if(raceSpeed >= 20 && raceSpeed < 50) {
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(98, 81, 28, 28), bmpRaceSpeedIcon2);
		}
		if(raceSpeed >= 50) {
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(98, 81, 28, 28), bmpRaceSpeedIcon3);
		}
		
		// The slider value is truncated to an int in 0..160, then forced to 0 while either start
		// message box is shown; raceSpeedOld keeps the last nonzero speed.
		raceSpeed = (int)GUI.HorizontalSlider (new Rect(130, 90, 100, 20), raceSpeed, 0.0f, 160.0f);
		if(ifS_.messageBox == "MB_StartRennen") raceSpeed = 0;
		if(ifS_.messageBox == "MB_QualiSession") raceSpeed = 0;
		if(raceSpeed > 0) raceSpeedOld = raceSpeed;
		ifS_.SetColor(new Color(0, 0, 0, 0));
		// A button over the speed icon sets the speed to zero in one click.
		if(GUI.Button(new Rect(100, 85, 25, 25), "")) raceSpeed = 0;
		ifS_.SetWrite(1, "UL", Color.black);
		// The black label is drawn first and the yellow one a pixel right and down, on top of it,
		// to give a drop shadow.
		GUI.Label(new Rect(280, 85, 150, 30), ("x" + raceSpeed));
		ifS_.SetWrite(1, "UL", Color.yellow);
		GUI.Label(new Rect(281, 86, 150, 30), ("x" + raceSpeed));
		
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinButton;
		if(GUI.Button(new Rect(234, 87, 20, 20), "")) {
			// The minus and plus buttons step the speed by 1 and clamp to the slider's range of
			// 0..160.
			raceSpeed--;
			ifS_.sS_.PlaySound(8, 1.0f);
			if(raceSpeed < 0) raceSpeed = 0;
		}
		ifS_.Draw(new Rect(234, 88, 16, 16), eS_.bmpMinus);
		
		if(GUI.Button(new Rect(257, 87, 20, 20), "")) {
			raceSpeed++;
			ifS_.sS_.PlaySound(8, 1.0f);
			if(raceSpeed > 160) raceSpeed = 160;
		}
		ifS_.Draw(new Rect(257, 88, 16, 16), eS_.bmpPlus);
		GUI.EndGroup();
		
		// While the speed is zero, text 1749 is drawn as a black shadow with a red copy one pixel
		// higher.
		if(raceSpeed == 0 && ifS_.oneSec > 1) {
			ifS_.SetWrite(3, "UL", Color.black);
			GUI.Label(new Rect(446, 156, 150, 30), ifS_.textScript_.textD[1749]);
			ifS_.SetWrite(3, "UL", Color.red);
			GUI.Label(new Rect(446, 155, 150, 30), ifS_.textScript_.textD[1749]);
		}
	}
	
	//----------------------------------------------------------------------------
	public virtual void TopListGridButtons () {
		ifS_.SetColor(new Color(0, 0, 0, 0.5f));
		GUI.Box(new Rect(57, 481, 306, 61), "");
		
		ifS_.SetColor(buttonColor);
		GUI.skin = ifS_.guiSkinButton;
		GUI.contentColor = Color.black;
		// The grid has two columns over selStrings, and selMonitor holds the chosen index; the
		// labels drawn after it sit on the cells, with columns at x 60 and 210 and rows at y 484,
		// 503 and 522.
		selMonitor = GUI.SelectionGrid (new Rect(60, 484, 300, 55), selMonitor, selStrings, 2);
		GUI.skin = ifS_.guiSkinNull;
		ifS_.SetWrite(5, "UC", Color.yellow);
		GUI.Label(new Rect(60, 484, 150, 20), ifS_.textScript_.textD[1675]);
		GUI.Label(new Rect(210, 484, 150, 20), ifS_.textScript_.textD[1676]);
		GUI.Label(new Rect(60, 503, 150, 20), ifS_.textScript_.textD[1677]);
		GUI.Label(new Rect(210, 503, 150, 20), ifS_.textScript_.textD[1710]);

		GUI.Label(new Rect(60, 522, 150, 20), ">>>");
	}

	//----------------------------------------------------------------------------
	public virtual void RenderTopListeAbstandRace () {
		// The leader is the car with pos 1; if no car has that pos, the leader's time and lap
		// count stay at 0.
		if(ranking != true) return;
		
		int rundenLeader = 0;
		float zeitLeader = 0;
		
		foreach(GameObject go in cars) {
			carIconScript cIS = (carIconScript)go.transform.GetComponent(typeof(carIconScript));
			if(cIS.pos == 1) {
				zeitLeader = cIS.gesamtzeit;
				rundenLeader = cIS.runden;
				break;
			}
		}
		
		
		int baseY = 0;
		GUI.BeginGroup(new Rect(0, 130, 1024, 768));
		ifS_.SetColor(new Color(1, 1, 1, 0.9f));
		ifS_.Draw(new Rect(10, 0, 399, 389), bmpRanking);
		
		// The scroll content grows by 20 pixels per car on top of the 320-pixel viewport, so all
		// rows can be scrolled into view.
		scrollTopList = GUI.BeginScrollView(new Rect(65, 25, 280, 320), scrollTopList, new Rect(0, 0, 260, 320+(cars.Length*20)));
		GUI.BeginGroup(new Rect(5, 5, 1024, 768*10));
		
		ifS_.SetWrite(0, "UL", Color.yellow);
		GUI.Label(new Rect(0, 0+baseY, 200, 20), "POS");
		GUI.Label(new Rect(30, 0+baseY, 200, 20), "NAM");
		GUI.Label(new Rect(120, 0+baseY, 200, 20), "TI1");
		GUI.Label(new Rect(170, 0+baseY, 200, 20), "TIN");
		GUI.Label(new Rect(220, 0+baseY, 200, 20), "BLA");
		baseY += 20;
		
		carIconScript cIS2 = null;
		foreach(GameObject go in cars) {
			carIconScript cIS = (carIconScript)go.transform.GetComponent(typeof(carIconScript));
		
			// For every car behind the leader, the inner scan stops at the car whose pos is one
			// less, so its data gives the interval to the car directly ahead.
			if(cIS.pos > 1) foreach(GameObject go2 in cars) {
				cIS2 = (carIconScript)go2.transform.GetComponent(typeof(carIconScript));
				if(cIS2.pos == (cIS.pos - 1)) {
					break;
				}
			}
			
			
			int pos = cIS.pos;
			// Rows are placed by race position rather than by array order; the header uses y 0,
			// pos 1 goes at y 20, and pos 5 at y 100.
			baseY = pos * 20;
			ifS_.SetWrite(5, "UL", Color.green);
			ifS_.SetColor(Color.cyan);
			GUI.Label(new Rect(0, 0+baseY, 200, 20), pos.ToString());
			ifS_.SetColor(Color.white);
			if(cIS.npc != true) ifS_.SetColor(Color.yellow);
			GUI.Label(new Rect(30, 0+baseY, 200, 20), cIS.name_);
			ifS_.SetColor(Color.yellow);
			// On the leader's lap, the gap is the time difference, or WAIT if that difference is
			// negative; one lap down shows WAIT and more shows >LAP. For example, 61500 against a
			// leader's 60000 passes 1500 to GetRundenzeit.
			if(rundenLeader == cIS.runden) if((cIS.gesamtzeit - zeitLeader) >= 0) GUI.Label(new Rect(120, 0+baseY, 200, 20), GetRundenzeit((int)(cIS.gesamtzeit - zeitLeader), 6)); else GUI.Label(new Rect(120, 0+baseY, 200, 20), "WAIT");
			if((rundenLeader - cIS.runden) == 1) GUI.Label(new Rect(120, 0+baseY, 200, 20), "WAIT");
			if((rundenLeader - cIS.runden) > 1) GUI.Label(new Rect(120, 0+baseY, 200, 20), ">LAP");
			ifS_.SetColor(Color.red);
			if(cIS.pos > 1) {
				// The interval to the car ahead uses the same lap-and-time rules as the gap to the
				// leader, and the leader's row shows "---".
				if(cIS2.runden == cIS.runden) if((cIS.gesamtzeit - cIS2.gesamtzeit) >= 0) GUI.Label(new Rect(170, 0+baseY, 200, 20), GetRundenzeit((int)(cIS.gesamtzeit - cIS2.gesamtzeit), 6)); else GUI.Label(new Rect(170, 0+baseY, 200, 20), "WAIT");
				if((cIS2.runden - cIS.runden) == 1) GUI.Label(new Rect(170, 0+baseY, 200, 20), "WAIT");
				if((cIS2.runden - cIS.runden) > 1) GUI.Label(new Rect(170, 0+baseY, 200, 20), ">LAP");
			} else GUI.Label(new Rect(170, 0+baseY, 200, 20), "---");
			ifS_.SetColor(Color.green);
			GUI.Label(new Rect(220, 0+baseY, 200, 20), GetRundenzeit(cIS.bestLap, 5));
			
			baseY += 20;
		}
		GUI.EndGroup();
		GUI.EndScrollView();
		GUI.EndGroup();

		TopListGridButtons();
	}
	
	//----------------------------------------------------------------------------
	public virtual void RenderTopListeAbstandQuali () {
		if(ranking != true) return;
		
		float besteZeit = 0;
		
		//--------------------------------------------
		UnityScript.Lang.Array sorting = new UnityScript.Lang.Array();
		UnityScript.Lang.Array sorting2 = new UnityScript.Lang.Array();
		foreach(GameObject go in cars) {
			carIconScript cIS = (carIconScript)go.transform.GetComponent(typeof(carIconScript));
			sorting.Push(cIS.bestLap);
			sorting2.Push(cIS.bestLap);
		}
		sorting.Sort();
		sorting2.Sort();
		// The smallest best lap becomes the reference for every car's gap column.
		besteZeit = Convert.ToSingle(sorting[0]);
		//--------------------------------------------
		
		int baseY = 0;
		int j = 1;
		GUI.BeginGroup(new Rect(0, 130, 1024, 768));
		ifS_.SetColor(new Color(1, 1, 1, 0.9f));
		ifS_.Draw(new Rect(10, 0, 399, 389), bmpRanking);
		
		scrollTopList = GUI.BeginScrollView(new Rect(65, 25, 280, 320), scrollTopList, new Rect(0, 0, 260, 320+(cars.Length*20)));
		GUI.BeginGroup(new Rect(5, 5, 1024, 768*10));
		
		ifS_.SetWrite(0, "UL", Color.yellow);
		GUI.Label(new Rect(0, 0+baseY, 200, 20), "POS");
		GUI.Label(new Rect(30, 0+baseY, 200, 20), "NAM");
		GUI.Label(new Rect(120, 0+baseY, 200, 20), "TI1");
		GUI.Label(new Rect(170, 0+baseY, 200, 20), "TIN");
		GUI.Label(new Rect(220, 0+baseY, 200, 20), "BLA");
		baseY += 20;
		
		foreach(GameObject go in cars) {
			carIconScript cIS = (carIconScript)go.transform.GetComponent(typeof(carIconScript));
		
			//--------------------------------------------
			j = 0;
			// Each car's place is the position of the first sorted entry equal to its best lap;
			// that entry is set to 0 so a car with an equal time gets the next slot. For best laps
			// 80000, 78000 and 79000, the 80000 car lands at place 3.
			foreach(object zlObj in sorting) {
				int zl = Convert.ToInt32(zlObj);
				j++;
				if(zl == cIS.bestLap) {
					sorting[j-1] = 0;
					break;
				}
			}
			int pos = j;
			//--------------------------------------------
			
			baseY = pos * 20;
			ifS_.SetWrite(5, "UL", Color.green);
			ifS_.SetColor(Color.cyan);
			GUI.Label(new Rect(0, 0+baseY, 200, 20), pos.ToString());
			ifS_.SetColor(Color.white);
			if(cIS.npc != true) ifS_.SetColor(Color.yellow);
			GUI.Label(new Rect(30, 0+baseY, 200, 20), cIS.name_);
			ifS_.SetColor(Color.yellow);
			// Continuing that example, the 80000 car shows a gap of 2000 to the best and an
			// interval of 1000 to sorting2 at place 2, which is 79000.
			GUI.Label(new Rect(120, 0+baseY, 200, 20), GetRundenzeit((int)(cIS.bestLap - besteZeit), 6));
			ifS_.SetColor(Color.red);
			if(j > 1) GUI.Label(new Rect(170, 0+baseY, 200, 20), GetRundenzeit((int)(cIS.bestLap - Convert.ToInt32(sorting2[j-2])), 6)); else GUI.Label(new Rect(170, 0+baseY, 200, 20), "-:--");
			
			ifS_.SetColor(Color.green);
			GUI.Label(new Rect(220, 0+baseY, 200, 20), GetRundenzeit(cIS.bestLap, 5));
			j++;
			
			baseY += 20;
		}
		GUI.EndGroup();
		GUI.EndScrollView();
		GUI.EndGroup();

		TopListGridButtons();
	}
	
	//----------------------------------------------------------------------------
	public virtual void RenderTopListeRace(bool team) {
		if(ranking != true) return;
		
		int baseY = 0;
		GUI.BeginGroup(new Rect(0, 130, 1024, 768));
		ifS_.SetColor(new Color(1, 1, 1, 0.9f));
		ifS_.Draw(new Rect(10, 0, 399, 389), bmpRanking);
		
		scrollTopList = GUI.BeginScrollView(new Rect(65, 25, 280, 320), scrollTopList, new Rect(0, 0, 260, 320+(cars.Length*20)));
		GUI.BeginGroup(new Rect(5, 5, 1024, 768*10));
		
		ifS_.SetWrite(0, "UL", Color.yellow);
		GUI.Label(new Rect(0, 0+baseY, 200, 20), "POS");
		GUI.Label(new Rect(30, 0+baseY, 200, 20), "NAM");
		// The team flag swaps the lap, interval, best-lap and info columns for a team column and a
		// best-lap column.
		if(team != true) {
			GUI.Label(new Rect(120, 0+baseY, 200, 20), "LAP");
			GUI.Label(new Rect(150, 0+baseY, 200, 20), "INT");
			GUI.Label(new Rect(191, 0+baseY, 200, 20), "BLA");
			GUI.Label(new Rect(235, 0+baseY, 200, 20), "INF");
		} else {
			GUI.Label(new Rect(120, 0+baseY, 220, 20), "TEM");
			GUI.Label(new Rect(220, 0+baseY, 200, 20), "BLA");
		}
		baseY += 20;
		
		foreach(GameObject go in cars) {
			carIconScript cIS = (carIconScript)go.transform.GetComponent(typeof(carIconScript));
		
			int pos = cIS.pos;
			baseY = pos * 20;
			ifS_.SetWrite(5, "UL", Color.green);
			ifS_.SetColor(Color.cyan);
			GUI.Label(new Rect(0, 0+baseY, 200, 20), pos.ToString());
			ifS_.SetColor(Color.white);
			if(cIS.npc != true) ifS_.SetColor(Color.yellow);
			GUI.Label(new Rect(30, 0+baseY, 200, 20), cIS.name_);
			if(team != true) {
				ifS_.SetColor(Color.green);
				GUI.Label(new Rect(120, 0+baseY, 200, 20), cIS.runden.ToString());
				// The interval is shown only for cars that are not in the pit box and not retired.
				if(cIS.inBox != true && cIS.ausgeschieden == 0) {
					ifS_.SetColor(Color.yellow);
					GUI.Label(new Rect(150, 0+baseY, 200, 20), GetRundenzeit(cIS.lapTime, 4));
				}
				ifS_.SetColor(Color.yellow);
				GUI.Label(new Rect(191, 0+baseY, 200, 20), GetRundenzeit(cIS.bestLap, 6));
				// The info column shows text 1614 for a car in the box and text 1613 for a retired
				// car; if both apply, the retired label is drawn last, over the other.
				if(cIS.inBox == true) {
					ifS_.SetColor(Color.magenta);
					GUI.Label(new Rect(235, 0+baseY, 200, 20), ifS_.textScript_.textD[1614]);
				}
				if(cIS.ausgeschieden > 0) {
					ifS_.SetColor(Color.red);
					GUI.Label (new Rect (235, 0 + baseY, 200, 20), ifS_.textScript_.textD [1613]);
				}
			} else {
				ifS_.SetColor(Color.green);
				// The team view draws the team name in a narrower 100-by-18 rect so it ends before
				// the best-lap column at x 220.
				GUI.Label(new Rect(120, 0+baseY, 100, 18), cIS.team);
				ifS_.SetColor(Color.yellow);
				GUI.Label(new Rect(220, 0+baseY, 200, 20), GetRundenzeit(cIS.bestLap, 4));
			}
			
			baseY += 20;
		}

		GUI.EndGroup();
		GUI.EndScrollView();
		GUI.EndGroup();

		TopListGridButtons();
	}
	//----------------------------------------------------------------------------
}
