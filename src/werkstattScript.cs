/*
 * Runs the workshop screen, drawn with Unity's immediate-mode GUI, where worn car parts stored in
 * the "produktion" table can be queued for repair or repaired at once for money. OnGUI shows the
 * main window while ifS_.menue is "Menue_Werkstatt", and a confirmation box while ifS_.messageBox
 * is "MB_SofortReparieren". Menue_Werkstatt lists queued parts (Eingebaut = 'Reparatur') on the
 * left and damaged stored parts on the right, filtered by the category checkboxes held in the sort
 * fields. Clicking a part moves it between the two lists by rewriting its Eingebaut column.
 * WerkstattPoints stores the chosen part's ID and price in bufferID and bufferPreis, and
 * MB_SofortReparieren later reads them to charge the team and restore the part.
 */
using System;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class werkstattScript : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// References to sibling components. Start overwrites all four with the components found on the
	/// same GameObject, so any values set in the Inspector are replaced.
	/// </summary>
	public interfaceScript ifS_;
	public dbScript dbScript_;
	public forschungScript fS_;
	public produktionScript pS_;
	/// <summary>
	/// Not assigned in this class. WerkstattPoints draws it at the left end of each repair bar.
	/// </summary>
	public Texture2D bmpReparaturIcon;

	/// <summary>
	/// Scroll positions must live in fields so they survive between OnGUI calls. scrollLager is
	/// also subtracted when placing hint areas in the stock list.
	/// </summary>
	Vector2 scrollLager;
	Vector2 scrollReparatur;
	/// <summary>
	/// Category filters for the stock list: 1 adds the category's item IDs to the query and 0
	/// leaves them out. Each checkbox in Menue_Werkstatt flips its field between these two values.
	/// </summary>
	int sortAirbox;
	int sortFrontfluegel;
	int sortHeckfluegel;
	int sortUnterboden;
	int sortFlipup;
	int sortDeflektor;
	int sortSeitenkasten;
	int sortNase;
	int sortMotor;
	int sortGetriebe;
	int sortBremssystem;
	int sortLenksystem;
	int sortAufhaengung;
	int sortElektronik;
	int sortKers;
	int sortTank;
	int sortAbgassystem;
	/// <summary>
	/// ID and whole-number price of the part picked in WerkstattPoints. They are held until the
	/// confirmation box is confirmed or dismissed.
	/// </summary>
	int bufferID;
	int bufferPreis;
	/// <summary>
	/// Window rectangles: index 0 is the workshop window and index 1 is the full-screen rectangle
	/// for the message box.
	/// </summary>
	Rect[] windows;


	public werkstattScript()
	{
		scrollLager = Vector2.zero;
		scrollReparatur = Vector2.zero;
		sortAirbox = 1;
		sortFrontfluegel = 1;
		sortHeckfluegel = 1;
		sortUnterboden = 1;
		sortFlipup = 1;
		sortDeflektor = 1;
		sortSeitenkasten = 1;
		sortNase = 1;
		sortMotor = 1;
		sortGetriebe = 1;
		sortBremssystem = 1;
		sortLenksystem = 1;
		sortAufhaengung = 1;
		sortElektronik = 1;
		sortKers = 1;
		sortTank = 1;
		sortAbgassystem = 1;
		// Of the thirty slots, this class uses indexes 0 and 1.
		windows = new Rect [30];
	}


	public virtual void  Start()
	{
		// Each lookup targets this GameObject, so the component fails to work unless all four
		// scripts sit beside it.
		ifS_ = (interfaceScript)(this.gameObject.transform.GetComponent(typeof(interfaceScript)));
		dbScript_ = (dbScript)(this.gameObject.transform.GetComponent(typeof(dbScript)));
		fS_ = (forschungScript)(this.gameObject.transform.GetComponent(typeof(forschungScript)));
		pS_ = (produktionScript)(this.gameObject.transform.GetComponent(typeof(produktionScript)));
		// Both rectangles are also set here, so they are valid before the first Update runs.
		windows[0] = ifS_.StandardRect();
		windows[1] = new Rect(0, 0, Screen.width, Screen.height);
	}


	public virtual void  Update()
	{
		// Recomputed every frame, so the windows follow changes to screen size and to
		// ifS_.StandardRect().
		windows[0] = ifS_.StandardRect();
		windows[1] = new Rect(0, 0, Screen.width, Screen.height);
	}


	public virtual void  OnGUI()
	{
		// The two checks are independent, so the confirmation box can be drawn on top of the
		// still-visible workshop window. Window IDs 200 and 201 must stay distinct.
		if (ifS_.menue == "Menue_Werkstatt")
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[0] = GUI.Window(200, windows[0], Menue_Werkstatt, "");
		}
		if (ifS_.messageBox == "MB_SofortReparieren")
		{
			GUI.skin = ifS_.guiSkinNull;
			// The lambda discards the window ID because MB_SofortReparieren takes no parameters.
			windows[1] = GUI.Window(201, windows[1], windowID => MB_SofortReparieren(), "");
			// Keeps the message box above window 200 so that it receives the clicks.
			GUI.BringWindowToFront(201);
		}
	}


	/// <summary>
	/// Dims the whole screen with a dark fill, then lays out a 500x300 box centered on it. On a
	/// 1280x720 screen, the group origin is (390, 210).
	/// </summary>
	public virtual void  MB_SofortReparieren()
	{
		Rect rect = new Rect(0, 0, 1, 1);
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f));
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), "");
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 80, 500, 300), ifS_.textScript_.textD[1783]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 140, 500, 300), ifS_.textScript_.textD[1784] + ": " + ifS_.GetMoney(bufferPreis));
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(80, 230, 150, 25);
		ifS_.SetColor(Color.white);
		// GUI.Button returns true only on the click event, so the charge and the database writes
		// happen once per click, not once per OnGUI pass.
		if (GUI.Button(rect, ""))
		{
			ifS_.sS_.PlaySound(7, 1.0f);
			ifS_.messageBox = "";
			// Setting startFunction lets SF_MenueWerkstatt clear it again on the next pass of the
			// workshop window.
			ifS_.startFunction = true;
			// myTeam holds untyped values, so the arithmetic goes through Boo runtime operators.
			// The price is taken from money and added to the other-expenses total.
			ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], bufferPreis);
			ifS_.myTeam[ifS_.tAusgabenSonstiges] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], bufferPreis);
    		dbScript_.OpenDatabase("produktion");
	    	// Setting durability to 100 and clearing Eingebaut takes the part out of the repair
	    	// queue. It also keeps the part out of the stock list, whose query requires
	    	// Haltbarkeit != 100.
	    	dbScript_.UpdateDB("produktion", "Haltbarkeit = 100 WHERE ID = " + bufferID);
	    	dbScript_.UpdateDB("produktion", "Eingebaut = '' WHERE ID = " + bufferID);
    		dbScript_.CloseDatabase();
		}
		// The button is drawn with empty text and the label is drawn afterwards in the same rect,
		// so the caption lies on top of the button.
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[61]);
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(280, 230, 150, 25);
		ifS_.SetColor(Color.white);
		// Cancel and the close button only clear messageBox, so nothing is charged and bufferID
		// and bufferPreis keep their old values until the next pick.
		if (GUI.Button(rect, ""))
		{
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1.0f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[62]);
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		if (GUI.Button(new Rect(440, 15, 48, 48), ""))
		{
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1.0f);
		}
		GUI.EndGroup();
	}


	/// <summary>
	/// One-shot flag handler: any pass that finds startFunction set clears it and does nothing
	/// else.
	/// </summary>
	public virtual void  SF_MenueWerkstatt()
	{
		if (ifS_.startFunction == true)
		{
			ifS_.startFunction = false;
		}
	}


	
	/// <summary>
	/// Window body for the workshop. Because OnGUI runs several times per frame, both database
	/// queries here also run on every pass.
	/// </summary>
	public virtual void Menue_Werkstatt(int windowID)
	{
		// Moves the render-texture camera to a far-off position on every pass while this window is
		// open.
		ifS_.cameraRTT_.transform.position = new Vector3(99999, 99999, 99999);
		SF_MenueWerkstatt();
		ifS_.Tutorial(ifS_.textScript_.textD[1451]);
		// Index into windows. Tab1, Tab2 and the hint-area conversion read windows[0] through it.
		int window = 0;
		Rect rect = new Rect(0, 0, 1, 1);

		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[1778]);

		ifS_.Tab1(new Array(ifS_.textScript_.textD[1776]), new Array("null"), windows[window]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1776]), new Array("null"), windows[window]);

		ifS_.Absatz(ifS_.textScript_.textD[1779], 40, 155);
		ifS_.Absatz(ifS_.textScript_.textD[313], 400, 155);

		GUI.BeginGroup(new Rect(30, 180, 1024, 768 ));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 320, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[1780]);
		GUI.EndGroup();

		ifS_.SetColor(new Color(1, 1, 1, 0.3f));
		GUI.Box(new Rect(390, 195, 570, 339 ), "");

		GUI.BeginGroup(new Rect(390, 180, 1024, 768 ));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 570, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[1781]);
		GUI.EndGroup();

		// Reparatur-Warteschlange
		Array prodData = dbScript_.GetDatabase("produktion", "WHERE Eingebaut = 'Reparatur'");
		int x = 0;
		int y = 0;
		Color textColor = Color.white;

		GUI.BeginGroup(new Rect(30, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 320, 390), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// The queue's scroll content has a fixed height of 1000, and each entry takes 60 pixels of
		// it.
		scrollReparatur = GUI.BeginScrollView(new Rect(0,0,320,390), scrollReparatur, new Rect(0,0,300,1000));

		// prodData is flat: each record occupies prSize consecutive entries, and the fields are
		// read at offsets such as prItem, prID and prHaltbarkeit. The loop advances one whole
		// record at a time.
		for(int item = 0; item < prodData.length; item += ifS_.prSize)
		{
			ifS_.SetWrite(1, "UL", Color.white);
			// When ForschungsHint returns true, the queued part leaves the queue because its
			// Eingebaut is cleared. This makes it eligible again for the stock list.
			if(fS_.ForschungsHint(System.Convert.ToInt32(prodData[item + ifS_.prItem]), 10 + x , 10 + y, textColor))
			{
    			dbScript_.OpenDatabase("produktion");
		    	dbScript_.UpdateDB("produktion", "Eingebaut = '' WHERE ID = " + prodData[item + ifS_.prID]);
		    	dbScript_.CloseDatabase();
			}

			pS_.ShowHaltbarkeit(System.Convert.ToInt32(prodData[item + ifS_.prHaltbarkeit]), 10 + x, 10 + y);
			// Item IDs 106 and 139 to 145 are the same IDs the motor filter uses. For these parts,
			// power and weight are shown as well.
			if (RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 106) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 139) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 140) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 141) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 142) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 143) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 144) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 145))
				pS_.ShowMotorLeistung(System.Convert.ToInt32(prodData[item + ifS_.prLeistung]), System.Convert.ToInt32(prodData[item + ifS_.prGewicht]), 10 + x, 10 + y);
			// The instant-repair price is the item's cost divided by its current durability. For
			// example, a cost of 5000 at durability 40 gives 125, and at durability 80 gives 62.5.
			float preis = ifS_.prodCosts[System.Convert.ToInt32(prodData[item + ifS_.prItem])];
			preis = System.Convert.ToSingle(RuntimeServices.InvokeBinaryOperator("op_Division", preis, prodData[item + ifS_.prHaltbarkeit]));
			// 100 minus durability is the missing amount printed on the bar, so durability 70
			// shows [30]. An x of 168 places the bar to the right of the entry.
			WerkstattPoints(System.Convert.ToInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", 100, prodData[item + ifS_.prHaltbarkeit])), 168, 5 + y, System.Convert.ToInt32(prodData[item + ifS_.prID]), preis);
		
			y += 60;
		}

		GUI.EndScrollView();
		GUI.EndGroup();

		///Lagerkomponenten-Box
		string searchQuery = "WHERE ID != " + ifS_.mausItem_id + " AND Eingebaut = '' AND Haltbarkeit != 100 AND (";
		if(sortAirbox == 1)
			searchQuery += " Item = 9 OR Item = 15 OR Item = 24 OR Item = 31 OR Item = 107 OR Item = 108 OR ";
		if(sortDeflektor == 1)
			searchQuery += " Item = 7 OR Item = 20 OR Item = 26 OR Item = 33 OR Item = 109 OR Item = 110 OR ";
		if(sortNase == 1)
			searchQuery += " Item = 4 OR Item = 16 OR Item = 22 OR Item = 32 OR Item = 115 OR Item = 116 OR ";
		if(sortFrontfluegel == 1)
			searchQuery += " Item = 2 OR Item = 10 OR Item = 18 OR Item = 27 OR Item = 111 OR Item = 112 OR ";
		if(sortHeckfluegel == 1)
			searchQuery += " Item = 5 OR Item = 12 OR Item = 19 OR Item = 28 OR Item = 113 OR Item = 114 OR ";
		if(sortFlipup == 1)
			searchQuery += " Item = 6 OR Item = 11 OR Item = 25 OR Item = 34 OR Item = 121 OR Item = 122 OR ";
		if(sortSeitenkasten == 1)
			searchQuery += " Item = 8 OR Item = 14 OR Item = 21 OR Item = 29 OR Item = 119 OR Item = 120 OR ";
		if(sortUnterboden == 1)
			searchQuery += " Item = 3 OR Item = 13 OR Item = 23 OR Item = 30 OR Item = 117 OR Item = 118 OR ";
		// Motor, Getriebe, Lenkung, Fahrwerk, Elektronik, KERS, Tank, Auspuff, Bremsen
		if(sortMotor == 1)
			searchQuery += " Item = 106 OR Item = 139 OR Item = 140 OR Item = 141 OR Item = 142 OR Item = 143 OR Item = 144 OR Item = 145 OR ";
		if(sortGetriebe == 1)
			searchQuery += " Item = 37 OR Item = 48 OR Item = 56 OR Item = 66 OR Item = 125 OR Item = 126 OR ";
		if(sortLenksystem == 1)
			searchQuery += " Item = 39 OR Item = 49 OR Item = 57 OR Item = 61 OR Item = 127 OR Item = 128 OR ";
		if(sortAufhaengung == 1)
			searchQuery += " Item = 38 OR Item = 46 OR Item = 54 OR Item = 59 OR Item = 137 OR Item = 138 OR ";
		if(sortElektronik == 1)
			searchQuery += " Item = 40 OR Item = 45 OR Item = 58 OR Item = 63 OR Item = 123 OR Item = 124 OR ";
		if(sortKers == 1)
			searchQuery += " Item = 43 OR Item = 50 OR Item = 55 OR Item = 67 OR Item = 135 OR Item = 136 OR ";
		if(sortTank == 1)
			searchQuery += " Item = 41 OR Item = 47 OR Item = 53 OR Item = 62 OR Item = 131 OR Item = 132 OR ";
		if(sortAbgassystem == 1)
			searchQuery += " Item = 42 OR Item = 64 OR Item = 65 OR Item = 68 OR Item = 129 OR Item = 130 OR ";
		if(sortBremssystem == 1)
			searchQuery += " Item = 36 OR Item = 44 OR Item = 52 OR Item = 60 OR Item = 133 OR Item = 134 OR ";
		// The closing " Item = 9999)" absorbs the last trailing OR and closes the parenthesis.
		// With every filter off, the group is just (Item = 9999).
		searchQuery += " Item = 9999)";

		// Datenbank abfragen
		prodData = dbScript_.GetDatabase("produktion", searchQuery);

		GUI.BeginGroup(new Rect(390, 200, 1024, 768 ));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 570, 330), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// The content height grows by 60 for every full row of three records. For example, 12
		// records give 350 + 4 * 60 = 590.
		scrollLager = GUI.BeginScrollView(new Rect(0,0,570,330), scrollLager, new Rect(0,0,550,350 + (prodData.length / ifS_.prSize / 3) * 60));

		x = 0;
		y = 0;
		int need = 0;
		textColor = Color.white;
		for(int item = 0; item < prodData.length; item += ifS_.prSize)
		{
			ifS_.SetWrite(1, "UL", Color.white);
			// A record whose prNeed is above zero is drawn in yellow, and all others are drawn in
			// white.
			if(RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", prodData[item + ifS_.prNeed], 0)))
				textColor = Color.yellow;
			else
				textColor = Color.white;
			// A click on a stored part puts it into the repair queue by setting Eingebaut to
			// 'Reparatur'.
			if(fS_.ForschungsHint(System.Convert.ToInt32(prodData[item + ifS_.prItem]), 10 + x , 10 + y, textColor))
			{
    			dbScript_.OpenDatabase("produktion");
		    	dbScript_.UpdateDB("produktion", "Eingebaut = 'Reparatur' WHERE ID = " + prodData[item + ifS_.prID]);
		    	dbScript_.CloseDatabase();
			}
			// need is a running total of prNeed across the listed records. Needs of 3, 0 and 5
			// pass 3, 3 and 8 to ProduktionTime, along with each record's own value.
			need += System.Convert.ToInt32(prodData[item + ifS_.prNeed]);
			pS_.ProduktionTime(need, 10 + x, 10 + y, System.Convert.ToInt32(prodData[item + ifS_.prNeed]));
			pS_.ShowHaltbarkeit(System.Convert.ToInt32(prodData[item + ifS_.prHaltbarkeit]), 10 + x, 10 + y);
			if (RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 106) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 139) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 140) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 141) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 142) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 143) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 144) || RuntimeServices.EqualityOperator(prodData[item + ifS_.prItem], 145))
				pS_.ShowMotorLeistung(System.Convert.ToInt32(prodData[item + ifS_.prLeistung]), System.Convert.ToInt32(prodData[item + ifS_.prGewicht]), 10 + x, 10 + y);

			// The hint area adds the window position, the group origin (390, 200) and the item's
			// 10-pixel inset, then subtracts the scroll offset. This lets the area follow the
			// visible item.
			if (ifS_.CheckHint((int)(400 + x + windows[window].x), (int)(210 + y + windows[window].y - scrollLager.y), 160, 48))
				pS_.carHint = System.Convert.ToInt32(prodData[item + ifS_.prItem]);

			// Column x goes 0, 185, 370, and then 555 exceeds 400, so a new row starts. This gives
			// three items per row, matching the division by 3 in the content height.
			x += 185;
			if(x > 400)
			{
				x = 0;
				y += 60;
			}
		}
		GUI.EndScrollView();
		GUI.EndGroup();

		///Sortierung nach Teiletyp
		ifS_.SetColor(Color.white);
		// Two rows of category toggles. Each toggle draws a checkbox, then an icon, then a
		// textless button over the checkbox, and then the active overlay when its field is 1.
		// Because the query was already built above, a toggle takes effect on the next OnGUI pass.
		GUI.BeginGroup(new Rect(340, 536, 1000, 1000 ));
		ifS_.Draw(new Rect(60, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(80, 0, 32, 32), ifS_.iconKomponenten[1]);
		if(GUI.Button(new Rect(60, 8, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortAirbox == 0)
				sortAirbox = 1;
			else
				sortAirbox = 0;
		}
		if(sortAirbox == 1)
			ifS_.Draw(new Rect(60, 8, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(120, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(140, 0, 32, 32), ifS_.iconKomponenten[4]);
		if(GUI.Button(new Rect(120, 8, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortDeflektor == 0)
				sortDeflektor = 1;
			else
				sortDeflektor = 0;
		}
		if(sortDeflektor == 1)
			ifS_.Draw(new Rect(120, 8, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(180, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(200, 0, 32, 32), ifS_.iconKomponenten[7]);
		if(GUI.Button(new Rect(180, 8, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortFrontfluegel == 0)
				sortFrontfluegel = 1;
			else
				sortFrontfluegel = 0;
		}
		if(sortFrontfluegel == 1)
			ifS_.Draw(new Rect(180, 8, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(240, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(260, 0, 32, 32), ifS_.iconKomponenten[9]);
		if(GUI.Button(new Rect(240, 8, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortHeckfluegel == 0)
				sortHeckfluegel = 1;
			else
				sortHeckfluegel = 0;
		}
		if(sortHeckfluegel == 1)
			ifS_.Draw(new Rect(240, 8, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(300, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(320, 0, 32, 32), ifS_.iconKomponenten[13]);
		if(GUI.Button(new Rect(300, 8, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortNase == 0)
				sortNase = 1;
			else
				sortNase = 0;
		}
		if(sortNase == 1)
			ifS_.Draw(new Rect(300, 8, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(360, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(380, 0, 32, 32), ifS_.iconKomponenten[16]);
		if(GUI.Button(new Rect(360, 8, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortUnterboden == 0)
				sortUnterboden = 1;
			else
				sortUnterboden = 0;
		}
		if(sortUnterboden == 1)
			ifS_.Draw(new Rect(360, 8, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(420, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(440, 0, 32, 32), ifS_.iconKomponenten[14]);
		if(GUI.Button(new Rect(420, 8, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortSeitenkasten == 0)
				sortSeitenkasten = 1;
			else
				sortSeitenkasten = 0;
		}
		if(sortSeitenkasten == 1)
			ifS_.Draw(new Rect(420, 8, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(480, 8, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(500, 0, 32, 32), ifS_.iconKomponenten[6]);
		if(GUI.Button(new Rect(480, 8, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortFlipup == 0)
				sortFlipup = 1;
			else
				sortFlipup = 0;
		}
		if(sortFlipup == 1)
			ifS_.Draw(new Rect(480, 8, 16, 16), ifS_.checkbox_active);

		// The second row sits 30 pixels lower and holds the technical categories.
		ifS_.Draw(new Rect(60, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(80, 30, 32, 32), ifS_.iconKomponenten[5]);
		if(GUI.Button(new Rect(60, 38, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortElektronik == 0)
				sortElektronik = 1;
			else
				sortElektronik = 0;
		}
		if(sortElektronik == 1)
			ifS_.Draw(new Rect(60, 38, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(120, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(140, 30, 32, 32), ifS_.iconKomponenten[8]);
		if(GUI.Button(new Rect(120, 38, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortGetriebe == 0)
				sortGetriebe = 1;
			else
				sortGetriebe = 0;
		}
		if(sortGetriebe == 1)
			ifS_.Draw(new Rect(120, 38, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(180, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(200, 30, 32, 32), ifS_.iconKomponenten[11]);
		if(GUI.Button(new Rect(180, 38, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortLenksystem == 0)
				sortLenksystem = 1;
			else
				sortLenksystem = 0;
		}
		if(sortLenksystem == 1)
			ifS_.Draw(new Rect(180, 38, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(240, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(260, 30, 32, 32), ifS_.iconKomponenten[0]);
		if(GUI.Button(new Rect(240, 38, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortAbgassystem == 0)
				sortAbgassystem = 1;
			else
				sortAbgassystem = 0;
		}
		if(sortAbgassystem == 1)
			ifS_.Draw(new Rect(240, 38, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(300, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(320, 30, 32, 32), ifS_.iconKomponenten[15]);
		if(GUI.Button(new Rect(300, 38, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortTank == 0)
				sortTank = 1;
			else
				sortTank = 0;
		}
		if(sortTank == 1)
			ifS_.Draw(new Rect(300, 38, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(360, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(380, 30, 32, 32), ifS_.iconKomponenten[3]);
		if(GUI.Button(new Rect(360, 38, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortBremssystem == 0)
				sortBremssystem = 1;
			else
				sortBremssystem = 0;
		}
		if(sortBremssystem == 1)
			ifS_.Draw(new Rect(360, 38, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(420, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(440, 30, 32, 32), ifS_.iconKomponenten[10]);
		if(GUI.Button(new Rect(420, 38, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortKers == 0)
				sortKers = 1;
			else
				sortKers = 0;
		}
		if(sortKers == 1)
			ifS_.Draw(new Rect(420, 38, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(480, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(500, 30, 32, 32), ifS_.iconKomponenten[2]);
		if(GUI.Button(new Rect(480, 38, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortAufhaengung == 0)
				sortAufhaengung = 1;
			else
				sortAufhaengung = 0;
		}
		if(sortAufhaengung == 1)
			ifS_.Draw(new Rect(480, 38, 16, 16), ifS_.checkbox_active);

		ifS_.Draw(new Rect(540, 38, 16, 16), ifS_.checkbox);
		ifS_.Draw(new Rect(560, 30, 32, 32), ifS_.iconKomponenten[12]);
		if(GUI.Button(new Rect(540, 38, 16, 16), ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			if(sortMotor == 0)
				sortMotor = 1;
			else
				sortMotor = 0;
		}
		if(sortMotor == 1)
			ifS_.Draw(new Rect(540, 38, 16, 16), ifS_.checkbox_active);
		GUI.EndGroup();



	}


	/// <summary>
	/// Draws one queue entry's repair bar and button. i is the missing durability, x and y are
	/// positions inside the scroll view, and id and preis describe the part.
	/// </summary>
	public virtual void  WerkstattPoints(int i, int x, int y, int id, float preis)
	{
		ifS_.SetWrite(0, "UL", Color.grey);
		ifS_.Draw(new Rect(x, y + 10, 150, 19), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(x + 3, y + 9, 19, 19), bmpReparaturIcon);
		ifS_.SetWrite(0, "UL", Color.grey);
		GUI.Label(new Rect(x + 25, y + 10, 300, 20), "[" + i + "]");
		GUI.skin = ifS_.guiSkinButton;
		ifS_.SetColor(Color.white);
		Rect rect = new Rect(15+x, y + 30, 110, 20);
		// The click only records the part and opens the confirmation box; the charge happens in
		// MB_SofortReparieren. Casting to int drops the fraction, so a price of 133.8 is stored as
		// 133.
		if(GUI.Button(rect, ""))
		{
			ifS_.sS_.PlaySound(8, 1.0f);
			ifS_.messageBox = "MB_SofortReparieren";
			bufferID = id;
			bufferPreis = (int)preis;
		}
		// The label is drawn after the empty button so its caption appears on top.
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label((rect), ifS_.textScript_.textD[1782]);
	}

}
