/*
 * Draws a modal confirm dialog with Unity's immediate-mode GUI and, when its confirm button is
 * clicked, assigns parts from the produktion table to the slots of the car in bufferCar. The
 * dialog is redrawn on every GUI pass inside a 500 by 300 group centred over a darkened
 * full-screen backdrop. The close, confirm and cancel buttons all clear ifS_.messageBox. On
 * confirm, rows are read once through dbScript_.GetDatabase and scanned as a flat array; for each
 * eligible row the table is opened, the slot's current part is unassigned, the row is assigned,
 * and the table is closed. Captions and texts come from ifS_.textScript_.textD by index.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class fahrzeugsetupScript : MonoBehaviour
{
	/// <summary>
	/// Compares through the Boo runtime's equality operator rather than reference equality, so a
	/// boxed database cell is matched by value against the int and string literals used below.
	/// </summary>
	private static bool DbGleich(object wert, object vergleich)
	{
		return RuntimeServices.EqualityOperator(wert, vergleich);
	}

	/// <summary>
	/// Issues GUI calls and reacts to clicks in the same pass, so it must run during GUI event
	/// handling.
	/// </summary>
	public void MB_MechanikEinbauen(int windowID)
	{
		var i = 0;
		var dbCommand = String.Empty;
		var buttonRect = new Rect(0,0,1,1);

		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
		// Stretches ifS_.liste_balken over the whole screen, tinted near-black, behind the dialog.
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);

		// On a 1920x1080 screen the group origin is (710, 390); every rect after this is relative
		// to that origin.
		GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500,300));
		GUI.skin =  ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0,0,500,300),String.Empty);

		GUI.skin =  ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		// The close button in the top-right corner has no action other than clearing
		// ifS_.messageBox and playing sound 8.
		if (GUI.Button(new Rect(440,15,48,48),String.Empty))
	  	{
				ifS_.messageBox = String.Empty;
				ifS_.sS_.PlaySound(8,1.0f);
		}

		GUI.skin =  ifS_.guiSkinButton;
		buttonRect = new Rect(150,200,100,25);
		ifS_.SetColor(Color.white);
		// Buttons have empty captions; their text is drawn afterwards as a black label over the
		// same rect, which is why buttonRect is kept in a variable.
		if (GUI.Button(buttonRect,String.Empty))
		{
			ifS_.sS_.PlaySound(8,1.0f);
			ifS_.messageBox = String.Empty;
			// Returns rows other than ifS_.mausItem_id whose Need is zero or less, sorted by
			// Haltbarkeit. The Eingebaut values tested in the loop come from this snapshot and are
			// not refreshed by the updates made during the loop.
			var teile = dbScript_.GetDatabase("produktion","WHERE ID != "+ifS_.mausItem_id+" AND Need <= 0 "+" ORDER BY Haltbarkeit");

			// teile is flat: each row spans ifS_.prSize entries, and the pr fields are column
			// offsets within a row. Every eligible row is written in turn, so later rows overwrite
			// earlier ones, and the last eligible row in query order ends up in the slot. For
			// example, eligible rows with Haltbarkeit 10 and then 40 leave the 40 row installed.
			for(i = 0; i < teile.length; i = i + ifS_.prSize){
				// A row qualifies when it is unassigned, or already in this car's Bremssystem
				// slot, and its item number is in this slot's list. The nine lists do not overlap,
				// so a row fills at most one slot.
				if(DbGleich(teile[i+ifS_.prEingebaut], String.Empty) || DbGleich(teile[i+ifS_.prEingebaut], "Bremssystem "+bufferCar)) if(DbGleich(teile[i+ifS_.prItem], 36) || DbGleich(teile[i+ifS_.prItem], 44) || DbGleich(teile[i+ifS_.prItem], 52) || DbGleich(teile[i+ifS_.prItem], 60) || DbGleich(teile[i+ifS_.prItem], 133) || DbGleich(teile[i+ifS_.prItem], 134)){
					dbScript_.OpenDatabase("produktion");
					dbCommand = "WHERE Eingebaut = 'Bremssystem "+bufferCar+"'";
					// Clearing every row that holds this slot before assigning the new one keeps
					// one part per slot. Reversing the two updates would unassign the new part as
					// well.
					dbScript_.UpdateDB("produktion","Eingebaut = '' "+dbCommand);
					dbCommand = "WHERE ID = "+teile[i+ifS_.prID];
					dbScript_.UpdateDB("produktion","Eingebaut = 'Bremssystem "+bufferCar+"' "+dbCommand);

					// Each match opens and closes the table around its own two updates.
					dbScript_.CloseDatabase();
				}
				// Uses the same pattern as the block above for the Getriebe slot; only the label
				// and the item list differ.
				if(DbGleich(teile[i+ifS_.prEingebaut], String.Empty) || DbGleich(teile[i+ifS_.prEingebaut], "Getriebe "+bufferCar)) if(DbGleich(teile[i+ifS_.prItem], 37) || DbGleich(teile[i+ifS_.prItem], 48) || DbGleich(teile[i+ifS_.prItem], 56) || DbGleich(teile[i+ifS_.prItem], 66) || DbGleich(teile[i+ifS_.prItem], 125) || DbGleich(teile[i+ifS_.prItem], 126)){
					dbScript_.OpenDatabase("produktion");
					dbCommand = "WHERE Eingebaut = 'Getriebe "+bufferCar+"'";
					dbScript_.UpdateDB("produktion","Eingebaut = '' "+dbCommand);
					dbCommand = "WHERE ID = "+teile[i+ifS_.prID];
					dbScript_.UpdateDB("produktion","Eingebaut = 'Getriebe "+bufferCar+"' "+dbCommand);

					dbScript_.CloseDatabase();
				}
				if(DbGleich(teile[i+ifS_.prEingebaut], String.Empty) || DbGleich(teile[i+ifS_.prEingebaut], "Aufhaengung "+bufferCar)) if(DbGleich(teile[i+ifS_.prItem], 38) || DbGleich(teile[i+ifS_.prItem], 46) || DbGleich(teile[i+ifS_.prItem], 54) || DbGleich(teile[i+ifS_.prItem], 59) || DbGleich(teile[i+ifS_.prItem], 137) || DbGleich(teile[i+ifS_.prItem], 138)){
					dbScript_.OpenDatabase("produktion");
					dbCommand = "WHERE Eingebaut = 'Aufhaengung "+bufferCar+"'";
					dbScript_.UpdateDB("produktion","Eingebaut = '' "+dbCommand);
					dbCommand = "WHERE ID = "+teile[i+ifS_.prID];
					dbScript_.UpdateDB("produktion","Eingebaut = 'Aufhaengung "+bufferCar+"' "+dbCommand);

					dbScript_.CloseDatabase();
				}
				if(DbGleich(teile[i+ifS_.prEingebaut], String.Empty) || DbGleich(teile[i+ifS_.prEingebaut], "Lenksystem "+bufferCar)) if(DbGleich(teile[i+ifS_.prItem], 39) || DbGleich(teile[i+ifS_.prItem], 49) || DbGleich(teile[i+ifS_.prItem], 57) || DbGleich(teile[i+ifS_.prItem], 61) || DbGleich(teile[i+ifS_.prItem], 127) || DbGleich(teile[i+ifS_.prItem], 128)){
					dbScript_.OpenDatabase("produktion");
					dbCommand = "WHERE Eingebaut = 'Lenksystem "+bufferCar+"'";
					dbScript_.UpdateDB("produktion","Eingebaut = '' "+dbCommand);
					dbCommand = "WHERE ID = "+teile[i+ifS_.prID];
					dbScript_.UpdateDB("produktion","Eingebaut = 'Lenksystem "+bufferCar+"' "+dbCommand);

					dbScript_.CloseDatabase();
				}
				if(DbGleich(teile[i+ifS_.prEingebaut], String.Empty) || DbGleich(teile[i+ifS_.prEingebaut], "Elektronik "+bufferCar)) if(DbGleich(teile[i+ifS_.prItem], 40) || DbGleich(teile[i+ifS_.prItem], 45) || DbGleich(teile[i+ifS_.prItem], 58) || DbGleich(teile[i+ifS_.prItem], 63) || DbGleich(teile[i+ifS_.prItem], 123) || DbGleich(teile[i+ifS_.prItem], 124)){
					dbScript_.OpenDatabase("produktion");
					dbCommand = "WHERE Eingebaut = 'Elektronik "+bufferCar+"'";
					dbScript_.UpdateDB("produktion","Eingebaut = '' "+dbCommand);
					dbCommand = "WHERE ID = "+teile[i+ifS_.prID];
					dbScript_.UpdateDB("produktion","Eingebaut = 'Elektronik "+bufferCar+"' "+dbCommand);

					dbScript_.CloseDatabase();
				}
				if(DbGleich(teile[i+ifS_.prEingebaut], String.Empty) || DbGleich(teile[i+ifS_.prEingebaut], "Tank "+bufferCar)) if(DbGleich(teile[i+ifS_.prItem], 41) || DbGleich(teile[i+ifS_.prItem], 47) || DbGleich(teile[i+ifS_.prItem], 53) || DbGleich(teile[i+ifS_.prItem], 62) || DbGleich(teile[i+ifS_.prItem], 131) || DbGleich(teile[i+ifS_.prItem], 132)){
					dbScript_.OpenDatabase("produktion");
					dbCommand = "WHERE Eingebaut = 'Tank "+bufferCar+"'";
					dbScript_.UpdateDB("produktion","Eingebaut = '' "+dbCommand);
					dbCommand = "WHERE ID = "+teile[i+ifS_.prID];
					dbScript_.UpdateDB("produktion","Eingebaut = 'Tank "+bufferCar+"' "+dbCommand);

					dbScript_.CloseDatabase();
				}
				if(DbGleich(teile[i+ifS_.prEingebaut], String.Empty) || DbGleich(teile[i+ifS_.prEingebaut], "Abgassystem "+bufferCar)) if(DbGleich(teile[i+ifS_.prItem], 42) || DbGleich(teile[i+ifS_.prItem], 64) || DbGleich(teile[i+ifS_.prItem], 65) || DbGleich(teile[i+ifS_.prItem], 68) || DbGleich(teile[i+ifS_.prItem], 129) || DbGleich(teile[i+ifS_.prItem], 130)){
					dbScript_.OpenDatabase("produktion");
					dbCommand = "WHERE Eingebaut = 'Abgassystem "+bufferCar+"'";
					dbScript_.UpdateDB("produktion","Eingebaut = '' "+dbCommand);
					dbCommand = "WHERE ID = "+teile[i+ifS_.prID];
					dbScript_.UpdateDB("produktion","Eingebaut = 'Abgassystem "+bufferCar+"' "+dbCommand);

					dbScript_.CloseDatabase();
				}
				if(DbGleich(teile[i+ifS_.prEingebaut], String.Empty) || DbGleich(teile[i+ifS_.prEingebaut], "Kers "+bufferCar))if(DbGleich(teile[i+ifS_.prItem], 43) || DbGleich(teile[i+ifS_.prItem], 50) || DbGleich(teile[i+ifS_.prItem], 55) || DbGleich(teile[i+ifS_.prItem], 67) || DbGleich(teile[i+ifS_.prItem], 135) || DbGleich(teile[i+ifS_.prItem], 136)){
					dbScript_.OpenDatabase("produktion");
					dbCommand = "WHERE Eingebaut = 'Kers "+bufferCar+"'";
					dbScript_.UpdateDB("produktion","Eingebaut = '' "+dbCommand);
					dbCommand = "WHERE ID = "+teile[i+ifS_.prID];
					dbScript_.UpdateDB("produktion","Eingebaut = 'Kers "+bufferCar+"' "+dbCommand);

					dbScript_.CloseDatabase();
				}
				// The Motor list has eight item numbers instead of six; otherwise it is handled
				// like the other slots.
				if(DbGleich(teile[i+ifS_.prEingebaut], String.Empty) || DbGleich(teile[i+ifS_.prEingebaut], "Motor "+bufferCar)) if(DbGleich(teile[i+ifS_.prItem], 106) || DbGleich(teile[i+ifS_.prItem], 139) || DbGleich(teile[i+ifS_.prItem], 140) || DbGleich(teile[i+ifS_.prItem], 141) || DbGleich(teile[i+ifS_.prItem], 142) || DbGleich(teile[i+ifS_.prItem], 143) || DbGleich(teile[i+ifS_.prItem], 144) || DbGleich(teile[i+ifS_.prItem], 145)){
					dbScript_.OpenDatabase("produktion");
					dbCommand = "WHERE Eingebaut = 'Motor "+bufferCar+"'";
					dbScript_.UpdateDB("produktion","Eingebaut = '' "+dbCommand);
					dbCommand = "WHERE ID = "+teile[i+ifS_.prID];
					dbScript_.UpdateDB("produktion","Eingebaut = 'Motor "+bufferCar+"' "+dbCommand);

					dbScript_.CloseDatabase();
				}
			}
		}

		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(buttonRect,ifS_.textScript_.textD[61]);

		GUI.skin =  ifS_.guiSkinButton;
		buttonRect = new Rect(270,200,100,25);
		ifS_.SetColor(Color.white);
		// Cancel closes the dialog and changes nothing in the database.
		if (GUI.Button(buttonRect,String.Empty))
		{
			ifS_.messageBox = String.Empty;
			ifS_.sS_.PlaySound(8,1.0f);
		}

		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(buttonRect,ifS_.textScript_.textD[62]);

		ifS_.SetWrite(3,"UC",ifS_.colorGrey);
		// The title is drawn centred across the full group width, 50 pixels from the top.
		GUI.Label(new Rect(0,50,500,300),ifS_.textScript_.textD[1758]);

		ifS_.SetWrite(1,"UC",ifS_.colorGrey);
		// The body text sits in a 450-wide area inset by 25 pixels.
		GUI.Label(new Rect(25,80,450,300),ifS_.textScript_.textD[1759]);
		// Must pair with the BeginGroup above, or later GUI drawing stays offset and clipped to
		// the group.
		GUI.EndGroup();
	}
}
