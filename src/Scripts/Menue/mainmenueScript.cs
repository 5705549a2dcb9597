/*
 * Draws Unity IMGUI screens for the menus: a wait screen that starts a new game, save and load
 * slot lists, and an options panel, and also records highscores and rolls random values for a new
 * game. Each Menue_ method runs on every OnGUI pass and first calls its SF_ method, which does
 * one-time setup only while the shared ifS_.startFunction flag is set and then clears it. Buttons
 * that switch screens set the flag again, so the next screen's setup runs once. Navigation goes
 * through the ifS_.menue and ifS_.messageBox strings, and the ten save slots are read from the
 * PlayerPrefs keys "savename"+i and "savetime"+i.
 */
using UnityEngine;
using Mono.Data.Sqlite;
using System.Data;

public partial class mainmenueScript : MonoBehaviour {

	public void MB_BitteWarten()
	{
		const int x1 	= 0;
		const int y 	= 0;
		string text		= string.Empty;
		
		Rect rc 		= new Rect(0,0,1,1);
		
		// A dark full-screen bar covers the current view, and a 500x300 box is centred on it by
		// offsetting half its size from the screen centre.
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1.0f));
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height),ifS_.liste_balken);
		
		GUI.BeginGroup(new Rect((Screen.width/2)-250, (Screen.height/2)-150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		
		GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
		
		ifS_.SetWrite(3,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0, 30, 500, 300),ifS_.textScript_.textD[455]);
		
		ifS_.SetWrite(2,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(20, 70, 460, 300),ifS_.textScript_.textD[1751]);

		// initTimer counts OnGUI calls, not frames, because Unity can call OnGUI several times per
		// frame. InitGame runs once initTimer passes 5, so the wait text is drawn for a few calls
		// first; it is not reset here.
		initTimer++;
		if (initTimer>5) {
			// Clearing the message box and raising startFunction makes the e-mail inbox screen run
			// its one-time setup on the next pass.
			ifS_.messageBox = string.Empty;
			ifS_.menue = "Menue_EmailEingang";
			ifS_.startFunction = true;
			
			InitGame();
			
			ifS_.inGame = true;
			ifS_.raceOn = false;
		
		}

		GUI.EndGroup();
	}


	
	public void SF_Saven()
	{
		// Runs only on the first pass after startFunction is raised; clearing it stops later
		// passes from repeating the setup.
		if (!ifS_.startFunction) return;
		ifS_.startFunction = false;
	}
	
	public void Menue_Saven(int windowID)
	{
		SF_Saven();
		const int x1 	= 0;
		const int y 	= 0;
		
		Rect rc 		= new Rect(0,0,1,1);

		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 1024, 768),bmpMenue);

		ifS_.SetWrite(4,"UL",ifS_.colorGrey);
		
		
		ifS_.SetColor(ifS_.colorWhite);
		GUI.Label(new Rect(30, 190, 1024, 50),ifS_.textScript_.textD[1716]); // Überschrift
		
		GUI.BeginGroup(new Rect(30, 260, 1024, 768));
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(0, 0, 400, 20),ifS_.listenueberschrift);
			ifS_.SetWrite(1,"UL",Color.white);
			GUI.Label(new Rect(5, 0, 300, 20),ifS_.textScript_.textD[1717]);
		GUI.EndGroup();
		
		
		GUI.BeginGroup(new Rect(30, 280, 1024, 768));

			// Each of the ten slots is a 20 px button stacked every 22 px, leaving a 2 px gap;
			// slot 3, for example, starts at y = 66.
			for (int i = 0; i<10; i++) {
				ifS_.SetColor(Color.white);
				GUI.skin = ifS_.guiSkinButton;
				if (GUI.Button(new Rect(0, 0+i*22, 400, 20),string.Empty)) {
					ifS_.sS_.PlaySound(8,1.0f);
					
					
					// An empty name marks a free slot, which is saved at once and then opens the
					// naming box. A named slot is only remembered in saveID, and the overwrite
					// confirmation box decides what happens to it.
					if (PlayerPrefs.GetString("savename" + i).Length <= 0)
					{
						Save(i);
						ifS_.messageBox = "MB_Savename";
						ifS_.saveslot=i;
						// Read after Save(i), so the naming box starts with whatever name Save
						// stored for this slot.
						ifS_.spielstandName = PlayerPrefs.GetString("savename" + i);
						
					} else {
						saveID = i;
						ifS_.messageBox = "MB_WirklichUeberschreiben";
						
					}
					
					
				}
				ifS_.SetWrite(1,"UL",Color.gray);
				// The name is drawn at x 5 and the save time at x 260 on the same row, over the
				// invisible button.
				GUI.Label(new Rect(5, 0+i*22, 400, 20), PlayerPrefs.GetString("savename" + i));
				GUI.Label(new Rect(260, 0+i*22, 400, 20), PlayerPrefs.GetString("savetime" + i));
			}
		GUI.EndGroup();

		GUI.BeginGroup(new Rect(30, 550, 1024, 768));
				
				
				ifS_.SetColor(Color.white);
				GUI.skin = ifS_.guiSkinButton;
				// Always returns to the options box, so this screen works as a message box opened
				// from there.
				if (GUI.Button(new Rect(0, 0, 100, 20),string.Empty)) {
					ifS_.messageBox = "MB_Optionen";
					ifS_.sS_.PlaySound(8,1.0f);
				}
				ifS_.SetWrite(0,"MC",ifS_.colorGrey);
				GUI.Label(new Rect(0, 0, 100, 20), ifS_.textScript_.textD[453]);
			

		GUI.EndGroup();
	}
	
	
	
	public void SF_Laden()
	{
		if (!ifS_.startFunction) return;
		ifS_.startFunction = false;
	}
	
	public void Menue_Laden(int windowID)
	{
		SF_Laden();
		const int x1 	= 0;
		const int y 	= 0;
		
		Rect rc 		= new Rect(0,0,1,1);

		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 1024, 768),bmpMenue);

		ifS_.SetWrite(4,"UL",ifS_.colorGrey);
		
		
		ifS_.SetColor(ifS_.colorWhite);
		GUI.Label(new Rect(30, 190, 1024, 50),ifS_.textScript_.textD[446]); // Überschrift
		
		GUI.BeginGroup(new Rect(30, 260, 1024, 768));
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(0, 0, 400, 20),ifS_.listenueberschrift);
			ifS_.SetWrite(1,"UL",Color.white);
			GUI.Label(new Rect(5, 0, 300, 20),ifS_.textScript_.textD[1717]);
		GUI.EndGroup();
		
		
		GUI.BeginGroup(new Rect(30, 280, 1024, 768));

			for (int i = 0; i<10; i++) {
				ifS_.SetColor(Color.white);
				GUI.skin = ifS_.guiSkinButton;
				if (GUI.Button(new Rect(0, 0+i*22, 400, 20),string.Empty))
					if (PlayerPrefs.GetString("savename" + i,"failed")!="failed") {
					
					ifS_.sS_.PlaySound(8,1.0f);
					
					
					
					// Order matters: the game state is reset and research points initialised
					// before Load(i) fills in the slot. Race dates, the player's team, both
					// championship standings, staff performance and the next race are derived only
					// after loading.
					ResetGame();
					InitForschungsPunkte(1);
					Load(i);
					InitRaceDates();
					ifS_.MyTeam();
					ifS_.FahrerWMStand();
					ifS_.TeamWMStand();

					ifS_.CalcPersonalLeistung();
					

					ifS_.inGame = true;
					// Clearing menue leaves the menu system and, together with room 1 and tab -1,
					// shows the in-game view.
					ifS_.menue = string.Empty;
					
					
					ifS_.room = 1;
					ifS_.tab = -1;
					
					ifS_.CalcPersonalLeistung();
					ifS_.CalcNextRace();
					
					ifS_.messageBox = string.Empty;
					
					ifS_.startFunction = true;
					
				}
				ifS_.SetWrite(1,"UL",Color.gray);
				GUI.Label(new Rect(5, 0+i*22, 400, 20), PlayerPrefs.GetString("savename" + i));
				GUI.Label(new Rect(260, 0+i*22, 400, 20), PlayerPrefs.GetString("savetime" + i));
			}
		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(30, 550, 1024, 768));
				
				
				ifS_.SetColor(Color.white);
				GUI.skin = ifS_.guiSkinButton;
				if (GUI.Button(new Rect(0, 0, 100, 20),string.Empty)) {
					// If loading was opened as the MB_Laden box from the in-game options, going
					// back returns to that box; otherwise it returns to the main menu.
					if (ifS_.messageBox=="MB_Laden") ifS_.messageBox = "MB_Optionen"; else ifS_.menue = "Menue_Mainmenue";
					ifS_.sS_.PlaySound(8,1.0f);
				}
				ifS_.SetWrite(0,"MC",ifS_.colorGrey);
				GUI.Label(new Rect(0, 0, 100, 20), ifS_.textScript_.textD[453]);
			

		GUI.EndGroup();
	}
	
	
	public void SF_Optionen()
	{
		if (!ifS_.startFunction) return;
		ifS_.startFunction = false;
	}
	
	
	
	
	
	public void Menue_Optionen(int windowID)
	{
		SF_Optionen();
		// The list of supported resolutions is fetched once and cached in the field for later
		// passes.
		if (resolutions==null) resolutions = Screen.resolutions;
		const int x1 	= 0;
		const int y 	= 0;
		
		Rect rc 		= new Rect(0,0,1,1);

		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 1024, 768),bmpMenue);

		ifS_.SetWrite(4,"UL",ifS_.colorGrey);
		
		
		ifS_.SetColor(ifS_.colorWhite);
		GUI.Label(new Rect(30, 190, 1024, 50),ifS_.textScript_.textD[665]); // Überschrift
		
		GUI.BeginGroup(new Rect(30, 260, 1024, 768));
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(0, 0, 200, 20),ifS_.listenueberschrift);
			ifS_.SetWrite(1,"UL",Color.white);
			GUI.Label(new Rect(5, 0, 300, 20),ifS_.textScript_.textD[666]);
		GUI.EndGroup();
		

		GUI.BeginGroup(new Rect(30, 280, 1024, 768));

		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 200, 210),ifS_.liste_bg);
		
		
		ifS_.SetWrite(1,"UL",Color.white);
		// The scroll content height counts every resolution, including the ones skipped below; 10
		// resolutions give 210 + 10*20 = 410 px.
		scrollTeams = GUI.BeginScrollView(new Rect(0, 0, 200, 210), scrollTeams, new Rect(0,0,180,210+((System.Array) resolutions).Length*20));
		int y1 = 0;
		foreach (Resolution r in resolutions) {
			// Only resolutions at least 768 px high are listed, and y1 advances 20 px per listed
			// entry only, so the rows stay packed.
			if (r.height>=768) {
				
				// The chosen resolution is highlighted green and the others grey.
				if (selAufloesung.Equals(r)) ifS_.SetColor(Color.green); else ifS_.SetColor(ifS_.colorGrey);
				ifS_.Draw(new Rect(0,y1,900,19),ifS_.liste_balken);
				ifS_.SetColor(ifS_.colorWhite);
				GUI.Label(new Rect(5,y1,740,200),r.width+"x"+r.height);
			
				if (GUI.Button(new Rect(0,y1,900,19),string.Empty)) {
					selAufloesung = r;
					
					// The resolution is applied at once with the current window-mode flag, and its
					// width and height are stored so they can be reused later.
					Screen.SetResolution(r.width,r.height,ifS_.windowMode);
					
					PlayerPrefs.SetInt("screenX",r.width);
					PlayerPrefs.SetInt("screenY",r.height);
					
					ifS_.sS_.PlaySound(8,1.0f);
				};
				y1+=20;
			}
		}
		GUI.EndScrollView();
		
		
		
		GUI.EndGroup();
		
		
		
		
		
		GUI.BeginGroup(new Rect(30+230, 280-20, 1024, 768));
		
		ifS_.SetColor(ifS_.colorGrey);
		
		ifS_.Draw(new Rect(0,0,300,20),ifS_.liste_bg);
		// Row backgrounds sit every 40 px: five in the left column and three in the right column,
		// 320 px to the right, starting at the second row.
		ifS_.Draw(new Rect(0,1*40,300,20),ifS_.liste_bg);
		ifS_.Draw(new Rect(0,2*40,300,20),ifS_.liste_bg);
		ifS_.Draw(new Rect(0,3*40,300,20),ifS_.liste_bg);
		ifS_.Draw(new Rect(0,4*40,300,20),ifS_.liste_bg);
		
		ifS_.Draw(new Rect(0+320,1*40,300,20),ifS_.liste_bg);
		ifS_.Draw(new Rect(0+320,2*40,300,20),ifS_.liste_bg);
		ifS_.Draw(new Rect(0+320,3*40,300,20),ifS_.liste_bg);
		
		ifS_.SetWrite(1,"UL",ifS_.colorWhite);
		GUI.Label(new Rect(5, 0, 200, 20),ifS_.textScript_.textD[661]);
		// The slider writes straight to the global listener volume, which ranges from 0 to 1, and
		// the value is saved to PlayerPrefs further down.
		AudioListener.volume = GUI.HorizontalSlider (new Rect (5+125, 5, 160, 20), AudioListener.volume, 0.0f, 1.0f);
		
		ifS_.SetWrite(1,"UL",ifS_.colorWhite);
		GUI.Label(new Rect(5,1*40, 200, 20),ifS_.textScript_.textD[662]);
		if (!ifS_.musicOn)  ifS_.Draw(new Rect(5+225, 2+1*40, 16, 16),ifS_.checkbox_active);
		else 				ifS_.Draw(new Rect(5+225, 2+1*40, 16, 16),ifS_.checkbox);
		if (GUI.Button(new Rect(5+225, 2+1*40, 16, 16),string.Empty)) {
			ifS_.sS_.PlaySound(8,1.0f);
			
			if (ifS_.musicOn) {
				ifS_.musicOn = false;
				// Turning music off also destroys the music object found by name, if one exists.
				GameObject gmusic = GameObject.Find("MusicGameObject");
				if (gmusic) Destroy(gmusic);
			} else ifS_.musicOn = true;
		}
		
		
		ifS_.SetWrite(1,"UL",ifS_.colorWhite);
		GUI.Label(new Rect(5,2*40, 200, 20),ifS_.textScript_.textD[663]);
		if (!ifS_.shadowsOn)  ifS_.Draw(new Rect(5+225, 2+2*40, 16, 16),ifS_.checkbox_active);
		else 				ifS_.Draw(new Rect(5+225, 2+2*40, 16, 16),ifS_.checkbox);
		if (GUI.Button(new Rect(5+225, 2+2*40, 16, 16),string.Empty)) {
			ifS_.sS_.PlaySound(8,1.0f);
			
			if (ifS_.shadowsOn) {
				ifS_.shadowsOn = false;
				// A shadow distance of 0 removes shadows; turning them on sets it back to 400.
				QualitySettings.shadowDistance = 0;
			} else 	{
				ifS_.shadowsOn = true;
				QualitySettings.shadowDistance = 400;
			}
		}
		
		ifS_.SetWrite(1,"UL",ifS_.colorWhite);
		GUI.Label(new Rect(5,3*40, 200, 20),"Window Mode");
		if (!ifS_.windowMode)  ifS_.Draw(new Rect(5+225, 2+3*40, 16, 16),ifS_.checkbox_active);
		else 				ifS_.Draw(new Rect(5+225, 2+3*40, 16, 16),ifS_.checkbox);
		if (GUI.Button(new Rect(5+225, 2+3*40, 16, 16),string.Empty)) {
			ifS_.sS_.PlaySound(8,1.0f);
			
			if (ifS_.windowMode) {
				
				
				ifS_.windowMode = false;
				// Reapplies the current screen size with the new fullscreen flag, so only the
				// window mode changes.
				Screen.SetResolution(Screen.width,Screen.height,ifS_.windowMode);
			} else 	{
				
				ifS_.windowMode = true;
				Screen.SetResolution(Screen.width,Screen.height,ifS_.windowMode);
			}
		}
		
		
		
		ifS_.SetWrite(1,"UL",ifS_.colorWhite);
		GUI.Label(new Rect(5,4*40, 200, 20),ifS_.textScript_.textD[498]);
		if (ifS_.tutorialOn)  ifS_.Draw(new Rect(5+225, 2+4*40, 16, 16),ifS_.checkbox_active);
		else 				ifS_.Draw(new Rect(5+225, 2+4*40, 16, 16),ifS_.checkbox);
		if (GUI.Button(new Rect(5+225, 2+4*40, 16, 16),string.Empty)) {
			ifS_.sS_.PlaySound(8,1.0f);
			
			if (ifS_.tutorialOn) {
				ifS_.tutorialOn = false;
			} else 	{
				ifS_.tutorialOn = true;
			}
		}
		
		ifS_.SetWrite(1,"UL",ifS_.colorWhite);
		GUI.Label(new Rect(325,1*40, 200, 20),ifS_.textScript_.textD[1746]);
		if (ifS_.antiAliasOn)  ifS_.Draw(new Rect(225+325, 2+1*40, 16, 16),ifS_.checkbox_active);
		else 				ifS_.Draw(new Rect(225+325, 2+1*40, 16, 16),ifS_.checkbox);
		if (GUI.Button(new Rect(225+325, 2+1*40, 16, 16),string.Empty)) {
			ifS_.sS_.PlaySound(8,1.0f);
			AntialiasingAsPostEffect aA;
			// Fetches the anti-aliasing component from the first camera and then from the second;
			// the enable toggle below acts on the value from the second fetch.
			aA = (AntialiasingAsPostEffect)ifS_.cameraRTT_.transform.GetComponent(typeof(AntialiasingAsPostEffect));
			aA = (AntialiasingAsPostEffect)ifS_.cameraRTTG_.transform.GetComponent(typeof(AntialiasingAsPostEffect));
		
			if (ifS_.antiAliasOn) {
				ifS_.antiAliasOn = false;
				aA.enabled = false;
				
			} else 	{
				ifS_.antiAliasOn = true;
				aA.enabled = true;
				
			}
		}
		
		
		ifS_.SetWrite(1,"UL",ifS_.colorWhite);
		GUI.Label(new Rect(325,2*40, 200, 20),ifS_.textScript_.textD[1748]);
		if (ifS_.distanzBlur)  ifS_.Draw(new Rect(225+325, 2+2*40, 16, 16),ifS_.checkbox_active);
		else 				ifS_.Draw(new Rect(225+325, 2+2*40, 16, 16),ifS_.checkbox);
		if (GUI.Button(new Rect(225+325, 2+2*40, 16, 16),string.Empty)) {
			ifS_.sS_.PlaySound(8,1.0f);
			
			if (ifS_.distanzBlur) {
				ifS_.distanzBlur = false;
			} else 	{
				ifS_.distanzBlur = true;
			}
		}		
		
		ifS_.SetWrite(1,"UL",ifS_.colorWhite);
		GUI.Label(new Rect(325,3*40, 200, 20),ifS_.textScript_.textD[1615]);
		if (ifS_.rS_.toggleSzenen)  ifS_.Draw(new Rect(225+325, 2+3*40, 16, 16),ifS_.checkbox_active);
		else 				ifS_.Draw(new Rect(225+325, 2+3*40, 16, 16),ifS_.checkbox);
		if (GUI.Button(new Rect(225+325, 2+3*40, 16, 16),string.Empty)) {
			ifS_.sS_.PlaySound(8,1.0f);
			
			if (ifS_.rS_.toggleSzenen) {
				ifS_.rS_.toggleSzenen = false;
			} else 	{
				ifS_.rS_.toggleSzenen = true;
			}
		}		
		
		
		
		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(30, 550, 1024, 768));

				ifS_.SetColor(Color.white);
				GUI.skin = ifS_.guiSkinButton;
				if (GUI.Button(new Rect(0, 0, 100, 20),string.Empty)) {
					// When the options are shown as the in-game MB_Optionen box, going back closes
					// it and returns to the game; otherwise it returns to the main menu.
					if (ifS_.messageBox=="MB_Optionen") ifS_.messageBox = string.Empty; else ifS_.menue = "Menue_Mainmenue";
					ifS_.sS_.PlaySound(8,1.0f);
				}
				ifS_.SetWrite(0,"MC",ifS_.colorGrey);
				GUI.Label(new Rect(0, 0, 100, 20), ifS_.textScript_.textD[453]);
				
				// All settings are written to PlayerPrefs on every pass while this screen is open,
				// so changes are kept without a separate confirm step. Booleans are stored as 1 or
				// 0.
				PlayerPrefs.SetFloat("Gesamtlautstaerke",AudioListener.volume);
				
				if (ifS_.musicOn) PlayerPrefs.SetInt("musicOn",1); else PlayerPrefs.SetInt("musicOn",0);
				if (ifS_.shadowsOn) PlayerPrefs.SetInt("shadowsOn",1); else PlayerPrefs.SetInt("shadowsOn",0);

				if (ifS_.tutorialOn) PlayerPrefs.SetInt("tutorialOn",1); else PlayerPrefs.SetInt("tutorialOn",0);
				
				if (ifS_.antiAliasOn) PlayerPrefs.SetInt("antiAliasOn",1); else PlayerPrefs.SetInt("antiAliasOn",0);
				if (ifS_.distanzBlur) PlayerPrefs.SetInt("distanzBlur",1); else PlayerPrefs.SetInt("distanzBlur",0);
				if (ifS_.windowMode) PlayerPrefs.SetInt("windowMode",1); else PlayerPrefs.SetInt("windowMode",0);
				if (ifS_.rS_.toggleSzenen) PlayerPrefs.SetInt("raceScenes",1); else PlayerPrefs.SetInt("raceScenes",0);
				
				
		
				PlayerPrefs.SetInt("Background",ifS_.selectedBackground);	
			
				
		
			
				// The quit, load and save buttons appear only when options were opened in-game.
				if (ifS_.messageBox=="MB_Optionen") {
					ifS_.SetColor(Color.white);
					GUI.skin = ifS_.guiSkinButton;
					if (GUI.Button(new Rect(110, 0, 200, 20),string.Empty)) {
						ifS_.messageBox = "MB_SpielVerlassen";
						ifS_.sS_.PlaySound(8,1.0f);
						
						// The score is recorded before leaving, while myTeam still holds the
						// current team.
						SetNewHighscore();
						
					}
					ifS_.SetWrite(0,"MC",ifS_.colorGrey);
					GUI.Label(new Rect(110, 0, 200, 20), ifS_.textScript_.textD[449]);
					
					
					rc = new Rect(520, 0, 200, 20);	
					GUI.skin = ifS_.guiSkinButton;
					ifS_.SetColor(Color.white);
					if (GUI.Button(rc,string.Empty)) {
						ifS_.sS_.PlaySound(8,1.0f);
						ifS_.messageBox = "MB_Laden";
						// Raising startFunction makes the load or save screen's SF_ setup run once
						// when it opens.
						ifS_.startFunction = true;
					}
					ifS_.SetWrite(1,"MC",Color.black);
					GUI.Label(rc, ifS_.textScript_.textD[446]);
					
					rc = new Rect(730, 0, 200, 20);	
					GUI.skin = ifS_.guiSkinButton;
					ifS_.SetColor(Color.white);
					if (GUI.Button(rc,string.Empty)) {
						ifS_.sS_.PlaySound(8,1.0f);
						ifS_.messageBox = "MB_Saven";
						ifS_.startFunction = true;
					}
					ifS_.SetWrite(1,"MC",Color.black);
					GUI.Label(rc, ifS_.textScript_.textD[1716]);
				}

				
				
				
		GUI.EndGroup();

		
	}

	
	
	/// <summary>
	/// Keeps at most one leaderboard row for each player name and team name pair. If the pair has a
	/// row with lower points, that row is deleted and a new one is added. If its points are the
	/// same or higher, the method returns without changes. If no row exists, a new one is added.
	/// </summary>
	public void SetNewHighscore()
	{
		UnityScript.Lang.Array bestenlisteEintrag = new UnityScript.Lang.Array();
		
		// Single quotes are doubled so the names can sit inside the quoted SQL string literals of
		// the WHERE clause.
		string spielername = System.Convert.ToString(ifS_.myTeam[ifS_.tSpielername]).Replace("'", "''");
		string teamname = System.Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''");
		bestenlisteEintrag = dbScript_.GetDatabase("bestenliste", "WHERE ID > 0 AND Spielername == '" + spielername + "' AND Teamname == '" + teamname + "'");
		// The else goes with the inner if, so it returns only when a row exists and its stored
		// points are not below the current score; an empty result falls through to the insert.
		if (bestenlisteEintrag.length>0) if (ifS_.vINT(bestenlisteEintrag[ifS_.bePunkte])<ifS_.GetSpielpunkte()) {
			dbScript_.OpenDatabase("bestenliste");
			dbScript_.DeleteDB("bestenliste", "WHERE ID = " + (bestenlisteEintrag[ifS_.beID]).ToString());
			dbScript_.CloseDatabase();
		} else return;
		
		dbScript_.OpenDatabase("bestenliste");
					// The new row gets a random ID between 0 and 19,999,999.
					dbScript_.AddBestenliste(UnityEngine.Random.Range(0,20000000),(string)ifS_.myTeam[ifS_.tSpielername],(string)ifS_.myTeam[ifS_.tName],ifS_.GetSpielpunkte(),"bestenliste");
		dbScript_.CloseDatabase();
	}
	
	
	
	public void SF_Mainmenue()
	{
		if (!ifS_.startFunction) return;
		
		// With integer arguments Random.Range excludes its upper bound: age is 18 to 49, photo 0
		// to 10, birthday 1 to 364 and nation 0 to 19.
		alter = Random.Range(18,50);
		foto = Random.Range(0,11);
		geburtstag = Random.Range(1,365);
		nation = Random.Range(0,20);
		
		ifS_.startFunction = false;
	}
}
