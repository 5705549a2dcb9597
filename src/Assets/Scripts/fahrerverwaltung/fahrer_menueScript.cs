/*
 * Draws four confirmation dialogs with Unity's immediate-mode GUI, for founding or dissolving the
 * team's Kart and Formel3000 programmes. Each method dims the whole screen and draws a 500x300 box
 * centred on it. The box holds a close button, a confirm button labelled textD[61] and a cancel
 * button labelled textD[62], and every one of these buttons plays sound 8 and clears
 * ifS_.messageBox. Only the confirm button changes state. The founding methods move money from
 * ifS_.myTeam[tGeld] into the youth spending entry and set the team flag and its performance,
 * while the dissolving methods reset the flag and delete matching rows from the driver table
 * through dbScript_.
 */
using UnityEngine;
using Mono.Data.Sqlite;

public partial class fahrermenueScript : MonoBehaviour
{

    public virtual void MB_KartGruenden()
    {
        // The initial value is never read; the rect is reassigned before the confirm button uses
        // it.
        Rect RectFadeButton = new Rect(0, 0, 1, 1);		
		ifS_.SetColor(new Color(0.1F, 0.1F, 0.1F, 1));
		// Tints the liste_balken texture near-black and stretches it over the whole screen, so the
		// dialog sits on a dark backdrop.
		ifS_.Draw(new Rect(0,0,Screen.width, Screen.height), ifS_.liste_balken);

		// The group origin is the screen centre minus half the box size, so on a 1920x1080 screen
		// the box starts at (710, 390); every rect drawn until EndGroup is relative to that
		// corner.
		GUI.BeginGroup(new Rect(Screen.width/2 - 250, Screen.height/2 - 150, 500, 300));
	    GUI.skin = ifS_.guiSkinMessageBox;
	
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
	
		GUI.skin = ifS_.guiSkinCloseButton;
	    ifS_.SetColor(Color.white);
	   // The close button sits in the top-right corner, where 440 + 48 = 488 keeps it 12 pixels
	   // inside the 500-wide box; it has the same effect as cancel.
	   if(GUI.Button(new Rect(440, 15, 48, 48), string.Empty)){
		 	ifS_.messageBox = string.Empty;  				
        	ifS_.sS_.PlaySound(8, 1);
		}
 	
   		GUI.skin = ifS_.guiSkinButton; 
   		
		RectFadeButton = new Rect(150, 200, 100, 25);
		ifS_.SetColor(Color.white);
		
		// The button is drawn with empty content and its text is drawn afterwards as a label on
		// the same rect, so the text appears on top of the button face.
		if(GUI.Button(RectFadeButton, string.Empty)){
        	ifS_.sS_.PlaySound(8, 1);
			ifS_.messageBox = string.Empty;  			

            // Founding costs 50000: money drops and youth spending rises by the same amount, so a
            // team with 120000 in tGeld is left with 70000 and has 50000 more recorded as youth
            // spending.
            ifS_.myTeam[ifS_.tGeld] = vINT(ifS_.myTeam[ifS_.tGeld]) - 50000;
            ifS_.myTeam[ifS_.tAusgabenNachwuchs] = vINT(ifS_.myTeam[ifS_.tAusgabenNachwuchs]) + 50000;
            // Marks the Kart team as existing and starts its performance at 25.
            ifS_.myTeam[ifS_.tKartTeam] = 1;
            ifS_.myTeam[ifS_.tKartLeistung] = 25;
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(RectFadeButton, ifS_.textScript_.textD[61]);
	
		GUI.skin = ifS_.guiSkinButton;
		RectFadeButton = new Rect(270, 200, 100, 25);
		ifS_.SetColor(Color.white);

		if(GUI.Button(RectFadeButton, string.Empty)){	
			ifS_.messageBox = string.Empty;  				
        	ifS_.sS_.PlaySound(8, 1);
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(RectFadeButton, ifS_.textScript_.textD[62]);		

		// The title (textD[116]) spans the full box width at y 50, and the body text (textD[117])
		// below it is inset 25 pixels on each side.
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), ifS_.textScript_.textD[116]);
		
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(25, 80, 450, 300), ifS_.textScript_.textD[117]);

		// Closes the group opened above; every BeginGroup needs a matching EndGroup.
		GUI.EndGroup();
    } // MB_KartGruenden()
	
    /// <summary>
    /// Uses the same layout as MB_KartGruenden, with textD[120] and textD[121] as title and body;
    /// confirming dissolves the Kart team and refunds nothing.
    /// </summary>
    public virtual void MB_KartAufloesen()
    {
        Rect RectFadeButton = new Rect(0, 0, 1, 1);		
		ifS_.SetColor(new Color(0.1F, 0.1F, 0.1F, 1));
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);

		GUI.BeginGroup(new Rect(Screen.width/2 - 250, Screen.height/2 - 150, 500, 300));
	    GUI.skin = ifS_.guiSkinMessageBox;
	
		ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 500, 300), string.Empty);

		GUI.skin = ifS_.guiSkinCloseButton;
	    ifS_.SetColor(Color.white);		
	   if(GUI.Button(new Rect(440, 15, 48, 48), string.Empty)){
		 	ifS_.messageBox = string.Empty;
        	ifS_.sS_.PlaySound(8, 1);
		}
	
		GUI.skin = ifS_.guiSkinButton;
		RectFadeButton = new Rect(150, 200, 100, 25);
		ifS_.SetColor(Color.white);
		if(GUI.Button(RectFadeButton, string.Empty)){
        	ifS_.sS_.PlaySound(8, 1);
			ifS_.messageBox = string.Empty;  			

            // Clears the Kart flag before removing that class's youth drivers from the database.
            ifS_.myTeam[ifS_.tKartTeam] = 0;

			// The database is opened only for this delete and closed right after it; the filter
			// removes every driver row with Nachwuchs = 1 and Klasse = 2.
			dbScript_.OpenDatabase("driver");
	     	dbScript_.DeleteDB("driver", "WHERE Nachwuchs = 1 AND Klasse = 2");
	     	dbScript_.CloseDatabase();
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(RectFadeButton, ifS_.textScript_.textD[61]);
	
		GUI.skin = ifS_.guiSkinButton;			
		RectFadeButton = new Rect(270, 200, 100, 25);
		ifS_.SetColor(Color.white);
		if(GUI.Button(RectFadeButton, string.Empty)){	
			ifS_.messageBox = string.Empty;  				
        	ifS_.sS_.PlaySound(8, 1);
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(RectFadeButton, ifS_.textScript_.textD[62]);		

		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), ifS_.textScript_.textD[120]);
		
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(25, 80, 450, 300), ifS_.textScript_.textD[121]);

		GUI.EndGroup();
		
    } // MB_KartAufloesen()

    /// <summary>
    /// The Formel3000 counterpart of MB_KartAufloesen, using textD[122] and textD[123] for its
    /// text.
    /// </summary>
    public virtual void MB_Formel3000Aufloesen()
    {
        Rect RectFadeButton = new Rect(0, 0, 1, 1);		
		ifS_.SetColor(new Color(0.1F, 0.1F, 0.1F, 1));
		ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);

		GUI.BeginGroup(new Rect(Screen.width/2 - 250, Screen.height/2 - 150, 500, 300));
	    GUI.skin = ifS_.guiSkinMessageBox;
	
		ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 500, 300), string.Empty);

		GUI.skin = ifS_.guiSkinCloseButton;
	    ifS_.SetColor(Color.white);		
	   if(GUI.Button(new Rect(440, 15, 48, 48), string.Empty)){
		 	ifS_.messageBox = string.Empty;
        	ifS_.sS_.PlaySound(8, 1);
		}
	
		GUI.skin = ifS_.guiSkinButton;
		RectFadeButton = new Rect(150, 200, 100, 25);
		ifS_.SetColor(Color.white);
		if(GUI.Button(RectFadeButton, string.Empty)){
        	ifS_.sS_.PlaySound(8, 1);
			ifS_.messageBox = string.Empty;  			

            ifS_.myTeam[ifS_.tFormel3000Team] = 0;

			dbScript_.OpenDatabase("driver");
	     	// Removes the Klasse 3 youth rows here, where the Kart dissolve removes Klasse 2.
	     	dbScript_.DeleteDB("driver", "WHERE Nachwuchs = 1 AND Klasse = 3");
	     	dbScript_.CloseDatabase();
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(RectFadeButton, ifS_.textScript_.textD[61]);
	
		GUI.skin = ifS_.guiSkinButton;			
		RectFadeButton = new Rect(270, 200, 100, 25);
		ifS_.SetColor(Color.white);
		if(GUI.Button(RectFadeButton, string.Empty)){	
			ifS_.messageBox = string.Empty;  				
        	ifS_.sS_.PlaySound(8, 1);
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(RectFadeButton, ifS_.textScript_.textD[62]);		

		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), ifS_.textScript_.textD[122]);
		
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(25, 80, 450, 300), ifS_.textScript_.textD[123]);

		GUI.EndGroup();
    } // MB_Formel3000Aufloesen()
	
    /// <summary>
    /// The Formel3000 counterpart of MB_KartGruenden, with a fivefold cost and textD[118] and
    /// textD[119] as its text.
    /// </summary>
    public virtual void MB_Formel3000Gruenden()
    {
        Rect RectFadeButton = new Rect(0, 0, 1, 1);		
		ifS_.SetColor(new Color(0.1F, 0.1F, 0.1F, 1));
		ifS_.Draw(new Rect(0,0,Screen.width, Screen.height), ifS_.liste_balken);

		GUI.BeginGroup(new Rect(Screen.width/2 - 250, Screen.height/2 - 150, 500, 300));
	    GUI.skin = ifS_.guiSkinMessageBox;
	
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
	
		GUI.skin = ifS_.guiSkinCloseButton;
	    ifS_.SetColor(Color.white);
	   if(GUI.Button(new Rect(440, 15, 48, 48), string.Empty)){
		 	ifS_.messageBox = string.Empty;  				
        	ifS_.sS_.PlaySound(8, 1);
		}
 	
   		GUI.skin = ifS_.guiSkinButton; 
   		
		RectFadeButton = new Rect(150, 200, 100, 25);
		ifS_.SetColor(Color.white);
		
		if(GUI.Button(RectFadeButton, string.Empty)){
        	ifS_.sS_.PlaySound(8, 1);
			ifS_.messageBox = string.Empty;  			

            // Costs 250000, five times the Kart fee; for example, 300000 in tGeld leaves 50000,
            // and youth spending grows by 250000.
            ifS_.myTeam[ifS_.tGeld] = vINT(ifS_.myTeam[ifS_.tGeld]) - 250000;
            ifS_.myTeam[ifS_.tAusgabenNachwuchs] = vINT(ifS_.myTeam[ifS_.tAusgabenNachwuchs]) + 250000;
            ifS_.myTeam[ifS_.tFormel3000Team] = 1;
            // As with the Kart team, the new programme's performance starts at 25.
            ifS_.myTeam[ifS_.tFormel3000Leistung] = 25;
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(RectFadeButton, ifS_.textScript_.textD[61]);
	
		GUI.skin = ifS_.guiSkinButton;
		RectFadeButton = new Rect(270, 200, 100, 25);
		ifS_.SetColor(Color.white);

		if(GUI.Button(RectFadeButton, string.Empty)){	
			ifS_.messageBox = string.Empty;  				
        	ifS_.sS_.PlaySound(8, 1);
		}
		
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(RectFadeButton, ifS_.textScript_.textD[62]);		

		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0, 50, 500, 300), ifS_.textScript_.textD[118]);
		
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(25, 80, 450, 300), ifS_.textScript_.textD[119]);

		GUI.EndGroup();
    } // MB_Formel3000Gruenden()

}
