/*
 * Builds three menu screens of the game: the main menu, a manager setup form and a screen for
 * choosing which teams take part. Each is an immediate-mode GUI routine that redraws and handles
 * input every time it is called, and moves to another screen by writing a screen name into
 * ifS_.menue, often with ifS_.startFunction set. The SF_ routines read that flag at the top of the
 * next screen, do their one-time setup, then clear it, so setup runs once per screen entry and not
 * once per frame. Team data comes from dbScript_ as flat Arrays in which every team takes
 * ifS_.tSize slots and fields sit at offsets such as tID, tName and tNation.
 */
using Mono.Data.Sqlite;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang;
using Boo.Lang.Runtime;

public partial class mainmenueScript : MonoBehaviour
{
	/// <summary>
	/// Draws the main menu. Each entry is a GUI.Button with empty text and a label drawn over the
	/// same rect afterwards, so the button gives the click area and the label gives the text.
	/// </summary>
	public virtual void  Menue_Mainmenue ( int windowID  ){
		// This runs on every call, so the camera is held at this far-off point for as long as the
		// main menu is shown.
		ifS_.cameraRTT_.transform.position = new Vector3(99999, 99999, 99999);
		SF_Mainmenue();

		Rect r = new Rect(0, 0, 1, 1);

		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 1024, 768), bmpHauptmenue);

		GUI.skin = ifS_.guiSkinButton;
			r = new Rect (15, 127, 220, 22);
			ifS_.SetColor(Color.white);
			// A click plays sound 8, sets startFunction so the next screen's SF_ setup runs once,
			// and switches the screen name.
			if (GUI.Button(r, string.Empty)){
				ifS_.sS_.PlaySound(8, 1.0F);
				ifS_.startFunction 	= true;
				// Only the new-game and load entries call ResetGame before leaving; options,
				// editor, credits and high scores do not.
				ResetGame();
				ifS_.menue = "Menue_ManagerEinstellungen";
			}

			ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(r, ifS_.textScript_.textD[445]);

		GUI.skin = ifS_.guiSkinButton;
			r = new Rect (15, 167, 220, 22);
			ifS_.SetColor(Color.white);
			if (GUI.Button(r, string.Empty)){
				ifS_.sS_.PlaySound(8, 1.0F);
				ifS_.startFunction 	= true;
				ResetGame();
				ifS_.menue = "Menue_Laden";
			}

			ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(r, ifS_.textScript_.textD[446]);

		GUI.skin = ifS_.guiSkinButton;
			r = new Rect (15, 207, 220, 22);
			ifS_.SetColor(Color.white);
			if (GUI.Button(r, string.Empty)){
				ifS_.sS_.PlaySound(8, 1.0F);
				ifS_.menue = "Menue_Optionen";
				ifS_.startFunction 	= true;
			}

			ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(r, ifS_.textScript_.textD[447]);

		GUI.skin = ifS_.guiSkinButton;
			r = new Rect (15, 247, 220, 22);
			ifS_.SetColor(Color.white);
			if (GUI.Button(r, string.Empty)){
				ifS_.sS_.PlaySound(8, 1.0F);
				ifS_.menue = "Menue_Editor";
				ifS_.startFunction 	= true;
			}

			ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(r, ifS_.textScript_.textD[448]);

		GUI.skin = ifS_.guiSkinButton;
			r = new Rect (15, 287, 220, 22);
			ifS_.SetColor(Color.white);
			if (GUI.Button(r, string.Empty)){
				ifS_.sS_.PlaySound(8, 1.0F);
				ifS_.menue = "Menue_Mitwirkende";
				ifS_.startFunction 	= true;
			}

			ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(r, ifS_.textScript_.textD[450]);

		GUI.skin = ifS_.guiSkinButton;
			r = new Rect (15, 327, 220, 22);
			ifS_.SetColor(Color.white);
			if (GUI.Button(r, string.Empty)){
				ifS_.sS_.PlaySound(8, 1.0F);
				ifS_.menue = "Menue_Bestenliste";
				ifS_.startFunction 	= true;
			}

			ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(r, ifS_.textScript_.textD[1733]);

		GUI.skin = ifS_.guiSkinButton;
			r = new Rect (15, 367, 220, 22);
			ifS_.SetColor(Color.white);
			if (GUI.Button(r, string.Empty)){
				ifS_.sS_.PlaySound(8, 1.0F);
				ifS_.startFunction 	= true;
				// Quitting sets a message box name and leaves ifS_.menue unchanged, so the main
				// menu stays behind the box.
				ifS_.messageBox = "MB_WirklichVerlassen";
			}

			ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(r, ifS_.textScript_.textD[449]);

			ifS_.SetWrite(1, "UL", Color.white);
			// Drawn at the top left in white over the background image.
			GUI.Label(new Rect(0, 0, 1000, 50), "v1.0");
	}

	/// <summary>
	/// Draws the manager setup form: photo, surname and first name, age, birthday, nation, start
	/// year and three rule checkboxes. Every control writes straight into fields, so values persist
	/// across frames and across returns to this screen.
	/// </summary>
	public virtual void  Menue_ManagerEinstellungen ( int windowID  ){


		SF_Mainmenue();

		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 1024, 768), bmpMenue);

		ifS_.SetWrite(4, "UL", ifS_.colorWhite);
		ifS_.SetColor(ifS_.colorWhite);
		GUI.Label(new Rect(30, 190, 1024, 50), ifS_.textScript_.textD[451]);


		GUI.BeginGroup(new Rect(100, 250, 1024, 768));

			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(0, 0, 128, 256), ifS_.foto);
			ifS_.Draw(new Rect(15, 19, 128, 128), ifS_.managerFotos[foto]);

			// The slider returns a float that the cast truncates, so foto stays an index from 0 to
			// 11 into ifS_.managerFotos.
			foto = (int) GUI.HorizontalSlider(new Rect(10, 135, 108, 20),  foto, 0, 11);

			GUI.EndGroup();

		GUI.BeginGroup(new Rect(240, 250, 1024, 768));
			ifS_.SetWrite(1, "UL", ifS_.colorWhite);
			GUI.Label(new Rect(0, 0, 1024, 50), ifS_.textScript_.textD[1881]);
			// GUI.TextField caps input at 25 characters; both names must be non-empty to move on.
			inputName = GUI.TextField(new Rect(100, 0, 200, 20), inputName, 25);

			GUI.Label(new Rect(0, 30, 1024, 50), ifS_.textScript_.textD[452]);
			inputVorname = GUI.TextField(new Rect(100, 30, 200, 20), inputVorname, 25);
		GUI.EndGroup();

		GUI.BeginGroup(new Rect(240, 320, 1024, 768));
			ifS_.SetWrite(1, "UL", ifS_.colorWhite);
			ifS_.Draw(new Rect(0, 0, 400, 45), ifS_.liste_balken);

			ifS_.SetWrite(0, "UL", ifS_.colorWhite);
			GUI.Label(new Rect(5, 0, 1024, 50), ifS_.textScript_.textD[13]);

			ifS_.SetWrite(1, "UL", ifS_.colorWhite);
			GUI.Label(new Rect(100, 0, 1024, 50), ((alter.ToString() + " ") + ifS_.textScript_.textD[19]));

			// The slider covers 18 to 99. The minus and plus buttons below step by one and clamp
			// to the same bounds inside their handlers.
			alter = (int) GUI.HorizontalSlider(new Rect(100, 25, 200, 20),  alter, 18, 99);

			GUI.skin = ifS_.guiSkinButton;
			if (GUI.Button(new Rect(310, 20, 20, 20), string.Empty))
			{
				alter--;
				ifS_.sS_.PlaySound(8, 1.0F);
				if (alter < 18) alter = 18;
			}
			ifS_.Draw(new Rect(310 ,21 ,16 ,16) ,bmpMinus);

			if (GUI.Button(new Rect(333, 20, 20, 20), string.Empty))
			{
				alter++;
				ifS_.sS_.PlaySound(8, 1.0F);
				if (alter > 99) alter = 99;
			}
			ifS_.Draw(new Rect(333 ,21 ,16 ,16) ,bmpPlus);

			if (alter < 1) alter = 1;
			if (alter > 99) alter = 99;
		GUI.EndGroup();

		GUI.BeginGroup(new Rect(240, 370, 1024, 768));
			ifS_.SetWrite(1, "UL", ifS_.colorWhite);
			ifS_.Draw(new Rect(0, 0, 400, 45), ifS_.liste_balken);

			ifS_.SetWrite(0, "UL", ifS_.colorWhite);
			GUI.Label(new Rect(5, 0, 1024, 50), ifS_.textScript_.textD[21]);

			ifS_.SetWrite(1, "UL", ifS_.colorWhite);
			GUI.Label(new Rect(100, 0, 1024, 50), ifS_.GetDatum(geburtstag, false));

			// geburtstag is a day number from 1 to 365 that ifS_.GetDatum turns into the text
			// shown above the slider.
			geburtstag = (int) GUI.HorizontalSlider(new Rect(100, 25, 200, 20),  geburtstag, 1, 365);

			GUI.skin = ifS_.guiSkinButton;

			if (GUI.Button(new Rect(310, 20, 20, 20), string.Empty))
			{
				// Unlike the age buttons, these handlers do not clamp; the checks after the
				// buttons do it in the same call.
				geburtstag--;
				ifS_.sS_.PlaySound(8, 1.0F);
			}
			ifS_.Draw(new Rect(310 ,21 ,16 ,16) ,bmpMinus);

			if (GUI.Button(new Rect(333, 20, 20, 20), string.Empty))
			{
				geburtstag++;
				ifS_.sS_.PlaySound(8, 1.0F);
			}
			ifS_.Draw(new Rect(333 ,21 ,16 ,16) ,bmpPlus);

			// Clamping after the buttons keeps the stored value in range, e.g. 365 plus one gives
			// 366, which is set back to 365.
			if (geburtstag < 1) geburtstag = 1;
			if (geburtstag > 365) geburtstag = 365;
		GUI.EndGroup();

		GUI.BeginGroup(new Rect(240, 420, 1024, 768));
			ifS_.SetWrite(1, "UL", ifS_.colorWhite);
			ifS_.Draw(new Rect(0, 0, 400, 45), ifS_.liste_balken);

			ifS_.SetWrite(0, "UL", ifS_.colorWhite);
			GUI.Label(new Rect(5, 0, 1024, 50), ifS_.textScript_.textD[336]);

			// The flag drawn is for the value held when the group starts, so a button change shows
			// on the next redraw.
			ifS_.RenderNation(nation, 100, 3);
			nation = (int) GUI.HorizontalSlider(new Rect(100, 25, 200, 20),  nation, 0, 39);

			GUI.skin = ifS_.guiSkinButton;
			if (GUI.Button(new Rect(310, 20, 20, 20), string.Empty))
			{
				nation--;
				ifS_.sS_.PlaySound(8, 1.0F);
			}
			ifS_.Draw(new Rect(310 ,21 ,16 ,16) ,bmpMinus);

			if (GUI.Button(new Rect(333, 20, 20, 20), string.Empty))
			{
				nation++;
				ifS_.sS_.PlaySound(8, 1.0F);
			}
			ifS_.Draw(new Rect(333 ,21 ,16 ,16) ,bmpPlus);

			// nation stays within 0 to 39, the same range the slider allows.
			if (nation < 0) nation = 0;
			if (nation > 39) nation = 39;
		GUI.EndGroup();

		GUI.BeginGroup(new Rect(240, 470, 1024, 768));
			ifS_.SetWrite(1, "UL", ifS_.colorWhite);
			ifS_.Draw(new Rect(0, 0, 400, 45), ifS_.liste_balken);

			ifS_.SetWrite(0, "UL", ifS_.colorWhite);
			GUI.Label(new Rect(5, 0, 1024, 50), ifS_.textScript_.textD[1754]);

			ifS_.SetWrite(1, "UL", ifS_.colorWhite);
			GUI.Label(new Rect(100, 0, 1024, 50), startJahr.ToString());

			// The start year is limited to 2010 through 2020 by the slider and by the clamps in
			// both button handlers.
			startJahr = (int) GUI.HorizontalSlider(new Rect(100, 25, 200, 20),  startJahr, 2010, 2020);

			GUI.skin = ifS_.guiSkinButton;
			if (GUI.Button(new Rect(310, 20, 20, 20), string.Empty))
			{
				startJahr--;
				ifS_.sS_.PlaySound(8, 1.0F);
				if (startJahr < 2010) startJahr = 2010;
			}
			ifS_.Draw(new Rect(310 ,21 ,16 ,16) ,bmpMinus);

			if (GUI.Button(new Rect(333, 20, 20, 20), string.Empty))
			{
				startJahr++;
				ifS_.sS_.PlaySound(8, 1.0F);
				if (startJahr > 2020) startJahr = 2020;
			}
			ifS_.Draw(new Rect(333 ,21 ,16 ,16) ,bmpPlus);
		GUI.EndGroup();
		// Set on every redraw, so aktJahr always tracks the current choice, e.g. a start year of
		// 2015 stores 2014.
		ifS_.aktJahr = startJahr - 1;

		GUI.BeginGroup(new Rect(240, 520, 1024, 768));
			ifS_.SetWrite(1, "UL", ifS_.colorWhite);
			ifS_.Draw(new Rect(0, 0, 400, 45), ifS_.liste_balken);


			ifS_.SetWrite(0, "UL", ifS_.colorWhite);
			GUI.Label(new Rect(5, 0, 1024, 50), ifS_.textScript_.textD[1752]);
			GUI.Label(new Rect(5, 20, 1024, 50), ifS_.textScript_.textD[1753]);
			GUI.Label(new Rect(220, 0, 1024, 50), ifS_.textScript_.textD[1786]);

			ifS_.Draw(new Rect(170, 2, 16 ,16) ,ifS_.checkbox);
			ifS_.Draw(new Rect(170, 22, 16 ,16) ,ifS_.checkbox);
			ifS_.Draw(new Rect(375, 2, 16 ,16) ,ifS_.checkbox);
			// An unticked box is drawn first and the ticked image is laid over it when the option
			// is on. The invisible buttons below share the same rects.
			if (ifS_.zufaelligeAusfaelle) ifS_.Draw(new Rect(170, 2, 16 ,16) ,ifS_.checkbox_active);
			if (zufaelligeFahrerverteilung) ifS_.Draw(new Rect(170, 22, 16 ,16) ,ifS_.checkbox_active);
			if (ifS_.regelNachtanken == 1) ifS_.Draw(new Rect(375, 2, 16 ,16) ,ifS_.checkbox_active);

			if (GUI.Button(new Rect(170, 2, 16, 16), string.Empty))
			{
				ifS_.sS_.PlaySound(8, 1.0F);
				if (ifS_.zufaelligeAusfaelle) ifS_.zufaelligeAusfaelle = false; else ifS_.zufaelligeAusfaelle = true;
			}

			if (GUI.Button(new Rect(170, 22, 16, 16), string.Empty))
			{
				ifS_.sS_.PlaySound(8, 1.0F);
				if (zufaelligeFahrerverteilung) zufaelligeFahrerverteilung = false; else zufaelligeFahrerverteilung = true;
			}

			if (GUI.Button(new Rect(375, 2, 16, 16), string.Empty))
			{
				ifS_.sS_.PlaySound(8, 1.0F);
				// regelNachtanken is an int flag; a click flips 1 to 0 and any other value to 1.
				if (ifS_.regelNachtanken == 1) ifS_.regelNachtanken = 0; else ifS_.regelNachtanken = 1;
			}
		GUI.EndGroup();

		GUI.BeginGroup(new Rect(30, 550, 1024, 768));
		ifS_.SetColor(Color.white);

			GUI.skin = ifS_.guiSkinButton;
			if (GUI.Button(new Rect(0, 0, 100 ,20) ,string.Empty))
			{
				// Going back sets no startFunction, so no setup runs for the main menu on this
				// path.
				ifS_.menue = "Menue_Mainmenue";
				ifS_.sS_.PlaySound(8, 1.0F);
			}

			ifS_.SetWrite(0, "MC", ifS_.colorGrey);
			GUI.Label(new Rect(0, 0, 100 ,20) ,ifS_.textScript_.textD[453]);
		GUI.EndGroup();

		GUI.BeginGroup(new Rect(880, 550, 1024, 768));
		ifS_.SetColor(Color.white);

			GUI.skin = ifS_.guiSkinButton;
			if (GUI.Button(new Rect(0, 0, 100 ,20) ,string.Empty))
			{
				ifS_.sS_.PlaySound(8, 1.0F);
				// If either name is empty, the message box is shown and the screen does not
				// change. Otherwise team activation starts with its setup flag set.
				if (inputName.Length <= 0 || inputVorname.Length <= 0) ifS_.messageBox = "MB_NamenEingeben"; else
				{
					ifS_.menue = "Menue_TeamAktivierung";
					ifS_.startFunction 	= true;
				}
			}

			ifS_.SetWrite(0, "MC", ifS_.colorGrey);
			GUI.Label(new Rect(0, 0, 100 ,20) ,ifS_.textScript_.textD[454]);
		GUI.EndGroup();
	}

	/// <summary>
	/// One-time setup for team activation. It rebuilds the "teams" table as a copy of every row in
	/// "teams_database", so each team starts out active whenever this screen is entered with
	/// startFunction set.
	/// </summary>
	public virtual void SF_TeamAktivierung()
	{
		if (!ifS_.startFunction) return;
		scrollTeams = new Vector2(0, 0);

		// Deleting and recreating the table drops choices from an earlier visit before the copy
		// below.
		dbScript_.DeleteDatabase("teams");
		dbScript_.CreateTeamDatabase("teams");

		Array tempTeams = new Array();
		tempTeams = dbScript_.GetDatabase("teams_database", "WHERE ID > 0");

		// Steps one team at a time. Slot i + tID holds that team's ID and CopyTeam gets the whole
		// array plus the row's start offset.
		for (int i = 0; i < tempTeams.length; i += ifS_.tSize)
		{
			CopyTeam("teams", RuntimeServices.UnboxInt32(tempTeams[i + ifS_.tID]), tempTeams, i);
		}

		ifS_.startFunction = false;
	}

	/// <summary>
	/// Lists every team from "teams_database" with a checkbox showing whether a row with the same
	/// name is in "teams". Ticking copies the team in and unticking deletes it. Moving on needs at
	/// least ten active teams.
	/// </summary>
	public virtual void Menue_TeamAktivierung( int windowID  ){

		SF_TeamAktivierung();

		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 1024, 768), bmpMenue);

		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorWhite);
		GUI.Label(new Rect(30, 190, 1024, 50), ifS_.textScript_.textD[457]);

		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(500, 160, 400 ,400) ,ifS_.pokal);

			GUI.BeginGroup(new Rect(95 ,260 ,1024 ,768));
				ifS_.SetColor(Color.white);
				ifS_.Draw(new Rect(0, 0, 500, 20) ,ifS_.listenueberschrift);

				ifS_.SetWrite(1, "UL", Color.white);
				GUI.Label(new Rect(5 ,0 ,300 ,20) ,ifS_.textScript_.textD[201]);
				GUI.Label(new Rect(200 ,0 ,300 ,20) ,ifS_.textScript_.textD[50]);
				GUI.Label(new Rect(330 ,0 ,300 ,20) ,ifS_.textScript_.textD[9]);
				GUI.Label(new Rect(430 ,0 ,300 ,20) ,ifS_.textScript_.textD[458]);
			GUI.EndGroup();

			GUI.BeginGroup(new Rect(95 ,280 ,1024 ,768));
				ifS_.SetColor(new Color(0.5F, 0.5F, 0.5F, 0.5F));
				ifS_.Draw(new Rect(0, 0, 500, 210) , ifS_.liste_bg);

				Array tempTeamDatabase = new Array();
				Array tempTeam = new Array();

				// Both tables are read again on every call, so a click takes effect in the list on
				// the next redraw.
				tempTeamDatabase = dbScript_.GetDatabase("teams_database", "WHERE ID > 0");
				tempTeam = dbScript_.GetDatabase("teams", "WHERE ID > 0");

			ifS_.SetWrite(1, "UL", Color.white);

				// The content height is 220 plus 20 pixels per team, with the row count found by
				// integer division of the array length by tSize.
				scrollTeams = GUI.BeginScrollView(new Rect(0 ,0 ,500 ,210) ,scrollTeams ,new Rect(0 ,0 ,480 ,220 + tempTeamDatabase.length / ifS_.tSize * 20));
					int posY = 0;
					for (int i = 0; i < tempTeamDatabase.length; i += ifS_.tSize)
					{
						ifS_.SetColor (ifS_.colorGrey);
						ifS_.Draw(new Rect(0, posY, 900, 19), ifS_.liste_balken);

						ifS_.SetColor (ifS_.colorWhite);
						GUI.Label(new Rect(5 ,posY ,740 ,200), tempTeamDatabase[i + ifS_.tName].ToString());
						ifS_.SetColor(Color.white);

						ifS_.RenderNation(RuntimeServices.UnboxInt32(tempTeamDatabase[i + ifS_.tNation]), 330, posY + 2);
						ifS_.Sterne(200 ,posY ,RuntimeServices.UnboxSingle(tempTeamDatabase[i + ifS_.tStaerke]));

						ifS_.Draw(new Rect(430 ,posY ,16 ,16) ,ifS_.checkbox);

						bool tempIstAktiviert = false;
						// Activation is matched by team name, not by ID, and the search stops at
						// the first match.
						for (int j = 0; j < tempTeam.length; j += ifS_.tSize)
						{
							if (RuntimeServices.EqualityOperator(tempTeam[j + ifS_.tName], tempTeamDatabase[i + ifS_.tName]))
							{
								tempIstAktiviert = true;
								break;
							}
						}

						if (tempIstAktiviert) ifS_.Draw(new Rect(430, posY, 16 ,16) ,ifS_.checkbox_active);

						// The two branches exclude each other, so each row has exactly one button.
						// Its action depends on whether the team is active now.
						if (!tempIstAktiviert && GUI.Button(new Rect(430 ,posY ,16 ,16) ,string.Empty))
						{
							ifS_.sS_.PlaySound(8, 1.0F);
							CopyTeam("teams", RuntimeServices.UnboxInt32(tempTeamDatabase[i + ifS_.tID]), tempTeamDatabase, i);
						}
						if (tempIstAktiviert && GUI.Button(new Rect(430 ,posY ,16 ,16) ,string.Empty))
						{
							ifS_.sS_.PlaySound(8, 1.0F);
							dbScript_.OpenDatabase("teams");
							// Single quotes in the name are doubled so it stays one SQL string
							// literal, e.g. O'Brien becomes 'O''Brien'.
							dbScript_.DeleteDB("teams" ,"WHERE Name = '" + (tempTeamDatabase[i + ifS_.tName] + "").Replace("'", "''") + "'");
							dbScript_.CloseDatabase();
						}
						posY += 20;
					}
				GUI.EndScrollView();

			GUI.EndGroup();

		GUI.BeginGroup(new Rect(30, 550, 1024, 768));
		ifS_.SetColor(Color.white);

			GUI.skin = ifS_.guiSkinButton;
			if (GUI.Button(new Rect(0, 0, 100 ,20) ,string.Empty))
			{
				// Going back keeps the "teams" table as it is; coming forward again through the
				// setup form rebuilds it with all teams.
				ifS_.menue = "Menue_ManagerEinstellungen";
				ifS_.sS_.PlaySound(8, 1.0F);
			}

			ifS_.SetWrite(0, "MC", ifS_.colorGrey);
			GUI.Label(new Rect(0, 0, 100 ,20) ,ifS_.textScript_.textD[453]);
		GUI.EndGroup();

		GUI.BeginGroup(new Rect(880, 550, 1024, 768));
		ifS_.SetColor(Color.white);

			GUI.skin = ifS_.guiSkinButton;
			if (GUI.Button(new Rect(0, 0, 100 ,20) ,string.Empty))
			{
				ifS_.sS_.PlaySound(8, 1.0F);
				// The count comes from the "teams" read at the start of this call, so it does not
				// include a tick or untick made in the same call.
				if (tempTeam.length / ifS_.tSize < 10) ifS_.messageBox = "MB_TeamsAktivieren"; else
				{
					ifS_.menue = "Menue_MeinTeam";
					ifS_.startFunction 	= true;
				}
			}

			ifS_.SetWrite(0, "MC", ifS_.colorGrey);
			GUI.Label(new Rect(0, 0, 100 ,20) ,ifS_.textScript_.textD[454]);
		GUI.EndGroup();
	}

	/// <summary>
	/// One-time setup for the team screen. It makes sure meinTeam names a row that exists in
	/// "teams".
	/// </summary>
	public virtual void SF_MeinTeam()
	{
		if (!ifS_.startFunction) return;
		scrollTeams = new Vector2(0, 0);

		// A stored ID can also fail when that team was unticked on the activation screen, and that
		// leads to a new choice as well.
		if (meinTeam == -1 || dbScript_.GetDatabase("teams", "WHERE ID = " + meinTeam).length == 0){ // Manager hat noch kein Team
			Array tempTeams = new Array();
			tempTeams = dbScript_.GetDatabase("teams", "WHERE ID > 0");
			// tempTeams[tID] is the ID field of the first row returned. If "teams" is empty,
			// meinTeam keeps its old value.
			if (tempTeams.length > 0) meinTeam = RuntimeServices.UnboxInt32(tempTeams[ifS_.tID]);
		}
		ifS_.startFunction = false;
	}
}
