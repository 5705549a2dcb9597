/*
 * Declares the shared state of one part of the partial interfaceScript MonoBehaviour: mouse input
 * flags, GUI skins and styles, colors, textures, counters, point values and options that other
 * parts of the class read and write. The file holds no methods, so these fields do nothing by
 * themselves. Unity serializes each public field of a type it can serialize and shows it in the
 * Inspector, which is where the textures, skins and fonts get their asset references. Private
 * fields are not serialized, so they start at their defaults whenever the component loads.
 */
using UnityEngine;
using System;
using Mono.Data.Sqlite;

[System.Serializable]
public partial class interfaceScript : MonoBehaviour {

	//SYSTEM
	public int gameState;
	public bool raceOn;
	public int saveslot;

	public int timeHasMouseItem;

	public int tab; // register

	/// <summary>
	/// Mouse and MouseMove are plain public fields with no setter logic, so any part of the class
	/// can overwrite them between frames.
	/// </summary>
	public Vector2 Mouse;
	public Vector2 MouseMove;
	/// <summary>
	/// Down and Up for the same button are separate bools, and nothing here stops both from being
	/// true at once.
	/// </summary>
	public bool MBLeftDown;
	public bool MBLeftUp;
	public bool MBRightDown;
	public bool MBRightUp;

	/// <summary>
	/// This field is private, so Unity does not serialize it and it starts as false on each load.
	/// </summary>
	bool removeMausItem;

	//hint
	public Vector2 hintPos;

	//3Ds
	public GameObject camera_;
	/// <summary>
	/// car1 and car2 each hold one carColorScript and one carTeileScript reference. Each stays null
	/// until the Inspector or code assigns it.
	/// </summary>
	public carColorScript car1CarColorScript;
	public carTeileScript car1CarTeileScript;
	public carColorScript car2CarColorScript;
	public carTeileScript car2CarTeileScript;
	public bool raceSceneUeberholt;

	//GUI

	public GameObject garageBoden;
	//GUI 

	public GUIStyle guiStyle001;
	/// <summary>
	/// Each GUISkin is a separate asset reference. A skin left unassigned in the Inspector is null.
	/// </summary>
	public GUISkin guiSkinNull;
	public GUISkin guiSkinCloseButton;
	public GUISkin guiSkinButton;
	public GUISkin guiSkinHint;
	public GUISkin guiSkinWidget;
	public GUISkin guiSkinMessageBox;

	//COLORS
	public Color colorGrey;
	public Color colorWhite;
	public Color colorBrown;

	//IMAGES

	public RenderTexture renderTexture;

	/// <summary>
	/// Serialized texture arrays get their lengths from the Inspector, so any index into them must
	/// stay below the length set there.
	/// </summary>
	public Texture2D[] backgrounds; 

	public Texture2D button_move;
	public Texture2D gui_oben_pattern;
	public Texture2D gui_untermenue;
	public Texture2D white;
	public Texture2D menue_bg;
	public Texture2D menueRace_bg;
	public Texture2D gui_overlay_oben;
	public Texture2D gui_overlay_unten;
	public Texture2D kalender_button;
	public Texture2D kalender_button_active;
	public Texture2D kalender_button_hover;
	public Texture2D listenueberschrift;
	public Texture2D ueberschrift;
	public Texture2D liste_balken;
	public Texture2D liste_balken_select;
	public Texture2D tab_bg;
	public Texture2D stern;
	public Texture2D stern_grey;
	public Texture2D messageBoxGFX;
	public Texture2D liste_bg;
	public Texture2D foto;
	public Texture2D checkbox_active;
	public Texture2D kalenderAbgeschlossen;
	public Texture2D checkbox;
	public Texture2D verbrauchReifen;
	public Texture2D verbrauchBremsen;
	public Texture2D verbrauchBenzin;
	public Texture2D guiEmail;
	public Texture2D pokal;
	public Texture2D forschungTime;
	public Texture2D productionTime;
	public Texture2D iconDesigner;
	public Texture2D iconMechaniker;
	public Texture2D iconMarketing;
	public Texture2D iconTrainer;
	public Texture2D iconRenningenieur;
	public Texture2D iconFanbetreuer;
	public Texture2D iconBoxencrew;
	public Texture2D iconEmail;
	public Texture2D iconEmailUngelesen;
	public Texture2D iconAchsuebersetzung;
	public Texture2D iconFederung;
	public Texture2D iconRadsturz;
	public Texture2D iconReifendruck;
	public Texture2D iconUmdrehungen;
	public Texture2D iconUnterboden;
	public Texture2D guiFinanzen;
	public Texture2D guiMotor;
	public Texture2D guiPersonalBar;
	public Texture2D haltbarkeitBG;
	public Texture2D haltbarkeitBar;
	public Texture2D papierkorb;
	public Texture2D komponenteUnerlaubt;
	public Texture2D[] iconKomponenten;
	public Texture2D bmpInfo;
	public Texture2D bmpInfo2;
	public Texture2D bmpMechaniker;
	public Texture2D bmpZahnrad;
	public Texture2D bmpGeld;
	public Texture2D bmpOptions;
	public Texture2D bmpSaven;
	public Texture2D iconGewicht;
	public Texture2D iconLeistung;
	public Texture2D iconHandling;
	public Texture2D iconAerodynamik;
	public Texture2D bmpTabletEmail;
	public Texture2D bmpTabletPCSmall;
	public Texture2D bmpFlaggeZiel;
	public Texture2D iconForschung;
	public Texture2D iconSaisonende;

	/// <summary>
	/// These arrays are sized only in the Inspector, so an index beyond the configured count throws
	/// at runtime.
	/// </summary>
	public Texture2D[] teamlogo;
	public Texture2D[] nation;
	public Texture2D[] bg;
	public Texture2D[] driverPics;
	public Texture2D[] forschungIcons;
	public Texture2D[] managerFotos;
	public Texture2D[] bmpGebaeude;
	public Texture2D[] bmpIconDriver;
	public Texture2D bmpBarsPattern;
	public Texture2D[] bmpHovers;

	public Texture2D bmpNeueUhr;
	public Texture2D bmpNeuCPU;
	public Texture2D bmpNeuPlayer;
	public Texture2D bmpNeuSchloss;
	public Texture2D bmpNeuTelefon;
	public Texture2D bmpNeuZeitschrift;

	//SCROLL AND TOOLBAR

	public float scrollTextX;

	public int selGridInt;

	public int toolbarInt;

	public int repeatButton;

	/// <summary>
	/// This field is private and unserialized, so it starts at 0 and is not kept in the scene or
	/// prefab.
	/// </summary>
	float scrollbarFloat;

	//INFOS

	public Font[] fonts;
	
	public int selectedBackground;
	public int daysToGo;
	public float oneSec;
	public int emailsUngelesen;

	public int nextRace;
	public int nextEvent;
	public int fanclubs;

	
	
	
	

	/// <summary>
	/// forschung and regeln have no declared size. Their length comes from the Inspector or from
	/// code that assigns a new array.
	/// </summary>
	public int[] forschung;
	public int[] regeln;
	
	/// <summary>
	/// The lengths of prodCosts and prodNeed are set independently. Code that walks both with one
	/// index needs them to have the same length.
	/// </summary>
	public int[] prodCosts;
	public int[] prodNeed;

	public int appartment;
	public int kleinwagen;
	public int landhaus;
	public int luxuswagen;
	public int privatjet;
	public int sportwagen;
	public int villa;
	public int wohnhaus;

	// Manager

	public int playerFoto;
	public int playerNation;
	public int playerAlter;
	public int playerGeburtstag;

	//GameScore

	public int punkteEigentum;

	/// <summary>
	/// Each point value is a separate serialized int. It is 0 unless it is set in the Inspector or
	/// by code.
	/// </summary>
	public int punkteRaceErster;
	public int punkteRaceZweiter;
	public int punkteRaceDritter;
	public int punkteRaceTop10;

	public int punkteQualiErster;
	public int punkteQualiZweiter;
	public int punkteQualiDritter;
	public int punkteQualiTop10;

	public int punkteForschung;
	public int punkteSaisons;
	
	public int punkteDriverWMErster;
	public int punkteDriverWMZweiter;
	public int punkteDriverWMDritter;
	public int punkteDriverWMTop10;
	
	public int punkteTeamWMErster;
	public int punkteTeamWMZweiter;
	public int punkteTeamWMDritter;
	public int punkteTeamWMTop10;

	public int punkteRennen;
	public int punkteGebaeude;

	//NOTIZEN

	public int testfahrten;
	public bool testfahrt;
	public bool reifenregel;
	

	
	/// <summary>
	/// The widget fields are ints, not bools, so they can hold more than two states.
	/// </summary>
	public int widgetPlayer;
	public int widgetFahrertabelle;
	public int widgetTeamtabelle;
	public int widgetNextEvent;
	public int widgetBudget;
	public int widgetNotizen;
	public int widgetForschung;

	//Array
	

	
	//PICKANZAHL

	//Fahrer

	public int fID;
	

	
	

	//WMTable && Scoring

	//Team
	public int tID;
	
	

	//Finanzen

	

	

	

	//Lackierung

	//Sponsoren

	//Motorlieferant

	//Startwerte
		
	//Bestenliste
	public int beID;

	//email

	public int eID;
	
	//kredit
	public int kID;	

	//anlage
	public int aID;	

	//hallodedmundsieger
	public int htID;	
	/// <summary>
	/// Like the other ID fields, this is a plain int starting at 0, with no range enforced here.
	/// </summary>
	public int hdID;	
	
	//AnzahlAngestellte

	public int pID;

	//pruduction
		
	public int prID;

	//EINKAUF
	
	public int einkaufAufkleber;
	/// <summary>
	/// These einkauf counters are unbounded ints, and nothing in this file clamps them.
	/// </summary>
	public int einkaufMuetzen;
	public int einkaufBettwaesche;
	public int einkaufFahnen;
	public int einkaufGlaeser;
	public int einkaufHandtuecher;
	public int einkaufKalender;
	public int einkaufKaffeetassen;
	public int einkaufKugelschreiber;
	public int einkaufMausmatten;
	public int einkaufPoster;
	public int einkaufRegenschirme;
	public int einkaufSchals;
	public int einkaufSocken;
	public int einkaufSparschweine;
	public int einkaufSpielzeugautos;
	public int einkaufTShirts;
	public int einkaufWimpel;

	//Scrollview
	

	//OPTIONS
	public bool zufaelligeAusfaelle;
	

	/// <summary>
	/// This option is an int, unlike the bool option declared above it, so it can hold more than
	/// two values.
	/// </summary>
	public int regelNachtanken;

	//WIDGETS

	//GUI
	Vector3 scaleGUI;

	/// <summary>
	/// Unity serializes neither private fields nor fields typed as object, so svMat is null each
	/// time the component loads until code sets it.
	/// </summary>
	private object svMat;
}
