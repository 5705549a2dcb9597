/*
 * Draws with Unity's immediate-mode GUI a draggable budget window and several centred modal
 * message boxes, each method being redrawn on every GUI pass. Button clicks here do nothing but
 * play sound 8 and write shared fields: messageBox, menue, startFunction, inGame and widgetBudget.
 * No method opens a screen itself. Every method wraps its drawing in matched
 * GUI.BeginGroup/EndGroup calls. Each button has an empty caption, and a label drawn over the same
 * rectangle with SetWrite supplies its text, with every string looked up by index in
 * textScript_.textD.
 */
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

public partial class interfaceScript : MonoBehaviour
{
	/// <summary>
	/// Window function for the budget panel. Its own slot in windows is index 6, and that index is
	/// reused for the drag area, the limits call and the close-button position.
	/// </summary>
	public virtual  void  WindowBudget ( int window  )
	{
		int i = 6;
		
		// The drag strip stops 50 pixels short of the right edge, so a press on the close button,
		// which is drawn at width-30, is not taken as a drag.
		GUI.DragWindow(new Rect(0,0,windows[i].width-50,200));
		
		WindowLimits (i, 10 , 65 , 10 , 60 );
		SetColor (Color.white);
		Draw(new Rect(0, 5,15,15), ueberschrift);
		SetWrite(2, "UL", Color.grey);
		GUI.Label (new Rect(13,0,1024,50),textScript_.textD[66]);
		
		// Everything down to EndGroup is offset by (8,22), leaving room for the header row above.
		GUI.BeginGroup(new Rect(8,22,1024,768));
		
		SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		Draw(new Rect(0,0,240,100), liste_bg);
		
		SetColor(Color.white);
		// The visible area is 240x100 but the content is 220x270, so only about the first 100
		// pixels of the 0 to 255 rows show without scrolling. scrollBudget keeps the scroll
		// position between passes.
		scrollBudget = GUI.BeginScrollView(new Rect(0,0,240,100), scrollBudget, new Rect(0,0,220,270));
		
		///////
		// Ausgaben
		///////
		SetWrite(1, "UL", colorGrey);
		// The left column holds labels only, one row every 15 pixels from y 0 to y 240. The
		// 17-pixel coloured bars drawn just under the group headings at y 17 and y 137 mark those
		// headings.
		GUI.Label (new Rect(5,0,1024,50),textScript_.textD[67]); // Ausgaben
		SetColor(Color.red);
		Draw(new Rect(0,17,240,17), liste_balken);
		SetWrite(1, "UL", colorGrey);
		GUI.Label (new Rect(5,15,1024,50),textScript_.textD[68]); //Personal
		SetWrite(0, "UL", colorGrey);
		GUI.Label (new Rect(5,30,1024,50),textScript_.textD[69]); // Fahrer
		GUI.Label (new Rect(5,45,1024,50),textScript_.textD[70]); // Konstukteur
		GUI.Label (new Rect(5,60,1024,50),textScript_.textD[71]); // Buero
		GUI.Label (new Rect(5,75,1024,50),textScript_.textD[72]); // Boxencrew
		GUI.Label (new Rect(5,90,1024,50),textScript_.textD[73]); // Trainer
		GUI.Label (new Rect(5,105,1024,50),textScript_.textD[74]);//RennIngenieur
		GUI.Label (new Rect(5,120,1024,50),textScript_.textD[75]); // Fanbetreuer
		SetColor(Color.green);
		Draw(new Rect(0,137,240,17), liste_balken);
		SetWrite(1, "UL", colorGrey);
		GUI.Label (new Rect(5,135,1024,50),textScript_.textD[76]); // Organisation
		SetWrite(0, "UL", colorGrey);
		GUI.Label (new Rect(5,150,1024,50),textScript_.textD[77]); // Lieferanten
		GUI.Label (new Rect(5,165,1024,50),textScript_.textD[78]); // Teamgelaende
		GUI.Label (new Rect(5,180,1024,50),textScript_.textD[79]); // Fanartikel
		GUI.Label (new Rect(5,195,1024,50),textScript_.textD[253]); // Kreditzinsen
		GUI.Label (new Rect(5,210,1024,50),textScript_.textD[254]); // Guthabenzinsen
		GUI.Label (new Rect(5,225,1024,50),textScript_.textD[80]); // Sonstiges
		SetWrite(1, "UL", colorGrey);
		GUI.Label (new Rect(5,240,1024,50),textScript_.textD[81]); // Gesamt
//		---
		SetColor(colorGrey);
		// The amounts are drawn in a second pass over the same scroll content, in 200-pixel-wide
		// rects written with the "UR" style, so they sit on the right of the rows whose y they
		// share.
		Draw(new Rect(0,242,240,17), liste_balken);
		SetWrite(1, "UR", colorGrey);
		// The top row shows the team's current money from myTeam[tGeld], not a sum of the rows
		// below.
		GUI.Label (new Rect(5,0,200,50),GetMoney(RuntimeServices.UnboxInt32(myTeam[tGeld])));
		SetWrite(0, "UR", colorGrey);
		// Adds the eight staff cost fields. The first is unboxed directly, the rest go through
		// vINT. With Fahrer 100 and the other seven at 10 each, the row shows 170.
		int ausgabenPersonal = RuntimeServices.UnboxInt32(myTeam[tAusgabenFahrer]);
			ausgabenPersonal += vINT(myTeam[tAusgabenMechaniker]);
			ausgabenPersonal += vINT(myTeam[tAusgabenDesigner]);
			ausgabenPersonal += vINT(myTeam[tAusgabenBueropersonal]);
			ausgabenPersonal += vINT(myTeam[tAusgabenBoxencrew]);
			ausgabenPersonal += vINT(myTeam[tAusgabenTrainer]);
			ausgabenPersonal += vINT(myTeam[tAusgabenRenningenieur]);
			ausgabenPersonal += vINT(myTeam[tAusgabenFanbetreuer]);
		GUI.Label (new Rect(5,30,200,50),GetMoney(ausgabenPersonal)); // Personal
		// These five single-field rows are displayed as stored. The same five fields are added
		// into the expense total further down.
		GUI.Label (new Rect(5,45,200,50),GetMoney(RuntimeServices.UnboxInt32(myTeam[tAusgabenLieferanten])));
		GUI.Label (new Rect(5,60,200,50),GetMoney(RuntimeServices.UnboxInt32(myTeam[tAusgabenTeamgelaende])));
		GUI.Label (new Rect(5,75,200,50),GetMoney(RuntimeServices.UnboxInt32(myTeam[tAusgabenFanartikel])));
		GUI.Label (new Rect(5,90,200,50),GetMoney(RuntimeServices.UnboxInt32(myTeam[tAusgabenBank])));
		GUI.Label (new Rect(5,105,200,50),GetMoney(RuntimeServices.UnboxInt32(myTeam[tAusgabenSonstiges])));
//		---
		int ausgabenGesamt = ausgabenPersonal;
		ausgabenGesamt += vINT(myTeam[tAusgabenLieferanten]);
		ausgabenGesamt += vINT(myTeam[tAusgabenTeamgelaende]);
		ausgabenGesamt += vINT(myTeam[tAusgabenFanartikel]);
		ausgabenGesamt += vINT(myTeam[tAusgabenBank]);
		ausgabenGesamt += vINT(myTeam[tAusgabenSonstiges]);
		GUI.Label (new Rect(5,120,200,50),GetMoney(ausgabenGesamt));
		
		
////////////////////////////////////////////////////////////////////////		
		SetWrite(0, "UR", colorGrey);
		// The income rows start at y 150, one row every 15 pixels, each showing one stored myTeam
		// field.
		GUI.Label (new Rect(5,150,200,50),GetMoney(RuntimeServices.UnboxInt32(myTeam[tEinnahmenSponsoren])));
		GUI.Label (new Rect(5,165,200,50),GetMoney(RuntimeServices.UnboxInt32(myTeam[tEinnahmenFanartikel])));
		GUI.Label (new Rect(5,180,200,50),GetMoney(RuntimeServices.UnboxInt32(myTeam[tEinnahmenBank])));
		GUI.Label (new Rect(5,195,200,50),GetMoney(RuntimeServices.UnboxInt32(myTeam[tEinnahmenRennpraemien])));
		GUI.Label (new Rect(5,210,200,50),GetMoney(RuntimeServices.UnboxInt32(myTeam[tEinnahmenSonstiges])));
//		---
		int einnahmenGesamt = RuntimeServices.UnboxInt32(myTeam[tEinnahmenSponsoren]);
		einnahmenGesamt += vINT(myTeam[tEinnahmenFanartikel]);
		einnahmenGesamt += vINT(myTeam[tEinnahmenBank]);
		einnahmenGesamt += vINT(myTeam[tEinnahmenRennpraemien]);
		einnahmenGesamt += vINT(myTeam[tEinnahmenSonstiges]);
		GUI.Label (new Rect(5,225,200,50),GetMoney(einnahmenGesamt));
//// --- Gesamt
		SetWrite(1, "UR", colorGrey);
		// The bold bottom line is income minus expenses, so it can be negative. Income 200 against
		// expenses 240 shows -40 through GetMoney.
		GUI.Label (new Rect(5,240,200,50),GetMoney(einnahmenGesamt - ausgabenGesamt));

		
		// Closes the scroll view and then the group, in reverse order of opening, as Unity's GUI
		// requires.
		GUI.EndScrollView();
		
		GUI.EndGroup();
		
		// schliessen
		GUI.skin = guiSkinCloseButton;
		SetColor(Color.white);
		// A click plays the sound and sets widgetBudget to 0. On any other pass Hint is called
		// instead, so the hint is skipped on the pass where the window is closed.
		if (GUI.Button(new Rect(windows[i].width-30,-5,32,32),""))
		{
			sS_.PlaySound(8, 1);
			widgetBudget = 0;
		}else Hint();
	}
	
	
	//////////////////////////////
	// MessageBox Laden/Saven
	//////////////////////////////
	

	public virtual  void  MB_LadenOderSaven (int windowID)
	{
		// The starting value of r is overwritten before its first use by each button below.
		Rect r = new Rect ( 0 , 0 , 1 , 1 );
		SetColor (new Color (0.1f,0.1f,0.1f,1));
		// Stretches liste_balken over the whole screen in near-black to cover whatever is behind
		// the box.
		Draw(new Rect(0,0,Screen.width,Screen.height), liste_balken);

		// Centres a 500x300 box. On a 1024x768 screen the group's origin is (262,234), and all
		// coordinates below are relative to that.
		GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
		GUI.skin = guiSkinMessageBox;
		SetColor (Color.white);

		GUI.Box(new Rect(0,0,500,300),"");

		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0,50,500,300),textScript_.textD[1715]); // Was machen?
			
		
		
		
		// Laden
		GUI.skin = guiSkinButton;
		// The three buttons share x 150 and width 200 and are spaced 40 pixels apart vertically.
		r = new Rect(150,110,200,25);
		SetColor (Color.white);
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			// Load does not load anything here. It switches messageBox to "MB_Laden" and sets
			// startFunction.
			messageBox = "MB_Laden";
			startFunction = true;
		}
		SetWrite(1, "MC", Color.black);
		// The caption is drawn after the button as a black label over the same rect, so it appears
		// on top of the button graphic.
		GUI.Label (r,textScript_.textD[446]);
		// Save
		GUI.skin = guiSkinButton;
		r = new Rect(150,150,200,25);
		SetColor (Color.white);
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			// Save works like load but switches messageBox to "MB_Saven".
			messageBox = "MB_Saven";
			startFunction = true;
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[1716]); // Save
		
		
		// Weiter
		GUI.skin = guiSkinButton;
		r = new Rect(150,190,200,25);
		SetColor (Color.white);
		if (GUI.Button(r,""))
		{
			// The continue button and the close button below both clear messageBox to string.Empty
			// and set no other field.
			messageBox = string.Empty;
			sS_.PlaySound(8, 1);
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[46]); // Weiter

		// schliessen
		GUI.skin = guiSkinCloseButton;
		SetColor (Color.white);
		if (GUI.Button(new Rect(440,15,48,48),""))
		{
			messageBox = string.Empty;
			sS_.PlaySound(8, 1);
		}
			
		GUI.EndGroup();
	}
	
	
	//////////////////////////////
	// MessageBox SpielVerlasen
	//////////////////////////////
	
	public virtual  void  MB_SpielVerlassen (int windowID)
	{
		// Uses the same full-screen dimming and centred 500x300 layout as the load/save box.
		Rect r = new Rect ( 0 , 0 , 1 , 1 );
		SetColor (new Color (0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height), liste_balken);

		GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
		GUI.skin = guiSkinMessageBox;
		SetColor (Color.white);

		GUI.Box(new Rect(0,0,500,300),"");

		SetWrite(3, "UC", colorGrey);
		// Two lines of text: the question at y 50 in the larger style 3, and the warning at y 83
		// in style 2.
		GUI.Label(new Rect(0,50,500,300),textScript_.textD[455]); // Wirklich?
		SetWrite(2, "UC", colorGrey);
		GUI.Label(new Rect(0,83,500,300),textScript_.textD[660]); // Wirklich? Ihr werdet entlassen!
		
		
		
		// Hauptmenü laden
		GUI.skin = guiSkinButton;
		// The confirm and cancel buttons sit side by side at y 200, at x 80 and x 280, each 150
		// wide.
		r = new Rect(80,200,150,25);
		SetColor (Color.white);
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			
			// Leaving the game clears the box, sets startFunction, points menue at
			// "Menue_Mainmenue" and marks the session as no longer in game, all within the same
			// click.
			messageBox = string.Empty;
			startFunction = true;
			menue = "Menue_Mainmenue";
			inGame = false;
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[61]);
		// Abbrechen
		GUI.skin = guiSkinButton;
		r = new Rect(280,200,150,25);
		SetColor (Color.white);
		if (GUI.Button(r,""))
		{
			// Cancel and the close button both just clear messageBox, leaving menue and inGame
			// untouched.
			messageBox = string.Empty;
			sS_.PlaySound(8, 1);
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[62]);

		// schliessen
		GUI.skin = guiSkinCloseButton;
		SetColor (Color.white);
		if (GUI.Button(new Rect(440,15,48,48),""))
		{
			messageBox = string.Empty;
			sS_.PlaySound(8, 1);
		}
			
		GUI.EndGroup();
	}

	//////////////////////////////
	// MessageBox Untermenu Fahrer
	//////////////////////////////
	
	public virtual  void  MB_Untermenue_Fahrer (int windowID)
	{
		// Driver submenu with two choices. Each one clears messageBox, sets startFunction and
		// names the target screen in menue.
		Rect r = new Rect ( 0 , 0 , 1 , 1 );
		SetColor (new Color (0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height), liste_balken);

		GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
		GUI.skin = guiSkinMessageBox;
		SetColor (Color.white);

		GUI.Box(new Rect(0,0,500,300),"");

		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0,50,500,300),textScript_.textD[0]); // Welche Aktion?
		
		
		GUI.skin = guiSkinButton;
		// The buttons are 250 wide at x 130 and 40 pixels apart. The second one leads to
		// "Menue_Fahrertraining".
		r = new Rect(130,110,250,25);
		SetColor (Color.white);
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			messageBox = string.Empty;
			startFunction = true;
			menue = "Menue_ErsterFahrer";
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[1512]); // Fahrerauswahl

		GUI.skin = guiSkinButton;
		r = new Rect(130,150,250,25);
		SetColor (Color.white);
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			messageBox = string.Empty;
			startFunction = true;
			menue = "Menue_Fahrertraining";
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[1514]); // Fahrertraining


		// schliessen
		GUI.skin = guiSkinCloseButton;
		SetColor (Color.white);
		if (GUI.Button(new Rect(440,15,48,48),""))
		{
			messageBox = string.Empty;
			sS_.PlaySound(8, 1);
		}
		GUI.EndGroup();
		
	}
	
	
	//////////////////////////////
	// MessageBox Untermenu Finanzen
	//////////////////////////////
	
	public virtual  void  MB_Untermenue_Telefon (int windowID)
	{
		// Finance submenu drawn on the bmpNeuTelefon picture instead of a GUI.Box, in a 500x500
		// group.
		Rect r = new Rect ( 0 , 0 , 1 , 1 );
		
		SetColor (new Color (0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height), liste_balken);


		// The y offset is -150 although the group is 500 high, so the picture reaches 350 pixels
		// below the screen centre. On a 768-high screen it spans y 234 to 734.
		GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,500));
		GUI.skin = guiSkinMessageBox;
		SetColor (Color.white);

		Draw(new Rect(0,0,500,500),bmpNeuTelefon);
		
		// schliessen
		GUI.skin = guiSkinCloseButton;
		SetColor (Color.white);
		// The close button is drawn before the inner group opens, so its position is relative to
		// the outer 500x500 group.
		if (GUI.Button(new Rect(440,18,48,48),""))
		{
			messageBox = string.Empty;
			sS_.PlaySound(8, 1);
		}
		
		// This nested group shifts the title and the four buttons by (92,4). A button at x 130
		// therefore lands at x 222 of the picture. It is closed by the first of the two EndGroup
		// calls at the end.
		GUI.BeginGroup(new Rect(92,4,500,500));

		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0,55,500,300),textScript_.textD[1832]);
		
		
		
		GUI.skin = guiSkinButton;
		// The four buttons step down 28 pixels each, from y 110 to y 194. They lead in turn to
		// current finances, loans, sponsors and merchandise.
		r = new Rect(130,110,230,25);
		SetColor (new Color (1,1,1,1));
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			messageBox = string.Empty;
			startFunction = true;
			menue = "Menue_FinanzenAktuell";
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[1553]); // Finanzen aktuell
		
		GUI.skin = guiSkinButton;
		r = new Rect(130,138,230,25);
		SetColor (new Color (1,1,1,1));
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			messageBox = string.Empty;
			startFunction = true;
			menue = "Menue_Kredite";
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[1554]); // Kredite
		
		GUI.skin = guiSkinButton;
		r = new Rect(130,166,230,25);
		SetColor (new Color (1,1,1,1));
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			messageBox = string.Empty;
			startFunction = true;
			menue = "Menue_Sponsoren";
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[1552]); // Sponsorenverträge

		GUI.skin = guiSkinButton;
		r = new Rect(130,194,230,25);
		SetColor (new Color (1,1,1,1));
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			messageBox = string.Empty;
			startFunction = true;
			menue = "Menue_Fanartikel";
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[245]); // Fanartikel

		
		// Two EndGroup calls are needed to match the nested BeginGroup calls, inner group first.
		GUI.EndGroup();		
		GUI.EndGroup();

	}
	
	//////////////////////////////
	// MessageBox Untermenu Forschung
	//////////////////////////////
	
	public virtual  void  MB_Untermenue_FuE (int windowID)
	{
		// Research submenu with the plain 500x300 box and two buttons, leading to
		// "Menue_Forschung" and "Menue_ProduktionAero".
		Rect r = new Rect ( 0 , 0 , 1 , 1 );
		
		SetColor (new Color (0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height), liste_balken);

		GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
		GUI.skin = guiSkinMessageBox;
		SetColor (Color.white);

		GUI.Box(new Rect(0,0,500,300),"");

		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0,50,500,300),textScript_.textD[243]); // Was möchtet ihr?
		
		GUI.skin = guiSkinButton;
		r = new Rect(130,110,250,25);
		SetColor (Color.white);
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			messageBox = string.Empty;
			startFunction = true;
			menue = "Menue_Forschung";
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[1526]); // Forschung

		GUI.skin = guiSkinButton;
		r = new Rect(130,150,250,25);
		SetColor (Color.white);
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			messageBox = string.Empty;
			startFunction = true;
			menue = "Menue_ProduktionAero";
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[1549]); // Produktion

		// schliessen
		GUI.skin = guiSkinCloseButton;
		SetColor (Color.white);
		if (GUI.Button(new Rect(440,15,48,48),""))
		{
			messageBox = string.Empty;
			sS_.PlaySound(8, 1);
		}
		
		GUI.EndGroup();
	}
	
	//////////////////////////////
	// MessageBox Untermenu Zeitschrift
	//////////////////////////////
	
	public virtual  void  MB_Untermenue_Zeitschrift (int windowID)
	{
		// Magazine submenu drawn on the bmpNeuZeitschrift picture, with its close button at y 25,
		// a little lower than in the other boxes.
		Rect r = new Rect ( 0 , 0 , 1 , 1 );
		
		SetColor (new Color (0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height), liste_balken);

		GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,500));
		GUI.skin = guiSkinMessageBox;
		SetColor (Color.white);

		Draw(new Rect(0,0,500,500),bmpNeuZeitschrift);
		
		// schliessen
		GUI.skin = guiSkinCloseButton;
		SetColor (Color.white);
		if (GUI.Button(new Rect(440,25,48,48),""))
		{
			messageBox = string.Empty;
			sS_.PlaySound(8, 1);
		}
		
		// The inner group offsets the buttons by (50,65). Unlike the other menus, they are tinted
		// green through SetColor before drawing.
		GUI.BeginGroup(new Rect(50,65,500,500));

		GUI.skin = guiSkinButton;
		r = new Rect(130,110,250,25);
		SetColor (Color.green);
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			messageBox = string.Empty;
			startFunction = true;
			// Each magazine button clears the box, sets startFunction and selects its screen: the
			// history screen here, the race overview below.
			menue = "Menue_HistoryKonstrukteur";
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[1536]); // History

		GUI.skin = guiSkinButton;
		r = new Rect(130,150,250,25);
		SetColor (Color.green);
		if (GUI.Button(r,""))
		{
			sS_.PlaySound(8, 1);
			messageBox = string.Empty;
			startFunction = true;
			menue = "Menue_RennUebersicht";
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[1534]); // Rennübersicht

		// The inner group is ended first, then the outer one.
		GUI.EndGroup();		
		GUI.EndGroup();
	}
	
	//////////////////////////////
	// MessageBox nächste Saison
	//////////////////////////////
	

	public virtual  void  MB_NeueSaison (int windowID)
	{
		// New-season notice. Its buttons do not simply close it but chain straight into the
		// "MB_Rennkalender" message box.
		Rect r = new Rect ( 0 , 0 , 1 , 1 );
		SetColor (new Color (0.1f,0.1f,0.1f,1));
		Draw(new Rect(0,0,Screen.width,Screen.height), liste_balken);

		GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
		GUI.skin = guiSkinMessageBox;
		SetColor (Color.white);

		GUI.Box(new Rect(0,0,500,300),"");

		// schliessen
		GUI.skin = guiSkinCloseButton;
		SetColor (Color.white);
		// The close button has the same effect as OK, so either way the next box shown is the race
		// calendar.
		if (GUI.Button(new Rect(440,15,48,48),""))
		{
			messageBox = "MB_Rennkalender";
			sS_.PlaySound(8, 1);
		}


		// OK
		GUI.skin = guiSkinButton;
		r = new Rect(210,200,100,25);
		SetColor (Color.white);
		if (GUI.Button(r,""))
		{
			messageBox = "MB_Rennkalender";
			sS_.PlaySound(8, 1);
		}
		SetWrite(1, "MC", Color.black);
		GUI.Label (r,textScript_.textD[96]);
		
		// The texts are drawn after the buttons. Their rects overlap the OK button area, but only
		// as labels.
		SetWrite(3, "UC", colorGrey);
		GUI.Label(new Rect(0,50,500,300),textScript_.textD[492]);
		SetWrite(4, "UC", colorGrey);
		// aktJahr is turned into a string by concatenation with "" and shown in the largest text
		// style, 4, between the two message lines.
		GUI.Label(new Rect(25,80,450,300),aktJahr+"");
		SetWrite(1, "UC", colorGrey);
		GUI.Label(new Rect(25,130,450,300),textScript_.textD[493]);
		
		GUI.EndGroup();
	}
} // fin class
