using UnityEngine;
using System;
using Mono.Data.Sqlite;

[System.Serializable]
public partial class interfaceScript : MonoBehaviour {

	public dbScript dbScript_;
	public textScript textScript_;
	public forschungScript forschungScript_;
	public produktionScript produktionScript_;
	public teamgelaendeScript tgS_;
	public fanartikelScript faS_;
	public soundScript sS_;
	public mainmenueScript mmS_;
	public saisonScript saisonS_;
	public lackiererScript lackiererScript_;
	public raceScript rS_;


	//SYSTEM
	public bool windowMode;
	public int gameState;
	public bool inGame;
	public bool raceOn;
	public string spielstandName;
	public int saveslot;

	public int timeHasMouseItem;

	public int room; //raum
	public int tab; // register
	public string menue; //bildschirm

	public string messageBox;

	public Vector2 Mouse;
	public Vector2 MouseMove;
	public bool MBLeftDown;
	public bool MBLeftUp;
	public bool MBRightDown;
	public bool MBRightUp;

	bool removeMausItem;

	//hint
	public string hintString;
	public Vector2 hintPos;

	//3Ds
	public GameObject camera_;
	public GameObject cameraRTT_; 
	public GameObject cameraRTTG_;
	public GameObject car1_;
	public carColorScript car1CarColorScript;
	public carTeileScript car1CarTeileScript;
	public GameObject car2_;
	public carColorScript car2CarColorScript;
	public carTeileScript car2CarTeileScript;
	public string sceneTeam1;
	public string sceneTeam2;
	public string raceSceneMessage;
	public bool raceSceneUeberholt;

	//GUI

	public GameObject garageBoden;
	//GUI 

	public GUIStyle guiStyle001;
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
	public RenderTexture renderTextureGarage;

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

	public Texture2D[] teamlogo;
	public Texture2D[] nation;
	public Texture2D[] bg;
	public Texture2D[] driverPics;
	public Texture2D[] flagbars;
	public Texture2D[] tracks;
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
	public string[] selStrings;

	public int toolbarInt;
	public string[] toolbarStrings;

	public int repeatButton;

	public bool toggleText;

	float scrollbarFloat;
	Vector2 scrollPosition;

	//INFOS

	public Font[] fonts;
	public string[] tutorials;
	
	public bool musicOn;
	public bool shadowsOn;
	public bool tutorialOn;
	public bool antiAliasOn;
	public bool distanzBlur;
	public int selectedBackground;
	public int daysToGo;
	public bool startFunction;
	public float oneSec;
	public int emailsUngelesen;
	public string tutorialText;

	public int aktTag;
	public int aktJahr;
	public float kreditZins;
	public int kreditlimit;
	public float anlageZins;

	public int nextRace;
	public int nextEvent;
	public int fanclubs;
	public int fanclubNeed;


	public int[] gebaeudeFortschritt;

	public int[] streckenkalender;
	public string[] streckensieger;
	
	public int[] fanartikelUmsatz;
	public int[] fanartikelVerkauf;
	
	public int[] dateTraining;
	public int[] dateQuali;
	public int[] dateRace;
	
	public int[] finanzenAusgabenJahr;
	public int[] finanzenEinnahmenJahr;
	public int[] finanzenVermoegenJahr;
	
	public int[] boxenaufstellung;

	public int[] sponsorPflege;
	public int[] sponsorBonus;
	public float[] sponsorInteresse;
	public int[] sponsorGrundbetrag;
	public int[] sponsorRennantritt;
	public int[] sponsorSiegpraemie;
	public int[] sponsorLaufzeit;

	public float[] reifenZustand_1;
	public float[] reifenZustand_2;

	public int[] forschung;
	public int[] regeln;
	public int aktForschung;
	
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
	public string notizen;

	public int testfahrten;
	public bool testfahrt;
	public bool reifenregel;
	
	public int[] setupFrontfluegel;
	public int[] setupHeckfluegel;
	public int[] setupDeflektor;
	public int[] setupFlipup;
	public int[] setupKuehloeffnung;

	public int[] setupBodenfreiheit;
	public int[] setupReifendruckVorne;
	public int[] setupReifendruckHinten;
	public int[] setupRadsturzVorne;
	public int[] setupRadsturzHinten;
	public int[] setupFederungVorne;
	public int[] setupFederungHinten;
	public int[] setupBremsenVorne;
	public int[] setupBremsenHinten;
	public int[] setupAchsuebersetzung;
	public int[] setupUmdrehungen;
	public int[] setupKers;
	public int[] setupMotoreinstellung;
	
	public int widgetPlayer;
	public int widgetFahrertabelle;
	public int widgetTeamtabelle;
	public int widgetNextEvent;
	public int widgetBudget;
	public int widgetNotizen;
	public int widgetForschung;

	//Array
	
	public int mausItem_id;
	public int mausItem_item;
	public int mausItem_need;
	public int mausItem_haltbarkeit;

	public UnityScript.Lang.Array myTeam;

	public UnityScript.Lang.Array fahrerWMStand;
	public UnityScript.Lang.Array teamWMStand;
	
	//PICKANZAHL

	//Fahrer
	Rect[] windows;

	public int fSize;

	public int fID;
	public int fName;
	public int fVorname;
	public int fNation;
	public int fTalent;
	public int fAktTeam;
	public int fKlasse;
	public int fAge;
	public int fGeburtstag;
	public int fVertragsende;
	public int fFahrerposition;
	public int fPic;
	public int fAktPunkte;
	
	public int fStarts;
	public int fSiege;
	public int fPoles;
	public int fSchnellsteRunden;
	public int fWMs;
	public int fGesamtpunkte;
	public int fGehalt;
	public int fWMPraemie;
	public int fSiegpraemie;
	public int fGewicht;

	public int fVertragsendeNext;
	public int fGehaltNext;
	public int fWMPraemieNext;
	public int fSiegpraemieNext;
	public int fAktTeamNext;
	public int fVertragsangebot;
	public int fNachwuchs;
	public int fAktSiege;
	
	public int fRenningenieur;
	public int fKurvenfahrt;
	public int fStarter;
	public int fVorsichtig;
	public int fUeberholexperte;
	public int fBlocker;
	public int fRegenfahrer;
	public int fTeamgeist;
	public int fReifenschonend;
	public int fSpritsparend;
	public int fQualifikationsexperte;
	public int fSponsormagnet;
	public int fFanliebling;
	public int fSiegeswillen;
	public int fEgoist;
	public int fReifenliebhaber;
	public int fTeamduellant;
	public int fTalentFortschritt;
	
	public int fTrainingKurvenfahrt;
	public int fTrainingStarter;
	public int fTrainingVorsichtig;
	public int fTrainingUeberholexperte;
	public int fTrainingBlocker;
	public int fTrainingRegenfahrer;
	public int fTrainingTeamgeist;
	public int fTrainingReifenschonend;
	public int fTrainingSpritsparend;
	public int fTrainingQualifikationsexperte;
	public int fTrainingSponsormagnet;
	public int fTrainingFanliebling;
	public int fTrainingSiegeswillen;
	public int fTrainingEgoist;
	public int fTrainingReifenliebhaber;
	public int fTrainingTeamduellant;
	public int fTrainingTalent;

	//WMTable && Scoring
	public int fPos;

	//Team
	public int tSize;
	public int tID;
	public int tName;
	public int tLogo;
	public int tNation;
	public int tGeld;
	public int tSpielername;
	public int tSpieler;
	public int tStaerke;
	
	public int tAktPunkte;
	
	public int tStarts;
	public int tSiege;
	public int tPoles;
	public int tSchnellsteRunden;
	public int tWMs;
	public int tGesamtpunkte;

	public int tStandort;

	public int tKartTeam;
	public int tFormel3000Team;

	public int tKartFoerderung;
	public int tFormel3000Foerderung;

	public int tKartLeistung;
	public int tFormel3000Leistung;

	public int tAufkleber;
	public int tMuetzen;
	public int tBettwaesche;
	public int tFahnen;
	public int tGlaeser;
	public int tHandtuecher;
	public int tKalender;
	public int tKaffeetassen;
	public int tKugelschreiber;
	public int tMausmatten;
	public int tPoster;
	public int tRegenschirme;
	public int tSchals;
	public int tSocken;
	public int tSparschweine;
	public int tSpielzeugautos;
	public int tTShirts;
	public int tWimpel;

	public int tPreisAufkleber;
	public int tPreisMuetzen;
	public int tPreisBettwaesche;
	public int tPreisFahnen;
	public int tPreisGlaeser;
	public int tPreisHandtuecher;
	public int tPreisKalender;
	public int tPreisKaffeetassen;
	public int tPreisKugelschreiber;
	public int tPreisMausmatten;
	public int tPreisPoster;
	public int tPreisRegenschirme;
	public int tPreisSchals;
	public int tPreisSocken;
	public int tPreisSparschweine;
	public int tPreisSpielzeugautos;
	public int tPreisTShirts;
	public int tPreisWimpel;

	public int tVerkaufAufkleber;
	public int tVerkaufMuetzen;
	public int tVerkaufBettwaesche;
	public int tVerkaufFahnen;
	public int tVerkaufGlaeser;
	public int tVerkaufHandtuecher;
	public int tVerkaufKalender;
	public int tVerkaufKaffeetassen;
	public int tVerkaufKugelschreiber;
	public int tVerkaufMausmatten;
	public int tVerkaufPoster;
	public int tVerkaufRegenschirme;
	public int tVerkaufSchals;
	public int tVerkaufSocken;
	public int tVerkaufSparschweine;
	public int tVerkaufSpielzeugautos;
	public int tVerkaufTShirts;
	public int tVerkaufWimpel;

	public int tUmsatzAufkleber;
	public int tUmsatzMuetzen;
	public int tUmsatzBettwaesche;
	public int tUmsatzFahnen;
	public int tUmsatzGlaeser;
	public int tUmsatzHandtuecher;
	public int tUmsatzKalender;
	public int tUmsatzKaffeetassen;
	public int tUmsatzKugelschreiber;
	public int tUmsatzMausmatten;
	public int tUmsatzPoster;
	public int tUmsatzRegenschirme;
	public int tUmsatzSchals;
	public int tUmsatzSocken;
	public int tUmsatzSparschweine;
	public int tUmsatzSpielzeugautos;
	public int tUmsatzTShirts;
	public int tUmsatzWimpel;

	public int tAktSiege;

	//Finanzen

	public int tAusgabenFahrer;
	public int tAusgabenMechaniker;
	public int tAusgabenDesigner;
	public int tAusgabenBueropersonal;
	public int tAusgabenBoxencrew;
	public int tAusgabenLieferanten;
	public int tAusgabenFuE;
	public int tAusgabenTeamgelaende;
	public int tAusgabenFanartikel;
	public int tAusgabenBank;
	public int tAusgabenSonstiges;

	public int tEinnahmenSponsoren;
	public int tEinnahmenFanartikel;
	public int tEinnahmenBank;
	public int tEinnahmenRennpraemien;
	public int tEinnahmenSonstiges;

	public int tVAusgabenFahrer;
	public int tVAusgabenMechaniker;
	public int tVAusgabenDesigner;
	public int tVAusgabenBueropersonal;
	public int tVAusgabenBoxencrew;
	public int tVAusgabenLieferanten;
	public int tVAusgabenFuE;
	public int tVAusgabenTeamgelaende;
	public int tVAusgabenFanartikel;
	public int tVAusgabenBank;
	public int tVAusgabenSonstiges;
	
	public int tVEinnahmenSponsoren;
	public int tVEinnahmenFanartikel;
	public int tVEinnahmenBank;
	public int tVEinnahmenRennpraemien;
	public int tVEinnahmenSonstiges;

	public int tAusgabenNachwuchs;
	public int tVAusgabenNachwuchs;

	public int tBAusgabenFahrer;
	public int tBAusgabenMechaniker;
	public int tBAusgabenDesigner;
	public int tBAusgabenBueropersonal;
	public int tBAusgabenBoxencrew;
	public int tBAusgabenLieferanten;
	public int tBAusgabenFuE;
	public int tBAusgabenTeamgelaende;
	public int tBAusgabenFanartikel;
	public int tBAusgabenBank;
	public int tBAusgabenSonstiges;
	
	public int tBEinnahmenSponsoren;
	public int tBEinnahmenFanartikel;
	public int tBEinnahmenBank;
	public int tBEinnahmenRennpraemien;
	public int tBEinnahmenSonstiges;

	public int tBAusgabenNachwuchs;

	public int tLeistungDesigner;
	public int tLeistungMechaniker;
	public int tLeistungMarketing;
	public int tLeistungTrainer;
	public int tLeistungRenningenieur;
	public int tLeistungFanbetreuer;
	public int tLeistungBoxencrew;

	public int tAusgabenTrainer;
	public int tAusgabenRenningenieur;
	public int tAusgabenFanbetreuer;

	public int tVAusgabenTrainer;
	public int tVAusgabenRenningenieur;
	public int tVAusgabenFanbetreuer;
	
	public int tBAusgabenTrainer;
	public int tBAusgabenRenningenieur;
	public int tBAusgabenFanbetreuer;

	//Lackierung
	public int tColorAirbox;
	public int tColorDeflektor;
	public int tColorDiffusor;
	public int tColorFlipup;
	public int tColorFrontfluegel;
	public int tColorHeckfluegel;
	public int tColorNase;
	public int tColorSeitenkasten;
	public int tColorSpiegel;

	//Sponsoren
	public int tSponsor1;
	public int tSponsor2;
	public int tSponsor3;
	public int tSponsor4;
	public int tSponsor5;

	//Motorlieferant
	public int tMotorlieferant;

	//Startwerte
	public int tStartGeld;
	public int tStartTech;
	public int tStartGebaeude;
	public int tStartFanclubs;
		
	//Bestenliste
	public int beSize;
	public int beID;
	public int beSpielername;
	public int beTeamname;
	public int bePunkte;

	//email

	public int eSize;
	public int eID;
	public int eBetreff;
	public int eAbsender;	
	public int eEingangsdatum;
	public int eUngelesen;
	public int eGeloescht;
	public int eInhalt;
	
	//kredit
	public int kSize;
	public int kID;	
	public int kHoehe;
	public int kLaufzeit;
	public int kRate;
	public int kZins;

	//anlage
	public int aSize;
	public int aID;	
	public int aHoehe;
	public int aLaufzeit;
	public int aZins;
	public int aAuszahlung;

	//hallodedmundsieger
	public int htSize;
	public int htID;	
	public int htSaison;
	public int htGold;
	public int htSilber;
	public int htBronze;
	public int hdSize;
	public int hdID;	
	public int hdSaison;
	public int hdGold;
	public int hdSilber;
	public int hdBronze;
	
	//AnzahlAngestellte
	public int pSize;

	public int pID;
	public int pName;
	public int pTalent;
	public int pAktTeam;
	public int pAge;
	public int pGeburtstag;
	public int pJob;
	public int pGehalt;

	//pruduction
	public int prSize;
		
	public int prID;
	public int prItem;
	public int prNeed;
	public int prHaltbarkeit;
	public int prLeistung;
	public int prGewicht;
	public int prEingebaut;

	//EINKAUF
	
	public int einkaufAufkleber;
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
	Vector2 scrollWMDriver;
	Vector2 scrollWMTeams;
	
	Vector2 scrollBudget;
	Vector2 scrollSpielpunkte;

	//OPTIONS
	public bool zufaelligeAusfaelle;
	
	public int autoAufkleber;
	public int autoMuetzen;
	public int autoBettwaesche;
	public int autoFahnen;
	public int autoGlaeser;
	public int autoHandtuecher;
	public int autoKalender;
	public int autoKaffeetassen;
	public int autoKugelschreiber;
	public int autoMausmatten;
	public int autoPoster;
	public int autoRegenschirme;
	public int autoSchals;
	public int autoSocken;
	public int autoSparschweine;
	public int autoSpielzeugautos;
	public int autoTShirts;
	public int autoWimpel;

	public int regelNachtanken;
	public int benzinTraining;
	public int benzinQuali;
	public int benzinRennen;

	//WIDGETS

	public int[] spionageBudget;
	public float[] spionageFortschritt;

	public int regelTestfahrten;

	//GUI
	float originalWidth;
	float originalHeight;
	Vector3 scaleGUI;



	private object svMat;
}
