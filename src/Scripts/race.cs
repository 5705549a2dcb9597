/*
 * Runs the race screen as a Unity component. Start caches sibling components and sets the first
 * window rectangles. Update resizes the windows to the screen and, while the race menu is active
 * and `ifS_.startFunction` is false, updates the weather and steps every car `raceSpeed` times per
 * frame. OnGUI picks the windows to draw from the `ifS_.menue` and `ifS_.messageBox` strings and
 * adds the ranking window when the race is on and `ranking` is set. SetFlag and RenderFlag share
 * `flagTimer` and `aktFlag` to show a timed flag.
 */
using UnityEngine;

[System.Serializable]
public partial class raceScript:MonoBehaviour
{
	/// <summary>
	/// Filled in Start by GetComponent on this transform, so these components must sit on the same
	/// GameObject; a missing interfaceScript leaves `ifS_` null and the first `ifS_.menue` read in
	/// Update throws.
	/// </summary>
	public interfaceScript ifS_;
	public dbScript dbScript_;
	public fahrzeugsetupScript fsS_;
	public fahrermenueScript fmS_;
	public mainmenueScript mmS_;
	public boxencrewScript bcS_;
	public forschungScript fS_;
	public editorScript eS_;

	public Texture2D bmpRanking;

	public Texture2D bmpWetterBewoelkt;
	public Texture2D bmpWetterSonnig;
	public Texture2D bmpWetterRegen;
	public Texture2D bmpWetterNiesel;
	public Texture2D bmpTendenzSinkend;
	public Texture2D bmpTendenzSteigend;
	public Texture2D bmpTendenzUnveraendert;
	public Texture2D iconMaxSpeed;
	public Texture2D iconDurchschnittsSpeed;
	public Texture2D iconFahrfehler;
	public Texture2D bmpSetupButton;
	public Texture2D bmpGoBoxButton;
	public Texture2D bmpGoBoxPressedButton;
	public Texture2D bmpLeaveBoxButton;

	public Texture2D bmpTabRanking;
	public Texture2D bmpTabRankingPressed;

	public Texture2D bmpRaceSpeedIcon0;
	public Texture2D bmpRaceSpeedIcon1;
	public Texture2D bmpRaceSpeedIcon2;
	public Texture2D bmpRaceSpeedIcon3;
	public Texture2D[] bmpReifen;
	public Texture2D bmpTab;
	public Texture2D bmpTabPressed;
	public Texture2D iconReifen;
	public Texture2D bmpReifenHard;
	public Texture2D bmpReifenSoft;
	public Texture2D bmpBenzinBalken;
	public Texture2D bmpBenzinIcon;
	public Texture2D bmpSprechblase;
	public Texture2D status_rad;
	public Texture2D status_airbox;
	public Texture2D status_deflektor;
	public Texture2D status_flipup;
	public Texture2D status_frontfluegel;
	public Texture2D status_heckfluegel;
	public Texture2D status_nase;
	public Texture2D status_seitenkasten;
	public Texture2D status_unterboden;
	public GameObject[] raceTracks;
	public GameObject iconCar;
	public GameObject iconStart;
	public GameObject iconErster;
	public GameObject iconSelect;
	public GameObject raceLights;
	public Material[] iconMaterials;
	public GameObject rain;
	public GameObject wolken;

	private GameObject[] waypoints;
	private GameObject[] cars;
	private GameObject trackModel_;
	private GameObject iconStart_;
	private GameObject raceLights_;
	private GameObject iconErster_;
	private GameObject iconSelect_;
	private GameObject rain_;
	private GameObject wolken_;

	private float cameraDistance=-10;
	private Vector3 cameraRotation=new Vector3(0,0,0);

	private int wetterTendenz;
	private int wetterTemperaturStrecke;
	private int wetterTemperaturLuft;
	public int wetterLuftfeuchtigkeit;
	private int wetterWindgeschwindigkeit;
	private int wetterStartTemperatur;

	/// <summary>
	/// GUI window rectangles by slot. Slot 8, the draggable ranking window, is set only in Start,
	/// so Update never resets the position the user dragged it to.
	/// </summary>
	private Rect[] windows=new Rect[30];

	private Vector2 scrollAnweisungen=Vector2.zero;
	private Vector2 scrollTopList=Vector2.zero;
	private Vector2 scrollStatistik=Vector2.zero;

	private	bool toggleGegner=false;
	private bool toggleAusgeschieden=false;
	public bool toggleBox = true;
	public bool toggleSzenen = true;

	/// <summary>
	/// Number of simulation steps per frame. Zero pauses the cars; 3 runs each car's DoUpdate three
	/// times and adds 300 to `raceAbstandsTimer` per frame.
	/// </summary>
	public int raceSpeed;
	public int raceSpeedSave;
	private bool ranking=false;
	public int raceTime = 5400000;
	private int driverPic1 = 0;
	private int driverPic2 = 0;
	public int selectedDriver = 1;
	private bool raceOver=false;
	private int mindestBenzin = -1;
	private string[] selStrings=new string[5];
	private int selMonitor=0;
	public Color buttonColor;

	public	string renningenieur1Name="";
	public	string renningenieur2Name="";

	public int renningenieur1 = 0;
	public int renningenieur2 = 0;

	/// <summary>
	/// Car script objects. Each one gets DoUpdate called by name at runtime in Update.
	/// </summary>
	public	UnityScript.Lang.Array carScripts;
	/// <summary>
	/// Grows by 100 for every simulation step, so it counts steps, not real time.
	/// </summary>
	public	int raceAbstandsTimer=0;

	public	int spechblasenText=0;
	public	float sprechblasenTimer=0;
	public	int sprechblasenFahrer=0;

	public GameObject[] carPositionArray=new GameObject[300];

	public Texture2D bmpFlaggeZiel;
	public Texture2D bmpFlaggeGruen;
	public Texture2D bmpFlaggeGelb;
	/// <summary>
	/// Seconds left to show the current flag. `aktFlag` selects it as RenderFlag draws it: 1 green,
	/// 2 yellow, 3 finish, 0 none.
	/// </summary>
	public float flagTimer=0f;
	public int aktFlag =0;

	public int raceSpeedOld;

	private int qualiSession=0;

	/// <summary>
	/// True while the mouse is over the top 352 pixels of the ranking window; set by
	/// WindowTopListe.
	/// </summary>
	private bool scrollOff;

	/// <summary>
	/// Looks up the sibling components, then sets the initial window rectangles.
	/// </summary>
	public virtual void Start ()
	{
		ifS_ = (interfaceScript)transform.GetComponent (typeof(interfaceScript));		
		dbScript_ = (dbScript)transform.GetComponent (typeof(dbScript));
		fsS_ = (fahrzeugsetupScript)transform.GetComponent (typeof(fahrzeugsetupScript));
		fmS_ = (fahrermenueScript)transform.GetComponent (typeof(fahrermenueScript));
		mmS_ = (mainmenueScript)transform.GetComponent (typeof(mainmenueScript));
		bcS_ = (boxencrewScript)transform.GetComponent (typeof(boxencrewScript));
		fS_= (forschungScript)transform.GetComponent (typeof(forschungScript));
		eS_ = (editorScript)transform.GetComponent (typeof(editorScript));
		
		windows [0] = new Rect (0, 0, Screen.width, Screen.height);
		// Centred with a 768-high offset but 600 high; Update replaces it with a 1024x768
		// rectangle from the first frame on.
		windows [1] = new Rect (Screen.width / 2 - 512, Screen.height / 2 - 384, 1024, 600);
		windows [2] = new Rect (0, 0, Screen.width, Screen.height);
		windows [3] = new Rect (0, 0, Screen.width, Screen.height);
		windows [4] = new Rect (0, 0, Screen.width, Screen.height);
		windows [5] = new Rect (0, 0, Screen.width, Screen.height);
		windows [6] = new Rect (0, 0, Screen.width, Screen.height);
		windows [7] = new Rect (0, 0, Screen.width, Screen.height);
		windows [8] = new Rect (0, 0, 405, 410);
		windows [9] = new Rect (0, 0, Screen.width, Screen.height);
		windows [10] = new Rect (0, 0, Screen.width, Screen.height);
	}
		
	public virtual void Update ()
	{
		// Rebuilt every frame so the full-screen windows follow resolution changes; index 8 is
		// skipped on purpose to keep the drag position.
		windows [0] = new Rect (0, 0, Screen.width, Screen.height);
		windows [1] = new Rect (Screen.width / 2 - 512, Screen.height / 2 - 384, 1024, 768);
		windows [2] = new Rect (0, 0, Screen.width, Screen.height);
		windows [3] = new Rect (0, 0, Screen.width, Screen.height);
		windows [4] = new Rect (0, 0, Screen.width, Screen.height);
		windows [5] = new Rect (0, 0, Screen.width, Screen.height);
		windows [6] = new Rect (0, 0, Screen.width, Screen.height);
		windows [7] = new Rect (0, 0, Screen.width, Screen.height);
		windows [9] = new Rect (0, 0, Screen.width, Screen.height);
		windows [10] = new Rect (0, 0, Screen.width, Screen.height);
		
		// The simulation only advances on the race menu and only while `startFunction` is false.
		if (ifS_.menue == "Menue_Race" && !ifS_.startFunction) {
			
			UpdateWetter ();
			
			// Fixed steps per frame: a higher `raceSpeed` speeds up the race without changing the
			// step size, at the cost of more work per frame.
			for (int i = 0; i < raceSpeed; i++) {
				
				raceAbstandsTimer += 100; // AbstandstimerRennen
				
				// Every car is stepped once per pass in the order of `carScripts`, so all cars
				// finish step i before step i+1 starts.
				foreach (object cS in carScripts) {
					UnityScript.Lang.UnityRuntimeServices.Invoke (cS, "DoUpdate", new object[0], typeof(MonoBehaviour));
				}
			}
			
		}
	}

	/// <summary>
	/// Draws the race menu first, then any message box brought to the front, then the ranking
	/// window.
	/// </summary>
	public virtual void OnGUI ()
	{
		// Always true, so the comparisons against it below just test that each flag is true.
		bool inF = true;

		
		switch (ifS_.menue) {
		case "Menue_Race":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows [1] = UnityEngine.GUI.Window (201, windows [1], Menue_Race, string.Empty);
			break;

		
		}
				
		// Each message box has its own window id and slot. Bringing it to the front keeps it above
		// the race window drawn just before.
		switch (ifS_.messageBox) {
		case "MB_StartEvent":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows [0] = UnityEngine.GUI.Window (2000, windows [0], MB_StartEvent, string.Empty);
			UnityEngine.GUI.BringWindowToFront (2000);
		break;
		case "MB_RaceSetup":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows [2] = UnityEngine.GUI.Window (202, windows [2], MB_RaceSetup, string.Empty);
			UnityEngine.GUI.BringWindowToFront (202);
			break;
		case "MB_EventEnde":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows [3] = UnityEngine.GUI.Window (203, windows [3], MB_EventEnde, string.Empty);
			UnityEngine.GUI.BringWindowToFront (203);
			break;
		case "MB_RennErgebnis":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows [4] = UnityEngine.GUI.Window (2001, windows [4], MB_RennErgebnis, string.Empty);
			UnityEngine.GUI.BringWindowToFront (2001);
		break;
		case "MB_StartRennen":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows [5] = UnityEngine.GUI.Window (205, windows [5], MB_StartRennen, string.Empty);
			UnityEngine.GUI.BringWindowToFront (205);
		break;
		case "MB_Box":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows [6] = UnityEngine.GUI.Window (206, windows [6], MB_Box, string.Empty);
			UnityEngine.GUI.BringWindowToFront (206);
		break;
		case "MB_RennErgebnisRace":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows [7] = UnityEngine.GUI.Window (2002, windows [7], MB_RennErgebnisRace, string.Empty);
			UnityEngine.GUI.BringWindowToFront (2002);
		break;
		case "MB_TrainingBeenden":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows [9] = UnityEngine.GUI.Window (209, windows [9], MB_TrainingBeenden, string.Empty);
			UnityEngine.GUI.BringWindowToFront (209);
		break;
		case "MB_QualiSession":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows [10] = UnityEngine.GUI.Window (210, windows [10], MB_QualiSession, string.Empty);
			UnityEngine.GUI.BringWindowToFront (210);
		break;
		}


		
		// The ranking window shows only when both `raceOn` and `ranking` are true. It comes to the
		// front only with no message box open, so it never covers one.
		if (ifS_.raceOn == inF && ranking == inF) {
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows [8] = UnityEngine.GUI.Window (8, windows [8], WindowTopListe, string.Empty);
			if (ifS_.messageBox == string.Empty) UnityEngine.GUI.BringWindowToFront (8);

		}
		
		
	}

	/// <summary>
	/// Counts the flag time down by frame time and draws the flag, so it must be called from GUI
	/// drawing code. When a yellow flag runs out, SetFlag(1) restarts the timer, so yellow (3 s) is
	/// followed by green (3 s). The check runs before the decrement, so a flag is still drawn on
	/// the frame its time runs out. `aktFlag` clears to 0 on the next call.
	/// </summary>
	public virtual void RenderFlag ()
	{
		if (flagTimer > 0) { 
			flagTimer -= Time.deltaTime;
			if (aktFlag == 2 && flagTimer <= 0) SetFlag(1);
	        ifS_.SetColor (Color.white);
	        switch (aktFlag) {
	          case 1:
				ifS_.Draw (new Rect (10, 200, 128, 128), bmpFlaggeGruen);
	           break;
	          case 2:
				ifS_.Draw (new Rect (10, 200, 128, 128), bmpFlaggeGelb);
	           break;
	          case 3:
				ifS_.Draw (new Rect (10, 200, 128, 128), bmpFlaggeZiel);
	           break;
	        }
		} else {
			aktFlag = 0;
		}
	}
	/// <summary>
	/// Shows flag `id` for 3 seconds and replaces any flag already showing.
	/// </summary>
	public virtual void SetFlag (int id)
	{
		flagTimer=3.0f;
		aktFlag = id;
	}

	//----------------------
	/*FENSTER FUNKTIONEN*/
	//----------------------

	public virtual void WindowTopListe (int window)
	{

		// Same number as the window's slot in `windows`.
		int id = 8;
		Rect rX = new Rect (0, 0, 1, 1);
		// Only the top 352 pixels, minus 75 on the right, drag the window, which leaves that strip
		// free for other controls.
		UnityEngine.GUI.DragWindow (new Rect(0, 0,windows[id].width-75,352));

		// Group shifted up 130 pixels, so the list renderers draw relative to that offset.
		UnityEngine.GUI.BeginGroup (new Rect (0, -130, 1000, 1000));
		
		// A `nextEvent` of 2 shows the race lists. Otherwise the best-lap and qualifying lists
		// show, and only while no message box is open.
		if (ifS_.nextEvent != 2) {
			if (ifS_.messageBox == string.Empty) {
				switch (selMonitor) {
					case 0:
						RenderTopListeBestLap(false);
					break;
					case 1:
						RenderListeOut();
					break;
						
					case 2:
						RenderListeBoxenstopps();
					break;	
					case 3:
						RenderTopListeBestLap(true);
					break;
					case 4:
						RenderTopListeAbstandQuali();
					break;	
				}
				
			}
		} else {
			switch (selMonitor) {
					case 0:
						RenderTopListeRace(false);
					break;
					
					case 1:
						RenderListeOut();
					break;
						
					case 2:
						RenderListeBoxenstopps();
					break;	
					case 3:
						RenderTopListeRace(true);
					break;
					case 4:
						RenderTopListeAbstandRace();
					break;	
				}
			
		}

		UnityEngine.GUI.EndGroup ();
		// Mouse inside the window's x range and within 352 pixels from its y sets `scrollOff` and
		// returns early; any other position clears it below.
		if (Input.mousePosition.x>=windows[id].x) {
			if (Input.mousePosition.x<=windows[id].x+windows[id].width) {
				if (Input.mousePosition.y>=windows[id].y) {
					if (Input.mousePosition.y<=windows[id].y+352) {
						scrollOff=true;
						return;
					}
				}
			}
		}
		scrollOff=false;

	}
}
