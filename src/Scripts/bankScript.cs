/*
 * Draws the in-game bank screens with Unity's immediate-mode GUI: a loan menu, an investment menu
 * and two modal message boxes. OnGUI picks what to draw from the string fields ifS_.menue and
 * ifS_.messageBox, so other code opens a screen by setting those strings. Each menu reads its rows
 * from dbScript_ as one flat array, walking it in fixed-size records and reading fields by offset.
 * Buttons write new contracts through dbScript_ and change the team's money in ifS_.myTeam. The
 * one-shot reset in the SF_ methods relies on ifS_.startFunction being set before a menu is first
 * drawn.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

/// <summary>
/// Works only alongside an interfaceScript and a dbScript on the same GameObject, which Start looks
/// up.
/// </summary>
[System.Serializable]
public class bankScript : MonoBehaviour {

	public interfaceScript ifS_;
	public dbScript dbScript_;

	/// <summary>
	/// Screen rectangles for the GUI windows; this script uses slots 0 to 3 (loan menu, investment
	/// menu, two message boxes).
	/// </summary>
	private Rect[] windows = new Rect[30];

	//Kredite
	private Vector2 scrollKredite = Vector2.zero;
	/// <summary>
	/// Assigned nowhere in this class; selection uses selectedKredit instead.
	/// </summary>
	private int selKredit;
	/// <summary>
	/// Slider position from 1 to 100; the amount in money is this value times 10000.
	/// </summary>
	private int sliderKredithoehe; //Geldbetrag
	/// <summary>
	/// Shared by both menus: each step is 6 months for a loan and 12 months for an investment.
	/// </summary>
	private int sliderLaufzeit; //Monate
	//Anlagen
	private int sliderAnlagehoehe; //Geldbetrag
	private Vector2 scrollAnlagen = Vector2.zero;
	/// <summary>
	/// Start offset of the selected row inside the flat tempDB array, not a row number; -1 means
	/// nothing is selected.
	/// </summary>
	private int selectedKredit = -1;
	/// <summary>
	/// Value of the ID field of the selected loan row, used to fetch and delete it; -1 when nothing
	/// is selected.
	/// </summary>
	private int kreditID = -1;
	public Texture2D vertragButton;
	
	/// <summary>
	/// Sets the rectangles once so OnGUI has valid ones even if it runs before the first Update.
	/// </summary>
	public virtual void Start (){
		ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript));
		
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		
		windows[2] = new Rect(0,0,Screen.width, Screen.height);
		windows[3] = new Rect(0,0,Screen.width, Screen.height); 
	}
	
	/// <summary>
	/// Rebuilt every frame so the full-screen message boxes follow changes in screen size; this
	/// also undoes any movement GUI.Window reports back.
	/// </summary>
	public virtual void Update (){
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		
		windows[2] = new Rect(0,0,Screen.width, Screen.height);
		windows[3] = new Rect(0,0,Screen.width, Screen.height); 
	}
	
	public virtual void OnGUI (){
		// Only one menu and one message box can be open at a time, since each is chosen by a
		// single string.
		switch(ifS_.menue){
		case "Menue_Kredite":
			GUI.skin = ifS_.guiSkinNull;
			windows[0] = GUI.Window(200, windows[0], Menue_Kredite, string.Empty);
			break;
		case "Menue_Anlagen":
			GUI.skin = ifS_.guiSkinNull;
			windows[1] = GUI.Window(201, windows[1], Menue_Anlagen, string.Empty);
			break;
		}
		
		switch(ifS_.messageBox){
		case "MB_Kreditlimit":
			GUI.skin = ifS_.guiSkinNull;
			// The lambda drops the window id because the message box methods take no parameters.
			windows[2] = GUI.Window(202, windows[2], id => MB_Kreditlimit(), string.Empty);
			// The message box shares the frame with the open menu, so it is raised above it.
			GUI.BringWindowToFront(202);
			break;
		case "MB_AnlageKeinGeld":
			GUI.skin = ifS_.guiSkinNull;
			windows[3] = GUI.Window(203, windows[3], id => MB_AnlageKeinGeld(), string.Empty);
			GUI.BringWindowToFront(203);
			break;
		}
	}
	
	//MENUE_KREDITE
	public virtual void SF_MenueKredite (){
		// Runs only once per opening: ifS_.startFunction must be true, and clearing it below stops
		// later frames from resetting the sliders again.
		if(!ifS_.startFunction){ return; } //Startfunction
		sliderKredithoehe = 1;
		sliderLaufzeit = 1;
		ifS_.startFunction = false;
		selectedKredit = -1;
		kreditID = -1;
	}
	
	public virtual void Menue_Kredite (int windowID){
		// Must run before the sliders are read so a newly opened menu starts at 1/1 with no
		// selection.
		SF_MenueKredite();
		ifS_.Tutorial(ifS_.textScript_.textD[1400]);
		int i = 0;
		Rect r = new Rect();
		ifS_.SetWrite(4,"UL",ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[136]);
		// The entry for this menu is the string "null", the other is "Menue_Anlagen", one of the
		// menu names OnGUI switches on.
		ifS_.Tab1(new UnityScript.Lang.Array(new object[]{ifS_.textScript_.textD[1500],ifS_.textScript_.textD[1501]}),new UnityScript.Lang.Array(new object[]{"null","Menue_Anlagen"}),windows[i]);
		ifS_.Tab2(new UnityScript.Lang.Array(new object[]{ifS_.textScript_.textD[1500]}),new UnityScript.Lang.Array(new object[]{"null"}),windows[i]);
		
		ifS_.Absatz(ifS_.textScript_.textD[137],46,155);
		ifS_.Absatz(ifS_.textScript_.textD[144],580,155);
		ifS_.SetColor(Color.white); ifS_.Draw(new Rect(940,155,24,24),ifS_.bmpGeld);
		ifS_.Absatz(ifS_.textScript_.textD[145],580,350);
		ifS_.SetColor(Color.white); ifS_.Draw(new Rect(940,350,24,24),ifS_.bmpGeld);
		
		//BOX HINTERGRUND
		ifS_.SetColor(new Color(1,1,1,0.3f)); GUI.Box(new Rect(30,195,500,318),"");
			
		//HEADER
		GUI.BeginGroup(new Rect(30,180,1024,768));
			ifS_.SetColor(Color.white);ifS_.Draw(new Rect(0,0,500,20),ifS_.listenueberschrift);
			ifS_.SetWrite(5, "UL",Color.white);
			GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[138]); //Summe
			GUI.Label(new Rect(120,0,300,20),ifS_.textScript_.textD[139]); //Zins
			GUI.Label(new Rect(180,0,300,20),ifS_.textScript_.textD[140]); //Laufzeit
			GUI.Label(new Rect(290,0,300,20),ifS_.textScript_.textD[141]); //Rückzahlung
			GUI.Label(new Rect(390,0,300,20),ifS_.textScript_.textD[142]); //Monatsrate
		GUI.EndGroup();
		
		//LIST
		GUI.BeginGroup(new Rect(30,200,1024,768));
			ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));ifS_.Draw(new Rect(0,0,500,310),ifS_.liste_bg);
			UnityScript.Lang.Array tempDB = new UnityScript.Lang.Array();
			// Each loan is ifS_.kSize consecutive entries; fields are read as a + ifS_.k...
			// offsets.
			tempDB = dbScript_.GetDatabase("kredite","ORDER BY Laufzeit ASC");
			ifS_.SetWrite(1, "UL",Color.white);
			// The scrollable height grows by 20 pixels for each record, matching the row spacing
			// below.
			scrollKredite = GUI.BeginScrollView(new Rect(0,0,500,310),scrollKredite,new Rect(0,0,480,320+(tempDB.length/ifS_.kSize*20)));
				// The totals are gathered while the rows are drawn and are shown by the summary
				// group drawn later in this same method.
				var positionXY = 0;var SumKredite = 0;var CountKredite = 0; var MonatsrateKredite = 0;
				for (var a = 0;a<tempDB.length;a+=ifS_.kSize) {
					
					//Seletierung
					if(selectedKredit == a){ifS_.SetColor(Color.red);}else{ifS_.SetColor(Color.grey);}
					ifS_.Draw(new Rect(0,positionXY,940,19),ifS_.liste_balken);
					// An invisible button over the bar makes the whole row clickable.
					if(GUI.Button(new Rect(0,positionXY,940,19),string.Empty)){
						selectedKredit = a;
						ifS_.sS_.PlaySound(8,1);
						// The ID is stored as well because the offset a alone cannot address the
						// row in the database.
						kreditID = RuntimeServices.UnboxInt32(tempDB[a+ifS_.kID]);
					}
				
					//Beschriftung
					ifS_.SetColor(ifS_.colorGrey);GUI.Label(new Rect(5,positionXY,500,20),ifS_.GetMoney(RuntimeServices.UnboxInt32(tempDB[a+ifS_.kHoehe])));
					GUI.Label(new Rect(120,positionXY,500,20),tempDB[a+ifS_.kZins].ToString()+"%");
					GUI.Label(new Rect(180,positionXY,500,20),tempDB[a+ifS_.kLaufzeit].ToString()+" "+ifS_.textScript_.textD[143]);
					// The repayment column is computed as monthly rate times term, not read from a
					// stored field.
					GUI.Label(new Rect(290,positionXY,500,20),ifS_.GetMoney(vINT(tempDB[a+ifS_.kRate])*vINT(tempDB[a+ifS_.kLaufzeit])));
					GUI.Label(new Rect(390,positionXY,500,20),ifS_.GetMoney(vINT(tempDB[a+ifS_.kRate])));
					SumKredite+= vINT(tempDB[a+ifS_.kHoehe]);
					CountKredite++;
					MonatsrateKredite+= vINT(tempDB[a+ifS_.kRate]);
					positionXY+=20;
				}
			GUI.EndScrollView();
		GUI.EndGroup();
		
		//INTERFACE UE
		GUI.BeginGroup(new Rect(1024-456,180,1024,768));
			ifS_.SetWrite(0, "UL",ifS_.colorGrey);
			ifS_.Draw(new Rect(0,0,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,20,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,40,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,60,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,80,400,19),ifS_.liste_balken);
		
			GUI.Label(new Rect(2,0,400,19),ifS_.textScript_.textD[146]);
			GUI.Label(new Rect(2,20,400,19),ifS_.textScript_.textD[147]);
			GUI.Label(new Rect(2,40,400,19),ifS_.textScript_.textD[148]);
			GUI.Label(new Rect(2,60,400,19),ifS_.textScript_.textD[149]);
			GUI.Label(new Rect(2,80,400,19),ifS_.textScript_.textD[150]);
		
			ifS_.SetWrite(1, "UR",ifS_.colorGrey);
			GUI.Label(new Rect(2,0,395,19),ifS_.GetMoney(SumKredite));
			GUI.Label(new Rect(2,20,395,19),CountKredite.ToString());
			GUI.Label(new Rect(2,40,395,19),ifS_.GetMoney(MonatsrateKredite));
			GUI.Label(new Rect(2,60,395,19),ifS_.kreditZins.ToString()+"%");
			GUI.Label(new Rect(2,80,395,19),ifS_.GetMoney(ifS_.kreditlimit));
		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(1024-456,375,1024,768));
			ifS_.SetWrite(0, "UL",ifS_.colorGrey);
			ifS_.Draw(new Rect(0,0,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,20,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,40,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,60,400,19),ifS_.liste_balken);
		
			GUI.Label(new Rect(2,0,400,19),ifS_.textScript_.textD[138]);
			GUI.Label(new Rect(2,20,400,19),ifS_.textScript_.textD[151]);
			GUI.Label(new Rect(2,40,400,19),ifS_.textScript_.textD[142]);
			GUI.Label(new Rect(2,60,400,19),ifS_.textScript_.textD[152]);
		
			// The float slider value is cut down by the int cast, so 100 is reached only at the
			// very right end.
			sliderKredithoehe = (int)GUI.HorizontalSlider(new Rect(130,3,120,20),sliderKredithoehe,1,100); //Min:10000, Max:1MIO, jeder einzelner schritt in 10.000€ Schritten
			sliderLaufzeit = (int)GUI.HorizontalSlider(new Rect(130,23,120,20),sliderLaufzeit,1,10); //Min:6Monate, Max:60Monate, Jeder schritt sind 6 monate
		
			ifS_.SetWrite(1, "UR",ifS_.colorGrey);
			GUI.Label(new Rect(2,0,395,19),ifS_.GetMoney(sliderKredithoehe*10000));
			GUI.Label(new Rect(2,20,395,19),(sliderLaufzeit*6).ToString()+" "+ifS_.textScript_.textD[143]);
			
			//Rückzahlung erstellen = Summe + Summezins
			int rueckzahlung = (int)(sliderKredithoehe*10000*ifS_.kreditZins/100);
			// Adds the principal to the interest; the int cast before this drops any fractional
			// interest.
			rueckzahlung+=sliderKredithoehe*10000;
			GUI.Label(new Rect(2,60,395,19),ifS_.GetMoney(rueckzahlung));
			//Monatsrate erstellen
			int Monatsrate = rueckzahlung/(sliderLaufzeit*6);
			GUI.Label(new Rect(2,40,395,19),ifS_.GetMoney(Monatsrate));
		
			ifS_.SetColor(Color.white);ifS_.Draw(new Rect(85,93,32,32),vertragButton);
			GUI.skin = ifS_.guiSkinButton; r = new Rect(120,95,170,25);
			ifS_.SetColor(Color.white);if(GUI.Button(r,string.Empty)){
			// Compares the limit with the sum of existing loans only; the amount being taken out
			// now is not included.
			if(ifS_.kreditlimit>SumKredite){
				ifS_.sS_.PlaySound(7,1);
				dbScript_.OpenDatabase("kredite");
				// The first argument is a random ID in 0 to 999999 (upper bound exclusive); the
				// stored total is the repayment with interest, while the team receives only the
				// principal below.
				dbScript_.AddKredit(UnityEngine.Random.Range(0, 1000000), rueckzahlung, sliderLaufzeit*6, Monatsrate, ifS_.kreditZins);
				dbScript_.CloseDatabase();
				//Geld
				ifS_.myTeam[ifS_.tGeld] = vINT(ifS_.myTeam[ifS_.tGeld])+(sliderKredithoehe*10000);
				ifS_.myTeam[ifS_.tEinnahmenBank] = vINT(ifS_.myTeam[ifS_.tEinnahmenBank])+(sliderKredithoehe*10000);
			}else{
				ifS_.messageBox = "MB_Kreditlimit";
			}
			}
			ifS_.SetWrite(1, "MC",Color.black);GUI.Label(r,ifS_.textScript_.textD[153]);
		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(100,440,1024,768));
			ifS_.SetColor(Color.white);ifS_.Draw(new Rect(85,93,32,32),vertragButton);
			GUI.skin = ifS_.guiSkinButton; r = new Rect(120,95,170,25);
			if(selectedKredit == -1){ifS_.SetColor(new Color(1,1,1,0.3f));}else{ifS_.SetColor(Color.white);}
			// Clicking with no loan selected opens the limit message box rather than a separate
			// one.
			if(GUI.Button(r,string.Empty)){if(selectedKredit!=-1){
				ifS_.sS_.PlaySound(7,1);
				// The query returns only the selected row, so its fields are read at offset 0.
				tempDB = dbScript_.GetDatabase("kredite","WHERE ID = "+kreditID.ToString());
				// The amount is read before the row is deleted; it is taken from the team's money
				// and added to bank expenses.
				ifS_.myTeam[ifS_.tGeld] = vINT(ifS_.myTeam[ifS_.tGeld])-vINT(tempDB[ifS_.kHoehe]);ifS_.myTeam[ifS_.tAusgabenBank] = vINT(ifS_.myTeam[ifS_.tAusgabenBank])+vINT(tempDB[ifS_.kHoehe]);
				dbScript_.OpenDatabase("kredite");
				dbScript_.DeleteDB("kredite","WHERE ID = "+kreditID.ToString());
				dbScript_.CloseDatabase();
				// Clearing both values greys the button out again and prevents a second deletion
				// of the same ID.
				selectedKredit = -1; kreditID = -1;
			}else{
				ifS_.messageBox = "MB_Kreditlimit";
			}}
			ifS_.SetWrite(1, "MC",Color.black);GUI.Label(r,ifS_.textScript_.textD[1750]);
		GUI.EndGroup();
	}
	//MENUE_KREDIT ENDE
	
	
	//MB_KREDITLIMIT
	public virtual void MB_Kreditlimit(){
		var i = 0;var r = new Rect();
		// A dark full-screen backdrop covers the menu behind the centred 500 by 300 box.
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
		GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
			GUI.skin = ifS_.guiSkinMessageBox;
			ifS_.SetColor(Color.white);GUI.Box(new Rect(0,0,500,300),string.Empty);
			//WindowFunction
			GUI.skin = ifS_.guiSkinCloseButton;
			ifS_.SetColor(Color.white);if(GUI.Button(new Rect(440,15,48,48),string.Empty)){
				// Clearing messageBox is enough to close the box, since OnGUI stops drawing it on
				// the next frame.
				ifS_.sS_.PlaySound(8,1);ifS_.messageBox = string.Empty;
			}
			GUI.skin = ifS_.guiSkinButton;r = new Rect(210,200,100,25);
			ifS_.SetColor(Color.white);if(GUI.Button(r,string.Empty)){
				// The OK button closes the box the same way as the close button.
				ifS_.messageBox = string.Empty;ifS_.sS_.PlaySound(8,1);
			}
			ifS_.SetWrite(1, "MC",Color.black);GUI.Label(r,ifS_.textScript_.textD[96]);
			ifS_.SetWrite(3, "UC",ifS_.colorGrey);
			GUI.Label(new Rect(0,50,500,300),ifS_.textScript_.textD[154]);
			ifS_.SetWrite(1, "UC",ifS_.colorGrey);
			GUI.Label(new Rect(25,110,450,300),ifS_.textScript_.textD[155]);
		GUI.EndGroup();
	}
	
	//MB_ANLAGEKEINGELD
	public virtual void MB_AnlageKeinGeld(){
		var i = 0;var r = new Rect();
		// Same layout as MB_Kreditlimit, differing only in the two texts shown.
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
		GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
			GUI.skin = ifS_.guiSkinMessageBox;
			ifS_.SetColor(Color.white);GUI.Box(new Rect(0,0,500,300),string.Empty);
			//WindowFunction
			GUI.skin = ifS_.guiSkinCloseButton;
			ifS_.SetColor(Color.white);if(GUI.Button(new Rect(440,15,48,48),string.Empty)){
				// Closing only clears ifS_.messageBox; no money or database state changes.
				ifS_.sS_.PlaySound(8,1);ifS_.messageBox = string.Empty;
			}
			GUI.skin = ifS_.guiSkinButton;r = new Rect(210,200,100,25);
			ifS_.SetColor(Color.white);if(GUI.Button(r,string.Empty)){
				ifS_.messageBox = string.Empty;ifS_.sS_.PlaySound(8,1);
			}
			ifS_.SetWrite(1, "MC",Color.black);GUI.Label(r,ifS_.textScript_.textD[96]);
			ifS_.SetWrite(3, "UC",ifS_.colorGrey);
			GUI.Label(new Rect(0,50,500,300),ifS_.textScript_.textD[166]);
			ifS_.SetWrite(1, "UC",ifS_.colorGrey);
			GUI.Label(new Rect(25,110,450,300),ifS_.textScript_.textD[167]);
		GUI.EndGroup();	
	}
	
	//MENUE_ANLAGEN
	public virtual void SF_MenueAnlagen (){
		// Unlike the loan reset, no selection is cleared because the investment list cannot be
		// selected.
		if(!ifS_.startFunction){ return; } //Startfunction
		sliderAnlagehoehe = 1;
		// Resets the shared term slider, so switching menus always starts at one step.
		sliderLaufzeit = 1;
		ifS_.startFunction = false;
	}
	
	public virtual void Menue_Anlagen (int windowID) {
		SF_MenueAnlagen();
		ifS_.Tutorial(ifS_.textScript_.textD[1401]);
		int i = 0;
		Rect r = new Rect();
		ifS_.SetWrite(4,"UL",ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[136]);
		ifS_.Tab1(new UnityScript.Lang.Array(new object[]{ifS_.textScript_.textD[1500],ifS_.textScript_.textD[1501]}),new UnityScript.Lang.Array(new object[]{"Menue_Kredite","null"}),windows[i]);
		ifS_.Tab2(new UnityScript.Lang.Array(new object[]{ifS_.textScript_.textD[1501]}),new UnityScript.Lang.Array(new object[]{"null"}),windows[i]);
		
		ifS_.Absatz(ifS_.textScript_.textD[156],46,155);
		ifS_.Absatz(ifS_.textScript_.textD[144],580,155);
		ifS_.SetColor(Color.white); ifS_.Draw(new Rect(940,155,24,24),ifS_.bmpGeld);
		ifS_.Absatz(ifS_.textScript_.textD[157],580,300);
		ifS_.SetColor(Color.white); ifS_.Draw(new Rect(940,300,24,24),ifS_.bmpGeld);
		
		//BOX HINTERGRUND
		ifS_.SetColor(new Color(1,1,1,0.3f)); GUI.Box(new Rect(30,195,500,318),"");
			
		//HEADER
		GUI.BeginGroup(new Rect(30,180,1024,768));
			ifS_.SetColor(Color.white);ifS_.Draw(new Rect(0,0,500,20),ifS_.listenueberschrift);
			ifS_.SetWrite(5, "UL",Color.white);
			GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[158]); //Summe
			GUI.Label(new Rect(150,0,300,20),ifS_.textScript_.textD[139]); //Zins
			GUI.Label(new Rect(225,0,300,20),ifS_.textScript_.textD[140]); //Laufzeit
			GUI.Label(new Rect(350,0,300,20),ifS_.textScript_.textD[159]); //Rückzahlung
		GUI.EndGroup();
		
		//LIST
		GUI.BeginGroup(new Rect(30,200,1024,768));
			ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));ifS_.Draw(new Rect(0,0,500,310),ifS_.liste_bg);
			UnityScript.Lang.Array tempDB = new UnityScript.Lang.Array();
			// Records here are ifS_.aSize entries long, read with the a... field offsets.
			tempDB = dbScript_.GetDatabase("anlagen","ORDER BY Laufzeit ASC");
			ifS_.SetWrite(1, "UL",Color.white);
			scrollAnlagen = GUI.BeginScrollView(new Rect(0,0,500,310),scrollAnlagen,new Rect(0,0,480,320+(tempDB.length/ifS_.kSize*20)));
				var positionXY = 0;var SumAnlagen = 0;var CountAnlagen = 0; var MonatsrateGesAnlagen = 0;
				// Rows are drawn only; there is no button, so no investment can be selected or
				// removed here.
				for (var a = 0;a<tempDB.length;a+=ifS_.aSize) {
					ifS_.SetColor(Color.grey);ifS_.Draw(new Rect(0,positionXY,940,19),ifS_.liste_balken);
					ifS_.SetColor(ifS_.colorGrey);GUI.Label(new Rect(5,positionXY,500,20),ifS_.GetMoney(RuntimeServices.UnboxInt32(tempDB[a+ifS_.aHoehe])));
					GUI.Label(new Rect(150,positionXY,500,20),tempDB[a+ifS_.aZins].ToString()+"%");
					GUI.Label(new Rect(225,positionXY,500,20),tempDB[a+ifS_.aLaufzeit].ToString()+" "+ifS_.textScript_.textD[143]);
					GUI.Label(new Rect(350,positionXY,500,20),ifS_.GetMoney(RuntimeServices.UnboxInt32(tempDB[a+ifS_.aAuszahlung])));
					SumAnlagen+= vINT(tempDB[a+ifS_.aHoehe]);
					CountAnlagen++;
					// Sums the payout field of every investment for the summary panel.
					MonatsrateGesAnlagen+= vINT(tempDB[a+ifS_.aAuszahlung]);
					positionXY+=20;
				}
			GUI.EndScrollView();
		GUI.EndGroup();
		
		//INTERFACE UE
		GUI.BeginGroup(new Rect(1024-456,180,1024,768));
			ifS_.SetWrite(0, "UL",ifS_.colorGrey);
			ifS_.Draw(new Rect(0,0,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,20,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,40,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,60,400,19),ifS_.liste_balken);
		
			GUI.Label(new Rect(2,0,400,19),ifS_.textScript_.textD[160]);
			GUI.Label(new Rect(2,20,400,19),ifS_.textScript_.textD[161]);
			GUI.Label(new Rect(2,40,400,19),ifS_.textScript_.textD[162]);
			GUI.Label(new Rect(2,60,400,19),ifS_.textScript_.textD[163]);
		
			ifS_.SetWrite(1, "UR",ifS_.colorGrey);
			GUI.Label(new Rect(2,0,395,19),ifS_.GetMoney(SumAnlagen));
			GUI.Label(new Rect(2,20,395,19),ifS_.GetMoney(MonatsrateGesAnlagen));
			GUI.Label(new Rect(2,40,395,19),CountAnlagen.ToString());
			GUI.Label(new Rect(2,60,395,19),ifS_.anlageZins.ToString()+"%");
		GUI.EndGroup();
		
		
		GUI.BeginGroup(new Rect(1024-456,325,1024,768));
			ifS_.SetWrite(0, "UL",ifS_.colorGrey);
			ifS_.Draw(new Rect(0,0,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,20,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,40,400,19),ifS_.liste_balken);
			ifS_.Draw(new Rect(0,60,400,19),ifS_.liste_balken);
		
			GUI.Label(new Rect(2,0,400,19),ifS_.textScript_.textD[158]);
			GUI.Label(new Rect(2,20,400,19),ifS_.textScript_.textD[151]);
			GUI.Label(new Rect(2,40,400,19),ifS_.textScript_.textD[139]);
			GUI.Label(new Rect(2,60,400,19),ifS_.textScript_.textD[164]);
		
			// Same 1 to 100 range and truncation as the loan amount slider, in 10000 steps.
			sliderAnlagehoehe = (int)GUI.HorizontalSlider(new Rect(130,3,120,20),sliderAnlagehoehe,1,100); //Min:10000, Max:1MIO, jeder einzelner schritt in 10.000€ Schritten
			sliderLaufzeit = (int)GUI.HorizontalSlider(new Rect(130,23,120,20),sliderLaufzeit,1,10); //Min:12Monate, Max:120Monate, Jeder schritt sind 12 monate
		
			ifS_.SetWrite(1, "UR",ifS_.colorGrey);
			GUI.Label(new Rect(2,0,395,19),ifS_.GetMoney(sliderAnlagehoehe*10000));
			GUI.Label(new Rect(2,20,395,19),(sliderLaufzeit*12).ToString()+" "+ifS_.textScript_.textD[143]);
			
			//Rückzahlung erstellen = Summe + Summezins
			float anlageZinssatz = ifS_.anlageZins+(sliderLaufzeit/10.0f);
			// The rate grows by 0.1 percentage points for every 12-month step of the term.
			GUI.Label(new Rect(2,40,395,19),anlageZinssatz.ToString()+"%");
			// Interest is multiplied by the slider value (years), not months. Example: anlageZins
			// 2 and slider 3 give 2.3%, 36 months; amount 50000 gives 50000 * 2.3 / 100 * 3 =
			// 3450, so the payout is 53450.
			float auszahlung = sliderAnlagehoehe*10000*anlageZinssatz/100*sliderLaufzeit;
			auszahlung+=sliderAnlagehoehe*10000;
			GUI.Label(new Rect(2,60,395,19),ifS_.GetMoney((int)auszahlung));
			
			ifS_.SetColor(Color.white);ifS_.Draw(new Rect(85,93,32,32),vertragButton);
			GUI.skin = ifS_.guiSkinButton; r = new Rect(120,95,170,25);	
			GUI.skin = ifS_.guiSkinButton; r = new Rect(120,95,170,25);
			ifS_.SetColor(Color.white);if(GUI.Button(r,string.Empty)){
			// The team must have at least the full amount; otherwise the no-money message box
			// opens.
			if(vINT(ifS_.myTeam[ifS_.tGeld])>= (sliderAnlagehoehe*10000)){
				ifS_.sS_.PlaySound(7,1);
				dbScript_.OpenDatabase("anlagen");
				// Stores a random ID in 0 to 999999, the amount, the term in months, the rate with
				// the term bonus, and the truncated payout.
				dbScript_.AddAnlage(UnityEngine.Random.Range(0, 1000000), sliderAnlagehoehe*10000, sliderLaufzeit*12, anlageZinssatz, (int)auszahlung);
				dbScript_.CloseDatabase();
				//Geld
				ifS_.myTeam[ifS_.tGeld] = vINT(ifS_.myTeam[ifS_.tGeld])-(sliderAnlagehoehe*10000);ifS_.myTeam[ifS_.tAusgabenBank] = vINT(ifS_.myTeam[ifS_.tAusgabenBank])+(sliderAnlagehoehe*10000);
			}else{
				ifS_.messageBox = "MB_AnlageKeinGeld";
			}
			}
			ifS_.SetWrite(1, "MC",Color.black);GUI.Label(r,ifS_.textScript_.textD[165]);
		GUI.EndGroup();
		
	}
	//MENUE_ANLAGEN ENDE
	
	public virtual int vINT(object o){return RuntimeServices.UnboxInt32(o);}
	/// <summary>
	/// Unboxes a stored field as a float the same way vINT does for ints.
	/// </summary>
	public virtual float vFLOAT(object o){return RuntimeServices.UnboxSingle(o);}
	/// <summary>
	/// Converts a stored field to a string through the Boo runtime's coercion.
	/// </summary>
	public virtual string vSTRING(object o){return (string)RuntimeServices.Coerce(o, typeof(string));}
	}
