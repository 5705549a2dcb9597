/*
 * Draws three confirmation dialogs for the aerodynamic parts of the car named by bufferCar, and
 * when the player confirms, rewrites the produktion table through dbScript_. Each dialog paints a
 * dark full-screen overlay and a 500×300 group centred on screen. The group holds a close button,
 * an OK and a cancel button, and two text labels taken from ifS_.textScript_.textD. A part belongs
 * to a car only through its Eingebaut text, which is a slot label, a space and bufferCar, so every
 * query selects rows by that string. Installing fills eight slots from free parts, removing blanks
 * all eight slots, and destroying deletes the rows.
 */
using UnityEngine;

public partial class fahrzeugsetupScript : MonoBehaviour
{

	/// <summary>
	/// Compares two boxed values with the Boo runtime's equality operator, so a database cell can
	/// be matched against a string or an int literal; == on two object operands would only compare
	/// references.
	/// </summary>
	private static bool WertGleich (object links, object rechts)
		{
			return Boo.Lang.Runtime.RuntimeServices.EqualityOperator(links, rechts);
		}

	///////////////////////////////////////////////
	//
	// MESSSAGEBOX Aero anbauen
	//
	//
	///////////////////////////////////////////////
	public void MB_AerodynamikEinbauen (int windowID)
		{
			// Draws the install dialog; on OK it assigns one free part to each of the eight aero
			// slots of bufferCar.
			int i = 0;
			string tempText = "";
			Rect tempRect = new Rect(0,0,1,1);
			// Tint applied before drawing liste_balken across the whole screen, darkening
			// everything behind the dialog.
			ifS_.SetColor(new Color (0.1f,0.1f,0.1f,1f));
			// liste balken hinterlegen
			ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
			//DAS GANZE FENSTER
			GUI.BeginGroup(new Rect (Screen.width/2-250,Screen.height/2-150,500,300));
			//HINTERGRUND BALKEN
			GUI.skin = ifS_.guiSkinMessageBox;
			ifS_.SetColor(Color.white);
			// Rects from here on are relative to the group; on a 1920×1080 screen the group's
			// top-left is (710,390), so this box covers the group exactly.
			GUI.Box (new Rect (0,0,500, 300),"");
			//CLOSE x
			GUI.skin = ifS_.guiSkinCloseButton;
			ifS_.SetColor(Color.white);
				// Close button: clearing ifS_.messageBox is the only effect, the same step the
				// cancel button takes.
				if (GUI.Button (new Rect (440,15,48,48),"")) 
					{
					ifS_.messageBox="";
					ifS_.sS_.PlaySound(8,1);
					}
			//OK ja bau ein
			GUI.skin = ifS_.guiSkinButton;
			// tempRect is reused: first for the OK button, then for the label drawn on top of it,
			// then reassigned for cancel.
			tempRect= new Rect (150,200,100,25);
			ifS_.SetColor(Color.white);			
				// GUI.Button returns true only during the GUI event in which it was clicked, so
				// the database work below runs once per click, not every frame.
				if (GUI.Button (tempRect,"")) 
				{
					ifS_.sS_.PlaySound(8,1);
					ifS_.messageBox="";

					// Fetches parts with Need <= 0, except the item ifS_.mausItem_id, in ascending
					// Haltbarkeit order; the result is a flat array with ifS_.prSize cells per
					// row.
					var teile = dbScript_.GetDatabase("produktion","WHERE ID != "+ifS_.mausItem_id+" AND Need <= 0 "+" ORDER BY Haltbarkeit");
					// Steps one row at a time; a cell is read as teile[i + column offset], e.g.
					// the row's ID at i+prID.
					for (i = 0; i < teile.length; i=i+ifS_.prSize ) 
							{
							// A row qualifies for a slot if it is unassigned or already in that
							// slot on this car, and its item code is one of the six listed.
							// Eingebaut is read from the snapshot taken before the loop, so every
							// qualifying row takes the slot in turn. With front wings of
							// Haltbarkeit 30 and 80, the 30 part is installed first and then
							// replaced, so the 80 part ends up installed.
							if ( (WertGleich(teile[i+ifS_.prEingebaut], "")||WertGleich(teile[i+ifS_.prEingebaut], "Frontfluegel "+bufferCar)) && (WertGleich(teile[i+ifS_.prItem], 2) || WertGleich(teile[i+ifS_.prItem], 10) || WertGleich(teile[i+ifS_.prItem], 18) || WertGleich(teile[i+ifS_.prItem], 27) || WertGleich(teile[i+ifS_.prItem], 111) || WertGleich(teile[i+ifS_.prItem], 112)) ) 
								{
								// Clearing whatever holds the slot before setting this row keeps
								// at most one row per slot and car; if this row already held the
								// slot, it is blanked and set again.
								dbScript_.OpenDatabase("produktion");
								tempText = "WHERE Eingebaut = 'Frontfluegel "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE ID = "+teile[i+ifS_.prID];
								dbScript_.UpdateDB("produktion","Eingebaut = 'Frontfluegel "+bufferCar+"' "+tempText);
								dbScript_.CloseDatabase();
								}

							// Same clear-then-set pattern for the rear wing; the six blocks below
							// repeat it for their own slot label and item codes.
							if ( (WertGleich(teile[i+ifS_.prEingebaut], "")||WertGleich(teile[i+ifS_.prEingebaut], "Heckfluegel "+bufferCar)) && (WertGleich(teile[i+ifS_.prItem], 5) || WertGleich(teile[i+ifS_.prItem], 12) || WertGleich(teile[i+ifS_.prItem], 19) || WertGleich(teile[i+ifS_.prItem], 28) || WertGleich(teile[i+ifS_.prItem], 113) || WertGleich(teile[i+ifS_.prItem], 114)) ) 
								{
								dbScript_.OpenDatabase("produktion");
								tempText = "WHERE Eingebaut = 'Heckfluegel "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE ID = "+teile[i+ifS_.prID];
								dbScript_.UpdateDB("produktion","Eingebaut = 'Heckfluegel "+bufferCar+"' "+tempText);
								dbScript_.CloseDatabase();
								}

							// Underfloor slot, same pattern.
							if ( (WertGleich(teile[i+ifS_.prEingebaut], "")||WertGleich(teile[i+ifS_.prEingebaut], "Unterboden "+bufferCar)) && (WertGleich(teile[i+ifS_.prItem], 3) || WertGleich(teile[i+ifS_.prItem], 13) || WertGleich(teile[i+ifS_.prItem], 23) || WertGleich(teile[i+ifS_.prItem], 30) || WertGleich(teile[i+ifS_.prItem], 117) || WertGleich(teile[i+ifS_.prItem], 118)) ) 
								{
								dbScript_.OpenDatabase("produktion");
								tempText = "WHERE Eingebaut = 'Unterboden "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE ID = "+teile[i+ifS_.prID];
								dbScript_.UpdateDB("produktion","Eingebaut = 'Unterboden "+bufferCar+"' "+tempText);
								dbScript_.CloseDatabase();
								}

							// Nose slot, same pattern.
							if ( (WertGleich(teile[i+ifS_.prEingebaut], "")||WertGleich(teile[i+ifS_.prEingebaut], "Nase "+bufferCar)) && (WertGleich(teile[i+ifS_.prItem], 4) || WertGleich(teile[i+ifS_.prItem], 16) || WertGleich(teile[i+ifS_.prItem], 22) || WertGleich(teile[i+ifS_.prItem], 32) || WertGleich(teile[i+ifS_.prItem], 115) || WertGleich(teile[i+ifS_.prItem], 116)) ) 
								{
								dbScript_.OpenDatabase("produktion");
								tempText = "WHERE Eingebaut = 'Nase "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE ID = "+teile[i+ifS_.prID];
								dbScript_.UpdateDB("produktion","Eingebaut = 'Nase "+bufferCar+"' "+tempText);
								dbScript_.CloseDatabase();
								}

							// Flipup slot, same pattern.
							if ( (WertGleich(teile[i+ifS_.prEingebaut], "")||WertGleich(teile[i+ifS_.prEingebaut], "Flipup "+bufferCar)) && (WertGleich(teile[i+ifS_.prItem], 6) || WertGleich(teile[i+ifS_.prItem], 11) || WertGleich(teile[i+ifS_.prItem], 25) || WertGleich(teile[i+ifS_.prItem], 34) || WertGleich(teile[i+ifS_.prItem], 121) || WertGleich(teile[i+ifS_.prItem], 122)) ) 
								{
								dbScript_.OpenDatabase("produktion");
								tempText = "WHERE Eingebaut = 'Flipup "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE ID = "+teile[i+ifS_.prID];
								dbScript_.UpdateDB("produktion","Eingebaut = 'Flipup "+bufferCar+"' "+tempText);
								dbScript_.CloseDatabase();
								}

							// Sidepod slot, same pattern.
							if ( (WertGleich(teile[i+ifS_.prEingebaut], "")||WertGleich(teile[i+ifS_.prEingebaut], "Seitenkasten "+bufferCar)) && (WertGleich(teile[i+ifS_.prItem], 8) || WertGleich(teile[i+ifS_.prItem], 14) || WertGleich(teile[i+ifS_.prItem], 21) || WertGleich(teile[i+ifS_.prItem], 29) || WertGleich(teile[i+ifS_.prItem], 119) || WertGleich(teile[i+ifS_.prItem], 120)) ) 
								{
								dbScript_.OpenDatabase("produktion");
								tempText = "WHERE Eingebaut = 'Seitenkasten "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE ID = "+teile[i+ifS_.prID];
								dbScript_.UpdateDB("produktion","Eingebaut = 'Seitenkasten "+bufferCar+"' "+tempText);
								dbScript_.CloseDatabase();
								}

							// Airbox slot, same pattern.
							if ( (WertGleich(teile[i+ifS_.prEingebaut], "")||WertGleich(teile[i+ifS_.prEingebaut], "Airbox "+bufferCar)) && (WertGleich(teile[i+ifS_.prItem], 9) || WertGleich(teile[i+ifS_.prItem], 15) || WertGleich(teile[i+ifS_.prItem], 24) || WertGleich(teile[i+ifS_.prItem], 31) || WertGleich(teile[i+ifS_.prItem], 107) || WertGleich(teile[i+ifS_.prItem], 108)) ) 
								{
								dbScript_.OpenDatabase("produktion");
								tempText = "WHERE Eingebaut = 'Airbox "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE ID = "+teile[i+ifS_.prID];
								dbScript_.UpdateDB("produktion","Eingebaut = 'Airbox "+bufferCar+"' "+tempText);
								dbScript_.CloseDatabase();
								}

							// Deflector slot, the last of the eight labels also used by the remove
							// and destroy dialogs.
							if ( (WertGleich(teile[i+ifS_.prEingebaut], "")||WertGleich(teile[i+ifS_.prEingebaut], "Deflektor "+bufferCar)) && (WertGleich(teile[i+ifS_.prItem], 7) || WertGleich(teile[i+ifS_.prItem], 20) || WertGleich(teile[i+ifS_.prItem], 26) || WertGleich(teile[i+ifS_.prItem], 33) || WertGleich(teile[i+ifS_.prItem], 109) || WertGleich(teile[i+ifS_.prItem], 110)) ) 
								{
								dbScript_.OpenDatabase("produktion");
								tempText = "WHERE Eingebaut = 'Deflektor "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE ID = "+teile[i+ifS_.prID];
								dbScript_.UpdateDB("produktion","Eingebaut = 'Deflektor "+bufferCar+"' "+tempText);
								dbScript_.CloseDatabase();
								}

							}
				//END ja bau ein
				}
			// The OK button is drawn with an empty caption, and its text is this label placed on
			// the same rect.
			ifS_.SetWrite(1,"MC",Color.black);
			GUI.Label(tempRect,ifS_.textScript_.textD[61]); 
			GUI.skin = ifS_.guiSkinButton;

			tempRect= new Rect (270,200,100,25);
			ifS_.SetColor(Color.white);
			// Cancel leaves the database untouched and only closes the dialog.
			if (GUI.Button (tempRect,"")) 
				{
				ifS_.messageBox="";
				ifS_.sS_.PlaySound(8,1);
				}	
				ifS_.SetWrite(1,"MC",Color.black);
				GUI.Label(tempRect,ifS_.textScript_.textD[62]); 
			// Title in the larger style, then the body text in a narrower rect, both drawn after
			// the buttons inside the same group.
			ifS_.SetWrite(3,"UC",ifS_.colorGrey);
			GUI.Label (new Rect (0,50,500,300),ifS_.textScript_.textD[1756]);
			ifS_.SetWrite(1,"UC",ifS_.colorGrey);
			GUI.Label (new Rect (25,80,450,300),ifS_.textScript_.textD[1757]);
			//END DAS GANZE FENSTER
			GUI.EndGroup();
		}



	///////////////////////////////////////////////
	//
	// MESSSAGEBOX Aero abbauen
	//
	//
	///////////////////////////////////////////////
	public void MB_AerodynamikAusbauen (int windowID)
		{
			// Draws the remove dialog; on OK it unassigns every part in the eight aero slots of
			// bufferCar, but keeps the rows.
			string tempText = "";
			Rect tempRect = new Rect(0,0,1,1);
			ifS_.SetColor(new Color (0.1f,0.1f,0.1f,1f));
			// liste balken hinterlegen
			ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
			//DAS GANZE FENSTER
			GUI.BeginGroup(new Rect (Screen.width/2-250,Screen.height/2-150,500,300));
			//HINTERGRUND BALKEN
			GUI.skin = ifS_.guiSkinMessageBox;
			ifS_.SetColor(Color.white);
			GUI.Box (new Rect (0,0,500, 300),"");
			//CLOSE x
			GUI.skin = ifS_.guiSkinCloseButton;
			ifS_.SetColor(Color.white);
				if (GUI.Button (new Rect (440,15,48,48),"")) 
					{
					ifS_.messageBox="";
					ifS_.sS_.PlaySound(8,1);
					}
			//OK ja bau aus
			GUI.skin = ifS_.guiSkinButton;
			tempRect= new Rect (150,200,100,25);
			ifS_.SetColor(Color.white);			
				// OK button at the same place as in the install dialog, so the three dialogs share
				// one layout.
				if (GUI.Button (tempRect,"")) 
				{
					ifS_.sS_.PlaySound(8,1);
					ifS_.messageBox="";

					// All eight updates run inside one open/close pair; a slot with no matching
					// row changes nothing.
					dbScript_.OpenDatabase("produktion");
								tempText = "WHERE Eingebaut = 'Frontfluegel "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE Eingebaut = 'Heckfluegel "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE Eingebaut = 'Unterboden "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE Eingebaut = 'Nase "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE Eingebaut = 'Flipup "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE Eingebaut = 'Seitenkasten "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE Eingebaut = 'Airbox "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								tempText = "WHERE Eingebaut = 'Deflektor "+bufferCar+"'";
								dbScript_.UpdateDB("produktion","Eingebaut = '' "+tempText);
								dbScript_.CloseDatabase();
					//END ja bau aus
				} 
				// Caption for the OK button, drawn over its rect as in the install dialog.
				ifS_.SetWrite(1,"MC",Color.black);
				GUI.Label(tempRect,ifS_.textScript_.textD[61]); 
				GUI.skin = ifS_.guiSkinButton;

			tempRect= new Rect (270,200,100,25);
			ifS_.SetColor(Color.white);
			// Cancel only closes the dialog and leaves the slots as they are.
			if (GUI.Button (tempRect,"")) 
				{
				ifS_.messageBox="";
				ifS_.sS_.PlaySound(8,1);
				}	
				ifS_.SetWrite(1,"MC",Color.black);
				GUI.Label(tempRect,ifS_.textScript_.textD[62]); 
			ifS_.SetWrite(3,"UC",ifS_.colorGrey);
			// Only the title and body text indices differ from the install dialog.
			GUI.Label (new Rect (0,50,500,300),ifS_.textScript_.textD[1741]);
			ifS_.SetWrite(1,"UC",ifS_.colorGrey);
			GUI.Label (new Rect (25,80,450,300),ifS_.textScript_.textD[1742]);
			//END DAS GANZE FENSTER
			GUI.EndGroup();

		}

	///////////////////////////////////////////////
	//
	// MESSSAGEBOX Aero vernichten
	//
	//
	///////////////////////////////////////////////
	public void MB_AerodynamikVernichten (int windowID)
		{
			// Draws the destroy dialog; on OK it deletes every part row installed in the eight
			// aero slots of bufferCar.
			Rect tempRect = new Rect(0,0,1,1);
			ifS_.SetColor(new Color (0.1f,0.1f,0.1f,1f));
			// liste balken hinterlegen
			ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
			//DAS GANZE FENSTER
			GUI.BeginGroup(new Rect (Screen.width/2-250,Screen.height/2-150,500,300));
			//HINTERGRUND BALKEN
			GUI.skin = ifS_.guiSkinMessageBox;
			ifS_.SetColor(Color.white);
			GUI.Box (new Rect (0,0,500, 300),"");
			//CLOSE x
			GUI.skin = ifS_.guiSkinCloseButton;
			ifS_.SetColor(Color.white);
				if (GUI.Button (new Rect (440,15,48,48),"")) 
					{
					ifS_.messageBox="";
					ifS_.sS_.PlaySound(8,1);
					}
			//OK ja mach weg
			GUI.skin = ifS_.guiSkinButton;
			tempRect= new Rect (150,200,100,25);
			ifS_.SetColor(Color.white);			
				// The only confirm step before the deletes; nothing below asks again.
				if (GUI.Button (tempRect,"")) 
				{
					ifS_.sS_.PlaySound(8,1);
					ifS_.messageBox="";

					// Unlike the remove dialog, these rows are deleted from produktion rather than
					// blanked, so the parts cannot be installed again.
					dbScript_.OpenDatabase("produktion");
								dbScript_.DeleteDB("produktion","WHERE Eingebaut = 'Frontfluegel "+bufferCar+"'");
								dbScript_.DeleteDB("produktion","WHERE Eingebaut = 'Heckfluegel "+bufferCar+"'");
								dbScript_.DeleteDB("produktion","WHERE Eingebaut = 'Unterboden "+bufferCar+"'");
								dbScript_.DeleteDB("produktion","WHERE Eingebaut = 'Nase "+bufferCar+"'");
								dbScript_.DeleteDB("produktion","WHERE Eingebaut = 'Flipup "+bufferCar+"'");
								dbScript_.DeleteDB("produktion","WHERE Eingebaut = 'Seitenkasten "+bufferCar+"'");
								dbScript_.DeleteDB("produktion","WHERE Eingebaut = 'Airbox "+bufferCar+"'");
								dbScript_.DeleteDB("produktion","WHERE Eingebaut = 'Deflektor "+bufferCar+"'");
								dbScript_.CloseDatabase();
					//END ja wech
				}
			// Caption for the OK button, drawn over its rect.
			ifS_.SetWrite(1,"MC",Color.black);
			GUI.Label(tempRect,ifS_.textScript_.textD[61]); 
			GUI.skin = ifS_.guiSkinButton;

			tempRect= new Rect (270,200,100,25);
			ifS_.SetColor(Color.white);
			// Cancel closes the dialog without deleting anything.
			if (GUI.Button (tempRect,"")) 
				{
				ifS_.messageBox="";
				ifS_.sS_.PlaySound(8,1);
				}	
				ifS_.SetWrite(1,"MC",Color.black);
				GUI.Label(tempRect,ifS_.textScript_.textD[62]); 
			// Title and body text for this dialog, using indices 1740 and 1743.
			ifS_.SetWrite(3,"UC",ifS_.colorGrey);
			GUI.Label (new Rect (0,50,500,300),ifS_.textScript_.textD[1740]);
			ifS_.SetWrite(1,"UC",ifS_.colorGrey);
			GUI.Label (new Rect (25,80,450,300),ifS_.textScript_.textD[1743]);
			//END DAS GANZE FENSTER
			GUI.EndGroup();
		}


}
