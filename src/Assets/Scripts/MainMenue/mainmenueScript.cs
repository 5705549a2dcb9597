/*
 * Draws the main menu's team screens and the scrolling credits with Unity's immediate-mode GUI: a
 * list of teams with a detail panel for the chosen one, an editor for that team's name, location,
 * nation, logo and colour, and the credits roll. Each Menue_ method draws its whole screen on
 * every call and first calls an SF_ method; the SF_ methods shown do their setup only while
 * ifS_.startFunction is set, then clear it. Screens switch by writing a method name to ifS_.menue,
 * usually with startFunction set so the next screen's setup runs. Team data is read from the teams
 * table as a flat Array with ifS_.tSize entries per row, and edits go back through UpdateDB.
 */
using UnityEngine;
using UnityScript.Lang;

public partial class mainmenueScript : MonoBehaviour {

	/// <summary>
	/// Draws the team selection screen: a scrolling list of every team with an ID above zero, a
	/// detail panel for the team in meinTeam, and buttons to create a new team or edit the selected
	/// one. Clicking a row changes meinTeam, so the panel follows the choice on the next call.
	/// </summary>
	public virtual void Menue_MeinTeam(int windowID) {
		
		SF_MeinTeam();
				
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,1024,768),bmpMenue);
		
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorWhite);
		GUI.Label(new Rect(30, 190, 1024, 50), (ifS_.textScript_.textD[460]));
		
		// balkenüberschrift
		GUI.BeginGroup(new Rect(25, 260, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 500, 20),ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);

		GUI.Label (new Rect(5, 0, 300, 20), (ifS_.textScript_.textD[201]));
		GUI.Label (new Rect(200, 0, 300, 20), (ifS_.textScript_.textD[50]));
		GUI.Label (new Rect(330, 0, 300, 20), (ifS_.textScript_.textD[9]));
		GUI.Label (new Rect(420, 0, 300, 20), (ifS_.textScript_.textD[53]));
		
		GUI.EndGroup();
		
		
		// liste
		GUI.BeginGroup(new Rect(25, 280, 1024, 768));
		ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw(new Rect(0, 0, 500, 220),ifS_.liste_bg);
		
		Array dbaTeams = new Array();
		// The result is a flat Array: row r starts at index r * ifS_.tSize, and each column is
		// read by adding an offset such as ifS_.tID or ifS_.tName. It is fetched again on every
		// call of this method.
		dbaTeams = dbScript_.GetDatabase("teams","WHERE ID > 0");

		ifS_.SetWrite(1, "UL", Color.white);
		// Content height is 230 px plus 20 px per row, where length / tSize gives the row count.
		// With 12 teams the inner rect is 230 + 240 = 470 px tall inside a 220 px viewport, and
		// even an empty list is taller than the viewport.
		scrollTeams = GUI.BeginScrollView(new Rect(0, 0, 500, 220),scrollTeams, new Rect(0, 0, 480,230+(dbaTeams.length/ifS_.tSize)*20));
		
		int sY = 0;
		
		// Steps one whole row at a time. sY moves each row 20 px down, leaving a 1 px gap under
		// each 19 px bar.
		for (int i=0; i < dbaTeams.length; i += ifS_.tSize) {
			ifS_.SetColor((ifS_.colorGrey));
			ifS_.Draw(new Rect(0, sY, 900, 19),ifS_.liste_balken);
			
			// positionsmarker
			if (meinTeam != System.Convert.ToInt32(dbaTeams[i + ifS_.tID]))
				ifS_.SetColor(Color.grey);
			else
				ifS_.SetColor((ifS_.colorGrey));
			
			// The bar is drawn again over the first one, tinted plain grey for other teams and
			// ifS_.colorGrey for the team in meinTeam, which marks the selected row.
			ifS_.Draw(new Rect(0, sY, 900, 19),ifS_.liste_balken);
			
			// An empty-label button over the whole row makes the row clickable, and a click stores
			// that row's ID as the chosen team.
			if (GUI.Button (new Rect(0, sY, 900, 19),"")){
				
				meinTeam = System.Convert.ToInt32(dbaTeams[i + ifS_.tID]);
				ifS_.sS_.PlaySound(8,1);
				
			}
			
			ifS_.SetColor((ifS_.colorWhite));
				
			GUI.Label (new Rect(5, sY, 740, 200),(dbaTeams[i + ifS_.tName]).ToString());
			GUI.Label (new Rect(420, sY, 740, 200),(dbaTeams[i + ifS_.tStandort]).ToString());

			ifS_.SetColor(UnityEngine.Color.white);
			ifS_.RenderNation(System.Convert.ToInt32(dbaTeams[i + ifS_.tNation]),330,sY+2);
			
			ifS_.Sterne(200,sY,System.Convert.ToSingle(dbaTeams[i + ifS_.tStaerke]));
	
			
			sY += 20;
		}

		GUI.EndScrollView();
		GUI.EndGroup();
		
		
		// mein team
		GUI.BeginGroup(new Rect(540, 250, 1024, 768));

		// Finds the row whose ID equals meinTeam and draws its panel. The break stops at the first
		// match. If no row matches, the panel stays empty and the start values below keep their
		// previous contents.
		for (int i=0; i < dbaTeams.length; i += ifS_.tSize) {

			if (System.Convert.ToInt32(dbaTeams[i + ifS_.tID]) == meinTeam) {
				
				ifS_.SetColor(new Color(1,1,1,0.1f));
				GUI.Box (new Rect(0, 0, 355, 280),"");
				
				
				ifS_.SetWrite(2, "UL", Color.white);
				GUI.Label (new Rect(70, 0, 740, 200),(dbaTeams[i + ifS_.tName]).ToString());
				
				// logo
				GUI.BeginGroup(new Rect(5, 5, 1024, 768));
				ifS_.SetColor(new Color(1,1,1,1));
				GUI.Box (new Rect(0, 0, 66, 66),"");
				
				ifS_.RenderLogo(System.Convert.ToInt32(dbaTeams[i + ifS_.tLogo]), 0,0,64,64);
				GUI.EndGroup();
				
				// technikstand
				ifS_.SetWrite(5, "UC", Color.white);
				GUI.Label (new Rect(0, 80, 360, 20), (ifS_.textScript_.textD[480]));
				
				fS_.ForschungsHint(System.Convert.ToInt32(dbaTeams[i + ifS_.tStartTech]), 100, 100, Color.white);
				
				// gebäude
				ifS_.SetColor(Color.white);
				
				// Maps a start building value from 0 to 7 onto an image index in ifS_.bmpGebaeude.
				// For example, 2 shows image 5, and any other value draws no image.
				switch (System.Convert.ToInt32(dbaTeams[i + ifS_.tStartGebaeude])) {
					
					case 0:
						GUI.DrawTexture(new Rect(130, 180, 100, 100),ifS_.bmpGebaeude[3]);
						break;
						
					case 1:
						GUI.DrawTexture(new Rect(130, 180, 100, 100),ifS_.bmpGebaeude[7]);
						break;
						
					case 2:
						GUI.DrawTexture(new Rect(130, 180, 100, 100),ifS_.bmpGebaeude[5]);
						break;
						
					case 3:
						GUI.DrawTexture(new Rect(130, 180, 100, 100),ifS_.bmpGebaeude[6]);
						break;
						
					case 4:
						GUI.DrawTexture(new Rect(130, 180, 100, 100),ifS_.bmpGebaeude[4]);
						break;	
					
					case 5:
						GUI.DrawTexture(new Rect(130, 180, 100, 100),ifS_.bmpGebaeude[1]);
						break;
						
					case 6:
						GUI.DrawTexture(new Rect(130, 180, 100, 100),ifS_.bmpGebaeude[0]);
						break;
						
					case 7:
						GUI.DrawTexture(new Rect(130, 180, 100, 100),ifS_.bmpGebaeude[2]);
						break;

				}
				
				ifS_.SetWrite(5, "UC", Color.white);
				// The building name is text entry 421 plus the start building value, so a value of
				// 2 reads textD[423].
				GUI.Label (new Rect(0, 160, 360, 19), (ifS_.textScript_.textD[481] + ": " + ifS_.textScript_.textD[421+ifS_.vINT(dbaTeams[i + ifS_.tStartGebaeude])]));
				
					
				// start
				GUI.BeginGroup(new Rect(70, -70, 1024, 768));
				
				ifS_.SetColor(Color.grey);
				ifS_.Draw(new Rect(5, 100, 270, 19),ifS_.liste_balken);
				ifS_.Draw(new Rect(5, 120, 270, 19),ifS_.liste_balken);
				ifS_.SetWrite(0, "UL", Color.white);
				
				GUI.Label (new Rect(10, 100, 270, 200), (ifS_.textScript_.textD[67]));
				GUI.Label (new Rect(10, 120, 270, 200), (ifS_.textScript_.textD[415]));
				
				ifS_.SetWrite(1, "UR", Color.white);
				// The stored start money is scaled by one million, so a stored 25 is passed to
				// GetMoney as 25000000.
				GUI.Label (new Rect(5, 100, 260, 200), ifS_.GetMoney(ifS_.vINT(dbaTeams[i + ifS_.tStartGeld]) * 1000000));
				GUI.Label (new Rect(5, 120, 260, 200), (dbaTeams[i + ifS_.tStartFanclubs]).ToString());
				GUI.EndGroup();
				
				
				// start vars
				geld = ifS_.vINT(dbaTeams[i + ifS_.tStartGeld]) * 1000000;
				fanclubs = System.Convert.ToInt32(dbaTeams[i + ifS_.tStartFanclubs]);
				gebaeude = System.Convert.ToInt32(dbaTeams[i + ifS_.tStartGebaeude]);
				tech = System.Convert.ToInt32(dbaTeams[i + ifS_.tStartTech]);
				
				break;
				
			}
			
		}
		
		GUI.EndGroup();
		
		// neues team button
		GUI.BeginGroup(new Rect(30, 550, 1024, 768));
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinButton;
		// Goes to the team activation screen. Unlike the edit button, it does not set
		// startFunction.
		if (GUI.Button (new Rect(0, 0, 100, 20),"")){
			
			
			ifS_.menue = "Menue_TeamAktivierung";
			ifS_.sS_.PlaySound(8,1);
			
		}
		
		ifS_.SetWrite(0, "MC", ifS_.colorGrey);
		GUI.Label (new Rect(0, 0, 100, 20), (ifS_.textScript_.textD[453]));
		GUI.EndGroup();
		
		// bearbeiten button
		GUI.BeginGroup(new Rect(880, 550, 1024, 768));
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button (new Rect(0, 0, 100, 20),"")){
			
			ifS_.sS_.PlaySound(8,1);
			
			// mein team bearbeiten
			if (meinTeam > 0) {
				
				ifS_.menue = "Menue_TeamEinstellungen";
				// Setting startFunction makes SF_TeamEinstellungen load this team's values into
				// the editor fields once, on the editor's first call.
				ifS_.startFunction = true;
			}
			else {
				ifS_.messageBox = "MB_TeamWaehlen";
			}
			
			
		}
		
		ifS_.SetWrite(0, "MC", ifS_.colorGrey);
		GUI.Label (new Rect(0, 0, 100, 20), (ifS_.textScript_.textD[454]));
		GUI.EndGroup();
		
	}
	
	
	/// <summary>
	/// Runs only while startFunction is set. It copies the selected team's name, location, nation
	/// and logo into the editable fields, clears the colour choice, and sets which car parts and
	/// sponsor slots the preview model shows.
	/// </summary>
	public virtual void SF_TeamEinstellungen() {
		
		if (ifS_.startFunction) {
			Array dbaTeams = new Array();
			// The query filters on a single ID, so the column offsets are read directly as row 0.
			dbaTeams = dbScript_.GetDatabase("teams","WHERE ID = " + meinTeam);
			
			inputTeamname = System.Convert.ToString(dbaTeams[ifS_.tName]);
			inputStandort = System.Convert.ToString(dbaTeams[ifS_.tStandort]);
			teamNation = System.Convert.ToInt32(dbaTeams[ifS_.tNation]);
			teamLogo = System.Convert.ToInt32(dbaTeams[ifS_.tLogo]);
			// -1 means no swatch is chosen. The colour write at the end of Menue_TeamEinstellungen
			// only runs for values of 0 or more.
			teamFarbe = -1;
			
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
			ifS_.car1CarTeileScript.SetSponsorHeckfluegel(-1);
			ifS_.car1CarTeileScript.SetSponsorAirbox(-1);
			ifS_.car1CarTeileScript.SetSponsorSeitenkasten(-1);
			ifS_.car1CarTeileScript.SetSponsorNase(-1);
			ifS_.car1CarTeileScript.SetSponsorFrontfluegel(-1);
			
			// Clearing the flag stops later repaints from overwriting typed edits with the
			// database values.
			ifS_.startFunction = false;
		}
		
	}
	
	/// <summary>
	/// Draws the team editor: text fields, nation and logo sliders, a 50-swatch colour strip, a car
	/// preview, and back and save buttons. Name, location, nation and logo live in fields between
	/// calls and reach the database only on save. The colour is written by a separate step at the
	/// end.
	/// </summary>
	public virtual void Menue_TeamEinstellungen(int windowID) {
		
		SF_TeamEinstellungen();
				
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,1024,768),bmpMenue);
		
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorWhite);
		GUI.Label(new Rect(30, 190, 1024, 50), (ifS_.textScript_.textD[466]));
		
		Array dbaTeams = new Array();
		// Re-read on every call. It supplies the ID for the preview's colours and the strength
		// stars, which cannot be edited here.
		dbaTeams = dbScript_.GetDatabase("teams","WHERE ID = " + meinTeam);
		
		// grau bg
		ifS_.SetColor(new Color(1,1,1,0.1f));

		GUI.Box (new Rect(41, 257, 460, 225),"");
		
		
			GUI.BeginGroup(new Rect(500,260,1024,768));
		
		ifS_.car1CarColorScript.SetTeamColor(System.Convert.ToInt32(dbaTeams[ifS_.tID]), "teams");
			
		// The render camera is set to a fixed position and angle on every call. The rotation is
		// changed on a copied Quaternion and assigned back, because transform.rotation returns a
		// value.
		ifS_.cameraRTT_.transform.position = new Vector3(-4.486001f,2.161407f,-2.12236f);
		
		Vector3 euler = new Vector3(29.22359f,64.88736f,0);
		
		Quaternion rotation = ifS_.cameraRTT_.transform.rotation;
		rotation.eulerAngles = euler;
		ifS_.cameraRTT_.transform.rotation = rotation;
			
		ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(20, -80, 300, 300), ifS_.renderTexture);
				
		GUI.EndGroup();
			
		// textfeld
		GUI.BeginGroup(new Rect(170,290,1024,768));
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		GUI.Label (new Rect(0, 0, 1024, 50), (ifS_.textScript_.textD[201]));
		
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		// The 25 passed to TextField caps the input at 25 characters, and the location field below
		// uses the same limit.
		inputTeamname = GUI.TextField(new Rect( 120, 0, 200, 20), inputTeamname, 25);
		
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		GUI.Label (new Rect(0, 30, 1024, 50), (ifS_.textScript_.textD[53]));
		
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		inputStandort = GUI.TextField(new Rect( 120, 30, 200, 20), inputStandort, 25);

		
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		GUI.Label (new Rect(0, 60, 1024, 50), (ifS_.textScript_.textD[50]));
		ifS_.Sterne(120,60,System.Convert.ToSingle(dbaTeams[ifS_.tStaerke]));
		
		ifS_.SetWrite(1, "UL", ifS_.colorWhite);
		GUI.Label (new Rect(0, 90, 1024, 50), (ifS_.textScript_.textD[9]));
		
		ifS_.SetColor(Color.white);
		ifS_.RenderNation(teamNation,120,90);
		// The slider returns a float that the cast truncates, giving nation indices 0 to 39. The
		// logo slider below works the same way for 0 to 19.
		teamNation = (int)GUI.HorizontalSlider (new Rect (160, 92, 150, 20), teamNation, 0, 39);
		
		ifS_.SetWrite(0, "UL", ifS_.colorWhite);
		GUI.EndGroup();
		
		// logo
		GUI.BeginGroup(new Rect(50,290,1024,768));		
		ifS_.SetColor(Color.white);
		GUI.Box (new Rect(17, 0, 66, 66),"");
		
		ifS_.RenderLogo(teamLogo, 17, 0,64,64);
		teamLogo = (int)GUI.HorizontalSlider (new Rect (0, 70, 100, 20), teamLogo, 0, 19);
		GUI.EndGroup();
		
		
		
		// zurück button
		GUI.BeginGroup(new Rect(30, 550, 1024, 768));
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinButton;
		// Returns to the team list and sets startFunction so its setup runs again. Unsaved edits
		// are replaced from the database the next time the editor is opened through the edit
		// button.
		if (GUI.Button (new Rect(0, 0, 100, 20),"")){
			
			
			ifS_.menue = "Menue_MeinTeam";
			ifS_.startFunction = true;
			ifS_.sS_.PlaySound(8,1);
			
		}
		
		ifS_.SetWrite(0, "MC", ifS_.colorGrey);
		GUI.Label (new Rect(0, 0, 100, 20), (ifS_.textScript_.textD[453]));
		GUI.EndGroup();
		
		// liste
		GUI.BeginGroup(new Rect(41, 485, 1024, 768));
		ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw(new Rect(0, 0, 759, 60),ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);

		// The strip holds 50 swatches at a 34 px stride. The last one ends at 5 + 49*34 + 32 =
		// 1703 px, inside the 1720 px content width.
		scrollFarben = GUI.BeginScrollView(new Rect(0, 0, 759, 60),scrollFarben, new Rect(0, 0, 1720, 40));
		for (int i=0; i < 50; i++) {
			
			ifS_.SetColor(ifS_.car1CarColorScript.colors[i]);
			ifS_.Draw(new Rect(5+(i*34), 5, 32, 32),bmpColor);
		
			// selektierte zeigen
			ifS_.SetColor(Color.white);
			// The selection mark is 24 px wide, inset 4 px on each side of the 32 px swatch.
			if (teamFarbe == i)
				ifS_.Draw(new Rect(9+(i*34), 9, 24, 24),bmpSelect);
			if (GUI.Button (new Rect(5+(i*34), 5, 32, 32),"")){
				
				teamFarbe = i;
				ifS_.sS_.PlaySound(8,1);

			}

		}
		GUI.EndScrollView();
		GUI.EndGroup();
		
		
		// speichern button
		GUI.BeginGroup(new Rect(880, 550, 1024, 768));
		ifS_.SetColor(Color.white);
		GUI.skin = ifS_.guiSkinButton;
		if (GUI.Button (new Rect(0, 0, 100, 20),"")){

			ifS_.sS_.PlaySound(8,1);
			
			// mein team
			dbScript_.OpenDatabase("teams");
			
			// Each column goes out as its own UpdateDB statement inside one
			// OpenDatabase/CloseDatabase pair.
			string where 		= " WHERE ID = " + meinTeam;
			
			dbScript_.UpdateDB("teams", "Logo = " + teamLogo + where);
			dbScript_.UpdateDB("teams", "Nation = " + teamNation + where);
			// Single quotes are doubled so a value like Team's Place stays inside the quoted SQL
			// string, and a null field is written as an empty string.
			dbScript_.UpdateDB("teams", "Standort = '" + (inputStandort ?? "").Replace("'", "''") + "'" + where);
			dbScript_.UpdateDB("teams", "Name = '" + (inputTeamname ?? "").Replace("'", "''") + "'" + where);
			dbScript_.CloseDatabase();
			
			ifS_.messageBox = "MB_BitteWarten";
			initTimer = 0;
			
		}
		
		ifS_.SetWrite(0, "MC", ifS_.colorGrey);
		GUI.Label (new Rect(0, 0, 100, 20), (ifS_.textScript_.textD[454]));
		GUI.EndGroup();
		
		// Once a swatch is chosen, this runs on every call where ifS_.MBLeftUp is set, not only on
		// a swatch click. It writes the same colour index to all nine colour columns of the team.
		if (ifS_.MBLeftUp && teamFarbe >= 0) {
			
			dbScript_.OpenDatabase("teams");
			
			string where 		= " WHERE ID = " + meinTeam;
			
			dbScript_.UpdateDB("teams", "ColorAirbox = " + teamFarbe + where);
			dbScript_.UpdateDB("teams", "ColorDeflektor = " + teamFarbe + where);
			dbScript_.UpdateDB("teams", "ColorDiffusor = " + teamFarbe + where);
			dbScript_.UpdateDB("teams", "ColorFlipup = " + teamFarbe + where);
			dbScript_.UpdateDB("teams", "ColorFrontfluegel = " + teamFarbe + where);
			dbScript_.UpdateDB("teams", "ColorHeckfluegel = " + teamFarbe + where);
			dbScript_.UpdateDB("teams", "ColorNase = " + teamFarbe + where);
			dbScript_.UpdateDB("teams", "ColorSeitenkasten = " + teamFarbe + where);
			dbScript_.UpdateDB("teams", "ColorSpiegel = " + teamFarbe + where);
			dbScript_.CloseDatabase();
			
		}
		
	}
	
	/// <summary>
	/// Places the credits 770 px below the top, once per visit.
	/// </summary>
	public virtual void SF_Mitwirkende() {
		
		if (ifS_.startFunction) {
			
			scrollMitwirkende = 770;
			ifS_.startFunction = false;
			
		}
		
	}
	
	
	public virtual void Menue_Mitwirkende(int windowID) {
		
		SF_Mitwirkende();
		
		ifS_.SetColor(new Color(0.100f, 0.100f, 0.100f, 0.600f));
		ifS_.Draw(new Rect(0, 0,1024,1024),ifS_.liste_balken);

		ifS_.SetWrite(2, "UL", Color.white);

		// Scrolls the text up by 9 px per second, independent of frame rate.
		scrollMitwirkende -= UnityEngine.Time.deltaTime * 9;
		int iY = 0;
		// Draws text entries 1200 to 1281, which is 82 lines of 25 px, twice each: a black copy,
		// then a white copy 2 px right and down, giving a shadow.
		for (int i=1200; i <= 1281; i++){
			ifS_.SetColor(Color.black);
			GUI.Label (new Rect(0, 0+iY+scrollMitwirkende, 1024, 25), (ifS_.textScript_.textD[i]));
			ifS_.SetColor(Color.white);
			GUI.Label (new Rect(2, 2+iY+scrollMitwirkende, 1024, 25), (ifS_.textScript_.textD[i]));
			iY += 25;
		}
		
		// Any press of the left or right mouse button leaves the credits for the main menu.
		if (ifS_.MBLeftDown || ifS_.MBRightDown) {
			
			ifS_.startFunction = true;
			ifS_.menue = "Menue_Mainmenue";
		}
		
		// The 82 lines span 82 * 25 = 2050 px, so below -2050 the last line has passed the top.
		// Starting at 770, that takes (770 + 2050) / 9, about 313 seconds, before the roll
		// restarts.
		if (scrollMitwirkende < -2050) {
			
			scrollMitwirkende = 770;
		}
		
	}
	
	
	/// <summary>
	/// Resets the leaderboard scroll position to the top, once when the screen is entered.
	/// </summary>
	public virtual void SF_Bestenliste() {
		
		if (ifS_.startFunction) {
			
			scrollBestenliste = new Vector2(0, 0);
			ifS_.startFunction = false;
			
		}
		
	}
	
}
