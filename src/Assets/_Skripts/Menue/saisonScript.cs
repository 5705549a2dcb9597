/*
 * Draws the season standings screens as Unity IMGUI windows: constructor and driver tables, a
 * projected ranking for each, and a grid of race winners per track. OnGUI picks at most one window
 * from the menu name held in ifS_, and the five window methods draw into it. Each window method
 * first calls its SF_ method, which clears the row selection once per screen entry and then lowers
 * ifS_.startFunction. The tables read flat standings arrays from ifS_ in fixed-size records.
 * Selections are passed to fmS_ or rU_, and a message box name is set in ifS_ to open the detail
 * views.
 */
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class saisonScript : MonoBehaviour
{
	/// <summary>
	/// Shared state source: the current menu name, the startFunction flag, the flat standings
	/// arrays, their record offsets and the drawing helpers all come from this component.
	/// </summary>
	public interfaceScript ifS_; 
	public dbScript dbScript_;
	/// <summary>
	/// Receives selDriver or selTeam when the details button is pressed, just before
	/// ifS_.messageBox is set.
	/// </summary>
	public fahrermenueScript fmS_;
	/// <summary>
	/// Receives selTrack, the track number taken from streckenkalender, when a track's button in
	/// the winners grid is pressed.
	/// </summary>
	public rennuebersichtScript rU_;
	
	/// <summary>
	/// Only slots 0 to 4 are used, one per window in OnGUI, in the same order as the switch cases.
	/// </summary>
	private Rect[] windows = new Rect[30];
	/// <summary>
	/// scrollWMTeams is shared by both constructor views and scrollWMDriver by both driver views,
	/// so switching between a table and its projection keeps the scroll offset.
	/// </summary>
	private Vector2 scrollWMTeams = Vector2.zero;
	private Vector2 scrollWMDriver = Vector2.zero;
	private Vector2 scrollStreckensieger = Vector2.zero;
	
	/// <summary>
	/// Hold the record's ID column value (tID or fID), not the row index, with -1 meaning nothing
	/// is selected; the SF_ methods reset both to -1.
	/// </summary>
	private int selTeam;
	private int selDriver;
	
	public Texture2D buttonInfo;
	/// <summary>
	/// Indexed by the track number from ifS_.streckenkalender, so it needs an entry for every
	/// number that calendar can hold.
	/// </summary>
	public Texture2D[] trackLogos;
	public Texture2D bmpBackground;
	
	/// <summary>
	/// All four components are fetched from this same GameObject, which replaces any references set
	/// in the inspector; ifS_ is used at once, so interfaceScript must be present here.
	/// </summary>
	public void Start(){
		ifS_ = (interfaceScript)transform.gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript)transform.gameObject.transform.GetComponent(typeof(dbScript)); 
		fmS_ = (fahrermenueScript)transform.gameObject.transform.GetComponent(typeof(fahrermenueScript));
		rU_ = (rennuebersichtScript)transform.gameObject.transform.GetComponent(typeof(rennuebersichtScript));
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		windows[2] = ifS_.StandardRect();
		windows[3] = ifS_.StandardRect();
		windows[4] = ifS_.StandardRect();
	}
	
	/// <summary>
	/// Resets all five rects every frame, so a window GUI.Window moved in OnGUI snaps back to
	/// StandardRect on the next frame, and a changed StandardRect takes effect at once.
	/// </summary>
	public void Update(){
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		windows[2] = ifS_.StandardRect();
		windows[3] = ifS_.StandardRect();
		windows[4] = ifS_.StandardRect();
	}
	
	/// <summary>
	/// GUI.skin is set to guiSkinNull before each window call because the window methods leave it
	/// on guiSkinButton at their end.
	/// </summary>
	public void OnGUI() { 
		// Only the case that matches the menu name draws a window; any other name leaves this
		// component drawing nothing. IDs 200 to 204 keep the five windows distinct.
		switch(ifS_.menue){
			case "Menue_KonstrukteurTabelle":
			GUI.skin = ifS_.guiSkinNull;
			windows[0] = GUI.Window(200, windows[0], Menue_KonstrukteurTabelle, string.Empty);
			break;
			
			case "Menue_FahrerTabelle":
			GUI.skin = ifS_.guiSkinNull;
			windows[1] = GUI.Window(201, windows[1], Menue_FahrerTabelle, string.Empty);
			break;
			
			case "Menue_Streckensieger":
			GUI.skin = ifS_.guiSkinNull;
			windows[2] = GUI.Window(202, windows[2], Menue_Streckensieger, string.Empty);
			break;
			
			case "Menue_KonstHochrechnung":
			GUI.skin = ifS_.guiSkinNull;
			windows[3] = GUI.Window(203, windows[3], Menue_KonstHochrechnung, string.Empty);
			break;
			
			case "Menue_FahrerHochrechnung":
			GUI.skin = ifS_.guiSkinNull;
			windows[4] = GUI.Window(204, windows[4], Menue_FahrerHochrechnung, string.Empty);
			break;
		}
	}
	
	/// <summary>
	/// Runs its body only on the first draw after ifS_.startFunction is set, then clears the flag
	/// so later frames keep the user's selection; a stale flag would reset the selection once here
	/// instead.
	/// </summary>
	public void SF_FahrerHochrechnung(){
		if(!ifS_.startFunction) return; ifS_.startFunction = false;
		selTeam = -1;
		selDriver = -1;
	}
	
	public void Menue_FahrerHochrechnung(int windowID){
		// Called first in the window so the selection is reset before any row compares against
		// selDriver this frame.
		SF_FahrerHochrechnung();
		ifS_.Tutorial(ifS_.textScript_.textD[1450]);
		// w stays 0, so both tab bars are laid out against windows[0]; Update gives all five rects
		// the same StandardRect, so the result matches this window's own rect.
		int w = 0;
		Rect tempRect = new Rect(0,0,1,1);
		
		ifS_.SetColor(new Color(1,1,1,0.2f));
		ifS_.Draw(new Rect(0,130,988,663), bmpBackground);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[204]);
		
		// The current screen's slot holds the string "null" while each other slot names the menu
		// to switch to; the two arrays pair up by position.
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1562], ifS_.textScript_.textD[1563], ifS_.textScript_.textD[1564]), new Array("Menue_KonstrukteurTabelle", "null", "Menue_Streckensieger"), windows[w]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1563], ifS_.textScript_.textD[1772]), new Array("Menue_FahrerTabelle", "null"), windows[w]);
		
		ifS_.Absatz(ifS_.textScript_.textD[1774],46,155);
		
		GUI.BeginGroup(new Rect(46,190,1024,768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,910,20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5,0,300,20),  ifS_.textScript_.textD[200]);
		GUI.Label(new Rect(40,0,300,20),  ifS_.textScript_.textD[201]);
		GUI.Label(new Rect(245,0,300,20),  ifS_.textScript_.textD[9]);
		GUI.Label(new Rect(330,0,300,20), ifS_.textScript_.textD[202]);
		GUI.Label(new Rect(420,0,300,20), ifS_.textScript_.textD[33]);
		GUI.Label(new Rect(510,0,300,20), ifS_.textScript_.textD[203]);
		GUI.Label(new Rect(610,0,300,20),  ifS_.textScript_.textD[10]);
		GUI.Label(new Rect(780,0,300,20),  ifS_.textScript_.textD[11]);
		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(46,210,1024,768));
		ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw(new Rect(0,0,910,310),  ifS_.liste_bg);
		ifS_.SetColor(Color.white);
		// Content height is 310 plus 20 px per record, where length / fSize is integer division
		// giving the record count, so the list scrolls once it is taller than the 310 px view.
		scrollWMDriver = GUI.BeginScrollView (new Rect (0,0,910,310), scrollWMDriver, new Rect (0,0,890, 310 + ifS_.fahrerWMStand.length / ifS_.fSize * 20) );   
		// Counts races already run as the non-empty winner strings among the first 19 calendar
		// entries; 19 is the number of races the projection scales to.
		int gefahreneRennen = 0;
		for (int i = 0; i < 19;i++)
			if(ifS_.streckensieger[i].Length > 0)
				gefahreneRennen++;
		
		// With no race run, the divisor is forced to 1, which avoids a divide-by-zero; the
		// projection then becomes raw points times 19.
		if(gefahreneRennen == 0) gefahreneRennen = 1;	
		int plus = 0;
		int counter = 0;
		int y = 0;
		// Steps one whole record at a time; a length that is not a multiple of fSize would make
		// the last read go past the end.
		for(int i = 0; i < ifS_.fahrerWMStand.length;i+= ifS_.fSize){
			// The first record is taken as the leader, so plus is the leader's projected points
			// and the gap column is measured from that row.
			if(i == 0) plus = (System.Convert.ToInt32(ifS_.fahrerWMStand[i+ifS_.fAktPunkte]) * 19) / gefahreneRennen;
			counter ++;
			// Drivers are matched to the player's team by team name string, not by ID; the magenta
			// bar is drawn first and the selection-tinted bar is then drawn over the same rect.
			if(object.Equals(ifS_.fahrerWMStand[i + ifS_.fAktTeam], ifS_.myTeam[ifS_.tName])){
				ifS_.SetColor(Color.magenta);
				ifS_.Draw(new Rect(0, y, 910, 19),  ifS_.liste_balken);
			}
			// Linear projection with integer math: 50 points after 5 races gives 50 * 19 / 5 =
			// 190, and 7 wins gives 133 / 5 = 26 after truncation.
			int fahrerPunkte = (System.Convert.ToInt32(ifS_.fahrerWMStand[i + ifS_.fAktPunkte]) * 19) / gefahreneRennen;
			int fahrerSiege = (System.Convert.ToInt32(ifS_.fahrerWMStand[i +  ifS_.fAktSiege]) * 19) / gefahreneRennen;
			// The selected row gets colorGrey and every other row Color.grey, compared by ID so
			// the highlight follows the driver, not the position.
			if(selDriver != System.Convert.ToInt32(ifS_.fahrerWMStand[i + ifS_.fID])) ifS_.SetColor(Color.grey); else ifS_.SetColor(ifS_.colorGrey);
			ifS_.Draw(new Rect(0, y, 910, 19),  ifS_.liste_balken);
			// An invisible full-width button over the row makes the whole bar clickable; it stores
			// the driver's ID, not the row index.
			if(GUI.Button(new Rect(0, y, 910, 19), string.Empty)){ifS_.sS_.PlaySound(8,1.0f);selDriver = System.Convert.ToInt32(ifS_.fahrerWMStand[i + ifS_.fID]);}
			
			
			ifS_.SetWrite(1, "UL", ifS_.colorGrey);
			GUI.Label(new Rect(5, y, 740,20), counter + ".");
			GUI.Label(new Rect(40, y, 740,20), ifS_.fahrerWMStand[i + ifS_.fVorname] + " " + ifS_.fahrerWMStand[i + ifS_.fName]);
			GUI.Label(new Rect(330, y, 130,20), fahrerPunkte + "");
			GUI.Label(new Rect(420, y, 130,20), fahrerSiege + "");
			// Zero for the first row and zero or negative below it when the array is ordered by
			// points.
			GUI.Label(new Rect(510, y, 130,20), (fahrerPunkte - plus) + "");	
			GUI.Label(new Rect(610, y, 730,20),(string)ifS_.fahrerWMStand[i + ifS_.fAktTeam]);	
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(System.Convert.ToInt32(ifS_.fahrerWMStand[i + ifS_.fNation]),245, 2 + y);
			ifS_.Sterne(780, y, System.Convert.ToSingle(ifS_.fahrerWMStand[i + ifS_.fTalent]));
			y += 20;
		}
		GUI.EndScrollView();
		
		GUI.skin= ifS_.guiSkinButton;
		tempRect = new Rect(377,320,180,35);
		ifS_.SetColor(Color.white);
		// GUI.Button is evaluated first so the button is always drawn; with no selection the click
		// only plays no sound and opens nothing.
		if(GUI.Button(tempRect, string.Empty)  && selDriver > -1){ifS_.sS_.PlaySound(8,1.0f);fmS_.selDriver = selDriver;ifS_.messageBox = "MB_FahrerDetails";}
		ifS_.SetWrite(1, "MC", Color.black); 
		GUI.Label(tempRect, ifS_.textScript_.textD[7]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(380,321,32,32), buttonInfo);
		GUI.EndGroup();
	}
	
	public void SF_MenueKonstHochrechnung(){
		if(!ifS_.startFunction) return; ifS_.startFunction = false;
		selTeam = -1;
		selDriver = -1;
	}
	
	/// <summary>
	/// Team counterpart of Menue_FahrerHochrechnung: the same 19-race projection is applied to
	/// teamWMStand records of tSize entries.
	/// </summary>
	public void Menue_KonstHochrechnung(int windowID){
		SF_MenueKonstHochrechnung();
		ifS_.Tutorial(ifS_.textScript_.textD[1449]);
		int w = 0;
		Rect tempRect = new Rect(0,0,1,1);
		
		ifS_.SetColor(new Color(1,1,1,0.2f));
		ifS_.Draw(new Rect(0,130,988,663), bmpBackground);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[199]);
		
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1562], ifS_.textScript_.textD[1563], ifS_.textScript_.textD[1564]), new Array("null", "Menue_FahrerTabelle", "Menue_Streckensieger"), windows[w]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1562], ifS_.textScript_.textD[1771]), new Array("Menue_KonstrukteurTabelle", "null"), windows[w]);
		ifS_.Absatz(ifS_.textScript_.textD[1773],46,155);
		
		GUI.BeginGroup(new Rect(115,190,1024,768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,750,20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5,0,300,20),  ifS_.textScript_.textD[200]);
		GUI.Label(new Rect(40,0,300,20),  ifS_.textScript_.textD[201]);
		GUI.Label(new Rect(245,0,300,20),  ifS_.textScript_.textD[9]);
		GUI.Label(new Rect(330,0,300,20), ifS_.textScript_.textD[202]);
		GUI.Label(new Rect(420,0,300,20), ifS_.textScript_.textD[33]);
		GUI.Label(new Rect(510,0,300,20), ifS_.textScript_.textD[203]);
		GUI.Label(new Rect(610,0,300,20),  ifS_.textScript_.textD[50]);
		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(115,210,1024,768));
		ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw(new Rect(0,0,750,310),  ifS_.liste_bg);
		ifS_.SetColor(Color.white);
		// Same height rule as the driver list: 310 px plus 20 px per team record.
		scrollWMTeams = GUI.BeginScrollView (new Rect (0,0,750,310), scrollWMTeams, new Rect (0,0,730, 310 + ifS_.teamWMStand.length / ifS_.tSize * 20) );   
		int gefahreneRennen = 0;
		for (int i = 0; i < 19;i++)
			if(ifS_.streckensieger[i].Length > 0)
				gefahreneRennen++;
		
		if(gefahreneRennen == 0) gefahreneRennen = 1;	
		int plus = 0;
		int counter = 0;
		int y = 0;
		for(int i = 0; i < ifS_.teamWMStand.length;i+= ifS_.tSize){
			// Leader's projected points from the first team record, used as the base for the gap
			// column.
			if(i == 0) plus = (System.Convert.ToInt32(ifS_.teamWMStand[i+ifS_.tAktPunkte]) * 19) / gefahreneRennen;
			counter ++;
			// The player's team row is found by comparing team names, the same key used for
			// drivers above.
			if(object.Equals(ifS_.teamWMStand[i + ifS_.tName], ifS_.myTeam[ifS_.tName])){
				ifS_.SetColor(Color.magenta);
				ifS_.Draw(new Rect(0, y, 750, 19),  ifS_.liste_balken);
			}
			// Same truncating projection as for drivers: 30 points after 4 races gives 570 / 4 =
			// 142.
			int teamPunkte = (System.Convert.ToInt32(ifS_.teamWMStand[i + ifS_.tAktPunkte]) * 19) / gefahreneRennen;
			int teamSiege = (System.Convert.ToInt32(ifS_.teamWMStand[i +  ifS_.tAktSiege]) * 19) / gefahreneRennen;
			if(selTeam != System.Convert.ToInt32(ifS_.teamWMStand[i + ifS_.tID])) ifS_.SetColor(Color.grey); else ifS_.SetColor(ifS_.colorGrey);
			ifS_.Draw(new Rect(0, y, 750, 19),  ifS_.liste_balken);
			if(GUI.Button(new Rect(0, y, 750, 19), string.Empty)){ifS_.sS_.PlaySound(8,1.0f);selTeam = System.Convert.ToInt32(ifS_.teamWMStand[i + ifS_.tID]);}
			
			ifS_.SetWrite(1, "UL", ifS_.colorGrey);
			GUI.Label(new Rect(5, y, 740,20), counter + ".");
			GUI.Label(new Rect(60, y, 740,20), (string)ifS_.teamWMStand[i + ifS_.tName]);
			GUI.Label(new Rect(330, y, 130,20), (teamPunkte) + "");
			GUI.Label(new Rect(420, y, 130,20), (teamSiege) + "");
			GUI.Label(new Rect(510, y, 130,20), (teamPunkte - plus) + "");			
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(System.Convert.ToInt32(ifS_.teamWMStand[i + ifS_.tNation]),245, 2 + y);
			// The team logo sits at x 40 before the name at x 60, inside the same 20 px row.
			ifS_.RenderLogo(System.Convert.ToInt32(ifS_.teamWMStand[i + ifS_.tLogo]),40, y, 18, 18);
			ifS_.Sterne(610, y, System.Convert.ToSingle(ifS_.teamWMStand[i + ifS_.tStaerke]));
			y += 20;
		}
		GUI.EndScrollView();
		
		GUI.skin= ifS_.guiSkinButton;
		tempRect = new Rect(277,320,180,35);
		ifS_.SetColor(Color.white);
		// Hands the selected team ID to fmS_ before switching the message box, so the details view
		// reads it on its next draw.
		if(GUI.Button(tempRect, string.Empty) && selTeam > -1){ifS_.sS_.PlaySound(8,1.0f);fmS_.selTeam = selTeam;ifS_.messageBox = "MB_TeamDetails";}
		ifS_.SetWrite(1, "MC", Color.black); 
		GUI.Label(tempRect, ifS_.textScript_.textD[51]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(280,321,32,32), buttonInfo);
		GUI.EndGroup();
	}
	
	public void SF_MenueKonstrukteurTabelle(){
		if(!ifS_.startFunction) return;  ifS_.startFunction = false;
		selTeam = -1;
		selDriver = -1;
	}
	
	/// <summary>
	/// Current constructor standings with unscaled points, in the same layout as the team
	/// projection.
	/// </summary>
	public void Menue_KonstrukteurTabelle(int windowID){
		SF_MenueKonstrukteurTabelle();
		ifS_.Tutorial(ifS_.textScript_.textD[1441]);
		int w = 0;
		Rect tempRect = new Rect(0,0,1,1);
		
		ifS_.SetColor(new Color(1,1,1,0.2f));
		ifS_.Draw(new Rect(0,130,988,663), bmpBackground);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[199]);
		
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1562], ifS_.textScript_.textD[1563], ifS_.textScript_.textD[1564]), new Array("null", "Menue_FahrerTabelle", "Menue_Streckensieger"), windows[w]);
		// The projection tab names Menue_KonstHochrechnung, while the current screen's slot is
		// "null".
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1562], ifS_.textScript_.textD[1771]), new Array("null", "Menue_KonstHochrechnung"), windows[w]);
		ifS_.Absatz(ifS_.textScript_.textD[199],46,155);
		
		GUI.BeginGroup(new Rect(115,190,1024,768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,750,20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5,0,300,20),  ifS_.textScript_.textD[200]);
		GUI.Label(new Rect(40,0,300,20),  ifS_.textScript_.textD[201]);
		GUI.Label(new Rect(245,0,300,20),  ifS_.textScript_.textD[9]);
		GUI.Label(new Rect(330,0,300,20), ifS_.textScript_.textD[202]);
		GUI.Label(new Rect(420,0,300,20), ifS_.textScript_.textD[33]);
		GUI.Label(new Rect(510,0,300,20), ifS_.textScript_.textD[203]);
		GUI.Label(new Rect(610,0,300,20),  ifS_.textScript_.textD[50]);
		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(115,210,1024,768));
		ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw(new Rect(0,0,750,310),  ifS_.liste_bg);
		ifS_.SetColor(Color.white);
		scrollWMTeams = GUI.BeginScrollView (new Rect (0,0,750,310), scrollWMTeams, new Rect (0,0,730, 310 + ifS_.teamWMStand.length / ifS_.tSize * 20) );   
		// Set from the first record only, so every gap is this row's points minus the top row's
		// points.
		int punkteErster = 0;
		int counter = 0;
		int y = 0;
		for(int i = 0; i < ifS_.teamWMStand.length;i+= ifS_.tSize){
			if(i == 0) punkteErster = System.Convert.ToInt32(ifS_.teamWMStand[i+ifS_.tAktPunkte]);
			counter ++;
			if(object.Equals(ifS_.teamWMStand[i + ifS_.tName], ifS_.myTeam[ifS_.tName])){
				ifS_.SetColor(Color.magenta);
				ifS_.Draw(new Rect(0, y, 750, 19),  ifS_.liste_balken);
			}
			if(selTeam != System.Convert.ToInt32(ifS_.teamWMStand[i + ifS_.tID])) ifS_.SetColor(Color.grey); else ifS_.SetColor(ifS_.colorGrey);
			ifS_.Draw(new Rect(0, y, 750, 19),  ifS_.liste_balken);
			if(GUI.Button(new Rect(0, y, 750, 19), string.Empty)){ifS_.sS_.PlaySound(8,1.0f);selTeam = System.Convert.ToInt32(ifS_.teamWMStand[i + ifS_.tID]);}
			
			ifS_.SetWrite(1, "UL", ifS_.colorGrey);
			GUI.Label(new Rect(5, y, 740,20), counter + ".");
			GUI.Label(new Rect(60, y, 740,20), (string)ifS_.teamWMStand[i + ifS_.tName]);
			// Points and wins are shown as stored, converted only by string concatenation, while
			// the gap needs ToInt32 for the subtraction.
			GUI.Label(new Rect(330, y, 130,20), ifS_.teamWMStand[i + ifS_.tAktPunkte] + "");
			GUI.Label(new Rect(420, y, 130,20), ifS_.teamWMStand[i + ifS_.tAktSiege] + "");
			// A team on 40 points behind a leader on 55 shows -15; the leader always shows 0.
			GUI.Label(new Rect(510, y, 130,20), (System.Convert.ToInt32(ifS_.teamWMStand[i + ifS_.tAktPunkte]) - punkteErster) + "");			
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(System.Convert.ToInt32(ifS_.teamWMStand[i + ifS_.tNation]),245, 2 + y);
			ifS_.RenderLogo(System.Convert.ToInt32(ifS_.teamWMStand[i + ifS_.tLogo]),40, y, 18, 18);
			ifS_.Sterne(610, y, System.Convert.ToSingle(ifS_.teamWMStand[i + ifS_.tStaerke]));
			y += 20;
		}
		GUI.EndScrollView();
		
		GUI.skin= ifS_.guiSkinButton;
		tempRect = new Rect(277,320,180,35);
		ifS_.SetColor(Color.white);
		if(GUI.Button(tempRect, string.Empty)  && selTeam > -1){ifS_.sS_.PlaySound(8,1.0f);fmS_.selTeam = selTeam;ifS_.messageBox = "MB_TeamDetails";}
		ifS_.SetWrite(1, "MC", Color.black); 
		GUI.Label(tempRect, ifS_.textScript_.textD[51]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(280,321,32,32), buttonInfo);
		GUI.EndGroup();
	}
	
	public void SF_FahrerTabelle(){
		if(!ifS_.startFunction) return; ifS_.startFunction = false;
		selTeam = -1;
		selDriver = -1;
	}
	
	/// <summary>
	/// Current driver standings with unscaled points, in the same layout as the driver projection.
	/// </summary>
	public void Menue_FahrerTabelle(int windowID){
		// Moves ifS_.cameraRTT_ to a far-off fixed position on every draw of this window; no other
		// window here does so.
		ifS_.cameraRTT_.transform.position  = new Vector3(99999,99999,99999);
		SF_FahrerTabelle();
		ifS_.Tutorial(ifS_.textScript_.textD[1442]);
		int w = 0;
		Rect tempRect = new Rect(0,0,1,1);
		
		ifS_.SetColor(new Color(1,1,1,0.2f));
		ifS_.Draw(new Rect(0,130,988,663), bmpBackground);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[204]);
		
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1562], ifS_.textScript_.textD[1563], ifS_.textScript_.textD[1564]), new Array("Menue_KonstrukteurTabelle", "null", "Menue_Streckensieger"), windows[w]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1563], ifS_.textScript_.textD[1772]), new Array("null", "Menue_FahrerHochrechnung"), windows[w]);
		ifS_.Absatz(ifS_.textScript_.textD[204],46,155);
		
		GUI.BeginGroup(new Rect(46,190,1024,768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,910,20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5,0,300,20),  ifS_.textScript_.textD[200]);
		GUI.Label(new Rect(40,0,300,20),  ifS_.textScript_.textD[201]);
		GUI.Label(new Rect(245,0,300,20),  ifS_.textScript_.textD[9]);
		GUI.Label(new Rect(330,0,300,20), ifS_.textScript_.textD[202]);
		GUI.Label(new Rect(420,0,300,20), ifS_.textScript_.textD[33]);
		GUI.Label(new Rect(510,0,300,20), ifS_.textScript_.textD[203]);
		GUI.Label(new Rect(610,0,300,20),  ifS_.textScript_.textD[10]);
		GUI.Label(new Rect(780,0,300,20),  ifS_.textScript_.textD[11]);
		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(46,210,1024,768));
		ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw(new Rect(0,0,910,310),  ifS_.liste_bg);
		ifS_.SetColor(Color.white);
		scrollWMDriver = GUI.BeginScrollView (new Rect (0,0,910,310), scrollWMDriver, new Rect (0,0,890, 310 + ifS_.fahrerWMStand.length / ifS_.fSize * 20) );   
		int punkteErster = 0;
		int counter = 0;
		int y = 0;
		// Each driver record spans fSize entries, with fields read at the fAkt*, fID, fName,
		// fVorname, fNation and fTalent offsets.
		for(int i = 0; i < ifS_.fahrerWMStand.length;i+= ifS_.fSize){
			if(i == 0) punkteErster =  System.Convert.ToInt32(ifS_.fahrerWMStand[i+ifS_.fAktPunkte]);
			counter ++;
			if(object.Equals(ifS_.fahrerWMStand[i + ifS_.fAktTeam], ifS_.myTeam[ifS_.tName])){
				ifS_.SetColor(Color.magenta);
				ifS_.Draw(new Rect(0, y, 910, 19),  ifS_.liste_balken);
			}
			if(selDriver != System.Convert.ToInt32(ifS_.fahrerWMStand[i + ifS_.fID])) ifS_.SetColor(Color.grey); else ifS_.SetColor(ifS_.colorGrey);
			ifS_.Draw(new Rect(0, y, 910, 19),  ifS_.liste_balken);
			if(GUI.Button(new Rect(0, y, 910, 19), string.Empty)){ifS_.sS_.PlaySound(8,1.0f);selDriver = System.Convert.ToInt32(ifS_.fahrerWMStand[i + ifS_.fID]);}
			ifS_.SetWrite(1, "UL", ifS_.colorGrey);
			GUI.Label(new Rect(5, y, 740,20), counter + ".");
			GUI.Label(new Rect(40, y, 740,20), ifS_.fahrerWMStand[i + ifS_.fVorname] + " " + ifS_.fahrerWMStand[i + ifS_.fName]);
			GUI.Label(new Rect(330, y, 130,20), (ifS_.fahrerWMStand[i + ifS_.fAktPunkte]) + "");
			GUI.Label(new Rect(420, y, 130,20), (ifS_.fahrerWMStand[i +  ifS_.fAktSiege]) + "");
			// Gap to the first record's points, computed as integers: 12 points against a leader
			// on 25 shows -13.
			GUI.Label(new Rect(510, y, 130,20), (System.Convert.ToInt32(ifS_.fahrerWMStand[i +  ifS_.fAktPunkte]) - punkteErster) + "");	
			GUI.Label(new Rect(610, y, 730,20),(string)ifS_.fahrerWMStand[i + ifS_.fAktTeam]);	
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(System.Convert.ToInt32(ifS_.fahrerWMStand[i + ifS_.fNation]),245, 2 + y);
			ifS_.Sterne(780, y, System.Convert.ToSingle(ifS_.fahrerWMStand[i + ifS_.fTalent]));
			y += 20;
		}
		GUI.EndScrollView();
		
		GUI.skin= ifS_.guiSkinButton;
		tempRect = new Rect(377,320,180,35);
		ifS_.SetColor(Color.white);
		// The details button only acts once a row has been clicked, since selDriver starts at -1
		// after SF_FahrerTabelle.
		if(GUI.Button(tempRect, string.Empty) && selDriver > -1){ifS_.sS_.PlaySound(8,1.0f);fmS_.selDriver = selDriver;ifS_.messageBox = "MB_FahrerDetails";}
		ifS_.SetWrite(1, "MC", Color.black); 
		GUI.Label(tempRect, ifS_.textScript_.textD[7]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(380,321,32,32), buttonInfo);
		GUI.EndGroup();
	}
	
	public void SF_Streckensieger(){
		if(!ifS_.startFunction) return;  ifS_.startFunction = false;
		selTeam = -1;
		selDriver = -1;
	}
	
	/// <summary>
	/// Grid of winners for each of the 19 calendar slots, each with its track logo and an info
	/// button.
	/// </summary>
	public void Menue_Streckensieger(int windowID){
		SF_Streckensieger();
		ifS_.Tutorial(ifS_.textScript_.textD[1443]);
		int w = 0;
		Rect tempRect = new Rect(0,0,1,1);
		
		ifS_.SetColor(new Color(1,1,1,0.2f));
		ifS_.Draw(new Rect(0,130,988,663), bmpBackground);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30,45,1024,50), ifS_.textScript_.textD[206]);
		
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1562], ifS_.textScript_.textD[1563], ifS_.textScript_.textD[1564]), new Array("Menue_KonstrukteurTabelle", "Menue_FahrerTabelle", "null"), windows[w]);
		// This screen has a single sub-tab, its own, passed as "null".
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1564]), new Array("null"), windows[w]);
		ifS_.Absatz(ifS_.textScript_.textD[206],46,155);
		
		GUI.BeginGroup(new Rect(46,190,1024,768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,910,20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(20,0,300,20), ifS_.textScript_.textD[207]);
		
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(2,2,16,16),ifS_.bmpInfo);
		
		GUI.EndGroup();
		
		GUI.BeginGroup(new Rect(46,210,1024,768));
		ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw(new Rect(0,0,910,350),  ifS_.liste_bg);
		
		ifS_.SetColor(Color.white);
		// The fixed content height of 1100 px fits ten rows spaced 100 px apart starting at y 20,
		// the last starting at 920.
		scrollStreckensieger = GUI.BeginScrollView (new Rect (0,0,910,350), scrollStreckensieger, new Rect (0,0,890, 1100) ); 
		
		// Slots fill two columns at x 40 and x 480, with even indices on the left and odd ones on
		// the right; each group resets the origin so RenderStreckensieger can draw at 0,0.
		GUI.BeginGroup(new Rect(40,20,1024,768));
		RenderStreckensieger(0);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(480,20,1024,768));
		RenderStreckensieger(1);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40,120,1024,768));
		RenderStreckensieger(2);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(480,120,1024,768));
		RenderStreckensieger(3);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40,220,1024,768));
		RenderStreckensieger(4);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(480,220,1024,768));
		RenderStreckensieger(5);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40,320,1024,768));
		RenderStreckensieger(6);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(480,320,1024,768));
		RenderStreckensieger(7);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40,420,1024,768));
		RenderStreckensieger(8);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(480,420,1024,768));
		RenderStreckensieger(9);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40,520,1024,768));
		RenderStreckensieger(10);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(480,520,1024,768));
		RenderStreckensieger(11);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40,620,1024,768));
		RenderStreckensieger(12);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(480,620,1024,768));
		RenderStreckensieger(13);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40,720,1024,768));
		RenderStreckensieger(14);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(480,720,1024,768));
		RenderStreckensieger(15);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40,820,1024,768));
		RenderStreckensieger(16);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(480,820,1024,768));
		RenderStreckensieger(17);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40,920,1024,768));
		RenderStreckensieger(18);
		GUI.EndGroup();
		GUI.EndScrollView();
		GUI.EndGroup();
	}
	
	/// <summary>
	/// Draws one calendar slot: i indexes the calendar and the winners array, while the track
	/// number read from streckenkalender[i] picks the logo, the name text and the track handed to
	/// rU_.
	/// </summary>
	public void RenderStreckensieger(int i){
		ifS_.SetColor(Color.white);
		// A slot whose winner string is empty has not been raced yet, so its logo is tinted grey
		// instead of white.
		if(ifS_.streckensieger[i].Length <= 0)  ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(0,0,145,64),trackLogos[ifS_.streckenkalender[i]]);
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(145,5,220,20),  ifS_.liste_balken);
		ifS_.Draw(new Rect(145,27,220,20),  ifS_.liste_balken);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		// Track names come from the text table at offset 700 plus the track number, so track 3
		// reads textD[703].
		GUI.Label(new Rect(165,5,740,20), ifS_.textScript_.textD[700+ifS_.streckenkalender[i]]);
		GUI.Label(new Rect(165,27,740,20),ifS_.streckensieger[i]);
		// For an unraced slot the empty winner label is followed by placeholder text textD[208],
		// drawn in a different text style.
		if(ifS_.streckensieger[i].Length <= 0) {ifS_.SetWrite(0, "UL", ifS_.colorGrey);GUI.Label(new Rect(165,27,740,20), ifS_.textScript_.textD[208]);}
		// The skin stays guiSkinButton after this method returns, so later slots and the rest of
		// this window draw under it.
		GUI.skin= ifS_.guiSkinButton;
		Rect tempRect = new Rect(155,49,200,20);
		ifS_.SetColor(Color.white);
		
		// Stores the track number, not the slot index, in rU_.selTrack before the message box is
		// opened.
		if(GUI.Button(tempRect, string.Empty)){rU_.selTrack = ifS_.streckenkalender[i];ifS_.sS_.PlaySound(8,1.0f); ifS_.messageBox = "MB_Streckeninfo";}
		ifS_.SetWrite(1, "MC", Color.black); 
		GUI.Label(new Rect(tempRect),ifS_.textScript_.textD[219]);
	}
}
