/*
 * Draws the espionage menu as a GUI window whenever the interface script's menu string selects it.
 * Start and Update keep the window rectangle in step with the interface's standard rectangle.
 * OnGUI opens the window, and Menue_Spionage renders a header and then a scrolling list of teams
 * other than the player's own. Team rows come from a flat database array read in strides of tSize,
 * and each row's slider writes back into the interface script's per-team spy budget array, indexed
 * in step with the progress array.
 */
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[System.Serializable]
public class spionageScript : MonoBehaviour {

// INTERFACE
public interfaceScript ifS_;
public fahrertrainingScript ftS_;

// DATABASE SCRIPT
public dbScript dbScript_;

//WINDOWS
private Rect[] windows = new Rect[30];

//SCROLL POSITION
private Vector2 scrollSpionage = Vector2.zero;

public void Start ()
{
	// All three components are looked up on the same GameObject; ifS_ must be set here before
	// StandardRect is called below.
	ifS_ = gameObject.transform.GetComponent(typeof(interfaceScript)) as interfaceScript;
	ftS_ = gameObject.transform.GetComponent(typeof(fahrertrainingScript)) as fahrertrainingScript;
	
	// DATABASE SCRIPT
	dbScript_ = gameObject.transform.GetComponent(typeof(dbScript)) as dbScript;
	
	//WINDOW POSITION & SIZE
	//EINSTELLUNGEN - ALLES
	windows[0] = ifS_.StandardRect();
}

public void Update ()
{
	//EINSTELLUNGEN - ALLES
	windows[0] = ifS_.StandardRect();
}

public void OnGUI ()
{
	string menue = ifS_.menue;
	
// Menue_Spionage
	if (menue == "Menue_Spionage")
	{
		//GUI STYLE
		GUI.skin = ifS_.guiSkinNull;
		
		// The rectangle returned by GUI.Window replaces the stored one, though Update overwrites
		// it again each frame.
		windows[0] = GUI.Window(200, windows[0], Menue_Spionage, "");
	}
}

// FUNKTION SPRINGEN
public void SF_MenueSpionage ()
{
	// startFunction acts as a one-shot flag: the first call after it is set clears it, and later
	// frames return at once.
	if (!ifS_.startFunction) return;
	ifS_.startFunction = false;
}

//FUNKTION SCRIPT
public void Menue_Spionage (int windowID)
{
	//Send Camera Out
	ifS_.cameraRTT_.transform.position = new Vector3(99999, 99999, 99999);
	
	//START FUNKION
	SF_MenueSpionage();
	
	//TUTORIAL
	ifS_.Tutorial(ifS_.textScript_.textD[1453]);
	
	//WINDOW ID
	int winid = 0;
		
	ifS_.SetWrite(4, "UL", ifS_.colorGrey);
	ifS_.SetColor(ifS_.colorGrey);
	
	//LABEL
	GUI.Label(new Rect (30, 45, 1024, 50), ifS_.textScript_.textD[1793]);
		
	//TAB
	ifS_.Tab1(new Array(new object[] { ifS_.textScript_.textD[1792] }), new Array(new object[] { "null" }), windows[winid]);
	ifS_.Tab2(new Array(new object[] { ifS_.textScript_.textD[1792] }), new Array(new object[] { "null" }), windows[winid]);
		
	//ABSATZ		
	ifS_.Absatz(ifS_.textScript_.textD[1794], 40, 155);
	
	//WINDOWS
	GUI.BeginGroup (new Rect (46, 190, 1024, 768));
	
	//BALKEN
	ifS_.SetColor(Color.white);
	ifS_.Draw (new Rect(0, 0, 910, 20), ifS_.listenueberschrift);
	ifS_.SetWrite(1, "UL", Color.white);
	GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[201]);
	GUI.Label(new Rect(200, 0, 300, 20), ifS_.textScript_.textD[50]);
	GUI.Label(new Rect(340, 0, 300, 20), ifS_.textScript_.textD[1795]);
	GUI.Label(new Rect(510, 0, 300, 20), ifS_.textScript_.textD[1797]);
	GUI.Label(new Rect(720, 0, 300, 20), ifS_.textScript_.textD[1796]);

	GUI.EndGroup();
	
	//MITGLIEDER
	Array dbInhalt = new Array();
	// The result is flat: each team fills tSize consecutive entries, and a field is found by
	// adding an offset such as tID, tName or tLogo to the row start.
	dbInhalt = dbScript_.GetDatabase("teams", "WHERE ID > 0 ORDER BY ID ASC");
	
	int y = 0;
	
	//LISTE
	GUI.BeginGroup (new Rect (46, 210, 1024, 768));
	
	ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
	ifS_.Draw(new Rect(0, 0, 910, 350), ifS_.liste_bg);
	ifS_.SetColor(Color.white);
	
	//SCROLLVIEW
	scrollSpionage = GUI.BeginScrollView(new Rect(0, 0, 910, 350), scrollSpionage, new Rect(0, 0, 890, 200 + (dbInhalt.length/ifS_.tSize) * 40));
	
	//BALKEN
	int teamIndex = 0;
	
	// dbItem advances by one whole team record per pass; 3 teams with tSize 10 give row starts 0,
	// 10 and 20.
	for (int dbItem = 0; dbItem < dbInhalt.length; dbItem += ifS_.tSize)
	{
	// The player's own team is skipped, so y grows only for drawn rows, while teamIndex still
	// counts every team in database order.
	if (!RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tID], dbInhalt[dbItem+ifS_.tID]))
	{
	ifS_.SetColor(Color.grey);
	ifS_.Draw (new Rect(0, y, 910, 32), ifS_.liste_balken);
	
	ifS_.SetWrite(1, "UL", ifS_.colorGrey);
	GUI.Label(new Rect(39, 6+y, 740, 20), dbInhalt[dbItem+ifS_.tName].ToString());
	
	ifS_.SetColor(Color.white);
	ifS_.RenderLogo(RuntimeServices.UnboxInt32(dbInhalt[dbItem+ifS_.tLogo]), 2, 0+y, 32, 32);
	
	//Sterne
	ifS_.Sterne(200, 6+y, RuntimeServices.UnboxSingle(dbInhalt[dbItem+ifS_.tStaerke]));
	
	//Stärke
	ifS_.SetWrite(1, "UL", Color.magenta);
	// Shows half the remaining strength: a strength of 60 gives (100 - 60) * 0.5 = 20%.
	GUI.Label(new Rect(340, 6+y, 740, 20), (((100-RuntimeServices.UnboxSingle(dbInhalt[dbItem+ifS_.tStaerke]))*0.5f).ToString() +"%"));
	
	//Fortschritt
	ifS_.SetColor(Color.white);
	ftS_.RenderBar(510, 11+y, ifS_.spionageFortschritt[teamIndex]);
	
	ifS_.SetWrite(1, "UL", Color.blue);
	// The cast truncates progress, so 42.9 shows as ~42%.
	int percent = (int)ifS_.spionageFortschritt[teamIndex];
	GUI.Label(new Rect(620, 6+y, 740, 20), ("~" + percent.ToString()+"%"));
	
	ifS_.SetColor(Color.white);

	// The slider yields a float from 0 to 20000, which is truncated to a whole budget and stored
	// back every frame.
	ifS_.spionageBudget[teamIndex] = (int)GUI.HorizontalSlider(new Rect (720, 3+y, 120, 20), ifS_.spionageBudget[teamIndex], 0, 20000);
	ifS_.SetWrite(1, "UL", ifS_.colorGrey);
	GUI.Label(new Rect(720, 13+y, 740, 20), ifS_.GetMoney(ifS_.spionageBudget[teamIndex]));

	y += 40;
	}
	
	//Y HOCHZÄHLEN
	teamIndex += 1;
	}
	
	//SCROLLVIEW	
	GUI.EndScrollView();
	
	GUI.EndGroup();
}
}
