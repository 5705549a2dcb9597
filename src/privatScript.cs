/// <summary>
/// Draws two tabbed screens and three modal dialogs, choosing what to draw each GUI pass from the
/// shared strings ifS_.menue and ifS_.messageBox. One screen lists eight buyable private items next
/// to the player's portrait and profile. The other lists 21 score categories with a total. OnGUI
/// opens the matching IMGUI windows, and Update keeps their rectangles in line with the screen. A
/// purchase runs as a chain: an item button stores 1–8 in selArtikel and sets messageBox, then
/// MB_PrivatWirklichKaufen checks money and may hand over to MB_NichtGenugGeld, and its confirm
/// button sets the owned flag, adds points and moves the price from money to expenses. Almost all
/// state lives on ifS_: the menu and dialog strings, startFunction, ownership flags, point totals
/// and the myTeam slots read and written here.
/// </summary>
[System.Serializable]
public class privatScript : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Shared UI and game-state component; every draw call, text lookup, flag and money slot used
	/// in this class goes through it. Start replaces any inspector value with the component found
	/// on this GameObject.
	/// </summary>
	public interfaceScript ifS_;
	/// <summary>
	/// Read here only for its startJahr value in the profile box of Menue_Privat.
	/// </summary>
	public mainmenueScript mmS_;
	public dbScript dbScript_;
	/// <summary>
	/// Window rectangles by slot: 0 is the Menue_Privat window, 4 the Menue_Spielpunkte window, and
	/// 1–3 the full-screen buy, not-enough-money and photo dialogs. Thirty slots are allocated, and
	/// only 0–4 are assigned.
	/// </summary>
	private UnityEngine.Rect[] windows;
	/// <summary>
	/// Scroll offset of the points list, set back to the top by SF_MenueSpielpunkte when
	/// ifS_.startFunction is set.
	/// </summary>
	private UnityEngine.Vector2 scrollSpielpunkte;
	/// <summary>
	/// Scroll offset of the item list in Menue_Privat; nothing here resets it, so it keeps its
	/// position between visits.
	/// </summary>
	private UnityEngine.Vector2 scrollBesitz;
	/// <summary>
	/// Item picked for the buy dialogs: 1 Appartment, 2 Kleinwagen, 3 Landhaus, 4 Luxuswagen, 5
	/// Privatjet, 6 Sportwagen, 7 Villa, 8 Wohnhaus, and -1 for none. Every switch in both dialogs
	/// uses this numbering, so adding an item needs a case in each of them.
	/// </summary>
	private int selArtikel;
	/// <summary>
	/// Item icons come in pairs. The plain texture is always drawn on the item button. The _na
	/// texture is drawn over it while the matching ifS_ flag is 0, which is also the only state in
	/// which the item can be bought.
	/// </summary>
	public UnityEngine.Texture2D buttonAppartment;
	public UnityEngine.Texture2D buttonAppartment_na;
	public UnityEngine.Texture2D buttonKleinwagen;
	public UnityEngine.Texture2D buttonKleinwagen_na;
	public UnityEngine.Texture2D buttonLandhaus;
	public UnityEngine.Texture2D buttonLandhaus_na;
	public UnityEngine.Texture2D buttonLuxuswagen;
	public UnityEngine.Texture2D buttonLuxuswagen_na;
	public UnityEngine.Texture2D buttonPrivatjet;
	public UnityEngine.Texture2D buttonPrivatjet_na;
	public UnityEngine.Texture2D buttonSportwagen;
	public UnityEngine.Texture2D buttonSportwagen_na;
	public UnityEngine.Texture2D buttonVilla;
	public UnityEngine.Texture2D buttonVilla_na;
	public UnityEngine.Texture2D buttonWohnhaus;
	public UnityEngine.Texture2D buttonWohnhaus_na;
	/// <summary>
	/// Price and score points per item. The price is compared with money, subtracted from it on
	/// purchase and added to the other-expenses slot; the points are added to ifS_.punkteEigentum.
	/// Example: Landhaus costs 2100000 and adds 20 points. The largest price, 23000000, fits easily
	/// in an int.
	/// </summary>
	private int preisAppartment = 500000;
	private int punkteAppartment = 10;
	private int preisKleinwagen = 40000;
	private int punkteKleinwagen = 3;
	private int preisLandhaus = 2100000;
	private int punkteLandhaus = 20;
	private int preisLuxuswagen = 290000;
	private int punkteLuxuswagen = 7;
	private int preisPrivatjet = 23000000;
	private int punktePrivatjet = 50;
	private int preisSportwagen = 1500000;
	private int punkteSportwagen = 15;
	private int preisVilla = 15000000;
	private int punkteVilla = 40;
	private int preisWohnhaus = 7500000;
	private int punkteWohnhaus = 40;
	/// <summary>
	/// Slider value of the photo dialog, ranging 0–11. It starts at 0, is not read from
	/// ifS_.playerFoto, and keeps its value between openings. It is copied to playerFoto only when
	/// the dialog's OK button is pressed.
	/// </summary>
	private int foto;
	/// <summary>
	/// Runs when Unity creates the component, before Start. It sets up the non-inspector state so
	/// the scroll views start at the top and selArtikel starts as no item.
	/// </summary>
	public privatScript() {
		windows = new UnityEngine.Rect[30];
		scrollSpielpunkte = UnityEngine.Vector2.zero;
		scrollBesitz = UnityEngine.Vector2.zero;
		selArtikel = -1;
	}
	/// <summary>
	/// Looks up the three collaborators on the same GameObject, so those components must sit there.
	/// It then fills the window rects once, so OnGUI has valid sizes before the first Update.
	/// </summary>
	public virtual void Start() {
		ifS_ = (interfaceScript) gameObject.transform.GetComponent(typeof(interfaceScript));
		mmS_ = (mainmenueScript) gameObject.transform.GetComponent(typeof(mainmenueScript));
		dbScript_ = (dbScript) gameObject.transform.GetComponent(typeof(dbScript));
		windows[0] = ifS_.StandardRect();
		windows[1] = new UnityEngine.Rect(0, 0, (float) UnityEngine.Screen.width, (float) UnityEngine.Screen.height);
		windows[2] = new UnityEngine.Rect(0, 0, (float) UnityEngine.Screen.width, (float) UnityEngine.Screen.height);
		windows[3] = new UnityEngine.Rect(0, 0, (float) UnityEngine.Screen.width, (float) UnityEngine.Screen.height);
		windows[4] = ifS_.StandardRect();
	}
	/// <summary>
	/// Recomputes the same rects every frame, so a changed screen size or StandardRect result takes
	/// effect on the next GUI pass. This also overwrites whatever rect GUI.Window returned during
	/// the previous OnGUI.
	/// </summary>
	public virtual void Update() {
		windows[0] = ifS_.StandardRect();
		windows[1] = new UnityEngine.Rect(0, 0, (float) UnityEngine.Screen.width, (float) UnityEngine.Screen.height);
		windows[2] = new UnityEngine.Rect(0, 0, (float) UnityEngine.Screen.width, (float) UnityEngine.Screen.height);
		windows[3] = new UnityEngine.Rect(0, 0, (float) UnityEngine.Screen.width, (float) UnityEngine.Screen.height);
		windows[4] = ifS_.StandardRect();
	}
	/// <summary>
	/// Runs for each IMGUI event. At most one screen window and one dialog are opened per pass,
	/// chosen by exact string match on ifS_.menue and ifS_.messageBox; any other value draws
	/// nothing from this class. The null skin is set right before each GUI.Window call, so that
	/// skin applies to the window itself.
	/// </summary>
	public virtual void OnGUI() {
		switch (ifS_.menue)
		{
		case "Menue_Privat":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			// Window IDs 200–204 are fixed per window; GUI.Window passes the ID to Menue_Privat,
			// which ignores it.
			windows[0] = UnityEngine.GUI.Window(200, windows[0], Menue_Privat, string.Empty);
			break;
		case "Menue_Spielpunkte":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows[4] = UnityEngine.GUI.Window(204, windows[4], Menue_Spielpunkte, string.Empty);
			break;
		}
		// Dialogs are opened after the screen window and then brought to front, so they sit over
		// it. Their rects in slots 1–3 cover the whole screen.
		switch (ifS_.messageBox)
		{
		case "MB_PrivatWirklichKaufen":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			// The lambda drops the window ID because the dialog methods take no parameter.
			windows[1] = UnityEngine.GUI.Window(201, windows[1], windowID => MB_PrivatWirklichKaufen(), string.Empty);
			UnityEngine.GUI.BringWindowToFront(201);
			break;
		case "MB_NichtGenugGeld":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows[2] = UnityEngine.GUI.Window(202, windows[2], windowID => MB_NichtGenugGeld(), string.Empty);
			UnityEngine.GUI.BringWindowToFront(202);
			break;
		case "MB_FotoAendern":
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows[3] = UnityEngine.GUI.Window(203, windows[3], windowID => MB_FotoAendern(), string.Empty);
			UnityEngine.GUI.BringWindowToFront(203);
			break;
		}
	}
	/// <summary>
	/// Photo picker dialog, opened by the button under the portrait in Menue_Privat. A slider over
	/// 0–11 previews ifS_.managerFotos[foto]. The lower button commits foto to ifS_.playerFoto and
	/// closes the dialog. The close button closes it without touching playerFoto.
	/// </summary>
	public virtual void MB_FotoAendern() {
		UnityEngine.Rect rect = new UnityEngine.Rect(0, 0, 1, 1);
		ifS_.SetColor(new UnityEngine.Color(0.1f, 0.1f, 0.1f, 1));
		// Dark full-screen backdrop behind the box, drawn with liste_balken tinted to 0.1 grey and
		// stretched over the whole screen.
		ifS_.Draw(new UnityEngine.Rect(0, 0, (float) UnityEngine.Screen.width, (float) UnityEngine.Screen.height), ifS_.liste_balken);
		// Centers the 500x300 box using integer halves of the screen minus half the box. Example
		// at 1024x768: left is 512-250 = 262 and top is 384-150 = 234.
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect((float) (UnityEngine.Screen.width / 2) - 250, (float) (UnityEngine.Screen.height / 2) - 150, 500, 300));
		UnityEngine.GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(UnityEngine.Color.white);
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 500, 300), string.Empty);
		UnityEngine.GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(UnityEngine.Color.white);
		// Close button at the top right. It clears messageBox so OnGUI stops drawing this dialog,
		// and leaves foto as it is.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(440, 15, 48, 48), string.Empty)) {
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1.0f);
		}
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		rect = new UnityEngine.Rect(205, 230, 100, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		// The button has an empty caption, so its text is drawn afterwards as a label over the
		// same rect.
		if (UnityEngine.GUI.Button(rect, string.Empty)) {
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1.0f);
			ifS_.playerFoto = foto;
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(rect, ifS_.textScript_.textD[96]);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(0, 10, 500, 300), ifS_.textScript_.textD[1766]);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(25, 40, 450, 300), ifS_.textScript_.textD[1767]);
		// Portrait frame inside the box. The photo is inset at (15,19) in the 128x256 frame
		// texture, the same offsets Menue_Privat uses for the portrait.
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(190, 70, 1024, 768));
		ifS_.SetColor(UnityEngine.Color.white);
		ifS_.Draw(new UnityEngine.Rect(0, 0, 128, 256), ifS_.foto);
		ifS_.Draw(new UnityEngine.Rect(15, 19, 128, 128), ifS_.managerFotos[foto]);
		// HorizontalSlider returns a float between 0 and 11, and the cast truncates it. So 10.7
		// becomes 10, and 11 is reached only at the far right end; managerFotos must therefore
		// hold at least 12 entries. The preview above reads foto before this line, so a slider
		// move shows on the next pass.
		foto = (int) UnityEngine.GUI.HorizontalSlider(new UnityEngine.Rect(10, 135, 108, 20), foto, 0, 11);
		// The two EndGroup calls close the photo group and then the box group, in reverse order of
		// opening.
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.EndGroup();
	}
	/// <summary>
	/// Entry hook of the points screen. Only when ifS_.startFunction is set does it scroll the list
	/// back to the top and clear the flag, so the reset happens once each time the flag is raised,
	/// not on every GUI pass.
	/// </summary>
	public virtual void SF_MenueSpielpunkte() {
		if (!(ifS_.startFunction)) {
			return;
		}
		scrollSpielpunkte = new UnityEngine.Vector2(0, 0);
		ifS_.startFunction = false;
	}
	/// <summary>
	/// Points screen: a tab row, a column header, a scrolling list of 21 categories with their
	/// values from ifS_, and a footer with the total.
	/// </summary>
	public virtual void Menue_Spielpunkte(int windowID) {
		SF_MenueSpielpunkte();
		ifS_.Tutorial(ifS_.textScript_.textD[1456]);
		int tabIndex = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(30, 45, 1024, 50), ifS_.textScript_.textD[1777]);
		// Tab1 and Tab2 receive parallel arrays of captions and menu names. The entry for the
		// screen being shown is the string "null"; the other, "Menue_Privat", matches a case in
		// OnGUI's menu switch. windows[0] is passed even though this window uses windows[4];
		// Update fills both from StandardRect.
		ifS_.Tab1(new UnityScript.Lang.Array(new object[] { ifS_.textScript_.textD[1555], ifS_.textScript_.textD[323] }), new UnityScript.Lang.Array(new object[] { "Menue_Privat", "null" }), windows[tabIndex]);
		ifS_.Tab2(new UnityScript.Lang.Array(new object[] { ifS_.textScript_.textD[323] }), new UnityScript.Lang.Array(new object[] { "null" }), windows[tabIndex]);
		ifS_.Absatz(ifS_.textScript_.textD[1827], 46, 155);
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(146, 190, 1024, 768));
		ifS_.SetColor(UnityEngine.Color.white);
		// The column header bar above the list uses the same x positions, 180 and 460, as the
		// captions and values in the rows.
		ifS_.Draw(new UnityEngine.Rect(0, 0, 730, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(5, "UL", UnityEngine.Color.white);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 0, 300, 20), ifS_.textScript_.textD[1828]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 0, 300, 20), ifS_.textScript_.textD[1829]);
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(146, 210, 1024, 768));
		ifS_.SetColor(new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0.5f));
		// Tinted background behind the scroll view, drawn with the same 730x310 rect as the view.
		ifS_.Draw(new UnityEngine.Rect(0, 0, 730, 310), ifS_.liste_bg);
		ifS_.SetColor(UnityEngine.Color.white);
		// The content rect is 1010 tall inside a 310 view. That is enough for 21 rows spaced 40
		// apart: the last label sits at y 800 with a height of 30.
		scrollSpielpunkte = UnityEngine.GUI.BeginScrollView(new UnityEngine.Rect(0, 0, 730, 310), scrollSpielpunkte, new UnityEngine.Rect(0, 0, 710, 1010));
		ifS_.SetColor(ifS_.colorWhite);
		// Draws 21 grey row bars at y = -5 + 40*row, one behind each label below; row 20 lands at
		// y 795.
		for (int row = 0; (row < 21); row++) {
			ifS_.SetColor(UnityEngine.Color.grey);
			ifS_.Draw(new UnityEngine.Rect(0, -5 + (row * 40), 910, 32), ifS_.liste_balken);
		}
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		// Category captions, one per 40 px row. The values drawn at x 460 below must keep the same
		// order, because only position pairs a caption with its value.
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 0, 740, 30), ifS_.textScript_.textD[524]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 40, 740, 30), ifS_.textScript_.textD[525]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 80, 740, 30), ifS_.textScript_.textD[526]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 120, 740, 30), ifS_.textScript_.textD[527]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 160, 740, 30), ifS_.textScript_.textD[528]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 200, 740, 30), ifS_.textScript_.textD[529]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 240, 740, 30), ifS_.textScript_.textD[530]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 280, 740, 30), ifS_.textScript_.textD[531]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 320, 740, 30), ifS_.textScript_.textD[532]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 360, 740, 30), ifS_.textScript_.textD[533]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 400, 740, 30), ifS_.textScript_.textD[534]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 440, 740, 30), ifS_.textScript_.textD[535]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 480, 740, 30), ifS_.textScript_.textD[536]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 520, 740, 30), ifS_.textScript_.textD[537]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 560, 740, 30), ifS_.textScript_.textD[538]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 600, 740, 30), ifS_.textScript_.textD[539]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 640, 740, 30), ifS_.textScript_.textD[540]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 680, 740, 30), ifS_.textScript_.textD[541]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 720, 740, 30), ifS_.textScript_.textD[542]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 760, 740, 30), ifS_.textScript_.textD[543]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(180, 800, 740, 30), ifS_.textScript_.textD[544]);
		// Values drawn in magenta, in the same row order as the captions. punkteEigentum is the
		// total that purchases in MB_PrivatWirklichKaufen increase.
		ifS_.SetWrite(2, "UL", UnityEngine.Color.magenta);
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 0, 175, 30), ifS_.punkteRaceErster.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 40, 175, 30), ifS_.punkteRaceZweiter.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 80, 175, 30), ifS_.punkteRaceDritter.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 120, 175, 30), ifS_.punkteRaceTop10.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 160, 175, 30), ifS_.punkteQualiErster.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 200, 175, 30), ifS_.punkteQualiZweiter.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 240, 175, 30), ifS_.punkteQualiDritter.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 280, 175, 30), ifS_.punkteQualiTop10.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 320, 175, 30), ifS_.punkteDriverWMErster.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 360, 175, 30), ifS_.punkteDriverWMZweiter.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 400, 175, 30), ifS_.punkteDriverWMDritter.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 440, 175, 30), ifS_.punkteDriverWMTop10.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 480, 175, 30), ifS_.punkteTeamWMErster.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 520, 175, 30), ifS_.punkteTeamWMZweiter.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 560, 175, 30), ifS_.punkteTeamWMDritter.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 600, 175, 30), ifS_.punkteTeamWMTop10.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 640, 175, 30), ifS_.punkteSaisons.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 680, 175, 30), ifS_.punkteRennen.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 720, 175, 30), ifS_.punkteForschung.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 760, 175, 30), ifS_.punkteEigentum.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(460, 800, 175, 30), ifS_.punkteGebaeude.ToString());
		UnityEngine.GUI.EndScrollView();
		UnityEngine.GUI.EndGroup();
		// Footer below the list, at y 540 in window coordinates.
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(50, 540, 1024, 768));
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new UnityEngine.Rect(15, 0, 860, 27), ifS_.liste_balken);
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		// The total comes from ifS_.GetSpielpunkte and is not summed from the rows shown here.
		UnityEngine.GUI.Label(new UnityEngine.Rect(20, 0, 800, 30), ifS_.textScript_.textD[1830] + " " + ifS_.GetSpielpunkte().ToString());
		UnityEngine.GUI.EndGroup();
	}
	/// <summary>
	/// Entry hook of Menue_Privat. When ifS_.startFunction is set, it sets selArtikel to -1 and
	/// clears the flag. The buy dialog raises the flag after a purchase, so the next pass through
	/// this screen also drops the selection.
	/// </summary>
	public virtual void SF_MenuePrivat() {
		if (!(ifS_.startFunction)) {
			return;
		}
		selArtikel = -1;
		ifS_.startFunction = false;
	}
	/// <summary>
	/// Private screen: the player portrait with a change-photo button, a checkbox box, a profile
	/// table, and a scrolling list of the eight items, each with its price and points. Clicking an
	/// item whose ifS_ flag is 0 selects it and opens the buy dialog.
	/// </summary>
	public virtual void Menue_Privat(int windowID) {
		// Moves ifS_.cameraRTT_ to 99999 on every axis on each pass while this screen is drawn.
		ifS_.cameraRTT_.transform.position = new UnityEngine.Vector3(99999, 99999, 99999);
		SF_MenuePrivat();
		ifS_.Tutorial(ifS_.textScript_.textD[1433]);
		int tabIndex = 0;
		UnityEngine.Rect rect = new UnityEngine.Rect(0, 0, 1, 1);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(30, 45, 1024, 50), ifS_.textScript_.textD[320]);
		// Mirror of the tab arrays on the points screen: "null" marks this screen, and
		// "Menue_Spielpunkte" is the target of the other tab.
		ifS_.Tab1(new UnityScript.Lang.Array(new object[] { ifS_.textScript_.textD[1555], ifS_.textScript_.textD[323] }), new UnityScript.Lang.Array(new object[] { "null", "Menue_Spielpunkte" }), windows[tabIndex]);
		ifS_.Tab2(new UnityScript.Lang.Array(new object[] { ifS_.textScript_.textD[1555] }), new UnityScript.Lang.Array(new object[] { "null" }), windows[tabIndex]);
		ifS_.Absatz(ifS_.textScript_.textD[334], 46, 155);
		ifS_.Absatz(ifS_.textScript_.textD[321], 550, 155);
		ifS_.Absatz(ifS_.textScript_.textD[1755], 46, 355);
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(40, 190, 1024, 768));
		ifS_.SetColor(UnityEngine.Color.white);
		ifS_.Draw(new UnityEngine.Rect(0, 0, 128, 256), ifS_.foto);
		// The portrait uses ifS_.playerFoto, the value MB_FotoAendern commits.
		ifS_.Draw(new UnityEngine.Rect(15, 19, 128, 128), ifS_.managerFotos[ifS_.playerFoto]);
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(40, 380, 1024, 768));
		ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.5f));
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 455, 40), string.Empty);
		ifS_.SetColor(UnityEngine.Color.white);
		// The checkbox texture shows the current state of ifS_.zufaelligeAusfaelle; the label
		// beside it also shows mmS_.startJahr.
		if (ifS_.zufaelligeAusfaelle) {
			ifS_.Draw(new UnityEngine.Rect(3, 2, 16, 16), ifS_.checkbox_active);
		}
		else {
			ifS_.Draw(new UnityEngine.Rect(3, 2, 16, 16), ifS_.checkbox);
		}
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(23, 0, 300, 30), ifS_.textScript_.textD[1752]);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(23, 20, 300, 30), ifS_.textScript_.textD[1754] + ":  " + mmS_.startJahr.ToString());
		// An invisible button over the same 16x16 rect as the checkbox texture. It makes the
		// picture itself the click target, and each click flips the flag.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(3, 2, 16, 16), string.Empty)) {
			ifS_.sS_.PlaySound(8, 1.0f);
			if (ifS_.zufaelligeAusfaelle) {
				ifS_.zufaelligeAusfaelle = false;
			}
			else {
				ifS_.zufaelligeAusfaelle = true;
			}
		}
		UnityEngine.GUI.EndGroup();
		// Profile table: seven 20 px bars, with captions on the left and right-aligned values in
		// the same rows, y 20 to 120.
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(190, 200, 1024, 768));
		ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 1));
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 304, 144), string.Empty);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(0, 0, 300, 20), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.white);
		ifS_.Draw(new UnityEngine.Rect(0, 20, 300, 20), ifS_.liste_balken);
		ifS_.Draw(new UnityEngine.Rect(0, 40, 300, 20), ifS_.liste_balken);
		ifS_.Draw(new UnityEngine.Rect(0, 60, 300, 20), ifS_.liste_balken);
		ifS_.Draw(new UnityEngine.Rect(0, 80, 300, 20), ifS_.liste_balken);
		ifS_.Draw(new UnityEngine.Rect(0, 100, 300, 20), ifS_.liste_balken);
		ifS_.Draw(new UnityEngine.Rect(0, 120, 300, 20), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.white);
		ifS_.Draw(new UnityEngine.Rect(2, 2, 16, 16), ifS_.bmpInfo);
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(20, -3, 300, 30), ifS_.textScript_.textD[335]);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(5, 20, 300, 30), ifS_.textScript_.textD[8]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(5, 40, 300, 30), ifS_.textScript_.textD[336]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(5, 60, 300, 30), ifS_.textScript_.textD[13]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(5, 80, 300, 30), ifS_.textScript_.textD[21]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(5, 100, 300, 30), ifS_.textScript_.textD[337]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(5, 120, 300, 30), ifS_.textScript_.textD[323]);
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		// myTeam slots are typed object, so the Label overload is picked at runtime through
		// UnityRuntimeServices.Invoke instead of by a direct call.
		UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(UnityEngine.GUI), "Label", new object[] {
			new UnityEngine.Rect(5, 20, 290, 30), 
			ifS_.myTeam[ifS_.tSpielername]		}, typeof(UnityEngine.MonoBehaviour));
		UnityEngine.GUI.Label(new UnityEngine.Rect(5, 60, 290, 30), ifS_.playerAlter.ToString());
		UnityEngine.GUI.Label(new UnityEngine.Rect(5, 80, 290, 30), ifS_.GetDatum(ifS_.playerGeburtstag, false));
		UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(UnityEngine.GUI), "Label", new object[] {
			new UnityEngine.Rect(5, 100, 290, 30), 
			ifS_.myTeam[ifS_.tName]		}, typeof(UnityEngine.MonoBehaviour));
		UnityEngine.GUI.Label(new UnityEngine.Rect(5, 120, 290, 30), ifS_.GetSpielpunkte().ToString());
		ifS_.SetColor(UnityEngine.Color.white);
		// Draws the nation flag at x 275, y 42 inside the table group, on the second row.
		ifS_.RenderNation(ifS_.playerNation, 275, 42);
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(0, 322, 1024, 768));
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		ifS_.SetColor(UnityEngine.Color.white);
		rect = new UnityEngine.Rect(50, 0, 110, 20);
		// This button only sets messageBox; from then on, OnGUI opens MB_FotoAendern over this
		// screen.
		if (UnityEngine.GUI.Button(rect, string.Empty)) {
			ifS_.sS_.PlaySound(8, 1.0f);
			ifS_.messageBox = "MB_FotoAendern";
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(rect, ifS_.textScript_.textD[1766]);
		UnityEngine.GUI.EndGroup();
		// Background box and header bar of the item list, placed in window coordinates to the
		// right of the profile.
		ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
		UnityEngine.GUI.Box(new UnityEngine.Rect(535, 200, 460, 388), string.Empty);
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(535, 185, 460, 768));
		ifS_.SetColor(UnityEngine.Color.white);
		ifS_.Draw(new UnityEngine.Rect(0, 0, 750, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", UnityEngine.Color.white);
		UnityEngine.GUI.Label(new UnityEngine.Rect(5, 0, 300, 20), ifS_.textScript_.textD[338]);
		UnityEngine.GUI.EndGroup();
		ifS_.SetColor(new UnityEngine.Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new UnityEngine.Rect(535, 205, 460, 380), ifS_.liste_bg);
		ifS_.SetColor(UnityEngine.Color.white);
		// Item list: the content is 800 tall inside a 380 view. Each item is a group at y 10 +
		// 100*k for k = 0 to 7, so the last one ends at 710 + 70 = 780.
		scrollBesitz = UnityEngine.GUI.BeginScrollView(new UnityEngine.Rect(535, 205, 460, 380), scrollBesitz, new UnityEngine.Rect(0, 0, 440, 800));
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(80, 10, 1000, 1000));
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		rect = new UnityEngine.Rect(0, 0, 70, 70);
		ifS_.SetColor(UnityEngine.Color.white);
		// GUI.Button is evaluated before the flag test, so an owned item's button still takes the
		// click but does nothing. Only a flag of 0 sets selArtikel and opens the buy dialog. The
		// value 1 here must match case 1 in both dialogs.
		if (UnityEngine.GUI.Button(rect, string.Empty) && (ifS_.appartment == 0)) {
			ifS_.sS_.PlaySound(8, 1.0f);
			selArtikel = 1;
			ifS_.messageBox = "MB_PrivatWirklichKaufen";
		}
		// The plain icon is drawn over the button, then the _na texture on top while the flag is
		// still 0.
		ifS_.Draw(rect, buttonAppartment);
		if (ifS_.appartment == 0) {
			ifS_.Draw(rect, buttonAppartment_na);
		}
		ifS_.SetColor(UnityEngine.Color.grey);
		// Three bars sit behind the name, price and points rows. The price is formatted by
		// ifS_.GetMoney; the points are shown as a plain number.
		ifS_.Draw(new UnityEngine.Rect(70, 5, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 25, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 45, 200, 19), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 5, 195, 19), ifS_.textScript_.textD[324]);
		ifS_.SetWrite(0, "UL", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 200, 19), ifS_.textScript_.textD[322]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 200, 19), ifS_.textScript_.textD[323]);
		ifS_.SetWrite(1, "UR", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 190, 19), ifS_.GetMoney(preisAppartment));
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 190, 19), punkteAppartment.ToString());
		UnityEngine.GUI.EndGroup();
		// The remaining seven entries repeat the Appartment block 100 px lower each time, with
		// selArtikel 2–8 and the matching ifS_ flag, textures, price and points.
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(80, 110, 1000, 1000));
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		rect = new UnityEngine.Rect(0, 0, 70, 70);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(rect, string.Empty) && (ifS_.kleinwagen == 0)) {
			ifS_.sS_.PlaySound(8, 1.0f);
			selArtikel = 2;
			ifS_.messageBox = "MB_PrivatWirklichKaufen";
		}
		ifS_.Draw(rect, buttonKleinwagen);
		if (ifS_.kleinwagen == 0) {
			ifS_.Draw(rect, buttonKleinwagen_na);
		}
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 5, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 25, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 45, 200, 19), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 5, 195, 19), ifS_.textScript_.textD[325]);
		ifS_.SetWrite(0, "UL", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 200, 19), ifS_.textScript_.textD[322]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 200, 19), ifS_.textScript_.textD[323]);
		ifS_.SetWrite(1, "UR", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 190, 19), ifS_.GetMoney(preisKleinwagen));
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 190, 19), punkteKleinwagen.ToString());
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(80, 210, 1000, 1000));
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		rect = new UnityEngine.Rect(0, 0, 70, 70);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(rect, string.Empty) && (ifS_.landhaus == 0)) {
			ifS_.sS_.PlaySound(8, 1.0f);
			selArtikel = 3;
			ifS_.messageBox = "MB_PrivatWirklichKaufen";
		}
		ifS_.Draw(rect, buttonLandhaus);
		if (ifS_.landhaus == 0) {
			ifS_.Draw(rect, buttonLandhaus_na);
		}
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 5, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 25, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 45, 200, 19), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 5, 195, 19), ifS_.textScript_.textD[326]);
		ifS_.SetWrite(0, "UL", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 200, 19), ifS_.textScript_.textD[322]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 200, 19), ifS_.textScript_.textD[323]);
		ifS_.SetWrite(1, "UR", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 190, 19), ifS_.GetMoney(preisLandhaus));
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 190, 19), punkteLandhaus.ToString());
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(80, 310, 1000, 1000));
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		rect = new UnityEngine.Rect(0, 0, 70, 70);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(rect, string.Empty) && (ifS_.luxuswagen == 0)) {
			ifS_.sS_.PlaySound(8, 1.0f);
			selArtikel = 4;
			ifS_.messageBox = "MB_PrivatWirklichKaufen";
		}
		ifS_.Draw(rect, buttonLuxuswagen);
		if (ifS_.luxuswagen == 0) {
			ifS_.Draw(rect, buttonLuxuswagen_na);
		}
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 5, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 25, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 45, 200, 19), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 5, 195, 19), ifS_.textScript_.textD[327]);
		ifS_.SetWrite(0, "UL", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 200, 19), ifS_.textScript_.textD[322]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 200, 19), ifS_.textScript_.textD[323]);
		ifS_.SetWrite(1, "UR", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 190, 19), ifS_.GetMoney(preisLuxuswagen));
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 190, 19), punkteLuxuswagen.ToString());
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(80, 410, 1000, 1000));
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		rect = new UnityEngine.Rect(0, 0, 70, 70);
		ifS_.SetColor(UnityEngine.Color.white);
		// Privatjet, selArtikel 5: the highest price, 23000000, for the most points, 50.
		if (UnityEngine.GUI.Button(rect, string.Empty) && (ifS_.privatjet == 0)) {
			ifS_.sS_.PlaySound(8, 1.0f);
			selArtikel = 5;
			ifS_.messageBox = "MB_PrivatWirklichKaufen";
		}
		ifS_.Draw(rect, buttonPrivatjet);
		if (ifS_.privatjet == 0) {
			ifS_.Draw(rect, buttonPrivatjet_na);
		}
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 5, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 25, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 45, 200, 19), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 5, 195, 19), ifS_.textScript_.textD[328]);
		ifS_.SetWrite(0, "UL", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 200, 19), ifS_.textScript_.textD[322]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 200, 19), ifS_.textScript_.textD[323]);
		ifS_.SetWrite(1, "UR", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 190, 19), ifS_.GetMoney(preisPrivatjet));
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 190, 19), punktePrivatjet.ToString());
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(80, 510, 1000, 1000));
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		rect = new UnityEngine.Rect(0, 0, 70, 70);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(rect, string.Empty) && (ifS_.sportwagen == 0)) {
			ifS_.sS_.PlaySound(8, 1.0f);
			selArtikel = 6;
			ifS_.messageBox = "MB_PrivatWirklichKaufen";
		}
		ifS_.Draw(rect, buttonSportwagen);
		if (ifS_.sportwagen == 0) {
			ifS_.Draw(rect, buttonSportwagen_na);
		}
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 5, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 25, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 45, 200, 19), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 5, 195, 19), ifS_.textScript_.textD[329]);
		ifS_.SetWrite(0, "UL", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 200, 19), ifS_.textScript_.textD[322]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 200, 19), ifS_.textScript_.textD[323]);
		ifS_.SetWrite(1, "UR", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 190, 19), ifS_.GetMoney(preisSportwagen));
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 190, 19), punkteSportwagen.ToString());
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(80, 610, 1000, 1000));
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		rect = new UnityEngine.Rect(0, 0, 70, 70);
		ifS_.SetColor(UnityEngine.Color.white);
		// Villa, selArtikel 7. It gives 40 points, as does Wohnhaus below, at 15000000 against
		// 7500000.
		if (UnityEngine.GUI.Button(rect, string.Empty) && (ifS_.villa == 0)) {
			ifS_.sS_.PlaySound(8, 1.0f);
			selArtikel = 7;
			ifS_.messageBox = "MB_PrivatWirklichKaufen";
		}
		ifS_.Draw(rect, buttonVilla);
		if (ifS_.villa == 0) {
			ifS_.Draw(rect, buttonVilla_na);
		}
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 5, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 25, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 45, 200, 19), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 5, 195, 19), ifS_.textScript_.textD[330]);
		ifS_.SetWrite(0, "UL", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 200, 19), ifS_.textScript_.textD[322]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 200, 19), ifS_.textScript_.textD[323]);
		ifS_.SetWrite(1, "UR", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 190, 19), ifS_.GetMoney(preisVilla));
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 190, 19), punkteVilla.ToString());
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(80, 710, 1000, 1000));
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		rect = new UnityEngine.Rect(0, 0, 70, 70);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(rect, string.Empty) && (ifS_.wohnhaus == 0)) {
			ifS_.sS_.PlaySound(8, 1.0f);
			selArtikel = 8;
			ifS_.messageBox = "MB_PrivatWirklichKaufen";
		}
		ifS_.Draw(rect, buttonWohnhaus);
		if (ifS_.wohnhaus == 0) {
			ifS_.Draw(rect, buttonWohnhaus_na);
		}
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 5, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 25, 200, 19), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.grey);
		ifS_.Draw(new UnityEngine.Rect(70, 45, 200, 19), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 5, 195, 19), ifS_.textScript_.textD[331]);
		ifS_.SetWrite(0, "UL", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 200, 19), ifS_.textScript_.textD[322]);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 200, 19), ifS_.textScript_.textD[323]);
		ifS_.SetWrite(1, "UR", UnityEngine.Color.black);
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 25, 190, 19), ifS_.GetMoney(preisWohnhaus));
		UnityEngine.GUI.Label(new UnityEngine.Rect(75, 45, 190, 19), punkteWohnhaus.ToString());
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.EndScrollView();
	}
	/// <summary>
	/// Buy dialog for selArtikel. It checks money first, then draws the name, price and icon, a
	/// confirm button and a cancel button. If the price is greater than ifS_.myTeam[ifS_.tGeld]
	/// converted to double, it switches messageBox to MB_NichtGenugGeld and returns before drawing,
	/// so this window stays empty for that pass. Money equal to the price passes: 500000 against
	/// 500000 for the Appartment is not greater, so the buy is offered and would leave 0.
	/// </summary>
	public virtual void MB_PrivatWirklichKaufen() {
		// The check runs on every pass while the dialog is open, so a money change while it is
		// shown is picked up. A selArtikel outside 1–8 matches no case, and the dialog is then
		// drawn without a name, price or icon.
		switch (selArtikel)
		{
		case 1:
			if (preisAppartment > System.Convert.ToDouble(ifS_.myTeam[ifS_.tGeld])) {
				ifS_.messageBox = "MB_NichtGenugGeld";
				return;
			}
			break;
		case 2:
			if (preisKleinwagen > System.Convert.ToDouble(ifS_.myTeam[ifS_.tGeld])) {
				ifS_.messageBox = "MB_NichtGenugGeld";
				return;
			}
			break;
		case 3:
			if (preisLandhaus > System.Convert.ToDouble(ifS_.myTeam[ifS_.tGeld])) {
				ifS_.messageBox = "MB_NichtGenugGeld";
				return;
			}
			break;
		case 4:
			if (preisLuxuswagen > System.Convert.ToDouble(ifS_.myTeam[ifS_.tGeld])) {
				ifS_.messageBox = "MB_NichtGenugGeld";
				return;
			}
			break;
		case 5:
			if (preisPrivatjet > System.Convert.ToDouble(ifS_.myTeam[ifS_.tGeld])) {
				ifS_.messageBox = "MB_NichtGenugGeld";
				return;
			}
			break;
		case 6:
			if (preisSportwagen > System.Convert.ToDouble(ifS_.myTeam[ifS_.tGeld])) {
				ifS_.messageBox = "MB_NichtGenugGeld";
				return;
			}
			break;
		case 7:
			if (preisVilla > System.Convert.ToDouble(ifS_.myTeam[ifS_.tGeld])) {
				ifS_.messageBox = "MB_NichtGenugGeld";
				return;
			}
			break;
		case 8:
			if (preisWohnhaus > System.Convert.ToDouble(ifS_.myTeam[ifS_.tGeld])) {
				ifS_.messageBox = "MB_NichtGenugGeld";
				return;
			}
			break;
		}
		// Same dark backdrop and centered 500x300 box as the photo dialog.
		UnityEngine.Rect rect = new UnityEngine.Rect(0, 0, 1, 1);
		ifS_.SetColor(new UnityEngine.Color(0.1f, 0.1f, 0.1f, 1));
		ifS_.Draw(new UnityEngine.Rect(0, 0, (float) UnityEngine.Screen.width, (float) UnityEngine.Screen.height), ifS_.liste_balken);
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect((float) (UnityEngine.Screen.width / 2) - 250, (float) (UnityEngine.Screen.height / 2) - 150, 500, 300));
		UnityEngine.GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(UnityEngine.Color.white);
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 500, 300), string.Empty);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(0, 30, 500, 300), ifS_.textScript_.textD[332]);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		// Name, price and icon come from three separate switches on selArtikel. They use the same
		// text indices, price fields and textures as the list entry.
		switch (selArtikel)
		{
		case 1:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[324]);
			break;
		case 2:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[325]);
			break;
		case 3:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[326]);
			break;
		case 4:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[327]);
			break;
		case 5:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[328]);
			break;
		case 6:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[329]);
			break;
		case 7:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[330]);
			break;
		case 8:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[331]);
			break;
		}
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		switch (selArtikel)
		{
		case 1:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisAppartment));
			break;
		case 2:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisKleinwagen));
			break;
		case 3:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisLandhaus));
			break;
		case 4:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisLuxuswagen));
			break;
		case 5:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisPrivatjet));
			break;
		case 6:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisSportwagen));
			break;
		case 7:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisVilla));
			break;
		case 8:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisWohnhaus));
			break;
		}
		// The icon rect is centered in the 500 px box: 215 + 70/2 = 250.
		UnityEngine.Rect rect2 = new UnityEngine.Rect(215, 107, 70, 70);
		ifS_.SetColor(UnityEngine.Color.white);
		switch (selArtikel)
		{
		case 1:
			ifS_.Draw(rect2, buttonAppartment);
			break;
		case 2:
			ifS_.Draw(rect2, buttonKleinwagen);
			break;
		case 3:
			ifS_.Draw(rect2, buttonLandhaus);
			break;
		case 4:
			ifS_.Draw(rect2, buttonLuxuswagen);
			break;
		case 5:
			ifS_.Draw(rect2, buttonPrivatjet);
			break;
		case 6:
			ifS_.Draw(rect2, buttonSportwagen);
			break;
		case 7:
			ifS_.Draw(rect2, buttonVilla);
			break;
		case 8:
			ifS_.Draw(rect2, buttonWohnhaus);
			break;
		}
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		rect = new UnityEngine.Rect(80, 230, 150, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		// Confirm plays sound 7, marks the item owned with flag 1 and adds its points to
		// punkteEigentum. It subtracts the price from the money slot and adds it to the
		// other-expenses slot, using Boo runtime operator calls because those slots are
		// object-typed. Example, Kleinwagen with money at 100000: money becomes 60000, expenses
		// grow by 40000 and punkteEigentum grows by 3.
		if (UnityEngine.GUI.Button(rect, string.Empty)) {
			ifS_.sS_.PlaySound(7, 1.0f);
			switch (selArtikel)
			{
			case 1:
				ifS_.appartment = 1;
				ifS_.punkteEigentum = ifS_.punkteEigentum + punkteAppartment;
				ifS_.myTeam[ifS_.tGeld] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisAppartment);
				ifS_.myTeam[ifS_.tAusgabenSonstiges] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisAppartment);
				break;
			case 2:
				ifS_.kleinwagen = 1;
				ifS_.punkteEigentum = ifS_.punkteEigentum + punkteKleinwagen;
				ifS_.myTeam[ifS_.tGeld] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisKleinwagen);
				ifS_.myTeam[ifS_.tAusgabenSonstiges] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisKleinwagen);
				break;
			case 3:
				ifS_.landhaus = 1;
				ifS_.punkteEigentum = ifS_.punkteEigentum + punkteLandhaus;
				ifS_.myTeam[ifS_.tGeld] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisLandhaus);
				ifS_.myTeam[ifS_.tAusgabenSonstiges] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisLandhaus);
				break;
			case 4:
				ifS_.luxuswagen = 1;
				ifS_.punkteEigentum = ifS_.punkteEigentum + punkteLuxuswagen;
				ifS_.myTeam[ifS_.tGeld] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisLuxuswagen);
				ifS_.myTeam[ifS_.tAusgabenSonstiges] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisLuxuswagen);
				break;
			case 5:
				ifS_.privatjet = 1;
				ifS_.punkteEigentum = ifS_.punkteEigentum + punktePrivatjet;
				ifS_.myTeam[ifS_.tGeld] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisPrivatjet);
				ifS_.myTeam[ifS_.tAusgabenSonstiges] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisPrivatjet);
				break;
			case 6:
				ifS_.sportwagen = 1;
				ifS_.punkteEigentum = ifS_.punkteEigentum + punkteSportwagen;
				ifS_.myTeam[ifS_.tGeld] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisSportwagen);
				ifS_.myTeam[ifS_.tAusgabenSonstiges] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisSportwagen);
				break;
			case 7:
				ifS_.villa = 1;
				ifS_.punkteEigentum = ifS_.punkteEigentum + punkteVilla;
				ifS_.myTeam[ifS_.tGeld] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisVilla);
				ifS_.myTeam[ifS_.tAusgabenSonstiges] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisVilla);
				break;
			case 8:
				ifS_.wohnhaus = 1;
				ifS_.punkteEigentum = ifS_.punkteEigentum + punkteWohnhaus;
				ifS_.myTeam[ifS_.tGeld] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tGeld], preisWohnhaus);
				ifS_.myTeam[ifS_.tAusgabenSonstiges] = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tAusgabenSonstiges], preisWohnhaus);
				break;
			}
			// Closing the dialog and raising ifS_.startFunction makes SF_MenuePrivat reset
			// selArtikel to -1 on the next Menue_Privat pass.
			ifS_.messageBox = string.Empty;
			ifS_.startFunction = true;
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(rect, ifS_.textScript_.textD[61]);
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		// Cancel only closes the dialog; flags, money and selArtikel stay as they are.
		rect = new UnityEngine.Rect(280, 230, 150, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(rect, string.Empty)) {
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1.0f);
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(rect, ifS_.textScript_.textD[62]);
		UnityEngine.GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(UnityEngine.Color.white);
		// The close button at the top right acts exactly like cancel.
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(440, 15, 48, 48), string.Empty)) {
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1.0f);
		}
		UnityEngine.GUI.EndGroup();
	}
	/// <summary>
	/// Shown instead of the buy dialog when the money check fails, with the same name, price and
	/// icon for selArtikel. Its single button and the close button both just clear messageBox.
	/// selArtikel is not reset here, so it keeps its value until startFunction is next raised.
	/// </summary>
	public virtual void MB_NichtGenugGeld() {
		UnityEngine.Rect rect = new UnityEngine.Rect(0, 0, 1, 1);
		ifS_.SetColor(new UnityEngine.Color(0.1f, 0.1f, 0.1f, 1));
		ifS_.Draw(new UnityEngine.Rect(0, 0, (float) UnityEngine.Screen.width, (float) UnityEngine.Screen.height), ifS_.liste_balken);
		UnityEngine.GUI.BeginGroup(new UnityEngine.Rect((float) (UnityEngine.Screen.width / 2) - 250, (float) (UnityEngine.Screen.height / 2) - 150, 500, 300));
		UnityEngine.GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(UnityEngine.Color.white);
		UnityEngine.GUI.Box(new UnityEngine.Rect(0, 0, 500, 300), string.Empty);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		UnityEngine.GUI.Label(new UnityEngine.Rect(0, 30, 500, 300), ifS_.textScript_.textD[333]);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		switch (selArtikel)
		{
		case 1:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[324]);
			break;
		case 2:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[325]);
			break;
		case 3:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[326]);
			break;
		case 4:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[327]);
			break;
		case 5:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[328]);
			break;
		case 6:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[329]);
			break;
		case 7:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[330]);
			break;
		case 8:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 80, 500, 300), ifS_.textScript_.textD[331]);
			break;
		}
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		switch (selArtikel)
		{
		case 1:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisAppartment));
			break;
		case 2:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisKleinwagen));
			break;
		case 3:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisLandhaus));
			break;
		case 4:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisLuxuswagen));
			break;
		case 5:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisPrivatjet));
			break;
		case 6:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisSportwagen));
			break;
		case 7:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisVilla));
			break;
		case 8:
			UnityEngine.GUI.Label(new UnityEngine.Rect(0, 180, 500, 300), ifS_.GetMoney(preisWohnhaus));
			break;
		}
		// Same centered icon rect as the buy dialog.
		UnityEngine.Rect rect2 = new UnityEngine.Rect(215, 107, 70, 70);
		ifS_.SetColor(UnityEngine.Color.white);
		switch (selArtikel)
		{
		case 1:
			ifS_.Draw(rect2, buttonAppartment);
			break;
		case 2:
			ifS_.Draw(rect2, buttonKleinwagen);
			break;
		case 3:
			ifS_.Draw(rect2, buttonLandhaus);
			break;
		case 4:
			ifS_.Draw(rect2, buttonLuxuswagen);
			break;
		case 5:
			ifS_.Draw(rect2, buttonPrivatjet);
			break;
		case 6:
			ifS_.Draw(rect2, buttonSportwagen);
			break;
		case 7:
			ifS_.Draw(rect2, buttonVilla);
			break;
		case 8:
			ifS_.Draw(rect2, buttonWohnhaus);
			break;
		}
		UnityEngine.GUI.skin = ifS_.guiSkinButton;
		// The single button is centered: 175 + 150/2 = 250.
		rect = new UnityEngine.Rect(175, 230, 150, 25);
		ifS_.SetColor(UnityEngine.Color.white);
		// Acknowledging returns to the screen underneath without a purchase and without changing
		// money or flags.
		if (UnityEngine.GUI.Button(rect, string.Empty)) {
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1.0f);
		}
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(rect, ifS_.textScript_.textD[46]);
		UnityEngine.GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(UnityEngine.Color.white);
		if (UnityEngine.GUI.Button(new UnityEngine.Rect(440, 15, 48, 48), string.Empty)) {
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1.0f);
		}
		UnityEngine.GUI.EndGroup();
	}
}
