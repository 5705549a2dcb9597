/*
 * Draws the research screens and their confirmation dialogs with Unity's immediate-mode GUI,
 * driven by state held on the shared interface component ifS_. OnGUI picks a menu window from
 * ifS_.menue and an overlay dialog from ifS_.messageBox. In the research tree a clicked tile goes
 * from ForschungsHint to Forschen, which stores selForschung and names the dialog to show.
 * ifS_.forschung holds one value per entry: zero is treated as finished everywhere here, and a
 * positive value is shown and divided by the designer-power team value to give a duration.
 * Confirming in MB_WirklichForschen sets ifS_.aktForschung, charges the value times 100 and sets
 * ifS_.startFunction; the Get... methods total the bonuses of finished entries.
 */
using UnityEngine; 
using Boo.Lang;
using UnityScript.Lang;
[System.Serializable]
public class forschungScript : MonoBehaviour {

/// <summary>
/// Shared interface component that every method reads and writes. It holds the current menu and
/// message box names, the research array, the active research index, the team values and the
/// drawing helpers. Start replaces whatever was assigned in the Inspector with the interfaceScript
/// found on this same GameObject.
/// </summary>
public interfaceScript ifS_;
/// <summary>
/// Start fills this from the dbScript component on the same GameObject, replacing any Inspector
/// assignment.
/// </summary>
public dbScript dbScript_;

/// <summary>
/// Window rects indexed by GUI.Window id minus 200: slots 0, 3, 4, 5 and 9 hold menu windows, and
/// slots 1, 2, 6, 7 and 8 hold full-screen message boxes. Only indices 0 to 9 are ever assigned.
/// </summary>
private Rect[] windows=new Rect[30];

/// <summary>
/// Scroll offset of the research-tree scroll view. GUI.BeginScrollView writes it back each call,
/// and the mouse-drag code at the end of Menue_Forschung also shifts it directly.
/// </summary>
private Vector2 scrollTech=Vector2.zero;
/// <summary>
/// Index of the tree entry most recently passed to Forschen, or -1 when none is chosen.
/// MB_BereitsErforscht and MB_WirklichForschen read it, and SF_MenueForschung resets it to -1
/// whenever the tree menu is entered with startFunction set.
/// </summary>
private int selForschung=-1;

/// <summary>
/// Scroll offset of the overview list, kept between calls so the list does not jump back to the
/// top.
/// </summary>
private Vector2 scrollUebersicht=Vector2.zero;

public Texture2D carForschung;
public Texture2D forschungBG;
public Texture2D pfeil;
public Texture2D forschungFertig;

public Texture2D buttonLoeschen;

/// <summary>
/// Gate for Forschen, recomputed for each node group in Menue_Forschung. It is set false at the
/// start of a group and true when any prerequisite of that group still has a positive value.
/// Forschen returns at once while it is true. Because it starts true, a Forschen call made before
/// the tree has been drawn does nothing.
/// </summary>
public bool forschungBlock=true;

public int[] KomponentenPower;
/// <summary>
/// Caches the two sibling components and sets initial window rects. StandardRect comes from ifS_,
/// so ifS_ must be resolved first, on the line above those calls.
/// </summary>
void  Start (){
	ifS_=(interfaceScript) gameObject.transform.GetComponent(typeof(interfaceScript));	
	dbScript_=(dbScript) gameObject.transform.GetComponent(typeof(dbScript));	
	windows[0]=ifS_.StandardRect();	
	windows[1]=new Rect(0,0,Screen.width,Screen.height);
	windows[2]=new Rect(0,0,Screen.width,Screen.height);
	windows[3]=ifS_.StandardRect();	
	windows[4]=ifS_.StandardRect();	
	windows[5]=ifS_.StandardRect();	
	windows[6]=new Rect(0,0,Screen.width,Screen.height);
	windows[7]=new Rect(0,0,Screen.width,Screen.height);
	windows[8]=new Rect(0,0,Screen.width,Screen.height);
	windows[9]=ifS_.StandardRect();	
}
/// <summary>
/// Recomputes every window rect each frame so the rects follow the current Screen size. Any
/// position GUI.Window returns after a drag lasts only until the next Update. Slot 0 uses
/// StandardRectBig here, while Start gave it StandardRect.
/// </summary>
void  Update (){
	windows[0]=ifS_.StandardRectBig();	
	windows[1]=new Rect(0,0,Screen.width,Screen.height);
	windows[2]=new Rect(0,0,Screen.width,Screen.height);
	windows[3]=ifS_.StandardRect();	
	windows[4]=ifS_.StandardRect();	
	windows[5]=ifS_.StandardRect();	
	windows[6]=new Rect(0,0,Screen.width,Screen.height);
	windows[7]=new Rect(0,0,Screen.width,Screen.height);
	windows[8]=new Rect(0,0,Screen.width,Screen.height);
	windows[9]=ifS_.StandardRect();	
}

private float fZoom=1;
/// <summary>
/// scX and scY are added to the origin of every node group in the research tree, so changing them
/// shifts the whole tree.
/// </summary>
private float scX=0;
private float scY=0;
/// <summary>
/// Drag cooldown for the research tree. It is set to 5 while the left button drags the tree and
/// drops by one on each window call after release. Forschen ignores clicks while it is positive.
/// </summary>
private int mouseDrag=0;
private Vector3 scaleGUI;
/// <summary>
/// GUI matrix saved by ScaleGUI. It is stored as object, so ResetGUI has to cast it back to
/// Matrix4x4.
/// </summary>
private object svMat;
/// <summary>
/// Runs two independent switches: one draws at most one menu window chosen by ifS_.menue, and the
/// other draws at most one dialog chosen by ifS_.messageBox. A dialog can therefore sit over a menu
/// in the same pass. A menue or messageBox value not listed here draws nothing from this component.
/// </summary>
void  OnGUI (){
	switch(ifS_.menue){
	case "Menue_Forschung":
	GUI.skin=ifS_.guiSkinNull;	
	// Window ids are 200 plus the slot index in windows. Each case stores the rect GUI.Window
	// returns, though Update overwrites it on the next frame.
	windows[0]=GUI.Window(200,windows[0],Menue_Forschung,"");
		break;
	case "Menue_ForschungMotor":
	GUI.skin=ifS_.guiSkinNull;	
	windows[3]=GUI.Window(203,windows[3],Menue_ForschungMotor,"");
		break;
	case "Menue_ForschungOptimierung":
	GUI.skin=ifS_.guiSkinNull;	
	windows[4]=GUI.Window(204,windows[4],Menue_ForschungOptimierung,"");
		break;
	case "Menue_ForschungAktiv":
	GUI.skin=ifS_.guiSkinNull;	
	windows[5]=GUI.Window(205,windows[5],Menue_ForschungAktiv,"");
		break;
	case "Menue_ForschungsUebersicht":
	GUI.skin=ifS_.guiSkinNull;	
	windows[9]=GUI.Window(209,windows[9],Menue_ForschungsUebersicht,"");
		break;
	}
	switch(ifS_.messageBox){
	case "MB_WirklichForschen":
	GUI.skin=ifS_.guiSkinNull;	
	// Dialogs use full-screen rects and a lambda that ignores the window id. BringWindowToFront
	// then raises the dialog above the menu window so it is drawn on top and receives clicks
	// first.
	windows[1]=GUI.Window(201,windows[1],(id)=>{
		MB_WirklichForschen();	
	},"");
	GUI.BringWindowToFront(201);	
		break;
	case "MB_BereitsErforscht":
	GUI.skin=ifS_.guiSkinNull;	
	windows[2]=GUI.Window(202,windows[2],(id)=>{
		MB_BereitsErforscht();	
	},"");
	GUI.BringWindowToFront(202);	
		break;
	case "MB_ForschungBeenden":
	GUI.skin=ifS_.guiSkinNull;	
	windows[6]=GUI.Window(206,windows[6],(id)=>{
		MB_ForschungBeenden();	
	},"");
	GUI.BringWindowToFront(206);	
		break;
	case "MB_ForschungSchonAktiv":
	GUI.skin=ifS_.guiSkinNull;	
	windows[7]=GUI.Window(207,windows[7],(id)=>{
		MB_ForschungSchonAktiv();	
	},"");
	GUI.BringWindowToFront(207);	
		break;
	case "MB_KeineDesigner":
	GUI.skin=ifS_.guiSkinNull;	
	windows[8]=GUI.Window(208,windows[8],(id)=>{
		MB_KeineDesigner();	
	},"");
	GUI.BringWindowToFront(208);	
		break;	
	}
}


//-------------------------------------------------
//Message Boxen
//-------------------------------------------------
public virtual void  MB_KeineDesigner (){
	// Dialog shown by Forschen when the designer-power team value is zero or less. Like the other
	// dialogs it dims the screen and draws a centered 500x300 panel. The close button and the
	// single OK button both just clear ifS_.messageBox, which hides the dialog on the next OnGUI.
	Rect r=new Rect(0,0,1,1);
	
	ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));	
	// The darkening layer is drawn before BeginGroup, so it uses screen coordinates and covers the
	// whole window.
	ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);	
	
	// Centers the panel. For example, on a 1280x720 screen its origin is (1280/2-250, 720/2-150) =
	// (390, 210), and every rect inside is relative to that point.
	GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
	GUI.skin=ifS_.guiSkinMessageBox;	
	ifS_.SetColor(Color.white);	
	GUI.Box(new Rect(0,0,500,300),"");	

	GUI.skin=ifS_.guiSkinCloseButton;	
	ifS_.SetColor(Color.white);	
	// Close button in the panel's top-right corner. Both buttons play sound 8 as the click
	// feedback.
	if(GUI.Button(new Rect(440,15,48,48),"")){
	ifS_.messageBox="";	
	ifS_.sS_.PlaySound(8,1);	
	}

	GUI.skin=ifS_.guiSkinButton;	
	r=new Rect(210,230,100,25);
	ifS_.SetColor(Color.white);	
	if(GUI.Button(r,"")){
	ifS_.messageBox="";	
	ifS_.sS_.PlaySound(8,1);	
	}
	ifS_.SetWrite(1,"MC",Color.black);	
	GUI.Label(r,ifS_.textScript_.textD[96]);	

	ifS_.SetWrite(3,"UC",ifS_.colorGrey);	
	GUI.Label(new Rect(0,50,500,310),ifS_.textScript_.textD[293]);	
	ifS_.SetWrite(1,"UC",ifS_.colorGrey);	
	GUI.Label(new Rect(25,100,450,300),ifS_.textScript_.textD[462]);
	
	GUI.EndGroup();
}
/// <summary>
/// Dialog shown when the player picks an entry while another research is running. The tile shows
/// ifS_.aktForschung, the running entry, not selForschung. ForschungsHint paints that tile green
/// because its index equals aktForschung. Its click result is discarded here, so pressing it only
/// plays the sound.
/// </summary>
public virtual void  MB_ForschungSchonAktiv (){
	Rect r=new Rect(0,0,1,1);
	
	ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));	
	ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);	
	
	GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
	GUI.skin=ifS_.guiSkinMessageBox;	
	ifS_.SetColor(Color.white);	
	GUI.Box(new Rect(0,0,500,300),"");	

	GUI.skin=ifS_.guiSkinCloseButton;	
	ifS_.SetColor(Color.white);	
	if(GUI.Button(new Rect(440,15,48,48),"")){
	ifS_.messageBox="";	
	ifS_.sS_.PlaySound(8,1);	
	}

	GUI.skin=ifS_.guiSkinButton;	
	r=new Rect(210,230,100,25);
	ifS_.SetColor(Color.white);	
	if(GUI.Button(r,"")){
	ifS_.messageBox="";	
	ifS_.sS_.PlaySound(8,1);	
	}
	ifS_.SetWrite(1,"MC",Color.black);	
	GUI.Label(r,ifS_.textScript_.textD[96]);	

	
	ifS_.SetWrite(3,"UC",ifS_.colorGrey);	
	GUI.Label(new Rect(0,50,500,310),ifS_.textScript_.textD[293]);	
	
	// Resets the tint left by earlier drawing. The color passed on to ForschungsHint is GUI.color
	// as it stands here.
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	
	ForschungsHint(ifS_.aktForschung,170,95,GUI.color);	
	
	ifS_.SetWrite(1,"UC",ifS_.colorGrey);	
	GUI.Label(new Rect(25,150,450,300),ifS_.textScript_.textD[309]);	
	
	GUI.EndGroup();
}
/// <summary>
/// Dialog shown when the chosen entry's value is already zero. It shows selForschung, which
/// Forschen set just before opening this dialog. Its OK button sits at y 200, higher than the 230
/// used by the other dialogs.
/// </summary>
public virtual void  MB_BereitsErforscht (){
	Rect r=new Rect(0,0,1,1);
	
	ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));	
	ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);	
	
	GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
	GUI.skin=ifS_.guiSkinMessageBox;	
	ifS_.SetColor(Color.white);	
	GUI.Box(new Rect(0,0,500,300),"");	

	GUI.skin=ifS_.guiSkinCloseButton;	
	ifS_.SetColor(Color.white);	
	if(GUI.Button(new Rect(440,15,48,48),"")){
	ifS_.messageBox="";	
	ifS_.sS_.PlaySound(8,1);	
	}

	GUI.skin=ifS_.guiSkinButton;	
	r=new Rect(210,200,100,25);
	ifS_.SetColor(Color.white);	
	if(GUI.Button(r,"")){
	ifS_.messageBox="";	
	ifS_.sS_.PlaySound(8,1);	
	}
	ifS_.SetWrite(1,"MC",Color.black);	
	GUI.Label(r,ifS_.textScript_.textD[96]);	

	
	ifS_.SetWrite(3,"UC",ifS_.colorGrey);	
	GUI.Label(new Rect(0,50,500,300),ifS_.textScript_.textD[293]);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	
	ForschungsHint(selForschung,170,85,GUI.color);	
	
	ifS_.SetWrite(1,"UC",ifS_.colorGrey);	
	GUI.Label(new Rect(25,150,450,300),ifS_.textScript_.textD[294]);	
	
	GUI.EndGroup();
}
/// <summary>
/// Confirmation dialog for starting research on selForschung. Forschen opens it only when
/// selForschung is valid, the entry's value is positive, no research is active and the
/// designer-power value is above zero. These preconditions are what keep the array index and the
/// divisions below in range.
/// </summary>
public virtual void  MB_WirklichForschen (){
	Rect r=new Rect(0,0,1,1);
	// The cost is the entry's value times 100. For example, a value of 12 costs 1200, formatted by
	// GetMoney for display and charged as the same integer if the player confirms.
	int cFuE=ifS_.forschung[selForschung]*100;	
	
	ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));	
	ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);	
	
	GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
	GUI.skin=ifS_.guiSkinMessageBox;	
	ifS_.SetColor(Color.white);	
	GUI.Box(new Rect(0,0,500,300),"");	

		
	ifS_.SetWrite(3,"UC",ifS_.colorGrey);	
	GUI.Label(new Rect(0,50,500,300),ifS_.textScript_.textD[295]);	
	ifS_.SetWrite(1,"UC",ifS_.colorGrey);	
	GUI.Label(new Rect(0,83,500,300),ifS_.textScript_.textD[296]);	
	// The label text is concatenated with a space and the formatted cost. GetMoney receives the
	// raw integer, so any currency formatting comes from ifS_.
	GUI.Label(new Rect(0,100,500,300),ifS_.textScript_.textD[310]+" "+ifS_.GetMoney(cFuE));	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	
	ForschungsHint(selForschung,170,130,GUI.color);	
		
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(250,180,105,38),ifS_.forschungTime);	
	ifS_.Draw(new Rect(150,190,20,20),ifS_.iconDesigner);	
	ifS_.SetWrite(1,"UL",ifS_.colorGrey);	
	// The duration is the integer quotient of the entry's value and the designer-power value. For
	// example, 12 with power 5 gives 2, because the fraction is dropped. Forschen only opens this
	// dialog when power is positive, so the divisor is at least 1.
	GUI.Label(new Rect(295,190,500,300),(((int) ((int) ifS_.forschung[selForschung]/(int) ifS_.myTeam[ifS_.tLeistungDesigner])))+" "+ifS_.textScript_.textD[297]);	
	
	ifS_.SetColor(Color.grey);	
	// Grey bar with the designer icon and the raw entry value. The same row layout appears in
	// Menue_ForschungAktiv at the same horizontal offsets.
	ifS_.Draw(new Rect(50,189,400,23),ifS_.liste_balken);	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(150,190,20,20),ifS_.iconDesigner);	
	ifS_.SetWrite(0,"UL",ifS_.colorGrey);	
	GUI.Label(new Rect(55,190,300,25),ifS_.textScript_.textD[315]);	
	ifS_.SetWrite(1,"UL",ifS_.colorGrey);	
	GUI.Label(new Rect(175,190,300,25),((int) ifS_.forschung[selForschung]).ToString());	
	
	GUI.skin=ifS_.guiSkinButton;	
	r=new Rect(80,230,150,25);
	ifS_.SetColor(Color.white);	
	// Confirm. The order matters: cFuE was computed from the value at the start of this call. The
	// money value goes down and the research-expenditure value goes up by the same amount, so the
	// two stay consistent.
	if(GUI.Button(r,"")){
	ifS_.sS_.PlaySound(8,1);	
	ifS_.aktForschung=selForschung;	
	ifS_.myTeam[ifS_.tGeld]=((int) ifS_.myTeam[ifS_.tGeld])-cFuE;	
	ifS_.myTeam[ifS_.tAusgabenFuE]=((int) ifS_.myTeam[ifS_.tAusgabenFuE])+cFuE;	
	ifS_.messageBox="";	
	// Clearing messageBox closes the dialog. startFunction=true makes the current menu's SF_
	// routine run once on its next call; in the tree that resets selForschung to -1.
	ifS_.startFunction=true;	
	}
	ifS_.SetWrite(1,"MC",Color.black);	
	GUI.Label(r,ifS_.textScript_.textD[61]);	
	
	GUI.skin=ifS_.guiSkinButton;	
	r=new Rect(280,230,150,25);
	ifS_.SetColor(Color.white);	
	// Cancel only closes the dialog. Nothing was charged before the confirm button, so there is
	// nothing to undo.
	if(GUI.Button(r,"")){
	ifS_.messageBox="";	
	ifS_.sS_.PlaySound(8,1);	
	}
	ifS_.SetWrite(1,"MC",Color.black);	
	GUI.Label(r,ifS_.textScript_.textD[62]);	
	
	GUI.EndGroup();
}
/// <summary>
/// Confirmation for ending the active research, opened from the button in Menue_ForschungAktiv. It
/// shows the active entry's tile.
/// </summary>
public virtual void  MB_ForschungBeenden (){
	Rect r=new Rect(0,0,1,1);
	
	ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));	
	ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);	
	
	GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
	GUI.skin=ifS_.guiSkinMessageBox;	
	ifS_.SetColor(Color.white);	
	GUI.Box(new Rect(0,0,500,300),"");	

	ifS_.SetWrite(3,"UC",ifS_.colorGrey);	
	GUI.Label(new Rect(0,50,500,300),ifS_.textScript_.textD[307]);	
	ifS_.SetWrite(1,"UC",ifS_.colorGrey);	
	GUI.Label(new Rect(0,83,500,300),ifS_.textScript_.textD[308]);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	
	ForschungsHint(ifS_.aktForschung,170,130,GUI.color);	
	
	GUI.skin=ifS_.guiSkinButton;	
	r=new Rect(80,230,150,25);
	ifS_.SetColor(Color.white);	
	// Confirm sets aktForschung to -1, which means no research is active. In this method the
	// entry's forschung value is left as it is and no money is returned. startFunction is raised
	// so the menu's SF_ routine runs again.
	if(GUI.Button(r,"")){
	ifS_.sS_.PlaySound(8,1);	
	ifS_.aktForschung=-1;	
	ifS_.messageBox="";	
	ifS_.startFunction=true;	
	}
	ifS_.SetWrite(1,"MC",Color.black);	
	GUI.Label(r,ifS_.textScript_.textD[61]);	
	
	GUI.skin=ifS_.guiSkinButton;	
	r=new Rect(280,230,150,25);
	ifS_.SetColor(Color.white);	
	if(GUI.Button(r,"")){
	ifS_.messageBox="";	
	ifS_.sS_.PlaySound(8,1);	
	}
	ifS_.SetWrite(1,"MC",Color.black);	
	GUI.Label(r,ifS_.textScript_.textD[62]);	
	
	GUI.EndGroup();
}
//-------------------------------------------------
//Funktionen Forschungsübersicht
//-------------------------------------------------
public virtual string  ForschungsAuswirkungText (int i){
	switch(i){
	case 0:
		return ifS_.textScript_.textD[319];
	case 1:
		return ifS_.textScript_.textD[319];
	case 2:
		return ifS_.textScript_.textD[304]+" +4";
	case 3:
		return ifS_.textScript_.textD[304]+" +3";
	case 4:
		return ifS_.textScript_.textD[304]+" +4";
	case 5:
		return ifS_.textScript_.textD[304]+" +5";
	case 6:
		return ifS_.textScript_.textD[304]+" +2";
	case 7:
		return ifS_.textScript_.textD[304]+" +2";
	case 8:
		return ifS_.textScript_.textD[304]+" +3";
	case 9:
		return ifS_.textScript_.textD[304]+" +4";
	case 10:
		return ifS_.textScript_.textD[304]+" +5";
	case 11:
		return ifS_.textScript_.textD[304]+" +3";
	case 12:
		return ifS_.textScript_.textD[304]+" +6";
	case 13:
		return ifS_.textScript_.textD[304]+" +4";
	case 14:
		return ifS_.textScript_.textD[304]+" +4";
	case 15:
		return ifS_.textScript_.textD[304]+" +5";
	case 16:
		return ifS_.textScript_.textD[304]+" +5";
	case 17:
		return ifS_.textScript_.textD[319];
	case 18:
		return ifS_.textScript_.textD[304]+" +6";
	case 19:
		return ifS_.textScript_.textD[304]+" +7";
	case 20:
		return ifS_.textScript_.textD[304]+" +3";
	case 21:
		return ifS_.textScript_.textD[304]+" +5";
	case 22:
		return ifS_.textScript_.textD[304]+" +6";
	case 23:
		return ifS_.textScript_.textD[304]+" +5";
	case 24:
		return ifS_.textScript_.textD[304]+" +6";
	case 25:
		return ifS_.textScript_.textD[304]+" +4";
	case 26:
		return ifS_.textScript_.textD[304]+" +4";
	case 27:
		return ifS_.textScript_.textD[304]+" +7";
	case 28:
		return ifS_.textScript_.textD[304]+" +8";
	case 29:
		return ifS_.textScript_.textD[304]+" +6";
	case 30:
		return ifS_.textScript_.textD[304]+" +6";
	case 31:
		return ifS_.textScript_.textD[304]+" +7";
	case 32:
		return ifS_.textScript_.textD[304]+" +7";
	case 33:
		return ifS_.textScript_.textD[304]+" +5";
	case 34:
		return ifS_.textScript_.textD[304]+" +5";
	case 35:
		return ifS_.textScript_.textD[319];
	case 36:
		return ifS_.textScript_.textD[303]+" +2";
	case 37:
		return ifS_.textScript_.textD[272]+" +2";
	case 38:
		return ifS_.textScript_.textD[303]+" +2";
	case 39:
		return ifS_.textScript_.textD[303]+" +2";
	case 40:
		return ifS_.textScript_.textD[20]+" -2";
	case 41:
		return ifS_.textScript_.textD[20]+" -2";
	case 42:
		return ifS_.textScript_.textD[272]+" +2";
	case 43:
		return ifS_.textScript_.textD[272]+" +2";
	case 44:
		return ifS_.textScript_.textD[303]+" +3";
	case 45:
		return ifS_.textScript_.textD[20]+" -3";
	case 46:
		return ifS_.textScript_.textD[303]+" +3";
	case 47:
		return ifS_.textScript_.textD[20]+" -3";
	case 48:
		return ifS_.textScript_.textD[272]+" +3";
	case 49:
		return ifS_.textScript_.textD[303]+" +3";
	case 50:
		return ifS_.textScript_.textD[272]+" +3";
	case 51:
		return ifS_.textScript_.textD[319];
	case 52:
		return ifS_.textScript_.textD[303]+" +4";
	case 53:
		return ifS_.textScript_.textD[20]+" -4";
	case 54:
		return ifS_.textScript_.textD[303]+" +4";
	case 55:
		return ifS_.textScript_.textD[272]+" +4";
	case 56:
		return ifS_.textScript_.textD[272]+" +4";
	case 57:
		return ifS_.textScript_.textD[303]+" +4";
	case 58:
		return ifS_.textScript_.textD[20]+" -4";
	case 59:
		return ifS_.textScript_.textD[303]+" +5";
	case 60:
		return ifS_.textScript_.textD[303]+" +5";
	case 61:
		return ifS_.textScript_.textD[303]+" +5";
	case 62:
		return ifS_.textScript_.textD[20]+" -5";
	case 63:
		return ifS_.textScript_.textD[20]+" -5";
	case 64:
		return ifS_.textScript_.textD[272]+" +3";
	case 65:
		return ifS_.textScript_.textD[272]+" +4";
	case 66:
		return ifS_.textScript_.textD[272]+" +5";
	case 67:
		return ifS_.textScript_.textD[272]+" +5";
	case 68:
		return ifS_.textScript_.textD[272]+" +5";
	case 69:
		return ifS_.textScript_.textD[319];
	case 70:
		return ifS_.textScript_.textD[20]+" -2";
	case 71:
		return ifS_.textScript_.textD[272]+" +1";
	case 72:
		return ifS_.textScript_.textD[272]+" +1";
	case 73:
		return ifS_.textScript_.textD[272]+" +1";
	case 74:
		return ifS_.textScript_.textD[272]+" +1";
	case 75:
		return ifS_.textScript_.textD[272]+" +1";
	case 76:
		return ifS_.textScript_.textD[272]+" +2";
	case 77:
		return ifS_.textScript_.textD[272]+" +2";
	case 78:
		return ifS_.textScript_.textD[20]+" -2";
	case 79:
		return ifS_.textScript_.textD[272]+" +2";
	case 80:
		return ifS_.textScript_.textD[272]+" +2";
	case 81:
		return ifS_.textScript_.textD[272]+" +3";
	case 82:
		return ifS_.textScript_.textD[272]+" +3";
	case 83:
		return ifS_.textScript_.textD[272]+" +3";
	case 84:
		return ifS_.textScript_.textD[272]+" +2";
	case 85:
		return ifS_.textScript_.textD[272]+" +4";
	case 86:
		return ifS_.textScript_.textD[272]+" +5";
	case 87:
		return ifS_.textScript_.textD[319];
	case 88:
		return ifS_.textScript_.textD[303]+" +1";
	case 89:
		return ifS_.textScript_.textD[303]+" +1";
	case 90:
		return ifS_.textScript_.textD[20]+" -2";
	case 91:
		return ifS_.textScript_.textD[304]+" +1";
	case 92:
		return ifS_.textScript_.textD[20]+" -2";
	case 93:
		return ifS_.textScript_.textD[304]+" +2";
	case 94:
		return ifS_.textScript_.textD[319];
	case 95:
		return ifS_.textScript_.textD[20]+" -1";
	case 96:
		return ifS_.textScript_.textD[304]+" +1";
	case 97:
		return ifS_.textScript_.textD[303]+" +2";
	case 98:
		return ifS_.textScript_.textD[20]+" -1";
	case 99:
		return ifS_.textScript_.textD[303]+" +1";
	case 100:
		return ifS_.textScript_.textD[20]+" -1";
	case 101:
		return ifS_.textScript_.textD[304]+" +1";
	case 102:
		return ifS_.textScript_.textD[303]+" +1";
	case 103:
		return ifS_.textScript_.textD[304]+" +2";
	case 104:
		return ifS_.textScript_.textD[20]+" -2";
	case 105:
		return ifS_.textScript_.textD[303]+" +2";
	// No case 106: that index falls through to the null return below. The overview list that calls
	// this method stops at 105, so it never asks for 106.
	case 107:
		return ifS_.textScript_.textD[304]+" +2";
	case 108:
		return ifS_.textScript_.textD[304]+" +3";
	case 109:
		return ifS_.textScript_.textD[304]+" +0";
	case 110:
		return ifS_.textScript_.textD[304]+" +1";
	case 111:
		return ifS_.textScript_.textD[304]+" +2";
	case 112:
		return ifS_.textScript_.textD[304]+" +3";
	case 113:
		return ifS_.textScript_.textD[304]+" +3";
	case 114:
		return ifS_.textScript_.textD[304]+" +4";
	case 115:
		return ifS_.textScript_.textD[304]+" +2";
	case 116:
		return ifS_.textScript_.textD[304]+" +3";
	case 117:
		return ifS_.textScript_.textD[304]+" +1";
	case 118:
		return ifS_.textScript_.textD[304]+" +2";
	case 119:
		return ifS_.textScript_.textD[304]+" +1";
	case 120:
		return ifS_.textScript_.textD[304]+" +2";
	case 121:
		return ifS_.textScript_.textD[304]+" +0";
	case 122:
		return ifS_.textScript_.textD[304]+" +1";
	case 123:
		return ifS_.textScript_.textD[20]+" -0";
	case 124:
		return ifS_.textScript_.textD[20]+" -1";
	case 125:
		return ifS_.textScript_.textD[272]+" +0";
	case 126:
		return ifS_.textScript_.textD[272]+" +1";
	case 127:
		return ifS_.textScript_.textD[303]+" +0";
	case 128:
		return ifS_.textScript_.textD[303]+" +1";
	case 129:
		return ifS_.textScript_.textD[272]+" +0";
	case 130:
		return ifS_.textScript_.textD[272]+" +1";
	case 131:
		return ifS_.textScript_.textD[20]+" -0";
	case 132:
		return ifS_.textScript_.textD[20]+" -1";
	case 133:
		return ifS_.textScript_.textD[303]+" +0";
	case 134:
		return ifS_.textScript_.textD[303]+" +1";
	case 135:
		return ifS_.textScript_.textD[272]+" +0";
	case 136:
		return ifS_.textScript_.textD[272]+" +1";
	case 137:
		return ifS_.textScript_.textD[303]+" +0";
	case 138:
		return ifS_.textScript_.textD[303]+" +1";
	}
	// Reached for 106 and for any index outside 0 to 138. Callers pass the result straight to
	// GUI.Label.
	return null;
}
/// <summary>
/// Draws one entry tile at (x,y) in the current GUI group. The tile is a 160x48 button with the
/// entry name, its icon, a red effect label and status badges. It returns true only when the button
/// was clicked and ifS_ reports a left or right mouse-down flag. The caller decides what a click
/// does. GUI.skin, GUI.color and the ifS_ write settings are left changed afterwards.
/// </summary>
public virtual bool  ForschungsHint (int i,int x,int y,Color color){
	bool leftButton=false;	
	GUI.skin=ifS_.guiSkinButton;	
	GUI.color=color;	
	GUI.contentColor=Color.black;	
	// The active research overrides the requested tint with green, so it stands out in every menu
	// that draws tiles.
	if(i==ifS_.aktForschung){GUI.color=Color.green;	}
	// Entry names start at textD[799], so entry i uses textD[799+i]; for example, entry 5 reads
	// textD[804]. GUI.Button reports the click on mouse release.
	if(GUI.Button(new Rect(x,y,160,48),ifS_.textScript_.textD[799+i])){
	ifS_.sS_.PlaySound(8,1);	
	// The single | evaluates both flags; the result is the same as ||.
	if(ifS_.MBLeftDown|ifS_.MBRightDown){leftButton=true;	}
	}
	// ifS_.forschungIcons must hold an icon at every index passed in, up to 138, or this lookup
	// goes out of range.
	ifS_.Draw(new Rect(x,y+4,46,46),ifS_.forschungIcons[i]);	
	// The effect text is drawn right-aligned in red, 6 px left of and 30 px below the tile origin,
	// so it sits in the tile's lower right.
	ifS_.SetWrite(5,"UR",Color.red);	
	// Same index-to-label table as ForschungsAuswirkungText, drawn directly. Index 106 and
	// anything above 138 draw no label.
	switch(i){
		case 0:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[319]);	
			break;
		case 1:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[319]);	
			break;
		case 2:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +4");	
			break;
		case 3:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +3");	
			break;
		case 4:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +4");	
			break;
		case 5:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +5");	
			break;
		case 6:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +2");	
			break;
		case 7:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +2");	
			break;
		case 8:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +3");	
			break;
		case 9:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +4");	
			break;
		case 10:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +5");	
			break;
		case 11:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +3");	
			break;
		case 12:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +6");	
			break;
		case 13:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +4");	
			break;
		case 14:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +4");	
			break;
		case 15:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +5");	
			break;
		case 16:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +5");	
			break;
		case 17:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[319]);	
			break;
		case 18:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +6");	
			break;
		case 19:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +7");	
			break;
		case 20:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +3");	
			break;
		case 21:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +5");	
			break;
		case 22:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +6");	
			break;
		case 23:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +5");	
			break;
		case 24:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +6");	
			break;
		case 25:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +4");	
			break;
		case 26:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +4");	
			break;
		case 27:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +7");	
			break;
		case 28:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +8");	
			break;
		case 29:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +6");	
			break;
		case 30:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +6");	
			break;
		case 31:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +7");	
			break;
		case 32:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +7");	
			break;
		case 33:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +5");	
			break;
		case 34:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +5");	
			break;
		case 35:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[319]);	
			break;
		case 36:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +2");	
			break;
		case 37:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +2");	
			break;
		case 38:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +2");	
			break;
		case 39:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +2");	
			break;
		case 40:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -2");	
			break;
		case 41:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -2");	
			break;
		case 42:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +2");	
			break;
		case 43:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +2");	
			break;
		case 44:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +3");	
			break;
		case 45:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -3");	
			break;
		case 46:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +3");	
			break;
		case 47:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -3");	
			break;
		case 48:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +3");	
			break;
		case 49:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +3");	
			break;
		case 50:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +3");	
			break;
		case 51:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[319]);	
			break;
		case 52:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +4");	
			break;
		case 53:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -4");	
			break;
		case 54:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +4");	
			break;
		case 55:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +4");	
			break;
		case 56:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +4");	
			break;
		case 57:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +4");	
			break;
		case 58:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -4");	
			break;
		case 59:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +5");	
			break;
		case 60:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +5");	
			break;
		case 61:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +5");	
			break;
		case 62:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -5");	
			break;
		case 63:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -5");	
			break;
		case 64:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +3");	
			break;
		case 65:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +4");	
			break;
		case 66:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +5");	
			break;
		case 67:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +5");	
			break;
		case 68:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +5");	
			break;
		case 69:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[319]);	
			break;
		case 70:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -2");	
			break;
		case 71:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +1");	
			break;
		case 72:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +1");	
			break;
		case 73:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +1");	
			break;
		case 74:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +1");	
			break;
		case 75:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +1");	
			break;
		case 76:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +2");	
			break;
		case 77:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +2");	
			break;
		case 78:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -2");	
			break;
		case 79:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +2");	
			break;
		case 80:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +2");	
			break;
		case 81:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +3");	
			break;
		case 82:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +3");	
			break;
		case 83:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +3");	
			break;
		case 84:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +2");	
			break;
		case 85:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +4");	
			break;
		case 86:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +5");	
			break;
		case 87:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[319]);	
			break;
		case 88:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +1");	
			break;
		case 89:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +1");	
			break;
		case 90:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -2");	
			break;
		case 91:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +1");	
			break;
		case 92:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -2");	
			break;
		case 93:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +2");	
			break;
		case 94:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[319]);	
			break;
		case 95:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -1");	
			break;
		case 96:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +1");	
			break;
		case 97:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +2");	
			break;
		case 98:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -1");	
			break;
		case 99:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +1");	
			break;
		case 100:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -1");	
			break;
		case 101:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +1");	
			break;
		case 102:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +1");	
			break;
		case 103:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +2");	
			break;
		case 104:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -2");	
			break;
		case 105:
			GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +2");	
			break;
	case 107:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +2");	
		break;
	case 108:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +3");	
		break;
	case 109:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +0");	
		break;
	case 110:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +1");	
		break;
	case 111:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +2");	
		break;
	case 112:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +3");	
		break;
	case 113:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +3");	
		break;
	case 114:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +4");	
		break;
	case 115:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +2");	
		break;
	case 116:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +3");	
		break;
	case 117:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +1");	
		break;
	case 118:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +2");	
		break;
	case 119:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +1");	
		break;
	case 120:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +2");	
		break;
	case 121:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +0");	
		break;
	case 122:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[304]+" +1");	
		break;
	case 123:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -0");	
		break;
	case 124:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -1");	
		break;
	case 125:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +0");	
		break;
	case 126:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +1");	
		break;
	case 127:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +0");	
		break;
	case 128:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +1");	
		break;
	case 129:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +0");	
		break;
	case 130:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +1");	
		break;
	case 131:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -0");	
		break;
	case 132:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[20]+" -1");	
		break;
	case 133:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +0");	
		break;
	case 134:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +1");	
		break;
	case 135:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +0");	
		break;
	case 136:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[272]+" +1");	
		break;
	case 137:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +0");	
		break;
	case 138:
		GUI.Label(new Rect(x-6,y+30,160,48),ifS_.textScript_.textD[303]+" +1");	
		break;
	}
	// Badges apply only to tree entries below 107. Entries 107 to 138 get just the button, icon
	// and label.
	if(i<107){
	// The completion tick is left out whenever ifS_.menue is one of the listed production, rules,
	// aerodynamics, mechanics or supplier menus. The & operators evaluate every comparison, which
	// gives the same result as &&.
	if(ifS_.menue!="Menue_ProduktionAero"&ifS_.menue!="Menue_ProduktionMechanik"&ifS_.menue!="Menue_ProduktionMotor"&ifS_.menue!="Menue_Regeln"&ifS_.menue!="Menue_Aerodynamik1"&ifS_.menue!="Menue_Aerodynamik2"&ifS_.menue!="Menue_Mechanik1"&ifS_.menue!="Menue_Mechanik2"&ifS_.menue!="Menue_LieferantenAero"&ifS_.menue!="Menue_LieferantenMechanik"&ifS_.menue!="Menue_LieferantenMotor")
	{
	ifS_.SetColor(Color.white);	
	// A value of zero marks the entry finished, shown as a 22x22 tick in the tile's top-left
	// corner.
	if(((int) ifS_.forschung[i])==0){ifS_.Draw(new Rect(1+x,1+y,22,22),forschungFertig);	}
	}
	// A regeln value of 1 draws the komponenteUnerlaubt icon at the right edge. This sits outside
	// the menu check above, so it appears in every menu.
	if(((int) ifS_.regeln[i])==1){
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(139+x,16+y,16,16),ifS_.komponenteUnerlaubt);	
	}
	// The active entry also gets the time badge and the integer quotient of its value by designer
	// power in yellow. For example, 30 with power 4 shows 7.
	if(i==ifS_.aktForschung){	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(x-5,y+4,105,38),ifS_.forschungTime);	
	ifS_.SetWrite(3,"UL",Color.yellow);	
	GUI.Label(new Rect(x+35,y+9,500,300),(((int) ((int) ifS_.forschung[i]/(int) ifS_.myTeam[ifS_.tLeistungDesigner]))).ToString());	
	}
	}
	return leftButton;
}
/// <summary>
/// Handles a tile click in the research tree. Two guards come first, then the entry is recorded and
/// one dialog is chosen in a fixed order: no designers, then already finished, then another
/// research active, then the confirmation. For example, with power 3, a zero value and another
/// research running, the player sees MB_BereitsErforscht, because that check comes before the
/// active check.
/// </summary>
public virtual void  Forschen (int i){
	// Ignores clicks for a few window calls after a drag. The button release that ends a drag
	// would otherwise count as a click and open a dialog.
	if(mouseDrag>0){return ;}	
	// Relies on the enclosing node group having set forschungBlock just before calling
	// ForschungsHint. Calling Forschen from anywhere else uses whatever state the last group left
	// behind.
	if(forschungBlock==true){return ;}	
	// Set before the dialog is chosen, because every dialog reached from here reads selForschung.
	selForschung=i;	
	if(((int) ifS_.myTeam[ifS_.tLeistungDesigner])<=0){ifS_.messageBox="MB_KeineDesigner";	
	}else{
		if(((int) ifS_.forschung[i])==0){ifS_.messageBox="MB_BereitsErforscht";	
		}else{
			if(ifS_.aktForschung>-1){ifS_.messageBox="MB_ForschungSchonAktiv";	
			}else{
				ifS_.messageBox="MB_WirklichForschen";	
			}
		}
	}
}
//-------------------------------------------------


//-------------------------------------------------
//Menü ForschungsÜbersicht 
//-------------------------------------------------
public virtual void  SF_MenueForschungsUebersicht (){
	// One-shot entry routine: it does work only while ifS_.startFunction is true and then clears
	// it, so later calls return at once. This menu has nothing else to reset.
	if(ifS_.startFunction==false){return ;}	
	ifS_.startFunction=false;	
}
public virtual void  Menue_ForschungsUebersicht (int windowID){
	// Called first each time so the entry routine runs before any drawing that depends on it.
	SF_MenueForschungsUebersicht();	
	
	
	ifS_.Tutorial(ifS_.textScript_.textD[1454]);

	int i=0;
	Rect r=new Rect(0,0,1,1);

	ifS_.SetWrite(4,"UL",ifS_.colorGrey);	
	ifS_.SetColor(ifS_.colorGrey);	
	GUI.Label(new Rect(30,45,1024,50),ifS_.textScript_.textD[1816]);	

	// Tab1 takes parallel arrays of labels and target menu names. The slot of the menu being drawn
	// holds the string "null" in place of a target. i is 0 here, so the rect passed is windows[0],
	// not this window's windows[9].
	ifS_.Tab1(new Array(ifS_.textScript_.textD[1526],ifS_.textScript_.textD[1527],ifS_.textScript_.textD[1528],ifS_.textScript_.textD[1815]),new Array("Menue_Forschung","Menue_ForschungMotor","Menue_ForschungOptimierung","null"),windows[i]);
	ifS_.Tab2(new Array(ifS_.textScript_.textD[1815]),new Array("null"),windows[i]);
	ifS_.Absatz(ifS_.textScript_.textD[1817],46,155);

	GUI.BeginGroup(new Rect(46,190,1024,768));
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(0,0,910,20),ifS_.listenueberschrift);	
	ifS_.SetWrite(1,"UL",Color.white);	
	GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[1818]);	
	GUI.Label(new Rect(305,0,300,20),ifS_.textScript_.textD[1819]);	
	GUI.Label(new Rect(550,0,300,20),ifS_.textScript_.textD[1820]);	
	GUI.Label(new Rect(750,0,300,20),ifS_.textScript_.textD[1821]);	
	GUI.EndGroup();


	// anzahlErforscht counts entries with value zero among the 106 rows drawn below.
	int f=0;		
	int anzahlErforscht=0;
	
	GUI.BeginGroup(new Rect(46,210,1024,768));
	ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));	
	ifS_.Draw(new Rect(0,0,910,350),ifS_.liste_bg);	
	ifS_.SetColor(Color.white);	

	// The content is 2300 px tall, enough for 106 rows of 20 px (2120 px) inside a 350 px
	// viewport.
	scrollUebersicht=GUI.BeginScrollView(new Rect(0,0,910,350),scrollUebersicht,new Rect(0,0,890,2300));
	
	f=0;	
	// Loops over entries 0 to 105 only. Entries 107 and above never appear in this list.
	for(;f<=105;f++){
	// Finished entries are tinted green and counted; unfinished ones grey. The tint applies to the
	// row background drawn next.
	if(((int) ifS_.forschung[f])>0){ifS_.SetColor(Color.grey);	
	}else{
		ifS_.SetColor(Color.green);	
		anzahlErforscht++;	
	}
	ifS_.Draw(new Rect(0,f*20,940,19),ifS_.liste_balken);	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(5,f*20,19,19),ifS_.forschungIcons[f]);	
	
	ifS_.SetWrite(1,"UL",Color.grey);	
	GUI.Label(new Rect(25,f*20,300,20),ifS_.textScript_.textD[799+f]);	

	ifS_.SetWrite(1,"UL",Color.red);	
	GUI.Label(new Rect(305,f*20,300,20),ForschungsAuswirkungText(f));	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(550,f*20,20,20),ifS_.iconDesigner);	
	ifS_.SetWrite(1,"UL",Color.magenta);	
	// Shows the raw value. The last column shows the derived duration, computed on the line after
	// the blue color is set.
	GUI.Label(new Rect(575,f*20,300,20),((int) ifS_.forschung[f]).ToString());	
	ifS_.SetColor(Color.blue);	
	int z=0;
	// The duration is computed only when both the value and designer power are positive, so a
	// finished entry or zero power shows 0 and never divides. For example, 45 with power 4 gives
	// 11.
	if(ifS_.forschung[f]>0 & ((int) ifS_.myTeam[ifS_.tLeistungDesigner])>0){z=(ifS_.forschung[f]/(int) ifS_.myTeam[ifS_.tLeistungDesigner]);}	
	GUI.Label(new Rect(750,f*20,500,20),(z).ToString()+" "+ifS_.textScript_.textD[297]);	


	}
	GUI.EndScrollView();

	GUI.EndGroup();

	

	ifS_.SetWrite(2,"UL",ifS_.colorGrey);	
	ifS_.Draw(new Rect(46,562,550,29),ifS_.liste_balken);	
	// The total of 106 is written as a constant and matches the loop bound 0 to 105. Changing one
	// means changing the other.
	GUI.Label(new Rect(48,562,400,30),ifS_.textScript_.textD[1822]+" "+anzahlErforscht.ToString()+" / 106");	
}
//-------------------------------------------------

//-------------------------------------------------
//Menü ForschungAktiv
//-------------------------------------------------
public virtual void  SF_MenueForschungAktiv (){
	// One-shot entry routine for the active-research page. It only consumes the startFunction
	// flag.
	if(ifS_.startFunction==false){return ;}	
	ifS_.startFunction=false;	
}
/// <summary>
/// Page showing the designer-power row and the active research, with a button that opens
/// MB_ForschungBeenden. When nothing is active it shows a red notice instead.
/// </summary>
public virtual void  Menue_ForschungAktiv (int windowID){
	SF_MenueForschungAktiv();	
	
	
	
	ifS_.Tutorial(ifS_.textScript_.textD[1421]);

	int i=0;
	Rect r=new Rect(0,0,1,1);

	ifS_.SetWrite(4,"UL",ifS_.colorGrey);	
	ifS_.SetColor(ifS_.colorGrey);	
	GUI.Label(new Rect(30,45,1024,50),ifS_.textScript_.textD[290]);	

	ifS_.Tab1(new Array(ifS_.textScript_.textD[1526],ifS_.textScript_.textD[1527],ifS_.textScript_.textD[1528],ifS_.textScript_.textD[1815]),new Array("null","Menue_ForschungMotor","Menue_ForschungOptimierung","Menue_ForschungsUebersicht"),windows[i]);
	// The second tab row links back to the tree. Its own slot holds "null" as the marker for the
	// current page.
	ifS_.Tab2(new Array(ifS_.textScript_.textD[1529],ifS_.textScript_.textD[1530]),new Array("Menue_Forschung","null"),windows[i]);
	ifS_.Absatz(ifS_.textScript_.textD[305],46,155);



	GUI.skin=ifS_.guiSkinMessageBox;	
	ifS_.SetColor(Color.white);	
	GUI.Box(new Rect(220,180,600,410),"");	

	GUI.skin=ifS_.guiSkinNull;	
	ifS_.SetColor(new Color(1,1,1,0.3f));	
	GUI.Box(new Rect(370,290,300,160),"");	


	GUI.BeginGroup(new Rect(268,245,1024,768));
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(0,0,500,20),ifS_.listenueberschrift);	
	ifS_.SetWrite(1,"UL",Color.white);	
	GUI.Label(new Rect(20,0,300,20),ifS_.textScript_.textD[243]);	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(2,2,16,16),ifS_.bmpInfo);	
	
	ifS_.SetColor(Color.grey);	
	ifS_.Draw(new Rect(0,22,500,240),ifS_.liste_balken);	

	ifS_.Draw(new Rect(0,264,500,25),ifS_.liste_balken);	
	ifS_.SetWrite(2,"UL",ifS_.colorGrey);	
	// The bracketed number is the designer-power team value, drawn as an integer.
	GUI.Label(new Rect(5,264,500,25),ifS_.textScript_.textD[306]+" ["+((int) ifS_.myTeam[ifS_.tLeistungDesigner]).ToString()+"]");	
	
	// Icons are drawn only for a positive power, which also keeps the 200/power division below
	// from seeing zero.
	if(((int) ifS_.myTeam[ifS_.tLeistungDesigner])>0){
	ifS_.SetColor(Color.white);	
	
	// Spacing divides 200 px among the icons, capped at 30 px. Power 4 gives 50, capped to 30;
	// power 10 gives 20, so ten icons span about 200 px.
	int z=(200/(int) ifS_.myTeam[ifS_.tLeistungDesigner]);
	if(z>30){z=30;}	

	int sp=0;
	
	for(;sp<((int) ifS_.myTeam[ifS_.tLeistungDesigner]);sp++){
	ifS_.Draw(new Rect(250+sp*z,266,20,20),ifS_.iconDesigner);	
	}
	}
	
	// The end button appears only when an entry is active. The inner check repeats the outer one,
	// so the dialog is requested only while aktForschung is still at least 0.
	if(ifS_.aktForschung>-1){	
		GUI.skin=ifS_.guiSkinButton;	
		r=new Rect(178,160,160,30);
		ifS_.SetColor(Color.white);	
		if(GUI.Button(r,"")){
		ifS_.sS_.PlaySound(8,1);	
			if(ifS_.aktForschung>-1){ifS_.messageBox="MB_ForschungBeenden";	
			}
		}
		ifS_.SetWrite(0,"MC",Color.black);	
		GUI.Label(r,ifS_.textScript_.textD[307]);	
		ifS_.SetColor(Color.white);	
		ifS_.Draw(new Rect(150,162,27,27),buttonLoeschen);	
	}else{
		ifS_.SetWrite(1,"MC",Color.red);	
		GUI.Label(new Rect(0,0,500,160),ifS_.textScript_.textD[405]);	
	}

	GUI.EndGroup();
	
	GUI.BeginGroup(new Rect(370,290,1024,768));
	if(ifS_.aktForschung>-1){
		// The active tile's click result is discarded, so on this page the tile only displays.
		if(ifS_.aktForschung>-1){ForschungsHint(ifS_.aktForschung,65,20,Color.white);	}
		
		ifS_.SetColor(Color.grey);	
		ifS_.Draw(new Rect(50,70,190,20),ifS_.liste_balken);	
		ifS_.SetColor(Color.white);	
		ifS_.Draw(new Rect(150,70,20,20),ifS_.iconDesigner);	
		ifS_.SetWrite(0,"UL",ifS_.colorGrey);	
		GUI.Label(new Rect(55,70,300,25),ifS_.textScript_.textD[315]);		
		if(ifS_.aktForschung>-1){
		ifS_.SetWrite(1,"UL",ifS_.colorGrey);	
		// Raw value of the active entry, in the same layout as the row in MB_WirklichForschen.
		GUI.Label(new Rect(175,70,300,25),((int) ifS_.forschung[ifS_.aktForschung]).ToString());		
		}
	}
	GUI.EndGroup();
}
//-------------------------------------------------


//-------------------------------------------------
//Menü Forschung
//-------------------------------------------------
public virtual void  SF_MenueForschung (){
	// Unlike the other entry routines, this one also clears the selection whenever the tree is
	// entered with startFunction set, including after a dialog confirm.
	if(ifS_.startFunction==false){return ;}	
	selForschung=-1;	
	ifS_.startFunction=false;	
}
/// <summary>
/// Research tree. Node groups sit in columns at x*200 px (x from 1 to 18) and rows set per group,
/// with tiles 60 px apart vertically. For each group the code resets forschungBlock and the tint,
/// draws arrows and background, greys and blocks the group if any prerequisite value is positive,
/// then sends each tile's click to Forschen. A 4000x600 scroll view holds all of it, and dragging
/// with the left button pans it.
/// </summary>
public virtual void  Menue_Forschung (int windowID){
	// Moves the cameraRTT_ object to a far-off position on every call of this window.
	ifS_.cameraRTT_.transform.position=new Vector3(99999,99999,99999);	
	
	SF_MenueForschung();	
	
	ifS_.Tutorial(ifS_.textScript_.textD[1422]);

	int i=0;
	Rect r=new Rect(0,0,1,1);
	
	ifS_.SetWrite(4,"UL",ifS_.colorGrey);	
	ifS_.SetColor(ifS_.colorGrey);	
	GUI.Label(new Rect(30,45,1024,50),ifS_.textScript_.textD[290]);	
	
	ifS_.Tab1(new Array(ifS_.textScript_.textD[1526],ifS_.textScript_.textD[1527],ifS_.textScript_.textD[1528],ifS_.textScript_.textD[1815]),new Array("null","Menue_ForschungMotor","Menue_ForschungOptimierung","Menue_ForschungsUebersicht"),windows[i]);
	ifS_.Tab2(new Array(ifS_.textScript_.textD[1529],ifS_.textScript_.textD[1530]),new Array("null","Menue_ForschungAktiv"),windows[i]);
	ifS_.Absatz(ifS_.textScript_.textD[291],46,155);
	
	GUI.BeginGroup(new Rect(34,180,1024,768));
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(0,0,920,20),ifS_.listenueberschrift);	
	ifS_.SetWrite(1,"UL",Color.white);	
	GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[292]);	
	GUI.EndGroup();

	
		
	GUI.BeginGroup(new Rect(453,90,1024,768));
	ifS_.SetColor(Color.grey);	
	ifS_.Draw(new Rect(0,64,500,25),ifS_.liste_balken);	
	ifS_.SetWrite(2,"UL",ifS_.colorGrey);	
	GUI.Label(new Rect(5,64,500,25),ifS_.textScript_.textD[306]+" ["+((int) ifS_.myTeam[ifS_.tLeistungDesigner]).ToString()+"]");	
	
	// Same designer-icon row as the active page, with spacing 200/power capped at 30. It is
	// skipped at zero power.
	if(((int) ifS_.myTeam[ifS_.tLeistungDesigner])>0){
	ifS_.SetColor(Color.white);	
	int z=(200/(int) ifS_.myTeam[ifS_.tLeistungDesigner]);
	if(z>30){z=30;}	
	
	for(int sp=0;sp<((int) ifS_.myTeam[ifS_.tLeistungDesigner]);sp++){
	ifS_.Draw(new Rect(250+sp*z,66,20,20),ifS_.iconDesigner);	
	}
	}	
	GUI.EndGroup();
	


	
		
	GUI.BeginGroup(new Rect(34,200,2000,2000));
	ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));	
	ifS_.Draw(new Rect(0,0,920,390),ifS_.liste_bg);	
	ifS_.SetColor(Color.white);	
	// Content is 4000x600 inside a 920x390 viewport. Column 18 starts at 3600 px, so the last
	// tiles still fit.
	scrollTech=GUI.BeginScrollView(new Rect(0,0,920,390),scrollTech,new Rect(0,0,4000,600));

	Color co=Color.white;	
	int x=1;

	//----------------------------------------------------------------------------
	//----------------------------------------------------------------------------
	GUI.skin=ifS_.guiSkinButton;	
	GUI.contentColor=Color.black;	
	

	x=1;	
	// Entry 0 is the tree's root and has no prerequisite, so its group never blocks.
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,240+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(150,60,46,46),pfeil);	

	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(ForschungsHint(0,0,60,GUI.color)){Forschen(0);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=2;	
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,150+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,50,46,46),pfeil);	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,180,46,46),pfeil);	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,250,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	

	
	// Entries 1, 35, 69 and 87 all wait on entry 0. They start the four rows of the tree that the
	// later columns extend.
	if(((int) ifS_.forschung[0])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(1,0,60,co)){Forschen(1);	}
	if(ForschungsHint(35,0,120,co)){Forschen(35);	}
	if(ForschungsHint(69,0,180,co)){Forschen(69);	}
	if(ForschungsHint(87,0,240,co)){Forschen(87);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=3;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,70+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 2 and 3 wait on entry 1. The darker forschungBG panel marks a group that holds more
	// than one tile.
	if(((int) ifS_.forschung[1])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(2,0,60,co)){Forschen(2);	}
	if(ForschungsHint(3,0,120,co)){Forschen(3);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=3;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,210+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,50,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	

	// Entry 36 waits on entry 35.
	if(((int) ifS_.forschung[35])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(36,0,60,co)){Forschen(36);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=3;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,270+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,70,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	

	// Entry 70 waits on entry 69, the head of the row whose entries GetMotorLeistung and
	// GetMotorGewicht total.
	if(((int) ifS_.forschung[69])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(70,0,60,co)){Forschen(70);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=3;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,350+scY,1024,768));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	

	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	

	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 88 and 89 wait on entry 87, the head of the row behind the optimization totals.
	if(((int) ifS_.forschung[87])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(88,0,60,co)){Forschen(88);	}
	if(ForschungsHint(89,0,120,co)){Forschen(89);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=4;	
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,70+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	
	// The | means any unfinished prerequisite blocks the group. Entry 4 therefore needs both 2 and
	// 3 at zero, not just one of them.
	if(((int) ifS_.forschung[2])>0 | ((int) ifS_.forschung[3])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}

	if(ForschungsHint(4,0,60,co)){Forschen(4);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=4;	
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,150+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,100,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	
	// Entries 37 and 38 wait on entry 36.
	if(((int) ifS_.forschung[36])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}

	if(ForschungsHint(37,0,60,co)){Forschen(37);	}
	if(ForschungsHint(38,0,120,co)){Forschen(38);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=4;	
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,270+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	
	// Entries 71 and 72 wait on entry 70.
	if(((int) ifS_.forschung[70])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}

	if(ForschungsHint(71,0,60,co)){Forschen(71);	}
	if(ForschungsHint(72,0,120,co)){Forschen(72);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=4;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,410+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 90 needs both 88 and 89 finished.
	if(((int) ifS_.forschung[88])>0 | ((int) ifS_.forschung[89])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}

	if(ForschungsHint(90,0,60,co)){Forschen(90);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=5;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,-30+scY,1024,768));
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,168),forschungBG);	

	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 5, 6 and 7 wait on entry 4. This group starts 30 px above the scroll area's top
	// edge; its tiles begin 60 px into the group.
	if(((int) ifS_.forschung[4])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(5,0,60,co)){Forschen(5);	}
	if(ForschungsHint(6,0,120,co)){Forschen(6);	}
	if(ForschungsHint(7,0,180,co)){Forschen(7);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=5;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,180+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	

	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 39 and 40 need both 37 and 38 finished.
	if(((int) ifS_.forschung[37])>0 | ((int) ifS_.forschung[38])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(39,0,60,co)){Forschen(39);	}
	if(ForschungsHint(40,0,120,co)){Forschen(40);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=5;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,330+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 73 needs both 71 and 72 finished.
	if(((int) ifS_.forschung[71])>0 | ((int) ifS_.forschung[72])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}

	if(ForschungsHint(73,0,60,co)){Forschen(73);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=5;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,410+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,70,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[90])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(91,0,60,co)){Forschen(91);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=6;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,30+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 8 needs all three of 5, 6 and 7 at zero.
	if(((int) ifS_.forschung[5])>0 | ((int) ifS_.forschung[6])>0 | ((int) ifS_.forschung[7])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(8,0,60,co)){Forschen(8);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=6;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,150+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,168),forschungBG);	

	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 41, 42 and 43 need both 39 and 40.
	if(((int) ifS_.forschung[39])>0 | ((int) ifS_.forschung[40])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(41,0,60,co)){Forschen(41);	}
	if(ForschungsHint(42,0,120,co)){Forschen(42);	}
	if(ForschungsHint(43,0,180,co)){Forschen(43);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=6;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,330+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[73])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(74,0,60,co)){Forschen(74);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=6;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,410+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 92 and 93 wait on entry 91.
	if(((int) ifS_.forschung[91])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(92,0,60,co)){Forschen(92);	}
	if(ForschungsHint(93,0,120,co)){Forschen(93);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=7;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,-30+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,168),forschungBG);	

	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[8])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(9,0,60,co)){Forschen(9);	}
	if(ForschungsHint(10,0,120,co)){Forschen(10);	}
	if(ForschungsHint(11,0,180,co)){Forschen(11);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=7;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,180+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	

	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 44 and 45 need 41, 42 and 43 all finished.
	if(((int) ifS_.forschung[41])>0 | ((int) ifS_.forschung[42])>0 | ((int) ifS_.forschung[43])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(44,0,60,co)){Forschen(44);	}
	if(ForschungsHint(45,0,120,co)){Forschen(45);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=7;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,330+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	

	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[74])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(75,0,60,co)){Forschen(75);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=7;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,440+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,70,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 94 needs both 92 and 93 finished.
	if(((int) ifS_.forschung[92])>0 | ((int) ifS_.forschung[93])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(94,0,60,co)){Forschen(94);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=8;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,0+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 12 and 13 need 9, 10 and 11 all finished.
	if(((int) ifS_.forschung[9])>0 | ((int) ifS_.forschung[10])>0 | ((int) ifS_.forschung[11])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(12,0,60,co)){Forschen(12);	}
	if(ForschungsHint(13,0,120,co)){Forschen(13);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=8;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,140+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,168),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[44])>0 | ((int) ifS_.forschung[45])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(46,0,60,co)){Forschen(46);	}
	if(ForschungsHint(47,0,120,co)){Forschen(47);	}
	if(ForschungsHint(48,0,180,co)){Forschen(48);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=8;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,330+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 76 and 77 wait on entry 75.
	if(((int) ifS_.forschung[75])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(76,0,60,co)){Forschen(76);	}
	if(ForschungsHint(77,0,120,co)){Forschen(77);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=8;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,460+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	

	if(((int) ifS_.forschung[94])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(95,0,60,co)){Forschen(95);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=9;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,-30+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,168),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[12])>0 | ((int) ifS_.forschung[13])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(14,0,60,co)){Forschen(14);	}
	if(ForschungsHint(15,0,120,co)){Forschen(15);	}
	if(ForschungsHint(16,0,180,co)){Forschen(16);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=9;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,170+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 49 and 50 need 46, 47 and 48 all finished.
	if(((int) ifS_.forschung[46])>0 | ((int) ifS_.forschung[47])>0 | ((int) ifS_.forschung[48])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(49,0,60,co)){Forschen(49);	}
	if(ForschungsHint(50,0,120,co)){Forschen(50);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=9;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,360+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,50,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 78 needs both 76 and 77 finished.
	if(((int) ifS_.forschung[76])>0 | ((int) ifS_.forschung[77])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(78,0,60,co)){Forschen(78);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=9;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,460+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	

	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[95])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(96,0,60,co)){Forschen(96);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=10;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,30+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[14])>0 | ((int) ifS_.forschung[15])>0 | ((int) ifS_.forschung[16])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(17,0,60,co)){Forschen(17);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=10;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,200+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[49])>0 | ((int) ifS_.forschung[50])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(51,0,60,co)){Forschen(51);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=10;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,340+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 79 waits on entry 78.
	if(((int) ifS_.forschung[78])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(79,0,60,co)){Forschen(79);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=10;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,420+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 97 and 98 wait on entry 96.
	if(((int) ifS_.forschung[96])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(97,0,60,co)){Forschen(97);	}
	if(ForschungsHint(98,0,120,co)){Forschen(98);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=11;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,-50+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,168),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[17])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(18,0,60,co)){Forschen(18);	}
	if(ForschungsHint(19,0,120,co)){Forschen(19);	}
	if(ForschungsHint(20,0,180,co)){Forschen(20);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=11;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,150+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,168),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	

	if(((int) ifS_.forschung[51])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(52,0,60,co)){Forschen(52);	}
	if(ForschungsHint(53,0,120,co)){Forschen(53);	}
	if(ForschungsHint(54,0,180,co)){Forschen(54);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=11;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,340+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 80 waits on entry 79. Entries 81 and 82, one column to the right, in turn wait on
	// entry 80.
	if(((int) ifS_.forschung[79])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(80,0,60,co)){Forschen(80);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=11;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,450+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[97])>0 | ((int) ifS_.forschung[98])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}

	if(ForschungsHint(99,0,60,co)){Forschen(99);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=12;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,-20+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 21 and 22 need 18, 19 and 20 all finished.
	if(((int) ifS_.forschung[18])>0 | ((int) ifS_.forschung[19])>0 | ((int) ifS_.forschung[20])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(21,0,60,co)){Forschen(21);	}
	if(ForschungsHint(22,0,120,co)){Forschen(22);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=12;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,180+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[52])>0 | ((int) ifS_.forschung[53])>0 | ((int) ifS_.forschung[54])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(55,0,60,co)){Forschen(55);	}
	if(ForschungsHint(56,0,120,co)){Forschen(56);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=12;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,310+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[80])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(81,0,60,co)){Forschen(81);	}
	if(ForschungsHint(82,0,120,co)){Forschen(82);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=12;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,450+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 100 waits on entry 99.
	if(((int) ifS_.forschung[99])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(100,0,60,co)){Forschen(100);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=13;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,-50+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,168),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[21])>0 | ((int) ifS_.forschung[22])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(23,0,60,co)){Forschen(23);	}
	if(ForschungsHint(24,0,120,co)){Forschen(24);	}
	if(ForschungsHint(25,0,180,co)){Forschen(25);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=13;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,210+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[55])>0 | ((int) ifS_.forschung[56])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(57,0,60,co)){Forschen(57);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=13;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,340+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 83 needs both 81 and 82 finished.
	if(((int) ifS_.forschung[81])>0 | ((int) ifS_.forschung[82])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(83,0,60,co)){Forschen(83);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=13;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,420+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[100])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(101,0,60,co)){Forschen(101);	}
	if(ForschungsHint(102,0,120,co)){Forschen(102);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=14;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,-20+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 26 and 27 need 23, 24 and 25 all finished.
	if(((int) ifS_.forschung[23])>0 | ((int) ifS_.forschung[24])>0 | ((int) ifS_.forschung[25])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(26,0,60,co)){Forschen(26);	}
	if(ForschungsHint(27,0,120,co)){Forschen(27);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=14;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,180+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[57])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(58,0,60,co)){Forschen(58);	}
	if(ForschungsHint(59,0,120,co)){Forschen(59);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=14;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,340+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[83])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(84,0,60,co)){Forschen(84);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=14;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,450+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 103 needs both 101 and 102 finished.
	if(((int) ifS_.forschung[101])>0 | ((int) ifS_.forschung[102])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}

	if(ForschungsHint(103,0,60,co)){Forschen(103);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=15;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,-20+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 28 and 29 need both 26 and 27.
	if(((int) ifS_.forschung[26])>0 | ((int) ifS_.forschung[27])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(28,0,60,co)){Forschen(28);	}
	if(ForschungsHint(29,0,120,co)){Forschen(29);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=15;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,130+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,168),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[58])>0 | ((int) ifS_.forschung[59])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(60,0,60,co)){Forschen(60);	}
	if(ForschungsHint(61,0,120,co)){Forschen(61);	}
	if(ForschungsHint(62,0,180,co)){Forschen(62);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=15;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,340+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[84])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(85,0,60,co)){Forschen(85);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=15;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,450+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,60,46,46),pfeil);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 104 waits on entry 103.
	if(((int) ifS_.forschung[103])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(104,0,60,co)){Forschen(104);	}
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=16;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,-50+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,168),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[28])>0 | ((int) ifS_.forschung[29])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(30,0,60,co)){Forschen(30);	}
	if(ForschungsHint(31,0,120,co)){Forschen(31);	}
	if(ForschungsHint(32,0,180,co)){Forschen(32);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=16;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,160+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,90,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 63 and 64 need 60, 61 and 62 all finished.
	if(((int) ifS_.forschung[60])>0 | ((int) ifS_.forschung[61])>0 | ((int) ifS_.forschung[62])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(63,0,60,co)){Forschen(63);	}
	if(ForschungsHint(64,0,120,co)){Forschen(64);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=16;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,340+scY,2000,2000));
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 86 waits on entry 85. No arrow follows, since 86 is the last entry of its row.
	if(((int) ifS_.forschung[85])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(86,0,60,co)){Forschen(86);	}
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=16;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,450+scY,2000,2000));
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	if(((int) ifS_.forschung[104])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	// Entry 105 waits on entry 104 and ends its row, so no arrow is drawn.
	if(ForschungsHint(105,0,60,co)){Forschen(105);	}
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	//----------------------------------------------------------------------------
	x=17;
	forschungBlock=false;	
	co=Color.white;	
	GUI.BeginGroup(new Rect(x*200+scX,-20+scY,2000,2000));
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,108),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entries 33 and 34 need 30, 31 and 32 all finished. This group draws no arrow, since nothing
	// follows it.
	if(((int) ifS_.forschung[30])>0 | ((int) ifS_.forschung[31])>0 | ((int) ifS_.forschung[32])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(33,0,60,co)){Forschen(33);	}
	if(ForschungsHint(34,0,120,co)){Forschen(34);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=17;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,130+scY,2000,2000));
	
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(155,120,46,46),pfeil);	
	
	ifS_.SetColor(new Color(0.4f,0.4f,0.4f,1));	
	ifS_.Draw(new Rect(0,60,160,168),forschungBG);	
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	

	if(((int) ifS_.forschung[63])>0 | ((int) ifS_.forschung[64])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(65,0,60,co)){Forschen(65);	}
	if(ForschungsHint(66,0,120,co)){Forschen(66);	}
	if(ForschungsHint(67,0,180,co)){Forschen(67);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------

	//----------------------------------------------------------------------------
	x=18;
	forschungBlock=false;	
	co=Color.white;	
	
	GUI.BeginGroup(new Rect(x*200+scX,190+scY,2000,2000));
	
	GUI.color=Color.white;	
	GUI.contentColor=Color.black;	
	// Entry 68 needs 65, 66 and 67 all finished. It is the last tile of its row and has no
	// background panel.
	if(((int) ifS_.forschung[65])>0 | ((int) ifS_.forschung[66])>0 | ((int) ifS_.forschung[67])>0){
		co=new Color(0.5f,0.5f,0.5f,1);	
		forschungBlock=true;	
	}
	if(ForschungsHint(68,0,60,co)){Forschen(68);	}
	
	GUI.EndGroup();
	//----------------------------------------------------------------------------
	
	
	
	if(Input.GetMouseButton(0)){
		// Drag panning runs after all tiles are drawn. Any movement while the left button is held
		// shifts the view by five times the mouse delta.
		if(Input.GetAxis("Mouse X")!=0 | Input.GetAxis("Mouse Y")!=0){
		// X moves against the mouse and Y with it, because Input reports upward mouse motion as
		// positive while GUI coordinates grow downward. The view content therefore follows the
		// pointer.
		scrollTech.x-=Input.GetAxis("Mouse X")*5;
		scrollTech.y+=Input.GetAxis("Mouse Y")*5;
		// A drag arms the cooldown and closes any dialog, so a tile pressed at the start of a drag
		// does not leave a dialog open.
		mouseDrag=5;	
		ifS_.messageBox="";	
		}
	}
	// After release the cooldown falls by one per window call, clearing messageBox each time. For
	// example, starting from 5 it lasts five more calls, long enough to swallow the release click
	// in Forschen.
	if(!Input.GetMouseButton(0)&mouseDrag>0){
		mouseDrag-=1;	
		ifS_.messageBox="";	
	}
	// Closes the scroll view begun at the scroll view above and then the outer group, in reverse
	// order of opening as IMGUI requires.
	GUI.EndScrollView();	
	GUI.EndGroup();
}
//-------------------------------------------------
//Menü ForschungMotor
//-------------------------------------------------
public virtual void  SF_MenueForschungMotor (){
	if(ifS_.startFunction==false){return ;}	
	ifS_.startFunction=false;	
}
/// <summary>
/// Engine research page: bars of power and weight icons built from GetMotorLeistung and
/// GetMotorGewicht, above a grid of entries 69 to 86. ForschungsHint's return value is discarded on
/// this page, so these tiles show state but do not start research.
/// </summary>
public virtual void  Menue_ForschungMotor (int windowID){
	SF_MenueForschungMotor();	
	
	
	ifS_.Tutorial(ifS_.textScript_.textD[1423]);

	int i=0;
	Rect r=new Rect(0,0,1,1);

	ifS_.SetWrite(4,"UL",ifS_.colorGrey);	
	ifS_.SetColor(ifS_.colorGrey);	
	GUI.Label(new Rect(30,45,1024,50),ifS_.textScript_.textD[298]);	

	ifS_.Tab1(new Array(ifS_.textScript_.textD[1526],ifS_.textScript_.textD[1527],ifS_.textScript_.textD[1528],ifS_.textScript_.textD[1815]),new Array("Menue_Forschung","null","Menue_ForschungOptimierung","Menue_ForschungsUebersicht"),windows[i]);
	ifS_.Tab2(new Array(ifS_.textScript_.textD[1527]),new Array("null"),windows[i]);
	ifS_.Absatz(ifS_.textScript_.textD[299],46,155);
	ifS_.Absatz(ifS_.textScript_.textD[300],46,335);

	GUI.BeginGroup(new Rect(120,180,1000,1000));
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(0,0,170,230),ifS_.foto);	
	ifS_.Draw(new Rect(20,0,128,128),ifS_.guiMotor);	
	GUI.EndGroup();




	GUI.BeginGroup(new Rect(295,215,1024,768));
	ifS_.SetWrite(2,"UL",ifS_.colorGrey);	
	ifS_.Draw(new Rect(0,0,550,29),ifS_.liste_balken);	
	ifS_.Draw(new Rect(0,30,550,29),ifS_.liste_balken);	
	// Both totals are recomputed from the research array on every call and are not cached.
	GUI.Label(new Rect(2,0,400,30),ifS_.textScript_.textD[272]+" ["+GetMotorLeistung().ToString()+"]");	
	GUI.Label(new Rect(2,30,400,30),ifS_.textScript_.textD[20]+" ["+GetMotorGewicht().ToString()+"]");	

	ifS_.SetColor(new Color(1,1,1,0.3f));	
	i=0;
	// 33 faint icons mark the maximum: GetMotorLeistung sums to 1*5 + 2*4 + 3*3 + 2 + 4 + 5 = 33
	// when every listed entry is finished. The full-white icons drawn next cover the earned part.
	for(;i<33;i++){ifS_.Draw(new Rect(130+i*12,2,24,24),ifS_.iconLeistung);	}
	ifS_.SetColor(Color.white);	
	i=0;
	for(;i<GetMotorLeistung();i++){ifS_.Draw(new Rect(130+i*12,2,24,24),ifS_.iconLeistung);	}

	ifS_.SetColor(new Color(1,1,1,0.3f));	
	i=0;
	// 4 faint icons, because GetMotorGewicht can reach at most 2 + 2.
	for(;i<4;i++){ifS_.Draw(new Rect(130+i*26,32,24,24),ifS_.iconGewicht);	}
	ifS_.SetColor(Color.white);	
	i=0;
	for(;i<GetMotorGewicht();i++){ifS_.Draw(new Rect(130+i*26,32,24,24),ifS_.iconGewicht);	}
	GUI.EndGroup();

	GUI.BeginGroup(new Rect(20,360,1024,768));
	Color co=Color.white;	
	// The grid has five tiles per row, 200 px apart, with rows 60 px apart. co is recomputed
	// before each tile from that entry's value.
	if(((int) ifS_.forschung[69])>0){co=Color.grey;	}
	ForschungsHint(69,0,0,co);	
	if(((int) ifS_.forschung[70])>0){co=Color.grey;	}
	ForschungsHint(70,200,0,co);	
	if(((int) ifS_.forschung[71])>0){co=Color.grey;	}
	ForschungsHint(71,400,0,co);	
	if(((int) ifS_.forschung[72])>0){co=Color.grey;	}
	ForschungsHint(72,600,0,co);	
	if(((int) ifS_.forschung[73])>0){co=Color.grey;	}
	ForschungsHint(73,800,0,co);	

	if(((int) ifS_.forschung[74])>0){co=Color.grey;	}
	ForschungsHint(74,0,60,co);	
	if(((int) ifS_.forschung[75])>0){co=Color.grey;	}
	ForschungsHint(75,200,60,co);	
	if(((int) ifS_.forschung[76])>0){co=Color.grey;	}
	ForschungsHint(76,400,60,co);	
	if(((int) ifS_.forschung[77])>0){co=Color.grey;	}
	ForschungsHint(77,600,60,co);	
	if(((int) ifS_.forschung[78])>0){co=Color.grey;	}
	ForschungsHint(78,800,60,co);	

	if(((int) ifS_.forschung[79])>0){co=Color.grey;	}
	ForschungsHint(79,0,120,co);	
	if(((int) ifS_.forschung[80])>0){co=Color.grey;	}
	ForschungsHint(80,200,120,co);	
	if(((int) ifS_.forschung[81])>0){co=Color.grey;	}
	ForschungsHint(81,400,120,co);	
	if(((int) ifS_.forschung[82])>0){co=Color.grey;	}
	ForschungsHint(82,600,120,co);	
	if(((int) ifS_.forschung[83])>0){co=Color.grey;	}
	ForschungsHint(83,800,120,co);	

	if(((int) ifS_.forschung[84])>0){co=Color.grey;	}
	ForschungsHint(84,0,180,co);	
	if(((int) ifS_.forschung[85])>0){co=Color.grey;	}
	ForschungsHint(85,200,180,co);	
	if(((int) ifS_.forschung[86])>0){co=Color.grey;	}
	ForschungsHint(86,400,180,co);	

	GUI.EndGroup();
}
/// <summary>
/// Adds the bonus of each finished engine entry. The steps match the +n shown for textD[272] in
/// ForschungsAuswirkungText. For example, with only 71 and 76 finished the result is 1 + 2 = 3.
/// Entries 69, 70 and 78 are not counted here; 70 and 78 belong to the weight total.
/// </summary>
public virtual int  GetMotorLeistung (){
	int i=0;
	if(((int) ifS_.forschung[71])==0){i+=1;	}
	if(((int) ifS_.forschung[72])==0){i+=1;	}
	if(((int) ifS_.forschung[73])==0){i+=1;	}
	if(((int) ifS_.forschung[74])==0){i+=1;	}
	if(((int) ifS_.forschung[75])==0){i+=1;	}
	if(((int) ifS_.forschung[76])==0){i+=2;	}
	if(((int) ifS_.forschung[77])==0){i+=2;	}
	if(((int) ifS_.forschung[79])==0){i+=2;	}
	if(((int) ifS_.forschung[80])==0){i+=2;	}
	if(((int) ifS_.forschung[81])==0){i+=3;	}
	if(((int) ifS_.forschung[82])==0){i+=3;	}
	if(((int) ifS_.forschung[83])==0){i+=3;	}
	if(((int) ifS_.forschung[84])==0){i+=2;	}
	if(((int) ifS_.forschung[85])==0){i+=4;	}
	if(((int) ifS_.forschung[86])==0){i+=5;	}
	return i;
}
/// <summary>
/// Weight total from entries 70 and 78, worth 2 each, giving 0, 2 or 4.
/// </summary>
public virtual int  GetMotorGewicht (){
	int i=0;
	if(((int) ifS_.forschung[70])==0){i+=2;	}
	if(((int) ifS_.forschung[78])==0){i+=2;	}
	return i;
}
/// <summary>
/// Handling total: 88, 89, 99 and 102 add 1 each, and 97 and 105 add 2 each. The maximum is 8,
/// matching the eight faint icons on the optimization page.
/// </summary>
public virtual int  GetOptimierungHandling (){
	int i=0;
	if(((int) ifS_.forschung[88])==0){i+=1;	}
	if(((int) ifS_.forschung[89])==0){i+=1;	}
	if(((int) ifS_.forschung[97])==0){i+=2;	}
	if(((int) ifS_.forschung[99])==0){i+=1;	}
	if(((int) ifS_.forschung[102])==0){i+=1;	}
	if(((int) ifS_.forschung[105])==0){i+=2;	}
	return i;
}
/// <summary>
/// Aerodynamics total: 91, 96 and 101 add 1 each, and 93 and 103 add 2 each. The maximum is 7.
/// </summary>
public virtual int  GetOptimierungAerodynamik (){
	int i=0;
	if(((int) ifS_.forschung[91])==0){i+=1;	}
	if(((int) ifS_.forschung[93])==0){i+=2;	}
	if(((int) ifS_.forschung[96])==0){i+=1;	}
	if(((int) ifS_.forschung[101])==0){i+=1;	}
	if(((int) ifS_.forschung[103])==0){i+=2;	}
	return i;
}
/// <summary>
/// Weight total: 90, 92 and 104 add 2 each, and 95, 98 and 100 add 1 each. The maximum is 9.
/// ForschungsAuswirkungText labels these with a minus sign, but the value here counts upward.
/// </summary>
public virtual int  GetOptimierungGewicht (){
	int i=0;
	if(((int) ifS_.forschung[90])==0){i+=2;	}
	if(((int) ifS_.forschung[92])==0){i+=2;	}
	if(((int) ifS_.forschung[95])==0){i+=1;	}
	if(((int) ifS_.forschung[98])==0){i+=1;	}
	if(((int) ifS_.forschung[100])==0){i+=1;	}
	if(((int) ifS_.forschung[104])==0){i+=2;	}
	return i;
}
//-------------------------------------------------
//Menü ForschungOptimierung
//-------------------------------------------------
public virtual void  SF_MenueForschungOptimierung (){
	if(ifS_.startFunction==false){return ;}	
	ifS_.startFunction=false;	
}
/// <summary>
/// Optimization page: three bars of icons from the three GetOptimierung totals, above a
/// display-only grid of entries 87 to 105. The grid discards the tile clicks, as on the engine
/// page.
/// </summary>
public virtual void  Menue_ForschungOptimierung (int windowID){
	SF_MenueForschungOptimierung();	
	
	
	ifS_.Tutorial(ifS_.textScript_.textD[1424]);

	int i=0;
	Rect r=new Rect(0,0,1,1);

	ifS_.SetWrite(4,"UL",ifS_.colorGrey);	
	ifS_.SetColor(ifS_.colorGrey);	
	GUI.Label(new Rect(30,45,1024,50),ifS_.textScript_.textD[685]);	

	ifS_.Tab1(new Array(ifS_.textScript_.textD[1526],ifS_.textScript_.textD[1527],ifS_.textScript_.textD[1528],ifS_.textScript_.textD[1815]),new Array("Menue_Forschung","Menue_ForschungMotor","null","Menue_ForschungsUebersicht"),windows[i]);
	ifS_.Tab2(new Array(ifS_.textScript_.textD[1528]),new Array("null"),windows[i]);
	ifS_.Absatz(ifS_.textScript_.textD[302],46,155);
	ifS_.Absatz(ifS_.textScript_.textD[301],46,335);

	GUI.BeginGroup(new Rect(110,180,1000,1000));
	ifS_.SetColor(Color.white);	
	ifS_.Draw(new Rect(4,0,180,213),ifS_.foto);	
	ifS_.Draw(new Rect(20,10,148,96),carForschung);	
	GUI.EndGroup();




	GUI.BeginGroup(new Rect(295,200,1024,768));
	ifS_.SetWrite(2,"UL",ifS_.colorGrey);	
	ifS_.Draw(new Rect(0,0,550,29),ifS_.liste_balken);	
	ifS_.Draw(new Rect(0,30,550,29),ifS_.liste_balken);	
	ifS_.Draw(new Rect(0,60,550,29),ifS_.liste_balken);	
	GUI.Label(new Rect(2,0,400,30),ifS_.textScript_.textD[303]+" ["+GetOptimierungHandling().ToString()+"]");	
	GUI.Label(new Rect(2,30,400,30),ifS_.textScript_.textD[304]+" ["+GetOptimierungAerodynamik().ToString()+"]");	
	GUI.Label(new Rect(2,60,400,30),ifS_.textScript_.textD[20]+" ["+GetOptimierungGewicht().ToString()+"]");	

	ifS_.SetColor(new Color(1,1,1,0.3f));	
	i=0;
	// The background row counts 8, 7 and 9 match the maximum each total can reach. Changing a
	// bonus in the Get methods means changing these bounds too.
	for(;i<8;i++){ifS_.Draw(new Rect(150+i*25,2,24,24),ifS_.iconHandling);	}
	ifS_.SetColor(Color.white);	
	i=0;
	for(;i<GetOptimierungHandling();i++){ifS_.Draw(new Rect(150+i*25,2,24,24),ifS_.iconHandling);	}

	ifS_.SetColor(new Color(1,1,1,0.3f));	
	i=0;
	for(;i<7;i++){ifS_.Draw(new Rect(150+i*25,32,24,24),ifS_.iconAerodynamik);	}
	ifS_.SetColor(Color.white);	
	i=0;
	for(;i<GetOptimierungAerodynamik();i++){ifS_.Draw(new Rect(150+i*25,32,24,24),ifS_.iconAerodynamik);	}

	ifS_.SetColor(new Color(1,1,1,0.3f));	
	i=0;
	for(;i<9;i++){ifS_.Draw(new Rect(150+i*25,62,24,24),ifS_.iconGewicht);	}
	ifS_.SetColor(Color.white);	
	i=0;
	for(;i<GetOptimierungGewicht();i++){ifS_.Draw(new Rect(150+i*25,62,24,24),ifS_.iconGewicht);	}
	GUI.EndGroup();


	GUI.BeginGroup(new Rect(20,360,1024,768));
	Color co=Color.white;	
	// Grid of 19 tiles: five per row over four rows, the last row holding 102 to 105.
	if(((int) ifS_.forschung[87])>0){co=Color.grey;	}
	ForschungsHint(87,0,0,co);	
	if(((int) ifS_.forschung[88])>0){co=Color.grey;	}
	ForschungsHint(88,200,0,co);	
	if(((int) ifS_.forschung[89])>0){co=Color.grey;	}
	ForschungsHint(89,400,0,co);	
	if(((int) ifS_.forschung[90])>0){co=Color.grey;	}
	ForschungsHint(90,600,0,co);	
	if(((int) ifS_.forschung[91])>0){co=Color.grey;	}
	ForschungsHint(91,800,0,co);	

	if(((int) ifS_.forschung[92])>0){co=Color.grey;	}
	ForschungsHint(92,0,60,co);	
	if(((int) ifS_.forschung[93])>0){co=Color.grey;	}
	ForschungsHint(93,200,60,co);	
	if(((int) ifS_.forschung[94])>0){co=Color.grey;	}
	ForschungsHint(94,400,60,co);	
	if(((int) ifS_.forschung[95])>0){co=Color.grey;	}
	ForschungsHint(95,600,60,co);	
	if(((int) ifS_.forschung[96])>0){co=Color.grey;	}
	ForschungsHint(96,800,60,co);	

	if(((int) ifS_.forschung[97])>0){co=Color.grey;	}
	ForschungsHint(97,0,120,co);	
	if(((int) ifS_.forschung[98])>0){co=Color.grey;	}
	ForschungsHint(98,200,120,co);	
	if(((int) ifS_.forschung[99])>0){co=Color.grey;	}
	ForschungsHint(99,400,120,co);	
	if(((int) ifS_.forschung[100])>0){co=Color.grey;	}
	ForschungsHint(100,600,120,co);	
	if(((int) ifS_.forschung[101])>0){co=Color.grey;	}
	ForschungsHint(101,800,120,co);	

	if(((int) ifS_.forschung[102])>0){co=Color.grey;	}
	ForschungsHint(102,0,180,co);	
	if(((int) ifS_.forschung[103])>0){co=Color.grey;	}
	ForschungsHint(103,200,180,co);	
	if(((int) ifS_.forschung[104])>0){co=Color.grey;	}
	ForschungsHint(104,400,180,co);	
	if(((int) ifS_.forschung[105])>0){co=Color.grey;	}
	ForschungsHint(105,600,180,co);	

	GUI.EndGroup();
}
//-------------------------------------------------


//-------------------------------------------------

public virtual void  ScaleGUI (float i,int originalWidth,int originalHeight){
	float surfaceHeight=Screen.height;
	float surfaceWidth=Screen.width;
	scaleGUI.x=surfaceWidth/originalWidth;
	scaleGUI.y=surfaceHeight/originalHeight;
	scaleGUI.z=1;
	// Saves the current matrix before replacing it, so nested drawing can return to the previous
	// state.
	svMat=GUI.matrix;
	GUI.matrix=Matrix4x4.TRS(Vector3.zero,Quaternion.identity,scaleGUI*i);
}
/// <summary>
/// Restores the matrix saved by ScaleGUI. It must run after ScaleGUI has stored one; while svMat is
/// still null the unboxing cast throws.
/// </summary>
public virtual void  ResetGUI (){
	GUI.matrix=(Matrix4x4) svMat;
}
//-------------------------------------------------
public virtual void  Main (){}
}
