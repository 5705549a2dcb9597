/*
 * Advances the game calendar and draws the immediate-mode GUI of the management screens. OnGUI
 * first hides the garage floor and garage camera, then draws the background of the current room.
 * When no race, menu or message box is open, it lays invisible hotspot buttons over that
 * background; a click sets menue or messageBox together with startFunction. Hover highlights are
 * picked by comparing GUI.tooltip with the same localized strings the buttons carry, and holding
 * Tab shows every highlight of the room. Bars, the main and next-race windows, the car hint, the
 * window for the item held by the mouse and at most one message-box window, chosen by the
 * messageBox string, are drawn afterwards. TageVergehenLassen uses up daysToGo one day per call,
 * and stops early on aktTag 319, on heavy debt or on a race day.
 */
using UnityEngine;
using Mono.Data.Sqlite;
using System;

public partial class interfaceScript : MonoBehaviour
{
	//Tag-Funktionen
	public virtual void TageVergehenLassen()
	{
		// Each call advances at most one day, so a wait of several days takes several calls, and
		// the MB_Warten box can show between them.
		if(daysToGo>0)
		{
			
			if(aktTag==319)
			{
				// On aktTag 319 the wait ends without advancing the day, and this box is opened
				// instead.
				messageBox = "MB_WMKueren";
				daysToGo = 0;
			}
			else if(System.Convert.ToInt32(myTeam[tGeld])<=-10000000)
			{
				// Reached when the team's money, read from myTeam[tGeld], is -10,000,000 or lower.
				// Any remaining wait is dropped and aktTag stays unchanged.
				messageBox = "MB_ZuWenigGeld";
				daysToGo = 0;
			}
			else if(IsTodayARace()) daysToGo=0;
			else
			{
				// Reached only when no stop condition holds, including when IsTodayARace is false.
				// A race day ends the wait silently, so that day is never stepped over. The
				// waiting box is set before CalcDay runs.
				messageBox = "MB_Warten";
				++aktTag;
				CalcDay();
				// Example: daysToGo 3 takes three calls, with aktTag rising by one on each, before
				// the block below clears the wait.
				--daysToGo;
				if(daysToGo<=0)
				{
					daysToGo=0;
					// Only the waiting box is cleared. Any other message set during the day's
					// processing stays open.
					if(messageBox=="MB_Warten") messageBox = string.Empty;
				}
			}
			
		}
		
	}

	//Darstellung
	public virtual void RenderCarForWerkstatt()
	{
		//Auto in Renderpicture rendern
		garageBoden.active = true;
		// The render camera's aspect is set to about 16:9 before the car is posed and shot.
		cameraRTTG_.camera.aspect = 1.77f;
		
		// Colours the car model by the team's id from myTeam.
		car1CarColorScript.SetTeamColor(System.Convert.ToInt32(myTeam[tID]), "teams");
		// Chassis, motor and driver are hidden. All other listed parts are shown, so the garage
		// view shows the car's visible parts.
		car1CarTeileScript.ShowChassis(false);
		car1CarTeileScript.ShowMotor(false);
		
		car1CarTeileScript.ShowFelgen(true);
		car1CarTeileScript.ShowReifen(true);
		
		car1CarTeileScript.ShowFahrer(false);
		
		car1CarTeileScript.ShowBremssystem(true);
		car1CarTeileScript.ShowAufhaengung(true);
		car1CarTeileScript.ShowLenksystem(true);
		car1CarTeileScript.ShowElektronik(true);
		car1CarTeileScript.ShowTank(true);
		car1CarTeileScript.ShowAbgassystem(true);
		car1CarTeileScript.ShowKers(true);
		
		car1CarTeileScript.ShowNase(true);
		car1CarTeileScript.ShowAirbox(true);
		car1CarTeileScript.ShowDeflektor(true);
		car1CarTeileScript.ShowUnterboden(true);
		car1CarTeileScript.ShowFlipup(true);
		car1CarTeileScript.ShowSeitenkasten(true);
		car1CarTeileScript.ShowFrontfluegel(true);
		car1CarTeileScript.ShowHeckfluegel(true);
		
		// Each sponsor slot value is passed less one, e.g. a stored 3 is passed as 2.
		car1CarTeileScript.SetSponsorHeckfluegel(System.Convert.ToInt32(myTeam[tSponsor1])-1);
		car1CarTeileScript.SetSponsorAirbox(System.Convert.ToInt32(myTeam[tSponsor2])-1);
		car1CarTeileScript.SetSponsorSeitenkasten(System.Convert.ToInt32(myTeam[tSponsor3])-1);
		car1CarTeileScript.SetSponsorNase(System.Convert.ToInt32(myTeam[tSponsor4])-1);
		car1CarTeileScript.SetSponsorFrontfluegel(System.Convert.ToInt32(myTeam[tSponsor5])-1);
		
		// Moves the other render camera far out of the scene while the garage camera is in use.
		cameraRTT_.transform.position = new Vector3(99999,99999,99999);
		
		//Despinnen
		Vector3 v3Rotation = new Vector3(0,0,0);
		// The rotation is copied, changed and written back because transform.rotation returns a
		// struct. This resets any spin on the car to zero.
		Quaternion tmpRotation = car1_.transform.rotation;
		tmpRotation.eulerAngles = v3Rotation;
		car1_.transform.rotation = tmpRotation;
		
		//Campossition
		cameraRTTG_.transform.position = new Vector3(-6.054f,2.307f,-5.644f);
		
		// Fixed camera angles that match the position set just above.
		v3Rotation = new Vector3(7.318f,47.607f,358.79f);
		tmpRotation = cameraRTTG_.transform.rotation;
		tmpRotation.eulerAngles = v3Rotation;
		cameraRTTG_.transform.rotation = tmpRotation;
		
		SetColor(Color.white);
		// Drawn after the room-3 background in OnGUI, so the rendered car lies on top of it.
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),renderTextureGarage,ScaleMode.StretchToFill, true, 0);
		
	}
	
	public virtual void OnGUI()
	{
		// Reset on every call. The garage stays hidden unless case 3 calls RenderCarForWerkstatt
		// again in this same pass.
		cameraRTTG_.transform.position = new Vector3(99999,99999,99999);
		garageBoden.active = false;
		
		if(inGame)
		{
			switch (room)
			{
				case 1:
					// Room numbers 1 to 4 map to backgrounds[0] to [3]. Any other room draws no
					// background.
					GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),backgrounds[0],ScaleMode.StretchToFill, true, 0);
					break;
				case 2:
					GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),backgrounds[1],ScaleMode.StretchToFill, true, 0);
					break;
				case 3:
					GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),backgrounds[2],ScaleMode.StretchToFill, true, 0);
					// The car is rendered only when no menu covers the workshop.
					if(menue == string.Empty)RenderCarForWerkstatt();
					break;
				case 4:
					GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),backgrounds[3],ScaleMode.StretchToFill, true, 0);
					break;
			}
			
			
			if(!raceOn)
			{
			
				// The menu background is always 2048x1024, centred. On a 1920x1080 screen its
				// corner lands at (-64, 28), so it overhangs the sides.
				if(menue.Length>0) GUI.DrawTexture(new Rect((Screen.width-2048)/2,(Screen.height-1024)/2,2048,1024),menue_bg,ScaleMode.StretchToFill, true, 0);
				else
				{
					if(messageBox==string.Empty)
					{
						//Navigation
						ScaleGUI(1,1024,768);
						// Button rects below are in a 1024x768 layout scaled by ScaleGUI, and the
						// fully transparent colour makes the buttons invisible hotspots. Each
						// tooltip is a textD string that is used again below to pick a highlight.
						SetColor(new Color(0,0,0,0));
						
						switch(room)
						{
							case 1// : Hauptgebaeude
								:
								if(GUI.Button(new Rect(150,354,193,180),new GUIContent(string.Empty,textScript_.textD[1837])))
								{
									// Buttons that open a menu set menue. Buttons that open a
									// message box clear menue instead, and every button sets
									// startFunction.
									menue = "Menue_EmailEingang";
									startFunction = true;
								}
		
								if(GUI.Button(new Rect(723,145,214,178),new GUIContent(string.Empty,textScript_.textD[1838])))
								{
									menue = "Menue_KonstrukteurTabelle";
									startFunction = true;
								}
		
								if(GUI.Button(new Rect(846,367,60,110),new GUIContent(string.Empty,textScript_.textD[1839])))
								{
									menue = "Menue_Regeln";
									startFunction = true;
								}
		
								if(GUI.Button(new Rect(846,485,60,110),new GUIContent(string.Empty,textScript_.textD[1840])))
								{
									menue = "Menue_TeamUebersicht";
									startFunction = true;
								}
		
								if(GUI.Button(new Rect(0,455,122,90),new GUIContent(string.Empty,textScript_.textD[1841])))
								{
									menue = string.Empty;
									messageBox = "MB_Untermenue_Zeitschrift";
									startFunction = true;
								}
		
								if(GUI.Button(new Rect(428,494,121,71),new GUIContent(string.Empty,textScript_.textD[1842])))
								{
									menue = string.Empty;
									messageBox = "MB_Untermenue_Telefon";
									startFunction = true;
								}
		
								if(GUI.Button(new Rect(484,340,90,80),new GUIContent(string.Empty,textScript_.textD[1843])))
								{
									menue = "Menue_Privat";
									startFunction = true;
								}
								
								if(GUI.Button(new Rect(344,335,74,66),new GUIContent(string.Empty,textScript_.textD[1857])))
								{
									// This one leaves menue as it is and sets only messageBox and
									// startFunction.
									messageBox = "MB_Optionen";
									startFunction = true;
								}
								
								break;
							case 2://:	Personal und Boxen
								
								if(GUI.Button(new Rect(32,469,300,190),new GUIContent(string.Empty,textScript_.textD[1844])))
								{
									menue = "Menue_Boxencrew";
									startFunction = true;
								}
								
								// On a race day with nextEvent 2 this hotspot is left out
								// entirely, so it can't be clicked.
								if(IsTodayARaceOnlyCheck() && nextEvent ==2)
								{
								
								}
								else if(GUI.Button(new Rect(670,476,171,228),new GUIContent(string.Empty,textScript_.textD[1845])))
								{
									menue = string.Empty;
									messageBox = "MB_Untermenue_Fahrer";
									startFunction = true;
								}
								
								if(GUI.Button(new Rect(393,328,70,157),new GUIContent(string.Empty,textScript_.textD[1846])))
								{
									menue = "Menue_PersonalUebersicht";
									startFunction = true;
								}
								
								if(GUI.Button(new Rect(105,311,56,143),new GUIContent(string.Empty,textScript_.textD[1847])))
								{
									menue = "Menue_Spionage";
									startFunction = true;
								}
								

								break;
							case 3://Werkstatt
								// The same race-day condition removes the test-drive hotspot and,
								// further down, the aerodynamics hotspot.
								if(IsTodayARaceOnlyCheck() && nextEvent ==2)
								{
								
								}
								else if(GUI.Button(new Rect(743,275,78,92),new GUIContent(string.Empty,textScript_.textD[1848])))
								{
									
									menue = "Menue_Testfahrt";
									startFunction = true;
								}
								
								if(GUI.Button(new Rect(333,292,52,140),new GUIContent(string.Empty,textScript_.textD[1849])))
								{
									menue = "Menue_Lackierer";
									startFunction = true;
								}
								
								if(GUI.Button(new Rect(432,279,60,160),new GUIContent(string.Empty,textScript_.textD[1850])))
								{
									menue = "Menue_Windkanal";
									startFunction = true;
								}
								
								if(GUI.Button(new Rect(547,310,161,65),new GUIContent(string.Empty,textScript_.textD[1851])))
								{
									menue = "Menue_Werkstatt";
									startFunction = true;
								}
								
								if(GUI.Button(new Rect(0,258,182,180),new GUIContent(string.Empty,textScript_.textD[1852])))
								{
									menue = "Menue_LieferantenAero";
									startFunction = true;
								}
								
								if(IsTodayARaceOnlyCheck() && nextEvent ==2)
								{
								
								}
								else if(GUI.Button(new Rect(200,442,519,320),new GUIContent(string.Empty,textScript_.textD[1853])))
								{
									menue = "Menue_Aerodynamik1";
									startFunction = true;
								}
								
								break;
								
							case 4://: Neubau
								if(GUI.Button(new Rect(358,139,425,425),new GUIContent(string.Empty,textScript_.textD[1855])))
								{
									menue = string.Empty;
									messageBox = "MB_Untermenue_FuE";
									startFunction = true;
								}
								
								if(GUI.Button(new Rect(0,268,353,281),new GUIContent(string.Empty,textScript_.textD[1856])))
								{
									menue = "Menue_Teamgelaende";
									startFunction = true;
								}
								break;
						}
						
						
						
						// ResetGUI undoes the 1024x768 scaling, because the highlights below are
						// placed in screen pixels scaled from a 1920x1080 layout.
						ResetGUI();
						SetColor(Color.white);
						
						
						float sX = Screen.width;
						float sY = Screen.height;
						
						// Example: on 1280x720 both factors are 0.667, so bmpHovers[0] (256 by 256
						// at 0,570) is drawn about 171 pixels wide at (0,380).
						float relX = sX/1920.0f;
						float relY = sY/1080.0f;
						
						
						// The tooltip of the hovered hotspot identifies it, and only the first
						// matching branch draws. The texture indices don't follow the text order:
						// 1848 uses index 15 and 1852 uses 11.
						string tooltip = GUI.tooltip;
						if(tooltip == textScript_.    textD[1841]) Draw(new Rect(   0*relX,570*relY,256*relX,256*relY),bmpHovers[0]);
						else if(tooltip == textScript_.    textD[1837]) Draw(new Rect( 331*relX,450*relY,400*relX,400*relY),bmpHovers[1]);
						else if(tooltip == textScript_.    textD[1842]) Draw(new Rect( 757*relX,597*relY,300*relX,300*relY),bmpHovers[2]);
						else if(tooltip == textScript_.    textD[1843]) Draw(new Rect( 894*relX,486*relY,128*relX,128*relY),bmpHovers[3]);
						else if(tooltip == textScript_.    textD[1838]) Draw(new Rect(1328*relX, 48*relY,512*relX,512*relY),bmpHovers[4]);
						else if(tooltip == textScript_.    textD[1839]) Draw(new Rect(1549*relX,510*relY,200*relX,200*relY),bmpHovers[5]);
						else if(tooltip == textScript_.    textD[1840]) Draw(new Rect(1522*relX,639*relY,256*relX,256*relY),bmpHovers[6]);
						else if(tooltip == textScript_.    textD[1847]) Draw(new Rect( 129*relX,413*relY,256*relX,256*relY),bmpHovers[7]);
						else if(tooltip == textScript_.    textD[1844]) Draw(new Rect(  18*relX,430*relY,650*relX,650*relY),bmpHovers[8]);
						else if(tooltip == textScript_.    textD[1846]) Draw(new Rect( 680*relX,445*relY,256*relX,256*relY),bmpHovers[9]);
						else if(tooltip == textScript_.    textD[1845]) Draw(new Rect(1264*relX,568*relY,512*relX,512*relY),bmpHovers[10]);
						else if(tooltip == textScript_.    textD[1848]) Draw(new Rect(1338*relX,328*relY,256*relX,256*relY),bmpHovers[15]);
						else if(tooltip == textScript_.    textD[1849]) Draw(new Rect( 557*relX,380*relY,256*relX,256*relY),bmpHovers[12]);
						else if(tooltip == textScript_.    textD[1850]) Draw(new Rect( 747*relX,383*relY,256*relX,256*relY),bmpHovers[13]);
						else if(tooltip == textScript_.    textD[1851]) Draw(new Rect(1014*relX,306*relY,340*relX,340*relY),bmpHovers[14]);
						else if(tooltip == textScript_.    textD[1852]) Draw(new Rect(   0*relX,329*relY,300*relX,300*relY),bmpHovers[11]);
						else if(tooltip == textScript_.    textD[1855]) Draw(new Rect( 510*relX,  0*relY,1024*relX,1024*relY),bmpHovers[17]);
						else if(tooltip == textScript_.    textD[1856]) Draw(new Rect(   0*relX,194*relY,711*relX,711*relY),bmpHovers[18]);
						else if(tooltip == textScript_.    textD[1857]) Draw(new Rect( 612*relX,423*relY,200*relX,200*relY),bmpHovers[19]);
						
						
						// Holding Tab draws every highlight of the current room at the same places
						// the hover branches use.
						if(Input.GetKey("tab"))
						{
							
							switch(room)
							{
								case 1// : Hauptgebaeude
									:
									Draw(new Rect(   0*relX,570*relY,256*relX,256*relY),bmpHovers[0]);
									Draw(new Rect( 757*relX,597*relY,300*relX,300*relY),bmpHovers[2]);
									Draw(new Rect( 894*relX,486*relY,128*relX,128*relY),bmpHovers[3]);
									Draw(new Rect(1328*relX, 48*relY,512*relX,512*relY),bmpHovers[4]);
									Draw(new Rect(1549*relX,510*relY,200*relX,200*relY),bmpHovers[5]);
									Draw(new Rect(1522*relX,639*relY,256*relX,256*relY),bmpHovers[6]);
									Draw(new Rect( 331*relX,450*relY,400*relX,400*relY),bmpHovers[1]);
									Draw(new Rect( 612*relX,423*relY,200*relX,200*relY),bmpHovers[19]);
									
									break;
								case 2://:	Personal und Boxen
									Draw(new Rect( 129*relX,413*relY,256*relX,256*relY),bmpHovers[7]);
									Draw(new Rect(  18*relX,430*relY,650*relX,650*relY),bmpHovers[8]);
									Draw(new Rect( 680*relX,445*relY,256*relX,256*relY),bmpHovers[9]);
									Draw(new Rect(1264*relX,568*relY,512*relX,512*relY),bmpHovers[10]);

									break;
								case 3://Werkstatt
									Draw(new Rect(   0*relX,329*relY,300*relX,300*relY),bmpHovers[11]);
									Draw(new Rect( 557*relX,380*relY,256*relX,256*relY),bmpHovers[12]);
									Draw(new Rect( 747*relX,383*relY,256*relX,256*relY),bmpHovers[13]);
									Draw(new Rect(1014*relX,306*relY,340*relX,340*relY),bmpHovers[14]);
									Draw(new Rect(1338*relX,328*relY,256*relX,256*relY),bmpHovers[15]);

									break;
									
								case 4://: Neubau
									Draw(new Rect( 510*relX, 0*relY,1024*relX,1024*relY),bmpHovers[17]);
									Draw(new Rect(   0*relX,194*relY,711*relX,711*relY),bmpHovers[18]);
									break;
							}
							
							
						}
						
						
						
						
						
						if(GUI.tooltip.Length>0)
						{
							// Keeps the tooltip's left edge between 0 and 150 pixels short of the
							// right screen edge.
							int toolX = (int)Mouse.x;
							if(toolX<0) toolX = 0;
							if(toolX>Screen.width-150) toolX = Screen.width-150;
							
							// The text is measured with guiStyle001 although it is drawn with
							// guiSkinHint. The backdrop is 4 pixels wider than the label.
							Vector2 size = guiStyle001.CalcSize(new GUIContent(GUI.tooltip));
							
							GUI.skin = guiSkinHint;
							SetColor(Color.white);
							// A white empty button serves as the tooltip's backdrop, and the label
							// is drawn over it in black. The colour is reset to white afterwards.
							GUI.Button(new Rect(toolX,Mouse.y+30,size.x+34,30),string.Empty);
							SetColor(Color.black);
							GUI.Label(new Rect(toolX,Mouse.y+30,size.x+30,30),GUI.tooltip);
							SetColor(Color.white);
						}
					}
				}
			}
			else
			{
				// During a race only the race background is drawn here, and no hotspots.
				GUI.DrawTexture(new Rect((Screen.width-2048)/2,(Screen.height-1024)/2,2048,1024),menueRace_bg,ScaleMode.StretchToFill, true, 0);
			}

		}

		if(inGame && !raceOn)
		{
			Draw(new Rect(0,0,Screen.width,104),bmpBarsPattern);
			// The lower bar starts 76 pixels above the bottom and is 104 tall, so it runs past the
			// screen edge.
			Draw(new Rect(0,Screen.height-(70+6),Screen.width,104),bmpBarsPattern);
			
			
			
			//Mainmenu
			GUI.skin = guiSkinNull;
			// GUI.Window returns the rect, which may have been dragged, and it is stored back so
			// the position persists between calls.
			windows[0] = GUI.Window(0,windows[0],WindowMainbar,string.Empty);
			
			
			//next Race InfoButton
			GUI.skin = guiSkinNull;
			windows[7] = GUI.Window(7,windows[7],WindowNextRace,string.Empty);
		}
		
		// The car hint is drawn whenever carHint is positive, in or out of the game, and is kept
		// in front.
		if(produktionScript_.carHint >0)
		{
			GUI.skin = guiSkinNull;
			windows[30] = GUI.Window(30,windows[30],WindowCarHint,string.Empty);
			GUI.BringWindowToFront(30);
		}

		
		// Counts OnGUI calls, not frames, while an item is held. Releasing the item resets the
		// count to 0.
		if(mausItem_id > -1)timeHasMouseItem++;
		else timeHasMouseItem = 0;
		
		// Removal is deferred by one call. A right-button release only sets the flag, and the next
		// call clears mausItem_id before the item window would be drawn.
		if(removeMausItem == true)
		{
			removeMausItem = false;
			mausItem_id = -1;
		}
		
		
		if(inGame && !raceOn && (mausItem_id > -1))
		{
			GUI.skin = guiSkinNull;
			windows[9] = GUI.Window(9,windows[9],WindowMausItem,string.Empty);
			GUI.BringWindowToFront(9);
			if(MBRightUp==true)
			{
				removeMausItem = true;
			}
		}
		
		//Messageboxen
		
		switch(messageBox)
		{
			// Only one message box can show, since the switch tests a single string. Window ids
			// from 1201 are kept apart from the windows[] slot numbers, and an unknown value draws
			// nothing.
			case "MB_NeueSaison"://WATCH
				GUI.skin = guiSkinNull;
				windows[11] = GUI.Window(1201,windows[11],MB_NeueSaison,string.Empty);
				GUI.BringWindowToFront(1201);
				break;
				
			case "MB_Warten"://WATCH
				GUI.skin = guiSkinNull;
				windows[12] = GUI.Window(1202,windows[12],MB_Warten,string.Empty);
				GUI.BringWindowToFront(1202);
				break;
				
			case "MB_Tutorial":
				GUI.skin = guiSkinNull;
				windows[13] = GUI.Window(1203,windows[13],MB_Tutorial,string.Empty);
				GUI.BringWindowToFront(1203);
				break;
				
			case "MB_Optionen":
				GUI.skin = guiSkinNull;
				windows[14] = GUI.Window(1214,windows[14],MB_Optionen,string.Empty);
				GUI.BringWindowToFront(1214);
				break;

			case "MB_SpielVerlassen":
				GUI.skin = guiSkinNull;
				windows[15] = GUI.Window(1215,windows[15],MB_SpielVerlassen,string.Empty);
				GUI.BringWindowToFront(1215);
				break;

			case "MB_Fahrerpositionen":
				GUI.skin = guiSkinNull;
				windows[17] = GUI.Window(1217,windows[17],MB_Fahrerpositionen,string.Empty);
				GUI.BringWindowToFront(1217);
				break;

			case "MB_Siegpraemien":
				GUI.skin = guiSkinNull;
				windows[18] = GUI.Window(1218,windows[18],MB_Siegpraemien,string.Empty);
				GUI.BringWindowToFront(1218);
				break;

			case "MB_NeedBoxencrew":
				GUI.skin = guiSkinNull;
				windows[19] = GUI.Window(1219,windows[19],MB_NeedBoxencrew,string.Empty);
				GUI.BringWindowToFront(1219);
				break;

			case "MB_ZuWenigGeld":
				GUI.skin = guiSkinNull;
				windows[20] = GUI.Window(1220,windows[20],MB_ZuWenigGeld,string.Empty);
				GUI.BringWindowToFront(1220);
				break;

			case "MB_WMKueren":
				GUI.skin = guiSkinNull;
				windows[21] = GUI.Window(1221,windows[21],MB_WMKueren,string.Empty);
				GUI.BringWindowToFront(1221);
				break;

			case "MB_WMKuerenTeam":
				GUI.skin = guiSkinNull;
				windows[22] = GUI.Window(1222,windows[22],MB_WMKuerenTeam,string.Empty);
				GUI.BringWindowToFront(1222);
				break;

			case "MB_KomponentenFehlen":
				GUI.skin = guiSkinNull;
				windows[23] = GUI.Window(1223,windows[23],MB_KomponentenFehlen,string.Empty);
				GUI.BringWindowToFront(1223);
				break;

			case "MB_ReifenRegel":
				GUI.skin = guiSkinNull;
				windows[24] = GUI.Window(1224,windows[24],MB_ReifenRegel,string.Empty);
				GUI.BringWindowToFront(1224);
				break;

			case "MB_VerboteneKomponente":
				GUI.skin = guiSkinNull;
				windows[25] = GUI.Window(1225,windows[25],MB_VerboteneKomponente,string.Empty);
				GUI.BringWindowToFront(1225);
				break;

			case "MB_LadenOderSaven":
				GUI.skin = guiSkinNull;
				windows[26] = GUI.Window(1226,windows[26],MB_LadenOderSaven,string.Empty);
				GUI.BringWindowToFront(1226);
				break;

			case "MB_Saven":
				GUI.skin = guiSkinNull;
				windows[27] = GUI.Window(1227,windows[27],MB_Saven,string.Empty);
				GUI.BringWindowToFront(1227);
				break;

			case "MB_Laden":
				GUI.skin = guiSkinNull;
				windows[28] = GUI.Window(1228,windows[28],MB_Laden,string.Empty);
				GUI.BringWindowToFront(1228);
				break;

			case "MB_Savename":
				GUI.skin = guiSkinNull;
				windows[29] = GUI.Window(1229,windows[29],MB_Savename,string.Empty);
				GUI.BringWindowToFront(1229);
				break;

			case "MB_Untermenue_Fahrer":
				GUI.skin = guiSkinNull;
				windows[31] = GUI.Window(1231,windows[31],MB_Untermenue_Fahrer,string.Empty);
				GUI.BringWindowToFront(1231);
				break;

			case "MB_Untermenue_Telefon":
				GUI.skin = guiSkinNull;
				windows[32] = GUI.Window(1232,windows[32],MB_Untermenue_Telefon,string.Empty);
				GUI.BringWindowToFront(1232);
				break;

			case "MB_Untermenue_FuE":
				GUI.skin = guiSkinNull;
				windows[33] = GUI.Window(1233,windows[33],MB_Untermenue_FuE,string.Empty);
				GUI.BringWindowToFront(1233);
				break;

			case "MB_Untermenue_Zeitschrift":
				GUI.skin = guiSkinNull;
				windows[34] = GUI.Window(1234,windows[34],MB_Untermenue_Zeitschrift,string.Empty);
				GUI.BringWindowToFront(1234);
				break;

		}
		
	}
	
	/// <summary>
	/// Clamps window w so it keeps at least y1 from the top and y2 from the bottom, and x1 from the
	/// left and x2 from the right. Example: on a 1080-high screen a 200-high window with y2 76 can
	/// sit no lower than 804.
	/// </summary>
	public virtual void WindowLimits(int w,int x1, int y1, int x2, int y2)
	{
		if(windows[w].y < y1) windows[w].y = y1;
		// The bottom limit is checked after the top one. If a window is too tall for both margins,
		// it ends above y1.
		if(windows[w].y > Screen.height-windows[w].height-y2) windows[w].y = Screen.height-windows[w].height-y2;
		
		if(windows[w].x < x1) windows[w].x = x1;
		// Likewise on the horizontal axis, the right-edge limit wins over x1 for windows too wide
		// to fit.
		if(windows[w].x > Screen.width-windows[w].width-x2) windows[w].x = Screen.width-windows[w].width-x2;
	}
	
}
