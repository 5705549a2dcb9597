/*
 * Draws the race ranking tables with Unity's immediate-mode GUI and the checkboxes that set
 * display options. Each table method first returns when ranking is false. It then draws the same
 * frame: a background bitmap, a scroll view whose content grows by 20 pixels per car, and an inner
 * group where each row is 20 pixels high. Rows are filled from each car's carIconScript component.
 * RenderEndListeQuali assigns every car's pos from the best-lap order, and RenderEndListeRace uses
 * pos to place its rows. The best-lap, retired and pit-stop tables call TopListGridButtons after
 * closing their groups.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class raceScript : MonoBehaviour
{
	#region PUBLIC FUNCTIONS
	/// <summary>
	/// Lists cars ranked by best lap. With team set, it shows team name and best lap in place of
	/// laps, interval and info.
	/// </summary>
	public virtual void RenderTopListeBestLap( bool team )
	{
		if( !ranking ) return;  // wenn false, dann beim K.O.-Qualifikation verlassen

		// Holds every car's bestLap, sorted ascending, so a car's rank is the index of its value
		// in this list plus one.
		List<int> ranglisteRV = new List<int>();

		carIconScript carIconScript;
		foreach( GameObject car in cars )
		{
			carIconScript = (carIconScript)car.transform.GetComponent( typeof( carIconScript ) );
			ranglisteRV.Add( carIconScript.bestLap );
		}
		ranglisteRV.Sort();

		int ypos = 0;
		int n = 1;

		// Groups must be closed in reverse order (inner group, scroll view, outer group) at the
		// end, or IMGUI's layout stack is left unbalanced.
		GUI.BeginGroup( new Rect( 0, 130, 1024, 768 ) );
		ifS_.SetColor( new Color( 1, 1, 1, 0.9f ) );
		ifS_.Draw( new Rect( 10, 0, 399, 389 ), bmpRanking );
		// The content height is 320 plus 20 per car, so the list only scrolls once the rows pass
		// the 320-pixel view. The scroll position is kept in scrollTopList, which the other tables
		// share.
		scrollTopList = GUI.BeginScrollView( new Rect( 65, 25, 280, 320 ), scrollTopList, new Rect( 0, 0, 260, 320 + cars.Length * 20 ) );
		GUI.BeginGroup( new Rect( 5, 5, 1024, 7680 ) );

		ifS_.SetWrite( 0, "UL", Color.yellow );
		GUI.Label( new Rect( 0,   0 + ypos, 200, 20 ), "POS" );
		GUI.Label( new Rect( 30,  0 + ypos, 200, 20 ), "NAM" );
		if( !team )  // 1ster Eintrag fuer Fahrerkarriere
		{
			GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), "LAP" );
			GUI.Label( new Rect( 150, 0 + ypos, 200, 20 ), "INT" );
			GUI.Label( new Rect( 191, 0 + ypos, 200, 20 ), "BLA" );
			GUI.Label( new Rect( 235, 0 + ypos, 200, 20 ), "INF" );
		}
		else  // 1ster Eintrag fuer Teamkarriere
		{
			GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), "TEM" );
			GUI.Label( new Rect( 220, 0 + ypos, 200, 20 ), "BLA" );
		}

		// Row 0 is the header, so data rows start at y=20.
		ypos += 20;

		foreach( GameObject car in cars )
		{
			carIconScript = (carIconScript)car.transform.GetComponent( typeof( carIconScript ) );

			// Counts steps through the sorted list until the car's best lap is found, which gives
			// its 1-based rank. Example: best laps 90, 85, 90 sort to 85, 90, 90. The first car
			// matches index 1 and gets rank 2.
			n = 0;
			for( int i = 0; i < ranglisteRV.Count; i++ )
			{
				n++;
				if( ranglisteRV[i] == carIconScript.bestLap )
				{
					// Zeroing the matched entry makes equal times get separate ranks. In the
					// example above, the third car (90) no longer finds index 1. It matches index
					// 2 and gets rank 3, so the two rows do not land on the same line.
					ranglisteRV[i] = 0;
					break;
				}
			}

			// Rows are placed by rank, not by the order of cars. Rank 1 sits at y=20, directly
			// under the header.
			ypos = n * 20;

			ifS_.SetWrite( 5, "UL", Color.green );
			ifS_.SetColor( Color.cyan );
			GUI.Label( new Rect( 0, 0 + ypos, 200, 20 ), n.ToString() );
			ifS_.SetColor( Color.white );
			// Non-NPC cars have their name drawn in yellow, while NPC names stay white.
			if( !carIconScript.npc ) ifS_.SetColor( Color.yellow );
			GUI.Label( new Rect( 30, 0 + ypos, 200, 20 ), carIconScript.name_ );
			if( !team )  // 1ster Eintrag fuer Fahrerkarriere
			{
				ifS_.SetColor( Color.green );
				GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), carIconScript.runden.ToString() );
				// The current lap time is shown only for cars that are running, meaning not in the
				// box and not retired.
				if( !carIconScript.inBox && ( carIconScript.ausgeschieden == 0 ) )
				{
					ifS_.SetColor( Color.yellow );
					GUI.Label( new Rect( 150, 0 + ypos, 200, 20 ), GetRundenzeit( carIconScript.lapTime, 4 ) );
				}
				ifS_.SetColor( Color.yellow );
				GUI.Label( new Rect( 191, 0 + ypos, 200, 20 ), GetRundenzeit( carIconScript.bestLap, 6 ) );
				// The in-box and retired texts share the INF cell. When both hold, the retired
				// text is drawn last and lies on top.
				if( carIconScript.inBox == true )
				{
					ifS_.SetColor( Color.magenta );
					GUI.Label( new Rect( 235, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1614] );
				}
				if( carIconScript.ausgeschieden > 0 )
				{
					ifS_.SetColor( Color.red );
					GUI.Label( new Rect( 235, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1613] );
				}
			}
			else  // 1ster Eintrag fuer Teamkarriere
			{
				ifS_.SetColor( Color.green );
				// This label is 100 wide and 18 high, which keeps long team names from running
				// into the best-lap column at x=220.
				GUI.Label( new Rect( 120, 0 + ypos, 100, 18 ), carIconScript.team );
				ifS_.SetColor( Color.yellow );
				GUI.Label( new Rect( 220, 0 + ypos, 200, 20 ), GetRundenzeit( carIconScript.bestLap, 4 ) );
			}
			n++;
			ypos += 20;
		}

		GUI.EndGroup();
		GUI.EndScrollView();
		GUI.EndGroup();
		
		// Called after all groups are closed, so the buttons are laid out in screen coordinates,
		// not inside the scroll view.
		TopListGridButtons();
	}

	/// <summary>
	/// Lists only cars whose ausgeschieden is above 0, with the parts that show no health left.
	/// </summary>
	public virtual void RenderListeOut()
	{
		if( !ranking ) return;  // wenn false, dann beim K.O.-Qualifikation verlassen

		int ypos = 0;

		GUI.BeginGroup( new Rect( 0, 130, 1024, 768 ) );
		ifS_.SetColor( new Color( 1, 1, 1, 0.9f ) );
		ifS_.Draw( new Rect( 10, 0, 399, 389 ), bmpRanking );
		scrollTopList = GUI.BeginScrollView( new Rect( 65, 25, 280, 320 ), scrollTopList, new Rect( 0, 0, 260, 320 + cars.Length * 20 ) );
		GUI.BeginGroup( new Rect( 5, 5, 1024, 7680 ) );

		ifS_.SetWrite( 0, "UL", Color.yellow );
		GUI.Label( new Rect( 0,   0 + ypos, 200, 20 ), "NAM" );
		GUI.Label( new Rect( 80,  0 + ypos, 200, 20 ), "INF" );
		GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), "DAM" );

		ypos += 20;

		carIconScript carIconScript;
		// ypos advances only for listed cars, so retired cars fill consecutive rows in the order
		// of cars, with no gaps.
		foreach( GameObject car in cars )
		{
			carIconScript = (carIconScript)car.transform.GetComponent( typeof( carIconScript ) );
			if( carIconScript.ausgeschieden > 0 )
			{
				ifS_.SetWrite( 5, "UL", Color.green );
				ifS_.SetColor( Color.white );
				if( !carIconScript.npc ) ifS_.SetColor( Color.yellow );
				GUI.Label( new Rect( 0, 0 + ypos, 200, 20 ), carIconScript.name_ );
				if( carIconScript.ausgeschieden > 0 )
				{
					ifS_.SetColor( Color.red );
					GUI.Label( new Rect( 80, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1613] );
				}
				ifS_.SetColor( Color.yellow );
				// Each part whose h_ value is 0 or less draws its text at the same DAM cell. When
				// several parts fail, their labels overlap in one spot rather than stacking.
				if( !( carIconScript.h_frontfluegel   > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[372] );
				if( !( carIconScript.h_nase           > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[374] );
				if( !( carIconScript.h_airbox         > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[368] );
				if( !( carIconScript.h_deflektor      > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[369] );
				if( !( carIconScript.h_unterboden     > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1690] );
				if( !( carIconScript.h_flipup         > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[371] );
				if( !( carIconScript.h_seitenkasten   > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[372] );
				if( !( carIconScript.h_heckfluegel    > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[375] );
				if( !( carIconScript.h_aufhaengung    > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1691] );
				if( !( carIconScript.h_bremssystem    > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1692] );
				if( !( carIconScript.h_tank           > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1693] );
				if( !( carIconScript.h_elektronik     > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1694] );
				if( !( carIconScript.h_abgassystem    > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1695] );
				if( !( carIconScript.h_lenksystem     > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1696] );
				if( !( carIconScript.h_kers           > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1697] );
				if( !( carIconScript.h_getriebe       > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1698] );
				if( !( carIconScript.h_motor          > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1699] );
				// Fuel uses the same test as the parts: benzin of 0 or less counts as the cause.
				if( !( carIconScript.benzin           > 0 ) ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1656] );
				// ausgeschieden equal to 3 is the one case labelled with a fixed string, not a
				// textD entry.
				if( carIconScript.ausgeschieden == 3 ) GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), "Tires" );

				ypos += 20;
			}
		}

		GUI.EndGroup();
		GUI.EndScrollView();
		GUI.EndGroup();

		TopListGridButtons();
	}

	/// <summary>
	/// Lists every car in the order of cars with its last box time, number of pit stops and current
	/// tyre.
	/// </summary>
	public virtual void RenderListeBoxenstopps()
	{
		if( !ranking ) return;  // wenn false, dann beim K.O.-Qualifikation verlassen

		int ypos = 0;

		GUI.BeginGroup( new Rect( 0, 130, 1024, 768 ) );
		ifS_.SetColor( new Color( 1, 1, 1, 0.9f ) );
		ifS_.Draw( new Rect( 10, 0, 399, 389 ), bmpRanking );
		scrollTopList = GUI.BeginScrollView( new Rect( 65, 25, 280, 320 ), scrollTopList, new Rect( 0, 0, 260, 320 + cars.Length * 20 ) );
		GUI.BeginGroup( new Rect( 5, 5, 1024, 7680 ) );

		ifS_.SetWrite( 0, "UL", Color.yellow );
		GUI.Label( new Rect( 0,   0 + ypos, 200, 20 ), "NAM" );
		GUI.Label( new Rect( 80,  0 + ypos, 200, 20 ), "LBT" );
		GUI.Label( new Rect( 130, 0 + ypos, 200, 20 ), "PIT" );
		GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), "WHE" );

		ypos += 20;

		carIconScript carIconScript;
		int reifen;
		foreach( GameObject car in cars )
		{
			carIconScript = (carIconScript)car.transform.GetComponent( typeof( carIconScript ) );

			ifS_.SetWrite( 5, "UL", Color.green );
			ifS_.SetColor( Color.white );
			if( !carIconScript.npc ) ifS_.SetColor( Color.yellow );
			GUI.Label( new Rect( 0, 0 + ypos, 200, 20 ), carIconScript.name_ );
			ifS_.SetColor( Color.green );
			// The last box time is formatted only when ifS_.nextEvent is 2. In every other event
			// the placeholder is shown. lastBoxTime is cast to int before GetRundenzeit.
			if( ifS_.nextEvent == 2 ) GUI.Label( new Rect( 80, 0 + ypos, 200, 20 ), GetRundenzeit( (int)carIconScript.lastBoxTime, 4 ) ); else GUI.Label( new Rect( 80, 0 + ypos, 200, 20 ), "-:--" );
			ifS_.SetColor( Color.red );
			GUI.Label( new Rect( 130, 0 + ypos, 200, 20 ), carIconScript.boxenstopps.ToString() );
			ifS_.SetColor( Color.yellow );
			// Tyre values 0 to 11 map in order to textD entries 1633 to 1644, so the text is entry
			// 1633 plus reifen. Any other value leaves the cell empty.
			reifen = carIconScript.aktReifen;
			if( reifen == 0 ) GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1633] ); else if( reifen == 1 ) GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1634] );
			else if( reifen == 2 ) GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1635] ); else if( reifen == 3 ) GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1636] );
			else if( reifen == 4 ) GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1637] ); else if( reifen == 5 ) GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1638] );
			else if( reifen == 6 ) GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1639] ); else if( reifen == 7 ) GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1640] );
			else if( reifen == 8 ) GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1641] ); else if( reifen == 9 ) GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1642] );
			else if( reifen == 10) GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1643] ); else if( reifen == 11) GUI.Label( new Rect( 170, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1644] );

			ypos += 20;
		}

		GUI.EndGroup();
		GUI.EndScrollView();
		GUI.EndGroup();

		TopListGridButtons();
	}

	/// <summary>
	/// End-of-qualifying table. It ranks by bestLap as RenderTopListeBestLap does, but shows
	/// bestLapBuffer as the time. It also stores each rank on the car.
	/// </summary>
	public virtual void RenderEndListeQuali()
	{
		if( !ranking ) return;  // wenn false, dann beim K.O.-Qualifikation verlassen

		List<int> ranglisteRV = new List<int>();

		carIconScript carIconScript;
		foreach( GameObject car in cars )
		{
			carIconScript = (carIconScript)car.transform.GetComponent( typeof( carIconScript ) );
			ranglisteRV.Add( carIconScript.bestLap );
		}
		ranglisteRV.Sort();

		int ypos = 0;
		int n = 1;

		GUI.BeginGroup( new Rect( 0, 130, 1024, 768 ) );
		ifS_.SetColor( new Color( 1, 1, 1, 0.9f ) );
		ifS_.Draw( new Rect( 10, 0, 399, 389 ), bmpRanking );
		scrollTopList = GUI.BeginScrollView( new Rect( 65, 25, 280, 320 ), scrollTopList, new Rect( 0, 0, 260, 320 + cars.Length * 20 ) );
		GUI.BeginGroup( new Rect( 5, 5, 1024, 7680 ) );

		ifS_.SetWrite( 0, "UL", Color.yellow );
		GUI.Label( new Rect( 0,   0 + ypos, 200, 20 ), "POS" );
		GUI.Label( new Rect( 30,  0 + ypos, 200, 20 ), "NAM" );
		GUI.Label( new Rect( 150, 0 + ypos, 200, 20 ), "LAP" );
		GUI.Label( new Rect( 191, 0 + ypos, 200, 20 ), "BLA" );
		GUI.Label( new Rect( 235, 0 + ypos, 200, 20 ), "INF" );

		ypos += 20;

		foreach( GameObject car in cars )
		{
			carIconScript = (carIconScript)car.transform.GetComponent( typeof( carIconScript ) );

			n = 0;
			// The same search with zeroing as in RenderTopListeBestLap, so equal best laps get
			// consecutive, distinct ranks.
			for( int i = 0; i < ranglisteRV.Count; i++ )
			{
				n++;
				if( ranglisteRV[i] == carIconScript.bestLap )
				{
					ranglisteRV[i] = 0;
					break;
				}
			}

			ypos = n * 20;

			ifS_.SetWrite( 5, "UL", Color.green );
			ifS_.SetColor( Color.cyan );
			GUI.Label( new Rect( 0, 0 + ypos, 200, 20 ), n.ToString() );
			ifS_.SetColor( Color.white );
			if( !carIconScript.npc ) ifS_.SetColor( Color.yellow );
			GUI.Label( new Rect( 30, 0 + ypos, 200, 20 ), carIconScript.name_ );
			ifS_.SetColor( Color.green );
			GUI.Label( new Rect( 150, 0 + ypos, 200, 20 ), carIconScript.runden.ToString() );
			ifS_.SetColor( Color.yellow );
			// Sorting uses bestLap while the displayed time comes from bestLapBuffer. The BLA
			// column therefore follows the rank order only when the two fields agree.
			GUI.Label( new Rect( 191, 0 + ypos, 200, 20 ), GetRundenzeit( carIconScript.bestLapBuffer, 6 ) );
			if( carIconScript.ausgeschieden > 0 )
			{
				ifS_.SetColor( Color.red );
				GUI.Label( new Rect( 235, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1613] );
			}

			// Writes the rank into pos, the value RenderEndListeRace uses as each car's row and
			// position.
			carIconScript.pos = n;
			n++;
			ypos += 20;
		}

		GUI.EndGroup();
		GUI.EndScrollView();
		GUI.EndGroup();
	}

	/// <summary>
	/// End-of-race table. It takes each car's position straight from pos instead of sorting
	/// anything, so its order is whatever pos holds when it is drawn.
	/// </summary>
	public virtual void RenderEndListeRace()
	{
		if( !ranking ) return;  // wenn false, dann beim K.O.-Qualifikation verlassen

		int ypos = 0;
		int n = 1;

		GUI.BeginGroup( new Rect( 0, 130, 1024, 768 ) );
		ifS_.SetColor( new Color( 1, 1, 1, 0.9f ) );
		ifS_.Draw( new Rect( 10, 0, 399, 389 ), bmpRanking );
		scrollTopList = GUI.BeginScrollView( new Rect( 65, 25, 280, 320 ), scrollTopList, new Rect( 0, 0, 260, 320 + cars.Length * 20 ) );
		GUI.BeginGroup( new Rect( 5, 5, 1024, 7680 ) );

		ifS_.SetWrite( 0, "UL", Color.yellow );
		GUI.Label( new Rect( 0,   0 + ypos, 200, 20 ), "POS" );
		GUI.Label( new Rect( 30,  0 + ypos, 200, 20 ), "NAM" );
		GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), "LAP" );
		GUI.Label( new Rect( 150, 0 + ypos, 200, 20 ), "INT" );
		GUI.Label( new Rect( 191, 0 + ypos, 200, 20 ), "BLA" );
		GUI.Label( new Rect( 235, 0 + ypos, 200, 20 ), "INF" );

		ypos += 20;

		carIconScript carIconScript;
		foreach( GameObject car in cars )
		{
			carIconScript = (carIconScript)car.transform.GetComponent( typeof( carIconScript ) );
			// The row is pos times 20. A car with pos 1 sits at y=20 under the header, and two
			// cars with the same pos are drawn on the same line.
			n = carIconScript.pos;
			ypos = n * 20;

			ifS_.SetWrite( 5, "UL", Color.green );
			ifS_.SetColor( Color.cyan );
			GUI.Label( new Rect( 0, 0 + ypos, 200, 20 ), n.ToString() );
			ifS_.SetColor( Color.white );
			if( !carIconScript.npc ) ifS_.SetColor( Color.yellow );
			GUI.Label( new Rect( 30, 0 + ypos, 200, 20 ), carIconScript.name_ );
			ifS_.SetColor( Color.green );
			GUI.Label( new Rect( 120, 0 + ypos, 200, 20 ), carIconScript.runden.ToString() );
			if( !carIconScript.inBox && ( carIconScript.ausgeschieden == 0 ) )
			{
				ifS_.SetColor( Color.yellow );
				GUI.Label( new Rect( 150, 0 + ypos, 200, 20 ), GetRundenzeit( carIconScript.lapTime, 4 ) );
			}
			ifS_.SetColor( Color.yellow );
			GUI.Label( new Rect( 191, 0 + ypos, 200, 20 ), GetRundenzeit( carIconScript.bestLap, 6 ) );
			if( carIconScript.inBox == true )
			{
				ifS_.SetColor( Color.magenta );
				GUI.Label( new Rect( 235, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1614] );
			}
			if( carIconScript.ausgeschieden > 0 )
			{
				ifS_.SetColor( Color.red );
				GUI.Label( new Rect( 235, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1613] );
			}
			// When a car has not used both soft and hard tyres and is still in the race, this text
			// is drawn last in the INF cell, on top of any in-box label.
			if( !carIconScript.useReifenSoft || !carIconScript.useReifenHard )
			{
				if( carIconScript.ausgeschieden == 0 )
				{
					ifS_.SetColor( Color.red );
					GUI.Label( new Rect( 235, 0 + ypos, 200, 20 ), ifS_.textScript_.textD[1683] );
				}
			}

			ypos += 20;
		}

		GUI.EndGroup();
		GUI.EndScrollView();
		GUI.EndGroup();
	}

	/// <summary>
	/// Draws four toggles with their labels in a fixed block at the lower right of the screen. Each
	/// result is stored back in its field, because IMGUI returns the new state on every call and
	/// the fields keep it between frames.
	/// </summary>
	public virtual void RenderCheckboxes()
	{
		GUI.BeginGroup( new Rect( 680, 527, 1024, 768 ) );

		ifS_.SetColor( Color.white );
		// The toggle has an empty caption. Its text is a separate label at x=20 to 220, so the box
		// at x=225 sits just right of the text.
		toggleBox = GUI.Toggle( new Rect( 225, 0, 19, 19 ), toggleBox, string.Empty );
		ifS_.SetWrite( 0, "UR", ifS_.colorGrey );
		GUI.Label( new Rect( 20, 0, 200, 30 ), ifS_.textScript_.textD[1775] );
		ifS_.SetColor( Color.white );
		toggleGegner = GUI.Toggle( new Rect( 225, 18, 19, 19 ), toggleGegner, string.Empty );
		ifS_.SetWrite( 0, "UR", ifS_.colorGrey );
		GUI.Label( new Rect( 20, 18, 200, 30 ), ifS_.textScript_.textD[1611] );
		ifS_.SetColor( Color.white );
		toggleAusgeschieden = GUI.Toggle( new Rect( 225, 36, 19, 19 ), toggleAusgeschieden, string.Empty );
		ifS_.SetWrite( 0, "UR", ifS_.colorGrey );
		GUI.Label( new Rect( 20, 36, 200, 30 ), ifS_.textScript_.textD[1612] );
		ifS_.SetColor( Color.white );
		toggleSzenen = GUI.Toggle( new Rect( 225, 54, 19, 19 ), toggleSzenen, string.Empty );
		ifS_.SetWrite( 0, "UR", ifS_.colorGrey );
		GUI.Label( new Rect( 20, 54, 200, 30 ), ifS_.textScript_.textD[1615] );

		GUI.EndGroup();

		// Applied every frame after drawing: cars are made transparent while toggleGegner is on
		// and set back to opaque on each frame it is off.
		if( toggleGegner == true ) SetAllCarsTransparent(); else SetAllCarsUntransparent();
		// Hiding runs each frame while toggleAusgeschieden is on. Nothing here shows retired cars
		// again when the box is cleared.
		if( toggleAusgeschieden == true ) HideAusgeschiedeneCars();
	}
	#endregion
}
