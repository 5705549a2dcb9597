/*
 * Runs the three production screens (aero parts, mechanical parts, engine) as Unity immediate-mode
 * windows, and a hover panel that compares a part with the ones currently fitted. OnGUI reads the
 * current menu name from ifS_ and draws one window. Each window lists the producible item numbers
 * on the left and the stored, not-fitted rows of the "produktion" table on the right. The right
 * list is filtered by the sort flags, which the checkbox row at the bottom toggles. Ordering,
 * deleting and picking up a stored part go through dbScript_ and the mausItem_ fields on ifS_. Any
 * list cell under the cursor stores its item number in carHint, and ShowCarHint reads that value
 * and then clears it.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class produktionScript : MonoBehaviour {

/// <summary>
/// Start fills all three references with GetComponent on this GameObject, so any value set in the
/// Inspector is replaced; a component that is missing leaves the field null through the "as" cast.
/// </summary>
public interfaceScript ifS_;
public dbScript dbScript_;
public forschungScript fS_;

/// <summary>
/// Slots 0 to 2 hold the rectangles of the aero, mechanics and engine windows. Update resets them
/// to ifS_.StandardRect every frame, so a rectangle that GUI.Window returns lasts at most until the
/// next Update.
/// </summary>
private Rect[] windows = new Rect[30];
/// <summary>
/// The left lists of all three windows share this scroll offset, so the position carries over when
/// the player switches tabs. The hover checks subtract its y value to turn list coordinates into
/// screen coordinates.
/// </summary>
private Vector2 scrollAero = Vector2.zero;
/// <summary>
/// The right-hand store lists of all three windows share this scroll offset; it is subtracted in
/// the same way in the store hover checks.
/// </summary>
private Vector2 scrollLager = Vector2.zero;
/// <summary>
/// Set to -1 by each SF_ method the first time a window is opened.
/// </summary>
private int selItem = -1;
/// <summary>
/// Bound to the toggle at (35,540) in the aero and mechanics windows. When it is true, the left
/// list keeps only item numbers whose ifS_.regeln entry is 0; when it is false, regeln is not
/// checked.
/// </summary>
private bool toggleUnerlaubt = false;
/// <summary>
/// Each sort flag is 1 when its item group is included in the store query and 0 when it is left
/// out. All of them start at 1, so the store shows every group until a checkbox is cleared.
/// </summary>
private int sortAirbox = 1;
private int sortFrontfluegel = 1;
private int sortHeckfluegel = 1;
private int sortUnterboden = 1;
private int sortFlipup = 1;
private int sortDeflektor = 1;
private int sortSeitenkasten = 1;
private int sortNase = 1;
private int sortMotor = 1;
private int sortGetriebe = 1;
private int sortBremssystem = 1;
private int sortLenksystem = 1;
private int sortAufhaengung = 1;
private int sortElektronik = 1;
private int sortKers = 1;
private int sortTank = 1;
private int sortAbgassystem = 1;
/// <summary>
/// Item number of the list cell the cursor is over in this frame, or 0 for none. The window methods
/// set it through CheckHint, and ShowCarHint resets it to 0 after drawing, so a hint appears only
/// in frames where some cell set it again.
/// </summary>
public int carHint = 0;
/// <summary>
/// Order quantity per item number, indexed directly by item (0 to 199). ProduktionAmount writes it
/// through a slider and AddProduktion reads it as the number of rows to create.
/// </summary>
private int[] produktionAmount = new int[200];

	public virtual void Start () {
	// The three lookups must run before the first OnGUI, because every draw method goes through
	// ifS_ without a null check.
	ifS_ = gameObject.transform.GetComponent(typeof(interfaceScript)) as interfaceScript;
	dbScript_ = gameObject.transform.GetComponent(typeof(dbScript)) as dbScript;
	fS_ = gameObject.transform.GetComponent(typeof(forschungScript)) as forschungScript;
		
	//windows fenster:
	windows[0] = ifS_.StandardRect();
	windows[1] = ifS_.StandardRect();
	windows[2] = ifS_.StandardRect();
	
	// Each quantity starts at 1, which is also the slider minimum, so the first click on an item
	// orders exactly one unit.
	for(int i=0;i<200;i++) produktionAmount[i] = 1; 
	
	}
	
	public virtual void Update () {
	
	// Runs before OnGUI in each frame, so the windows are drawn at the standard rectangle again
	// even after a drag.
	windows[0] = ifS_.StandardRect();
	windows[1] = ifS_.StandardRect();
	windows[2] = ifS_.StandardRect();
	
	}

	public virtual void OnGUI () {
	
	// Only one production window is drawn per frame, and the choice follows ifS_.menue exactly;
	// any other menu name draws none of them.
	string m = ifS_.menue;
	// Window IDs 200, 201 and 202 keep the three windows separate in Unity's window system; the
	// rectangle GUI.Window returns is written back to the same slot.
	if(m=="Menue_ProduktionAero"){ GUI.skin = ifS_.guiSkinNull; windows[0] = GUI.Window(200,windows[0],Menue_ProduktionAero,string.Empty); }
	else if(m=="Menue_ProduktionMechanik"){ GUI.skin = ifS_.guiSkinNull; windows[1] = GUI.Window(201,windows[1],Menue_ProduktionMechanik,string.Empty); }
	else if(m=="Menue_ProduktionMotor"){ GUI.skin = ifS_.guiSkinNull; windows[2] = GUI.Window(202,windows[1],Menue_ProduktionMotor,string.Empty); }

	}
	
	/// <summary>
	/// Draws a comparison box for the item number held in carHint. It queries every production row
	/// except the one on the cursor and looks for the two rows fitted in slots "1" and "2" of the
	/// same component group. It then draws those two items, with engine power and weight when they
	/// are engines, at y 43 and y 105. The item-number lists in each test match the groups used by
	/// the store filter, for example 2, 10, 18, 27, 111 and 112 for the front wing.
	/// </summary>
	public virtual void ShowCarHint () {
	
	// A carHint of 0 (nothing hovered in this frame) or below returns before any database query or
	// drawing.
	if(carHint <= 0) return;
	
	// Leaves out the row currently held on the cursor; rows of the result are read in steps of
	// ifS_.prSize, with the column offsets prEingebaut, prItem and so on.
	Array db_lager = dbScript_.GetDatabase("produktion","WHERE ID != "+ifS_.mausItem_id);
	
	// o_id and o_id2 receive the item numbers fitted in slot 1 and slot 2. They stay 0 when
	// nothing matches, and the drawing below skips a 0. The four power and weight values are
	// filled only for engines.
	int o_id = 0;
	int o_id2 = 0;
	int pPS = 0;
	int pPS2 = 0;
	int pGewicht = 0;
	int pGewicht2 = 0;
	
	// At most one group test matches a given carHint, because each item number appears in only one
	// list. An item outside every list leaves both ids at 0, and only the box and the two titles
	// are drawn.
	if(carHint == 2 || carHint == 10 || carHint == 18 || carHint == 27 || carHint == 111 || carHint == 112){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			// The loop runs to the end without breaking, so if several rows carry the same slot
			// label, the last one in the query result wins.
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Frontfluegel 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Frontfluegel 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
		
	}
	if(carHint == 5 || carHint == 12 || carHint == 19 || carHint == 28 || carHint == 113 || carHint == 114){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Heckfluegel 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Heckfluegel 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}
	if(carHint == 3 || carHint == 13 || carHint == 23 || carHint == 30 || carHint == 117 || carHint == 118){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Unterboden 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Unterboden 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}	
	if(carHint == 4 || carHint == 16 || carHint == 22 || carHint == 32 || carHint == 115 || carHint == 116){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Nase 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Nase 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}	
	if(carHint == 6 || carHint == 11 || carHint == 25 || carHint == 34 || carHint == 121 || carHint == 122){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Flipup 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Flipup 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}	
	if(carHint == 8 || carHint == 14 || carHint == 21 || carHint == 29 || carHint == 119 || carHint == 120){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Seitenkasten 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Seitenkasten 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}	
	if(carHint == 9 || carHint == 15 || carHint == 24 || carHint == 31 || carHint == 107 || carHint == 108){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Airbox 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Airbox 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}	
	if(carHint == 7 || carHint == 20 || carHint == 26 || carHint == 33 || carHint == 109 || carHint == 110){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Deflektor 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Deflektor 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}	
	if(carHint == 36 || carHint == 44 || carHint == 52 || carHint == 60 || carHint == 133 || carHint == 134){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Bremssystem 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Bremssystem 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}	
	if(carHint == 37 || carHint == 48 || carHint == 56 || carHint == 66 || carHint == 125 || carHint == 126){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Getriebe 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Getriebe 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}	
	if(carHint == 38 || carHint == 46 || carHint == 54 || carHint == 59 || carHint == 137 || carHint == 138){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Aufhaengung 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Aufhaengung 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}	
	if(carHint == 39 || carHint == 49 || carHint == 57 || carHint == 61 || carHint == 127 || carHint == 128){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Lenksystem 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Lenksystem 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}	
	if(carHint == 40 || carHint == 45 || carHint == 58 || carHint == 63 || carHint == 123 || carHint == 124){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Elektronik 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Elektronik 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}	
	if(carHint == 41 || carHint == 47 || carHint == 53 || carHint == 62 || carHint == 131 || carHint == 132){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Tank 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Tank 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}	
	if(carHint == 42 || carHint == 64 || carHint == 65 || carHint == 68 || carHint == 129 || carHint == 130){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Abgassystem 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Abgassystem 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}
	if(carHint == 43 || carHint == 50 || carHint == 55 || carHint == 67 || carHint == 135 || carHint == 136){
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Kers 1")) o_id = (int)db_lager[i+ifS_.prItem];
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Kers 2")) o_id2 = (int)db_lager[i+ifS_.prItem];
		}
	}
	
	//Motoren: Id, Item, Need, Haltbarkeit, Leistung, Gewicht
	
	if(carHint == 106 || carHint == 139 || carHint == 140 || carHint == 141 || carHint == 142 || carHint == 143 || carHint == 144 || carHint == 145){
		// The engine branch also copies power and weight from the fitted rows, since these are
		// stored per row and differ between engines with the same item number.
		for(int i=0;i<db_lager.length;i+=ifS_.prSize){
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Motor 1")){
			o_id = (int)db_lager[i+ifS_.prItem];
			pPS = (int)db_lager[i+ifS_.prLeistung];
			pGewicht = (int)db_lager[i+ifS_.prGewicht];
			}
			if(object.Equals(db_lager[i+ifS_.prEingebaut],"Motor 2")){
			o_id2 = (int)db_lager[i+ifS_.prItem];
			pPS2 = (int)db_lager[i+ifS_.prLeistung];
			pGewicht2 = (int)db_lager[i+ifS_.prGewicht];
			}
		}
	}
	
	//------------ Hinweise
	ifS_.SetColor(new Color(0.5f,1f,0.5f,0.8f));
	// Background box in the coordinates of whatever GUI group is open when this is called; the two
	// titles at y 30 and y 90 sit above the two item draws at y 43 and y 105.
	GUI.Box(new Rect(0,30,175,130),string.Empty);

	// An id above 0 means the slot is fitted; the switch then adds the power and weight lines only
	// for the engine item numbers 106 and 139 to 145.
	if(o_id > 0){
		fS_.ForschungsHint(o_id,7,43,new Color(1,1,1,1));
		switch(o_id) { 
		case 106:
		case 139: case 140: case 141: case 142: case 143: case 144: case 145:
		ShowMotorLeistung(pPS,pGewicht,7,43);
		break;   
		} 
		}
		
	// Same as the slot 1 draw, shifted 62 pixels down, with the engine values read from the slot 2
	// row.
	if(o_id2 > 0){
		fS_.ForschungsHint(o_id2,7,105,new Color(1,1,1,1));
		switch(o_id2) { 
		case 106:
		case 139: case 140: case 141: case 142: case 143: case 144: case 145:
		ShowMotorLeistung(pPS2,pGewicht2,7,105);
		break;   
		} 
		}
	
	// The labels are drawn after the item draws, so they appear on top of the hint box.
	ifS_.SetWrite(5,"UC",ifS_.colorGrey);
	GUI.Label(new Rect(0,30,175,30),ifS_.textScript_.textD[1515]);
	GUI.Label(new Rect(0,90,175,30),ifS_.textScript_.textD[1516]);
	
	// Clearing here makes the hover state last a single frame; it must be set again by a window
	// method before the next call.
	carHint = 0;
	
	}
	
	/// <summary>
	/// Setup for the aero window. It acts only while ifS_.startFunction is true and then clears
	/// that flag, so the reset runs once each time the flag is raised rather than every GUI pass.
	/// </summary>
	public virtual void SF_MenueProduktionAero () {

	// Returns without changes on every call after the first, until ifS_.startFunction is set
	// again.
	if(!ifS_.startFunction) return;

	selItem = -1;

	ifS_.startFunction = false;
	}
	
	/// <summary>
	/// GUI.Window callback for window 200. It draws the header and tabs, then the list of
	/// researched aero items that can be ordered. Next comes the filtered store list, where
	/// clicking an entry picks it up onto the cursor, then the delete target, the mechanic count
	/// and the filter checkboxes. All drawing uses fixed pixel rectangles relative to the window.
	/// </summary>
	public virtual void Menue_ProduktionAero (int windowID) {
	
	// The aero window is the only one of the three that moves cameraRTT_ to this far point.
	ifS_.cameraRTT_.transform.position = new Vector3(99999,99999,99999);
	
	SF_MenueProduktionAero();

	ifS_.Tutorial(ifS_.textScript_.textD[1434]);

	// Hover checks below offset by windows[0] in all three windows; this index only selects which
	// stored rectangle supplies that origin.
	int windowIndex = 0;
	
	//Hintergrund
	ifS_.SetWrite(4,"UL",ifS_.colorGrey);
	ifS_.SetColor(ifS_.colorGrey);
	
	GUI.Label(new Rect(30,45,1024,50),ifS_.textScript_.textD[311]);//Produktion:
	
	// The two Tab1 arrays run in parallel: labels in tab order, and the menu name for each tab.
	// This window's own tab carries "null", where the mechanics and engine windows put their own
	// names instead.
	ifS_.Tab1(new Array(ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1556]),new Array("null","Menue_ProduktionMechanik","Menue_ProduktionMotor"),windows[windowIndex]);
	ifS_.Tab2(new Array(ifS_.textScript_.textD[1517]),new Array("null"),windows[windowIndex]);
	
	ifS_.Absatz(ifS_.textScript_.textD[312],40,155);//Fertigungsm
	ifS_.Absatz(ifS_.textScript_.textD[313],400,155);
	
	//Toggle Fehlende Komponenten einblenden
	ifS_.SetColor(Color.white);
	// The returned value is stored back at once so the toggle keeps its state between frames; the
	// same field backs the toggle in the mechanics window.
	toggleUnerlaubt = GUI.Toggle(new Rect(35,540,19,19),toggleUnerlaubt,string.Empty); 
	ifS_.SetWrite(1,"UL",Color.black);
	GUI.Label(new Rect(55,540,500,30),ifS_.textScript_.textD[350]);
	
	//Aero
	GUI.BeginGroup(new Rect(30,180,1024,768));
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(0,0,320,20),ifS_.listenueberschrift);
	ifS_.SetWrite(1,"UL",Color.white);
	GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[314]);//Forschung
	GUI.EndGroup();
	
	//Lager
	ifS_.SetColor(new Color(1,1,1,0.3f));
	GUI.Box(new Rect(390,195,570,339),string.Empty);
	
	GUI.BeginGroup(new Rect(390,180,1024,768));
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(0,0,570,20),ifS_.listenueberschrift);
	ifS_.SetWrite(1,"UL",Color.white);
	GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[410]);//Produktion
	GUI.EndGroup();
	
	//------------*** Mitte oben - Aero
	
	GUI.BeginGroup(new Rect(30,200,1024,768));
	ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
	ifS_.Draw(new Rect(0,0,320,330),ifS_.liste_bg);
	ifS_.SetWrite(1,"UL",Color.white);		

	//Breite der Matrix
	
	int iA = 0;
	int jA = 0;

	
	// The content height is fixed at 2800 pixels and does not depend on how many items pass the
	// filters; each shown item takes 80 pixels.
	scrollAero = GUI.BeginScrollView(new Rect(0,0,320,330),scrollAero,new Rect(0,0,300,2800));
	jA = 0;
	
	// Aero item numbers run from 2 to 34 with 17 skipped. An item is listed only when its
	// ifS_.forschung entry is 0, and, with the toggle on, only when its ifS_.regeln entry is also
	// 0.
	for(int i=2;i<35;i++){
	if(i!=17){
		if(!toggleUnerlaubt || (toggleUnerlaubt==true && ifS_.regeln[i]==0)){
			if(ifS_.forschung[i]==0){
			
			// A true return from ForschungsHint orders the item at once, in the quantity its
			// slider holds. Costs and the slider are drawn at x 168 next to the item.
			if(fS_.ForschungsHint(i,10,10+jA,Color.white)) AddProduktion(i);
			ProduktionCosts(i,168,13+jA); 
			ProduktionAmount(i,168,53+jA);
			
			// The item cell is at (10, 10+jA) inside a group at (30,200), which gives (40, 210+jA)
			// in window coordinates, shifted by the window origin and by the scroll offset. With
			// jA 160 and scroll y 80, the check starts at y 290 plus the window y.
			if(ifS_.CheckHint((int)(40+windows[windowIndex].x),(int)(210+jA+windows[windowIndex].y-scrollAero.y),160,48)==true) carHint = i;
			// jA moves only for items that are actually drawn, so hidden items leave no gaps in
			// the list.
			jA+=80;}
		}
	}
	}
	GUI.EndScrollView();
	GUI.EndGroup();
	
	//Lager
	
	//Sortier-Index -> db-stack:
	//Airbox, Deflektor, Nase, Frontflügel, Heckflügel, Flipup, Seitenkasten, Unterboden, Motor, Getriebe, Lenksystem, Aufhängung, Bremssystem, Elektronik, Kers, Tank, Abgasanlage
	
	string sstack = "WHERE ID != "+ifS_.mausItem_id.ToString()+" AND Eingebaut = '' AND (";
	// Builds the WHERE clause for the store list: rows other than the one on the cursor, with an
	// empty Eingebaut value, and an item number in one of the enabled groups. Each enabled group
	// adds "Item = n OR" terms. The trailing comments list a shorter set of numbers than the code.
	if(sortAirbox==1) sstack+=" Item = 9 OR Item = 15 OR Item = 24 OR Item = 31 OR Item = 107 OR Item = 108 OR "; // 9, 15, 24, 31
	if(sortDeflektor==1) sstack+=" Item = 7 OR Item = 20 OR Item = 26 OR Item = 33 OR Item = 109 OR Item = 110 OR "; // 7, 20, 26, 33
	if(sortNase==1) sstack+=" Item = 4 OR Item = 16 OR Item = 22 OR Item = 32 OR Item = 115 OR Item = 116 OR "; // 4, 16, 22, 32
	if(sortFrontfluegel==1) sstack+=" Item = 2 OR Item = 10 OR Item = 18 OR Item = 27 OR Item = 111 OR Item = 112 OR "; // 2, 10, 18, 27
	if(sortHeckfluegel==1) sstack+=" Item = 5 OR Item = 12 OR Item = 19 OR Item = 28 OR Item = 113 OR Item = 114 OR "; // 5, 12, 19, 28
	if(sortFlipup==1) sstack+=" Item = 6 OR Item = 11 OR Item = 25 OR Item = 34 OR Item = 121 OR Item = 122 OR "; // 6, 11, 25, 34
	if(sortSeitenkasten==1) sstack+=" Item = 8 OR Item = 14 OR Item = 21 OR Item = 29 OR Item = 119 OR Item = 120 OR "; // 8, 14, 21, 29
	if(sortUnterboden==1) sstack+=" Item = 3 OR Item = 13 OR Item = 23 OR Item = 30 OR Item = 117 OR Item = 118 OR "; // 3, 13, 23, 30
	if(sortMotor==1) sstack+=" Item = 106 OR Item = 139 OR Item = 140 OR Item = 141 OR Item = 142 OR Item = 143 OR Item = 144 OR Item = 145 OR "; // 106
	if(sortGetriebe==1) sstack+=" Item = 37 OR Item = 48 OR Item = 56 OR Item = 66 OR Item = 125 OR Item = 126 OR "; // 37, 48, 56
	if(sortLenksystem==1) sstack+=" Item = 39 OR Item = 49 OR Item = 57 OR Item = 61 OR Item = 127 OR Item = 128 OR "; // 39, 49, 57, 61
	if(sortAufhaengung==1) sstack+=" Item = 38 OR Item = 46 OR Item = 54 OR Item = 59 OR Item = 137 OR Item = 138 OR "; // 38, 46, 54, 59
	if(sortElektronik==1) sstack+=" Item = 40 OR Item = 45 OR Item = 58 OR Item = 63 OR Item = 123 OR Item = 124 OR "; // 40, 45, 58, 63
	if(sortKers==1) sstack+=" Item = 43 OR Item = 50 OR Item = 55 OR Item = 67 OR Item = 135 OR Item = 136 OR "; // 43, 50, 55, 67
	if(sortTank==1) sstack+=" Item = 41 OR Item = 47 OR Item = 53 OR Item = 62 OR Item = 131 OR Item = 132 OR "; // 41, 47, 53, 62
	if(sortAbgassystem==1) sstack+=" Item = 42 OR Item = 64 OR Item = 65 OR Item = 68 OR Item = 129 OR Item = 130 OR "; // 42, 64, 65, 68, 
	if(sortBremssystem==1) sstack+=" Item = 36 OR Item = 44 OR Item = 52 OR Item = 60 OR Item = 133 OR Item = 134 OR "; // 36 44 52 60
	
	// Every group string ends in " OR ", so a final term closes the chain and the parenthesis.
	// With every filter off, the group holds only this term.
	sstack+=" Item = 9999)";
	
	
	
	// The result is one flat array in which each row takes ifS_.prSize slots; the loop below steps
	// through it by that size.
	Array db_lager = dbScript_.GetDatabase("produktion",sstack);

	int needSumme = 0;
	Color textColor = Color.white;
	
	GUI.BeginGroup(new Rect(390,200,1024,768));
	ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
	ifS_.Draw(new Rect(0,0,570,330),ifS_.liste_bg);
	ifS_.SetWrite(1,"UL",Color.white);
	
	// Content height is 350 plus 60 per full row of three cards. For example, 10 rows give 10 / 3
	// = 3 in integer division, so 350 + 180 = 530 pixels.
	scrollLager = GUI.BeginScrollView(new Rect(0,0,570,330),scrollLager,new Rect(0,0,550,350+(db_lager.length/ifS_.prSize)/3*60));
	
	iA = 0;
	jA = 0;
	needSumme = 0;

	textColor = Color.white;

	// Cards are laid out three per line with column offset iA and line offset jA. The reset at the
	// end of the loop keeps iA at 0, 185 or 370.
	for(int i=0;i<db_lager.length;i+=ifS_.prSize){
	ifS_.SetWrite(1,"UL",Color.white);
	
	// Rows whose need value is above 0 are drawn in yellow, and rows at 0 or below in white.
	if(((int)db_lager[i+ifS_.prNeed]) > 0) textColor = Color.yellow; else textColor = Color.white;
	// A true return from ForschungsHint copies the row's ID, item, need and durability to the
	// cursor fields. Because the query excludes mausItem_id, the picked row leaves this list from
	// the next frame on.
	if(fS_.ForschungsHint((int)db_lager[i+ifS_.prItem],10+iA,10+jA,textColor)){
	SetMausItem((int)db_lager[i+ifS_.prID],(int)db_lager[i+ifS_.prItem],(int)db_lager[i+ifS_.prNeed],(int)db_lager[i+ifS_.prHaltbarkeit]);
	}
	
	// Store cells sit inside a group at x 390 with a 10-pixel inset, so the check starts at x 400
	// + iA in window coordinates; the y part is calculated as in the left list.
	if(ifS_.CheckHint((int)(400+iA+windows[windowIndex].x),(int)(210+jA+windows[windowIndex].y-scrollLager.y),160,48)==true) carHint = (int)db_lager[i+ifS_.prItem];
	
	// needSumme accumulates over the cards drawn so far, so each card's time covers its own need
	// plus that of every earlier card. Need values of 10, 20 and 5 pass 10, 30 and 35.
	needSumme+=(int)db_lager[i+ifS_.prNeed];
	ProduktionTime(needSumme,10+iA,10+jA,(int)db_lager[i+ifS_.prNeed]); //Need, X, Y, NeedOrg
	
	ShowHaltbarkeit((int)db_lager[i+ifS_.prHaltbarkeit],10+iA,10+jA);
	
	//Motorleistung //106
	if((int)db_lager[i+ifS_.prItem]==106 || (int)db_lager[i+ifS_.prItem]==139 || (int)db_lager[i+ifS_.prItem]==140 || (int)db_lager[i+ifS_.prItem]==141 || (int)db_lager[i+ifS_.prItem]==142 || (int)db_lager[i+ifS_.prItem]==143 || (int)db_lager[i+ifS_.prItem]==144 || (int)db_lager[i+ifS_.prItem]==145)ShowMotorLeistung((int)db_lager[i+ifS_.prLeistung],(int)db_lager[i+ifS_.prGewicht],10+iA,10+jA);

	// After the third card (iA 370 + 185 = 555, which is above 400) the column resets and the line
	// moves down 60 pixels. This matches the 60 pixels per three cards used for the scroll height.
	iA+=185;if(iA>400){iA=0;jA+=60;}
	}
	GUI.EndScrollView();
	GUI.EndGroup();
	
	ifS_.SetColor(Color.white);
	// The delete target is hovered when the cursor is in the 64 by 64 square at (900,530) of the
	// window. The icon is drawn yellow while hovered and white otherwise.
	if(ifS_.CheckHint((int)(900+windows[windowIndex].x),(int)(530+windows[windowIndex].y),64,64)){ifS_.SetColor(Color.yellow);
	if(ifS_.MBLeftDown==true){
	// Clearing the mouse flag before acting means the same press cannot trigger another handler
	// that checks MBLeftDown later in this frame.
	ifS_.MBLeftDown = false;
	dbScript_.OpenDatabase("produktion");
	// Deletes the row whose ID equals the one on the cursor. Then the cursor fields are set to -1,
	// which makes RenderMausItem draw nothing.
	dbScript_.DeleteDB("produktion","WHERE ID = "+ifS_.mausItem_id.ToString());
	dbScript_.CloseDatabase();
	SetMausItem(-1,-1,-1,-1);
	}
	}
	ifS_.Draw(new Rect(900,530,64,64),ifS_.papierkorb);
	
	//Mechaniker Anzahl
	GUI.BeginGroup(new Rect(35,560,1000,1000));
	ifS_.SetWrite(0,"UL",ifS_.colorGrey);
	GUI.Label(new Rect(0,0,500,30),ifS_.textScript_.textD[316]+" ("+ifS_.myTeam[ifS_.tLeistungMechaniker].ToString()+")");
	ifS_.SetColor(Color.white);
	// Spreads the mechanic icons over 200 pixels, at most 30 pixels apart. With 5 mechanics 200 /
	// 5 = 40 is capped to 30; with 10 it is 20. The float cast avoids integer division. A count of
	// 0 gives an infinite spacing that is capped to 30, and the loop then draws no icons.
	float iconSpace = 200 / (float)(int)ifS_.myTeam[ifS_.tLeistungMechaniker];
	if(iconSpace > 30) iconSpace = 30;
	// iA is reused here as the icon counter; the store layout has already finished with it.
	for(iA=0;iA<(int)ifS_.myTeam[ifS_.tLeistungMechaniker];iA++) ifS_.Draw(new Rect(0+(iA*iconSpace),20,20,20),ifS_.iconMechaniker);
	GUI.EndGroup();
	
	//Filter
	GUI.BeginGroup(new Rect(310,536,1000,1000));
	
	//Checkboxen
	ifS_.Draw(new Rect(60,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(80,0,32,32),ifS_.iconKomponenten[1]);//Airbox
	// Each filter is a checkbox image with an invisible button over the same 16 by 16 rectangle; a
	// click flips the flag between 0 and 1. The query above is built before these buttons, so a
	// change takes effect in the next frame.
	if(GUI.Button(new Rect(60,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortAirbox==0) sortAirbox=1; else sortAirbox=0;
	}
	// The active image is drawn over the plain checkbox only while the flag is 1, so the box shows
	// the value after this frame's click.
	if(sortAirbox==1) ifS_.Draw(new Rect(60,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(120,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(140,0,32,32),ifS_.iconKomponenten[4]);//Deflektor
	if(GUI.Button(new Rect(120,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortDeflektor==0) sortDeflektor=1; else sortDeflektor=0;
	}
	if(sortDeflektor==1) ifS_.Draw(new Rect(120,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(180,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(200,0,32,32),ifS_.iconKomponenten[7]);//Frontfluegel
	if(GUI.Button(new Rect(180,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortFrontfluegel==0) sortFrontfluegel=1; else sortFrontfluegel=0;
	}
	if(sortFrontfluegel==1) ifS_.Draw(new Rect(180,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(240,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(260,0,32,32),ifS_.iconKomponenten[9]);//Heckfluegel
	if(GUI.Button(new Rect(240,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortHeckfluegel==0) sortHeckfluegel=1; else sortHeckfluegel=0;
	}
	if(sortHeckfluegel==1) ifS_.Draw(new Rect(240,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(300,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(320,0,32,32),ifS_.iconKomponenten[13]);//Nase
	if(GUI.Button(new Rect(300,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortNase==0) sortNase=1; else sortNase=0;
	}
	if(sortNase==1) ifS_.Draw(new Rect(300,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(360,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(380,0,32,32),ifS_.iconKomponenten[16]);//Unterboden
	if(GUI.Button(new Rect(360,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortUnterboden==0) sortUnterboden=1; else sortUnterboden=0;
	}
	if(sortUnterboden==1) ifS_.Draw(new Rect(360,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(420,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(440,0,32,32),ifS_.iconKomponenten[14]);//Seitenkasten
	if(GUI.Button(new Rect(420,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortSeitenkasten==0) sortSeitenkasten=1; else sortSeitenkasten=0;
	}
	if(sortSeitenkasten==1) ifS_.Draw(new Rect(420,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(480,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(500,0,32,32),ifS_.iconKomponenten[6]);//Flipup aka Diffusor
	if(GUI.Button(new Rect(480,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortFlipup==0) sortFlipup=1; else sortFlipup=0;
	}
	if(sortFlipup==1) ifS_.Draw(new Rect(480,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(60,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(80,30,32,32),ifS_.iconKomponenten[5]);//Elektronik
	if(GUI.Button(new Rect(60,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortElektronik==0) sortElektronik=1; else sortElektronik=0;
	}
	if(sortElektronik==1) ifS_.Draw(new Rect(60,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(120,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(140,30,32,32),ifS_.iconKomponenten[8]);//Getriebe
	if(GUI.Button(new Rect(120,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortGetriebe==0) sortGetriebe=1; else sortGetriebe=0;
	}
	if(sortGetriebe==1) ifS_.Draw(new Rect(120,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(180,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(200,30,32,32),ifS_.iconKomponenten[11]);//Lenksystem
	if(GUI.Button(new Rect(180,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortLenksystem==0) sortLenksystem=1; else sortLenksystem=0;
	}
	if(sortLenksystem==1) ifS_.Draw(new Rect(180,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(240,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(260,30,32,32),ifS_.iconKomponenten[0]);//Abgassystem
	if(GUI.Button(new Rect(240,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortAbgassystem==0) sortAbgassystem=1; else sortAbgassystem=0;
	}
	if(sortAbgassystem==1) ifS_.Draw(new Rect(240,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(300,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(320,30,32,32),ifS_.iconKomponenten[15]);//Tank
	if(GUI.Button(new Rect(300,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortTank==0) sortTank=1; else sortTank=0;
	}
	if(sortTank==1) ifS_.Draw(new Rect(300,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(360,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(380,30,32,32),ifS_.iconKomponenten[3]);//Bremssystem
	if(GUI.Button(new Rect(360,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortBremssystem==0) sortBremssystem=1; else sortBremssystem=0;
	}
	if(sortBremssystem==1) ifS_.Draw(new Rect(360,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(420,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(440,30,32,32),ifS_.iconKomponenten[10]);//Kers
	if(GUI.Button(new Rect(420,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortKers==0) sortKers=1; else sortKers=0;
	}
	if(sortKers==1) ifS_.Draw(new Rect(420,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(480,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(500,30,32,32),ifS_.iconKomponenten[2]);//Aufhängung
	if(GUI.Button(new Rect(480,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortAufhaengung==0) sortAufhaengung=1; else sortAufhaengung=0;
	}
	if(sortAufhaengung==1) ifS_.Draw(new Rect(480,38,16,16),ifS_.checkbox_active);

	ifS_.Draw(new Rect(540,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(560,30,32,32),ifS_.iconKomponenten[12]);//Motor
	if(GUI.Button(new Rect(540,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortMotor==0) sortMotor=1; else sortMotor=0;
	}
	if(sortMotor==1) ifS_.Draw(new Rect(540,38,16,16),ifS_.checkbox_active);

	GUI.EndGroup();
	}
	
//---------------------------------------------- Mechanik
	
	public virtual void SF_MenueProduktionMechanik () {

	if(!ifS_.startFunction) return;

	selItem = -1;

	ifS_.startFunction = false;
	}
	
	/// <summary>
	/// GUI.Window callback for window 201. It follows the aero window step by step, but lists
	/// mechanical item numbers on the left and names the mechanics tab as current. It shares the
	/// toggle, the scroll offsets, the filter flags and the delete target with the other two
	/// windows. The camera is not moved here.
	/// </summary>
	public virtual void Menue_ProduktionMechanik (int windowID) {
	
	SF_MenueProduktionMechanik();
	
	ifS_.Tutorial(ifS_.textScript_.textD[1435]);

	int windowIndex = 0;
	
	//Hintergrund
	ifS_.SetWrite(4,"UL",ifS_.colorGrey);
	ifS_.SetColor(ifS_.colorGrey);
	
	GUI.Label(new Rect(30,45,1024,50),ifS_.textScript_.textD[311]);//Produktion:
	
	// The tab order matches the aero window, with "null" now in the second slot and the aero
	// window's menu name in the first.
	ifS_.Tab1(new Array(ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1556]),new Array("Menue_ProduktionAero","null","Menue_ProduktionMotor"),windows[windowIndex]);
	ifS_.Tab2(new Array(ifS_.textScript_.textD[1518]),new Array("null"),windows[windowIndex]);
	
	ifS_.Absatz(ifS_.textScript_.textD[317],40,155);//Fertigungsm
	ifS_.Absatz(ifS_.textScript_.textD[313],400,155);
	
	//Toggle Fehlende Komponenten einblenden
	ifS_.SetColor(Color.white);
	toggleUnerlaubt = GUI.Toggle(new Rect(35,540,19,19),toggleUnerlaubt,string.Empty); 
	ifS_.SetWrite(1,"UL",Color.black);
	GUI.Label(new Rect(55,540,500,30),ifS_.textScript_.textD[350]);
	 
	//Aero
	GUI.BeginGroup(new Rect(30,180,1024,768));
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(0,0,320,20),ifS_.listenueberschrift);
	ifS_.SetWrite(1,"UL",Color.white);
	GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[314]);//Forschung
	GUI.EndGroup();
	
	//Lager
	
	GUI.BeginGroup(new Rect(390,180,1024,768));
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(0,0,570,20),ifS_.listenueberschrift);
	ifS_.SetWrite(1,"UL",Color.white);
	GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[410]);//Produktion
	GUI.EndGroup();
	
	//------------*** Mitte oben - Mechanik
	
	GUI.BeginGroup(new Rect(30,200,1024,768));
	ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
	ifS_.Draw(new Rect(0,0,320,330),ifS_.liste_bg);
	ifS_.SetWrite(1,"UL",Color.white);

	//Breite der Matrix
	
	int iA = 0;
	int jA = 0;
	
	
	scrollAero = GUI.BeginScrollView(new Rect(0,0,320,330),scrollAero,new Rect(0,0,300,2800));
	jA = 0;
	
	// Mechanical item numbers run from 36 to 68 inclusive, with 51 skipped; the research and rule
	// checks are the same as in the aero list.
	for(int i=36;i<=68;i++){
	if(i!=51){
		if(!toggleUnerlaubt || (toggleUnerlaubt==true && ifS_.regeln[i]==0)){
			if(ifS_.forschung[i]==0){
			
			// Same ordering path as in the aero list: a true return orders produktionAmount[i]
			// units of item i.
			if(fS_.ForschungsHint(i,10,10+jA,Color.white)) AddProduktion(i);
			ProduktionCosts(i,168,13+jA); 
			ProduktionAmount(i,168,53+jA);
			
			// Uses the same screen offset as the aero list, since both left lists sit in a group
			// at (30,200).
			if(ifS_.CheckHint((int)(40+windows[windowIndex].x),(int)(210+jA+windows[windowIndex].y-scrollAero.y),160,48)==true) carHint = i;
			jA+=80;}
		}
	}
	}
	GUI.EndScrollView();
	GUI.EndGroup();
	
	//Lager
	
	//Sortier-Index -> db-stack:
	//Airbox, Deflektor, Nase, Frontflügel, Heckflügel, Flipup, Seitenkasten, Unterboden, Motor, Getriebe, Lenksystem, Aufhängung, Bremssystem, Elektronik, Kers, Tank, Abgasanlage
	
	string sstack = "WHERE ID != "+ifS_.mausItem_id.ToString()+" AND Eingebaut = '' AND (";
	if(sortAirbox==1) sstack+=" Item = 9 OR Item = 15 OR Item = 24 OR Item = 31 OR Item = 107 OR Item = 108 OR "; // 9, 15, 24, 31
	if(sortDeflektor==1) sstack+=" Item = 7 OR Item = 20 OR Item = 26 OR Item = 33 OR Item = 109 OR Item = 110 OR "; // 7, 20, 26, 33
	if(sortNase==1) sstack+=" Item = 4 OR Item = 16 OR Item = 22 OR Item = 32 OR Item = 115 OR Item = 116 OR "; // 4, 16, 22, 32
	if(sortFrontfluegel==1) sstack+=" Item = 2 OR Item = 10 OR Item = 18 OR Item = 27 OR Item = 111 OR Item = 112 OR "; // 2, 10, 18, 27
	if(sortHeckfluegel==1) sstack+=" Item = 5 OR Item = 12 OR Item = 19 OR Item = 28 OR Item = 113 OR Item = 114 OR "; // 5, 12, 19, 28
	if(sortFlipup==1) sstack+=" Item = 6 OR Item = 11 OR Item = 25 OR Item = 34 OR Item = 121 OR Item = 122 OR "; // 6, 11, 25, 34
	if(sortSeitenkasten==1) sstack+=" Item = 8 OR Item = 14 OR Item = 21 OR Item = 29 OR Item = 119 OR Item = 120 OR "; // 8, 14, 21, 29
	if(sortUnterboden==1) sstack+=" Item = 3 OR Item = 13 OR Item = 23 OR Item = 30 OR Item = 117 OR Item = 118 OR "; // 3, 13, 23, 30
	if(sortMotor==1) sstack+=" Item = 106 OR Item = 139 OR Item = 140 OR Item = 141 OR Item = 142 OR Item = 143 OR Item = 144 OR Item = 145 OR "; // 106
	if(sortGetriebe==1) sstack+=" Item = 37 OR Item = 48 OR Item = 56 OR Item = 66 OR Item = 125 OR Item = 126 OR "; // 37, 48, 56
	if(sortLenksystem==1) sstack+=" Item = 39 OR Item = 49 OR Item = 57 OR Item = 61 OR Item = 127 OR Item = 128 OR "; // 39, 49, 57, 61
	if(sortAufhaengung==1) sstack+=" Item = 38 OR Item = 46 OR Item = 54 OR Item = 59 OR Item = 137 OR Item = 138 OR "; // 38, 46, 54, 59
	if(sortElektronik==1) sstack+=" Item = 40 OR Item = 45 OR Item = 58 OR Item = 63 OR Item = 123 OR Item = 124 OR "; // 40, 45, 58, 63
	if(sortKers==1) sstack+=" Item = 43 OR Item = 50 OR Item = 55 OR Item = 67 OR Item = 135 OR Item = 136 OR "; // 43, 50, 55, 67
	if(sortTank==1) sstack+=" Item = 41 OR Item = 47 OR Item = 53 OR Item = 62 OR Item = 131 OR Item = 132 OR "; // 41, 47, 53, 62
	if(sortAbgassystem==1) sstack+=" Item = 42 OR Item = 64 OR Item = 65 OR Item = 68 OR Item = 129 OR Item = 130 OR "; // 42, 64, 65, 68, 
	if(sortBremssystem==1) sstack+=" Item = 36 OR Item = 44 OR Item = 52 OR Item = 60 OR Item = 133 OR Item = 134 OR "; // 36 44 52 60
	
	sstack+=" Item = 9999)";
	
	
	Array db_lager = dbScript_.GetDatabase("produktion",sstack);

	// jL plays the role that jA has in the other two windows: the vertical offset of the current
	// store card line.
	int jL = 0;
	int needSumme = 0;
	Color textColor = Color.white;
	
	GUI.BeginGroup(new Rect(390,200,1024,768));
	ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
	ifS_.Draw(new Rect(0,0,570,330),ifS_.liste_bg);
	ifS_.SetWrite(1,"UL",Color.white);
	
	scrollLager = GUI.BeginScrollView(new Rect(0,0,570,330),scrollLager,new Rect(0,0,550,350+(db_lager.length/ifS_.prSize)/3*60));
	
	iA = 0;
	jL = 0;
	needSumme = 0;

	textColor = Color.white;

	for(int i=0;i<db_lager.length;i+=ifS_.prSize){
	ifS_.SetWrite(1,"UL",Color.white);
	
	if(((int)db_lager[i+ifS_.prNeed]) > 0) textColor = Color.yellow; else textColor = Color.white;
	// Picking up a store card works as in the aero window and replaces whatever was on the cursor
	// before.
	if(fS_.ForschungsHint((int)db_lager[i+ifS_.prItem],10+iA,10+jL,textColor)){
	SetMausItem((int)db_lager[i+ifS_.prID],(int)db_lager[i+ifS_.prItem],(int)db_lager[i+ifS_.prNeed],(int)db_lager[i+ifS_.prHaltbarkeit]);
	}
	
	if(ifS_.CheckHint((int)(400+iA+windows[windowIndex].x),(int)(210+jL+windows[windowIndex].y-scrollLager.y),160,48)==true) carHint = (int)db_lager[i+ifS_.prItem];
	
	needSumme+=(int)db_lager[i+ifS_.prNeed];
	ProduktionTime(needSumme,10+iA,10+jL,(int)db_lager[i+ifS_.prNeed]); //Need, X, Y, NeedOrg
	
	ShowHaltbarkeit((int)db_lager[i+ifS_.prHaltbarkeit],10+iA,10+jL);
	
	//Motorleistung //106
	if((int)db_lager[i+ifS_.prItem]==106 || (int)db_lager[i+ifS_.prItem]==139 || (int)db_lager[i+ifS_.prItem]==140 || (int)db_lager[i+ifS_.prItem]==141 || (int)db_lager[i+ifS_.prItem]==142 || (int)db_lager[i+ifS_.prItem]==143 || (int)db_lager[i+ifS_.prItem]==144 || (int)db_lager[i+ifS_.prItem]==145)ShowMotorLeistung((int)db_lager[i+ifS_.prLeistung],(int)db_lager[i+ifS_.prGewicht],10+iA,10+jL);

	// Three cards per line, 185 pixels apart, and 60 pixels between lines.
	iA+=185;if(iA>400){iA=0;jL+=60;}
	}
	GUI.EndScrollView();
	GUI.EndGroup();
	
	ifS_.SetColor(Color.white);
	// Same delete target and handling as in the aero window.
	if(ifS_.CheckHint((int)(900+windows[windowIndex].x),(int)(530+windows[windowIndex].y),64,64)){ifS_.SetColor(Color.yellow);
	if(ifS_.MBLeftDown==true){
	ifS_.MBLeftDown = false;
	dbScript_.OpenDatabase("produktion");
	dbScript_.DeleteDB("produktion","WHERE ID = "+ifS_.mausItem_id.ToString());
	dbScript_.CloseDatabase();
	SetMausItem(-1,-1,-1,-1);
	}
	}
	ifS_.Draw(new Rect(900,530,64,64),ifS_.papierkorb);
	
	//Mechaniker Anzahl
	GUI.BeginGroup(new Rect(35,560,1000,1000));
	ifS_.SetWrite(0,"UL",ifS_.colorGrey);
	GUI.Label(new Rect(0,0,500,30),ifS_.textScript_.textD[316]+" ("+ifS_.myTeam[ifS_.tLeistungMechaniker].ToString()+")");
	ifS_.SetColor(Color.white);
	// Same mechanic icon spacing as in the aero window, with at most 30 pixels between icons.
	float iconSpace = 200 / (float)(int)ifS_.myTeam[ifS_.tLeistungMechaniker];
	if(iconSpace > 30) iconSpace = 30;
	for(iA=0;iA<(int)ifS_.myTeam[ifS_.tLeistungMechaniker];iA++) ifS_.Draw(new Rect(0+(iA*iconSpace),20,20,20),ifS_.iconMechaniker);
	GUI.EndGroup();
	
	//Filter
	GUI.BeginGroup(new Rect(310,536,1000,1000));
	
	//Checkboxen
	ifS_.Draw(new Rect(60,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(80,0,32,32),ifS_.iconKomponenten[1]);//Airbox
	// Filter toggles here change the same fields as in the other windows, so a choice made in one
	// production window stays in effect in the others.
	if(GUI.Button(new Rect(60,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortAirbox==0) sortAirbox=1; else sortAirbox=0;
	}
	if(sortAirbox==1) ifS_.Draw(new Rect(60,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(120,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(140,0,32,32),ifS_.iconKomponenten[4]);//Deflektor
	if(GUI.Button(new Rect(120,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortDeflektor==0) sortDeflektor=1; else sortDeflektor=0;
	}
	if(sortDeflektor==1) ifS_.Draw(new Rect(120,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(180,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(200,0,32,32),ifS_.iconKomponenten[7]);//Frontfluegel
	if(GUI.Button(new Rect(180,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortFrontfluegel==0) sortFrontfluegel=1; else sortFrontfluegel=0;
	}
	if(sortFrontfluegel==1) ifS_.Draw(new Rect(180,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(240,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(260,0,32,32),ifS_.iconKomponenten[9]);//Heckfluegel
	if(GUI.Button(new Rect(240,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortHeckfluegel==0) sortHeckfluegel=1; else sortHeckfluegel=0;
	}
	if(sortHeckfluegel==1) ifS_.Draw(new Rect(240,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(300,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(320,0,32,32),ifS_.iconKomponenten[13]);//Nase
	if(GUI.Button(new Rect(300,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortNase==0) sortNase=1; else sortNase=0;
	}
	if(sortNase==1) ifS_.Draw(new Rect(300,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(360,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(380,0,32,32),ifS_.iconKomponenten[16]);//Unterboden
	if(GUI.Button(new Rect(360,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortUnterboden==0) sortUnterboden=1; else sortUnterboden=0;
	}
	if(sortUnterboden==1) ifS_.Draw(new Rect(360,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(420,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(440,0,32,32),ifS_.iconKomponenten[14]);//Seitenkasten
	if(GUI.Button(new Rect(420,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortSeitenkasten==0) sortSeitenkasten=1; else sortSeitenkasten=0;
	}
	if(sortSeitenkasten==1) ifS_.Draw(new Rect(420,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(480,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(500,0,32,32),ifS_.iconKomponenten[6]);//Flipup aka Diffusor
	if(GUI.Button(new Rect(480,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortFlipup==0) sortFlipup=1; else sortFlipup=0;
	}
	if(sortFlipup==1) ifS_.Draw(new Rect(480,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(60,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(80,30,32,32),ifS_.iconKomponenten[5]);//Elektronik
	if(GUI.Button(new Rect(60,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortElektronik==0) sortElektronik=1; else sortElektronik=0;
	}
	if(sortElektronik==1) ifS_.Draw(new Rect(60,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(120,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(140,30,32,32),ifS_.iconKomponenten[8]);//Getriebe
	if(GUI.Button(new Rect(120,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortGetriebe==0) sortGetriebe=1; else sortGetriebe=0;
	}
	if(sortGetriebe==1) ifS_.Draw(new Rect(120,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(180,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(200,30,32,32),ifS_.iconKomponenten[11]);//Lenksystem
	if(GUI.Button(new Rect(180,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortLenksystem==0) sortLenksystem=1; else sortLenksystem=0;
	}
	if(sortLenksystem==1) ifS_.Draw(new Rect(180,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(240,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(260,30,32,32),ifS_.iconKomponenten[0]);//Abgassystem
	if(GUI.Button(new Rect(240,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortAbgassystem==0) sortAbgassystem=1; else sortAbgassystem=0;
	}
	if(sortAbgassystem==1) ifS_.Draw(new Rect(240,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(300,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(320,30,32,32),ifS_.iconKomponenten[15]);//Tank
	if(GUI.Button(new Rect(300,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortTank==0) sortTank=1; else sortTank=0;
	}
	if(sortTank==1) ifS_.Draw(new Rect(300,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(360,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(380,30,32,32),ifS_.iconKomponenten[3]);//Bremssystem
	if(GUI.Button(new Rect(360,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortBremssystem==0) sortBremssystem=1; else sortBremssystem=0;
	}
	if(sortBremssystem==1) ifS_.Draw(new Rect(360,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(420,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(440,30,32,32),ifS_.iconKomponenten[10]);//Kers
	if(GUI.Button(new Rect(420,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortKers==0) sortKers=1; else sortKers=0;
	}
	if(sortKers==1) ifS_.Draw(new Rect(420,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(480,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(500,30,32,32),ifS_.iconKomponenten[2]);//Aufhängung
	if(GUI.Button(new Rect(480,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortAufhaengung==0) sortAufhaengung=1; else sortAufhaengung=0;
	}
	if(sortAufhaengung==1) ifS_.Draw(new Rect(480,38,16,16),ifS_.checkbox_active);

	ifS_.Draw(new Rect(540,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(560,30,32,32),ifS_.iconKomponenten[12]);//Motor
	if(GUI.Button(new Rect(540,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortMotor==0) sortMotor=1; else sortMotor=0;
	}
	if(sortMotor==1) ifS_.Draw(new Rect(540,38,16,16),ifS_.checkbox_active);

	GUI.EndGroup();
	}
	
	//------------------------------------------
	// Motoren
	//------------------------------------------
	
	
	public virtual void SF_MenueProduktionMotork () {

	if(!ifS_.startFunction) return;

	selItem = -1;

	ifS_.startFunction = false;
	}
	
	/// <summary>
	/// GUI.Window callback for window 202. The left list holds only item 106, with engine power and
	/// weight taken from fS_ at order time. It adds a picture, leaves out the toggle, and otherwise
	/// repeats the store list, delete target, mechanic count and filters of the other two windows.
	/// </summary>
	public virtual void Menue_ProduktionMotor (int windowID) {
	
	SF_MenueProduktionMotork();
	
	ifS_.Tutorial(ifS_.textScript_.textD[1436]);

	int windowIndex = 0;
	
	//Hintergrund
	ifS_.SetWrite(4,"UL",ifS_.colorGrey);
	ifS_.SetColor(ifS_.colorGrey);
	
	GUI.Label(new Rect(30,45,1024,50),ifS_.textScript_.textD[311]);//Produktion:
	
	// Tab order as in the other windows, with "null" in the third, engine, slot.
	ifS_.Tab1(new Array(ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1556]),new Array("Menue_ProduktionAero","Menue_ProduktionMechanik","null"),windows[windowIndex]);
	ifS_.Tab2(new Array(ifS_.textScript_.textD[1556]),new Array("null"),windows[windowIndex]);
	
	ifS_.Absatz(ifS_.textScript_.textD[318],40,155);//Fertigungsm
	ifS_.Absatz(ifS_.textScript_.textD[313],400,155);
	
	//Zeichnung Motor
	GUI.BeginGroup(new Rect(100,380,1000,1000));
	ifS_.SetColor(Color.white);
	// The picture is drawn in a group at (100,380), in the space the taller lists of the other
	// windows use for their lower part.
	ifS_.Draw(new Rect(0,0,170,230),ifS_.foto);
	ifS_.Draw(new Rect(20,0,128,128),ifS_.guiMotor);
	GUI.EndGroup();
	 
	//Aero
	GUI.BeginGroup(new Rect(30,180,1024,768));
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(0,0,320,20),ifS_.listenueberschrift);
	ifS_.SetWrite(1,"UL",Color.white);
	GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[314]);//Forschung
	GUI.EndGroup();
	
	//Lager
	
	GUI.BeginGroup(new Rect(390,180,1024,768));
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(0,0,570,20),ifS_.listenueberschrift);
	ifS_.SetWrite(1,"UL",Color.white);
	GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[410]);//Produktion
	GUI.EndGroup();
	
	//------------*** Mitte oben - Motor
	
	GUI.BeginGroup(new Rect(30,200,1024,768));
	ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
	// The left list is 140 pixels high here instead of 330, because it holds a single entry.
	ifS_.Draw(new Rect(0,0,320,140),ifS_.liste_bg);
	ifS_.SetWrite(1,"UL",Color.white);
	//Breite der Matrix
	
	int iA = 0;
	int jA = 0;
	
	
	// Content height 150 is just over the 140-pixel view, enough for the one 80-pixel entry at
	// offset 10.
	scrollAero = GUI.BeginScrollView(new Rect(0,0,320,140),scrollAero,new Rect(0,0,300,150));
	jA = 0;
	
	// Item 106 is ordered without the forschung and regeln checks used in the other two lists.
	if(fS_.ForschungsHint(106,10,10+jA,Color.white)) AddProduktion(106);
	ProduktionCosts(106,168,13+jA);
	// The power and weight shown come from fS_ at draw time; AddProduktion reads the same two
	// calls, so an order stores the values shown in that frame.
	ShowMotorLeistung(fS_.GetMotorLeistung(),fS_.GetMotorGewicht(),10,10+jA);
	ProduktionAmount(106,168,53+jA);			
	
	// Hovering the engine entry sets carHint to 106, so ShowCarHint compares it with the engines
	// in slots "Motor 1" and "Motor 2".
	if(ifS_.CheckHint((int)(40+windows[windowIndex].x),(int)(210+jA+windows[windowIndex].y-scrollAero.y),160,48)==true) carHint = 106;
	jA+=80;
	
	GUI.EndScrollView();
	GUI.EndGroup();
	
	//Lager
	string sstack = "WHERE ID != "+ifS_.mausItem_id.ToString()+" AND Eingebaut = '' AND (";
	// Same filter query as in the other two windows.
	if(sortAirbox==1) sstack+=" Item = 9 OR Item = 15 OR Item = 24 OR Item = 31 OR Item = 107 OR Item = 108 OR "; // 9, 15, 24, 31
	if(sortDeflektor==1) sstack+=" Item = 7 OR Item = 20 OR Item = 26 OR Item = 33 OR Item = 109 OR Item = 110 OR "; // 7, 20, 26, 33
	if(sortNase==1) sstack+=" Item = 4 OR Item = 16 OR Item = 22 OR Item = 32 OR Item = 115 OR Item = 116 OR "; // 4, 16, 22, 32
	if(sortFrontfluegel==1) sstack+=" Item = 2 OR Item = 10 OR Item = 18 OR Item = 27 OR Item = 111 OR Item = 112 OR "; // 2, 10, 18, 27
	if(sortHeckfluegel==1) sstack+=" Item = 5 OR Item = 12 OR Item = 19 OR Item = 28 OR Item = 113 OR Item = 114 OR "; // 5, 12, 19, 28
	if(sortFlipup==1) sstack+=" Item = 6 OR Item = 11 OR Item = 25 OR Item = 34 OR Item = 121 OR Item = 122 OR "; // 6, 11, 25, 34
	if(sortSeitenkasten==1) sstack+=" Item = 8 OR Item = 14 OR Item = 21 OR Item = 29 OR Item = 119 OR Item = 120 OR "; // 8, 14, 21, 29
	if(sortUnterboden==1) sstack+=" Item = 3 OR Item = 13 OR Item = 23 OR Item = 30 OR Item = 117 OR Item = 118 OR "; // 3, 13, 23, 30
	if(sortMotor==1) sstack+=" Item = 106 OR Item = 139 OR Item = 140 OR Item = 141 OR Item = 142 OR Item = 143 OR Item = 144 OR Item = 145 OR "; // 106
	if(sortGetriebe==1) sstack+=" Item = 37 OR Item = 48 OR Item = 56 OR Item = 66 OR Item = 125 OR Item = 126 OR "; // 37, 48, 56
	if(sortLenksystem==1) sstack+=" Item = 39 OR Item = 49 OR Item = 57 OR Item = 61 OR Item = 127 OR Item = 128 OR "; // 39, 49, 57, 61
	if(sortAufhaengung==1) sstack+=" Item = 38 OR Item = 46 OR Item = 54 OR Item = 59 OR Item = 137 OR Item = 138 OR "; // 38, 46, 54, 59
	if(sortElektronik==1) sstack+=" Item = 40 OR Item = 45 OR Item = 58 OR Item = 63 OR Item = 123 OR Item = 124 OR "; // 40, 45, 58, 63
	if(sortKers==1) sstack+=" Item = 43 OR Item = 50 OR Item = 55 OR Item = 67 OR Item = 135 OR Item = 136 OR "; // 43, 50, 55, 67
	if(sortTank==1) sstack+=" Item = 41 OR Item = 47 OR Item = 53 OR Item = 62 OR Item = 131 OR Item = 132 OR "; // 41, 47, 53, 62
	if(sortAbgassystem==1) sstack+=" Item = 42 OR Item = 64 OR Item = 65 OR Item = 68 OR Item = 129 OR Item = 130 OR "; // 42, 64, 65, 68, 
	if(sortBremssystem==1) sstack+=" Item = 36 OR Item = 44 OR Item = 52 OR Item = 60 OR Item = 133 OR Item = 134 OR "; // 36 44 52 60
	
	sstack+=" Item = 9999)";
	
	
	Array db_lager = dbScript_.GetDatabase("produktion",sstack);

	int needSumme = 0;
	Color textColor = Color.white;
	
	GUI.BeginGroup(new Rect(390,200,1024,768));
	ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
	ifS_.Draw(new Rect(0,0,570,330),ifS_.liste_bg);
	ifS_.SetWrite(1,"UL",Color.white);
	
	scrollLager = GUI.BeginScrollView(new Rect(0,0,570,330),scrollLager,new Rect(0,0,550,350+(db_lager.length/ifS_.prSize)/3*60));
	
	iA = 0;
	jA = 0;
	needSumme = 0;

	textColor = Color.white;

	// The store loop matches the aero window's, including the engine power lines for item numbers
	// 106 and 139 to 145.
	for(int i=0;i<db_lager.length;i+=ifS_.prSize){
	ifS_.SetWrite(1,"UL",Color.white);
	
	if(((int)db_lager[i+ifS_.prNeed]) > 0) textColor = Color.yellow; else textColor = Color.white;
	if(fS_.ForschungsHint((int)db_lager[i+ifS_.prItem],10+iA,10+jA,textColor)){
	SetMausItem((int)db_lager[i+ifS_.prID],(int)db_lager[i+ifS_.prItem],(int)db_lager[i+ifS_.prNeed],(int)db_lager[i+ifS_.prHaltbarkeit]);
	}
	
	if(ifS_.CheckHint((int)(400+iA+windows[windowIndex].x),(int)(210+jA+windows[windowIndex].y-scrollLager.y),160,48)==true) carHint = (int)db_lager[i+ifS_.prItem];
	
	needSumme+=(int)db_lager[i+ifS_.prNeed];
	ProduktionTime(needSumme,10+iA,10+jA,(int)db_lager[i+ifS_.prNeed]); //Need, X, Y, NeedOrg
	
	ShowHaltbarkeit((int)db_lager[i+ifS_.prHaltbarkeit],10+iA,10+jA);
	
	//Motorleistung //106
	if((int)db_lager[i+ifS_.prItem]==106 || (int)db_lager[i+ifS_.prItem]==139 || (int)db_lager[i+ifS_.prItem]==140 || (int)db_lager[i+ifS_.prItem]==141 || (int)db_lager[i+ifS_.prItem]==142 || (int)db_lager[i+ifS_.prItem]==143 || (int)db_lager[i+ifS_.prItem]==144 || (int)db_lager[i+ifS_.prItem]==145)ShowMotorLeistung((int)db_lager[i+ifS_.prLeistung],(int)db_lager[i+ifS_.prGewicht],10+iA,10+jA);

	iA+=185;if(iA>400){iA=0;jA+=60;}
	}
	GUI.EndScrollView();
	GUI.EndGroup();
	
	
	
	ifS_.SetColor(Color.white);
	// Same delete target and handling as in the other two windows.
	if(ifS_.CheckHint((int)(900+windows[windowIndex].x),(int)(530+windows[windowIndex].y),64,64)){ifS_.SetColor(Color.yellow);
	if(ifS_.MBLeftDown==true){
	ifS_.MBLeftDown = false;
	dbScript_.OpenDatabase("produktion");
	dbScript_.DeleteDB("produktion","WHERE ID = "+ifS_.mausItem_id.ToString());
	dbScript_.CloseDatabase();
	SetMausItem(-1,-1,-1,-1);
	}
	}
	ifS_.Draw(new Rect(900,530,64,64),ifS_.papierkorb);
	
	//Mechaniker Anzahl
	GUI.BeginGroup(new Rect(35,560,1000,1000));
	ifS_.SetWrite(0,"UL",ifS_.colorGrey);
	GUI.Label(new Rect(0,0,500,30),ifS_.textScript_.textD[316]+" ("+ifS_.myTeam[ifS_.tLeistungMechaniker].ToString()+")");
	ifS_.SetColor(Color.white);
	// Same mechanic icon spacing, with at most 30 pixels between icons.
	float iconSpace = 200 / (float)(int)ifS_.myTeam[ifS_.tLeistungMechaniker];
	if(iconSpace > 30) iconSpace = 30;
	for(iA=0;iA<(int)ifS_.myTeam[ifS_.tLeistungMechaniker];iA++) ifS_.Draw(new Rect(0+(iA*iconSpace),20,20,20),ifS_.iconMechaniker);
	GUI.EndGroup();
	
	//Filter
	GUI.BeginGroup(new Rect(310,536,1000,1000));
	
	//Checkboxen
	ifS_.Draw(new Rect(60,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(80,0,32,32),ifS_.iconKomponenten[1]);//Airbox
	// The same filter checkboxes as in the other two windows, acting on the same shared fields.
	if(GUI.Button(new Rect(60,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortAirbox==0) sortAirbox=1; else sortAirbox=0;
	}
	if(sortAirbox==1) ifS_.Draw(new Rect(60,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(120,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(140,0,32,32),ifS_.iconKomponenten[4]);//Deflektor
	if(GUI.Button(new Rect(120,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortDeflektor==0) sortDeflektor=1; else sortDeflektor=0;
	}
	if(sortDeflektor==1) ifS_.Draw(new Rect(120,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(180,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(200,0,32,32),ifS_.iconKomponenten[7]);//Frontfluegel
	if(GUI.Button(new Rect(180,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortFrontfluegel==0) sortFrontfluegel=1; else sortFrontfluegel=0;
	}
	if(sortFrontfluegel==1) ifS_.Draw(new Rect(180,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(240,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(260,0,32,32),ifS_.iconKomponenten[9]);//Heckfluegel
	if(GUI.Button(new Rect(240,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortHeckfluegel==0) sortHeckfluegel=1; else sortHeckfluegel=0;
	}
	if(sortHeckfluegel==1) ifS_.Draw(new Rect(240,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(300,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(320,0,32,32),ifS_.iconKomponenten[13]);//Nase
	if(GUI.Button(new Rect(300,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortNase==0) sortNase=1; else sortNase=0;
	}
	if(sortNase==1) ifS_.Draw(new Rect(300,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(360,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(380,0,32,32),ifS_.iconKomponenten[16]);//Unterboden
	if(GUI.Button(new Rect(360,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortUnterboden==0) sortUnterboden=1; else sortUnterboden=0;
	}
	if(sortUnterboden==1) ifS_.Draw(new Rect(360,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(420,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(440,0,32,32),ifS_.iconKomponenten[14]);//Seitenkasten
	if(GUI.Button(new Rect(420,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortSeitenkasten==0) sortSeitenkasten=1; else sortSeitenkasten=0;
	}
	if(sortSeitenkasten==1) ifS_.Draw(new Rect(420,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(480,8,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(500,0,32,32),ifS_.iconKomponenten[6]);//Flipup aka Diffusor
	if(GUI.Button(new Rect(480,8,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortFlipup==0) sortFlipup=1; else sortFlipup=0;
	}
	if(sortFlipup==1) ifS_.Draw(new Rect(480,8,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(60,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(80,30,32,32),ifS_.iconKomponenten[5]);//Elektronik
	if(GUI.Button(new Rect(60,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortElektronik==0) sortElektronik=1; else sortElektronik=0;
	}
	if(sortElektronik==1) ifS_.Draw(new Rect(60,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(120,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(140,30,32,32),ifS_.iconKomponenten[8]);//Getriebe
	if(GUI.Button(new Rect(120,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortGetriebe==0) sortGetriebe=1; else sortGetriebe=0;
	}
	if(sortGetriebe==1) ifS_.Draw(new Rect(120,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(180,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(200,30,32,32),ifS_.iconKomponenten[11]);//Lenksystem
	if(GUI.Button(new Rect(180,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortLenksystem==0) sortLenksystem=1; else sortLenksystem=0;
	}
	if(sortLenksystem==1) ifS_.Draw(new Rect(180,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(240,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(260,30,32,32),ifS_.iconKomponenten[0]);//Abgassystem
	if(GUI.Button(new Rect(240,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortAbgassystem==0) sortAbgassystem=1; else sortAbgassystem=0;
	}
	if(sortAbgassystem==1) ifS_.Draw(new Rect(240,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(300,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(320,30,32,32),ifS_.iconKomponenten[15]);//Tank
	if(GUI.Button(new Rect(300,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortTank==0) sortTank=1; else sortTank=0;
	}
	if(sortTank==1) ifS_.Draw(new Rect(300,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(360,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(380,30,32,32),ifS_.iconKomponenten[3]);//Bremssystem
	if(GUI.Button(new Rect(360,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortBremssystem==0) sortBremssystem=1; else sortBremssystem=0;
	}
	if(sortBremssystem==1) ifS_.Draw(new Rect(360,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(420,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(440,30,32,32),ifS_.iconKomponenten[10]);//Kers
	if(GUI.Button(new Rect(420,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortKers==0) sortKers=1; else sortKers=0;
	}
	if(sortKers==1) ifS_.Draw(new Rect(420,38,16,16),ifS_.checkbox_active);
	
	ifS_.Draw(new Rect(480,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(500,30,32,32),ifS_.iconKomponenten[2]);//Aufhängung
	if(GUI.Button(new Rect(480,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortAufhaengung==0) sortAufhaengung=1; else sortAufhaengung=0;
	}
	if(sortAufhaengung==1) ifS_.Draw(new Rect(480,38,16,16),ifS_.checkbox_active);

	ifS_.Draw(new Rect(540,38,16,16),ifS_.checkbox);
	ifS_.Draw(new Rect(560,30,32,32),ifS_.iconKomponenten[12]);//Motor
	if(GUI.Button(new Rect(540,38,16,16),string.Empty)){ifS_.sS_.PlaySound(8,1f);
	if(sortMotor==0) sortMotor=1; else sortMotor=0;
	}
	if(sortMotor==1) ifS_.Draw(new Rect(540,38,16,16),ifS_.checkbox_active);

	GUI.EndGroup();
	
	}
	
	/// <summary>
	/// Draws two bars at (x,y): the first shows ifS_.prodNeed[i] next to a mechanic icon, and the
	/// second, 20 pixels lower, shows ifS_.prodCosts[i] through ifS_.GetMoney next to a money icon.
	/// These are the per-unit values AddProduktion charges and stores.
	/// </summary>
	public virtual void ProduktionCosts (int i, int x, int y ) {
	
	ifS_.SetWrite(0,"UL",Color.grey);
	ifS_.Draw(new Rect(x+0,y+0,150,19),ifS_.liste_balken);
	ifS_.Draw(new Rect(x+0,y+20,150,19),ifS_.liste_balken);
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(x+5,y+1,17,17),ifS_.iconMechaniker);
	ifS_.SetWrite(1,"UL",Color.grey);
	// The need value is written in a different text style (SetWrite 1) from the cost line
	// (SetWrite 0).
	GUI.Label(new Rect(x+25,y+0,300,20),ifS_.prodNeed[i].ToString());
	ifS_.SetWrite(0,"UL",Color.grey);
	// GetMoney receives the raw cost entry and produces the label text.
	GUI.Label(new Rect(x+25,y+20,300,20),ifS_.GetMoney(ifS_.prodCosts[i]));
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(x+3,y+19,19,19),ifS_.bmpGeld);

	}
	
	/// <summary>
	/// Draws the time badge on a store card: the cumulative need divided by the mechanic count, and
	/// the card's own need to the right of it. The badge is skipped when either value is 0 or
	/// below, so cards with no need left show none.
	/// </summary>
	public virtual void ProduktionTime (int need, int x, int y, int needORG ) {
	
	// Both checks are needed: needORG can be 0 while need is already above 0 from earlier cards.
	if(need <= 0) return;
	if(needORG <= 0) return;
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(x-5,y-4,105,38),ifS_.productionTime);
	
	ifS_.Draw(new Rect(x+44,y-2,20,20),ifS_.iconMechaniker);
	
	ifS_.SetWrite(5,"UL",Color.white);
	// The branch avoids integer division by zero; with no mechanics, "---" is shown in place of a
	// time.
	if((int)ifS_.myTeam[ifS_.tLeistungMechaniker] > 0){
	// Integer division truncates. A cumulative need of 35 with 5 mechanics gives 7, and 34 would
	// give 6.
	int time2Need = need / (int)ifS_.myTeam[ifS_.tLeistungMechaniker];
	GUI.Label(new Rect(x+24,y-1,500,300),time2Need.ToString());
	}
	else GUI.Label(new Rect(x+24,y-1,500,300),"---");
	ifS_.SetColor(Color.black);	
	// The card's own need is drawn after SetColor(Color.black), to the right of the mechanic icon
	// at x+44.
	GUI.Label(new Rect(x+64,y-1,500,300),needORG.ToString());

	}
	
	/// <summary>
	/// Smaller form of ProduktionTime for the item on the cursor: only a mechanic icon and the
	/// item's own need, with no division by mechanics. It draws nothing when that need is 0 or
	/// below.
	/// </summary>
	public virtual void ProduktionTimeSmall (int x, int y, int needORG ) {

	if(needORG <= 0) return;
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(x-2,y-2,20,20),ifS_.iconMechaniker);
	
	ifS_.SetWrite(5,"UL",Color.white);
	ifS_.SetColor(Color.black);	
	GUI.Label(new Rect(x+21,y-1,500,300),needORG.ToString());
	}
	
	/// <summary>
	/// Writes two right-aligned red lines under an item cell: text entry 272 followed by "+" and
	/// the power, and text entry 20 followed by "-" and the weight. The signs are fixed, so passing
	/// a negative value shows "+-" or "--".
	/// </summary>
	public virtual void ShowMotorLeistung (int leistung, int gewicht, int x, int y ) {
	
	ifS_.SetWrite(5,"UR",Color.red);
	GUI.Label(new Rect(x-6,y+18,160,48),ifS_.textScript_.textD[272]+" +"+leistung.ToString());
	GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -"+gewicht.ToString());
	
	}
	
	/// <summary>
	/// Draws the same two lines as ShowMotorLeistung, but with fixed values per item number in
	/// place of values from a row. For example, 141 gives "+10" and "-1".
	/// </summary>
	public virtual void ShowMotorLeistungLieferant (int item, int x, int y ) {
	
	ifS_.SetWrite(5,"UR",Color.red);
	// Only item numbers 139 to 145 have a case; any other value draws nothing, because the switch
	// has no default.
	switch(item){
	case 139:
	GUI.Label(new Rect(x-6,y+18,160,48),ifS_.textScript_.textD[272]+" +5");
	GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -0");
	break;
	case 140:
	GUI.Label(new Rect(x-6,y+18,160,48),ifS_.textScript_.textD[272]+" +8");
	GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -0");
	break;
	case 141:
	GUI.Label(new Rect(x-6,y+18,160,48),ifS_.textScript_.textD[272]+" +10");
	GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -1");
	break;
	case 142:
	GUI.Label(new Rect(x-6,y+18,160,48),ifS_.textScript_.textD[272]+" +12");
	GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -1");
	break;
	case 143:
	GUI.Label(new Rect(x-6,y+18,160,48),ifS_.textScript_.textD[272]+" +14");
	GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -2");
	break;
	case 144:
	GUI.Label(new Rect(x-6,y+18,160,48),ifS_.textScript_.textD[272]+" +16");
	GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -2");
	break;
	case 145:
	GUI.Label(new Rect(x-6,y+18,160,48),ifS_.textScript_.textD[272]+" +18");
	GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -3");
	break;
	}
	}
	
	
	
	/// <summary>
	/// Orders produktionAmount[i] units of item i. Each unit moves ifS_.prodCosts[i] from the team
	/// money entry to the spending entry and inserts one "produktion" row with the item's need
	/// time. Only item 106 stores engine power and weight; every other item stores 0 for both.
	/// Three units at a cost of 1000 lower money by 3000 and raise spending by 3000.
	/// </summary>
	public virtual void AddProduktion (int i ) {
	
	// loopTo is read once before the first pass, so the count is fixed at the slider value at the
	// time of the click.
	for(int n=0,loopTo=produktionAmount[i];n<loopTo;n++){
	
	int pPs = 0;
	int pGewicht = 0;
	// The engine values are fetched inside the loop, once for each unit.
	if(i==106){
	pPs = fS_.GetMotorLeistung();
	pGewicht = fS_.GetMotorGewicht();
	}
	
	// The money check comes from neither the caller nor this method; the amount is subtracted even
	// when it makes the balance negative.
	ifS_.myTeam[ifS_.tGeld] = (int)ifS_.myTeam[ifS_.tGeld] - (int)ifS_.prodCosts[i];
	ifS_.myTeam[ifS_.tAusgabenFuE] = (int)ifS_.myTeam[ifS_.tAusgabenFuE] + (int)ifS_.prodCosts[i];
	
	// The database is opened and closed around every single insert, not once for the whole order.
	dbScript_.OpenDatabase("produktion");
	// The row ID is a random integer from 0 to 19,999,999 (Unity's integer Random.Range excludes
	// the upper bound). The need stored is the full ifS_.prodNeed[i].
	dbScript_.AddProduktion(Random.Range(0,20000000),i,(int)ifS_.prodNeed[i],pPs,pGewicht); //ID := intoItem := NeedTime
	dbScript_.CloseDatabase();
	}
	
	// Called once after the loop, however many units were ordered.
	ifS_.sS_.PlaySound(3,1f);	
	}
	
	/// <summary>
	/// Draws a durability bar under a card: a 70-pixel background and a bar 0.7 pixels wide per
	/// point. A value of 100 fills the background exactly, and 50 gives 35 pixels.
	/// </summary>
	public virtual void ShowHaltbarkeit (int i, int x, int y ) {
	
	ifS_.SetColor(Color.white);
	ifS_.Draw(new Rect(x+5,y+37,70,5),ifS_.haltbarkeitBG);
	// No clamping: values above 100 extend past the background, and negative values give a
	// negative width.
	float iBar = 0.7f * i;
	ifS_.Draw(new Rect(x+5,y+37,iBar,5),ifS_.haltbarkeitBar);

	}
	
	/// <summary>
	/// Copies the four row values to the shared cursor fields on ifS_. The store lists then leave
	/// that ID out of their query, and RenderMausItem draws it. Passing -1 for the ID clears the
	/// cursor.
	/// </summary>
	public virtual void SetMausItem (int id, int item, int need, int haltbarkeit ) {
	
	ifS_.mausItem_id = id;
	ifS_.mausItem_item = item;
	ifS_.mausItem_need = need;
	ifS_.mausItem_haltbarkeit = haltbarkeit;
	// This call is made on every SetMausItem, including the clear after a delete.
	ifS_.sS_.PlaySound(5,1f);
	}
	
	/// <summary>
	/// Draws the item held on the cursor at (10,10) inside whatever GUI group or position the
	/// caller has set. It uses the same yellow or white colour rule as the store cards, plus a need
	/// badge and a durability bar.
	/// </summary>
	public virtual void RenderMausItem () {
	
	// An ID below 0, as set by SetMausItem(-1,...), means nothing is held and nothing is drawn.
	if(ifS_.mausItem_id < 0) return;
	
	int iA = 0;
	int jA = 0;
	
	ifS_.SetWrite(1,"UL",Color.white);
	Color textColor;
	// Same colour rule as the store cards: yellow while the held row still has a need above 0.
	if(((int)ifS_.mausItem_need)>0) textColor = Color.yellow; else textColor = Color.white;
	fS_.ForschungsHint(ifS_.mausItem_item,10+iA,10+jA,textColor);
	// Shows the row's own need only, since a cursor item has no place in the cumulative list time.
	ProduktionTimeSmall(10+iA,10+jA,ifS_.mausItem_need);
	ShowHaltbarkeit(ifS_.mausItem_haltbarkeit,10+iA,10+jA);
	}
	
	/// <summary>
	/// Draws the quantity slider for item i and writes the result back to produktionAmount[i]. The
	/// text beside it shows "x" followed by the quantity.
	/// </summary>
	public virtual void ProduktionAmount (int i, int x, int y ) {
	
	ifS_.SetWrite(0,"UL",Color.grey);
	ifS_.Draw(new Rect(x,y,150,19),ifS_.liste_balken);
	
	// The slider returns a float from 1 to 10, and the int cast truncates it. A position of 3.7
	// becomes 3, so 10 is reached only at the right end.
	produktionAmount[i] = (int)GUI.HorizontalSlider(new Rect(x+4,y+3,80,20),(float)produktionAmount[i],1f,10f);
	ifS_.SetWrite(1,"UL",Color.blue);
	GUI.Label(new Rect(x+110,y,300,20),"x "+produktionAmount[i].ToString());

	}
	
	/// <summary>
	/// Empty method with no body.
	/// </summary>
	public virtual void Main () {} //Ende
}
