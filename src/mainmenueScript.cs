/*
 * Drives the main menu and its modal message boxes with Unity's immediate-mode GUI. Start finds
 * the interface, database, research and team-ground components on the same GameObject and, for Mac
 * store builds, first seeds a per-user folder with database files. Update recomputes the window
 * rectangles every frame. OnGUI picks the menu window from ifS_.menue and the message box from
 * ifS_.messageBox, so writing those strings switches screens. The message box methods clear or
 * redirect ifS_.messageBox when a button is pressed.
 */
using UnityEngine;
using System;
using System.IO; // directory

[System.Serializable]
public partial class mainmenueScript:MonoBehaviour
{
	// ________________________________________________________________________________ VARS

	// +++++ SCRIPTS +++++
	public interfaceScript ifS_;
	/// <summary>
	/// Like ifS_, these references are overwritten in Start by GetComponent lookups on this
	/// GameObject.
	/// </summary>
	public dbScript dbScript_;
	public forschungScript fS_;
	public teamgelaendeScript tgS_;
	
	// +++++ WINDOWS +++++
	private Rect[] windows = new Rect[30];

	// +++++ SCROLL +++++
	private Vector2 scrollTeams = Vector2.zero;
	/// <summary>
	/// Scroll positions live in fields because immediate-mode scroll views would otherwise reset to
	/// the top every frame.
	/// </summary>
	private Vector2 scrollFarben = Vector2.zero;
	private Vector2 scrollBestenliste = Vector2.zero;
	
	// +++++ BITMAPS +++++
	public Texture2D bmpBackground;
	public Texture2D bmpHauptmenue,bmpMenue,bmpMinus,bmpPlus,bmpColor,bmpSelect;
	public Texture2D bmpSlotSelect;
	
	// +++++ VARS +++++
	private float scrollMitwirkende = 0;
	/// <summary>
	/// These start as empty strings rather than null, so they can be passed straight to text
	/// fields.
	/// </summary>
	private string inputName = string.Empty;
	private string inputVorname = string.Empty;
	private string inputTeamname = string.Empty;
	private string inputStandort = string.Empty;
	private int alter,geburtstag=1,nation;
	private int meinTeam=-1;
	private int foto,geld,fanclubs,gebaeude,tech;
	private int teamNation,teamLogo,teamFarbe;
	
	// +++++ RESOLUTION +++++
	private Resolution selAufloesung;
	private int initTimer = 0;
	/// <summary>
	/// Filled in Start from Screen.resolutions.
	/// </summary>
	public Resolution[] resolutions;
	
	
	// +++++ MOVIE ACTIVATION +++++
	public MovieTexture movie001, movie002;
	public int playMovie=0;
	public bool playMovieSound=true;
	
	// +++++ Dateipfad (bei Mac-Appstore angepasst) +++++
	public string macPath = string.Empty;
	/// <summary>
	/// When true, Start calls StartForMacStore before anything else, so macPath is set and the
	/// folder is seeded before the sibling components are fetched.
	/// </summary>
	public bool macStore = false;

	
	// +++++ START IN MITTE +++++
	public bool zufaelligeFahrerverteilung;
	
	// +++++ STARTJAHR FESTLEGEN +++++
	public int startJahr = 2013;

	// +++++ SAVE +++++
	private int saveID;


	// ________________________________________________________________________________ START

	public virtual void StartForMacStore()
	{
		// Personal resolves to the user's home folder, so the result is <home>/Library/Application
		// Support/PP2012/. The trailing slash matters because file names are appended by plain
		// string concatenation.
		macPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
		macPath += "/Library/Application Support/PP2012/";
		
		// CreateDirectory also creates any missing parent folders.
		if (!Directory.Exists(macPath))
			Directory.CreateDirectory( macPath );
		
		// Each database is copied from Application.dataPath/Database only when it is absent, so an
		// existing per-user copy is never replaced. With overwrite false, File.Copy throws rather
		// than replacing a file. A missing source file also throws, which stops the remaining
		// copies and the rest of Start.
		if (!File.Exists(macPath+"mitarbeiter.sqdb"))
			File.Copy( Application.dataPath + "/Database/mitarbeiter.sqdb",macPath+"mitarbeiter.sqdb",false);
		if (!File.Exists(macPath+"history_teams.sqdb"))
			File.Copy( Application.dataPath + "/Database/history_teams.sqdb",macPath+"history_teams.sqdb",false);
		if (!File.Exists(macPath+"history_driver.sqdb"))
			File.Copy( Application.dataPath + "/Database/history_driver.sqdb",macPath+"history_driver.sqdb",false);
		if (!File.Exists(macPath+"produktion.sqdb"))
			File.Copy( Application.dataPath + "/Database/produktion.sqdb",macPath+"produktion.sqdb",false);
		if (!File.Exists(macPath+"emails.sqdb"))
			File.Copy( Application.dataPath + "/Database/emails.sqdb",macPath+"emails.sqdb",false);
		if (!File.Exists(macPath+"kredite.sqdb"))
			File.Copy( Application.dataPath + "/Database/kredite.sqdb",macPath+"kredite.sqdb",false);
		if (!File.Exists(macPath+"anlagen.sqdb"))
			File.Copy( Application.dataPath + "/Database/anlagen.sqdb",macPath+"anlagen.sqdb",false);
		if (!File.Exists(macPath+"driver.sqdb"))
			File.Copy( Application.dataPath + "/Database/driver.sqdb",macPath+"driver.sqdb",false);
		if (!File.Exists(macPath+"teams.sqdb"))
			File.Copy( Application.dataPath + "/Database/teams.sqdb",macPath+"teams.sqdb",false);
		if (!File.Exists(macPath+"driver_database.sqdb"))
			File.Copy( Application.dataPath + "/Database/driver_database.sqdb",macPath+"driver_database.sqdb",false);
		if (!File.Exists(macPath+"teams_database.sqdb"))
			File.Copy( Application.dataPath + "/Database/teams_database.sqdb",macPath+"teams_database.sqdb",false);
		// Same copy-if-absent rule for the last file, so a rerun after a partial seed copies only
		// what is still missing.
		if (!File.Exists(macPath+"bestenliste.sqdb"))
			File.Copy( Application.dataPath + "/Database/bestenliste.sqdb",macPath+"bestenliste.sqdb",false);
		
		
	}
	
	/// <summary>
	/// Order matters here. The Mac folder is seeded first, and ifS_ must be found before the window
	/// rectangles are built, because StandardRect1024x768 is called on it.
	/// </summary>
	public virtual void Start()
	{
		// **************** MAC APP STORE
		if(macStore==true)
			StartForMacStore();
		
		// *** RESOLUTION ***
		resolutions = Screen.resolutions;
		
		// *** GET SCRIPTS ***
		ifS_ = (interfaceScript)this.gameObject.transform.GetComponent(typeof(interfaceScript));
		// GetComponent returns null when the GameObject has no such component.
		dbScript_ = (dbScript)this.gameObject.transform.GetComponent(typeof(dbScript));
		fS_ = (forschungScript)this.gameObject.transform.GetComponent(typeof(forschungScript));
		tgS_ = (teamgelaendeScript)this.gameObject.transform.GetComponent(typeof(teamgelaendeScript));
		
		
		// *** WINDOW ***
		windows[0] = ifS_.StandardRect1024x768();
		// Slots pair up: a menu window uses StandardRect1024x768, and its message box uses a
		// full-screen rectangle at the neighbouring index. Only the first 16 of the 30 slots are
		// set here.
		windows[1] = ifS_.StandardRect1024x768();
		windows[2] = ifS_.StandardRect1024x768();
		// Message boxes get the whole screen so the dimming backdrop they draw at
		// (0,0,Screen.width,Screen.height) covers everything.
		windows[3] = new Rect(0,0,Screen.width,Screen.height);
		
		windows[4] = ifS_.StandardRect1024x768();
		windows[5] = new Rect(0,0,Screen.width,Screen.height);
		
		windows[6] = ifS_.StandardRect1024x768();
		windows[7] = new Rect(0,0,Screen.width,Screen.height);
		
		windows[8] = ifS_.StandardRect1024x768();
		windows[9] = new Rect(0,0,Screen.width,Screen.height);
		
		windows[10] = ifS_.StandardRect1024x768();
		windows[11] = ifS_.StandardRect1024x768();
		windows[12] = ifS_.StandardRect1024x768();
		windows[13] = ifS_.StandardRect1024x768();
		
		windows[14] = new Rect(0,0,Screen.width,Screen.height);
		windows[15] = new Rect(0,0,Screen.width,Screen.height);
		
	}
	
	/// <summary>
	/// Runs every frame, so a change in screen size is picked up. It also replaces whatever
	/// rectangle GUI.Window returned in the last OnGUI, which keeps windows at their computed
	/// positions.
	/// </summary>
	public virtual void Update()
	{
		// *** WINDOW ***
		windows[0] = ifS_.StandardRect1024x768();
		windows[1] = ifS_.StandardRect1024x768();
		windows[2] = ifS_.StandardRect1024x768();
		windows[3] = new Rect(0,0,Screen.width,Screen.height);
		
		windows[4] = ifS_.StandardRect1024x768();
		windows[5] = new Rect(0,0,Screen.width,Screen.height);
		
		windows[6] = ifS_.StandardRect1024x768();
		windows[7] = new Rect(0,0,Screen.width,Screen.height);
		
		windows[8] = ifS_.StandardRect1024x768();
		windows[9] = new Rect(0,0,Screen.width,Screen.height);
		
		windows[10] = ifS_.StandardRect1024x768();
		windows[11] = ifS_.StandardRect1024x768();
		windows[12] = ifS_.StandardRect1024x768();
		windows[13] = ifS_.StandardRect1024x768();
		
		windows[14] = new Rect(0,0,Screen.width,Screen.height);
		windows[15] = new Rect(0,0,Screen.width,Screen.height);
	}
	
	// ________________________________________________________________________________ ONGUI
	
	public virtual void OnGUI()
	{
		// *** TEXTURE ***
		if(ifS_.inGame==false)
		GUI.DrawTexture(new Rect((Screen.width-2048)/2,(Screen.height-2048)/2,2048,2048),bmpBackground, ScaleMode.StretchToFill, true, 0);
		
		// *** switch WINDOW ***
		switch(ifS_.menue)
		{
		// Window IDs are 200 plus the slot index, e.g. 213 for windows[13], which keeps them
		// unique as Unity requires. A menue value matching no case draws no window. The skin is
		// set before each window because GUI.skin is global state.
		case("Menue_Mainmenue"):
			GUI.skin = ifS_.guiSkinNull;
			windows[0] = GUI.Window (200, windows[0], Menue_Mainmenue,string.Empty);
			break;
		
		case("Menue_ManagerEinstellungen"):
			GUI.skin = ifS_.guiSkinNull;
			windows[1] = GUI.Window (201, windows[1], Menue_ManagerEinstellungen,string.Empty);
			break;
		
		case("Menue_Mitwirkende"):
			GUI.skin = ifS_.guiSkinNull;
			windows[2] = GUI.Window (202, windows[2], Menue_Mitwirkende,string.Empty);
			break;

		
		case("Menue_TeamAktivierung"):
			GUI.skin = ifS_.guiSkinNull;
			windows[4] = GUI.Window (204, windows[4], Menue_TeamAktivierung,string.Empty);
			break;
		
		case("Menue_MeinTeam"):
			GUI.skin = ifS_.guiSkinNull;
			windows[6] = GUI.Window (206, windows[6], Menue_MeinTeam,string.Empty);
			break;
		
		case("Menue_TeamEinstellungen"):
			GUI.skin = ifS_.guiSkinNull;
			windows[8] = GUI.Window (208, windows[8], Menue_TeamEinstellungen,string.Empty);
			break;

		case("Menue_Optionen"):
			GUI.skin = ifS_.guiSkinNull;
			windows[10] = GUI.Window (210, windows[10], Menue_Optionen,string.Empty);
			break;
			
		case("Menue_Laden"):
			GUI.skin = ifS_.guiSkinNull;
			windows[11] = GUI.Window (211, windows[11], Menue_Laden,string.Empty);
			break;
			
		case("Menue_Saven"):
			GUI.skin = ifS_.guiSkinNull;
			windows[12] = GUI.Window (212, windows[12], Menue_Saven,string.Empty);
			break;
		
		case("Menue_Bestenliste"):
			GUI.skin = ifS_.guiSkinNull;
			windows[13] = GUI.Window (213, windows[13], Menue_Bestenliste,string.Empty);
			break;
		}
		
		// *** switch MESSAGEBOX ***
		switch(ifS_.messageBox)
		{
		// This switch runs after the menu switch, so a box and a menu window can both be drawn in
		// one frame, and BringWindowToFront keeps the box on top. The lambdas discard the window
		// id the callback receives.
		case("MB_NamenEingeben"):
			GUI.skin = ifS_.guiSkinNull;
			windows[3] = GUI.Window (203, windows[3], id => MB_NamenEingeben(),string.Empty);
			GUI.BringWindowToFront(203);
			break;

		case("MB_TeamsAktivieren"):
			GUI.skin = ifS_.guiSkinNull;
			// The "MB_TeamsAktivieren" state is drawn by MB_TeamsEingeben.
			windows[5] = GUI.Window (205, windows[5], id => MB_TeamsEingeben(),string.Empty);
			GUI.BringWindowToFront(205);
			break;
		
		case("MB_TeamWaehlen"):
			GUI.skin = ifS_.guiSkinNull;
			windows[7] = GUI.Window (207, windows[7], id => MB_TeamWaehlen(),string.Empty);
			GUI.BringWindowToFront(207);
			break;
		
		case("MB_WirklichVerlassen"):
			GUI.skin = ifS_.guiSkinNull;
			windows[9] = GUI.Window (209, windows[9], id => MB_WirklichVerlassen(),string.Empty);
			GUI.BringWindowToFront(209);
			break;
		
		case("MB_BitteWarten"):
			GUI.skin = ifS_.guiSkinNull;
			windows[14] = GUI.Window (214, windows[14], id => MB_BitteWarten(),string.Empty);
			GUI.BringWindowToFront(214);
			break;
		
		case("MB_WirklichUeberschreiben"):
			GUI.skin = ifS_.guiSkinNull;
			windows[15] = GUI.Window (215, windows[15], id => MB_WirklichUeberschreiben(),string.Empty);
			GUI.BringWindowToFront(215);
			break;
		}

	}
	

	// ________________________________________________________________________________ MESSAGEBOXEN

	public virtual void MB_TeamWaehlen()
	{
		// *** VARS ***
		int i = 0;
		string s = string.Empty;
		Rect r1 = new Rect(0,0,1,1);

		// A dark tint plus a full-screen draw of liste_balken forms the backdrop behind the box.
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1f));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
		
		// The 500x300 group is centred. On 1024x768 its origin is (512-250, 384-150) = (262,234),
		// and every child rect below is relative to that origin.
		GUI.BeginGroup(new Rect((Screen.width/2)-250,(Screen.height/2)-150,500,300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0,0,500,300),"");
		
		ifS_.SetWrite(3,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0,30,500,300),ifS_.textScript_.textD[455]);

		ifS_.SetWrite(2,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(20,70,460,300),ifS_.textScript_.textD[461]);
		
		// *** BUTTON OK ***
		GUI.skin = ifS_.guiSkinButton;
		r1 = new Rect(175,230,150,25);
		ifS_.SetColor(Color.white);

		// Buttons get an empty label, and the text is drawn afterwards as a label on the same
		// rect, so it uses the SetWrite style instead of the button skin.
		if(GUI.Button(r1,string.Empty))
		{
			// Clearing messageBox makes OnGUI stop drawing this box from the next frame on.
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8,1.0f);
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(r1,ifS_.textScript_.textD[96]);
		
		// *** CLOSE-BUTTON ***
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		// The close button has the same effect as OK.
		if(GUI.Button(new Rect(440,15,48,48),String.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8,1.0f);
		}
		GUI.EndGroup();
		
	}

	/// <summary>
	/// Quit confirmation with a confirm button and a cancel button.
	/// </summary>
	public virtual void MB_WirklichVerlassen()
	{
		// *** VARS ***
		int i = 0;
		string s = string.Empty;
		Rect r1 = new Rect(0,0,1,1);
		
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1f));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
		
		GUI.BeginGroup(new Rect((Screen.width/2)-250,(Screen.height/2)-150,500,300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0,0,500,300),"");
		
		ifS_.SetWrite(3,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0,50,500,300),ifS_.textScript_.textD[455]);
		
		ifS_.SetWrite(2,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0,83,500,300),ifS_.textScript_.textD[660]);
		
		// *** BUTTON OK ***
		GUI.skin = ifS_.guiSkinButton;
		r1 = new Rect(80,200,150,25);
		ifS_.SetColor(Color.white);
		
		if(GUI.Button(r1,string.Empty))
		{
			ifS_.sS_.PlaySound(8,1.0f);
			ifS_.messageBox = string.Empty;
			// startFunction is set before Application.Quit. Quit is ignored in the editor, so the
			// flag and the cleared box are what remain there.
			ifS_.startFunction = true;
			Application.Quit();
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(r1,ifS_.textScript_.textD[61]);
		
		// *** BUTTON NOK ***
		GUI.skin = ifS_.guiSkinButton;
		r1 = new Rect(280,200,150,25);
		ifS_.SetColor(Color.white);
		
		if(GUI.Button(r1,string.Empty))
		{
			// Cancel only clears the box and leaves the current menu as it was.
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8,1.0f);
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(r1,ifS_.textScript_.textD[62]);
		
		GUI.EndGroup();
		
		
	}


	/// <summary>
	/// Overwrite confirmation for a save slot. It uses whatever value the saveID field holds when
	/// confirm is pressed.
	/// </summary>
	public virtual void MB_WirklichUeberschreiben()
	{
		// *** VARS ***
		int i = 0;
		string s = string.Empty;
		Rect r1 = new Rect(0,0,1,1);
		
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1f));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
		
		GUI.BeginGroup(new Rect((Screen.width/2)-250,(Screen.height/2)-150,500,300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0,0,500,300),"");
		
		ifS_.SetWrite(3,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0,50,500,300),ifS_.textScript_.textD[455]);
		
		ifS_.SetWrite(2,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0,83,500,300),ifS_.textScript_.textD[1831]);
		
		// *** BUTTON OK ***
		GUI.skin = ifS_.guiSkinButton;
		r1 = new Rect(80,200,150,25);
		ifS_.SetColor(Color.white);
		
		if(GUI.Button(r1,string.Empty))
		{
			ifS_.sS_.PlaySound(8,1.0f);
			// The save runs first, then state moves on to "MB_Savename" with saveslot and
			// spielstandName taken from the same slot.
			Save(saveID);
			ifS_.messageBox = "MB_Savename";
			ifS_.saveslot = saveID;
			// The key is "savename" plus the slot number, e.g. "savename3" for slot 3. GetString
			// returns an empty string when the key does not exist.
			ifS_.spielstandName = PlayerPrefs.GetString("savename"+saveID);
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(r1,ifS_.textScript_.textD[61]);
		
		// *** BUTTON NOK ***
		GUI.skin = ifS_.guiSkinButton;
		r1 = new Rect(280,200,150,25);
		ifS_.SetColor(Color.white);
		
		if(GUI.Button(r1,string.Empty))
		{
			// Cancel returns to the "MB_Saven" box instead of closing everything.
			ifS_.messageBox = "MB_Saven";
			ifS_.sS_.PlaySound(8,1.0f);
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(r1,ifS_.textScript_.textD[62]);
		
		GUI.EndGroup();
		
		
	}


	/// <summary>
	/// Same layout and button handling as MB_TeamWaehlen, showing text entry 456.
	/// </summary>
	public virtual void MB_NamenEingeben()
	{
		// *** VARS ***
		int i = 0;
		string s = string.Empty;
		Rect r1 = new Rect(0,0,1,1);
		
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1f));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
		
		GUI.BeginGroup(new Rect((Screen.width/2)-250,(Screen.height/2)-150,500,300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0,0,500,300),"");
		
		ifS_.SetWrite(3,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0,30,500,300),ifS_.textScript_.textD[455]);
		
		ifS_.SetWrite(2,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(20,70,460,300),ifS_.textScript_.textD[456]);
		
		// *** BUTTON OK *** 
		GUI.skin = ifS_.guiSkinButton;
		r1 = new Rect(175,230,150,25);
		ifS_.SetColor(Color.white);
		
		if(GUI.Button(r1,string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8,1.0f);
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(r1,ifS_.textScript_.textD[96]);
		
		// *** CLOSE-BUTTON ***
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		if(GUI.Button(new Rect(440,15,48,48),String.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8,1.0f);
		}
		GUI.EndGroup();

	}

	/// <summary>
	/// Same layout and button handling as MB_TeamWaehlen, showing text entry 459.
	/// </summary>
	public virtual void MB_TeamsEingeben()
	{
		// *** VARS ***
		int i = 0;
		string s = string.Empty;
		Rect r1 = new Rect(0,0,1,1);

		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1f));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
		
		GUI.BeginGroup(new Rect((Screen.width/2)-250,(Screen.height/2)-150,500,300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0,0,500,300),"");
		
		ifS_.SetWrite(3,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(0,30,500,300),ifS_.textScript_.textD[455]);

		ifS_.SetWrite(2,"UC",ifS_.colorGrey);
		GUI.Label(new Rect(20,70,460,300),ifS_.textScript_.textD[459]);
		
		// *** BUTTON OK ***
		GUI.skin = ifS_.guiSkinButton;
		r1 = new Rect(175,230,150,25);
		ifS_.SetColor(Color.white);
		
		if(GUI.Button(r1,string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8,1.0f);
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(r1,ifS_.textScript_.textD[96]);
		
		// *** CLOSE-BUTTON ***
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		if(GUI.Button(new Rect(440,15,48,48),String.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8,1.0f);
		}
		// Must pair with the BeginGroup above, or Unity reports mismatched GUI groups.
		GUI.EndGroup();
		
	}

}
