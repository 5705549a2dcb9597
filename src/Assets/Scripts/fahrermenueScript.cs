/*
 * Each GUI pass, draws a modal detail panel for the driver whose ID is in selDriver. It loads that
 * driver's row through dbScript_, then lays out a portrait, talent stars, nation, name, personal
 * data, season and career statistics, and a grid of trait icons, using the drawing and text
 * helpers on ifS_. Columns of the row are picked by index fields on ifS_. When no row matches, or
 * the close button is pressed, ifS_.messageBox is emptied. The nested GUI groups make every rect
 * relative to its enclosing group, so each BeginGroup must keep its matching EndGroup.
 */
using UnityEngine;
using System;

public partial class fahrermenueScript : MonoBehaviour {

	public virtual void MB_FahrerDetails()
	{
		UnityScript.Lang.Array	fahrer;
		
		
		// The WHERE clause is built by appending selDriver's text, and the result is read as one
		// row whose columns are addressed by the ifS_ index fields.
		fahrer = dbScript_.GetDatabase("driver", "WHERE ID = " + selDriver.ToString() );
		
		// If no row matches, nothing is drawn this pass and messageBox is emptied, which is the
		// same action the close button takes.
		if ( fahrer.length < 1 )
		{
			ifS_.messageBox = string.Empty;
		}
		else 
		{
			// Tints and draws liste_balken over the whole screen as a dark backdrop behind the
			// panel.
			ifS_.SetColor ( new Color(0.1f, 0.1f, 0.1f, 1) );
			ifS_.Draw( new Rect( 0, 0, Screen.width, Screen.height ), ifS_.liste_balken ); 
			
			// Centres the 700x600 panel using half the screen size minus half the panel size. At
			// 1920x1080 its origin is (610, 240), and every rect up to the matching EndGroup is
			// relative to that point.
			GUI.BeginGroup ( new Rect( (Screen.width / 2) - 350, (Screen.height / 2) - 300 , 700, 600)  );
			GUI.skin = ifS_.guiSkinMessageBox;
			ifS_.SetColor ( Color.white );
			GUI.Box  ( new Rect ( 0, 0, 700, 600 ), ""  );
					
			ifS_.SetWrite ( 3, "UL", ifS_.colorGrey );
			GUI.Label ( new Rect ( 30, 30, 500, 300 ), ifS_.textScript_.textD[7] );
			
			// The section headings sit at y 65, 465 and 250, just above the statistics block (y
			// 275) and the trait grid (y 485) that are placed further down.
			ifS_.Absatz ( ifS_.textScript_.textD[18], 50, 65 );
			ifS_.Absatz ( ifS_.textScript_.textD[23], 50, 465 );
			
			
			ifS_.Absatz ( ifS_.textScript_.textD[24], 50, 250 );
			// Portrait group at (133, 90). The portrait at (15, 18) is drawn after the frame so it
			// lies on top of it.
			GUI.BeginGroup ( new Rect ( 133, 90, 1024, 768 ) );
			ifS_.SetColor ( Color.white );
			ifS_.Draw( new Rect( 0, 0, 128, 256 ), ifS_.foto );
			
			ifS_.SetColor ( Color.white );
			// The picture column is converted to an int and used directly as the index into
			// driverPics.
			ifS_.Draw( new Rect( 15, 18, 128, 128 ), ifS_.driverPics[System.Convert.ToInt32 ( fahrer[ifS_.fPic] )] );
			
			
			// The talent column is converted to a float and passed to Sterne at (23, 120).
			ifS_.Sterne( 23, 120, System.Convert.ToSingle( fahrer[ifS_.fTalent] ) );
			GUI.EndGroup ();
			
			GUI.BeginGroup ( new Rect ( 268, 78, 1024, 768 ) );
			ifS_.SetColor ( Color.white );
			ifS_.RenderNation( System.Convert.ToInt32( fahrer[ifS_.fNation] ), 0, 35 );
			
								
			ifS_.SetWrite ( 4, "UL", ifS_.colorGrey );
			// Joins the fVorname and fName columns with a space.
			GUI.Label ( new Rect ( 0, 0, 740, 200), (fahrer[ifS_.fVorname] + " " + fahrer[ifS_.fName]) );	
			
			ifS_.SetWrite ( 1, "UL", ifS_.colorGrey );
			GUI.Label ( new Rect ( 26, 32, 740, 200), (fahrer[ifS_.fAge] + " " + ifS_.textScript_.textD[19]) );	
			
			
			// Draws five label rows 20 pixels apart (y 55 to 135), each with a bar behind it. The
			// values are written onto the same y positions afterwards with the "UR" setting.
			ifS_.SetWrite ( 0, "UL", ifS_.colorGrey );
			ifS_.Draw( new Rect( 0, 55, 305, 19 ), ifS_.liste_balken ); 
			GUI.Label ( new Rect ( 2, 55, 300, 19), ifS_.textScript_.textD[20] );	
			
			ifS_.Draw( new Rect( 0, 75, 305, 19 ), ifS_.liste_balken ); 
			GUI.Label ( new Rect ( 2, 75, 300, 19), ifS_.textScript_.textD[21] );	
			
			ifS_.Draw( new Rect( 0, 95, 305, 19 ), ifS_.liste_balken ); 
			GUI.Label ( new Rect ( 2, 95, 300, 19), ifS_.textScript_.textD[10] );	
			
			ifS_.Draw( new Rect( 0, 115, 305, 19 ), ifS_.liste_balken ); 
			GUI.Label ( new Rect ( 2, 115, 300, 19), ifS_.textScript_.textD[12] );	
			
			ifS_.Draw( new Rect( 0, 135, 305, 19 ), ifS_.liste_balken ); 
			GUI.Label ( new Rect ( 2, 135, 300, 19), ifS_.textScript_.textD[14] );	
			
			
			ifS_.SetWrite ( 1, "UR", ifS_.colorGrey );
			GUI.Label ( new Rect ( 0, 55, 300, 19), (fahrer[ifS_.fGewicht] + " " + ifS_.textScript_.textD[22]) );
			
			// The fGeburtstag column is converted to an int and formatted by GetDatum with false.
			GUI.Label ( new Rect ( 0, 75, 300, 19), (ifS_.GetDatum ( Convert.ToInt32( fahrer[ifS_.fGeburtstag] ), false )) );	
			
			// An empty team value shows textD[17] instead, so the row is never blank.
			if ( vSTRING( fahrer[ifS_.fAktTeam] ).Length > 0 )
			{
				GUI.Label ( new Rect ( 2, 95, 300, 19), fahrer[ifS_.fAktTeam].ToString() );	
			}
			else
			{
				GUI.Label ( new Rect ( 2, 95, 300, 19), ifS_.textScript_.textD[17] );
			}
			
			GUI.Label ( new Rect ( 0, 115, 300, 19), (ifS_.GetKlasse( Convert.ToInt32( fahrer[ifS_.fKlasse] ) )) );	
			
			
			// The contract row is filled only when the value is above 0. Otherwise the label at y
			// 135 stays without a value. The text is GetDatum(365, true) followed by the raw
			// column.
			if ( vINT( fahrer[ifS_.fVertragsende] ) > 0 )
			{
				GUI.Label ( new Rect ( 0, 135, 300, 19), (ifS_.GetDatum ( 365, true ) + " " + fahrer[ifS_.fVertragsende].ToString()) );	
			}
				
			GUI.EndGroup ();
			


			// Statistics group at (140, 275) with nine rows 20 pixels apart (y 0 to 160). Labels
			// are drawn first, then values are drawn over the same rows.
			GUI.BeginGroup ( new Rect ( 140, 275, 1024, 768 ) );
			
			ifS_.SetWrite ( 0, "UL", ifS_.colorGrey );
			
			ifS_.Draw( new Rect( 0, 0, 425, 19 ), ifS_.liste_balken );
			GUI.Label ( new Rect ( 2, 0, 420, 19), ifS_.textScript_.textD[30] );	
			ifS_.Draw( new Rect( 0, 20, 425, 19 ), ifS_.liste_balken );
			GUI.Label ( new Rect ( 2, 20, 420, 19), ifS_.textScript_.textD[31] );	
			ifS_.Draw( new Rect( 0, 40, 425, 19 ), ifS_.liste_balken );
			GUI.Label ( new Rect ( 2, 40, 420, 19), ifS_.textScript_.textD[205] );	
			ifS_.Draw( new Rect( 0, 60, 425, 19 ), ifS_.liste_balken );
			GUI.Label ( new Rect ( 2, 60, 420, 19), ifS_.textScript_.textD[32] );	
			ifS_.Draw( new Rect( 0, 80, 425, 19 ), ifS_.liste_balken );
			GUI.Label ( new Rect ( 2, 80, 420, 19), ifS_.textScript_.textD[33] );	
			ifS_.Draw( new Rect( 0, 100, 425, 19 ), ifS_.liste_balken );
			GUI.Label ( new Rect ( 2, 100, 420, 19), ifS_.textScript_.textD[34] );	
			ifS_.Draw( new Rect( 0, 120, 425, 19 ), ifS_.liste_balken );
			GUI.Label ( new Rect ( 2, 120, 420, 19), ifS_.textScript_.textD[35] );	
			ifS_.Draw( new Rect( 0, 140, 425, 19 ), ifS_.liste_balken );
			GUI.Label ( new Rect ( 2, 140, 420, 19), ifS_.textScript_.textD[36] );	
			
			ifS_.Draw( new Rect( 0, 160, 425, 19 ), ifS_.liste_balken );
			GUI.Label ( new Rect ( 2, 160, 420, 19), ifS_.textScript_.textD[37] );	
			
			
			ifS_.SetWrite ( 1, "UR", ifS_.colorGrey );
			// The championship position is computed by GetFahrerWMPos from the driver's ID column
			// rather than read from the row.
			GUI.Label ( new Rect ( 2, 0, 420, 19), ifS_.GetFahrerWMPos(Convert.ToInt32(fahrer[ifS_.fID])).ToString() );
			GUI.Label ( new Rect ( 2, 20, 420, 19), fahrer[ifS_.fAktPunkte].ToString() );
			GUI.Label ( new Rect ( 2, 40, 420, 19), fahrer[ifS_.fAktSiege].ToString() );
			GUI.Label ( new Rect ( 2, 60, 420, 19), fahrer[ifS_.fStarts].ToString() );
			GUI.Label ( new Rect ( 2, 80, 420, 19), fahrer[ifS_.fSiege].ToString() );
			GUI.Label ( new Rect ( 2, 100, 420, 19), fahrer[ifS_.fPoles].ToString() );
			GUI.Label ( new Rect ( 2, 120, 420, 19), fahrer[ifS_.fSchnellsteRunden].ToString() );
			GUI.Label ( new Rect ( 2, 140, 420, 19), fahrer[ifS_.fWMs].ToString() );
			GUI.Label ( new Rect ( 2, 160, 420, 19), fahrer[ifS_.fGesamtpunkte].ToString() );
					
				
			GUI.EndGroup ();



							
				
			// Trait grid at (180, 485) with 8 columns and 2 rows of 42-pixel icons separated by
			// 2-pixel gaps. The x position is 42*i + 2*i, so column 3 starts at 132, and row 2
			// starts at y 44.
			GUI.BeginGroup ( new Rect ( 180, 485, 1024, 768 ) );
				
			// First pass: every icon is drawn at 30% alpha as a dimmed background.
			ifS_.SetColor ( new Color(1, 1, 1, 0.3f) );
			
			//1 Curving		
			ifS_.Draw (new Rect(0, 0, 42, 42), ifS_.bmpIconDriver[4]);
			
			ifS_.Draw (new Rect(42+2, 0, 42, 42), ifS_.bmpIconDriver[13]);
			
			ifS_.Draw (new Rect(42*2+4, 0, 42, 42), ifS_.bmpIconDriver[16]);
			
			ifS_.Draw (new Rect(42*3+6, 0, 42, 42), ifS_.bmpIconDriver[15]);
			
			ifS_.Draw (new Rect(42*4+8, 0, 42, 42), ifS_.bmpIconDriver[1]);
			
			ifS_.Draw (new Rect(42*5+10, 0, 42, 42), ifS_.bmpIconDriver[7]);
			
			ifS_.Draw (new Rect(42*6+12, 0, 42, 42), ifS_.bmpIconDriver[14]);
			
			ifS_.Draw (new Rect(42*7+14, 0, 42, 42), ifS_.bmpIconDriver[9]);
		
			
			
			//Zeile 2
			ifS_.Draw (new Rect(0, 42+2, 42, 42), ifS_.bmpIconDriver[12]);
			
			ifS_.Draw (new Rect(42+2, 42+2, 42, 42), ifS_.bmpIconDriver[6]);
			
			ifS_.Draw (new Rect(42*2+4, 42+2, 42, 42), ifS_.bmpIconDriver[11]);
			
			ifS_.Draw (new Rect(42*3+6, 42+2, 42, 42), ifS_.bmpIconDriver[3]);
			
			ifS_.Draw (new Rect(42*4+8, 42+2, 42, 42), ifS_.bmpIconDriver[10]);
			
			ifS_.Draw (new Rect(42*5+10, 42+2, 42, 42), ifS_.bmpIconDriver[2]);
			
			ifS_.Draw (new Rect(42*6+12, 42+2, 42, 42), ifS_.bmpIconDriver[8]);
			
			ifS_.Draw (new Rect(42*7+14, 42+2, 42, 42), ifS_.bmpIconDriver[1]);
			
			
			
			
			
			
			// Second pass: an icon is redrawn in full white only when its column equals 0. Each
			// redraw reuses the rect and icon index of its dimmed cell so it lands exactly on top
			// of it.
			ifS_.SetColor ( Color.white );
			
			if ( Convert.ToInt32( fahrer[ifS_.fKurvenfahrt] ) == 0 )
				{ifS_.Draw (new Rect(0, 0, 42, 42), ifS_.bmpIconDriver[4]);}
			if ( Convert.ToInt32( fahrer[ifS_.fStarter] ) == 0 ) 
				{ifS_.Draw (new Rect(42+2, 0, 42, 42), ifS_.bmpIconDriver[13]);}
			if ( Convert.ToInt32( fahrer[ifS_.fVorsichtig] ) == 0 ) 
				{ifS_.Draw (new Rect(42*2+4, 0, 42, 42), ifS_.bmpIconDriver[16]);}
			if ( Convert.ToInt32( fahrer[ifS_.fUeberholexperte] ) == 0 ) 
				{ifS_.Draw (new Rect(42*3+6, 0, 42, 42), ifS_.bmpIconDriver[15]);}
			if ( Convert.ToInt32( fahrer[ifS_.fBlocker] ) == 0 ) 
				{ifS_.Draw (new Rect(42*4+8, 0, 42, 42), ifS_.bmpIconDriver[1]);}
			if ( Convert.ToInt32( fahrer[ifS_.fRegenfahrer] ) == 0 ) 
				{ifS_.Draw (new Rect(42*5+10, 0, 42, 42), ifS_.bmpIconDriver[7]);}
			if ( Convert.ToInt32( fahrer[ifS_.fTeamgeist] ) == 0 ) 
				{ifS_.Draw (new Rect(42*6+12, 0, 42, 42), ifS_.bmpIconDriver[14]);}
			if ( Convert.ToInt32( fahrer[ifS_.fReifenschonend] ) == 0 ) 
				{ifS_.Draw (new Rect(42*7+14, 0, 42, 42), ifS_.bmpIconDriver[9]);}

			if ( Convert.ToInt32( fahrer[ifS_.fSpritsparend] ) == 0 ) 
				{ifS_.Draw (new Rect(0, 42+2, 42, 42), ifS_.bmpIconDriver[12]);}
			if ( Convert.ToInt32( fahrer[ifS_.fQualifikationsexperte] ) == 0 ) 
				{ifS_.Draw (new Rect(42+2, 42+2, 42, 42), ifS_.bmpIconDriver[6]);}
			if ( Convert.ToInt32( fahrer[ifS_.fSponsormagnet] ) == 0 ) 
				{ifS_.Draw (new Rect(42*2+4, 42+2, 42, 42), ifS_.bmpIconDriver[11]);}
			if ( Convert.ToInt32( fahrer[ifS_.fFanliebling] ) == 0 ) 
				{ifS_.Draw (new Rect(42*3+6, 42+2, 42, 42), ifS_.bmpIconDriver[3]);}
			if ( Convert.ToInt32( fahrer[ifS_.fSiegeswillen] ) == 0 ) 
				{ifS_.Draw (new Rect(42*4+8, 42+2, 42, 42), ifS_.bmpIconDriver[10]);}
			if ( Convert.ToInt32( fahrer[ifS_.fEgoist] ) == 0 ) 
				{ifS_.Draw (new Rect(42*5+10, 42+2, 42, 42), ifS_.bmpIconDriver[2]);}
			if ( Convert.ToInt32( fahrer[ifS_.fReifenliebhaber] ) == 0 ) 
				{ifS_.Draw (new Rect(42*6+12, 42+2, 42, 42), ifS_.bmpIconDriver[8]);}
			if ( Convert.ToInt32( fahrer[ifS_.fTeamduellant] ) == 0 ) 
				{ifS_.Draw (new Rect(42*7+14, 42+2, 42, 42), ifS_.bmpIconDriver[1]);}
			
			GUI.EndGroup ();
			
			
			
			// The close button at (645, 15) sits in the panel's top-right corner. A click empties
			// messageBox and calls PlaySound(8, 1).
			GUI.skin = ifS_.guiSkinCloseButton;
			ifS_.SetColor ( Color.white );
			if ( GUI.Button ( new Rect ( 645, 15, 48, 48 ), "" ) )
			{
				ifS_.messageBox = string.Empty;			
				
				ifS_.sS_.PlaySound(8, 1);					
			}
			// Closes the panel group opened at the top of the else branch, so it pairs only with
			// that BeginGroup.
			GUI.EndGroup ();
					
		}
		
		
		
	}
	
	
}
