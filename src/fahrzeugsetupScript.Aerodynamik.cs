/*
 * Draws, with Unity's immediate-mode GUI, a window for fitting aerodynamic parts to one of the
 * team's cars, and writes every fitting change straight into the "produktion" table. Each call
 * renders a camera preview, three action buttons, a trash bin, the car's driver card, a scrolling
 * store of unfitted parts filtered by the selected slot, eight slot boxes, a score panel and a
 * rule icon. Parts come back from GetDatabase as one flat array, read with stride ifS_.prSize and
 * column offsets such as prItem and prEingebaut; a part counts as fitted when its Eingebaut text
 * is a slot name, a space and the car number. The held mouse item (the ifS_.mausItem_ fields) is
 * the shared state, since picking up, fitting and binning a part all go through it. Drawing uses
 * window-local rectangles, while hint checks add the windows[w] origin to compare against the
 * screen mouse.
 */
using UnityEngine;

public partial class fahrzeugsetupScript : MonoBehaviour {
public virtual void MenueAerodynamik( int w ,  int car){
	//dieses fenster zeigt das aerodynamik menü, wenn car = 1 wird car 1 verwendet - 0 ist auswahl auto 1 - 1 ist auswahl auto 2.
	bufferCar = car;
	// Scratch string, reused for each WHERE clause passed to UpdateDB.
	var s =  string.Empty; 
	
	GUI.BeginGroup (new Rect (90, -30 , 1024, 768));
	//------------vorschau------------
	ifS_.cameraRTT_.transform.position = new Vector3(3.35411f ,1.845107f,-4.44332f);
	//zeigt auto rotation
	var rotation =  ifS_.cameraRTT_.transform.rotation; 
	rotation.eulerAngles = new Vector3(27.10031f, 318.3607f, 357.7916f);
	ifS_.cameraRTT_.transform.rotation = rotation;
	
	ifS_.SetColor (Color.white);
	// The camera's render texture is stretched to 700x700, placed inside the group that is shifted
	// by (90, -30).
	GUI.DrawTexture (new Rect (0, 0, 700, 700), ifS_.renderTexture, ScaleMode.StretchToFill, true, 0);
	GUI.EndGroup();
	//------------vorschau-ende------------
	
	if (ifS_.CheckHint ((int)(39 + windows[w].x), (int)(180 + windows[w].y), 40, 40)) ifS_.SetHint (ifS_.textScript_.textD[1741], (int)(ifS_.Mouse.x - windows[w].x + 30), (int)(ifS_.Mouse.y - windows[w].y -40));
	GUI.skin = ifS_.guiSkinButton;
	var r =  new Rect (39, 180, 40, 40); 
	ifS_.SetColor (Color.white);
	if (GUI.Button (r, string.Empty)) {
		ifS_.sS_.PlaySound (8, 1);
		// Only the message box key is set here; no database row changes in this method when this
		// button is pressed.
		ifS_.messageBox = "MB_AerodynamikAusbauen";
	}
	// Drawn after the button so the icon sits on top of the empty button face.
	ifS_.Draw (r, bmpRemoveAll);
	
	if (ifS_.CheckHint ((int)(39 + windows[w].x), (int)(225 + windows[w].y), 40, 40)) ifS_.SetHint (ifS_.textScript_.textD[1740], (int)(ifS_.Mouse.x - windows[w].x + 30), (int)(ifS_.Mouse.y - windows[w].y -40));
	GUI.skin = ifS_.guiSkinButton;
	r  = new Rect (39, 225, 40, 40);
	ifS_.SetColor (Color.white);
	if (GUI.Button (r, string.Empty)) {
		ifS_.sS_.PlaySound (8, 1);
		ifS_.messageBox = "MB_AerodynamikVernichten";
	}
	ifS_.Draw (r, bmpKillAll);
	
	
	if (ifS_.CheckHint ((int)(84 + windows[w].x), (int)(180 + windows[w].y), 40, 40)) ifS_.SetHint (ifS_.textScript_.textD[1756], (int)(ifS_.Mouse.x - windows[w].x + 30), (int)(ifS_.Mouse.y - windows[w].y -40));
	GUI.skin = ifS_.guiSkinButton;
	r  = new Rect (84, 180, 40, 40);
	ifS_.SetColor (Color.white);
	if (GUI.Button (r, string.Empty)) {
		ifS_.sS_.PlaySound (8, 1);
		ifS_.messageBox = "MB_AerodynamikEinbauen";
	}
	ifS_.Draw (r, bmpEinbauenAero);
	
	//------------papierkorb
	ifS_.SetColor (Color.white);
	// Hovering the bin tints it yellow; a left press is consumed by clearing MBLeftDown, then the
	// produktion row whose ID is the held item is deleted and the hand is emptied with -1 values.
	if(ifS_.CheckHint ((int)(900+windows[w].x), (int)(530+windows[w].y), 64, 64)){
	ifS_.SetColor (Color.yellow);
	if(ifS_.MBLeftDown){
	ifS_.MBLeftDown = false;
	dbScript_.OpenDatabase("produktion");
	dbScript_.DeleteDB("produktion", "WHERE ID = " + ifS_.mausItem_id.ToString());
	dbScript_.CloseDatabase();
	pS_.SetMausItem (-1,-1,-1,-1);
	}
	}
	ifS_.Draw(new Rect(900, 530, 64, 64), ifS_.papierkorb);
	//------------papierkorb-ende
	
	
	var fahrerDatabase =  new UnityScript.Lang.Array(); 
	//zeigt den fahrer
	fahrerDatabase = dbScript_.GetDatabase("driver", "WHERE AktTeam = '"+System.Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''")+"'");
	// Each driver takes fSize entries in the flat array and i points at a driver's first entry;
	// only the first driver whose Fahrerposition equals car is drawn, after which break leaves the
	// loop.
	for(var i= 0; i < fahrerDatabase.length; i+=ifS_.fSize){
	if(System.Convert.ToInt32(fahrerDatabase[i+ifS_.fFahrerposition]) == car){
	
	//--------fahrer
	GUI.BeginGroup (new Rect (870, 240 , 1024, 768));
	ifS_.SetColor (Color.white);
	ifS_.Draw(new Rect(0, 0, 128, 256), ifS_.foto);
	ifS_.SetColor (Color.white);
	ifS_.Draw(new Rect(15, 19, 128, 128), ifS_.driverPics[System.Convert.ToInt32(fahrerDatabase[i+ifS_.fPic])]);
	ifS_.Sterne(23, 120, System.Convert.ToSingle(fahrerDatabase[i+ifS_.fTalent]));
	ifS_.SetWrite(5, "UC", ifS_.colorGrey);
	GUI.Label(new Rect(0, 136, 128, 200), fahrerDatabase[i+ifS_.fName].ToString());
	
	//-----button
	GUI.skin = ifS_.guiSkinButton;
	r = new Rect(10,160,110,20);
	ifS_.SetColor (Color.white);
	if (GUI.Button (r,string.Empty)) {
	ifS_.sS_.PlaySound(8, 1);
	// The selected driver's ID is stored in fmS_.selDriver before the MB_FahrerDetails key is set,
	// so the ID is already in place once that key is acted on.
	fmS_.selDriver = vINT(fahrerDatabase[i+ifS_.fID]);
	ifS_.messageBox = "MB_FahrerDetails";
	}
	ifS_.SetWrite(0, "MC", Color.black);
	GUI.Label(r,ifS_.textScript_.textD[7]);
	//-----button-ende
	
	GUI.EndGroup();
	//--------fahrer-ende
	break;
	}
	}
	
	//--------balken
	
	GUI.BeginGroup (new Rect (39, 518 , 1024, 768));
	ifS_.SetColor (Color.white);
	// Plain backdrop box behind the scrolling store drawn below.
	GUI.Box (new Rect (0, 0 , 854, 87), string.Empty);
	GUI.EndGroup ();
	
	//--------balken-ende
	
	//-------lager
	var e =  dbScript_.GetDatabase ("produktion", "WHERE ID != " + ifS_.mausItem_id);
	
	GUI.BeginGroup (new Rect (40, 520 , 1024, 768));
	
	//titel
	ifS_.SetWrite(1, "UL", Color.white);
	// Content width grows by 175 px per row in e, whether or not the row is shown: with 4 rows it
	// is 1000 + 4*175 = 1700 px inside an 850 px view.
	scrollLager = GUI.BeginScrollView (new Rect (0, 0, 850, 80), scrollLager, new Rect (0, 0, (1000+((e.length/ifS_.prSize)*175)), 60));
	
	//inhalt
	var xPos =  0; 
	// Walks every part and draws only those matching the selected slot that are not fitted to any
	// car; each drawn part moves xPos 175 px right, matching the width step used for the scroll
	// content.
	for(var i1 = 0; i1 < e.length; i1 += ifS_.prSize){
	switch(selKomponente){

	// Case numbers follow selKomponente as the slot boxes set it: 0 Frontfluegel, 1 Heckfluegel, 2
	// Unterboden, 3 Nase, 4 Flipup, 5 Seitenkasten, 6 Airbox, 7 Deflektor. Length <= 0 here equals
	// Length == 0 in the other cases.
	case 0:
	if(System.Convert.ToInt32(e[i1+ifS_.prItem]) == 2 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 10 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 18 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 27 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 111 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 112)
	if(vSTRING(e[i1+ifS_.prEingebaut]).Length <= 0){
	RenderKomponenteInLager(i1, e, xPos);
	xPos += 175;
	}
	break;

	case 1:
	// Each case's six item numbers are the same six that the matching slot box accepts when
	// fitting, so a part listed for a slot can be fitted to it.
	if(System.Convert.ToInt32(e[i1+ifS_.prItem]) == 5 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 12 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 19 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 28 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 113 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 114)
	if(vSTRING(e[i1+ifS_.prEingebaut]).Length == 0){
	RenderKomponenteInLager(i1, e, xPos);
	xPos += 175;
	}
	break;


	case 2:
	if(System.Convert.ToInt32(e[i1+ifS_.prItem]) == 3 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 13 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 23 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 30 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 117 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 118)
	if(vSTRING(e[i1+ifS_.prEingebaut]).Length == 0){
	RenderKomponenteInLager(i1, e, xPos);
	xPos += 175;
	}
	break;


	case 3:
	if(System.Convert.ToInt32(e[i1+ifS_.prItem]) == 4 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 16 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 22 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 32 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 115 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 116)
	if(vSTRING(e[i1+ifS_.prEingebaut]).Length == 0){
	RenderKomponenteInLager(i1, e, xPos);
	xPos += 175;
	}
	break;


	case 4:
	if(System.Convert.ToInt32(e[i1+ifS_.prItem]) == 6 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 11 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 25 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 34 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 121 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 122)
	if(vSTRING(e[i1+ifS_.prEingebaut]).Length == 0){
	RenderKomponenteInLager(i1, e, xPos);
	xPos += 175;
	}
	break;


	case 5:
	if(System.Convert.ToInt32(e[i1+ifS_.prItem]) == 8 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 14 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 21 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 29 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 119 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 120)
	if(vSTRING(e[i1+ifS_.prEingebaut]).Length == 0){
	RenderKomponenteInLager(i1, e, xPos);
	xPos += 175;
	}
	break;


	case 6:
	if(System.Convert.ToInt32(e[i1+ifS_.prItem]) == 9 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 15 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 24 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 31 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 107 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 108)
	if(vSTRING(e[i1+ifS_.prEingebaut]).Length == 0){
	RenderKomponenteInLager(i1, e, xPos);
	xPos += 175;
	}
	break;


	case 7:
	if(System.Convert.ToInt32(e[i1+ifS_.prItem]) == 7 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 20 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 26 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 33 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 109 || System.Convert.ToInt32(e[i1+ifS_.prItem]) == 110)
	if(vSTRING(e[i1+ifS_.prEingebaut]).Length == 0){
	RenderKomponenteInLager(i1, e, xPos);
	xPos += 175;
	}
	break;
	}
	}
	
	GUI.EndScrollView ();
	
	GUI.EndGroup ();
	
	//-------lager-ende
	
	//--------1 Aero Frontflügel
	GUI.BeginGroup (new Rect (40, 440 , 1024, 768));
	// The selected slot is drawn grey, the others white.
	if(selKomponente == 0)ifS_.SetColor (Color.grey);
	else ifS_.SetColor (Color.white);
	GUI.Box (new Rect (0, 0 , 164, 52), string.Empty);
	ifS_.Draw (new Rect (0, 0, 48, 48), ifS_.iconKomponenten[7]);
	// Runs on a click, or when the right button is released within 2 time units of picking up an
	// item. On such a release every slot box in turn sets selKomponente until one accepts the
	// item's number; that slot clears MBRightUp and the hand, so the boxes after it no longer
	// react.
	if (GUI.Button (new Rect (0, 0 , 164, 52), string.Empty) || (ifS_.MBRightUp == true && ifS_.mausItem_id > 0 && ifS_.timeHasMouseItem < 2)) {
	selKomponente = 0;
	if(ifS_.mausItem_id >0){
	//einbauen
	if(ifS_.mausItem_need <= 0){
	if(ifS_.mausItem_item == 2 || ifS_.mausItem_item == 10 || ifS_.mausItem_item == 18 || ifS_.mausItem_item == 27 || ifS_.mausItem_item == 111 || ifS_.mausItem_item == 112){
	// Clearing MBRightUp, together with setting mausItem_id to -1 below, keeps the later slot
	// boxes from acting on the same release.
	ifS_.MBRightUp = false;
	dbScript_.OpenDatabase ("produktion");
	//frontflügel, die am auto sind, entfernen
	s = "WHERE Eingebaut = 'Frontfluegel "+ car+"'";
	// The old part is unmarked before the new one is marked; in the reverse order this update
	// would also clear the part just fitted. For car 0 the marker text is "Frontfluegel 0".
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	//einbauen
	s = "WHERE ID = " + ifS_.mausItem_id.ToString();
	dbScript_.UpdateDB ("produktion", "Eingebaut = 'Frontfluegel "+ car+"' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.mausItem_id = -1;
	ifS_.sS_.PlaySound (2, 1);
	}
	}
	} else {
	//ausbauen
	for(var i3 = 0; i3 < e.length; i3 += ifS_.prSize){
	if(object.Equals(e[i3+ifS_.prEingebaut], "Frontfluegel "+ car)){
	pS_.SetMausItem (System.Convert.ToInt32(e[i3+ifS_.prID]),System.Convert.ToInt32(e[i3+ifS_.prItem]),System.Convert.ToInt32(e[i3+ifS_.prNeed]),System.Convert.ToInt32(e[i3+ifS_.prHaltbarkeit]));
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Frontfluegel "+ car+"'";
	// Clears every row carrying this slot's marker, not only the one picked up.
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.sS_.PlaySound (2, 1);
	break;
	}
	}
	}}
	
	// Shows the research hint and durability of the first part fitted to this slot at (2,2) inside
	// the slot box; ForschungsHint's return value is not used.
	for(var i4 = 0; i4 < e.length; i4 += ifS_.prSize){
	if(object.Equals(e[i4+ifS_.prEingebaut], "Frontfluegel "+ car)){
	if(fS_.ForschungsHint(System.Convert.ToInt32(e[i4+ifS_.prItem]), 2, 2, Color.white)){}
	pS_.ShowHaltbarkeit(System.Convert.ToInt32(e[i4+ifS_.prHaltbarkeit]), 2, 2);
	break;
	}}
	GUI.EndGroup ();
	//--------1 Aero Frontflügel Ende
	
	//--------2 Aero Heckflügel
	GUI.BeginGroup (new Rect (740, 180 , 1024, 768));
	if(selKomponente == 1)ifS_.SetColor (Color.grey);
	else ifS_.SetColor (Color.white);
	GUI.Box (new Rect (0, 0 , 164, 52), string.Empty);
	ifS_.Draw (new Rect (0, 0, 48, 48), ifS_.iconKomponenten[9]);
	if (GUI.Button (new Rect (0, 0 , 164, 52), string.Empty) || (ifS_.MBRightUp == true && ifS_.mausItem_id > 0 && ifS_.timeHasMouseItem < 2)) {
	selKomponente = 1;
	if(ifS_.mausItem_id >0){
	//einbauen
	if(ifS_.mausItem_need <= 0){
	if(ifS_.mausItem_item == 5 || ifS_.mausItem_item == 12 || ifS_.mausItem_item == 19 || ifS_.mausItem_item == 28 || ifS_.mausItem_item == 113 || ifS_.mausItem_item == 114){
	ifS_.MBRightUp = false;
	dbScript_.OpenDatabase ("produktion");
	//heckflügel, die am auto sind, entfernen
	s = "WHERE Eingebaut = 'Heckfluegel "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	//einbauen
	s = "WHERE ID = " + ifS_.mausItem_id.ToString();
	dbScript_.UpdateDB ("produktion", "Eingebaut = 'Heckfluegel "+ car+"' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.mausItem_id = -1;
	ifS_.sS_.PlaySound (2, 1);
	}
	}
	} else {
	//ausbauen
	for(var i5 = 0; i5 < e.length; i5 += ifS_.prSize){
	if(object.Equals(e[i5+ifS_.prEingebaut], "Heckfluegel "+ car)){
	pS_.SetMausItem (System.Convert.ToInt32(e[i5+ifS_.prID]),System.Convert.ToInt32(e[i5+ifS_.prItem]),System.Convert.ToInt32(e[i5+ifS_.prNeed]),System.Convert.ToInt32(e[i5+ifS_.prHaltbarkeit]));
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Heckfluegel "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.sS_.PlaySound (2, 1);
	break;
	}
	}
	}}
	
	for(var i6 = 0; i6 < e.length; i6 += ifS_.prSize){
	if(object.Equals(e[i6+ifS_.prEingebaut], "Heckfluegel "+ car)){
	if(fS_.ForschungsHint(System.Convert.ToInt32(e[i6+ifS_.prItem]), 2, 2, Color.white)){}
	pS_.ShowHaltbarkeit(System.Convert.ToInt32(e[i6+ifS_.prHaltbarkeit]), 2, 2);
	break;
	}}
	GUI.EndGroup ();
	//--------2 Aero Heckflügel Ende
	
	//--------3 Aero Unterboden
	GUI.BeginGroup (new Rect (520, 410 , 1024, 768));
	if(selKomponente == 2)ifS_.SetColor (Color.grey);
	else ifS_.SetColor (Color.white);
	GUI.Box (new Rect (0, 0 , 164, 52), string.Empty);
	ifS_.Draw (new Rect (0, 0, 48, 48), ifS_.iconKomponenten[16]);
	if (GUI.Button (new Rect (0, 0 , 164, 52), string.Empty) || (ifS_.MBRightUp == true && ifS_.mausItem_id > 0 && ifS_.timeHasMouseItem < 2)) {
	selKomponente = 2;
	if(ifS_.mausItem_id >0){
	//einbauen
	if(ifS_.mausItem_need <= 0){
	if(ifS_.mausItem_item == 3 || ifS_.mausItem_item == 13 || ifS_.mausItem_item == 23 || ifS_.mausItem_item == 30 || ifS_.mausItem_item == 117 || ifS_.mausItem_item == 118){
	ifS_.MBRightUp = false;
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Unterboden "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	s = "WHERE ID = " + ifS_.mausItem_id.ToString();
	dbScript_.UpdateDB ("produktion", "Eingebaut = 'Unterboden "+ car+"' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.mausItem_id = -1;
	ifS_.sS_.PlaySound (2, 1);
	}
	}
	} else {
	//ausbauen
	for(var i7 = 0; i7 < e.length; i7 += ifS_.prSize){
	if(object.Equals(e[i7+ifS_.prEingebaut], "Unterboden "+ car)){
	pS_.SetMausItem (System.Convert.ToInt32(e[i7+ifS_.prID]),System.Convert.ToInt32(e[i7+ifS_.prItem]),System.Convert.ToInt32(e[i7+ifS_.prNeed]),System.Convert.ToInt32(e[i7+ifS_.prHaltbarkeit]));
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Unterboden "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.sS_.PlaySound (2, 1);
	break;
	}
	}
	}}
	
	for(var i8 = 0; i8 < e.length; i8 += ifS_.prSize){
	if(object.Equals(e[i8+ifS_.prEingebaut], "Unterboden "+ car)){
	if(fS_.ForschungsHint(System.Convert.ToInt32(e[i8+ifS_.prItem]), 2, 2, Color.white)){}
	pS_.ShowHaltbarkeit(System.Convert.ToInt32(e[i8+ifS_.prHaltbarkeit]), 2, 2);
	break;
	}}
	GUI.EndGroup ();
	//--------3 Aero Unterboden Ende
	
	//--------4 Aero Nase
	GUI.BeginGroup (new Rect (50, 320 , 1024, 768));
	if(selKomponente == 3)ifS_.SetColor (Color.grey);
	else ifS_.SetColor (Color.white);
	GUI.Box (new Rect (0, 0 , 164, 52), string.Empty);
	ifS_.Draw (new Rect (0, 0, 48, 48), ifS_.iconKomponenten[13]);
	if (GUI.Button (new Rect (0, 0 , 164, 52), string.Empty) || (ifS_.MBRightUp == true && ifS_.mausItem_id > 0 && ifS_.timeHasMouseItem < 2)) {
	selKomponente = 3;
	if(ifS_.mausItem_id >0){
	//einbauen
	if(ifS_.mausItem_need <= 0){
	if(ifS_.mausItem_item == 4 || ifS_.mausItem_item == 16 || ifS_.mausItem_item == 22 || ifS_.mausItem_item == 32 || ifS_.mausItem_item == 115 || ifS_.mausItem_item == 116){
	ifS_.MBRightUp = false;
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Nase "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	s = "WHERE ID = " + ifS_.mausItem_id.ToString();
	dbScript_.UpdateDB ("produktion", "Eingebaut = 'Nase "+ car+"' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.mausItem_id = -1;
	ifS_.sS_.PlaySound (2, 1);
	}
	}
	} else {
	//ausbauen
	for(var i9 = 0; i9 < e.length; i9 += ifS_.prSize){
	if(object.Equals(e[i9+ifS_.prEingebaut], "Nase "+ car)){
	pS_.SetMausItem (System.Convert.ToInt32(e[i9+ifS_.prID]),System.Convert.ToInt32(e[i9+ifS_.prItem]),System.Convert.ToInt32(e[i9+ifS_.prNeed]),System.Convert.ToInt32(e[i9+ifS_.prHaltbarkeit]));
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Nase "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.sS_.PlaySound (2, 1);
	break;
	}
	}
	}}
	
	for(var i10 = 0; i10 < e.length; i10 += ifS_.prSize){
	if(object.Equals(e[i10+ifS_.prEingebaut], "Nase "+ car)){
	if(fS_.ForschungsHint(System.Convert.ToInt32(e[i10+ifS_.prItem]), 2, 2, Color.white)){}
	pS_.ShowHaltbarkeit(System.Convert.ToInt32(e[i10+ifS_.prHaltbarkeit]), 2, 2);
	break;
	}}
	GUI.EndGroup ();
	//--------4 Aero Nase Ende
	
	//--------5 Aero Flipup
	GUI.BeginGroup (new Rect (700, 270 , 1024, 768));
	if(selKomponente == 4)ifS_.SetColor (Color.grey);
	else ifS_.SetColor (Color.white);
	GUI.Box (new Rect (0, 0 , 164, 52), string.Empty);
	ifS_.Draw (new Rect (0, 0, 48, 48), ifS_.iconKomponenten[6]);
	if (GUI.Button (new Rect (0, 0 , 164, 52), string.Empty) || (ifS_.MBRightUp == true && ifS_.mausItem_id > 0 && ifS_.timeHasMouseItem < 2)) {
	selKomponente = 4;
	if(ifS_.mausItem_id >0){
	//einbauen
	if(ifS_.mausItem_need <= 0){
	if(ifS_.mausItem_item == 6 || ifS_.mausItem_item == 11 || ifS_.mausItem_item == 25 || ifS_.mausItem_item == 34 || ifS_.mausItem_item == 121 || ifS_.mausItem_item == 122){
	ifS_.MBRightUp = false;
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Flipup "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	s = "WHERE ID = " + ifS_.mausItem_id.ToString();
	dbScript_.UpdateDB ("produktion", "Eingebaut = 'Flipup "+ car+"' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.mausItem_id = -1;
	ifS_.sS_.PlaySound (2, 1);
	}
	}
	} else {
	//ausbauen
	for(var i11 = 0; i11 < e.length; i11 += ifS_.prSize){
	if(object.Equals(e[i11+ifS_.prEingebaut], "Flipup "+ car)){
	pS_.SetMausItem (System.Convert.ToInt32(e[i11+ifS_.prID]),System.Convert.ToInt32(e[i11+ifS_.prItem]),System.Convert.ToInt32(e[i11+ifS_.prNeed]),System.Convert.ToInt32(e[i11+ifS_.prHaltbarkeit]));
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Flipup "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.sS_.PlaySound (2, 1);
	break;
	}
	}
	}}
	
	for(var i12 = 0; i12 < e.length; i12 += ifS_.prSize){
	if(object.Equals(e[i12+ifS_.prEingebaut], "Flipup "+ car)){
	if(fS_.ForschungsHint(System.Convert.ToInt32(e[i12+ifS_.prItem]), 2, 2, Color.white)){}
	pS_.ShowHaltbarkeit(System.Convert.ToInt32(e[i12+ifS_.prHaltbarkeit]), 2, 2);
	break;
	}}
	GUI.EndGroup ();
	//--------5 Aero Flipup Ende
	
	//--------6 Aero Seitenkasten
	GUI.BeginGroup (new Rect (140, 210 , 1024, 768));
	if(selKomponente == 5)ifS_.SetColor (Color.grey);
	else ifS_.SetColor (Color.white);
	GUI.Box (new Rect (0, 0 , 164, 52), string.Empty);
	ifS_.Draw (new Rect (0, 0, 48, 48), ifS_.iconKomponenten[14]);
	if (GUI.Button (new Rect (0, 0 , 164, 52), string.Empty) || (ifS_.MBRightUp == true && ifS_.mausItem_id > 0 && ifS_.timeHasMouseItem < 2)) {
	selKomponente = 5;
	if(ifS_.mausItem_id >0){
	//einbauen
	if(ifS_.mausItem_need <= 0){
	if(ifS_.mausItem_item == 8 || ifS_.mausItem_item == 14 || ifS_.mausItem_item == 21 || ifS_.mausItem_item == 29 || ifS_.mausItem_item == 119 || ifS_.mausItem_item == 120){
	ifS_.MBRightUp = false;
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Seitenkasten "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	s = "WHERE ID = " + ifS_.mausItem_id.ToString();
	dbScript_.UpdateDB ("produktion", "Eingebaut = 'Seitenkasten "+ car+"' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.mausItem_id = -1;
	ifS_.sS_.PlaySound (2, 1);
	}
	}
	} else {
	//ausbauen
	for(var i13 = 0; i13 < e.length; i13 += ifS_.prSize){
	if(object.Equals(e[i13+ifS_.prEingebaut], "Seitenkasten "+ car)){
	pS_.SetMausItem (System.Convert.ToInt32(e[i13+ifS_.prID]),System.Convert.ToInt32(e[i13+ifS_.prItem]),System.Convert.ToInt32(e[i13+ifS_.prNeed]),System.Convert.ToInt32(e[i13+ifS_.prHaltbarkeit]));
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Seitenkasten "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.sS_.PlaySound (2, 1);
	break;
	}
	}
	}}
	
	for(var i14 = 0; i14 < e.length; i14 += ifS_.prSize){
	if(object.Equals(e[i14+ifS_.prEingebaut], "Seitenkasten "+ car)){
	if(fS_.ForschungsHint(System.Convert.ToInt32(e[i14+ifS_.prItem]), 2, 2, Color.white)){}
	pS_.ShowHaltbarkeit(System.Convert.ToInt32(e[i14+ifS_.prHaltbarkeit]), 2, 2);
	break;
	}}
	GUI.EndGroup ();
	//--------6 Aero Seitenkasten Ende
	
	//--------7 Aero Airbox
	GUI.BeginGroup (new Rect (310, 160 , 1024, 768));
	if(selKomponente == 6)ifS_.SetColor (Color.grey);
	else ifS_.SetColor (Color.white);
	GUI.Box (new Rect (0, 0 , 164, 52), string.Empty);
	ifS_.Draw (new Rect (0, 0, 48, 48), ifS_.iconKomponenten[1]);
	if (GUI.Button (new Rect (0, 0 , 164, 52), string.Empty) || (ifS_.MBRightUp == true && ifS_.mausItem_id > 0 && ifS_.timeHasMouseItem < 2)) {
	selKomponente = 6;
	if(ifS_.mausItem_id >0){
	//einbauen
	if(ifS_.mausItem_need <= 0){
	if(ifS_.mausItem_item == 9 || ifS_.mausItem_item == 15 || ifS_.mausItem_item == 24 || ifS_.mausItem_item == 31 || ifS_.mausItem_item == 107 || ifS_.mausItem_item == 108){
	ifS_.MBRightUp = false;
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Airbox "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	s = "WHERE ID = " + ifS_.mausItem_id.ToString();
	dbScript_.UpdateDB ("produktion", "Eingebaut = 'Airbox "+ car+"' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.mausItem_id = -1;
	ifS_.sS_.PlaySound (2, 1);
	}
	}
	} else {
	//ausbauen
	for(var i15 = 0; i15 < e.length; i15 += ifS_.prSize){
	if(object.Equals(e[i15+ifS_.prEingebaut], "Airbox "+ car)){
	pS_.SetMausItem (System.Convert.ToInt32(e[i15+ifS_.prID]),System.Convert.ToInt32(e[i15+ifS_.prItem]),System.Convert.ToInt32(e[i15+ifS_.prNeed]),System.Convert.ToInt32(e[i15+ifS_.prHaltbarkeit]));
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Airbox "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.sS_.PlaySound (2, 1);
	break;
	}
	}
	}}
	
	for(var i16 = 0; i16 < e.length; i16 += ifS_.prSize){
	if(object.Equals(e[i16+ifS_.prEingebaut], "Airbox "+ car)){
	if(fS_.ForschungsHint(System.Convert.ToInt32(e[i16+ifS_.prItem]), 2, 2, Color.white)){}
	pS_.ShowHaltbarkeit(System.Convert.ToInt32(e[i16+ifS_.prHaltbarkeit]), 2, 2);
	break;
	}}
	GUI.EndGroup ();
	//--------7 Aero Airbox Ende
	
	//--------8 Aero Deflektor
	GUI.BeginGroup (new Rect (610, 340 , 1024, 768));
	if(selKomponente == 7)ifS_.SetColor (Color.grey);
	else ifS_.SetColor (Color.white);
	GUI.Box (new Rect (0, 0 , 164, 52), string.Empty);
	ifS_.Draw (new Rect (0, 0, 48, 48), ifS_.iconKomponenten[4]);
	if (GUI.Button (new Rect (0, 0 , 164, 52), string.Empty) || (ifS_.MBRightUp == true && ifS_.mausItem_id > 0 && ifS_.timeHasMouseItem < 2)) {
	selKomponente = 7;
	if(ifS_.mausItem_id >0){
	//einbauen
	if(ifS_.mausItem_need <= 0){
	if(ifS_.mausItem_item == 7 || ifS_.mausItem_item == 20 || ifS_.mausItem_item == 26 || ifS_.mausItem_item == 33 || ifS_.mausItem_item == 109 || ifS_.mausItem_item == 110){
	ifS_.MBRightUp = false;
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Deflektor "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	s = "WHERE ID = " + ifS_.mausItem_id.ToString();
	dbScript_.UpdateDB ("produktion", "Eingebaut = 'Deflektor "+ car+"' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.mausItem_id = -1;
	ifS_.sS_.PlaySound (2, 1);
	}
	}
	} else {
	//ausbauen
	for(var i17 = 0; i17 < e.length; i17 += ifS_.prSize){
	if(object.Equals(e[i17+ifS_.prEingebaut], "Deflektor "+ car)){
	pS_.SetMausItem (System.Convert.ToInt32(e[i17+ifS_.prID]),System.Convert.ToInt32(e[i17+ifS_.prItem]),System.Convert.ToInt32(e[i17+ifS_.prNeed]),System.Convert.ToInt32(e[i17+ifS_.prHaltbarkeit]));
	dbScript_.OpenDatabase ("produktion");
	s = "WHERE Eingebaut = 'Deflektor "+ car+"'";
	dbScript_.UpdateDB ("produktion", "Eingebaut = '' "+ s);
	dbScript_.CloseDatabase ();
	ifS_.sS_.PlaySound (2, 1);
	break;
	}
	}
	}}
	
	for(var i18 = 0; i18 < e.length; i18 += ifS_.prSize){
	if(object.Equals(e[i18+ifS_.prEingebaut], "Deflektor "+ car)){
	if(fS_.ForschungsHint(System.Convert.ToInt32(e[i18+ifS_.prItem]), 2, 2, Color.white)){}
	pS_.ShowHaltbarkeit(System.Convert.ToInt32(e[i18+ifS_.prHaltbarkeit]), 2, 2);
	break;
	}}
	GUI.EndGroup ();
	//--------8 Aero Deflektor Ende
	
	//-------1 - anzeige - chassis bis tank auf 1 setzen-------
	ifS_.car1CarTeileScript.ShowChassis (true);
	ifS_.car1CarTeileScript.ShowMotor (false);
	ifS_.car1CarTeileScript.ShowFelgen (true);
	ifS_.car1CarTeileScript.ShowReifen (true);
	ifS_.car1CarTeileScript.ShowFahrer (false);
	
	ifS_.car1CarTeileScript.ShowBremssystem(false);	
	ifS_.car1CarTeileScript.ShowAufhaengung(false);	
	ifS_.car1CarTeileScript.ShowLenksystem(false);	
	ifS_.car1CarTeileScript.ShowElektronik(false);	
	ifS_.car1CarTeileScript.ShowTank(false);	
	
	
	//--------2 - anzeige - abgassystem bis kers-------
	ifS_.car1CarTeileScript.ShowAbgassystem (false);
	ifS_.car1CarTeileScript.ShowKers (false);
	
	//--------3 - anzeige - aerodynamik
	ifS_.car1CarTeileScript.ShowNase (false);
	ifS_.car1CarTeileScript.ShowAirbox (false);
	ifS_.car1CarTeileScript.ShowDeflektor (false);
	
	ifS_.car1CarTeileScript.ShowUnterboden (false);
	ifS_.car1CarTeileScript.ShowFlipup (false);
	ifS_.car1CarTeileScript.ShowSeitenkasten (false);
	ifS_.car1CarTeileScript.ShowFrontfluegel (false);
	ifS_.car1CarTeileScript.ShowHeckfluegel (false);
	
	//--------3-1 - sponsoren filter
	ifS_.car1CarTeileScript.SetSponsorHeckfluegel (vINT(ifS_.myTeam[ifS_.tSponsor1])-1);
	ifS_.car1CarTeileScript.SetSponsorAirbox (vINT(ifS_.myTeam[ifS_.tSponsor2])-1);
	ifS_.car1CarTeileScript.SetSponsorSeitenkasten (vINT(ifS_.myTeam[ifS_.tSponsor3])-1);
	ifS_.car1CarTeileScript.SetSponsorNase (vINT(ifS_.myTeam[ifS_.tSponsor4])-1);
	ifS_.car1CarTeileScript.SetSponsorFrontfluegel (vINT(ifS_.myTeam[ifS_.tSponsor5])-1);
	
	
	// Turns on each model part whose marker matches this car; since e excludes the held item, a
	// part in hand is not shown on the model.
	for(var i19 = 0; i19 < e.length; i19 += ifS_.prSize){
	if(object.Equals(e[i19+ifS_.prEingebaut], "Motor "+ car))ifS_.car1CarTeileScript.ShowMotor (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Bremssystem "+ car))ifS_.car1CarTeileScript.ShowBremssystem (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Aufhaengung "+ car))ifS_.car1CarTeileScript.ShowAufhaengung (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Lenksystem "+ car))ifS_.car1CarTeileScript.ShowLenksystem (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Elektronik "+ car))ifS_.car1CarTeileScript.ShowElektronik (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Tank "+ car))ifS_.car1CarTeileScript.ShowTank (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Abgassystem "+ car))ifS_.car1CarTeileScript.ShowAbgassystem (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Kers "+ car))ifS_.car1CarTeileScript.ShowKers (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Frontfluegel "+ car))ifS_.car1CarTeileScript.ShowFrontfluegel (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Nase "+ car))ifS_.car1CarTeileScript.ShowNase (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Airbox "+ car))ifS_.car1CarTeileScript.ShowAirbox (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Deflektor "+ car))ifS_.car1CarTeileScript.ShowDeflektor (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Unterboden "+ car))ifS_.car1CarTeileScript.ShowUnterboden (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Flipup "+ car))ifS_.car1CarTeileScript.ShowFlipup (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Seitenkasten "+ car))ifS_.car1CarTeileScript.ShowSeitenkasten (true);
	if(object.Equals(e[i19+ifS_.prEingebaut], "Heckfluegel "+ car))ifS_.car1CarTeileScript.ShowHeckfluegel (true);
	}
	
	// Totals across the eight aero slots: summed power, summed durability, and whether any fitted
	// part breaks a rule.
	var aeroPower =  0; 
	var avgHaltbarkeit =  0f; 
	var hasVerbot =  false; 
	//suchen nach den fortschritten
	for(var i20 = 0; i20 < e.length; i20 += ifS_.prSize){
	//alle komponenten
	if(object.Equals(e[i20+ifS_.prEingebaut], "Frontfluegel "+ car)){
	aeroPower += fS_.KomponentenPower[System.Convert.ToInt32(e[i20+ifS_.prItem])];
	avgHaltbarkeit += vINT(e[i20+ifS_.prHaltbarkeit]);
	// Only item numbers up to 68 are checked against ifS_.regeln; parts such as 107 to 122 never
	// set hasVerbot.
	if(vINT(e[i20+ifS_.prItem]) <= 68){if(ifS_.regeln[System.Convert.ToInt32(e[i20+ifS_.prItem])] > 0)hasVerbot = true;}
	}
	if(object.Equals(e[i20+ifS_.prEingebaut], "Nase "+ car)){
	aeroPower += fS_.KomponentenPower[System.Convert.ToInt32(e[i20+ifS_.prItem])];
	avgHaltbarkeit += vINT(e[i20+ifS_.prHaltbarkeit]);
	if(vINT(e[i20+ifS_.prItem]) <= 68){if(ifS_.regeln[System.Convert.ToInt32(e[i20+ifS_.prItem])] > 0)hasVerbot = true;}
	}
	if(object.Equals(e[i20+ifS_.prEingebaut], "Airbox "+ car)){
	aeroPower += fS_.KomponentenPower[System.Convert.ToInt32(e[i20+ifS_.prItem])];
	avgHaltbarkeit += vINT(e[i20+ifS_.prHaltbarkeit]);
	if(vINT(e[i20+ifS_.prItem]) <= 68){if(ifS_.regeln[System.Convert.ToInt32(e[i20+ifS_.prItem])] > 0)hasVerbot = true;}
	}
	if(object.Equals(e[i20+ifS_.prEingebaut], "Deflektor "+ car)){
	aeroPower += fS_.KomponentenPower[System.Convert.ToInt32(e[i20+ifS_.prItem])];
	avgHaltbarkeit += vINT(e[i20+ifS_.prHaltbarkeit]);
	if(vINT(e[i20+ifS_.prItem]) <= 68){if(ifS_.regeln[System.Convert.ToInt32(e[i20+ifS_.prItem])] > 0)hasVerbot = true;}
	}
	if(object.Equals(e[i20+ifS_.prEingebaut], "Unterboden "+ car)){
	aeroPower += fS_.KomponentenPower[System.Convert.ToInt32(e[i20+ifS_.prItem])];
	avgHaltbarkeit += vINT(e[i20+ifS_.prHaltbarkeit]);
	if(vINT(e[i20+ifS_.prItem]) <= 68){if(ifS_.regeln[System.Convert.ToInt32(e[i20+ifS_.prItem])] > 0)hasVerbot = true;}
	}
	if(object.Equals(e[i20+ifS_.prEingebaut], "Flipup "+ car)){
	aeroPower += fS_.KomponentenPower[System.Convert.ToInt32(e[i20+ifS_.prItem])];
	avgHaltbarkeit += vINT(e[i20+ifS_.prHaltbarkeit]);
	if(vINT(e[i20+ifS_.prItem]) <= 68){if(ifS_.regeln[System.Convert.ToInt32(e[i20+ifS_.prItem])] > 0)hasVerbot = true;}
	}
	if(object.Equals(e[i20+ifS_.prEingebaut], "Seitenkasten "+ car)){
	aeroPower += fS_.KomponentenPower[System.Convert.ToInt32(e[i20+ifS_.prItem])];
	avgHaltbarkeit += vINT(e[i20+ifS_.prHaltbarkeit]);
	if(vINT(e[i20+ifS_.prItem]) <= 68){if(ifS_.regeln[System.Convert.ToInt32(e[i20+ifS_.prItem])] > 0)hasVerbot = true;}
	}
	if(object.Equals(e[i20+ifS_.prEingebaut], "Heckfluegel "+ car)){
	aeroPower += fS_.KomponentenPower[System.Convert.ToInt32(e[i20+ifS_.prItem])];
	avgHaltbarkeit += vINT(e[i20+ifS_.prHaltbarkeit]);
	if(vINT(e[i20+ifS_.prItem]) <= 68){if(ifS_.regeln[System.Convert.ToInt32(e[i20+ifS_.prItem])] > 0)hasVerbot = true;}
	}
	}
	// The sum is always divided by 8, so empty slots count as zero: two parts with durability 4
	// and 5 give 9 / 8 = 1.125.
	avgHaltbarkeit /= 8;
	//-----------------------------------
	
	//--------containerscore
	GUI.BeginGroup (new Rect (782, 430 , 1024, 768));
	ifS_.SetColor (Color.white);
	GUI.Box (new Rect (0, 0 , 215, 82), string.Empty);
	
	// Grey header bar plus three lighter bars, one for each value row below.
	ifS_.SetColor (ifS_.colorGrey);
	ifS_.Draw(new Rect(2, 0, 210, 19), ifS_.liste_balken);
	ifS_.SetColor (Color.white);
	ifS_.Draw(new Rect(190, 0, 24, 24), ifS_.iconAerodynamik);
	ifS_.SetColor (Color.grey);
	ifS_.Draw(new Rect(2, 20, 210, 19), ifS_.liste_balken);
	ifS_.Draw(new Rect(2, 40, 210, 19), ifS_.liste_balken);
	ifS_.Draw(new Rect(2, 60, 210, 19), ifS_.liste_balken);
	
	ifS_.SetColor (Color.white);
	ifS_.Draw(new Rect(2, 2, 16, 16), ifS_.bmpInfo);
	ifS_.SetWrite(1, "UL", ifS_.colorGrey);
	GUI.Label(new Rect(20, 0, 300, 20), ifS_.textScript_.textD[377]);
	
	ifS_.SetWrite(5, "UL", ifS_.colorGrey);
	GUI.Label(new Rect(5, 20, 300, 20), ifS_.textScript_.textD[404]);
	
	GUI.Label(new Rect(5, 40, 300, 20), ifS_.textScript_.textD[886]);
	
	GUI.Label(new Rect(5, 60, 300, 20), ifS_.textScript_.textD[403]);

	ifS_.SetWrite(5, "UR", Color.red);
	// Right-aligned labels share the rectangles of the left-aligned captions above, so each value
	// prints at the right end of its row, e.g. aeroPower 12 shows as the textD[304] text followed
	// by " +12".
	GUI.Label(new Rect(5, 20, 200, 20), ifS_.textScript_.textD[304] + (" +")+ aeroPower);
	GUI.Label(new Rect(5, 40, 200, 20), ifS_.textScript_.textD[304] + (" +")+ fS_.GetOptimierungAerodynamik());
	
	ifS_.SetColor (Color.white);
	// Durability is shown as stars from the averaged value computed above.
	ifS_.Sterne(127, 60, avgHaltbarkeit);
	
	GUI.EndGroup ();
	//--------containerscore ende
	
	//--------linien
	ifS_.SetColor (new Color(1f,1f,1f,0.5f));
	ifS_.Draw(new Rect(471, 185, 60, 2), ifS_.listenueberschrift);
	ifS_.Draw(new Rect(301, 244, 130, 2), ifS_.listenueberschrift);
	ifS_.Draw(new Rect(211, 344, 120, 2), ifS_.listenueberschrift);
	ifS_.Draw(new Rect(201, 476, 100, 2), ifS_.listenueberschrift);
	ifS_.Draw(new Rect(670, 187, 71, 2), ifS_.listenueberschrift);
	ifS_.Draw(new Rect(613, 280, 88, 2), ifS_.listenueberschrift);
	ifS_.Draw(new Rect(508, 352, 103, 2), ifS_.listenueberschrift);
	ifS_.Draw(new Rect(538, 376, 2, 35), ifS_.listenueberschrift);
	
	//--verboten anzeige wenn forschungsregeln gestört wird
	if(hasVerbot)ifS_.SetColor (new Color(1f,1f,1f, 1f));
	else ifS_.SetColor (new Color(1f,1f,1f,0.3f));

	// The icon is fully opaque when a fitted aero part breaks a rule and faint at 0.3 alpha
	// otherwise.
	ifS_.Draw(new Rect(930, 185, 32, 32), bmpVerboten);
	// The else pairs with the inner if(hasVerbot), so when the icon is not hovered neither hint is
	// set; both hints are placed 330 to 350 px left of the mouse.
	if(ifS_.CheckHint ((int)(930+windows[w].x), (int)(185+windows[w].y), 32, 32))
	if(hasVerbot)ifS_.SetHint (ifS_.textScript_.textD[407], (int)(ifS_.Mouse.x - windows[w].x-350), (int)(ifS_.Mouse.y - windows[w].y));
	else ifS_.SetHint (ifS_.textScript_.textD[406], (int)(ifS_.Mouse.x - windows[w].x-330), (int)(ifS_.Mouse.y - windows[w].y));
	//--verboten anzeige wenn forschungsregeln gestört wird ende
	
	ifS_.Hint ();
}

}
