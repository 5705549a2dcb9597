/*
 * Draws and runs two Unity IMGUI windows that manage a team's list of 18 sale items. The window
 * shown is picked by the menu string on the shared interfaceScript. The first window lists the
 * stock, buying cost and sale price of every item. For the selected row it shows a detail panel
 * with sliders for the sale price, the order quantity and an automatic stock value, and a button
 * that buys stock. The second window is a read-only table of twelve sales and turnover figures.
 * All game data lives on interfaceScript (myTeam, the einkauf* and auto* fields), so this class
 * mostly holds the selected row and the slider values between frames.
 */
using UnityEngine;
using Boo.Lang;
using UnityScript.Lang;

using Mono.Data.Sqlite;

/// <summary>
/// A MonoBehaviour that draws both windows from OnGUI. It reads and writes item data through ifS_
/// and keeps only its UI state in its own fields.
/// </summary>
[System.Serializable]
public class fanartikelScript : MonoBehaviour
{
 /// <summary>
 /// Holds all shared state: the current menu name, the myTeam store, the per-item cost and auto
 /// fields, text, skins and drawing helpers. Start fills it from the same GameObject.
 /// </summary>
 public interfaceScript ifS_;
 /// <summary>
 /// Found on the same GameObject in Start. No other member of this class reads it.
 /// </summary>
 public dbScript dbScript_;

/// <summary>
/// Window rectangles handed to GUI.Window. Index 0 is the main window and index 1 is the yearly
/// table; no other index is read or written here.
/// </summary>
private Rect[] windows = new Rect[30];

 /// <summary>
 /// Scroll offset of the 18-row item list. It is kept between frames so the list does not jump back
 /// to the top on each repaint.
 /// </summary>
 private Vector2 scrollFanartikel = Vector2.zero;
 /// <summary>
 /// Row index 0–17 of the selected item. Every per-item switch keys on it, and the list labels
 /// textD[168..185] line up with it, so textD[168 + selArtikel] is the selected item's name.
 /// </summary>
 private int selArtikel;
 /// <summary>
 /// Order slider value from 1 to 300. Every use multiplies it by 10, so the real order is 10 to
 /// 3000 units.
 /// </summary>
 private int sliderBestellmenge;
 /// <summary>
 /// Sale price of the selected item as held by the price slider. It is reloaded whenever the
 /// selection changes, and after the slider it is copied back into myTeam each GUI pass.
 /// </summary>
 private int preis;
 /// <summary>
 /// Automatic stock value of the selected item as held by its slider, copied back into the matching
 /// ifS_.auto* field each GUI pass. The initial 100 is replaced when the window opens.
 /// </summary>
 private int autoLager = 100;

 /// <summary>
 /// Checkbox state of the automatic order option. It is drawn and written in Menue_Fanartikel.
 /// </summary>
 public bool toggleAutobestellung = true;

 /// <summary>
 /// Item pictures indexed through a fixed table in Menue_Fanartikel (row 1 uses index 8, row 7 uses
 /// index 15, and so on). It needs at least 18 entries, and index 5 is also used as the faint
 /// background of the yearly window.
 /// </summary>
 public Texture2D[] fanartikel;
 /// <summary>
 /// Icon drawn just left of the order button.
 /// </summary>
 public Texture2D bestellenButton;

 /// <summary>
 /// Caches the two sibling components and sets the initial window rectangles. interfaceScript must
 /// be on the same GameObject; otherwise ifS_ is null and the StandardRect call throws.
 /// </summary>
 public virtual void Start (){
   ifS_ = gameObject.transform.GetComponent<interfaceScript>();
   dbScript_ = gameObject.transform.GetComponent<dbScript>();	
	windows[0] = ifS_.StandardRect();
	windows[1] = ifS_.StandardRect();
}

 /// <summary>
 /// Resets both window rectangles to ifS_.StandardRect every frame. Any rectangle returned by
 /// GUI.Window is therefore replaced before the next frame, and the windows keep the standard
 /// position and size.
 /// </summary>
 public virtual void Update () {		
	windows[0] = ifS_.StandardRect();
	windows[1] = ifS_.StandardRect();
}

//Menue
 public virtual void OnGUI (){
 // Exactly one window is drawn, chosen by the string ifS_.menue. Any value other than the two case
 // labels draws nothing from this class.
 switch(ifS_.menue){
 case "Menue_Fanartikel":
 	// Sets the skin before GUI.Window so the window frame uses guiSkinNull. The window functions
 	// may change GUI.skin again while drawing their contents.
 	GUI.skin = ifS_.guiSkinNull;
    // Window ids 200 and 201 keep the two windows apart in Unity's window system. The returned
    // rectangle is stored, but Update overwrites it next frame.
    windows[0] = GUI.Window(200,windows[0],Menue_Fanartikel,string.Empty);
 	break;
case "Menue_FanartikelJahr":
    GUI.skin = ifS_.guiSkinNull;
    windows[1] = GUI.Window(201,windows[1],Menue_FanartikelJahr,string.Empty);
 	break;
 	}
  }

 /// <summary>
 /// One-time reset when the main window opens. It does nothing unless ifS_.startFunction is set.
 /// Otherwise it selects row 0, zeroes the order slider and loads row 0's price and auto value,
 /// then clears the flag so later GUI passes keep the player's choices.
 /// </summary>
 public virtual void SF_MenueFanartikel (){
    if(!ifS_.startFunction) return;
	selArtikel = 0;
	sliderBestellmenge = 0;    
	// Must match case 0 of the row-click switch. If preis and autoLager held another item's
	// values, the write-back after the sliders would copy them onto row 0.
	preis = vINT(ifS_.myTeam[ifS_.tPreisAufkleber]); autoLager = ifS_.autoAufkleber;
    ifS_.startFunction = false;
  }
 
 /// <summary>
 /// Window function for the main screen, called by GUI.Window on every GUI event. It draws the item
 /// list, the detail panel for selArtikel, the order button and the fan-club block. As it goes it
 /// writes the slider values back into ifS_ for the selected item.
 /// </summary>
 public virtual void Menue_Fanartikel (int windowID) {
        // Puts ifS_.cameraRTT_ at (99999, 99999, 99999) every time this window draws.
        ifS_.cameraRTT_.transform.position = new Vector3(99999, 99999, 99999);
        // Runs on every call, but the startFunction guard limits its effect to the first pass
        // after the flag is set.
        SF_MenueFanartikel ();

        // Shared loop counter, used later for the item rows and both icon loops.
        int w = 0;
		ifS_.Tutorial(ifS_.textScript_.textD[1415]);
        // Always 0; it selects windows[0] for the tab calls below.
        int f = 0;
        Rect topRect = new Rect (0, 0, 1, 1);

        		// Page title drawn with textD[186], the same text used for the first paragraph
        		// heading below.
        		ifS_.SetWrite (4, "UL", ifS_.colorGrey);
  				ifS_.SetColor (ifS_.colorGrey);
                GUI.Label (new Rect (30, 45, 1024, 50), ifS_.textScript_.textD[186]);

        		// Two tabs whose second array pairs each label with a menu name.
        		// "Menue_FanartikelJahr" is the string OnGUI switches on for the yearly window,
        		// and "null" stands for the current tab.
        		ifS_.Tab1 (new Array( ifS_.textScript_.textD[1520], ifS_.textScript_.textD[1521]), new Array( "null", "Menue_FanartikelJahr"), windows[f] );
                ifS_.Tab2 (new Array( ifS_.textScript_.textD[1520] ), new Array( "null" ), windows[f]);

               // Section headings placed over the three blocks below: the list at x 30, the detail
               // panel at x 560 and the fan-club block at y 474.
               ifS_.Absatz(ifS_.textScript_.textD[186], 46, 155);
               ifS_.Absatz(ifS_.textScript_.textD[191], 570, 155);
               ifS_.Absatz(ifS_.textScript_.textD[414], 46, 450);    
            
                // Column header bar. Its x offsets 5, 150, 240 and 370 match the four value
                // columns drawn inside the scroll view.
                GUI.BeginGroup (new Rect (30, 180, 1024, 768));
                	ifS_.SetColor (Color.white);
                	ifS_.Draw (new Rect (0, 0, 500, 20), ifS_.listenueberschrift);
                	ifS_.SetWrite (1, "UL", Color.white);
                	GUI.Label (new Rect (5, 0, 300, 20), ifS_.textScript_.textD[187]);
                	GUI.Label (new Rect (150, 0, 300, 20), ifS_.textScript_.textD[188]);
                	GUI.Label (new Rect (240, 0, 300, 20), ifS_.textScript_.textD[189]);
                	GUI.Label (new Rect (370, 0, 300, 20), ifS_.textScript_.textD[190]);
                GUI.EndGroup ();

                GUI.BeginGroup (new Rect (30, 200, 1024, 768));         
                	ifS_.SetColor (new Color (0.5f, 0.5f, 0.5f, 0.5f));
                	ifS_.Draw (new Rect (0, 0, 500, 220), ifS_.liste_bg);
                	ifS_.SetWrite (1, "UL", Color.white);
                	// The view is 220 px tall and the content 500 px, so only 11 of the 18 rows
                	// (20 px each, 360 px total) are visible at once.
                	scrollFanartikel = GUI.BeginScrollView (new Rect (0, 0, 500, 220), scrollFanartikel, new Rect (0, 0, 480, 500));

                	// One highlight bar and one invisible click button per row. The 940 px width
                	// is clipped to the scroll view.
                	for (w=0; w<18;w++) {
        				// The selected row gets colorGrey and the others plain grey, so the
        				// highlight follows selArtikel.
        				if (selArtikel == w)
                        ifS_.SetColor (ifS_.colorGrey);
            			else
            			ifS_.SetColor (Color.grey);
         				ifS_.Draw (new Rect (0, w * 20, 940, 19), ifS_.liste_balken);

                        // Empty-label button covering the whole row, so a click anywhere on the
                        // row selects it.
                        if (GUI.Button (new Rect (0, w * 20, 940, 19), string.Empty)) {
                                       // Sound 8 plays on each row click, including a click on the
                                       // row already selected.
                                       ifS_.sS_.PlaySound (8, 1f);
									   selArtikel = w;
									   // Reloads preis and autoLager from the clicked item before
									   // the sliders below run in the same pass. Without this, the
									   // write-back after the sliders would store the previous
									   // item's price and auto value on the new row.
									   switch(selArtikel){
									   case 0:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisAufkleber]);
									   autoLager = ifS_.autoAufkleber;
									   break;			
									   case 1:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisMuetzen]);
									   autoLager = ifS_.autoMuetzen;
									   break;			
									   case 2:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisBettwaesche]);
									   autoLager = ifS_.autoBettwaesche;
									   break;			
									   case 3:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisFahnen]);
									   autoLager = ifS_.autoFahnen;
									   break;			
									   case 4:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisGlaeser]);
									   autoLager = ifS_.autoGlaeser;
									   break;			
									   case 5:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisHandtuecher]);
									   autoLager = ifS_.autoHandtuecher;
									   break;			
									   case 6:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisKalender]);
									   autoLager = ifS_.autoKalender;
									   break;			
									   case 7:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisKaffeetassen]);
									   autoLager = ifS_.autoKaffeetassen;
									   break;			
									   case 8:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisKugelschreiber]);
									   autoLager = ifS_.autoKugelschreiber;
									   break;			
									   case 9:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisMausmatten]);
									   autoLager = ifS_.autoMausmatten;
									   break;			
									   case 10:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisPoster]);
									   autoLager = ifS_.autoPoster;
									   break;			
									   case 11:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisRegenschirme]);
									   autoLager = ifS_.autoRegenschirme;
									   break;			
									   case 12:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisSchals]);
									   autoLager = ifS_.autoSchals;
									   break;			
									   case 13:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisSocken]);
									   autoLager = ifS_.autoSocken;
									   break;			
									   case 14:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisSparschweine]);
									   autoLager = ifS_.autoSparschweine;
									   break;			
									   case 15:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisSpielzeugautos]);
									   autoLager = ifS_.autoSpielzeugautos;
									   break;			
									   case 16:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisTShirts]);
									   autoLager = ifS_.autoTShirts;
									   break;			
									   case 17:
									   preis = vINT(ifS_.myTeam[ifS_.tPreisWimpel]);
									   autoLager = ifS_.autoWimpel;
									   break;			
									   }
								}
                        }
		
						// Names column: textD[168 + w] drawn at y = 20·w, aligned with the bars
						// drawn in the loop above.
						ifS_.SetColor (ifS_.colorGrey);
        				GUI.Label (new Rect (5, 0, 500, 20), ifS_.textScript_.textD[168]);
        				GUI.Label (new Rect (5, 20, 500, 20), ifS_.textScript_.textD[169]);
						GUI.Label (new Rect (5, 40, 500, 20), ifS_.textScript_.textD[170]);
						GUI.Label (new Rect (5, 60, 500, 20), ifS_.textScript_.textD[171]);
						GUI.Label (new Rect (5, 80, 500, 20), ifS_.textScript_.textD[172]);
						GUI.Label (new Rect (5, 100, 500, 20), ifS_.textScript_.textD[173]);
						GUI.Label (new Rect (5, 120, 500, 20), ifS_.textScript_.textD[174]);
						GUI.Label (new Rect (5, 140, 500, 20), ifS_.textScript_.textD[175]);
						GUI.Label (new Rect (5, 160, 500, 20), ifS_.textScript_.textD[176]);
						GUI.Label (new Rect (5, 180, 500, 20), ifS_.textScript_.textD[177]);
						GUI.Label (new Rect (5, 200, 500, 20), ifS_.textScript_.textD[178]);
						GUI.Label (new Rect (5, 220, 500, 20), ifS_.textScript_.textD[179]);
						GUI.Label (new Rect (5, 240, 500, 20), ifS_.textScript_.textD[180]);
						GUI.Label (new Rect (5, 260, 500, 20), ifS_.textScript_.textD[181]);
						GUI.Label (new Rect (5, 280, 500, 20), ifS_.textScript_.textD[182]);
						GUI.Label (new Rect (5, 300, 500, 20), ifS_.textScript_.textD[183]);
						GUI.Label (new Rect (5, 320, 500, 20), ifS_.textScript_.textD[184]);
						GUI.Label (new Rect (5, 340, 500, 20), ifS_.textScript_.textD[185]);
		
						// Stock column at x 150, one myTeam entry per row in the same item order
						// as the names.
						GUI.Label (new Rect (150, 0, 500, 20), ifS_.myTeam[ifS_.tAufkleber].ToString());
						GUI.Label (new Rect (150, 20, 500, 20), ifS_.myTeam[ifS_.tMuetzen].ToString());
						GUI.Label (new Rect (150, 40, 500, 20), ifS_.myTeam[ifS_.tBettwaesche].ToString());
						GUI.Label (new Rect (150, 60, 500, 20), ifS_.myTeam[ifS_.tFahnen].ToString());
						GUI.Label (new Rect (150, 80, 500, 20), ifS_.myTeam[ifS_.tGlaeser].ToString());
						GUI.Label (new Rect (150, 100, 500, 20), ifS_.myTeam[ifS_.tHandtuecher].ToString());
						GUI.Label (new Rect (150, 120, 500, 20), ifS_.myTeam[ifS_.tKalender].ToString());
						GUI.Label (new Rect (150, 140, 500, 20), ifS_.myTeam[ifS_.tKaffeetassen].ToString());
						GUI.Label (new Rect (150, 160, 500, 20), ifS_.myTeam[ifS_.tKugelschreiber].ToString());
						GUI.Label (new Rect (150, 180, 500, 20), ifS_.myTeam[ifS_.tMausmatten].ToString());
						GUI.Label (new Rect (150, 200, 500, 20), ifS_.myTeam[ifS_.tPoster].ToString());
						GUI.Label (new Rect (150, 220, 500, 20), ifS_.myTeam[ifS_.tRegenschirme].ToString());
						GUI.Label (new Rect (150, 240, 500, 20), ifS_.myTeam[ifS_.tSchals].ToString());
						GUI.Label (new Rect (150, 260, 500, 20), ifS_.myTeam[ifS_.tSocken].ToString());
						GUI.Label (new Rect (150, 280, 500, 20), ifS_.myTeam[ifS_.tSparschweine].ToString());
						GUI.Label (new Rect (150, 300, 500, 20), ifS_.myTeam[ifS_.tSpielzeugautos].ToString());
						GUI.Label (new Rect (150, 320, 500, 20), ifS_.myTeam[ifS_.tTShirts].ToString());
						GUI.Label (new Rect (150, 340, 500, 20), ifS_.myTeam[ifS_.tWimpel].ToString());
			
						// Buying-cost column at x 240, read from the ifS_.einkauf* fields rather
						// than myTeam.
						GUI.Label (new Rect (240, 0, 500, 20), ifS_.einkaufAufkleber.ToString() + "$");
						GUI.Label (new Rect (240, 20, 500, 20), ifS_.einkaufMuetzen.ToString() + "$");
						GUI.Label (new Rect (240, 40, 500, 20), ifS_.einkaufBettwaesche.ToString() + "$");
						GUI.Label (new Rect (240, 60, 500, 20), ifS_.einkaufFahnen.ToString() + "$");
						GUI.Label (new Rect (240, 80, 500, 20), ifS_.einkaufGlaeser.ToString() + "$");
						GUI.Label (new Rect (240, 100, 500, 20), ifS_.einkaufHandtuecher.ToString() + "$");
						GUI.Label (new Rect (240, 120, 500, 20), ifS_.einkaufKalender.ToString() + "$");
						GUI.Label (new Rect (240, 140, 500, 20), ifS_.einkaufKaffeetassen.ToString() + "$");
						GUI.Label (new Rect (240, 160, 500, 20), ifS_.einkaufKugelschreiber.ToString() + "$");
						GUI.Label (new Rect (240, 180, 500, 20), ifS_.einkaufMausmatten.ToString() + "$");
						GUI.Label (new Rect (240, 200, 500, 20), ifS_.einkaufPoster.ToString() + "$");
						GUI.Label (new Rect (240, 220, 500, 20), ifS_.einkaufRegenschirme.ToString() + "$");
						GUI.Label (new Rect (240, 240, 500, 20), ifS_.einkaufSchals.ToString() + "$");
						GUI.Label (new Rect (240, 260, 500, 20), ifS_.einkaufSocken.ToString() + "$");
						GUI.Label (new Rect (240, 280, 500, 20), ifS_.einkaufSparschweine.ToString() + "$");
						GUI.Label (new Rect (240, 300, 500, 20), ifS_.einkaufSpielzeugautos.ToString() + "$");
						GUI.Label (new Rect (240, 320, 500, 20), ifS_.einkaufTShirts.ToString() + "$");
						GUI.Label (new Rect (240, 340, 500, 20), ifS_.einkaufWimpel.ToString() + "$");
	
						// Sale-price column at x 370, from the myTeam price entries that the price
						// slider below writes to.
						GUI.Label (new Rect (370, 0, 500, 20), ifS_.myTeam[ifS_.tPreisAufkleber].ToString() + "$");
						GUI.Label (new Rect (370, 20, 500, 20), ifS_.myTeam[ifS_.tPreisMuetzen].ToString() + "$");
						GUI.Label (new Rect (370, 40, 500, 20), ifS_.myTeam[ifS_.tPreisBettwaesche].ToString() + "$");
						GUI.Label (new Rect (370, 60, 500, 20), ifS_.myTeam[ifS_.tPreisFahnen].ToString() + "$");
						GUI.Label (new Rect (370, 80, 500, 20), ifS_.myTeam[ifS_.tPreisGlaeser].ToString() + "$");
						GUI.Label (new Rect (370, 100, 500, 20), ifS_.myTeam[ifS_.tPreisHandtuecher].ToString() + "$");
						GUI.Label (new Rect (370, 120, 500, 20), ifS_.myTeam[ifS_.tPreisKalender].ToString() + "$");
						GUI.Label (new Rect (370, 140, 500, 20), ifS_.myTeam[ifS_.tPreisKaffeetassen].ToString() + "$");
						GUI.Label (new Rect (370, 160, 500, 20), ifS_.myTeam[ifS_.tPreisKugelschreiber].ToString() + "$");
						GUI.Label (new Rect (370, 180, 500, 20), ifS_.myTeam[ifS_.tPreisMausmatten].ToString() + "$");
						GUI.Label (new Rect (370, 200, 500, 20), ifS_.myTeam[ifS_.tPreisPoster].ToString() + "$");
						GUI.Label (new Rect (370, 220, 500, 20), ifS_.myTeam[ifS_.tPreisRegenschirme].ToString() + "$");
						GUI.Label (new Rect (370, 240, 500, 20), ifS_.myTeam[ifS_.tPreisSchals].ToString() + "$");
						GUI.Label (new Rect (370, 260, 500, 20), ifS_.myTeam[ifS_.tPreisSocken].ToString() + "$");
						GUI.Label (new Rect (370, 280, 500, 20), ifS_.myTeam[ifS_.tPreisSparschweine].ToString() + "$");
						GUI.Label (new Rect (370, 300, 500, 20), ifS_.myTeam[ifS_.tPreisSpielzeugautos].ToString() + "$");
						GUI.Label (new Rect (370, 320, 500, 20), ifS_.myTeam[ifS_.tPreisTShirts].ToString() + "$");
						GUI.Label (new Rect (370, 340, 500, 20), ifS_.myTeam[ifS_.tPreisWimpel].ToString() + "$");
						
                        // Closes the scroll view and then its group, in reverse order of opening,
                        // as IMGUI requires.
                        GUI.EndScrollView ();
                GUI.EndGroup ();




                //Einkaufsmaske

				//Tabelle
                GUI.BeginGroup (new Rect (560, 146, 1024, 768));
                // Detail panel for the selected row. Everything below until EndGroup is positioned
                // relative to (560, 146).
                ifS_.SetColor (Color.white);

				// Maps the row to a picture index, and the mapping is not the identity. For
				// example, row 1 shows fanartikel[8], rows 2–6 show indices 1–5, and row 7 shows
				// index 15. A selArtikel outside 0–17 draws no picture.
				switch(selArtikel){
				case 0:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [0]);
         			break;

				case 1:
					GUI.DrawTexture (new Rect (70, 30, 253, 172),  fanartikel [8]);
          			break;

				case 2:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [1]);
          			break;

				case 3:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [2]);
          			break;

				case 4:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [3]);
          			break;

				case 5:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [4]);
          			break;

				case 6:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [5]);
          			break;

				case 7:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [15]);
          			break;

				case 8:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [6]);
          			break;

				case 9:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [7]);
          			break;

				case 10:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [9]);
          			break;

				case 11:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [10]);
          			break;

				case 12:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [11]);
          			break;

				case 13:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [12]);
          			break;

				case 14:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [13]);
          			break;

				case 15:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [14]);
          			break;

				case 16:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [16]);
          			break;

				case 17:
					GUI.DrawTexture (new Rect (70, 30, 253, 172), fanartikel [17]);
          			break;

				}
             


                // Name bar of the selected item. Example: selArtikel 3 shows textD[171], the same
                // text as the fourth list row.
                ifS_.SetWrite (1, "UC", ifS_.colorGrey);
				ifS_.Draw (new Rect (0, 210, 400, 19), ifS_.liste_balken);

				GUI.Label (new Rect (0, 210, 400, 19), ifS_.textScript_.textD[168+selArtikel]);

        		// Background bars for the nine value rows. The y positions 230–402 match the label
        		// and value rows that follow.
        		ifS_.SetColor (Color.grey);
        		ifS_.Draw (new Rect (0, 230, 400, 19), ifS_.liste_balken);
        		ifS_.Draw (new Rect (0, 250, 400, 19), ifS_.liste_balken);
        		ifS_.Draw (new Rect (0, 270, 400, 19), ifS_.liste_balken);
        		ifS_.Draw (new Rect (0, 295, 400, 19), ifS_.liste_balken);
				ifS_.Draw (new Rect (0, 315, 400, 19), ifS_.liste_balken);
				ifS_.Draw (new Rect (0, 340, 400, 19), ifS_.liste_balken);
				ifS_.Draw (new Rect (0, 360, 400, 19), ifS_.liste_balken);
				ifS_.Draw (new Rect (0, 380, 400, 19), ifS_.liste_balken);
				ifS_.Draw (new Rect (0, 402, 400, 19), ifS_.liste_balken);
                ifS_.SetWrite (0, "UL", ifS_.colorGrey);
        		// Row captions. textD[189], [190] and [188] are reused from the list headers for
        		// cost, price and stock, so each value matches its column in the list.
        		GUI.Label (new Rect (5, 230, 400, 19), ifS_.textScript_.textD[189]);
        		GUI.Label (new Rect (5, 250, 400, 19), ifS_.textScript_.textD[190]);
        		GUI.Label (new Rect (5, 270, 400, 19), ifS_.textScript_.textD[192]);
        		GUI.Label (new Rect (5, 295, 400, 19), ifS_.textScript_.textD[193]);
        		GUI.Label (new Rect (5, 315, 400, 19), ifS_.textScript_.textD[194]);
        		GUI.Label (new Rect (5, 340, 400, 19), ifS_.textScript_.textD[188]);
				GUI.Label (new Rect (5, 360, 400, 19), ifS_.textScript_.textD[195]);
				GUI.Label (new Rect (5, 380, 400, 19), ifS_.textScript_.textD[196]);
				GUI.Label (new Rect (5, 402, 400, 19), ifS_.textScript_.textD[1785]);

				// Values are right-aligned in a 395-wide rect, so they end 5 px inside the
				// 400-wide bars.
				ifS_.SetWrite (1, "UR", ifS_.colorGrey);
				// Each of the following one-case switches draws a label only when selArtikel
				// equals its case. For a row from 0 to 17, exactly one buying cost is drawn at y
				// 230.
				switch(selArtikel){
				case 0:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufAufkleber.ToString()+"$");
	        	break;
				}
				switch(selArtikel){
				case 1:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufMuetzen.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 2:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufBettwaesche.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 3:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufFahnen.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 4:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufGlaeser.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 5:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufHandtuecher.ToString()+"$");
	        	break;
				}
				switch(selArtikel){
				case 6:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufKalender.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 7:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufKaffeetassen.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 8:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufKugelschreiber.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 9:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufMausmatten.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 10:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufPoster.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 11:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufRegenschirme.ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 12:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufSchals.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 13:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufSocken.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 14:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufSparschweine.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 15:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufSpielzeugautos.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 16:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufTShirts.ToString()+"$");
				break;
				}
				switch(selArtikel){
				case 17:
				GUI.Label (new Rect (0, 230, 395, 19), ifS_.einkaufWimpel.ToString()+"$");
				break;
				}
				
				// Current sale price of the selected item at y 250. It is read from myTeam before
				// the slider below changes it, so a drag shows here one GUI pass later.
				switch(selArtikel){
				case 0:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisAufkleber].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 1:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisMuetzen].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 2:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisBettwaesche].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 3:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisFahnen].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 4:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisGlaeser].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 5:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisHandtuecher].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 6:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisKalender].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 7:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisKaffeetassen].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 8:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisKugelschreiber].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 9:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisMausmatten].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 10:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisPoster].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 11:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisRegenschirme].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 12:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisSchals].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 13:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisSocken].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 14:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisSparschweine].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 15:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisSpielzeugautos].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 16:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisTShirts].ToString()+"$");
	         	break;
				}
				switch(selArtikel){
				case 17:
				GUI.Label (new Rect (0, 250, 395, 19), ifS_.myTeam[ifS_.tPreisWimpel].ToString()+"$");
	         	break;
				}

				//Preis
                preis = (int) GUI.HorizontalSlider (new Rect (190, 253, 120, 20), preis, 1, 20);

                	// Copies the price slider (range 1–20, truncated to int) into the selected
                	// item's myTeam price entry. This runs on every GUI event, not only when the
                	// slider moves, so preis must already hold this item's price; the row-click
                	// switch and SF_MenueFanartikel ensure that.
                	switch (selArtikel) {
                         case 0:
                              ifS_.myTeam[ifS_.tPreisAufkleber] = preis;
                              break;

                         case 1:
                              ifS_.myTeam[ifS_.tPreisMuetzen] = preis;
                              break;

                         case 2:
                              ifS_.myTeam[ifS_.tPreisBettwaesche] = preis;
                              break;

                         case 3:
                              ifS_.myTeam[ifS_.tPreisFahnen] = preis;
                              break;

                         case 4:
                              ifS_.myTeam[ifS_.tPreisGlaeser] = preis;
                              break;

                         case 5:
                              ifS_.myTeam[ifS_.tPreisHandtuecher] = preis;
                              break;

                         case 6:
                              ifS_.myTeam[ifS_.tPreisKalender] = preis;
                              break;

                         case 7:
                              ifS_.myTeam[ifS_.tPreisKaffeetassen] = preis;
                              break;

                         case 8:
                              ifS_.myTeam[ifS_.tPreisKugelschreiber] = preis;
                              break;

                         case 9:
                              ifS_.myTeam[ifS_.tPreisMausmatten] = preis;
                              break;

                         case 10:
                              ifS_.myTeam[ifS_.tPreisPoster] = preis;
                              break;

                         case 11:
                              ifS_.myTeam[ifS_.tPreisRegenschirme] = preis;
                              break;

                         case 12:
                              ifS_.myTeam[ifS_.tPreisSchals] = preis;
                              break;

                         case 13:
                              ifS_.myTeam[ifS_.tPreisSocken] = preis;
                              break;

                         case 14:
                              ifS_.myTeam[ifS_.tPreisSparschweine] = preis;
                              break;

                         case 15:
                              ifS_.myTeam[ifS_.tPreisSpielzeugautos] = preis;
                              break;

                         case 16:
                              ifS_.myTeam[ifS_.tPreisTShirts] = preis;
                              break;

                         case 17:
                              ifS_.myTeam[ifS_.tPreisWimpel] = preis;
                              break;

                         }
		
					// Margin per unit: sale price minus buying cost. Example: price 8 and cost 3
					// show "5$". If the cost exceeds the price, a negative value is shown.
					switch (selArtikel) {
                         case 0:
					 GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisAufkleber]) - ifS_.einkaufAufkleber).ToString()+"$");
                         break;

                         case 1:
                        GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisMuetzen]) - ifS_.einkaufMuetzen).ToString()+"$");
                              break;

                         case 2:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisBettwaesche]) - ifS_.einkaufBettwaesche).ToString()+"$");
                              break;

                         case 3:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisFahnen]) - ifS_.einkaufFahnen).ToString()+"$");
                              break;

                         case 4:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisGlaeser]) - ifS_.einkaufGlaeser).ToString()+"$");
                              break;

                         case 5:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisHandtuecher]) - ifS_.einkaufHandtuecher).ToString()+"$");
                              break;

                         case 6:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisKalender]) - ifS_.einkaufKalender).ToString()+"$");
                              break;

                         case 7:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisKaffeetassen]) - ifS_.einkaufKaffeetassen).ToString()+"$");
                              break;

                         case 8:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisKugelschreiber]) - ifS_.einkaufKugelschreiber).ToString()+"$");
                              break;

                         case 9:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisMausmatten]) - ifS_.einkaufMausmatten).ToString()+"$");
                              break;

                         case 10:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisPoster]) - ifS_.einkaufPoster).ToString()+"$");
                              break;

                         case 11:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisRegenschirme]) - ifS_.einkaufRegenschirme).ToString()+"$");
                              break;

                         case 12:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisSchals]) - ifS_.einkaufSchals).ToString()+"$");
                              break;

                         case 13:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisSocken]) - ifS_.einkaufSocken).ToString()+"$");
                              break;

                         case 14:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisSparschweine]) - ifS_.einkaufSparschweine).ToString()+"$");
                              break;

                         case 15:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisSpielzeugautos]) - ifS_.einkaufSpielzeugautos).ToString()+"$");
                              break;

                         case 16:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisTShirts]) - ifS_.einkaufTShirts).ToString()+"$");
                              break;

                         case 17:
					GUI.Label (new Rect (0, 270, 395, 19), (vINT(ifS_.myTeam[ifS_.tPreisWimpel]) - ifS_.einkaufWimpel).ToString()+"$");
                              break;
                         }

				// Stock of the selected item at y 340, the row captioned with the list's stock
				// header.
				switch(selArtikel){
				case 0:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tAufkleber].ToString());
				break;
				}
				switch(selArtikel){
				case 1:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tMuetzen].ToString());
				break;
				}
				switch(selArtikel){
				case 2:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tBettwaesche].ToString());
				break;
				}
				switch(selArtikel){
				case 3:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tFahnen].ToString());
				break;
				}
				switch(selArtikel){
				case 4:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tGlaeser].ToString());
				break;
				}
				switch(selArtikel){
				case 5:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tHandtuecher].ToString());
	         	break;
				}
				switch(selArtikel){
				case 6:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tKalender].ToString());
				break;
				}
				switch(selArtikel){
				case 7:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tKaffeetassen].ToString());
				break;
				}
				switch(selArtikel){
				case 8:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tKugelschreiber].ToString());
				break;
				}
				switch(selArtikel){
				case 9:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tMausmatten].ToString());
				break;
				}
				switch(selArtikel){
				case 10:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tPoster].ToString());
				break;
				}
				switch(selArtikel){
				case 11:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tRegenschirme].ToString());
			 	break;
				}
				switch(selArtikel){
				case 12:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tSchals].ToString());
				break;
				}
				switch(selArtikel){
				case 13:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tSocken].ToString());
				break;
				}
				switch(selArtikel){
				case 14:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tSparschweine].ToString());
				break;
				}
				switch(selArtikel){
				case 15:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tSpielzeugautos].ToString());
				break;
				}
				switch(selArtikel){
				case 16:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tTShirts].ToString());
				break;
				}
				switch(selArtikel){
				case 17:
				GUI.Label (new Rect (0, 340, 395, 19), ifS_.myTeam[ifS_.tWimpel].ToString());
				break;
				}

				// Order slider from 1 to 300, truncated to int. The label shows ten times its
				// value, so a slider at 12 displays 120.
				sliderBestellmenge = (int) GUI.HorizontalSlider (new Rect (190, 363, 150, 20), sliderBestellmenge, 1, 300);
				GUI.Label (new Rect (0, 360, 395, 19), (sliderBestellmenge*10).ToString());

				// Cost of the pending order: buying cost × slider × 10. Example: cost 4 and slider
				// 12 give 4 × 120 = 480. It stays 0 if no case matches. It is computed before the
				// button so the click below uses the same figure shown here.
				int ausgaben = 0;
				switch(selArtikel){
				case 0:
				ausgaben = ifS_.einkaufAufkleber * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 1:
				ausgaben = ifS_.einkaufMuetzen * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 2:
				ausgaben = ifS_.einkaufBettwaesche * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 3:
				ausgaben = ifS_.einkaufFahnen * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 4:
				ausgaben = ifS_.einkaufGlaeser * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 5:
				ausgaben = ifS_.einkaufHandtuecher * (sliderBestellmenge*10);
         		break;
				}
				switch(selArtikel){
				case 6:
				ausgaben = ifS_.einkaufKalender * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 7:
				ausgaben = ifS_.einkaufKaffeetassen * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 8:
				ausgaben = ifS_.einkaufKugelschreiber * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 9:
				ausgaben = ifS_.einkaufMausmatten * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 10:
				ausgaben = ifS_.einkaufPoster * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 11:
				ausgaben = ifS_.einkaufRegenschirme * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 12:
				ausgaben = ifS_.einkaufSchals * (sliderBestellmenge*10);
			 	break;
				}
				switch(selArtikel){
				case 13:
				ausgaben = ifS_.einkaufSocken * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 14:
				ausgaben = ifS_.einkaufSparschweine * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 15:
				ausgaben = ifS_.einkaufSpielzeugautos * (sliderBestellmenge*10);
				break;
				}
				switch(selArtikel){
				case 16:
				ausgaben = ifS_.einkaufTShirts * (sliderBestellmenge*10);
		    	break;
				}
				switch(selArtikel){
				case 17:
				ausgaben = ifS_.einkaufWimpel * (sliderBestellmenge*10);
				break;
				}
				// The order cost is formatted by ifS_.GetMoney rather than by ToString plus "$"
				// like the other values.
				GUI.Label (new Rect (0, 380, 395, 19), ifS_.GetMoney(ausgaben));

				// The tVerkauf* entry of the selected item at y 295, captioned textD[193].
				switch(selArtikel){
				case 0:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufAufkleber].ToString());
				break;
				}
				switch(selArtikel){
				case 1:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufMuetzen].ToString());
				break;
				}
				switch(selArtikel){
				case 2:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufBettwaesche].ToString());
				break;
				}
				switch(selArtikel){
				case 3:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufFahnen].ToString());
				break;
				}
				switch(selArtikel){
				case 4:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufGlaeser].ToString());
				break;
				}
				switch(selArtikel){
				case 5:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufHandtuecher].ToString());
		     	break;
				}
				switch(selArtikel){
				case 6:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufKalender].ToString());
				break;
				}
				switch(selArtikel){
				case 7:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufKaffeetassen].ToString());
				break;
				}
				switch(selArtikel){
				case 8:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufKugelschreiber].ToString());
				break;
				}
				switch(selArtikel){
				case 9:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufMausmatten].ToString());
				break;
				}
				switch(selArtikel){
				case 10:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufPoster].ToString());
				break;
				}
				switch(selArtikel){
				case 11:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufRegenschirme].ToString());
				break;
				}
				switch(selArtikel){
				case 12:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufSchals].ToString());
				break;
				}
				switch(selArtikel){
				case 13:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufSocken].ToString());
				break;
				}
				switch(selArtikel){
				case 14:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufSparschweine].ToString());
				break;
				}
				switch(selArtikel){
				case 15:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufSpielzeugautos].ToString());
				break;
				}
				switch(selArtikel){
				case 16:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufTShirts].ToString());
				break;
				}
				switch(selArtikel){
				case 17:
				GUI.Label (new Rect (0, 295, 395, 19), ifS_.myTeam[ifS_.tVerkaufWimpel].ToString());
				break;
				}

				// The tUmsatz* entry of the selected item at y 315, captioned textD[194].
				switch(selArtikel){
				case 0:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzAufkleber].ToString());
				break;
				}
				switch(selArtikel){
				case 1:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzMuetzen].ToString());
				break;
				}
				switch(selArtikel){
				case 2:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzBettwaesche].ToString());
				break;
				}
				switch(selArtikel){
				case 3:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzFahnen].ToString());
				break;
				}
				switch(selArtikel){
				case 4:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzGlaeser].ToString());
				break;
				}
				switch(selArtikel){
				case 5:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzHandtuecher].ToString());
		     	break;
				}
				switch(selArtikel){
				case 6:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzKalender].ToString());
				break;
				}
				switch(selArtikel){
				case 7:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzKaffeetassen].ToString());
				break;
				}
				switch(selArtikel){
				case 8:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzKugelschreiber].ToString());
				break;
				}
				switch(selArtikel){
				case 9:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzMausmatten].ToString());
				break;
				}
				switch(selArtikel){
				case 10:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzPoster].ToString());
				break;
				}
				switch(selArtikel){
				case 11:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzRegenschirme].ToString());
				break;
				}
				switch(selArtikel){
				case 12:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzSchals].ToString());
				break;
				}
				switch(selArtikel){
				case 13:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzSocken].ToString());
				break;
				}
				switch(selArtikel){
				case 14:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzSparschweine].ToString());
				break;
				}
				switch(selArtikel){
				case 15:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzSpielzeugautos].ToString());
				break;
				}
				switch(selArtikel){
				case 16:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzTShirts].ToString());
				break;
				}
				switch(selArtikel){
				case 17:
				GUI.Label (new Rect (0, 315, 395, 19), ifS_.myTeam[ifS_.tUmsatzWimpel].ToString());
				break;
				}
	
				// Stored auto value of the selected item at y 402, read before the slider below
				// writes to it.
				switch(selArtikel){
				case 0:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoAufkleber.ToString());
				break;
				}
				switch(selArtikel){
				case 1:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoMuetzen.ToString());
				break;
				}
				switch(selArtikel){
				case 2:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoBettwaesche.ToString());
				break;
				}
				switch(selArtikel){
				case 3:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoFahnen.ToString());
				break;
				}
				switch(selArtikel){
				case 4:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoGlaeser.ToString());
				break;
				}
				switch(selArtikel){
				case 5:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoHandtuecher.ToString());
		     	break;
				}
				switch(selArtikel){
				case 6:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoKalender.ToString());
				break;
				}
				switch(selArtikel){
				case 7:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoKaffeetassen.ToString());
				break;
				}
				switch(selArtikel){
				case 8:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoKugelschreiber.ToString());
				break;
				}
				switch(selArtikel){
				case 9:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoMausmatten.ToString());
				break;
				}
				switch(selArtikel){
				case 10:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoPoster.ToString());
				break;
				}
				switch(selArtikel){
				case 11:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoRegenschirme.ToString());
				break;
				}
				switch(selArtikel){
				case 12:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoSchals.ToString());
				break;
				}
				switch(selArtikel){
				case 13:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoSocken.ToString());
				break;
				}
				switch(selArtikel){
				case 14:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoSparschweine.ToString());
				break;
				}
				switch(selArtikel){
				case 15:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoSpielzeugautos.ToString());
				break;
				}
				switch(selArtikel){
				case 16:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoTShirts.ToString());
				break;
				}
				switch(selArtikel){
				case 17:
				GUI.Label (new Rect (0, 402, 395, 19), ifS_.autoWimpel.ToString());
				break;
				}
              
				// Auto value slider from 10 to 200, truncated to int, seeded from autoLager, which
				// was loaded for the current row.
				autoLager =(int) GUI.HorizontalSlider (new Rect (190, 405, 150, 20), autoLager, 10, 200);

				// Writes autoLager into the selected item's auto field on every GUI event. Like
				// the price write-back, it depends on autoLager having been reloaded when the row
				// changed.
				switch(selArtikel){
				case 0:
					ifS_.autoAufkleber = autoLager;
					break;
				case 1:
					ifS_.autoMuetzen = autoLager;
					break;
				case 2:
					ifS_.autoBettwaesche = autoLager;
					break;
				case 3:
					ifS_.autoFahnen = autoLager;
					break;
				case 4:
					ifS_.autoGlaeser = autoLager;
					break;
				case 5:
					ifS_.autoHandtuecher = autoLager;
					break;
				case 6:
					ifS_.autoKalender = autoLager;
					break;
				case 7:
					ifS_.autoKaffeetassen = autoLager;
					break;
				case 8:
					ifS_.autoKugelschreiber = autoLager;
					break;
				case 9:
					ifS_.autoMausmatten = autoLager;
					break;
				case 10:
					ifS_.autoPoster = autoLager;
					break;
				case 11:
					ifS_.autoRegenschirme = autoLager;
					break;
				case 12:
					ifS_.autoSchals = autoLager;
					break;
				case 13:
					ifS_.autoSocken = autoLager;
					break;
				case 14:
					ifS_.autoSparschweine = autoLager;
					break;
				case 15:
					ifS_.autoSpielzeugautos = autoLager;
					break;
				case 16:
					ifS_.autoTShirts = autoLager;
					break;
				case 17:
					ifS_.autoWimpel = autoLager;
					break;
				}



				//Bestellbutton
                ifS_.SetColor (Color.white);
				// Order icon at x 94, just left of the button rect that starts at x 130.
				ifS_.Draw (new Rect (94, 425, 32, 32), bestellenButton);

                // The skin stays guiSkinButton for the rest of the window, so the checkbox drawn
                // after this group also uses it.
                GUI.skin = ifS_.guiSkinButton;
                topRect = new Rect (130, 428, 170, 25);
                ifS_.SetColor (Color.white);
				
                // Places an order. The button label is empty because the text is drawn over it
                // afterwards.
                if (GUI.Button (topRect, string.Empty)) {
                      ifS_.sS_.PlaySound (7, 1f);
                      // Subtracts the displayed ausgaben from tGeld and adds the same amount to
                      // tAusgabenFanartikel, so the two entries move by equal amounts. Example: an
                      // order cost of 480 lowers tGeld by 480.
                      ifS_.myTeam[ifS_.tGeld] = vINT(ifS_.myTeam[ifS_.tGeld]) - ausgaben;
			 	      ifS_.myTeam[ifS_.tAusgabenFanartikel] = vINT(ifS_.myTeam[ifS_.tAusgabenFanartikel]) + ausgaben;
					  // Adds slider × 10 units to the selected item's stock. Example: slider 12
					  // adds 120 units.
					  switch(selArtikel){
					  	case 0:
				 		ifS_.myTeam[ifS_.tAufkleber] = vINT(ifS_.myTeam[ifS_.tAufkleber]) + (sliderBestellmenge*10);
					  		break;

						case 1:
						ifS_.myTeam[ifS_.tMuetzen] = vINT(ifS_.myTeam[ifS_.tMuetzen]) + (sliderBestellmenge*10);
							break;	

						case 2:
						ifS_.myTeam[ifS_.tBettwaesche] = vINT(ifS_.myTeam[ifS_.tBettwaesche]) + (sliderBestellmenge*10);
							break;	

						case 3:
						ifS_.myTeam[ifS_.tFahnen] = vINT(ifS_.myTeam[ifS_.tFahnen]) + (sliderBestellmenge*10);
							break;	

						case 4:
						ifS_.myTeam[ifS_.tGlaeser] = vINT(ifS_.myTeam[ifS_.tGlaeser]) + (sliderBestellmenge*10);
							break;	

						case 5:
						ifS_.myTeam[ifS_.tHandtuecher] = vINT(ifS_.myTeam[ifS_.tHandtuecher]) + (sliderBestellmenge*10);
							break;	

						case 6:
						ifS_.myTeam[ifS_.tKalender] = vINT(ifS_.myTeam[ifS_.tKalender]) + (sliderBestellmenge*10);
							break;	

						case 7:
						ifS_.myTeam[ifS_.tKaffeetassen] = vINT(ifS_.myTeam[ifS_.tKaffeetassen]) + (sliderBestellmenge*10);
							break;	

						case 8:
						ifS_.myTeam[ifS_.tKugelschreiber] = vINT(ifS_.myTeam[ifS_.tKugelschreiber]) + (sliderBestellmenge*10);
							break;	

						case 9:
						ifS_.myTeam[ifS_.tMausmatten] = vINT(ifS_.myTeam[ifS_.tMausmatten]) + (sliderBestellmenge*10);
							break;	

						case 10:
						ifS_.myTeam[ifS_.tPoster] = vINT(ifS_.myTeam[ifS_.tPoster]) + (sliderBestellmenge*10);
							break;	

						case 11:
						ifS_.myTeam[ifS_.tRegenschirme] = vINT(ifS_.myTeam[ifS_.tRegenschirme]) + (sliderBestellmenge*10);
							break;	

						case 12:
						ifS_.myTeam[ifS_.tSchals] = vINT(ifS_.myTeam[ifS_.tSchals]) + (sliderBestellmenge*10);
							break;	

						case 13:
						ifS_.myTeam[ifS_.tSocken] = vINT(ifS_.myTeam[ifS_.tSocken]) + (sliderBestellmenge*10);
							break;	

						case 14:
						ifS_.myTeam[ifS_.tSparschweine] = vINT(ifS_.myTeam[ifS_.tSparschweine]) + (sliderBestellmenge*10);
							break;	

						case 15:
						ifS_.myTeam[ifS_.tSpielzeugautos] = vINT(ifS_.myTeam[ifS_.tSpielzeugautos]) + (sliderBestellmenge*10);
							break;	

						case 16:
						ifS_.myTeam[ifS_.tTShirts] = vINT(ifS_.myTeam[ifS_.tTShirts]) + (sliderBestellmenge*10);
							break;	

						case 17:
						ifS_.myTeam[ifS_.tWimpel] = vINT(ifS_.myTeam[ifS_.tWimpel]) + (sliderBestellmenge*10);
							break;	

				  }
                }
				// Button caption textD[197], drawn after the button in black and centred in the
				// same topRect.
				ifS_.SetWrite (1, "MC", Color.black);
                GUI.Label (topRect, ifS_.textScript_.textD[197] );
                GUI.EndGroup ();



                //Autobestellung

                ifS_.SetColor (Color.white);
                // Checkbox in window coordinates, since the detail group has ended. Its state is
                // stored in toggleAutobestellung on every pass.
                toggleAutobestellung = GUI.Toggle (new Rect (35, 420, 19, 19), toggleAutobestellung, string.Empty);

                ifS_.SetWrite (1, "UL", Color.black);
                GUI.Label (new Rect (55, 421, 500, 30), ifS_.textScript_.textD[198]);

                // Fan-club block. Positions are relative to (35, 474), and rows sit at y 20, 40,
                // 60 and 85 under a header bar.
                GUI.BeginGroup (new Rect (35, 474, 1024, 768));	
		
                ifS_.SetWrite (1, "UC", ifS_.colorGrey);
                ifS_.Draw (new Rect (0, 0, 490, 19), ifS_.liste_balken);

                GUI.Label (new Rect (0, 0, 490, 19),ifS_.textScript_.textD[377]);
                ifS_.SetColor (Color.white);
                // Info icon drawn in white over the left end of the header bar.
                ifS_.Draw (new Rect (2, 1, 16, 16), ifS_.bmpInfo);
                ifS_.SetColor (Color.grey);
                ifS_.Draw (new Rect (0, 20, 490, 19), ifS_.liste_balken);
        		ifS_.Draw (new Rect (0, 40, 490, 19), ifS_.liste_balken);
                ifS_.Draw (new Rect (0, 60, 490, 19), ifS_.liste_balken);
                ifS_.Draw (new Rect (0, 85, 490, 19), ifS_.liste_balken);
        		
                ifS_.SetWrite (0, "UL", ifS_.colorGrey);
                GUI.Label (new Rect (5, 20, 490, 19), ifS_.textScript_.textD[415]);
        		GUI.Label (new Rect (5, 40, 490, 19), ifS_.textScript_.textD[416]);
        		GUI.Label (new Rect (5, 60, 490, 19), ifS_.textScript_.textD[417]);
        		GUI.Label (new Rect (5, 85, 490, 19), ifS_.textScript_.textD[418]);

                ifS_.SetWrite (1, "UR", ifS_.colorGrey);
                // ifS_.fanclubs as a right-aligned number on the first row.
                GUI.Label (new Rect (0, 20, 485, 19), ifS_.fanclubs.ToString());

                ifS_.SetWrite (1, "UR", ifS_.colorGrey);
                // ifS_.fanclubNeed as a number, followed by the same count of icons.
                GUI.Label (new Rect (0, 40, 485, 19), ifS_.fanclubNeed.ToString());
                ifS_.SetColor (Color.white);
                // Spreads the icons over 200 px, capped at a 30 px step. Example: 4 gives 50,
                // capped to 30, so icons sit at x 240, 270, 300 and 330; 10 gives a step of 20. A
                // value of 0 gives infinity in float division, which is capped to 30, and the loop
                // then draws nothing.
                float iconAbstand = 200f / (float)ifS_.fanclubNeed;
                if (iconAbstand > 30)
                         iconAbstand = 30;
        		// One icon per unit of fanclubNeed, starting at x 240, to the right of the labels.
        		for (w=0; w<ifS_.fanclubNeed;w++) {
        		ifS_.Draw (new Rect (240 + w * iconAbstand, 40, 19, 19), ifS_.iconFanbetreuer);
        	}


                ifS_.SetWrite (1, "UR", ifS_.colorGrey);
                // The tLeistungFanbetreuer entry as text, then shown again as icons.
                GUI.Label (new Rect (0, 60, 485, 19), ifS_.myTeam[ifS_.tLeistungFanbetreuer].ToString());
                
                ifS_.SetColor (Color.white);
                // Same spacing rule as above, using the myTeam entry read as a float. Example: 5
                // gives 40, capped to 30.
                iconAbstand = 200f / vFLOAT(ifS_.myTeam[ifS_.tLeistungFanbetreuer]);
                if (iconAbstand > 30)
                         iconAbstand = 30;
        		// One icon per whole unit of the same entry, read as int, drawn on row y 60.
        		for (w=0; w<vINT(ifS_.myTeam[ifS_.tLeistungFanbetreuer]);w++) {
        		ifS_.Draw (new Rect (240 + w * iconAbstand, 60, 19, 19), ifS_.iconFanbetreuer);
        	}


                ifS_.SetWrite (1, "UR", ifS_.colorGrey);
                // Shows 0.2 per fan club as a percentage. Example: 7 clubs give 1.4, displayed as
                // "1.4%".
                float verkaufsSteigerung = (float)ifS_.fanclubs * 0.2f;
                GUI.Label (new Rect (0, 85, 485, 19), verkaufsSteigerung+"%");

                GUI.EndGroup ();
   }
    
    
 /// <summary>
 /// Same guard and reset pattern as SF_MenueFanartikel, but it does not load preis or autoLager.
 /// </summary>
 public virtual void SF_MenueFanartikelJahr (){
    if(!ifS_.startFunction) return;
	selArtikel = 0;
	sliderBestellmenge = 0;    
    ifS_.startFunction = false;
  }   
    
    
  /// <summary>
  /// Window function for the yearly table. It draws tabs back to the main window and a 12-row table
  /// that reads only from ifS_.
  /// </summary>
  public virtual void Menue_FanartikelJahr (int windowID) {
  			// Calls the main window's reset function. On the first pass after startFunction is
  			// set, that also selects row 0 and loads its price and auto value.
  			SF_MenueFanartikel();
			ifS_.Tutorial(ifS_.textScript_.textD[1416]);

          	int w = 0;
            Rect topRect = new Rect (0, 0, 1, 1);

            ifS_.SetWrite (4, "UL", ifS_.colorGrey);
            ifS_.SetColor (ifS_.colorGrey);
            GUI.Label (new Rect (30, 45, 1024, 50), ifS_.textScript_.textD[186]);

            // Tabs with the same labels as the main window. Here the first tab carries
            // "Menue_Fanartikel", the case label OnGUI uses for the main window.
            ifS_.Tab1 (new Array( ifS_.textScript_.textD[1520], ifS_.textScript_.textD[1521]), new Array( "Menue_Fanartikel", "null"), windows[w] );
            ifS_.Tab2 (new Array( ifS_.textScript_.textD[1521] ), new Array( "null" ), windows[w]);
            ifS_.Absatz(ifS_.textScript_.textD[209], 46, 155);

                	// Message-box skin for the framing box drawn next.
                	GUI.skin = ifS_.guiSkinMessageBox;
            		ifS_.SetColor (Color.white);
					GUI.Box (new Rect (220, 180, 600, 410), string.Empty);
            // Table group. All rows below are positioned relative to (268, 245).
            GUI.BeginGroup (new Rect (268, 245, 1024, 768));
                	ifS_.SetColor (new Color (1, 1, 1, 0.1f));
					// fanartikel[5] at 10% alpha behind the table as a faint background, drawn
					// before the header so the header covers it.
					GUI.DrawTexture (new Rect (0, 15, 500, 263), fanartikel [5]);
                	ifS_.SetColor (Color.white);
                	ifS_.Draw (new Rect (0, 0, 500, 20), ifS_.listenueberschrift);
                	ifS_.SetWrite (1, "UL", Color.white);
                	GUI.Label (new Rect (5, 0, 300, 20), ifS_.textScript_.textD[210]);
                	GUI.Label (new Rect (150, 0, 300, 20), ifS_.textScript_.textD[211]);
                	GUI.Label (new Rect (300, 0, 300, 20), ifS_.textScript_.textD[212]);
                	ifS_.SetColor (Color.grey);
                	// Twelve bars at a 21 px pitch: row w sits at y = 22 + 21·w, so row 0 is at 22
                	// and row 11 at 253. The labels below follow the same pitch.
                	for (w=0; w<12;w++) {
                	ifS_.Draw (new Rect (0, 22 + (w * 21), 500, 19), ifS_.liste_balken);
                	}
                	ifS_.SetWrite (0, "UL", ifS_.colorGrey);
                	// Row captions textD[500..511], one per table row.
                	GUI.Label (new Rect (5, 22, 300, 20), ifS_.textScript_.textD[500]);
					GUI.Label (new Rect (5, 43, 300, 20), ifS_.textScript_.textD[501]);
					GUI.Label (new Rect (5, 64, 300, 20), ifS_.textScript_.textD[502]);
					GUI.Label (new Rect (5, 85, 300, 20), ifS_.textScript_.textD[503]);
					GUI.Label (new Rect (5, 106, 300, 20), ifS_.textScript_.textD[504]);
					GUI.Label (new Rect (5, 127, 300, 20), ifS_.textScript_.textD[505]);
					GUI.Label (new Rect (5, 148, 300, 20), ifS_.textScript_.textD[506]);
					GUI.Label (new Rect (5, 169, 300, 20), ifS_.textScript_.textD[507]);
					GUI.Label (new Rect (5, 190, 300, 20), ifS_.textScript_.textD[508]);
					GUI.Label (new Rect (5, 211, 300, 20), ifS_.textScript_.textD[509]);
					GUI.Label (new Rect (5, 232, 300, 20), ifS_.textScript_.textD[510]);
					GUI.Label (new Rect (5, 253, 300, 20), ifS_.textScript_.textD[511]);
                	ifS_.SetWrite (1, "UL", ifS_.colorGrey);
                	// Column at x 150: ifS_.fanartikelUmsatz[w] formatted by GetMoney. The array
                	// needs at least 12 entries.
                	for (w=0; w<12;w++) {
                	GUI.Label (new Rect (150, 22 + (w * 21), 300, 20), ifS_.GetMoney(ifS_.fanartikelUmsatz[w]));
                	}
                	ifS_.SetWrite (1, "UL", ifS_.colorGrey);
                	// Column at x 300: ifS_.fanartikelVerkauf[w] as plain text. It also needs at
                	// least 12 entries.
                	for (w=0; w<12;w++) {
                	GUI.Label (new Rect (300, 22 + (w * 21), 300, 20), ifS_.fanartikelVerkauf[w].ToString());
                	}

            GUI.EndGroup ();
}

 /// <summary>
 /// Unboxes a myTeam entry (stored as object) to int through the Boo runtime. Every integer read of
 /// myTeam in this class goes through here.
 /// </summary>
 public virtual int vINT (object o){
	return Boo.Lang.Runtime.RuntimeServices.UnboxInt32(o);
 }

 /// <summary>
 /// Float counterpart of vINT, used for the icon spacing division.
 /// </summary>
 public virtual float vFLOAT (object o){
	return Boo.Lang.Runtime.RuntimeServices.UnboxSingle(o);
 }

 /// <summary>
 /// Returns a string directly if the object is one. Otherwise it asks the Boo runtime to coerce the
 /// value to string.
 /// </summary>
 public virtual string vSTRING (object o){
	if (o is string) return (string)o;
	return (string)Boo.Lang.Runtime.RuntimeServices.Coerce(o, typeof(string));
 }
 }
