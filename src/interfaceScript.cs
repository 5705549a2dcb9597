/*
 * Holds the shared interface state for a Unity scene and connects it to sibling components on the
 * same GameObject. Start runs first. It restores user options from PlayerPrefs, applies the shadow
 * and anti-aliasing settings, caches the two cars' components, lays out every GUI window rectangle
 * and points cameraRTTG_ at a new render texture. Update then runs every frame. It re-lays out the
 * rectangles that depend on screen size or mouse position, refills myTeam, fahrerWMStand and
 * teamWMStand when they are empty while inGame is set, calls UpdateInput and TageVergehenLassen,
 * advances two timers and requests music from the sound component. Many int fields are fixed slot
 * numbers that form groups, and each group has a matching Size value.
 */
using System;
using UnityEngine;

public partial class interfaceScript : MonoBehaviour {
	/// <summary>
	/// Fields marked NonSerialized are neither saved by Unity nor shown in the Inspector, so each
	/// new instance starts from the initializer written here. Start then overwrites windowMode from
	/// PlayerPrefs, and only a stored value of exactly 1 makes it true; a missing key reads as 0,
	/// which gives false.
	/// </summary>
	[NonSerialized] public bool windowMode = true;
	[NonSerialized] public string spielstandName = string.Empty;
	[NonSerialized] public int room = 1;
	[NonSerialized] public string menue = string.Empty;
	[NonSerialized] public string messageBox = string.Empty;
	[NonSerialized] public string hintString = string.Empty;
	/// <summary>
	/// These references are public and serialized, but Start replaces forschungScript_ through rS_
	/// with the result of GetComponent on this GameObject. Whatever is assigned to them in the
	/// Inspector is therefore not what the code later uses.
	/// </summary>
	public forschungScript forschungScript_;
	public produktionScript produktionScript_;
	public teamgelaendeScript tgS_;
	public textScript textScript_;
	public dbScript dbScript_;
	public fanartikelScript faS_;
	public soundScript sS_;
	public mainmenueScript mmS_;
	public saisonScript saisonS_;
	public lackiererScript lackiererScript_;
	public raceScript rS_;
	/// <summary>
	/// Start does not reassign these two fields, unlike the references above, so they keep whatever
	/// the Inspector holds.
	/// </summary>
	public slotschalterScript slotschalterScript1_;
	public slotschalterScript slotschalterScript2_;
	[NonSerialized] public string sceneTeam1 = string.Empty;
	[NonSerialized] public string sceneTeam2 = string.Empty;
	[NonSerialized] public string raceSceneMessage = string.Empty;
	/// <summary>
	/// Both arrays are serialized, so the array stored in the Inspector, with its own length,
	/// replaces this 19-slot initializer when the object loads.
	/// </summary>
	public Texture2D[] flagbars = new Texture2D[19];
	public Texture2D[] tracks = new Texture2D[19];
	/// <summary>
	/// These defaults are also serialized, so Inspector data takes precedence over the strings
	/// written here.
	/// </summary>
	public string[] selStrings = new string[]{"Grid 1", "Grid 2", "Grid 3", "Grid 4"};
	public string[] toolbarStrings = new string[]{"Tool 1", "Tool 2", "Tool 3"};
	[NonSerialized] public bool toggleText = true;
	[NonSerialized] public Vector2 scrollPosition = new Vector2(0, 0);
	public Font montserratFont;
	public Font montserratFontBold;
	public Font nametagFont;
	public Font extraBoldFont;
	public Font digitalClockFont;
	public Font digitalFont;
	public Font digitalFontLarge;
	public Font helveticaBoldLarge;
	public PixelOffset pixelOffset;
	public RenderTexture renderTextureGarage;
	public Cloth[] cloths;
	public Camera configCamera;
	public Camera rttCamera;
	public GameObject cameraRTT_;
	public GameObject cameraRTTG_;
	/// <summary>
	/// The 70-slot size only applies until Unity loads the serialized value, as with the other
	/// public arrays.
	/// </summary>
	public string[] tutorials = new string[70];
	/// <summary>
	/// Start overwrites musicOn, shadowsOn, tutorialOn, antiAliasOn and distanzBlur from
	/// PlayerPrefs. Their true initializers only hold before Start has run, and startFunction is
	/// the only flag in this run that Start leaves alone.
	/// </summary>
	[NonSerialized] public bool musicOn = true;
	[NonSerialized] public bool shadowsOn = true;
	[NonSerialized] public bool tutorialOn = true;
	[NonSerialized] public bool antiAliasOn = true;
	[NonSerialized] public bool distanzBlur = true;
	[NonSerialized] public bool startFunction = true;
	[NonSerialized] public string tutorialText = string.Empty;
	/// <summary>
	/// Several arrays below repeat the literal length 19 that flagbars and tracks also use. The
	/// size is written out in each declaration rather than shared, so changing it means editing
	/// every one.
	/// </summary>
	[NonSerialized] public int[] gebaeudeFortschritt = new int[8];
	[NonSerialized] public int[] streckenkalender = new int[19];
	[NonSerialized] public string[] streckensieger = new string[19];
	[NonSerialized] public int[] fanartikelUmsatz = new int[12];
	[NonSerialized] public int[] fanartikelVerkauf = new int[12];
	[NonSerialized] public int[] dateTraining = new int[19];
	[NonSerialized] public int[] dateQuali = new int[19];
	[NonSerialized] public int[] dateRace = new int[19];
	[NonSerialized] public int[] finanzenAusgabenJahr = new int[19];
	[NonSerialized] public int[] finanzenEinnahmenJahr = new int[19];
	[NonSerialized] public int[] finanzenVermoegenJahr = new int[19];
	[NonSerialized] public int[] boxenaufstellung = new int[14];
	/// <summary>
	/// The three sponsor arrays here have 30 slots, and the four sponsor arrays further down have 5
	/// slots.
	/// </summary>
	[NonSerialized] public int[] sponsorPflege = new int[30];
	[NonSerialized] public int[] sponsorBonus = new int[30];
	[NonSerialized] public float[] sponsorInteresse = new float[30];
	[NonSerialized] public int[] sponsorGrundbetrag = new int[5];
	[NonSerialized] public int[] sponsorRennantritt = new int[5];
	[NonSerialized] public int[] sponsorSiegpraemie = new int[5];
	[NonSerialized] public int[] sponsorLaufzeit = new int[5];
	[NonSerialized] public float[] reifenZustand_1 = new float[12];
	[NonSerialized] public float[] reifenZustand_2 = new float[12];
	/// <summary>
	/// aktForschung starts at -1, outside the 0-based range of any array index.
	/// </summary>
	[NonSerialized] public int aktForschung = -1;
	[NonSerialized] public string notizen = "Notizen...";
	/// <summary>
	/// Each setup array below has exactly two slots.
	/// </summary>
	[NonSerialized] public int[] setupFrontfluegel = new int[2];
	[NonSerialized] public int[] setupHeckfluegel = new int[2];
	[NonSerialized] public int[] setupDeflektor = new int[2];
	[NonSerialized] public int[] setupFlipup = new int[2];
	[NonSerialized] public int[] setupKuehloeffnung = new int[2];
	[NonSerialized] public int[] setupBodenfreiheit = new int[2];
	[NonSerialized] public int[] setupReifendruckVorne = new int[2];
	[NonSerialized] public int[] setupReifendruckHinten = new int[2];
	[NonSerialized] public int[] setupRadsturzVorne = new int[2];
	[NonSerialized] public int[] setupRadsturzHinten = new int[2];
	[NonSerialized] public int[] setupFederungVorne = new int[2];
	[NonSerialized] public int[] setupFederungHinten = new int[2];
	[NonSerialized] public int[] setupBremsenVorne = new int[2];
	[NonSerialized] public int[] setupBremsenHinten = new int[2];
	[NonSerialized] public int[] setupAchsuebersetzung = new int[2];
	[NonSerialized] public int[] setupUmdrehungen = new int[2];
	[NonSerialized] public int[] setupKers = new int[2];
	[NonSerialized] public int[] setupMotoreinstellung = new int[2];
	/// <summary>
	/// All four mausItem_ values start at -1, the same starting value used for aktForschung.
	/// </summary>
	[NonSerialized] public int mausItem_id = -1;
	[NonSerialized] public int mausItem_item = -1;
	[NonSerialized] public int mausItem_need = -1;
	[NonSerialized] public int mausItem_haltbarkeit = -1;
	/// <summary>
	/// UnityScript.Lang.Array is the dynamic array type of the UnityScript runtime, and its length
	/// property reports the element count. All three arrays start empty. Update treats a length of
	/// zero or less, while inGame is set, as the cue to refill them through MyTeam, FahrerWMStand
	/// and TeamWMStand. Clearing one of them in game therefore causes a rebuild on the next frame.
	/// </summary>
	[NonSerialized] public UnityScript.Lang.Array myTeam = new UnityScript.Lang.Array();
	[NonSerialized] public UnityScript.Lang.Array fahrerWMStand = new UnityScript.Lang.Array();
	[NonSerialized] public UnityScript.Lang.Array teamWMStand = new UnityScript.Lang.Array();
	/// <summary>
	/// The day counter starts at 1 and the year at 2011 for a fresh instance.
	/// </summary>
	[NonSerialized] public int aktTag = 1;
	[NonSerialized] public int aktJahr = 2011;
	[NonSerialized] public float kreditZins = 9.8f;
	[NonSerialized] public int kreditlimit = 10000000;
	[NonSerialized] public float anlageZins = 4.2f;
	[NonSerialized] public int fanclubNeed = 100;
	/// <summary>
	/// There are 35 slots, 0 through 34, and Start assigns all of them. Update reassigns every slot
	/// except 2, 3, 4, 5, 6, 10 and 16. Those seven keep the values Start computed, so the
	/// right-aligned ones among them (5, 6, 10 and 16) stay at the Screen.width that was current
	/// when Start ran.
	/// </summary>
	[NonSerialized] public Rect[] windows = new Rect[35];
	/// <summary>
	/// fSize is one more than the highest slot in this group: the slots run 1 through 66 and fSize
	/// is 67. A record with fSize entries therefore has indices 0 to 66, and none of these names
	/// uses index 0. Adding a slot means raising fSize as well.
	/// </summary>
	[NonSerialized] public int fSize = 67;
	[NonSerialized] public int fName = 1;
	[NonSerialized] public int fVorname = 2;
	[NonSerialized] public int fNation = 3;
	[NonSerialized] public int fTalent = 4;
	[NonSerialized] public int fAktTeam = 5;
	[NonSerialized] public int fKlasse = 6;
	[NonSerialized] public int fAge = 7;
	[NonSerialized] public int fGeburtstag = 8;
	[NonSerialized] public int fVertragsende = 9;
	[NonSerialized] public int fFahrerposition = 10;
	[NonSerialized] public int fPic = 11;
	[NonSerialized] public int fAktPunkte = 12;
	[NonSerialized] public int fStarts = 13;
	[NonSerialized] public int fSiege = 14;
	[NonSerialized] public int fPoles = 15;
	[NonSerialized] public int fSchnellsteRunden = 16;
	[NonSerialized] public int fWMs = 17;
	[NonSerialized] public int fGesamtpunkte = 18;
	[NonSerialized] public int fGehalt = 19;
	[NonSerialized] public int fWMPraemie = 20;
	[NonSerialized] public int fSiegpraemie = 21;
	[NonSerialized] public int fGewicht = 22;
	[NonSerialized] public int fVertragsendeNext = 23;
	[NonSerialized] public int fGehaltNext = 24;
	[NonSerialized] public int fWMPraemieNext = 25;
	[NonSerialized] public int fSiegpraemieNext = 26;
	[NonSerialized] public int fAktTeamNext = 27;
	[NonSerialized] public int fVertragsangebot = 28;
	[NonSerialized] public int fNachwuchs = 29;
	[NonSerialized] public int fAktSiege = 30;
	[NonSerialized] public int fRenningenieur = 31;
	/// <summary>
	/// Each trait from fKurvenfahrt (32) to fTeamduellant (47) has a matching fTraining slot
	/// exactly 17 higher. For example, 32 + 17 = 49 for fTrainingKurvenfahrt and 47 + 17 = 64 for
	/// fTrainingTeamduellant. fTalentFortschritt (48) sits between the two blocks, and
	/// fTrainingTalent is 65, not fTalent (4) plus 17.
	/// </summary>
	[NonSerialized] public int fKurvenfahrt = 32;
	[NonSerialized] public int fStarter = 33;
	[NonSerialized] public int fVorsichtig = 34;
	[NonSerialized] public int fUeberholexperte = 35;
	[NonSerialized] public int fBlocker = 36;
	[NonSerialized] public int fRegenfahrer = 37;
	[NonSerialized] public int fTeamgeist = 38;
	[NonSerialized] public int fReifenschonend = 39;
	[NonSerialized] public int fSpritsparend = 40;
	[NonSerialized] public int fQualifikationsexperte = 41;
	[NonSerialized] public int fSponsormagnet = 42;
	[NonSerialized] public int fFanliebling = 43;
	[NonSerialized] public int fSiegeswillen = 44;
	[NonSerialized] public int fEgoist = 45;
	[NonSerialized] public int fReifenliebhaber = 46;
	[NonSerialized] public int fTeamduellant = 47;
	[NonSerialized] public int fTalentFortschritt = 48;
	[NonSerialized] public int fTrainingKurvenfahrt = 49;
	[NonSerialized] public int fTrainingStarter = 50;
	[NonSerialized] public int fTrainingVorsichtig = 51;
	[NonSerialized] public int fTrainingUeberholexperte = 52;
	[NonSerialized] public int fTrainingBlocker = 53;
	[NonSerialized] public int fTrainingRegenfahrer = 54;
	[NonSerialized] public int fTrainingTeamgeist = 55;
	[NonSerialized] public int fTrainingReifenschonend = 56;
	[NonSerialized] public int fTrainingSpritsparend = 57;
	[NonSerialized] public int fTrainingQualifikationsexperte = 58;
	[NonSerialized] public int fTrainingSponsormagnet = 59;
	[NonSerialized] public int fTrainingFanliebling = 60;
	[NonSerialized] public int fTrainingSiegeswillen = 61;
	[NonSerialized] public int fTrainingEgoist = 62;
	[NonSerialized] public int fTrainingReifenliebhaber = 63;
	[NonSerialized] public int fTrainingTeamduellant = 64;
	[NonSerialized] public int fTrainingTalent = 65;
	[NonSerialized] public int fPos = 66;
	/// <summary>
	/// The same pattern holds here. Slots run 1 through 180 and tSize is 181, so slot 0 again has
	/// no name.
	/// </summary>
	[NonSerialized] public int tSize = 181;
	[NonSerialized] public int tName = 1;
	[NonSerialized] public int tLogo = 2;
	[NonSerialized] public int tNation = 3;
	[NonSerialized] public int tGeld = 4;
	[NonSerialized] public int tSpielername = 5;
	[NonSerialized] public int tSpieler = 6;
	[NonSerialized] public int tStaerke = 7;
	[NonSerialized] public int tAktPunkte = 8;
	[NonSerialized] public int tStarts = 9;
	[NonSerialized] public int tSiege = 10;
	[NonSerialized] public int tPoles = 11;
	[NonSerialized] public int tSchnellsteRunden = 12;
	[NonSerialized] public int tWMs = 13;
	[NonSerialized] public int tGesamtpunkte = 14;
	[NonSerialized] public int tStandort = 15;
	[NonSerialized] public int tKartTeam = 16;
	[NonSerialized] public int tFormel3000Team = 17;
	[NonSerialized] public int tKartFoerderung = 18;
	[NonSerialized] public int tFormel3000Foerderung = 19;
	[NonSerialized] public int tKartLeistung = 20;
	[NonSerialized] public int tFormel3000Leistung = 21;
	/// <summary>
	/// The 18 items from tAufkleber (22) to tWimpel (39) repeat in the same order in the tPreis,
	/// tVerkauf and tUmsatz blocks. Each block starts 18 above the previous one, so tAufkleber 22
	/// becomes tPreisAufkleber 40, tVerkaufAufkleber 58 and tUmsatzAufkleber 76.
	/// </summary>
	[NonSerialized] public int tAufkleber = 22;
	[NonSerialized] public int tMuetzen = 23;
	[NonSerialized] public int tBettwaesche = 24;
	[NonSerialized] public int tFahnen = 25;
	[NonSerialized] public int tGlaeser = 26;
	[NonSerialized] public int tHandtuecher = 27;
	[NonSerialized] public int tKalender = 28;
	[NonSerialized] public int tKaffeetassen = 29;
	[NonSerialized] public int tKugelschreiber = 30;
	[NonSerialized] public int tMausmatten = 31;
	[NonSerialized] public int tPoster = 32;
	[NonSerialized] public int tRegenschirme = 33;
	[NonSerialized] public int tSchals = 34;
	[NonSerialized] public int tSocken = 35;
	[NonSerialized] public int tSparschweine = 36;
	[NonSerialized] public int tSpielzeugautos = 37;
	[NonSerialized] public int tTShirts = 38;
	[NonSerialized] public int tWimpel = 39;
	[NonSerialized] public int tPreisAufkleber = 40;
	[NonSerialized] public int tPreisMuetzen = 41;
	[NonSerialized] public int tPreisBettwaesche = 42;
	[NonSerialized] public int tPreisFahnen = 43;
	[NonSerialized] public int tPreisGlaeser = 44;
	[NonSerialized] public int tPreisHandtuecher = 45;
	[NonSerialized] public int tPreisKalender = 46;
	[NonSerialized] public int tPreisKaffeetassen = 47;
	[NonSerialized] public int tPreisKugelschreiber = 48;
	[NonSerialized] public int tPreisMausmatten = 49;
	[NonSerialized] public int tPreisPoster = 50;
	[NonSerialized] public int tPreisRegenschirme = 51;
	[NonSerialized] public int tPreisSchals = 52;
	[NonSerialized] public int tPreisSocken = 53;
	[NonSerialized] public int tPreisSparschweine = 54;
	[NonSerialized] public int tPreisSpielzeugautos = 55;
	[NonSerialized] public int tPreisTShirts = 56;
	[NonSerialized] public int tPreisWimpel = 57;
	[NonSerialized] public int tVerkaufAufkleber = 58;
	[NonSerialized] public int tVerkaufMuetzen = 59;
	[NonSerialized] public int tVerkaufBettwaesche = 60;
	[NonSerialized] public int tVerkaufFahnen = 61;
	[NonSerialized] public int tVerkaufGlaeser = 62;
	[NonSerialized] public int tVerkaufHandtuecher = 63;
	[NonSerialized] public int tVerkaufKalender = 64;
	[NonSerialized] public int tVerkaufKaffeetassen = 65;
	[NonSerialized] public int tVerkaufKugelschreiber = 66;
	[NonSerialized] public int tVerkaufMausmatten = 67;
	[NonSerialized] public int tVerkaufPoster = 68;
	[NonSerialized] public int tVerkaufRegenschirme = 69;
	[NonSerialized] public int tVerkaufSchals = 70;
	[NonSerialized] public int tVerkaufSocken = 71;
	[NonSerialized] public int tVerkaufSparschweine = 72;
	[NonSerialized] public int tVerkaufSpielzeugautos = 73;
	[NonSerialized] public int tVerkaufTShirts = 74;
	[NonSerialized] public int tVerkaufWimpel = 75;
	[NonSerialized] public int tUmsatzAufkleber = 76;
	[NonSerialized] public int tUmsatzMuetzen = 77;
	[NonSerialized] public int tUmsatzBettwaesche = 78;
	[NonSerialized] public int tUmsatzFahnen = 79;
	[NonSerialized] public int tUmsatzGlaeser = 80;
	[NonSerialized] public int tUmsatzHandtuecher = 81;
	[NonSerialized] public int tUmsatzKalender = 82;
	[NonSerialized] public int tUmsatzKaffeetassen = 83;
	[NonSerialized] public int tUmsatzKugelschreiber = 84;
	[NonSerialized] public int tUmsatzMausmatten = 85;
	[NonSerialized] public int tUmsatzPoster = 86;
	[NonSerialized] public int tUmsatzRegenschirme = 87;
	[NonSerialized] public int tUmsatzSchals = 88;
	[NonSerialized] public int tUmsatzSocken = 89;
	[NonSerialized] public int tUmsatzSparschweine = 90;
	[NonSerialized] public int tUmsatzSpielzeugautos = 91;
	[NonSerialized] public int tUmsatzTShirts = 92;
	[NonSerialized] public int tUmsatzWimpel = 93;
	[NonSerialized] public int tAktSiege = 94;
	/// <summary>
	/// The 16 slots from tAusgabenFahrer (95) to tEinnahmenSonstiges (110) reappear in the tV block
	/// at +16 and in the tB block at +34. For example, 95 becomes 111 and then 129, and 110 becomes
	/// 126 and then 144.
	/// </summary>
	[NonSerialized] public int tAusgabenFahrer = 95;
	[NonSerialized] public int tAusgabenMechaniker = 96;
	[NonSerialized] public int tAusgabenDesigner = 97;
	[NonSerialized] public int tAusgabenBueropersonal = 98;
	[NonSerialized] public int tAusgabenBoxencrew = 99;
	[NonSerialized] public int tAusgabenLieferanten = 100;
	[NonSerialized] public int tAusgabenFuE = 101;
	[NonSerialized] public int tAusgabenTeamgelaende = 102;
	[NonSerialized] public int tAusgabenFanartikel = 103;
	[NonSerialized] public int tAusgabenBank = 104;
	[NonSerialized] public int tAusgabenSonstiges = 105;
	[NonSerialized] public int tEinnahmenSponsoren = 106;
	[NonSerialized] public int tEinnahmenFanartikel = 107;
	[NonSerialized] public int tEinnahmenBank = 108;
	[NonSerialized] public int tEinnahmenRennpraemien = 109;
	[NonSerialized] public int tEinnahmenSonstiges = 110;
	[NonSerialized] public int tVAusgabenFahrer = 111;
	[NonSerialized] public int tVAusgabenMechaniker = 112;
	[NonSerialized] public int tVAusgabenDesigner = 113;
	[NonSerialized] public int tVAusgabenBueropersonal = 114;
	[NonSerialized] public int tVAusgabenBoxencrew = 115;
	[NonSerialized] public int tVAusgabenLieferanten = 116;
	[NonSerialized] public int tVAusgabenFuE = 117;
	[NonSerialized] public int tVAusgabenTeamgelaende = 118;
	[NonSerialized] public int tVAusgabenFanartikel = 119;
	[NonSerialized] public int tVAusgabenBank = 120;
	[NonSerialized] public int tVAusgabenSonstiges = 121;
	[NonSerialized] public int tVEinnahmenSponsoren = 122;
	[NonSerialized] public int tVEinnahmenFanartikel = 123;
	[NonSerialized] public int tVEinnahmenBank = 124;
	[NonSerialized] public int tVEinnahmenRennpraemien = 125;
	[NonSerialized] public int tVEinnahmenSonstiges = 126;
	/// <summary>
	/// The Nachwuchs slots do not follow the +16/+34 offsets: tAusgabenNachwuchs is 127,
	/// tVAusgabenNachwuchs is 128 and tBAusgabenNachwuchs is 145. Code that steps between blocks by
	/// a fixed offset cannot reach them that way.
	/// </summary>
	[NonSerialized] public int tAusgabenNachwuchs = 127;
	[NonSerialized] public int tVAusgabenNachwuchs = 128;
	[NonSerialized] public int tBAusgabenFahrer = 129;
	[NonSerialized] public int tBAusgabenMechaniker = 130;
	[NonSerialized] public int tBAusgabenDesigner = 131;
	[NonSerialized] public int tBAusgabenBueropersonal = 132;
	[NonSerialized] public int tBAusgabenBoxencrew = 133;
	[NonSerialized] public int tBAusgabenLieferanten = 134;
	[NonSerialized] public int tBAusgabenFuE = 135;
	[NonSerialized] public int tBAusgabenTeamgelaende = 136;
	[NonSerialized] public int tBAusgabenFanartikel = 137;
	[NonSerialized] public int tBAusgabenBank = 138;
	[NonSerialized] public int tBAusgabenSonstiges = 139;
	[NonSerialized] public int tBEinnahmenSponsoren = 140;
	[NonSerialized] public int tBEinnahmenFanartikel = 141;
	[NonSerialized] public int tBEinnahmenBank = 142;
	[NonSerialized] public int tBEinnahmenRennpraemien = 143;
	[NonSerialized] public int tBEinnahmenSonstiges = 144;
	[NonSerialized] public int tBAusgabenNachwuchs = 145;
	[NonSerialized] public int tLeistungDesigner = 146;
	[NonSerialized] public int tLeistungMechaniker = 147;
	[NonSerialized] public int tLeistungMarketing = 148;
	[NonSerialized] public int tLeistungTrainer = 149;
	[NonSerialized] public int tLeistungRenningenieur = 150;
	[NonSerialized] public int tLeistungFanbetreuer = 151;
	[NonSerialized] public int tLeistungBoxencrew = 152;
	/// <summary>
	/// The Trainer, Renningenieur and Fanbetreuer slots use their own small offsets. tAusgaben is
	/// 153–155, tVAusgaben is 3 higher at 156–158, and tBAusgaben is 6 higher at 159–161.
	/// </summary>
	[NonSerialized] public int tAusgabenTrainer = 153;
	[NonSerialized] public int tAusgabenRenningenieur = 154;
	[NonSerialized] public int tAusgabenFanbetreuer = 155;
	[NonSerialized] public int tVAusgabenTrainer = 156;
	[NonSerialized] public int tVAusgabenRenningenieur = 157;
	[NonSerialized] public int tVAusgabenFanbetreuer = 158;
	[NonSerialized] public int tBAusgabenTrainer = 159;
	[NonSerialized] public int tBAusgabenRenningenieur = 160;
	[NonSerialized] public int tBAusgabenFanbetreuer = 161;
	/// <summary>
	/// There are nine color slots (162–170), followed by five sponsor slots (171–175).
	/// </summary>
	[NonSerialized] public int tColorAirbox = 162;
	[NonSerialized] public int tColorDeflektor = 163;
	[NonSerialized] public int tColorDiffusor = 164;
	[NonSerialized] public int tColorFlipup = 165;
	[NonSerialized] public int tColorFrontfluegel = 166;
	[NonSerialized] public int tColorHeckfluegel = 167;
	[NonSerialized] public int tColorNase = 168;
	[NonSerialized] public int tColorSeitenkasten = 169;
	[NonSerialized] public int tColorSpiegel = 170;
	[NonSerialized] public int tSponsor1 = 171;
	[NonSerialized] public int tSponsor2 = 172;
	[NonSerialized] public int tSponsor3 = 173;
	[NonSerialized] public int tSponsor4 = 174;
	[NonSerialized] public int tSponsor5 = 175;
	[NonSerialized] public int tMotorlieferant = 176;
	[NonSerialized] public int tStartGeld = 177;
	[NonSerialized] public int tStartTech = 178;
	[NonSerialized] public int tStartGebaeude = 179;
	[NonSerialized] public int tStartFanclubs = 180;
	/// <summary>
	/// The smaller groups below use the same scheme. Numbering starts at 1, and each Size is one
	/// above its group's highest slot; for example, beSize is 4 for slots 1–3 and pSize is 8 for
	/// slots 1–7.
	/// </summary>
	[NonSerialized] public int beSize = 4;
	[NonSerialized] public int beSpielername = 1;
	[NonSerialized] public int beTeamname = 2;
	[NonSerialized] public int bePunkte = 3;
	[NonSerialized] public int eSize = 7;
	[NonSerialized] public int eBetreff = 1;
	[NonSerialized] public int eAbsender = 2;
	[NonSerialized] public int eEingangsdatum = 3;
	[NonSerialized] public int eUngelesen = 4;
	[NonSerialized] public int eGeloescht = 5;
	[NonSerialized] public int eInhalt = 6;
	[NonSerialized] public int kSize = 5;
	[NonSerialized] public int kHoehe = 1;
	[NonSerialized] public int kLaufzeit = 2;
	[NonSerialized] public int kRate = 3;
	[NonSerialized] public int kZins = 4;
	[NonSerialized] public int aSize = 5;
	[NonSerialized] public int aHoehe = 1;
	[NonSerialized] public int aLaufzeit = 2;
	[NonSerialized] public int aZins = 3;
	[NonSerialized] public int aAuszahlung = 4;
	[NonSerialized] public int htSize = 5;
	[NonSerialized] public int htSaison = 1;
	[NonSerialized] public int htGold = 2;
	[NonSerialized] public int htSilber = 3;
	[NonSerialized] public int htBronze = 4;
	[NonSerialized] public int hdSize = 5;
	[NonSerialized] public int hdSaison = 1;
	[NonSerialized] public int hdGold = 2;
	[NonSerialized] public int hdSilber = 3;
	[NonSerialized] public int hdBronze = 4;
	[NonSerialized] public int pSize = 8;
	[NonSerialized] public int pName = 1;
	[NonSerialized] public int pTalent = 2;
	[NonSerialized] public int pAktTeam = 3;
	[NonSerialized] public int pAge = 4;
	[NonSerialized] public int pGeburtstag = 5;
	[NonSerialized] public int pJob = 6;
	[NonSerialized] public int pGehalt = 7;
	[NonSerialized] public int prSize = 7;
	[NonSerialized] public int prItem = 1;
	[NonSerialized] public int prNeed = 2;
	[NonSerialized] public int prHaltbarkeit = 3;
	[NonSerialized] public int prLeistung = 4;
	[NonSerialized] public int prGewicht = 5;
	[NonSerialized] public int prEingebaut = 6;
	/// <summary>
	/// Each of these scroll positions starts at the origin and is kept across frames, unlike the
	/// rectangles in windows, which Update mostly rebuilds.
	/// </summary>
	[NonSerialized] public Vector2 scrollWMDriver = new Vector2(0, 0);
	[NonSerialized] public Vector2 scrollWMTeams = new Vector2(0, 0);
	[NonSerialized] public Vector2 scrollBudget = new Vector2(0, 0);
	[NonSerialized] public Vector2 scrollSpielpunkte = new Vector2(0, 0);
	/// <summary>
	/// There are 18 values, all starting at 100, named in the same item order as the tAufkleber to
	/// tWimpel slots.
	/// </summary>
	[NonSerialized] public int autoAufkleber = 100;
	[NonSerialized] public int autoMuetzen = 100;
	[NonSerialized] public int autoBettwaesche = 100;
	[NonSerialized] public int autoFahnen = 100;
	[NonSerialized] public int autoGlaeser = 100;
	[NonSerialized] public int autoHandtuecher = 100;
	[NonSerialized] public int autoKalender = 100;
	[NonSerialized] public int autoKaffeetassen = 100;
	[NonSerialized] public int autoKugelschreiber = 100;
	[NonSerialized] public int autoMausmatten = 100;
	[NonSerialized] public int autoPoster = 100;
	[NonSerialized] public int autoRegenschirme = 100;
	[NonSerialized] public int autoSchals = 100;
	[NonSerialized] public int autoSocken = 100;
	[NonSerialized] public int autoSparschweine = 100;
	[NonSerialized] public int autoSpielzeugautos = 100;
	[NonSerialized] public int autoTShirts = 100;
	[NonSerialized] public int autoWimpel = 100;
	/// <summary>
	/// These three amounts start at 30, 20 and 150.
	/// </summary>
	[NonSerialized] public int benzinTraining = 30;
	[NonSerialized] public int benzinQuali = 20;
	[NonSerialized] public int benzinRennen = 150;
	/// <summary>
	/// Both spionage arrays have 100 slots, which start at 0 and 0f.
	/// </summary>
	[NonSerialized] public int[] spionageBudget = new int[100];
	[NonSerialized] public float[] spionageFortschritt = new float[100];
	[NonSerialized] public int regelTestfahrten = 8;
	/// <summary>
	/// inGame is serialized, so it can be set in the Inspector. Update only refills the three
	/// dynamic arrays while it is true.
	/// </summary>
	public bool inGame;
	public CameraOrbit cameraOrbitDrive_;
	public CameraOrbit cameraOrbitPit_;
	public Camera cameraMain_;
	public Camera cameraDrive_;
	public Camera cameraPit_;
	public Camera camera3_;
	public scriptRTT rttScript_;
	public GameObject modell_1;
	public GameObject modell_2;
	public GameObject modell_3;
	public GameObject car1_;
	public GameObject car2_;
	/// <summary>
	/// The 1024 default matches the literal panel width that Start and Update use to center windows
	/// 0, 1, 7 and 8.
	/// </summary>
	public float originalWidth = 1024f;
	public float originalHeight = 768f;
	
	/// <summary>
	/// Start has to finish before Update relies on any of its results. The rectangles, the sibling
	/// references, the cached car scripts and the render texture are all created here. Update also
	/// reads mmS_ and sS_, which are set at the top of this method.
	/// </summary>
	public virtual void Start () {
		// Each lookup uses GetComponent on this same GameObject. A missing component leaves its
		// field null. rS_ is dereferenced further down in this method, so the raceScript component
		// has to be present here.
		forschungScript_ = (forschungScript)gameObject.transform.GetComponent(typeof(forschungScript));
		produktionScript_ = (produktionScript)gameObject.transform.GetComponent(typeof(produktionScript));
		tgS_ = (teamgelaendeScript)gameObject.transform.GetComponent(typeof(teamgelaendeScript));
		textScript_ = (textScript)gameObject.transform.GetComponent(typeof(textScript));
		dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript));
		faS_ = (fanartikelScript)gameObject.transform.GetComponent(typeof(fanartikelScript));
		sS_ = (soundScript)gameObject.transform.GetComponent(typeof(soundScript));
		mmS_ = (mainmenueScript)gameObject.transform.GetComponent(typeof(mainmenueScript));
		saisonS_ = (saisonScript)gameObject.transform.GetComponent(typeof(saisonScript));
		lackiererScript_ = (lackiererScript)gameObject.transform.GetComponent(typeof(lackiererScript));
		rS_ = (raceScript)gameObject.transform.GetComponent(typeof(raceScript));
		// AudioListener.volume is global and scales all audio in the scene. When the key has never
		// been stored, the 0.5 default applies.
		AudioListener.volume = PlayerPrefs.GetFloat("Gesamtlautstaerke", 0.5f);
		// Every option key defaults to 1, so an install with no saved preferences starts with all
		// options on. The checks below treat only 0 as off, so any other stored number reads as
		// on.
		var musicBool = PlayerPrefs.GetInt("musicOn", 1);
		var shadowsBool = PlayerPrefs.GetInt("shadowsOn", 1);
		var tutorialBool = PlayerPrefs.GetInt("tutorialOn", 1);
		var antiAliasBool = PlayerPrefs.GetInt("antiAliasOn", 1);
		var blurBool = PlayerPrefs.GetInt("distanzBlur", 1);
		var sceneBool = PlayerPrefs.GetInt("raceScenes", 1);
		if(musicBool == 0)
			musicOn = false;
		else
			musicOn = true;
		if(shadowsBool == 0)
			shadowsOn = false;
		else
			shadowsOn = true;
		if(tutorialBool == 0)
			tutorialOn = false;
		else
			tutorialOn = true;
		if(antiAliasBool == 0)
			antiAliasOn = false;
		else
			antiAliasOn = true;
		if(blurBool == 0)
			distanzBlur = false;
		else
			distanzBlur = true;
		// This option is not kept in a field of this class. It is written straight into
		// rS_.toggleSzenen, which is why rS_ must already have been fetched above.
		if(sceneBool == 0)
			rS_.toggleSzenen = false;
		else
			rS_.toggleSzenen = true;
		// This read passes no default, so a missing key yields 0.
		selectedBackground = PlayerPrefs.GetInt("Background");
		// Unlike the toggles above, this one needs the stored value to be exactly 1. A missing key
		// uses default 0, which makes it false.
		windowMode = PlayerPrefs.GetInt("windowMode", 0) == 1;
		// QualitySettings.shadowDistance is global and affects every camera. A value of 0 means no
		// shadows are drawn at any distance, and 400 sets the range used when shadows are on.
		if(!shadowsOn)
			QualitySettings.shadowDistance = 0;
		else
			QualitySettings.shadowDistance = 400;
		var trans = cameraRTT_.transform;
		// The anti-aliasing effect is looked up on cameraRTT_ and switched on or off here. It has
		// to exist on that object, because its enabled flag is set unconditionally.
		var antialiasingRTT = (AntialiasingAsPostEffect)trans.GetComponent(typeof(AntialiasingAsPostEffect));
		if(!antiAliasOn)
			antialiasingRTT.enabled = false;
		else
			antialiasingRTT.enabled = true;
		// The two cars' color and parts components are fetched once and kept in fields. car1_ and
		// car2_ must therefore be assigned in the Inspector before Start runs.
		car1CarColorScript = (carColorScript)car1_.transform.GetComponent(typeof(carColorScript));
		car1CarTeileScript = (carTeileScript)car1_.transform.GetComponent(typeof(carTeileScript));
		car2CarColorScript = (carColorScript)car2_.transform.GetComponent(typeof(carColorScript));
		car2CarTeileScript = (carTeileScript)car2_.transform.GetComponent(typeof(carTeileScript));
		// The centered x uses integer division. On a 1280-wide screen, (1280 - 1024) / 2 = 128. On
		// a 1000-wide screen it gives -12, so the panel overhangs both edges.
		windows[0] = new Rect((Screen.width - 1024) / 2, 0, 1024, 160); //Fahrerstatus
		// The y offset is computed from the middle of the screen: at a height of 768 it comes to
		// 384 + 315 = 699.
		windows[1] = new Rect(0 + (Screen.width - 1024) / 2, Screen.height / 2 + 315, 1024, 160); //Jahresübersicht
		windows[2] = new Rect(0, 60, 260, 409); //Car
		windows[3] = new Rect(0, 630, 256, 128); //Tracks
		windows[4] = new Rect(0, 480, 256, 128); //Status
		// Right-aligned panels start at Screen.width - 256. Because these are not recomputed in
		// Update, a later change of width leaves them where Start placed them.
		windows[5] = new Rect(0 + (Screen.width - 256), 60, 256, 128); //Next/Last Race
		windows[6] = new Rect(0 + (Screen.width - 256), 260, 256, 128); //Team Buttons
		windows[7] = new Rect((Screen.width - 1024) / 2, Screen.height - 75, 1024, 75); //Tag vergehen lassen
		windows[8] = new Rect(0 + (Screen.width - 1024) / 2, Screen.height / 2 + 380, 1024, 160); //Meldung vom Chef
		// Both mouse-following rectangles start 3 units right of and below the pointer position.
		// Update later moves slot 30 to a different offset.
		windows[9] = new Rect(Mouse.x + 3, Mouse.y + 3, 256, 256); //MausItem
		windows[10] = new Rect(0 + (Screen.width - 256), 660, 256, 128);
		windows[11] = new Rect(0, 0, Screen.width, Screen.height); //Textfenster 1
		windows[12] = new Rect(0, 0, Screen.width, Screen.height); //Textfenster 2
		windows[13] = new Rect(0, 0, Screen.width, Screen.height); //Textfenster 3
		windows[14] = new Rect(0, 0, Screen.width, Screen.height); //TSession1
		windows[15] = new Rect(0, 0, Screen.width, Screen.height); //TSession2
		windows[16] = new Rect(0 + (Screen.width - 256), 460, 256, 128);
		windows[17] = new Rect(0, 0, Screen.width, Screen.height); //Haltbarkeit
		windows[18] = new Rect(0, 0, Screen.width, Screen.height); //Austausch
		windows[19] = new Rect(0, 0, Screen.width, Screen.height); //Wetter
		windows[20] = new Rect(0, 0, Screen.width, Screen.height); //Fahrer
		windows[21] = new Rect(0, 0, Screen.width, Screen.height); //Quali
		windows[22] = new Rect(0, 0, Screen.width, Screen.height); //Rennen
		windows[23] = new Rect(0, 0, Screen.width, Screen.height); //Menue
		windows[24] = new Rect(0, 0, Screen.width, Screen.height); //Lackierer
		windows[25] = new Rect(0, 0, Screen.width, Screen.height); //Steuerung
		windows[26] = new Rect(0, 0, Screen.width, Screen.height); //Box
		windows[27] = new Rect(0, 0, Screen.width, Screen.height); //Pause
		windows[28] = new Rect(0, 0, Screen.width, Screen.height); //Highscore
		windows[29] = new Rect(0, 0, Screen.width, Screen.height); //Credits
		windows[30] = new Rect(Mouse.x + 3, Mouse.y + 3, 256, 256); //MausItemRechts
		windows[31] = new Rect(0, 0, Screen.width, Screen.height); //Unfall
		windows[32] = new Rect(0, 0, Screen.width, Screen.height); //Ziel
		windows[33] = new Rect(0, 0, Screen.width, Screen.height); //Kamera
		windows[34] = new Rect(0, 0, Screen.width, Screen.height); //Streckenkarte
		// The interface starts with the menue state string for the main menu.
		menue = "Menue_Mainmenue";
		// The texture is square, 1536 pixels on each side, with a 16-bit depth buffer and 32-bit
		// ARGB color. A new one is created each time Start runs.
		renderTextureGarage = new RenderTexture(1536, 1536, 16, RenderTextureFormat.ARGB32);
		// Setting targetTexture makes this camera render into renderTextureGarage instead of the
		// screen. The .camera accessor is Unity's shortcut to the Camera component attached to
		// that GameObject.
		cameraRTTG_.camera.targetTexture = renderTextureGarage;
	}
	
	/// <summary>
	/// Update runs once per frame after Start. The order matters: the layout is refreshed before
	/// input is handled, and the day logic runs after input in the same frame.
	/// </summary>
	public virtual void Update () {
		// Rebuilding these rectangles every frame keeps the centered and full-screen windows
		// aligned after a change of resolution or window size. For example, if the width goes from
		// 1280 to 1920, slot 0 moves from x 128 to x 448 on the next frame.
		windows[0] = new Rect((Screen.width - 1024) / 2, 0, 1024, 160);
		windows[1] = new Rect((Screen.width - 1024) / 2, Screen.height / 2 + 315, 1024, 160);
		windows[7] = new Rect((Screen.width - 1024) / 2, Screen.height - 75, 1024, 75);
		windows[8] = new Rect((Screen.width - 1024) / 2, Screen.height / 2 + 380, 1024, 160);
		windows[9] = new Rect(Mouse.x + 3, Mouse.y + 3, 256, 256);
		windows[11] = new Rect(0, 0, Screen.width, Screen.height);
		windows[12] = new Rect(0, 0, Screen.width, Screen.height);
		windows[13] = new Rect(0, 0, Screen.width, Screen.height);
		windows[14] = new Rect(0, 0, Screen.width, Screen.height);
		windows[15] = new Rect(0, 0, Screen.width, Screen.height);
		windows[17] = new Rect(0, 0, Screen.width, Screen.height);
		windows[18] = new Rect(0, 0, Screen.width, Screen.height);
		windows[19] = new Rect(0, 0, Screen.width, Screen.height);
		windows[20] = new Rect(0, 0, Screen.width, Screen.height);
		windows[21] = new Rect(0, 0, Screen.width, Screen.height);
		windows[22] = new Rect(0, 0, Screen.width, Screen.height);
		windows[23] = new Rect(0, 0, Screen.width, Screen.height);
		windows[24] = new Rect(0, 0, Screen.width, Screen.height);
		windows[25] = new Rect(0, 0, Screen.width, Screen.height);
		windows[26] = new Rect(0, 0, Screen.width, Screen.height);
		windows[27] = new Rect(0, 0, Screen.width, Screen.height);
		windows[28] = new Rect(0, 0, Screen.width, Screen.height);
		windows[29] = new Rect(0, 0, Screen.width, Screen.height);
		// Unlike in Start, this mouse-following rectangle uses no horizontal offset and subtracts
		// 180 from the pointer's y value. From the first frame on, it sits at that position
		// instead of the +3/+3 one.
		windows[30] = new Rect(Mouse.x - 0, Mouse.y - 180, 256, 256);
		windows[31] = new Rect(0, 0, Screen.width, Screen.height);
		windows[32] = new Rect(0, 0, Screen.width, Screen.height);
		windows[33] = new Rect(0, 0, Screen.width, Screen.height);
		windows[34] = new Rect(0, 0, Screen.width, Screen.height);
		// The refill only happens while inGame is true and only for an array whose length is zero
		// or less. A filled array is left untouched, so each of these calls normally runs once,
		// not every frame.
		if(inGame){
			if(myTeam.length <= 0)
				MyTeam();
			if(fahrerWMStand.length <= 0)
				FahrerWMStand();
			if(teamWMStand.length <= 0)
				TeamWMStand();
		}
		// Input is processed before TageVergehenLassen, so anything UpdateInput changes this frame
		// is already visible to the day logic.
		UpdateInput();
		TageVergehenLassen();
		// oneSec accumulates frame time and wraps to 0 once it passes 2, discarding any overshoot.
		// For example, at 1.99 plus a 0.02 frame it reaches 2.01 and is reset to 0.
		oneSec += Time.deltaTime;
		if(oneSec > 2)
			oneSec = 0;
		// Multiplying by Time.deltaTime makes scrollTextX drop by 27 units per second regardless
		// of frame rate. It is never reset here, so it keeps decreasing for as long as the object
		// lives.
		scrollTextX -= Time.deltaTime * 27;
		// This check runs on every frame where music is on and playMovie equals -1. The integer
		// overload of Random.Range excludes its maximum, so the track number requested is between
		// 1 and 10.
		if(musicOn && mmS_.playMovie == -1)
			sS_.PlayMusic(UnityEngine.Random.Range(1, 11), 1);
	}
}
