/*
 * Draws two email lists with Unity's immediate-mode GUI, plus two confirmation boxes. One list
 * shows rows of the emails table with Geloescht = 0 and the other shows rows with Geloescht = 1.
 * Every read, flag change, restore and delete is written straight back to that table through
 * dbScript. OnGUI picks which window to draw from the string fields menue and messageBox on
 * interfaceScript. Each list window runs its SF_ setup once per entry, gated by startFunction,
 * then re-queries the table on every GUI pass. The selected ID, the scroll position and the unread
 * filter are shared by both lists.
 */
using UnityEngine;

[System.Serializable]
public class emailsScript : MonoBehaviour
{


	/// <summary>
	/// Both references are overwritten in Start with components found on this same GameObject, so
	/// anything assigned in the Inspector is replaced.
	/// </summary>
	public interfaceScript ifS_;
	public dbScript dbScript_;
	
	/// <summary>
	/// Slot 0 holds the first list window, slot 1 the second list window, and slots 2 and 3 the two
	/// full-screen confirmation windows.
	/// </summary>
	Rect[] windows = new Rect[30];
	

	
	/// <summary>
	/// One scroll offset serves both lists. Each SF_ setup resets it to the top, so switching lists
	/// starts at the first row.
	/// </summary>
	Vector2 scrollEmails =  Vector2.zero;
	
	
	
	/// <summary>
	/// Holds the database ID of the selected email, not a row index. The value -1 means nothing is
	/// selected, and in that case the detail pane is skipped.
	/// </summary>
	int selEmail = 0;
	
	/// <summary>
	/// Filter state shared by both lists, so it is still set after switching between them.
	/// </summary>
	bool toggleNurUngelesenAnzeigen = false;



	
	public Texture2D buttonLoeschen;
	public Texture2D buttonGelesen;	




	
	
	
	/// <summary>
	/// The window rects must exist before the first OnGUI pass, because OnGUI passes them to
	/// GUI.Window. Update keeps recomputing them afterwards.
	/// </summary>
	public void Start()
	{
		ifS_ = (interfaceScript) gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript) gameObject.transform.GetComponent(typeof(dbScript));
	
	
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
	
		
		windows[2] = new Rect(0,0, Screen.width, Screen.height);
		windows[3] = new Rect(0,0, Screen.width, Screen.height);
		
	}




	/// <summary>
	/// Rebuilds the rects every frame, so size changes from StandardRect or the screen take effect.
	/// This also undoes any position change that GUI.Window returned during the previous pass.
	/// </summary>
	public void Update()
	{
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();

		windows[2] = new Rect(0,0, Screen.width, Screen.height);
		windows[3] = new Rect(0,0, Screen.width, Screen.height);
	}






	/// <summary>
	/// Menu windows are drawn first and message boxes second. BringWindowToFront then keeps the box
	/// above the list window that is open under it. Window IDs 200 to 203 must stay distinct from
	/// other GUI.Window IDs in the program.
	/// </summary>
	public void OnGUI()
	{


		switch(ifS_.menue)
		{		
			

		
			case "Menue_EmailEingang":
				GUI.skin = ifS_.guiSkinNull;
				windows[0] = GUI.Window(200, windows[0], Menue_EmailEingang,string.Empty);
				break;
				
			case "Menue_EmailGeloeschte":
				GUI.skin = ifS_.guiSkinNull;
				windows[1] = GUI.Window(201, windows[1], Menue_EmailGeloeschte,string.Empty);
				break;				
		
		}


		switch(ifS_.messageBox)
		{		
			case "MB_WirklichEmailsLoeschen":
				GUI.skin = ifS_.guiSkinNull;
				// The lambda drops the window ID because the message box methods take no
				// parameter.
				windows[2] = GUI.Window(202, windows[2], id => MB_WirklichEmailsLoeschen(),string.Empty);
				GUI.BringWindowToFront (202);
				break;
				
			
			case "MB_PapierkorbLeeren":
				GUI.skin = ifS_.guiSkinNull;
				windows[3] = GUI.Window(203, windows[3], id => MB_PapierkorbLeeren(),string.Empty);
				GUI.BringWindowToFront (203);
				break;						
		}

	}
	






	/// <summary>
	/// Does its work only while startFunction is true and clears that flag at the end. The window
	/// callback calls this on every pass, but the reset and auto-selection happen once per entry.
	/// </summary>
	public void SF_EmailEingang()
	{
	
		if(!ifS_.startFunction)
			return;
		
		
		scrollEmails = new Vector2(0,0);
		
		selEmail = -1;
		
		UnityScript.Lang.Array emails =  new UnityScript.Lang.Array();

		// The table comes back as one flat array in which each row takes eSize consecutive
		// entries. Sorting by ID descending puts the highest ID first, so emails[eID] is that
		// first row's ID.
		emails = dbScript_.GetDatabase("emails","WHERE Geloescht = 0 ORDER BY ID DESC");
		
		
		
		// With an empty result, selEmail stays -1 and no row is marked as read.
		if(emails.length > 0)
			{
		
				selEmail = vINT(emails[ifS_.eID]);

				dbScript_.OpenDatabase("emails");
		
				string wo = " WHERE ID = " + selEmail.ToString();
				dbScript_.UpdateDB("emails","Ungelesen = 0" + wo);
		
				dbScript_.CloseDatabase();
			}
			

		
		ifS_.startFunction = false;
		}






	/// <summary>
	/// Called by GUI.Window on every GUI pass, so the queries below run each pass while the window
	/// is open.
	/// </summary>
	public void Menue_EmailEingang(int windowID)
	{


		ifS_.cameraRTT_.transform.position = new Vector3 (99999, 99999, 99999); // Kamera verstecken
		
		SF_EmailEingang(); // Startfunktion




		
		
		ifS_.Tutorial(ifS_.textScript_.textD[1403]);
		
		
		int i = 0;
		
		ifS_.SetWrite(4,"UL",ifS_.colorGrey);
		

	

		
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[129]);


		// Passing "null" for the first tab leaves it on this screen, while the second tab names
		// the window for the Geloescht = 1 list.
		ifS_.Tab1(new UnityScript.Lang.Array(ifS_.textScript_.textD[1503], ifS_.textScript_.textD[1504]),new UnityScript.Lang.Array("null","Menue_EmailGeloeschte"),windows[i]);
		ifS_.Tab2(new UnityScript.Lang.Array(ifS_.textScript_.textD[1503]),new UnityScript.Lang.Array("null"),windows[i]);



		
		
		GUI.skin = ifS_.guiSkinMessageBox;
		
		
		
		ifS_.SetColor(Color.white);
		
		ifS_.Draw(new Rect(520,130,512,512), ifS_.bmpTabletEmail);
		
		
		ifS_.Absatz(ifS_.textScript_.textD[124],46,155);
		
		ifS_.Absatz(ifS_.textScript_.textD[125],570,155);
		


		GUI.skin = ifS_.guiSkinButton;


		Rect bNurUngelsenGelesen =  new Rect(30,538,210,30);
		ifS_.SetColor(Color.white);
		// Each button is drawn with an empty label. Its text and icon are then drawn on top with a
		// different skin, because later IMGUI draws render above earlier ones.
		if(GUI.Button(bNurUngelsenGelesen,string.Empty))
		{
			ifS_.sS_.PlaySound(8,1);
		
			dbScript_.OpenDatabase("emails");
		
			string wo = " WHERE Ungelesen = 1 AND Geloescht = 0";
			// Clears Ungelesen only on rows not marked as Geloescht. The counter on
			// interfaceScript is then zeroed directly rather than recounted.
			dbScript_.UpdateDB("emails","Ungelesen = 0" + wo);
		
			dbScript_.CloseDatabase();		
		
		
			ifS_.emailsUngelesen = 0;
		}
			
		
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(bNurUngelsenGelesen, ifS_.textScript_.textD[132]);


			
		
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(32,539,27,27),buttonGelesen);
		
		
		
		GUI.skin = ifS_.guiSkinButton;


		Rect bLoeschen =  new Rect(250,538,160,30);
		ifS_.SetColor(Color.white);
		if(GUI.Button(bLoeschen,string.Empty))
		{
			ifS_.sS_.PlaySound(8,1);
		
			// Only opens the confirmation box. The actual update happens in
			// MB_WirklichEmailsLoeschen when the user confirms.
			ifS_.messageBox = "MB_WirklichEmailsLoeschen";
		}
			
		
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(bLoeschen, ifS_.textScript_.textD[133]);


			
		
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(252,539,27,27),buttonLoeschen);
		
		
		

		
		
		
		
		ifS_.SetColor(Color.white);
		
		toggleNurUngelesenAnzeigen  =  GUI.Toggle(new Rect(30,570,19,19),toggleNurUngelesenAnzeigen,string.Empty);
		
		ifS_.SetWrite(1,"UL",ifS_.colorGrey);
		GUI.Label(new Rect(48,571,570,20), ifS_.textScript_.textD[130]);
		
		
		
		
		
		
		///////////////listenkopf
		
		GUI.BeginGroup (new Rect (30,180, 1024,768));
		
		
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(0,0,500,20), ifS_.listenueberschrift);

			ifS_.SetWrite(1,"UL",Color.white);
			GUI.Label(new Rect(5,0,300,20), ifS_.textScript_.textD[126]);
			GUI.Label(new Rect(200,0,300,20), ifS_.textScript_.textD[127]);
			GUI.Label(new Rect(340,0,300,20), ifS_.textScript_.textD[128]);


		
		
		GUI.EndGroup ();
		
		
		GUI.BeginGroup (new Rect (30,200, 1024,768));
		
		ifS_.SetColor(new Color(.5f, .5f, .5f, .5f));
		ifS_.Draw(new Rect(0,0,500,330), ifS_.liste_bg);
		
		
		
		
		UnityScript.Lang.Array emails2 = new UnityScript.Lang.Array();
		
		if(toggleNurUngelesenAnzeigen == false)
			emails2 = dbScript_.GetDatabase("emails","WHERE Geloescht = 0");
		else
			emails2 = dbScript_.GetDatabase("emails","WHERE Geloescht = 0 AND Ungelesen = 1");
		






		ifS_.SetWrite(1,"UL",Color.white);
		
		// Content height is 350 plus 20 pixels for each row, where row count is emails2.length
		// divided by eSize. For example, 12 rows give 350 + 240 = 590.
		scrollEmails = GUI.BeginScrollView(new Rect(0,0,500,330), scrollEmails, new Rect(0,0,480, 350 + (emails2.length / ifS_.eSize)*20));
		



		int posY = 0;

		i=0;




		// i always points at the start of a row, and fields are read at fixed offsets from it such
		// as eID or eBetreff.
		while (i < emails2.length)
			
			{
				ifS_.SetWrite(1,"UL",Color.white);
				
				// Colour precedence: a row with Ungelesen = 1 is always magenta. Otherwise the
				// selected row uses colorGrey and all other rows use Color.grey.
				if(selEmail != vINT(emails2 [i+ifS_.eID])) 
				ifS_.SetColor(Color.grey);
				else
				ifS_.SetColor(ifS_.colorGrey);
				
				if(vINT(emails2 [i+ifS_.eUngelesen]) == 1)
				ifS_.SetColor(Color.magenta);


				ifS_.Draw(new Rect(0,posY,940,19), ifS_.liste_balken);
					
					
					
					// The row button stops at x = 457, so it does not cover the per-row button
					// drawn from x = 458.
					if(GUI.Button(new Rect(0,posY,457,19), string.Empty))
					{

						ifS_.sS_.PlaySound(8,1);
					
						
						selEmail = vINT(emails2[i+ifS_.eID]);
					
						dbScript_.OpenDatabase("emails");
				
						string wo = " WHERE ID = " + selEmail.ToString();
						// Opening a row marks it as read in the database. CheckUngeleseneEmails
						// then lets interfaceScript recompute its unread state.
						dbScript_.UpdateDB("emails","Ungelesen = 0" + wo);
				
						dbScript_.CloseDatabase();
					
						ifS_.CheckUngeleseneEmails();
					}


					ifS_.SetWrite(1,"UL",ifS_.colorGrey);
					GUI.Label(new Rect(5,posY,500,20), emails2[i+ifS_.eBetreff].ToString());//nicht anklicken über überschrift draufzeichnen
					
					ifS_.SetWrite(0,"UL",ifS_.colorGrey);
					GUI.Label(new Rect(200,posY,500,20), emails2[i+ifS_.eAbsender].ToString());
					
					GUI.Label(new Rect(340,posY,500,20), emails2[i+ifS_.eEingangsdatum].ToString());
					
					
					//-------Löschbutton
					GUI.skin = ifS_.guiSkinCloseButton;
					
					ifS_.SetColor(Color.white);
					// Sets Geloescht = 1, which moves the row to the other list. emails2 was read
					// before this loop, so the rest of this pass still draws the old rows, and the
					// change shows on the next pass.
					if(GUI.Button(new Rect(458,posY-7,32,32), string.Empty))
					{
						ifS_.sS_.PlaySound(8,1);




						dbScript_.OpenDatabase("emails");
					
						string wo2 = " WHERE ID = " + emails2[i+ifS_.eID].ToString();
						dbScript_.UpdateDB("emails","Geloescht = 1" + wo2);
		
						dbScript_.CloseDatabase();



						
						
						selEmail = -1;
					
					}
					
					ifS_.SetColor(Color.white);
					if(vINT(emails2 [i+ifS_.eUngelesen]) == 1)
					ifS_.Draw(new Rect(440,posY+1,16,16), ifS_.iconEmail); 
					else
					ifS_.Draw(new Rect(440,posY+1,16,16), ifS_.iconEmailUngelesen); 					

				// Each row is 20 pixels tall, which matches the 20 per row used in the scroll
				// height.
				posY = posY + 20;

			i = i + ifS_.eSize;
			}






		GUI.EndScrollView();
		GUI.EndGroup ();
		
		
		
		
		
		
		
		
		
		
		///////////Emailinhalt////////////
		
		if(selEmail > -1)
		{
			// The selected email is queried again by ID instead of being taken from the list. This
			// lets the pane show it even when the unread filter hides its row.
			emails2 = dbScript_.GetDatabase("emails","WHERE ID = " + selEmail.ToString());
			
			// If the ID no longer matches a row, the pane is left empty.
			if(emails2.length > 0)
			{
				GUI.BeginGroup (new Rect (570,235, 1024,768));


				
					ifS_.SetWrite(2,"UL",Color.white);

					GUI.Label(new Rect(25,13,300,30), emails2[ifS_.eBetreff].ToString());
					
					ifS_.SetWrite(0,"UL",Color.white);
					GUI.Label(new Rect(25,0,300,20), emails2[ifS_.eAbsender].ToString());
					
					ifS_.SetWrite(0,"UR",Color.yellow);
					GUI.Label(new Rect(25,0,365,20), emails2[ifS_.eEingangsdatum].ToString());



					ifS_.SetWrite(1,"UL",Color.white);
					GUI.Label(new Rect(25,50,350,350), emails2[ifS_.eInhalt].ToString());
				
				GUI.EndGroup ();
			}
		}
	}
	
	
	
	
	
	
	
	
	
	
	
	/// <summary>
	/// Same one-time setup as SF_EmailEingang, but it selects the highest ID among rows with
	/// Geloescht = 1 and marks that row as read.
	/// </summary>
	public void SF_EmailGeloeschte()
	{
	
		if(!ifS_.startFunction)
			return;
		
		
		scrollEmails = new Vector2(0,0);
		
		selEmail = -1;
		
		UnityScript.Lang.Array emails =  new UnityScript.Lang.Array();

		emails = dbScript_.GetDatabase("emails","WHERE Geloescht = 1 ORDER BY ID DESC");
		
		
		
		if(emails.length > 0)
			{
		
				selEmail = vINT(emails[ifS_.eID]);

				dbScript_.OpenDatabase("emails");
		
				string wo = " WHERE ID = " + selEmail.ToString();
				dbScript_.UpdateDB("emails","Ungelesen = 0" + wo);
		
				dbScript_.CloseDatabase();
			}
			

		
		ifS_.startFunction = false;
		}















	/// <summary>
	/// Same layout and per-pass queries as the first list, but over rows with Geloescht = 1, and
	/// with a restore button in the detail pane.
	/// </summary>
	public void Menue_EmailGeloeschte(int windowID)
	{

		SF_EmailGeloeschte(); // Startfunktion
		
		
		ifS_.Tutorial(ifS_.textScript_.textD[1404]);
		
		
		
		int i = 0;
		
		ifS_.SetWrite(4,"UL",ifS_.colorGrey);
		
		
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[129]);



		// The action array mirrors the first list: the first tab returns to the Geloescht = 0
		// list, and the second stays here.
		ifS_.Tab1(new UnityScript.Lang.Array(ifS_.textScript_.textD[1503], ifS_.textScript_.textD[1504]),new UnityScript.Lang.Array("Menue_EmailEingang","null"),windows[i]);
		ifS_.Tab2(new UnityScript.Lang.Array(ifS_.textScript_.textD[1504]),new UnityScript.Lang.Array("null"),windows[i]);
		
		
		
		GUI.skin = ifS_.guiSkinMessageBox;
		
		
		
		ifS_.SetColor(Color.white);
		
		ifS_.Draw(new Rect(520,130,512,512), ifS_.bmpTabletEmail);
		
		
		ifS_.Absatz(ifS_.textScript_.textD[131],46,155);
		
		ifS_.Absatz(ifS_.textScript_.textD[125],570,155);
		


		GUI.skin = ifS_.guiSkinButton;


		Rect bNurUngelsenGelesen =  new Rect(30,538,210,30);
		ifS_.SetColor(Color.white);
		if(GUI.Button(bNurUngelsenGelesen,string.Empty))
		{
			ifS_.sS_.PlaySound(8,1);
		
			dbScript_.OpenDatabase("emails");
		
			string wo = " WHERE Ungelesen = 1 AND Geloescht = 1";
			// Clears Ungelesen only on rows with Geloescht = 1, then zeroes the counter on
			// interfaceScript.
			dbScript_.UpdateDB("emails","Ungelesen = 0" + wo);
		
			dbScript_.CloseDatabase();		
		
		
			ifS_.emailsUngelesen = 0;
		}
			
		
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(bNurUngelsenGelesen, ifS_.textScript_.textD[132]);


			
		
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(32,539,27,27),buttonGelesen);
		
		
		
		GUI.skin = ifS_.guiSkinButton;


		Rect bLoeschen =  new Rect(250,538,180,30);
		ifS_.SetColor(Color.white);
		if(GUI.Button(bLoeschen,string.Empty))
		{
			ifS_.sS_.PlaySound(8,1);
		
			// Only opens the confirmation box. The delete happens in MB_PapierkorbLeeren.
			ifS_.messageBox = "MB_PapierkorbLeeren";
		}
			
		
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(bLoeschen, ifS_.textScript_.textD[134]);


			
		
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(252,539,27,27),buttonLoeschen);






		
		
		

		
		
		
		
		ifS_.SetColor(Color.white);
		
		toggleNurUngelesenAnzeigen  =  GUI.Toggle(new Rect(30,570,19,19),toggleNurUngelesenAnzeigen,string.Empty);
		
		ifS_.SetWrite(1,"UL",ifS_.colorGrey);
		GUI.Label(new Rect(48,571,570,20), ifS_.textScript_.textD[130]);
		
		
		
		
		
		
		///////////////listenkopf
		
		GUI.BeginGroup (new Rect (30,180, 1024,768));
		
		
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(0,0,500,20), ifS_.listenueberschrift);

			ifS_.SetWrite(1,"UL",Color.white);
			GUI.Label(new Rect(5,0,300,20), ifS_.textScript_.textD[126]);
			GUI.Label(new Rect(200,0,300,20), ifS_.textScript_.textD[127]);
			GUI.Label(new Rect(340,0,300,20), ifS_.textScript_.textD[128]);


		
		
		GUI.EndGroup ();
		
		
		GUI.BeginGroup (new Rect (30,200, 1024,768));
		
		ifS_.SetColor(new Color(.5f, .5f, .5f, .5f));
		ifS_.Draw(new Rect(0,0,500,330), ifS_.liste_bg);
		
		
		
		
		UnityScript.Lang.Array emails2 = new UnityScript.Lang.Array();
		
		if(toggleNurUngelesenAnzeigen == false)
			emails2 = dbScript_.GetDatabase("emails","WHERE Geloescht = 1");
		else
			emails2 = dbScript_.GetDatabase("emails","WHERE Geloescht = 1 AND Ungelesen = 1");
		






		ifS_.SetWrite(1,"UL",Color.white);
		
		scrollEmails = GUI.BeginScrollView(new Rect(0,0,500,330), scrollEmails, new Rect(0,0,480, 350 + (emails2.length / ifS_.eSize)*20));
		



		int posY = 0;

		i=0;




		while (i < emails2.length)
			
			{
				ifS_.SetWrite(1,"UL",Color.white);
				
				if(selEmail != vINT(emails2 [i+ifS_.eID])) 
				ifS_.SetColor(Color.grey);
				else
				ifS_.SetColor(ifS_.colorGrey);
				
				if(vINT(emails2 [i+ifS_.eUngelesen]) == 1)
				ifS_.SetColor(Color.magenta);


				ifS_.Draw(new Rect(0,posY,940,19), ifS_.liste_balken);
					
					
					
					if(GUI.Button(new Rect(0,posY,457,19), string.Empty))
					{

						ifS_.sS_.PlaySound(8,1);
					
						
						selEmail = vINT(emails2[i+ifS_.eID]);
					
						dbScript_.OpenDatabase("emails");
				
						string wo = " WHERE ID = " + selEmail.ToString();
						dbScript_.UpdateDB("emails","Ungelesen = 0" + wo);
				
						dbScript_.CloseDatabase();
					
						ifS_.CheckUngeleseneEmails();
					}


					ifS_.SetWrite(1,"UL",ifS_.colorGrey);
					GUI.Label(new Rect(5,posY,500,20), emails2[i+ifS_.eBetreff].ToString());//nicht anklicken über überschrift draufzeichnen
					
					ifS_.SetWrite(0,"UL",ifS_.colorGrey);
					GUI.Label(new Rect(200,posY,500,20), emails2[i+ifS_.eAbsender].ToString());
					
					GUI.Label(new Rect(340,posY,500,20), emails2[i+ifS_.eEingangsdatum].ToString());
					
					
					//-------Löschbutton

					ifS_.SetColor(Color.white);
					if(vINT(emails2 [i+ifS_.eUngelesen]) == 1)
					ifS_.Draw(new Rect(440,posY+1,16,16), ifS_.iconEmail); 
					else
					ifS_.Draw(new Rect(440,posY+1,16,16), ifS_.iconEmailUngelesen); 					






					GUI.skin = ifS_.guiSkinCloseButton;
					
					ifS_.SetColor(Color.white);
					// The per-row button here calls DeleteDB, which removes the row from the table
					// rather than flagging it.
					if(GUI.Button(new Rect(458,posY-7,32,32), string.Empty))
					{
						ifS_.sS_.PlaySound(8,1);




						dbScript_.OpenDatabase("emails");


						dbScript_.DeleteDB("emails","WHERE ID = " + emails2[i+ifS_.eID].ToString());
		
						dbScript_.CloseDatabase();



						
						
						selEmail = -1;
					
					}
					


				posY = posY + 20;

			i = i + ifS_.eSize;
			}






		GUI.EndScrollView();
		GUI.EndGroup ();
		
		
		
		
		
		
		
		
		
		
		///////////Emailinhalt////////////
		
		if(selEmail > -1)
		{
			// The query result is indexed here without a length check like the one in the first
			// list.
			emails2 = dbScript_.GetDatabase("emails","WHERE ID = " + selEmail.ToString());
			
				GUI.BeginGroup (new Rect (570,235, 1024,768));


				
					ifS_.SetWrite(2,"UL",Color.white);

					GUI.Label(new Rect(25,13,300,30), emails2[ifS_.eBetreff].ToString());
					
					ifS_.SetWrite(0,"UL",Color.white);
					GUI.Label(new Rect(25,0,300,20), emails2[ifS_.eAbsender].ToString());
					
					ifS_.SetWrite(0,"UR",Color.yellow);
					GUI.Label(new Rect(25,0,365,20), emails2[ifS_.eEingangsdatum].ToString());



					ifS_.SetWrite(1,"UL",Color.white);
					GUI.Label(new Rect(25,50,350,350), emails2[ifS_.eInhalt].ToString());








			
					GUI.skin = ifS_.guiSkinButton;

					// This rect is relative to the detail group at (570,235), so on screen the
					// button sits at (705,490).
					Rect wiederherst =  new Rect(135,255,140,20);
					ifS_.SetColor(Color.red);
					if(GUI.Button(wiederherst,string.Empty))
			{
				ifS_.sS_.PlaySound(8,1);
		
			
		
				dbScript_.OpenDatabase("emails");
		
				string wo = " WHERE ID =" + emails2[ifS_.eID].ToString();
				// Setting Geloescht = 0 moves the email back to the first list, and clearing
				// selEmail hides the detail pane.
				dbScript_.UpdateDB("emails","Geloescht = 0" + wo);
		
				dbScript_.CloseDatabase();			
		
		
				selEmail = -1;
			}




			ifS_.SetWrite(5,"MC",Color.white);
			GUI.Label(wiederherst, ifS_.textScript_.textD[135]);



				
				GUI.EndGroup();

			
		}
	}







	/// <summary>
	/// Confirmation box for flagging every row with Geloescht = 0. Closing the box and choosing no
	/// both only clear messageBox, which stops OnGUI from drawing this window.
	/// </summary>
	public void MB_WirklichEmailsLoeschen()
	{
	
	
	
	
	ifS_.SetColor(new Color(.1f, .1f, .1f, 1));//charbackground
	// Covers the whole screen with a dark bar so the list behind it is hidden.
	ifS_.Draw(new Rect(0,0,Screen.width,Screen.height), ifS_.liste_balken);
	
	
	
	
	
	
	
	
	// Centres a 500 by 300 box on the screen. On a 1920 by 1080 screen, for example, its corner is
	// at (710,390).
	GUI.BeginGroup (new Rect (Screen.width/2-250,Screen.height/2-150, 500,300));
	GUI.skin = ifS_.guiSkinMessageBox;
	
	
	ifS_.SetColor(Color.white);
	GUI.Box (new Rect (0,0,500,300), string.Empty);
	
	
	
	
	GUI.skin = ifS_.guiSkinCloseButton;
	
	ifS_.SetColor(Color.white);
	if(GUI.Button(new Rect(440,15,48,48), string.Empty))
	{
		ifS_.messageBox = string.Empty;
		
		ifS_.sS_.PlaySound(8,1);
	}
	
	
	
	GUI.skin = ifS_.guiSkinButton;
	
	
	Rect buttonJa =  new Rect(150,200,100,25);
	ifS_.SetColor(Color.white);
	if(GUI.Button(buttonJa,string.Empty))
	{
		ifS_.sS_.PlaySound(8,1);


		ifS_.messageBox = string.Empty;		
		

		selEmail = -1;

	
	
		dbScript_.OpenDatabase("emails");
		
		string wo = " WHERE Geloescht = 0";
		// Flags every non-deleted row in one update, whatever the unread filter is set to.
		dbScript_.UpdateDB("emails","Geloescht = 1" + wo);
		
		dbScript_.CloseDatabase();
	
	

		
		
	}
	
	ifS_.SetWrite(1,"MC",Color.black);
	GUI.Label(buttonJa, ifS_.textScript_.textD[61]);


	
	
	
	
	GUI.skin = ifS_.guiSkinButton;
	

	
	Rect buttonNein =  new Rect(270,200,100,25);
	ifS_.SetColor(Color.white);
	if(GUI.Button(buttonNein,string.Empty))
	{
		ifS_.messageBox = string.Empty;
		
		ifS_.sS_.PlaySound(8,1);
	}
	
	ifS_.SetWrite(1,"MC",Color.black);
	GUI.Label(buttonNein, ifS_.textScript_.textD[62]);
	
	ifS_.SetWrite(3, "UC", ifS_.colorGrey);
	GUI.Label(new Rect(0,50,500,300), ifS_.textScript_.textD[133]);

	ifS_.SetWrite(1, "UC", ifS_.colorGrey);
	GUI.Label(new Rect(25,80,450,300), ifS_.textScript_.textD[1738]);

	
	GUI.EndGroup();






	}









	/// <summary>
	/// Confirmation box for deleting every row flagged Geloescht = 1. It has the same layout and
	/// close behaviour as MB_WirklichEmailsLoeschen.
	/// </summary>
	public void MB_PapierkorbLeeren()
	{
	
	
	
	
	ifS_.SetColor(new Color(.1f, .1f, .1f, 1));//charbackground
	ifS_.Draw(new Rect(0,0,Screen.width,Screen.height), ifS_.liste_balken);
	
	
	
	
	
	
	
	
	GUI.BeginGroup (new Rect (Screen.width/2-250,Screen.height/2-150, 500,300));
	GUI.skin = ifS_.guiSkinMessageBox;
	
	
	ifS_.SetColor(Color.white);
	GUI.Box (new Rect (0,0,500,300), string.Empty);
	
	
	
	
	GUI.skin = ifS_.guiSkinCloseButton;
	
	ifS_.SetColor(Color.white);
	if(GUI.Button(new Rect(440,15,48,48), string.Empty))
	{
		ifS_.messageBox = string.Empty;
		
		ifS_.sS_.PlaySound(8,1);
	}
	
	
	
	GUI.skin = ifS_.guiSkinButton;
	
	
	Rect buttonJa =  new Rect(150,200,100,25);
	ifS_.SetColor(Color.white);
	if(GUI.Button(buttonJa,string.Empty))
	{
		ifS_.sS_.PlaySound(8,1);


		ifS_.messageBox = string.Empty;		
		

		selEmail = -1;

	
	
		dbScript_.OpenDatabase("emails");


		// Removes the rows from the table, so they can no longer be restored.
		// CheckUngeleseneEmails then recounts the unread emails.
		dbScript_.DeleteDB("emails","WHERE Geloescht = 1");
		
		dbScript_.CloseDatabase();



		ifS_.CheckUngeleseneEmails();
		

	

		
		
	}
	
	ifS_.SetWrite(1,"MC",Color.black);
	GUI.Label(buttonJa, ifS_.textScript_.textD[61]);


	
	
	
	
	GUI.skin = ifS_.guiSkinButton;
	

	
	Rect buttonNein =  new Rect(270,200,100,25);
	ifS_.SetColor(Color.white);
	if(GUI.Button(buttonNein,string.Empty))
	{
		ifS_.messageBox = string.Empty;
		
		ifS_.sS_.PlaySound(8,1);
	}
	
	ifS_.SetWrite(1,"MC",Color.black);
	GUI.Label(buttonNein, ifS_.textScript_.textD[62]);
	
	ifS_.SetWrite(3, "UC", ifS_.colorGrey);
	GUI.Label(new Rect(0,50,500,300), ifS_.textScript_.textD[134]);

	ifS_.SetWrite(1, "UC", ifS_.colorGrey);
	GUI.Label(new Rect(25,80,450,300), ifS_.textScript_.textD[1739]);

	
	GUI.EndGroup();






	}








/// <summary>
/// Converts a database field to int with Convert.ToInt32. A null object gives 0, numeric strings
/// are parsed, and non-numeric strings throw a FormatException.
/// </summary>
public int vINT(System.Object o){return System.Convert.ToInt32(o);}






/// <summary>
/// Same conversion to float with Convert.ToSingle.
/// </summary>
public float vFLOAT(System.Object o){return System.Convert.ToSingle(o);}






/// <summary>
/// A direct cast, so a field that is not a string throws InvalidCastException, while null passes
/// through as null.
/// </summary>
public string vSTRING(System.Object o){return (string) o;}



}
