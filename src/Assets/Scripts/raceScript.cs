/*
 * Part of the race screen controller: it sets the alpha of each car's "logo" renderer, turns
 * integer counts into gap, lap-time and fuel strings, and draws the immediate-mode GUI message
 * boxes that move a race event from start to results. The boxes are drawn on every GUI pass, and
 * their buttons change ifS_.messageBox to close the box or open the next one. For example,
 * MB_TrainingBeenden opens "MB_EventEnde", which opens "MB_RennErgebnis" or "MB_RennErgebnisRace".
 * Shared state includes the cars list, raceSpeed, raceTime, ranking and the toggle fields, with
 * the ifS_ interface object and dbScript_ for driver and team tables.
 */
using UnityEngine;
using System;

public partial class raceScript : MonoBehaviour
{
		
	/// <summary>
	/// Sets alpha 0 on the logo of each car whose carIconScript.ausgeschieden is above zero and
	/// leaves the other cars unchanged. Each car needs a carIconScript and a child named "logo",
	/// because .gameObject on a failed Find throws.
	/// </summary>
	public virtual void HideAusgeschiedeneCars()
	{
		foreach(GameObject t in cars)
		{
			if(((carIconScript)t.transform.GetComponent(typeof(carIconScript))).ausgeschieden>0){
			GameObject logo = t.transform.Find("logo").gameObject;
			logo.renderer.material.color = new Color(1,1,1,0);
			}
		}		
	}
	
	public virtual void SetAllCarsTransparent()
	{
			// playerCar is the constant true, so the test is npc == true: NPC cars are dimmed to
			// alpha 0.2 and the other cars stay fully opaque.
			var playerCar = true;
			foreach(GameObject t in cars)
				{
					var script = ((carIconScript)t.transform.GetComponent(typeof(carIconScript)));
					var logo = t.transform.Find("logo").gameObject;
				if(script.npc == playerCar)
					logo.renderer.material.color = new Color(1,1,1,0.2f);
				else
					logo.renderer.material.color = new Color(1,1,1,1);
				}
	}
	
	public virtual void SetAllCarsUntransparent()
	{
			
			// Unlike the other loops, this one skips null or destroyed entries through Unity's
			// bool conversion of t.
			foreach(GameObject t in cars)
				if(t)
					{
					var logo = t.transform.Find("logo").gameObject;	
					logo.renderer.material.color = new Color(1,1,1,1);
					}
	}
	
		
	/// <summary>
	/// Divides i by 1200 to get seconds, then cuts characters off the end until the text is at most
	/// size long, without rounding. For example, i=1000 gives 0.8333334, which becomes "0.83" with
	/// size 4.
	/// </summary>
	public virtual string GetSekundenAbstand(int i, int size)
	{
		float sec = 0;
		sec = (float)i/1200;
		string sec_text = string.Empty;
		sec_text = sec.ToString();
		while(sec_text.Length > size)
			sec_text = sec_text.Remove(sec_text.Length-1,1);
		
		// A negative input returns ">1 Lap" instead of a number.
		return sec >= 0 ? sec_text : ">1 Lap";
		
	}
	
	/// <summary>
	/// Splits i/1200 seconds into minutes and seconds and returns "m:ss…". For example, i=78600
	/// with size 6 gives 65.5 s, then 1 min and 5.5, then "05.5", then "1:05.5", which is padded to
	/// "1:05.500".
	/// </summary>
	public virtual string GetRundenzeit(int i, int size)
	{
		float secTemp = 0;
		
		secTemp = (float)i/1200;
		
		int min = 0;
		// Minutes are counted by repeated subtraction of 60, and any result of 61 minutes or more
		// is shown as "-:--".
		while(secTemp >= 60)
		{
			min = min +1;
			secTemp = secTemp -60;
		}
			
		if(min > 60) return "-:--";
		
		//führende Null setzen bei unter 10 sec.
		string seconds_ = string.Empty;
		// Adds a leading zero so that seconds below ten still take two digits before the decimal
		// point.
		if(secTemp <= 9.99f)
			seconds_ = "0" + secTemp;
		else
			seconds_ = secTemp.ToString();
			
		// size limits only the seconds part, not the whole result string.
		while(seconds_.Length > size)
			seconds_= seconds_.Remove(seconds_.Length-1,1);
	
		
	
		string result = min + ":" + seconds_;
		
		// Pads short results for sizes 4 and 6 only. For example, whole seconds "1:15" become
		// "1:15.0" with size 4 and "1:15.000" with size 6. The lengths checked (4, 6, 7) match
		// results with a single-digit minute.
		if(result.Length == 4 && size==4)
			result = result + ".0";
		if(result.Length == 4 && size==6)
			result = result + ".000";
		if(result.Length == 6 && size==6)
			result = result + "00";
		if(result.Length == 7 && size==6)
			result = result + "0";

		return result;
	}	
	
	/// <summary>
	/// Takes the first five characters of the value's string form with no rounding, so 12.3456
	/// becomes "12.34". A null argument throws on ToString.
	/// </summary>
	public virtual string GetBenzin(object i)
	{
		string text = i.ToString();
		while(text.Length > 5)
			text= text.Remove(text.Length-1,1);		
	
		return text;
	}

		
	public virtual void MB_TrainingBeenden(int windowID)
	{
		var i=0;
		var text=string.Empty;
	    var pos = new Rect(0,0,1,1);
		
		//AREA
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);		
		
		// Centres a 500×300 group on the screen, and everything drawn after it uses coordinates
		// relative to that group.
		GUI.BeginGroup(new Rect((Screen.width/2)-(500/2), (Screen.height/2)-(300/2), 500, 300));
			
		//MessageBox
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box (new Rect(0,0,500,300),string.Empty);
		ifS_.SetWrite(3,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(10, 50, 470, 300), ifS_.textScript_.textD[1735]);
		ifS_.SetWrite(2,"UC",ifS_.colorGrey);
		
		//Schließen
		GUI.skin = ifS_.guiSkinButton;
		pos = new Rect(80, 200, 150, 25);
		ifS_.SetColor(Color.white);
		// Each button is drawn with empty text and its caption is drawn afterwards as a label at
		// the same rect, so the label sits on top of the button. The same pattern is used in every
		// box here.
		if (GUI.Button(pos, string.Empty)){
			ifS_.sS_.PlaySound(8,1);
			
			ifS_.messageBox=string.Empty;
			
			// UpdateWetter is called with raceTime at 0 and raceSpeed at 1. The box then switches
			// to MB_EventEnde and sets raceSpeed to 0, so the race stays halted while the end box
			// is shown.
			raceTime = 0;
			raceSpeed = 1;
			UpdateWetter();

			ifS_.messageBox="MB_EventEnde";
			raceSpeed = 0;
			
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(pos, ifS_.textScript_.textD[61]);
		
		//Weitermachen
		GUI.skin = ifS_.guiSkinButton;
		pos = new Rect(280, 200, 150, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(pos, string.Empty)){
			// Continue only closes the box and leaves raceTime and raceSpeed as they were.
			ifS_.messageBox=string.Empty;
			ifS_.sS_.PlaySound(8,1);
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(pos, ifS_.textScript_.textD[62]);
		
		GUI.EndGroup();
		
		
		
	}
	
	public virtual void MB_QualiSession(int windowID)
	{
		// ranking is set on every draw, before RenderEndListeQuali runs inside this box.
		ranking = true;
		
		var i=0;
		var text=string.Empty;
	    var pos = new Rect(0,0,1,1);
		
		//AREA
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);		
		
		// The group is positioned as if it were 500 high but sized 800×600, so the 500×600 box and
		// the list below fit inside it.
		GUI.BeginGroup(new Rect((Screen.width/2)-(500/2), (Screen.height/2)-(500/2), 800, 600));
			
		//MessageBox
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box (new Rect(0,0,500,600),string.Empty);
		ifS_.SetWrite(3,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(10, 50, 470, 300), ifS_.textScript_.textD[1791]);
		ifS_.SetWrite(2,"UC",ifS_.colorGrey);
		
		//OK
		GUI.skin = ifS_.guiSkinButton;
		pos = new Rect(180, 520, 150, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(pos, string.Empty)){
			ifS_.sS_.PlaySound(8,1);
			
			ifS_.messageBox=string.Empty;
			// Confirming the qualifying box sends all cars to the box through SetAllCarsInBox.
			SetAllCarsInBox();
			

		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(pos, ifS_.textScript_.textD[96]);
		
		GUI.BeginGroup(new Rect(50,0,1000,1000));
		RenderEndListeQuali();
		GUI.EndGroup();
		
		GUI.EndGroup();		
		
	}
	
	public virtual void MB_StartEvent(int windowID)
	{
		var playerCar=true;
		int i = 0;
		var text=string.Empty;
	    var pos = new Rect(0,0,1,1);
		
		//AREA
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);		
		
		GUI.BeginGroup(new Rect((Screen.width/2)-(500/2), (Screen.height/2)-(300/2), 500, 300));
			
		//MessageBox
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box (new Rect(0,0,500,300),string.Empty);
		ifS_.SetColor(Color.white);
		// The flag bar, the faint track image (alpha 0.2) and the title text at 700 + track id all
		// come from the same entry, streckenkalender[nextRace].
		ifS_.Draw(new Rect(25,30,450.9f,42.75f), ifS_.flagbars[ifS_.streckenkalender[ifS_.nextRace]]);
		ifS_.Draw(new Rect(205,125,96,96), ifS_.pokal);
		ifS_.SetColor(new Color(1,1,1,0.2f));
		ifS_.Draw(new Rect(110,30,280,280), ifS_.tracks[ifS_.streckenkalender[ifS_.nextRace]]);
		
		ifS_.SetWrite(4,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0, 80, 500, 50),  ifS_.textScript_.textD[700+ifS_.streckenkalender[ifS_.nextRace]]);
		
		ifS_.SetWrite(2,"UC",ifS_.colorGrey);
		text = string.Empty;
		// nextEvent 0, 1 and 2 choose the training, qualifying or race date array. Any other value
		// draws no date line.
		switch(ifS_.nextEvent)
			{
			case 0:
				text = ifS_.textScript_.textD[216];
				GUI.Label(new Rect(0, 110, 500, 50),  ifS_.GetDatum(ifS_.dateTraining[ifS_.nextRace], false) + ", " + text);
			break;
			case 1:
				text = ifS_.textScript_.textD[217];
				GUI.Label(new Rect(0, 110, 500, 50),  ifS_.GetDatum(ifS_.dateQuali[ifS_.nextRace], false) + ", " + text);
			break;
			case 2:
				text = ifS_.textScript_.textD[218];
				GUI.Label(new Rect(0, 110, 500, 50), ifS_.GetDatum(ifS_.dateRace[ifS_.nextRace], false) + ", " + text);
			break;
			}
		
		//Starten
		GUI.skin = ifS_.guiSkinButton;
		pos = new Rect(80, 220, 150, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(pos, string.Empty)){
			ifS_.sS_.PlaySound(8,1);
			
			// The checks run in order, and each runs only if the earlier ones passed. So
			// messageBox shows only the first failure: forbidden component, then missing
			// component, then box crew.
			var fahrzeugOK = true;
			//prüfe ob alle Rennkomponenten zugelassen sind
			if(fahrzeugOK)
			if(!fsS_.CheckRegel(1) || !fsS_.CheckRegel(2))
				{fahrzeugOK = false;
				ifS_.messageBox="MB_VerboteneKomponente";}
			//prüfe ob alle Rennkomponenten vorhanden sind
			if(fahrzeugOK)
			if(!CheckKomponenten())
				{fahrzeugOK = false;
				ifS_.messageBox="MB_KomponentenFehlen";}
			//prüfe ob alle Mechs auf Position sind
			if(fahrzeugOK){
				// Every one of the 14 boxenaufstellung slots must hold a value other than -1.
				for(i=0;i<14;i++){
					if(ifS_.boxenaufstellung[i] == -1){
						fahrzeugOK = false;
						ifS_.messageBox="MB_NeedBoxencrew";
						break;
					}
				}
			}
			//prüfe ob jede Position einmal vorkommt
			if(fahrzeugOK == playerCar)
			{
					// Counts the player's team drivers that have a Fahrerposition above 0, reading
					// the flat result array as rows of fSize fields. Fewer than two drivers blocks
					// the start. Otherwise the race menu opens with startFunction set. Single
					// quotes in the team name are doubled for the SQL literal.
					UnityScript.Lang.Array result = dbScript_.GetDatabase("driver","WHERE Fahrerposition > 0 AND AktTeam = '"  + Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'");

					if(result.length/ifS_.fSize <= 1)
						ifS_.messageBox="MB_Fahrerpositionen";
					else
					{
					ifS_.raceOn = true;
					ifS_.messageBox=string.Empty;
					ifS_.menue="Menue_Race";
					ifS_.startFunction=true;	
					}
			}
			
			
			
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(pos, ifS_.textScript_.textD[686]);
		
		//Schließen
		GUI.skin = ifS_.guiSkinButton;
		pos = new Rect(280, 220, 150, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(pos, string.Empty)){
			ifS_.messageBox=string.Empty;
			ifS_.sS_.PlaySound(8,1);
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(pos, ifS_.textScript_.textD[46]);
		
		GUI.EndGroup();
		
		
		
	}
	
	
	
	public virtual void MB_StartRennen(int windowID)
	{
		// raceSpeed is forced to 0 on every call, so the race stays paused while this box is
		// drawn.
		raceSpeed = 0;
		var text=string.Empty;
	    var pos = new Rect(0,0,1,1);
		//AREA
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);		
		
		GUI.BeginGroup(new Rect((Screen.width/2)-(500/2), (Screen.height/2)-(300/2), 500, 300));
			
		//MessageBox
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box (new Rect(0,0,500,300),string.Empty);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(25,30,450.9f,42.75f), ifS_.flagbars[ifS_.streckenkalender[ifS_.nextRace]]);
		ifS_.Draw(new Rect(205,125,96,96), ifS_.pokal);
		ifS_.SetColor(new Color(1,1,1,0.2f));
		ifS_.Draw(new Rect(110,30,280,280), ifS_.tracks[ifS_.streckenkalender[ifS_.nextRace]]);
		
		ifS_.SetWrite(4,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0, 80, 500, 50),  ifS_.textScript_.textD[700+ifS_.streckenkalender[ifS_.nextRace]]);
		
		ifS_.SetWrite(2,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0, 110, 500, 50),  ifS_.textScript_.textD[1651]);
		
			
		//ok
		GUI.skin = ifS_.guiSkinButton;
		pos = new Rect(175, 240, 150, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(pos, string.Empty)){
			ifS_.sS_.PlaySound(8,1);
			
			ifS_.messageBox=string.Empty;
			// Each car gets raceStart set and builds its own car list. raceSpeed is set to 1 on
			// each pass of the loop, and never if cars is empty.
			foreach (GameObject t in cars)
			{
				var script = ((carIconScript)t.transform.GetComponent(typeof(carIconScript)));
				script.raceStart = true;
				raceSpeed = 1;
				script.CreateCarList();
			}
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(pos, ifS_.textScript_.textD[1650]);
		
		GUI.EndGroup();
		
		
		
	}
	
	public virtual void MB_EventEnde(int windowID)
	{
		var i=0;
		var text=string.Empty;
	    var pos = new Rect(0,0,1,1);
		
		
		//AREA
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);		
		
		GUI.BeginGroup(new Rect((Screen.width/2)-(500/2), (Screen.height/2)-(300/2), 500, 300));
			
		//MessageBox
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box (new Rect(0,0,500,300),string.Empty);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(25,30,450.9f,42.75f), ifS_.flagbars[ifS_.streckenkalender[ifS_.nextRace]]);
		ifS_.Draw(new Rect(205,125,96,96), ifS_.pokal);
		ifS_.SetColor(new Color(1,1,1,0.2f));
		ifS_.Draw(new Rect(110,30,280,280), ifS_.tracks[ifS_.streckenkalender[ifS_.nextRace]]);
		
		ifS_.SetWrite(4,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0, 80, 500, 50),  ifS_.textScript_.textD[1645]);
		

		
		//ok
		GUI.skin = ifS_.guiSkinButton;
		pos = new Rect(180, 230, 150, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(pos, string.Empty)){
			ifS_.sS_.PlaySound(8,1);
			
			ifS_.raceOn = false;
			
			// Training and qualifying (0 or 1) go to MB_RennErgebnis. Every other event value goes
			// to MB_RennErgebnisRace.
			if(ifS_.nextEvent==0 || ifS_.nextEvent==1)
			ifS_.messageBox="MB_RennErgebnis";
			else
			ifS_.messageBox="MB_RennErgebnisRace";
					
			// i is reused as the 1/0 value of toggleGegner and is stored further down together
			// with the other two toggles.
			if(toggleGegner == true)
			i = 1;
			else
			i = 0;	
			
			
			if(toggleAusgeschieden == true)
			PlayerPrefs.SetInt("toggleAusgeschieden",1);
			else
			PlayerPrefs.SetInt("toggleAusgeschieden",0);
			
			if(toggleSzenen == true)
			PlayerPrefs.SetInt("raceScenes",1);
			else
			PlayerPrefs.SetInt("raceScenes",0);
			
			PlayerPrefs.SetInt("toggleGegner",i);
			
			// After the result screen is chosen and settings are saved, the race scene is torn
			// down, car1 returns to the origin, and the calendar advances. A test drive does not
			// count as a day and only recalculates the next race.
			SetHaltbarkeit(1);
			SetHaltbarkeit(2);
			
			ifS_.menue=string.Empty;
			ifS_.room=1;
			ifS_.startFunction=true;
			
			
			RemoveRaceObjects();
			ifS_.car1_.transform.position = new Vector3(0,0,0);
			
			if(!ifS_.testfahrt){
				ifS_.aktTag = ifS_.aktTag + 1;
				ifS_.CalcDay();
			}else{
				ifS_.CalcNextRace();
				ifS_.testfahrt = false;
			}
			
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(pos, ifS_.textScript_.textD[96]);
		GUI.EndGroup();
	}
	
	public virtual void MB_RennErgebnis(int windowID)
	{
		var i=0;
		var text=string.Empty;
	    var pos = new Rect(0,0,1,1);
		//AREA
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);		
		
		GUI.BeginGroup(new Rect((Screen.width/2)-(500/2), (Screen.height/2)-(560/2), 500, 560));
			
		//MessageBox
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box (new Rect(0,0,500,560),string.Empty);
		ifS_.SetColor(Color.white);

		ifS_.SetWrite(4,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0, 40, 500, 50),  ifS_.textScript_.textD[1646]);
		ranking = true;
		
		// The negative y offset pulls the shared qualifying list up into the box, just under the
		// title.
		GUI.BeginGroup(new Rect(40,-30,1024,786)); 
		RenderEndListeQuali();
		GUI.EndGroup();
		

		//ok
		GUI.skin = ifS_.guiSkinButton;
		pos = new Rect(180, 500, 150, 25);
		ifS_.SetColor(Color.white);
		if (GUI.Button(pos, string.Empty)){
			ifS_.sS_.PlaySound(8,1);
			
			ifS_.messageBox=string.Empty;
			
		
		//Positionen zurücksetzen
		dbScript_.OpenDatabase("driver");
		// All stored positions are cleared first, so drivers who are not among the cars end with
		// Pos 0. The database is written only when OK is pressed.
		text = " WHERE ID > 0";

		dbScript_.UpdateDB("driver","Pos = 0" + text);
		
		dbScript_.CloseDatabase();
	
		//vergebe Positionen und Poleposition
		text=string.Empty;
		dbScript_.OpenDatabase("driver");

		string poleposition_team = string.Empty;
		foreach(GameObject t in cars)
		{
			var script = ((carIconScript)t.transform.GetComponent(typeof(carIconScript)));
			
			// The GameObject name is placed unquoted into the WHERE clause, so each car object
			// must be named after a numeric driver ID.
			text = " WHERE ID = " + t.name;
			dbScript_.UpdateDB("driver", "Pos = " + script.pos + text);
			
			// When nextEvent is 2, the car in position 1 gets a pole in the driver table, and its
			// team is remembered for the team update.
			if(ifS_.nextEvent==2)
				if(script.pos == 1)
			{
				dbScript_.UpdateDB("driver", "Poles = Poles + 1" + text);
				poleposition_team = script.team;
			}
			// Counters for the player's cars grow by 5, 4 or 3 for places 1 to 3, and by 1 for
			// places 4 to 10.
			if(ifS_.nextEvent==2 && !script.npc)
			{
				//Pilotenpunkte vergabe
				if(script.pos == 1)
					ifS_.punkteQualiErster = ifS_.punkteQualiErster+5;
				if(script.pos == 2)
					ifS_.punkteQualiZweiter = ifS_.punkteQualiZweiter+4;
				if(script.pos == 3)
					ifS_.punkteQualiDritter = ifS_.punkteQualiDritter+3;
				if(script.pos <= 10 && script.pos>3)
					ifS_.punkteQualiTop10 = ifS_.punkteQualiTop10+1;
				}
		
			}
			
		dbScript_.CloseDatabase();
		
		//Teamupdaten
		if(poleposition_team.Length>0){
		// An empty team name means no pole was awarded, so the teams table and MyTeam refresh are
		// skipped.
		dbScript_.OpenDatabase("teams");
		
		text = " WHERE Name = '" + poleposition_team.Replace("'", "''") + "'";
		dbScript_.UpdateDB("teams",  "Poles = Poles + 1" + text);
		dbScript_.CloseDatabase();
		
		
		ifS_.MyTeam();
		}
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(pos, ifS_.textScript_.textD[96]);
		
				
		GUI.EndGroup();
		
	}
	
	
}
