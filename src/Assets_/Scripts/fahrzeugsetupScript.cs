/*
 * Draws the workshop setup windows for the aerodynamics and mechanics categories, each in a first
 * and second variant. Every window calls SF_MenueAerodynamik1 first, which does a one-time reset
 * of the car's rotation, team colour and scroll position. It then draws the tutorial text, a
 * header, two tab rows and a paragraph over a translucent workshop wireframe. Finally it hands
 * window slot 0 and its variant number to MenueAerodynamik or MenueMechanik.
 */
using UnityEngine;
using UnityScript.Lang;

public partial class fahrzeugsetupScript : MonoBehaviour {

//singlefunction
public virtual void SF_MenueAerodynamik1(){
	// The body runs only while ifS_.startFunction is set, and the flag is cleared at the end. All
	// four windows share the reset, so it happens once each time the flag is raised rather than on
	// every call.
	if(!ifS_.startFunction) return;
	
	// Quaternion is a struct, so the rotation is copied, changed and assigned back. Zero Euler
	// angles give the identity rotation.
	Quaternion rotation = ifS_.car1_.transform.rotation;
	rotation.eulerAngles = new Vector3(0,0,0);
	ifS_.car1_.transform.rotation = rotation;
	
	//TEAMCOLOR
	ifS_.car1CarColorScript.SetTeamColor((int)ifS_.myTeam[ifS_.tID],"teams");
	// Resets scrollLager to the top-left position.
	scrollLager = new Vector2(0,0);
	ifS_.startFunction = false;
}



//MENUEFUNKTIONEN
public virtual void Menue_Aerodynamik1(int windowID){
//singlefunktion
SF_MenueAerodynamik1();

ifS_.Tutorial(ifS_.textScript_.textD[1413]);

// All four windows use windows[0].
int w = 0;

ifS_.SetWrite(4,"UL",ifS_.colorGrey);
ifS_.SetColor(ifS_.colorGrey);
GUI.Label(new Rect(30 , 45 ,1024, 50), ifS_.textScript_.textD[499]);

// Labels and target window names pair by index, with "null" in the slot of the window being drawn.
// Here Tab1 moves to variant 2 or to Menue_Treibstoff.
ifS_.Tab1(new Array(ifS_.textScript_.textD[1515],ifS_.textScript_.textD[1516],ifS_.textScript_.textD[1787]),new Array("null","Menue_Aerodynamik2","Menue_Treibstoff"),windows[w]);
// Tab2 switches category while keeping the variant number, so this row leads to Mechanik1 and
// Setup1.
ifS_.Tab2(new Array(ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1519]),new Array("null","Menue_Mechanik1","Menue_Setup1"),windows[w]);

// Paragraph text 400 belongs to variant 1 and 401 to variant 2.
ifS_.Absatz(ifS_.textScript_.textD[400],40,155);


//*****************************************************************
//******BILD WERKSTATT*********************************************

ifS_.SetColor(new Color(1,1,1,0.5f));
ifS_.Draw(new Rect(145,50,600,600),werkstattWireframe);

// The second argument selects the variant: 1 here, 2 in Menue_Aerodynamik2.
MenueAerodynamik(w,1);
}



public virtual void Menue_Aerodynamik2(int windowID){
//singlefunktion
SF_MenueAerodynamik1();

ifS_.Tutorial(ifS_.textScript_.textD[1413]);

int w = 0;

ifS_.SetWrite(4,"UL",ifS_.colorGrey);
ifS_.SetColor(ifS_.colorGrey);
GUI.Label(new Rect(30 , 45 ,1024, 50), ifS_.textScript_.textD[499]);

ifS_.Tab1(new Array(ifS_.textScript_.textD[1515],ifS_.textScript_.textD[1516],ifS_.textScript_.textD[1787]),new Array("Menue_Aerodynamik1","null","Menue_Treibstoff"),windows[w]);
// Tab2 keeps variant 2 across categories, leading to Menue_Mechanik2 and Menue_Setup2.
ifS_.Tab2(new Array(ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1519]),new Array("null","Menue_Mechanik2","Menue_Setup2"),windows[w]);

ifS_.Absatz(ifS_.textScript_.textD[401],40,155);

ifS_.SetColor(new Color(1,1,1,0.5f));
ifS_.Draw(new Rect(145,50,600,600),werkstattWireframe);

MenueAerodynamik(w,2);
}



public virtual void Menue_Mechanik1(int windowID){
//singlefunktion
SF_MenueAerodynamik1();

ifS_.Tutorial(ifS_.textScript_.textD[1414]);

int w = 0;

ifS_.SetWrite(4,"UL",ifS_.colorGrey);
ifS_.SetColor(ifS_.colorGrey);
GUI.Label(new Rect(30 , 45 ,1024, 50), ifS_.textScript_.textD[499]);

ifS_.Tab1(new Array(ifS_.textScript_.textD[1515],ifS_.textScript_.textD[1516],ifS_.textScript_.textD[1787]),new Array("null","Menue_Mechanik2","Menue_Treibstoff"),windows[w]);
// In this category Tab2's slot 0 returns to Menue_Aerodynamik1, and slot 1 is "null" because it is
// the current window.
ifS_.Tab2(new Array(ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1519]),new Array("Menue_Aerodynamik1","null","Menue_Setup1"),windows[w]);

ifS_.Absatz(ifS_.textScript_.textD[400],40,155);

ifS_.SetColor(new Color(1,1,1,0.5f));
ifS_.Draw(new Rect(145,50,600,600),werkstattWireframe);

MenueMechanik(w,1);
}



public virtual void Menue_Mechanik2(int windowID){
//singlefunktion
SF_MenueAerodynamik1();

ifS_.Tutorial(ifS_.textScript_.textD[1414]);

int w = 0;

ifS_.SetWrite(4,"UL",ifS_.colorGrey);
ifS_.SetColor(ifS_.colorGrey);
GUI.Label(new Rect(30 , 45 ,1024, 50), ifS_.textScript_.textD[499]);

ifS_.Tab1(new Array(ifS_.textScript_.textD[1515],ifS_.textScript_.textD[1516],ifS_.textScript_.textD[1787]),new Array("Menue_Mechanik1","null","Menue_Treibstoff"),windows[w]);
ifS_.Tab2(new Array(ifS_.textScript_.textD[1517],ifS_.textScript_.textD[1518],ifS_.textScript_.textD[1519]),new Array("Menue_Aerodynamik2","null","Menue_Setup2"),windows[w]);

ifS_.Absatz(ifS_.textScript_.textD[401],40,155);
ifS_.SetColor(new Color(1,1,1,0.5f));
ifS_.Draw(new Rect(145,50,600,600),werkstattWireframe);

MenueMechanik(w,2);
}



}
