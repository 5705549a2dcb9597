/*
 * Handles the end of a race event and the race weather for raceScript. MB_RennErgebnisRace draws
 * the result box. When its OK button is pressed, it writes positions, points, wins and fastest
 * laps into the driver and teams tables, then rebuilds the standings. UpdateWetter advances
 * session time or lap counting raceSpeed times per frame and ends timed sessions and the three
 * qualifying parts. It also drifts temperature, humidity and wind at random around the values
 * InitWetter picked for the current track. RenderWetter shows those values, and humidity bands at
 * 50, 70 and 80 choose the icon, the rain effect and the light intensity.
 */
using UnityEngine;

public partial class raceScript : MonoBehaviour
{
	/// <summary>
	/// Used as a GUI window callback; windowID is not read. The box is drawn on every GUI pass. All
	/// database and counter changes happen only in the pass where the OK button reports a click, so
	/// one click records the race once.
	/// </summary>
	public virtual void MB_RennErgebnisRace(int windowID)
	{
		// Datenbankabfrage
		int fahrernr = 0;
		string name = string.Empty;
		Rect pos = new Rect(0,0,1,1);

		// Hintergrund grau
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
		
		// Message Box zeichnen
		GUI.BeginGroup( new Rect(Screen.width/2-250, Screen.height/2-280,500,560) );
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0,0,500,560), string.Empty);
		ifS_.SetColor(Color.white);
		ifS_.SetWrite(4,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0,40,500,50), ifS_.textScript_.textD[1646]);
		
		// Ergebnisliste anzeigen
		ranking = true;
		
		// The nested group shifts the result list by (40,-30), so RenderEndListeRace draws
		// relative to the message box rather than the screen.
		GUI.BeginGroup( new Rect(40,-30,1024,786) );
		RenderEndListeRace();
		GUI.EndGroup();

		// OK-Button
		GUI.skin = ifS_.guiSkinButton;
		pos = new Rect(180,500,150,25);

		ifS_.SetColor(Color.white);
		// The button has no caption of its own. Its text is the label drawn at the same pos after
		// this block, so that label must stay after the button to be drawn over it.
		if(GUI.Button(pos,string.Empty))
		{
			// Punkte Rennfahrer
			ifS_.punkteRennen++;
			
			ifS_.sS_.PlaySound(8, 1.0f);
			
			// Siegerdaten eintragen
			ifS_.messageBox = "MB_Siegpraemien";
			
			string siegerTeam = string.Empty;
			
			int idSpieler = -1;
			
			// Schnellste Runde
			int fastestLap = 99999999;
			int idSchnellsterFahrer = -1;
			
			// WM-Punkte fuer Fahrer eintragen
			dbScript_.OpenDatabase("driver");
			
			name = " WHERE ID > 0";
			// Resets every driver's Pos first, so drivers that are not in cars end with Pos 0
			// instead of an old result.
			dbScript_.UpdateDB("driver","Pos = 0" + name);

			foreach(GameObject o in cars)
			{
					carIconScript iS_ = (carIconScript) o.transform.GetComponent(typeof(carIconScript));
				
				
				// Wenn nicht im Ziel, Reifencheck
				if(iS_.ausgeschieden == 0)
				{
					// A car still in the race that has not run both the soft and the hard compound
					// drops to position 40. This happens before the points and database writes, so
					// the counters and GetPunkte below already use the penalty position.
					if(iS_.useReifenSoft == false || iS_.useReifenHard == false)
					{
						iS_.pos = 40;
						if(iS_.npc == false)
							ifS_.reifenregel = true;
					}
				}

				if(iS_.npc == false)
				{
					if(iS_.pos == 1)
						ifS_.punkteRaceErster += 8;
					
					if(iS_.pos == 2)
						ifS_.punkteRaceZweiter += 6;
					
					if(iS_.pos == 3)
						ifS_.punkteRaceDritter += 4;
					
					// Positions 4 to 10 add one each to punkteRaceTop10, while the podium counters
					// add 8, 6 or 4.
					if(iS_.pos <= 10 && iS_.pos > 3)
						ifS_.punkteRaceTop10 ++;
					
					// Sponsormagnet hinzfuegen
					if(iS_.fSponsormagnet == 0)
					{
						// Random.Range with int arguments excludes the upper bound, so r is 0 to
						// 29 and the added interest is 1 to 3.
						int r = Random.Range(0,30);
						ifS_.sponsorInteresse[r] += Random.Range(1,4);
					}
					
					// Fanliebling
					if(iS_.fFanliebling == 0)
						ifS_.fanclubs += Random.Range(1,4);
				}	
					
				// The GameObject name serves as the driver ID in this clause, while the
				// fastest-lap and winner logic use iS_.id.
				name = " WHERE ID = " + o.name;

				dbScript_.UpdateDB("driver","Pos = "+iS_.pos+name);
				// Points come from GetPunkte for the final, possibly penalised, position and go
				// into both the season total and the current count.
				dbScript_.UpdateDB("driver","Gesamtpunkte = Gesamtpunkte + " + ifS_.GetPunkte(iS_.pos)+name);
				dbScript_.UpdateDB("driver","AktPunkte = AktPunkte + " + ifS_.GetPunkte(iS_.pos)+name);
				dbScript_.UpdateDB("driver","Starts = Starts + 1"+name);
				
				// Only a strictly smaller bestLap replaces the record, so on equal times the
				// earlier car in cars keeps the fastest lap.
				if(fastestLap > iS_.bestLap)
				{
					fastestLap = iS_.bestLap;
					idSchnellsterFahrer = iS_.id;
				}
				
				if(iS_.pos == 1)
				{
					// The winner's name goes into slot nextRace-1, except on aktTag 319, when it
					// goes into slot 18.
					if(ifS_.aktTag != 319)
						ifS_.streckensieger[ifS_.nextRace-1] =  iS_.vorname + " " + iS_.name_;
					else
						ifS_.streckensieger[18] =  iS_.vorname + " " + iS_.name_;
					
					dbScript_.UpdateDB("driver","Siege = Siege + 1"+name);
					dbScript_.UpdateDB("driver","AktSiege = AktSiege + 1"+name);
					
					siegerTeam = iS_.team;
					
					// idSpieler is set only when the winner drives for the player's team, and only
					// then are the payments below made.
					if(iS_.team == ifS_.myTeam[ifS_.tName])
						idSpieler = iS_.id;
				}
			}
			// Schnellste Runde
			name = " WHERE ID = " + idSchnellsterFahrer.ToString();
			// With an empty cars list, idSchnellsterFahrer is still -1 here and the clause targets
			// ID -1.
			dbScript_.UpdateDB("driver","SchnellsteRunden = SchnellsteRunden + 1"+name);

			dbScript_.CloseDatabase();
			
			// WM-Punkte fuer Teams eintragen
			dbScript_.OpenDatabase("teams");
			
			// Zahlungen an Teams
			if(idSpieler != -1)
			{
				// The row is read from the driver table by idSpieler while the teams table is the
				// one opened.
				UnityScript.Lang.Array row = dbScript_.GetDatabase("driver", "WHERE ID = " + idSpieler.ToString());
				// Team names pass through EscapeSqlText before being quoted into each WHERE
				// clause.
				name = " WHERE Name = '"+EscapeSqlText(ifS_.myTeam[ifS_.tName])+"'";
				// The value in column fSiegpraemie of that row is taken from Geld and booked as
				// driver spending. Then each of the five sponsorSiegpraemie entries is added to
				// Geld and to sponsor income.
				dbScript_.UpdateDB("teams","Geld = Geld - " + row[ifS_.fSiegpraemie].ToString()+name);
				dbScript_.UpdateDB("teams","AusgabenFahrer = AusgabenFahrer + " + row[ifS_.fSiegpraemie].ToString()+name);
				
				for(int i = 0; i < 5; i++)
				{
					dbScript_.UpdateDB("teams","Geld = Geld + " + ifS_.sponsorSiegpraemie[i].ToString()+name);
					dbScript_.UpdateDB("teams","EinnahmenSponsoren = EinnahmenSponsoren + " + ifS_.sponsorSiegpraemie[i].ToString()+name);
				}
			}
			
			name = " WHERE Name = '"+EscapeSqlText(siegerTeam)+"'";
			dbScript_.UpdateDB("teams","Siege = Siege + 1"+name);
			dbScript_.UpdateDB("teams","AktSiege = AktSiege + 1"+name);
			
			// Each car adds one start and its own points to its team, so a team with two cars gets
			// two starts and both cars' points per race.
			foreach(GameObject o in cars)
			{
				carIconScript iS_ = (carIconScript) o.transform.GetComponent(typeof(carIconScript));
					
				name = " WHERE Name = '" + EscapeSqlText(iS_.team) + "'";
				
					
				dbScript_.UpdateDB("teams","Starts = Starts + 1" + name);
				dbScript_.UpdateDB("teams","AktPunkte = AktPunkte + " + ifS_.GetPunkte(iS_.pos) + name);
				dbScript_.UpdateDB("teams","Gesamtpunkte = Gesamtpunkte + " + ifS_.GetPunkte(iS_.pos) + name);
				
				if(iS_.id == idSchnellsterFahrer)
					dbScript_.UpdateDB("teams","SchnellsteRunden = SchnellsteRunden + 1" + name);
			}

			dbScript_.CloseDatabase();

			// Runs after both tables are written and closed, so the player's team and both
			// championship tables are rebuilt from the updated data.
			ifS_.MyTeam();
			ifS_.FahrerWMStand();	
			ifS_.TeamWMStand();
		}
		
		// Drawn on every pass, whether or not the button was clicked.
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(pos, ifS_.textScript_.textD[96]);
		
		GUI.EndGroup();
	}
	
	/// <summary>
	/// The loop repeats one simulation step raceSpeed times per call, so raceSpeed acts as a speed
	/// multiplier. Setting it to 0 stops the loop at its next check and freezes the event.
	/// </summary>
	public virtual void UpdateWetter()
	{
		bool allInZiel = true;
		
		// Rennzeit updaten pro frame
	  	for(int i = 0; i < raceSpeed; i++)
		{
			// nextEvent 0 and 1 are timed sessions. raceTime is in milliseconds, as the quali
			// values show (18 * 60 * 1000 = 1,080,000), so each step removes 0.1 s.
			if(ifS_.nextEvent == 0 || ifS_.nextEvent == 1)
			{			
				raceTime -= 100;
				
				// Ziel
				if(raceTime <= 0)
				{
					raceTime = 0;
					raceOver = true;
					// After time runs out, every car gets raceOver, and allInZiel turns false if
					// any car is not yet at the finish. The check repeats on later steps until
					// every car is in.
					allInZiel = true;
					SetFlag(3);
					
					foreach(GameObject car in cars)
					{
						carIconScript iS_ = (carIconScript) car.transform.GetComponent(typeof(carIconScript));
						
						iS_.raceOver = true;
							
						if(iS_.ziel == false)
							allInZiel = false;
					}
					
					if(allInZiel == true)
					{
						// For qualifying (nextEvent 1), the end message is left to the session
						// switch below.
						if(ifS_.nextEvent != 1)
							ifS_.messageBox = "MB_EventEnde";
							
						raceSpeed = 0;
					}
				}
				
				// allInZiel only turns false inside the time-out branch, so this runs once the
				// clock is at zero and every car has finished. qualiSession 0 starts an 18-minute
				// part, 1 starts a 12-minute part, and 2 ends the event. raceSpeed is zeroed, so
				// stepping halts at each change.
				if(allInZiel == true && raceTime <= 0 && ifS_.nextEvent == 1)
				{
					raceSpeed = 0;
					
					switch(qualiSession)
					{
						case 0:
							qualiSession = 1;
							raceTime = 18 * 60 * 1000;

							ifS_.messageBox = "MB_QualiSession";
							
							break;
							
						case 1:
							qualiSession = 2;
							raceTime = 12 * 60 * 1000;

							ifS_.messageBox = "MB_QualiSession";
							
							break;
							
						case 2:
							ifS_.messageBox = "MB_EventEnde";
							
							break;
							
					}	
				}
			}
			
			// nextEvent 2 is the lap race. The else below belongs to the inner if, so it runs once
			// raceOver is already true.
			if(ifS_.nextEvent == 2)
			  if(raceOver == false)
				foreach(GameObject car in cars)
				{
					carIconScript iS_ = (carIconScript) car.transform.GetComponent(typeof(carIconScript));
					
					// A car that reaches the track's lap count plus one (51 when GetRunden returns
					// 50) gets ziel, and the whole race is marked over.
					if(iS_.runden >= GetRunden(ifS_.streckenkalender[ifS_.nextRace]) + 1)
					{
						iS_.ziel = true;
						raceOver = true;
						SetFlag(3);
					}
				}
			  else
			  {
				allInZiel = true;
				
				foreach(GameObject car in cars)
				{
					carIconScript iS_ = (carIconScript) car.transform.GetComponent(typeof(carIconScript));
					
					// Each step, cars not yet at the finish get raceOver. When every car has ziel,
					// the event ends and stepping stops.
					if(iS_.ziel == false)
						iS_.raceOver = true;
				
					if(iS_.ziel == false)
						allInZiel = false;
				}
			
				if(allInZiel == true)
				{
					ifS_.messageBox = "MB_EventEnde";
						
					raceSpeed = 0;
				}
			}
				
			
			// Wetter
			if(Random.Range(0,80000) == 1)
			{			
				// There is a 1 in 80000 chance per step to pick a new tendency from 0 to 2, since
				// the upper bound is excluded.
				wetterTendenz = Random.Range(0,3); // Kein temporärer wetter Impakt wenn im Trainigslager.
        if(ifS_.streckenkalender[ifS_.nextRace] == 0 || ifS_.streckenkalender[ifS_.nextRace] == 18) wetterTendenz = 0;
			}
			
			// There is a 1 in 3800 chance per step to move the weather. Air temperature is rebuilt
			// from wetterStartTemperatur each time, so it stays within -2..+2 of the start:
			// tendency 0 gives -1..+1, tendency 1 gives -1..+2, tendency 2 gives -2..+1.
			if(Random.Range(0,3800) == 1)
			{
				if(wetterTendenz == 0)
					wetterTemperaturLuft = wetterStartTemperatur + Random.Range(-1,2);
				else if(wetterTendenz == 1)
					wetterTemperaturLuft = wetterStartTemperatur + Random.Range(-1,3);
				else if(wetterTendenz == 2)
					wetterTemperaturLuft = wetterStartTemperatur + Random.Range(-2,2);
				
				// Track temperature ends up 3 or 4 degrees above the new air temperature.
				wetterTemperaturStrecke = wetterTemperaturLuft + Random.Range(3,5);
				
				// Humidity drifts cumulatively and is then clamped to 0..93. Tendency 0 moves it
				// by -1..+1, tendency 1 by -1 or 0, and tendency 2 by 0 or +1.
				if(wetterTendenz == 0)
					wetterLuftfeuchtigkeit += Random.Range(-1,2);
				else if(wetterTendenz == 1)
					wetterLuftfeuchtigkeit += Random.Range(-1,1);
				else if(wetterTendenz == 2)
					wetterLuftfeuchtigkeit += Random.Range(0,2);

				if(wetterLuftfeuchtigkeit < 0)
					wetterLuftfeuchtigkeit = 0;
					
				if(wetterLuftfeuchtigkeit > 93)
					wetterLuftfeuchtigkeit = 93;
				
				// Wind moves by -1..+1 and only its lower bound of 0 is enforced.
				wetterWindgeschwindigkeit += Random.Range(-1,2);
				
				if(wetterWindgeschwindigkeit < 0)
					wetterWindgeschwindigkeit = 0;
				
				foreach(GameObject o in cars)
				{
					carIconScript iS_ = (carIconScript) o.transform.GetComponent(typeof(carIconScript));
					
					// Cars receive the humidity after clamping.
					iS_.luftfeuchtigkeit = wetterLuftfeuchtigkeit;
				}
				
				// The rain effect exists only at humidity 70 or above. The rain_ checks allow at
				// most one instance, and Unity treats a destroyed object as false, so a later rise
				// can spawn a new one.
				if(wetterLuftfeuchtigkeit >= 70 && !rain_)
						rain_ = (GameObject) Instantiate(rain, new Vector3(0,10,0), Quaternion.Euler(-90,0,0));
				
				if(wetterLuftfeuchtigkeit < 70 && rain_)
					Destroy(rain_);
				
				// Scheinwerfer steuern
				if(wetterLuftfeuchtigkeit < 50){
						// Lights dim as humidity rises: 10 below 50, 5 below 70, 2 below 80, and 0
						// from 80 up. Each light is looked up by name and skipped if it is not
						// found.
						GameObject o1 = GameObject.Find("LightGreen");
						if(o1)
							o1.light.intensity = 10;
						
						o1 = GameObject.Find("LightRed");
						if(o1)
							o1.light.intensity = 10;
						
						o1 = GameObject.Find("LightWhite");
						if(o1)
							o1.light.intensity = 10;
				}
				
				if(wetterLuftfeuchtigkeit >= 50 && wetterLuftfeuchtigkeit < 70){
						GameObject o1 = GameObject.Find("LightGreen");
						if(o1)
							o1.light.intensity = 5;
						
						o1 = GameObject.Find("LightRed");
						if(o1)
							o1.light.intensity = 5;
						
						o1 = GameObject.Find("LightWhite");
						if(o1)
							o1.light.intensity = 5;
				}
				
				if(wetterLuftfeuchtigkeit >= 70 && wetterLuftfeuchtigkeit < 80){
						GameObject o1 = GameObject.Find("LightGreen");
						if(o1)
							o1.light.intensity = 2;
						
						o1 = GameObject.Find("LightRed");
						if(o1)
							o1.light.intensity = 2;
						
						o1 = GameObject.Find("LightWhite");
						if(o1)
							o1.light.intensity = 2;
				}
				
				if(wetterLuftfeuchtigkeit >= 80){
						GameObject o1 = GameObject.Find("LightGreen");
						if(o1)
							o1.light.intensity = 0;
						
						o1 = GameObject.Find("LightRed");
						if(o1)
							o1.light.intensity = 0;
						
						o1 = GameObject.Find("LightWhite");
						if(o1)
							o1.light.intensity = 0;
				}
			}
		}
	}
	
	/// <summary>
	/// Tracks 0 and 18 always show the sunny icon. Elsewhere, the same humidity bands used for the
	/// lights choose the icon and set bmp from 0 to 3.
	/// </summary>
	public virtual void RenderWetter()
	{
		int bmp = 0;
		
		GUI.BeginGroup(new Rect(400,0,1024,768));
		
		ifS_.SetColor(Color.black);
		ifS_.Draw(new Rect( 61, 6, 160, 69),ifS_.liste_balken);	
		
		ifS_.SetColor(Color.white);
		if(wetterLuftfeuchtigkeit < 50 || ifS_.streckenkalender[ifS_.nextRace] == 0 || ifS_.streckenkalender[ifS_.nextRace] == 18)
		{
			ifS_.Draw(new Rect( 0, 10, 64, 64),bmpWetterSonnig);
			bmp = 0;
		}
		
		if(wetterLuftfeuchtigkeit >= 50 && wetterLuftfeuchtigkeit < 70 && ifS_.streckenkalender[ifS_.nextRace] != 0 && ifS_.streckenkalender[ifS_.nextRace] != 18)
		{
			ifS_.Draw(new Rect( 0, 10, 64, 64),bmpWetterBewoelkt);
			 bmp = 1;
		}
		
		if(wetterLuftfeuchtigkeit >= 70 && wetterLuftfeuchtigkeit < 80 && ifS_.streckenkalender[ifS_.nextRace] != 0 && ifS_.streckenkalender[ifS_.nextRace] != 18)
		{
			ifS_.Draw(new Rect( 0, 10, 64, 64),bmpWetterNiesel);
			bmp = 2;
		}
		
		if(wetterLuftfeuchtigkeit >= 80 && ifS_.streckenkalender[ifS_.nextRace] != 0 && ifS_.streckenkalender[ifS_.nextRace] != 18)
		{
			ifS_.Draw(new Rect( 0, 10, 64, 64),bmpWetterRegen);
			bmp = 3;
		}
					
		switch(wetterTendenz)
		{ 
			case 0:
				ifS_.Draw(new Rect( 0, 10, 18, 18),bmpTendenzUnveraendert);
				break;
			case 1:
				ifS_.Draw(new Rect( 0, 10, 18, 18),bmpTendenzSteigend);
				break;
			case 2:
				ifS_.Draw(new Rect( 0, 10, 18, 18),bmpTendenzSinkend);
				break;
		}
		
		ifS_.SetWrite(5,"UC",new Color(0.3f,0.3f,0.3f,1));
		// bmp picks one of four captions, textD[1616] to textD[1619], to match the icon.
		GUI.Label(new Rect(0,64,64,20), ifS_.textScript_.textD[1616 + bmp]);
			
		ifS_.SetWrite(5,"UL",new Color(0.3f,0.3f,0.3f,1));
		GUI.Label(new Rect(64,8, 300,20), ifS_.textScript_.textD[1620]);
		GUI.Label(new Rect(64,21, 300,20), ifS_.textScript_.textD[1621]);
		GUI.Label(new Rect(64,34, 300,20), ifS_.textScript_.textD[1622]);
		GUI.Label(new Rect(64,47, 300,20), ifS_.textScript_.textD[1623]);
		GUI.Label(new Rect(64,60, 300,20), ifS_.textScript_.textD[1625]);

		ifS_.SetWrite(5,"UR",Color.blue);
		// Values sit on the same rows as the captions but in narrower right-aligned rects, so each
		// value ends at x 214.
		GUI.Label(new Rect(64,8,150,20), wetterTemperaturLuft + "°");
		GUI.Label(new Rect(64,21,150,20), wetterTemperaturStrecke + "°");
		GUI.Label(new Rect(64,34,150,20), wetterLuftfeuchtigkeit + "%");
		GUI.Label(new Rect(64,47,150,20), wetterWindgeschwindigkeit + " " + ifS_.textScript_.textD[1624]);
		switch(wetterTendenz)
		{ 
			case 0:
				GUI.Label(new Rect(64,60, 150,20), ifS_.textScript_.textD[1704]);
				break;
			case 1:
				GUI.Label(new Rect(64,60, 150,20), ifS_.textScript_.textD[1705]);
				break;
			case 2:
				GUI.Label(new Rect(64,60, 150,20), ifS_.textScript_.textD[1706]);
				break;
		}

		GUI.EndGroup();
	}
	
	/// <summary>
	/// Each track id in streckenkalender has its own ranges, and the integer Range excludes the
	/// max, so case 0 gives 25..34 degrees and 10..19 humidity. An id outside 0..18 matches no case
	/// and keeps the previous temperature and humidity.
	/// </summary>
	public virtual void InitWetter()
	{
		// Wind von 0 - 30 km/h
		
		switch(ifS_.streckenkalender[ifS_.nextRace])
		{
				case 0:		//Aa
		        wetterTemperaturLuft = Random.Range(25, 35);
		        wetterLuftfeuchtigkeit = Random.Range(10,20);
						break;
						
				case 1:		//Ab
		        wetterTemperaturLuft = Random.Range(15,25);
		        wetterLuftfeuchtigkeit = Random.Range(10,85);
						break;
						
				case 2:		//Ac
		        wetterTemperaturLuft = Random.Range(25,30);
		        wetterLuftfeuchtigkeit = Random.Range(50,85);
						break;
						
				case 3:		//Ba
		        wetterTemperaturLuft = Random.Range(15,25);
		        wetterLuftfeuchtigkeit = Random.Range(10,85);
						break;
						
				case 4:		//Bb
		        wetterTemperaturLuft = Random.Range(15,30);
		        wetterLuftfeuchtigkeit = Random.Range(10,65);
						break;
						
				case 5:		//Bc
		        wetterTemperaturLuft = Random.Range(15,30);
		        wetterLuftfeuchtigkeit = Random.Range(10,85);
						break;
						
				case 6:		//Bd
		        wetterTemperaturLuft = Random.Range(15,30);
		        wetterLuftfeuchtigkeit = Random.Range(10,50);
						break;
						
				case 7:		//Ca
		        wetterTemperaturLuft = Random.Range(15,25);
		        wetterLuftfeuchtigkeit = Random.Range(10,85);
						break;
						
				case 8:		//Cb
		        wetterTemperaturLuft = Random.Range(15,25);
		        wetterLuftfeuchtigkeit = Random.Range(10,50);
						break;
						
				case 9:		//Cc
		        wetterTemperaturLuft = Random.Range(15,25);
		        wetterLuftfeuchtigkeit = Random.Range(40,85);
						break;
						
				case 10:	//Cd
		        wetterTemperaturLuft = Random.Range(15,25);
		        wetterLuftfeuchtigkeit = Random.Range(30,85);
						break;
						
				case 11:	//Da
		        wetterTemperaturLuft = Random.Range(15,25);
		        wetterLuftfeuchtigkeit = Random.Range(30,85);
						break;
						
				case 12:	//Db
		        wetterTemperaturLuft = Random.Range(15,25);
		        wetterLuftfeuchtigkeit = Random.Range(30,85);
						break;
						
				case 13:	//Dc
		        wetterTemperaturLuft = Random.Range(15,30);
		        wetterLuftfeuchtigkeit = Random.Range(10,50);
						break;
						
				case 14:	//Dd
		        wetterTemperaturLuft = Random.Range(15,25);
		        wetterLuftfeuchtigkeit = Random.Range(40,85);
						break;
						
				case 15:	//Ea
		        wetterTemperaturLuft = Random.Range(15,25);
		        wetterLuftfeuchtigkeit = Random.Range(30,85);
						break;
						
				case 16:	//Eb
		        wetterTemperaturLuft = Random.Range(15,25);
		        wetterLuftfeuchtigkeit = Random.Range(30,85);
						break;
						
				case 17:	//Ec
		        wetterTemperaturLuft = Random.Range(20,35);
		        wetterLuftfeuchtigkeit = Random.Range(10,50);
						break;
						
				case 18:
		        wetterTemperaturLuft = Random.Range(20,35);
		        wetterLuftfeuchtigkeit = Random.Range(10,30);
						break;
		}
		
		// Because the max is exclusive, wind starts between 0 and 29.
		wetterWindgeschwindigkeit = Random.Range(0,30);
		wetterTemperaturStrecke = wetterTemperaturLuft + Random.Range(3,5);
		// This is the fixed base that UpdateWetter offsets air temperature from. Below,
		// wetterTendenz is forced to 0 only on tracks 0 and 18; elsewhere it keeps its previous
		// value.
		wetterStartTemperatur = wetterTemperaturLuft;
		
		// Wetter Tendenz
		if(ifS_.streckenkalender[ifS_.nextRace] == 0 || ifS_.streckenkalender[ifS_.nextRace] == 18)
			wetterTendenz = 0;
		
		foreach(GameObject o in cars)
		{
			carIconScript iS_ = (carIconScript) o.transform.GetComponent(typeof(carIconScript));

			iS_.luftfeuchtigkeit = wetterLuftfeuchtigkeit;
		}
		
		// Applies the same rain rule as UpdateWetter, so the effect matches the starting humidity
		// at once.
		if(wetterLuftfeuchtigkeit >= 70 && !rain_)
					rain_ = (GameObject) Instantiate(rain, new Vector3(0,10,0), Quaternion.Euler(-90,0,0));
			
		if(wetterLuftfeuchtigkeit < 70 && rain_)
			Destroy(rain_);
	}
}
