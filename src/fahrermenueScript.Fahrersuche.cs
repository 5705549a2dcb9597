/*
 * Shows the driver search screen and its detail popup, and holds the salary and acceptance-chance
 * helpers that the list and offers use. Menue_Fahrersuche runs on every GUI pass: it first calls
 * SF_Fahrersuche, which does a one-time setup guarded by ifS_.startFunction. It then queries
 * drivers by the chosen filter, draws them as rows and recomputes selDriverVertrag for the
 * selected driver. Buttons only set ifS_.messageBox to a popup name, such as MB_FahrerDetails or
 * MB_Angebot. The database returns one flat Array, where field k of row r sits at r*ifS_.fSize +
 * k.
 */
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

public partial class fahrermenueScript : MonoBehaviour {

/// <summary>
/// Draws the detail popup for the driver in selDriver. If no row matches, it clears
/// ifS_.messageBox, so the popup closes instead of drawing empty data.
/// </summary>
public virtual void MB_NachwuchsDetails() {
		Array daten = new Array();

		// The query returns at most the one row whose ID matches, so below the field offsets index
		// daten directly, with no row base added.
		daten = dbScript_.GetDatabase("driver","WHERE ID = "+selDriver);
		
		if (daten.length<=0) { 
			ifS_.messageBox = "";
			return;
		}

		// Dims the whole screen behind the popup with a near-black full-screen bar.
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);

		// The 700 by 600 group is centred on the screen, and all coordinates until the final
		// EndGroup are relative to it.
		GUI.BeginGroup(new Rect(Screen.width/2-350, Screen.height/2-200, 700, 600));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box (new Rect (0, 0, 700, 400),"");

		ifS_.SetWrite(3,"UL",ifS_.colorGrey);
		GUI.Label (new Rect(30, 30, 500, 300),ifS_.textScript_.textD[7]);
		ifS_.Absatz(ifS_.textScript_.textD[18],50,65);
		ifS_.Absatz(ifS_.textScript_.textD[23],50,255);
		GUI.BeginGroup(new Rect(133, 90, 1024, 768));
		// Fahrer
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,128,256),ifS_.foto);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(15,18,128,128),ifS_.driverPics[vINT(daten[ifS_.fPic])]);
		ifS_.Sterne(23,120,vFLOAT(daten[ifS_.fTalent]));
		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(270, 90, 1024, 768));
		// Daten
		ifS_.SetColor(Color.white);
		ifS_.RenderNation(vINT(daten[ifS_.fNation]),0,35);

		ifS_.SetWrite(4,"UL",ifS_.colorGrey);
		GUI.Label (new Rect(0,0,740,200),daten[ifS_.fVorname]+" "+daten[ifS_.fName]);

		ifS_.SetWrite(1,"UL",ifS_.colorGrey);
		GUI.Label (new Rect(26,32,740,200),daten[ifS_.fAge]+" "+ifS_.textScript_.textD[19]);

		// Details
		ifS_.SetWrite(0,"UL",ifS_.colorGrey);

		ifS_.Draw(new Rect(0,55,305,19),ifS_.liste_balken);
		GUI.Label (new Rect(2,55,300,19),ifS_.textScript_.textD[20]);

		ifS_.Draw(new Rect(0,75,305,19),ifS_.liste_balken);
		GUI.Label (new Rect(2,75,300,19),ifS_.textScript_.textD[21]);

		ifS_.Draw(new Rect(0,95,305,19),ifS_.liste_balken);
		GUI.Label (new Rect(2,95,300,19),ifS_.textScript_.textD[10]);

		ifS_.Draw(new Rect(0,115,305,19),ifS_.liste_balken);
		GUI.Label (new Rect(2,115,300,19),ifS_.textScript_.textD[12]);

		ifS_.SetWrite(1,"UR",ifS_.colorGrey);
		GUI.Label (new Rect(0,55,300,19),daten[ifS_.fGewicht]+" "+ifS_.textScript_.textD[22]);
		GUI.Label (new Rect(0,75,300,19),ifS_.GetDatum(vINT(daten[ifS_.fGeburtstag]),false));
		GUI.Label (new Rect(2,95,300,19),ifS_.myTeam[ifS_.tName].ToString());
		GUI.Label (new Rect(0,115,300,19),ifS_.GetKlasse(vINT(daten[ifS_.fKlasse])));

		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(180, 285, 1024, 768));
		
		// First draws all sixteen trait icons at 30 percent alpha as a faded 2 by 8 grid.
		ifS_.SetColor(new Color(1,1,1,.3f));
		ifS_.Draw(new Rect(0,0,42,42),ifS_.bmpIconDriver[4]);
		ifS_.Draw(new Rect(44,0,42,42),ifS_.bmpIconDriver[13]);
		ifS_.Draw(new Rect(88,0,42,42),ifS_.bmpIconDriver[16]);
		ifS_.Draw(new Rect(132,0,42,42),ifS_.bmpIconDriver[15]);	
		ifS_.Draw(new Rect(176,0,42,42),ifS_.bmpIconDriver[1]);	
		ifS_.Draw(new Rect(220,0,42,42),ifS_.bmpIconDriver[7]);	
		ifS_.Draw(new Rect(264,0,42,42),ifS_.bmpIconDriver[14]);	
		ifS_.Draw(new Rect(308,0,42,42),ifS_.bmpIconDriver[9]);
		
		ifS_.Draw(new Rect(0,44,42,42),ifS_.bmpIconDriver[12]);	
		ifS_.Draw(new Rect(44,44,42,42),ifS_.bmpIconDriver[6]);
		ifS_.Draw(new Rect(88,44,42,42),ifS_.bmpIconDriver[11]);	
		ifS_.Draw(new Rect(132,44,42,42),ifS_.bmpIconDriver[3]);	
		ifS_.Draw(new Rect(176,44,42,42),ifS_.bmpIconDriver[10]);	
		ifS_.Draw(new Rect(220,44,42,42),ifS_.bmpIconDriver[2]);	
		ifS_.Draw(new Rect(264,44,42,42),ifS_.bmpIconDriver[8]);	
		ifS_.Draw(new Rect(308,44,42,42),ifS_.bmpIconDriver[1]);		
		
		// Then redraws at full white only the icons whose driver field equals 0, at the same
		// positions as the faded grid, so those traits stand out.
		ifS_.SetColor(Color.white);
		if (vINT(daten[ifS_.fKurvenfahrt])==0)			ifS_.Draw(new Rect(0,0,42,42),ifS_.bmpIconDriver[4]);
		if (vINT(daten[ifS_.fStarter])==0)					ifS_.Draw(new Rect(44,0,42,42),ifS_.bmpIconDriver[13]);
		if (vINT(daten[ifS_.fVorsichtig])==0)				ifS_.Draw(new Rect(88,0,42,42),ifS_.bmpIconDriver[16]);
		if (vINT(daten[ifS_.fUeberholexperte])==0)	ifS_.Draw(new Rect(132,0,42,42),ifS_.bmpIconDriver[15]);	
		if (vINT(daten[ifS_.fBlocker])==0)					ifS_.Draw(new Rect(176,0,42,42),ifS_.bmpIconDriver[1]);	
		if (vINT(daten[ifS_.fRegenfahrer])==0)			ifS_.Draw(new Rect(220,0,42,42),ifS_.bmpIconDriver[7]);	
		if (vINT(daten[ifS_.fTeamgeist])==0)				ifS_.Draw(new Rect(264,0,42,42),ifS_.bmpIconDriver[14]);	
		if (vINT(daten[ifS_.fReifenschonend])==0)		ifS_.Draw(new Rect(308,0,42,42),ifS_.bmpIconDriver[9]);
		
		if (vINT(daten[ifS_.fSpritsparend])==0)			ifS_.Draw(new Rect(0,44,42,42),ifS_.bmpIconDriver[12]);	
		if (vINT(daten[ifS_.fQualifikationsexperte])==0)		ifS_.Draw(new Rect(44,44,42,42),ifS_.bmpIconDriver[6]);
		if (vINT(daten[ifS_.fSponsormagnet])==0)		ifS_.Draw(new Rect(88,44,42,42),ifS_.bmpIconDriver[11]);	
		if (vINT(daten[ifS_.fFanliebling])==0)			ifS_.Draw(new Rect(132,44,42,42),ifS_.bmpIconDriver[3]);	
		if (vINT(daten[ifS_.fSiegeswillen])==0)			ifS_.Draw(new Rect(176,44,42,42),ifS_.bmpIconDriver[10]);	
		if (vINT(daten[ifS_.fEgoist])==0)						ifS_.Draw(new Rect(220,44,42,42),ifS_.bmpIconDriver[2]);	
		if (vINT(daten[ifS_.fReifenliebhaber])==0)	ifS_.Draw(new Rect(264,44,42,42),ifS_.bmpIconDriver[8]);	
		if (vINT(daten[ifS_.fTeamduellant])==0)			ifS_.Draw(new Rect(308,44,42,42),ifS_.bmpIconDriver[1]);	
		
	
		GUI.EndGroup();

		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		// The close button clears ifS_.messageBox, which hides the popup, and plays sound 8.
		if (GUI.Button(new Rect(645,15,48,48),"")) { 
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8,1);
		}

		GUI.EndGroup();


}


/// <summary>
/// One-time setup for the search screen. It runs only while ifS_.startFunction is true and clears
/// that flag at the end, so later GUI passes skip it until something sets the flag again.
/// </summary>
public virtual void SF_Fahrersuche() {
	if (!ifS_.startFunction) return;
	
	toggleNvF = false;
	toggleNaF = false;

	scrollDriver = new Vector2(0,0);
	
	Array daten = new Array();
	// Uses the same base filter as the list (Age > 17, Nachwuchs = 0). When any row matches, the
	// first returned row becomes the preselected driver. When none match, selDriver keeps its
	// earlier value.
	daten = dbScript_.GetDatabase("driver","WHERE Age > 17 AND Nachwuchs = 0");
	
	if (daten.length>0) selDriver = vINT(daten[ifS_.fID]);
	
	ifS_.startFunction = false;

}
 
 
/// <summary>
/// Draws the driver search window. Per-pass setup is delegated to SF_Fahrersuche, which must be
/// called before anything else here.
/// </summary>
public virtual void Menue_Fahrersuche(int windowID) {
	
	SF_Fahrersuche();
	
	ifS_.Tutorial(ifS_.textScript_.textD[1410]);

	int winID = 1;
	Rect r = new Rect(0,0,1,1);
	
	// titel
	ifS_.SetWrite(4,"UL",ifS_.colorGrey);
	GUI.Label (new Rect(30,45,1024,50),ifS_.textScript_.textD[0]);

	ifS_.Tab1(new Array(new object[]{ifS_.textScript_.textD[1505],ifS_.textScript_.textD[1506],ifS_.textScript_.textD[1507]}),new Array(new object[]{"Menue_ErsterFahrer","null","Menue_AndereTeams"}),windows[winID]);
	ifS_.Tab2(new Array(new object[]{ifS_.textScript_.textD[1512],ifS_.textScript_.textD[1513]}),new Array(new object[]{"null","Menue_Amateurteams"}),windows[winID]);

	
	// button vertrag anbieten
  if (selDriverVertrag==true) ifS_.SetColor(Color.white);
  else ifS_.SetColor(new Color(1,1,1,0.5f));
  
  GUI.skin = ifS_.guiSkinButton;
  r = new Rect(65,550, 140,30);
  // The click sound always plays, but MB_Angebot opens only when the selected driver passed the
  // contract check.
  if (GUI.Button(r,"")) { 
  	ifS_.sS_.PlaySound(8,1);
  	if (selDriverVertrag==true)
  		ifS_.messageBox = "MB_Angebot";
  }
	ifS_.SetWrite(1,"MC",Color.black);
	if (selDriverVertrag==true) ifS_.SetColor(Color.black);
  else ifS_.SetColor(new Color(0,0,0,0.5f));
  GUI.Label (r,ifS_.textScript_.textD[6]);
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(30,549,32,32),buttonVertrag);
	
    
  GUI.skin = ifS_.guiSkinButton;
  r = new Rect(255,550, 140,30);
  ifS_.SetColor(Color.white);
  if (GUI.Button(r,"")) { 
  	ifS_.sS_.PlaySound(8,1);
  	ifS_.messageBox = "MB_FahrerDetails";
  }
	ifS_.SetWrite(1,"MC",Color.black);
  GUI.Label (r,ifS_.textScript_.textD[7]);
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(220,549,32,32),buttonInfo);


	ifS_.SetColor(Color.white);



	
  GUI.skin = ifS_.guiSkinButton;
	// toolbarInt chooses one of three list filters below. The three labels drawn next are placed
	// over the three grid cells.
	toolbarInt = GUI.SelectionGrid (new Rect (35,515, 485,25), toolbarInt, toolbarStrings, 3);

	ifS_.SetWrite(5,"UL",Color.black);
	GUI.Label (new Rect(40,518,300,20),"* "+ifS_.textScript_.textD[1883]);
	GUI.Label (new Rect(203,518,300,20),"* "+ifS_.textScript_.textD[16]);
	GUI.Label (new Rect(366,518,300,20),"* "+ifS_.textScript_.textD[1882]);
	
	// listen
	ifS_.Absatz(ifS_.textScript_.textD[15],46,155);

	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(30,180,960,20),ifS_.listenueberschrift);
	ifS_.SetWrite(5,"UL",Color.white);
	
	GUI.Label (new Rect(35,180,300,20),ifS_.textScript_.textD[8]);
	GUI.Label (new Rect(355,180,300,20),ifS_.textScript_.textD[91]);
	GUI.Label (new Rect(230,180,300,20),ifS_.textScript_.textD[10]);
	
	GUI.Label (new Rect(480,180,300,20),ifS_.textScript_.textD[11]);
	GUI.Label (new Rect(610,180,300,20),ifS_.textScript_.textD[12]);
	GUI.Label (new Rect(730,180,300,20),ifS_.textScript_.textD[13]);
	GUI.Label (new Rect(770,180,300,20),ifS_.textScript_.textD[60]);
	GUI.Label (new Rect(870,180,300,20),ifS_.textScript_.textD[92]);

	Array daten = new Array();
	
	// Filter 0 lists every driver over 17 with Nachwuchs = 0. Filter 1 also requires no pending
	// offer, no next contract, and a contract end of 0 or the current year. Filter 2 also requires
	// an empty AktTeam. All three sort by Talent, highest first.
	if (toolbarInt==0)
		daten = dbScript_.GetDatabase("driver","WHERE Age > 17 AND Nachwuchs = 0 ORDER BY Talent DESC");
	if (toolbarInt==1)
		daten = dbScript_.GetDatabase("driver","WHERE Age > 17 AND Nachwuchs = 0 AND Vertragsangebot = 0 AND Vertragsende_next = 0 AND ( Vertragsende = 0 OR Vertragsende = "+ifS_.aktJahr+" ) ORDER BY Talent DESC");
	if (toolbarInt==2)
		daten = dbScript_.GetDatabase("driver","WHERE Age > 17 AND AktTeam = '' AND Nachwuchs = 0 AND Vertragsangebot = 0 AND Vertragsende_next = 0 AND ( Vertragsende = 0 OR Vertragsende = "+ifS_.aktJahr+" ) ORDER BY Talent DESC");

	GUI.BeginGroup(new Rect(30,200,1024,768));
	ifS_.SetColor(new Color(0.5f,0.5f,0.5f,.5f));
	ifS_.Draw(new Rect(0,0,940,300),ifS_.liste_bg);

	ifS_.SetWrite(5,"UL",Color.white);
	
	// The scroll content is 300 plus 20 pixels per row. For example, 60 fields with fSize 3 give
	// 20 rows, so the height is 300 + 400 = 700.
	scrollDriver = GUI.BeginScrollView (new Rect (0,0,960,300), scrollDriver, new Rect (0,0,940,300 + (daten.length/ifS_.fSize)*20));
	
	int zeile = 0;
	// Reset before the loop. If the selected driver is not in the current list, the flag stays
	// false and the contract button stays dimmed.
	selDriverVertrag=false;
	
    // i steps by fSize, so daten[i + offset] reads a field of the current row, and zeile advances
    // 20 pixels per row.
    for (int i = 0; i < daten.length; i += ifS_.fSize) {
    	
    	// hintergrund... gewählter fahrer markieren
    	if (selDriver!=vINT(daten[i+ifS_.fID]))	ifS_.SetColor(Color.grey);
    	else ifS_.SetColor(ifS_.colorGrey);
    	
    	ifS_.Draw(new Rect(0,zeile,960,19),ifS_.liste_balken);
      // An invisible button over the whole row makes the row clickable to select that driver.
      if (GUI.Button(new Rect(0,zeile,960,19),"")) {
      	ifS_.sS_.PlaySound(8,1);
        selDriver=vINT(daten[i+ifS_.fID]);
      }

    	// hintergrund... fahrer mit ungültigen vertrag rot markieren
      if (vINT(daten[i+ifS_.fVertragsende])>ifS_.aktJahr || vINT(daten[i+ifS_.fVertragsendeNext])>0 || vINT(daten[i+ifS_.fVertragsangebot])>0) {
    	
    		if (selDriver==vINT(daten[i+ifS_.fID])) selDriverVertrag=false;
    	
    		ifS_.SetColor(Color.red);
				ifS_.Draw(new Rect(0,zeile,940,19),ifS_.liste_balken);
      }
    	else {
    	
    		if (selDriver==vINT(daten[i+ifS_.fID])) selDriverVertrag=true;
    		
    		ifS_.SetColor(ifS_.colorGrey);
			}
			
			// An empty AktTeam shows textD[17] instead of a blank cell.
			if (vSTRING(daten[i+ifS_.fAktTeam]).Length> 0) GUI.Label (new Rect(200,zeile,740,200),daten[i+ifS_.fAktTeam].ToString());
			else GUI.Label (new Rect(200,zeile,740,200),ifS_.textScript_.textD[17]);
	    
      
			// next team
      GUI.Label (new Rect(325,zeile,740,200),daten[i+ifS_.fAktTeamNext]+"");
      // When the contract runs past the current year, the current team is drawn in the same column
      // after the next team.
      if (vINT(daten[i+ifS_.fVertragsende])>ifS_.aktJahr) GUI.Label (new Rect(325,zeile,740,200),daten[i+ifS_.fAktTeam]+"");
			
			GUI.Label (new Rect(27,zeile,740,200),daten[i+ifS_.fVorname]+" "+daten[i+ifS_.fName]);
			
			GUI.Label (new Rect(580,zeile,740,200),ifS_.GetKlasse(vINT(daten[i+ifS_.fKlasse])));
			GUI.Label (new Rect(700,zeile,740,200),daten[i+ifS_.fAge]+"");
			// Shows the derived minimum salary, not the raw Gehalt field.
			GUI.Label (new Rect(740,zeile,740,200),ifS_.GetMoney(GetFahrerMindestgehalt(vINT(daten[i+ifS_.fGehalt]))));
			// A contract end of 0 leaves the last column empty.
			if (vINT(daten[i+ifS_.fVertragsende])>0)
				GUI.Label (new Rect(840,zeile,740,200),ifS_.GetDatum(365,true)+" "+daten[i+ifS_.fVertragsende]);
			

			ifS_.SetColor(Color.white);
			ifS_.RenderNation(vINT(daten[i+ifS_.fNation]),3,3+zeile);

			ifS_.Sterne(450,zeile,vFLOAT(daten[i+ifS_.fTalent]));

		 	zeile+=20;
		 
	}
	
	GUI.EndScrollView();
	
	GUI.EndGroup();
	
	ifS_.Hint();
}

/// <summary>
/// Returns a chance from 0 to 100 that the driver accepts. The wanted salary is first converted to
/// its minimum. An offered salary below that minimum returns 0 at once. Otherwise f = (give + 0.1 ×
/// wm + 0.1 × sieg) / minimum is mapped to steps of 15, 30, 50, 70, 85 and 100. Example: want
/// 100000 gives a minimum of 80000. Offering 90000 with bonuses 50000 and 20000 gives f = 97000 /
/// 80000 = 1.21, so the result is 30.
/// </summary>
public virtual int GetFahrerErfolgsaussicht(float want_gehalt, float give_gehalt, int wmpraemie, int siegpraemie) {
	
	want_gehalt = GetFahrerMindestgehalt((int)want_gehalt);

	if (want_gehalt > give_gehalt) 
		return 0;

	float f = 0;
	f+=wmpraemie*0.1f;
	f+=siegpraemie*0.1f;
	f+=give_gehalt;
	
	// The divisor is never below 10000, because GetFahrerMindestgehalt enforces that floor, so
	// this division cannot be by zero.
	f/= want_gehalt;
	
	if (f>=2) 		return 100;
	if (f>=1.8f) 	return 85;
	if (f>=1.6f) 	return 70;
	if (f>=1.4f) 	return 50;
	if (f>=1.2f) 	return 30;
	if (f>=1.0f) 	return 15;
	return 0;

}

/// <summary>
/// Returns 80 percent of gehalt, cut to an integer and at least 10000. For example, 50000 gives
/// 40000, and 10000 gives 8000, which is raised to 10000.
/// </summary>
public virtual int GetFahrerMindestgehalt(int gehalt) {
	gehalt=(int)(gehalt*0.8f);
	if (gehalt<10000) gehalt=10000;
	return gehalt;
}

/// <summary>
/// These three helpers convert the untyped values from the database Array with Boo's
/// RuntimeServices. vSTRING returns strings unchanged and coerces any other value to string.
/// </summary>
public virtual int vINT(object o) { return RuntimeServices.UnboxInt32(o); }
public virtual float vFLOAT(object o) { return RuntimeServices.UnboxSingle(o); }
public virtual string vSTRING(object o) { return o is string ? (string)o : (string)RuntimeServices.Coerce(o, typeof(string)); }








/// <summary>
/// Sets the salary, bonus and contract-end sliders back to 0.
/// </summary>
public virtual void ResetEinstellungen() { // ################################################################## RESET POINT

	sliderGehalt 		= 0;
	sliderWMPraemie = 0;
	sliderSiegpraemie = 0;
	sliderVertragsende = 0;

}

}
