/*
 * Runs the sponsor screens of a team-management GUI on Unity's immediate-mode OnGUI. There are
 * three tabbed menus: sponsor slots shown on a car preview, care-point allocation, and a contact
 * list. Two modal message boxes let the player offer a contract for a slot or inspect one. OnGUI
 * chooses which window to draw from the menue and messageBox strings on ifS_, and buttons switch
 * screens by writing those strings back. Each of the five slots stores the chosen sponsor's index
 * plus one in myTeam, with 0 meaning empty. ifS_.startFunction makes each menu's SF_ method run
 * its setup once on the first frame after a switch, then clears it.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// MonoBehaviour that must share its GameObject with interfaceScript and dbScript, because Start
/// fetches both from its own transform.
/// </summary>
[System.Serializable]
public class sponsorScript : MonoBehaviour
{
	/// <summary>
	/// Carries nearly every draw call and all sponsor and team data used here, so Start must find
	/// it before the first OnGUI runs.
	/// </summary>
	public interfaceScript ifS_;

	public dbScript dbScript_;

	/// <summary>
	/// Window rectangles by use: 0 slot menu, 1 care screen, 2 offer box, 3 info box, 4 contacts.
	/// The array holds 30, but only these five are ever set.
	/// </summary>
	private Rect[] windows = new Rect[30];

	/// <summary>
	/// Scroll offsets are kept between frames so each list holds its position; the SF_ methods
	/// reset them to zero when their menu is entered.
	/// </summary>
	private Vector2 scrollSponsorKontakte = Vector2.zero;

	private Vector2 scrollSponsor = Vector2.zero;

	private Vector2 scrollSponsorVertrag = Vector2.zero;

	/// <summary>
	/// Contract length from the slider in the offer box. It stays within 1..19 and is truncated to
	/// an int, and it multiplies only the base amount, not the per-race or win amounts.
	/// </summary>
	private int laufzeit = 1;

	/// <summary>
	/// Sponsor index 0..29 highlighted in the offer box, or -1 for none. Both negotiating and
	/// accepting require a value other than -1.
	/// </summary>
	private int selVertrag = -1;

	public Texture2D bmpSlot;

	/// <summary>
	/// Per-sponsor logos, indexed either by sponsor index 0..29 directly or by a slot value minus
	/// one.
	/// </summary>
	public Texture2D[] sponsorBMP;

	public Texture2D bmpVerhandeln;

	public Texture2D bmpTV;

	/// <summary>
	/// Per-sponsor star rating. It is drawn in every list and multiplied into all three payment
	/// amounts, indexed 0..29 like sponsorBMP.
	/// </summary>
	public int[] sponsorAttraktivitaet;

	/// <summary>
	/// Slot 1..5 whose button opened the current message box, or -1 after SF_MenueSponsoren resets
	/// it. Both boxes index the per-slot arrays with selFlaeche - 1.
	/// </summary>
	private int selFlaeche = -1;

	/// <summary>
	/// Looks up both components and fills the five window rects. The offer and info boxes span the
	/// whole screen so their dark backdrop covers everything behind them.
	/// </summary>
	public virtual void Start()
	{
		ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript));
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		windows[2] = new Rect(0f, 0f, Screen.width, Screen.height);
		windows[3] = new Rect(0f, 0f, Screen.width, Screen.height);
		windows[4] = ifS_.StandardRect();
	}

	/// <summary>
	/// Rebuilds the same rects every frame so window sizes follow resolution changes; any position
	/// GUI.Window returned in OnGUI is overwritten here.
	/// </summary>
	public virtual void Update()
	{
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		windows[2] = new Rect(0f, 0f, Screen.width, Screen.height);
		windows[3] = new Rect(0f, 0f, Screen.width, Screen.height);
		windows[4] = ifS_.StandardRect();
	}

	/// <summary>
	/// Runs on every GUI event. At most one of the three menus is drawn, chosen by ifS_.menue, and
	/// independently at most one message box on top, chosen by ifS_.messageBox.
	/// </summary>
	public virtual void OnGUI()
	{
		string menue = ifS_.menue;
		if (menue == "Menue_Sponsoren")
		{
			GUI.skin = ifS_.guiSkinNull;
			// Each window keeps a fixed id from 200 to 204, and the returned rect is stored back
			// for the next event.
			windows[0] = GUI.Window(200, windows[0], Menue_Sponsoren, string.Empty);
		}
		else if (menue == "Menue_Sponsorenpflege")
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[1] = GUI.Window(201, windows[1], Menue_Sponsorenpflege, string.Empty);
		}
		else if (menue == "Menue_Sponsorkontakte")
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[4] = GUI.Window(204, windows[4], Menue_Sponsorkontakte, string.Empty);
		}
		// The message box check is separate from the menu check, so a box is drawn over whichever
		// menu is open.
		string messageBox = ifS_.messageBox;
		if (messageBox == "MB_SponsorAngebot")
		{
			GUI.skin = ifS_.guiSkinNull;
			// The box methods take no window id, so an anonymous delegate adapts them to
			// GUI.Window's callback.
			windows[2] = GUI.Window(202, windows[2], delegate(int id) { MB_SponsorAngebot(); }, string.Empty);
			// Keeps the modal box above the menu window drawn in the same frame, so it receives
			// the clicks.
			GUI.BringWindowToFront(202);
		}
		else if (messageBox == "MB_SponsorInfo")
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[3] = GUI.Window(203, windows[3], delegate(int id) { MB_SponsorInfo(); }, string.Empty);
			GUI.BringWindowToFront(203);
		}
	}

	/// <summary>
	/// Shows the contract already held in slot selFlaeche. The logo and name come from the sponsor
	/// number in myTeam, and the four values come from the per-slot arrays filled when the contract
	/// was accepted.
	/// </summary>
	public virtual void MB_SponsorInfo()
	{
		Rect rect = new Rect(0f, 0f, 1f, 1f);
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		// Full-screen dark bar drawn first, behind the centred box.
		ifS_.Draw(new Rect(0f, 0f, Screen.width, Screen.height), ifS_.liste_balken);
		// Centres a 500x300 box by subtracting half its size from the screen centre, e.g.
		// 1920x1080 gives an origin of 710, 390.
		GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500f, 300f));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0f, 0f, 500f, 300f), string.Empty);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 53f, 500f, 300f), ifS_.textScript_.textD[384]);
		GUI.BeginGroup(new Rect(80f, 70f, 1000f, 1000f));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 31f, 79f, 79f), bmpSlot);
		// Slot values are sponsor number plus one, so subtracting one gives the sponsorBMP index:
		// a stored 4 draws sponsorBMP[3]. myTeam entries are untyped, hence the runtime operator
		// calls.
		switch (selFlaeche)
		{
		case 1:
			ifS_.Draw(new Rect(7f, 38f, 64f, 64f), sponsorBMP[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor1], 1))]);
			break;
		case 2:
			ifS_.Draw(new Rect(7f, 38f, 64f, 64f), sponsorBMP[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor2], 1))]);
			break;
		case 3:
			ifS_.Draw(new Rect(7f, 38f, 64f, 64f), sponsorBMP[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor3], 1))]);
			break;
		case 4:
			ifS_.Draw(new Rect(7f, 38f, 64f, 64f), sponsorBMP[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor4], 1))]);
			break;
		case 5:
			ifS_.Draw(new Rect(7f, 38f, 64f, 64f), sponsorBMP[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor5], 1))]);
			break;
		}
		ifS_.SetColor(Color.blue);
		ifS_.Draw(new Rect(79f, 20f, 250f, 19f), ifS_.liste_balken);
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(79f, 40f, 250f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(79f, 60f, 250f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(79f, 80f, 250f, 19f), ifS_.liste_balken);
		ifS_.Draw(new Rect(79f, 100f, 250f, 19f), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		switch (selFlaeche)
		{
		case 1:
			GUI.Label(new Rect(82f, 20f, 250f, 20f), ifS_.textScript_.textD[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", 1000, RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor1], 1)))]);
			break;
		case 2:
			GUI.Label(new Rect(82f, 20f, 250f, 20f), ifS_.textScript_.textD[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", 1000, RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor2], 1)))]);
			break;
		case 3:
			GUI.Label(new Rect(82f, 20f, 250f, 20f), ifS_.textScript_.textD[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", 1000, RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor3], 1)))]);
			break;
		case 4:
			GUI.Label(new Rect(82f, 20f, 250f, 20f), ifS_.textScript_.textD[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", 1000, RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor4], 1)))]);
			break;
		case 5:
			GUI.Label(new Rect(82f, 20f, 250f, 20f), ifS_.textScript_.textD[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", 1000, RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor5], 1)))]);
			break;
		}
		GUI.Label(new Rect(82f, 40f, 250f, 20f), ifS_.textScript_.textD[393]);
		GUI.Label(new Rect(82f, 60f, 250f, 20f), ifS_.textScript_.textD[394]);
		GUI.Label(new Rect(82f, 80f, 250f, 20f), ifS_.textScript_.textD[29]);
		GUI.Label(new Rect(82f, 100f, 250f, 20f), ifS_.textScript_.textD[398]);
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		// These are the amounts stored at acceptance, not recomputed, so later bonus changes do
		// not alter what is shown.
		GUI.Label(new Rect(82f, 40f, 240f, 20f), ifS_.GetMoney(ifS_.sponsorGrundbetrag[selFlaeche - 1]));
		GUI.Label(new Rect(82f, 60f, 240f, 20f), ifS_.GetMoney(ifS_.sponsorRennantritt[selFlaeche - 1]));
		GUI.Label(new Rect(82f, 80f, 240f, 20f), ifS_.GetMoney(ifS_.sponsorSiegpraemie[selFlaeche - 1]));
		GUI.Label(new Rect(82f, 100f, 240f, 20f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ifS_.sponsorLaufzeit[selFlaeche - 1].ToString(), " "), ifS_.textScript_.textD[218]));
		GUI.EndGroup();
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(175f, 230f, 150f, 25f);
		ifS_.SetColor(Color.white);
		// Both this button and the close button below only clear messageBox, which returns to the
		// slot menu underneath.
		if (GUI.Button(rect, string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[96]);
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		if (GUI.Button(new Rect(440f, 15f, 48f, 48f), string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1f);
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// Lists every sponsor with interest of at least 50 as a candidate for slot selFlaeche. The
	/// player picks one, sets the length and may negotiate. Accepting writes the terms into the
	/// per-slot arrays and pays the base amount at once.
	/// </summary>
	public virtual void MB_SponsorAngebot()
	{
		Rect rect = new Rect(0f, 0f, 1f, 1f);
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		ifS_.Draw(new Rect(0f, 0f, Screen.width, Screen.height), ifS_.liste_balken);
		// Centres an 800x600 box the same way as the info box.
		GUI.BeginGroup(new Rect(Screen.width / 2 - 400, Screen.height / 2 - 250, 800f, 600f));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0f, 0f, 800f, 600f), string.Empty);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 50f, 800f, 300f), ifS_.textScript_.textD[392]);
		GUI.BeginGroup(new Rect(40f, 80f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 0f, 730f, 20f), ifS_.listenueberschrift);
		ifS_.SetWrite(5, "UL", Color.white);
		GUI.Label(new Rect(5f, 0f, 300f, 20f), ifS_.textScript_.textD[387]);
		GUI.Label(new Rect(160f, 0f, 300f, 20f), ifS_.textScript_.textD[388]);
		GUI.Label(new Rect(280f, 0f, 300f, 20f), ifS_.textScript_.textD[393]);
		GUI.Label(new Rect(390f, 0f, 300f, 20f), ifS_.textScript_.textD[394]);
		GUI.Label(new Rect(490f, 0f, 300f, 20f), ifS_.textScript_.textD[29]);
		GUI.Label(new Rect(610f, 0f, 300f, 20f), ifS_.textScript_.textD[389]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40f, 100f, 1024f, 768f));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0f, 0f, 730f, 310f), ifS_.liste_bg);
		ifS_.SetColor(Color.white);
		// Content height 1210 fits 30 rows of 40 pixels (1200) with a small margin.
		scrollSponsorVertrag = GUI.BeginScrollView(new Rect(0f, 0f, 730f, 310f), scrollSponsorVertrag, new Rect(0f, 0f, 710f, 1210f));
		int posY = 0;
		// posY advances only for listed rows, so skipped sponsors leave no gaps in the list.
		for (int i = 0; i < 30; i++)
		{
			// Interest below 50 hides a sponsor here and in the contact list; negotiating and
			// accepting both lower interest and can push a sponsor out.
			if (ifS_.sponsorInteresse[i] < 50)
			{
				continue;
			}
			// The selected row is drawn in colorGrey and the others in Color.grey, which marks the
			// choice.
			if (selVertrag != i)
			{
				ifS_.SetColor(Color.grey);
			}
			else
			{
				ifS_.SetColor(ifS_.colorGrey);
			}
			ifS_.Draw(new Rect(0f, posY, 910f, 32f), ifS_.liste_balken);
			// Invisible full-row button over the bar; a click selects this row's sponsor index.
			// The label, logo and stars are drawn after it so they stay visible.
			if (GUI.Button(new Rect(0f, posY, 910f, 32f), string.Empty))
			{
				selVertrag = i;
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetWrite(5, "UL", ifS_.colorGrey);
			GUI.Label(new Rect(39f, 6 + posY, 740f, 20f), ifS_.textScript_.textD[1000 + i]);
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(2f, 0 + posY, 32f, 32f), sponsorBMP[i]);
			ifS_.Sterne(160, 6 + posY, sponsorAttraktivitaet[i]);
			ifS_.Sterne(610, 6 + posY, ifS_.sponsorInteresse[i]);
			ifS_.SetColor(ifS_.colorGrey);
			// Base amount = rating × (3540 + bonus) × laufzeit. With 3 stars, bonus 100 and
			// laufzeit 2 that is 3 × 3640 × 2 = 21840. The next two columns use 2630 and 7280
			// without laufzeit, giving 8190 and 22140 for the same sponsor.
			GUI.Label(new Rect(280f, 6 + posY, 740f, 20f), ifS_.GetMoney(sponsorAttraktivitaet[i] * (3540 + ifS_.sponsorBonus[i]) * laufzeit));
			GUI.Label(new Rect(390f, 6 + posY, 740f, 20f), ifS_.GetMoney(sponsorAttraktivitaet[i] * (2630 + ifS_.sponsorBonus[i])));
			GUI.Label(new Rect(490f, 6 + posY, 740f, 20f), ifS_.GetMoney(sponsorAttraktivitaet[i] * (7280 + ifS_.sponsorBonus[i])));
			posY += 40;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(70f, 420f, 1024f, 768f));
		ifS_.Absatz(ifS_.textScript_.textD[151], 14, 0);
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 24f, 265f, 26f), ifS_.liste_balken);
		// The cast truncates the slider's float, so dragging to 7.8 stores 7. The label beside it
		// shows the stored value.
		laufzeit = (int)GUI.HorizontalSlider(new Rect(10f, 30f, 160f, 20f), laufzeit, 1f, 19f);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(190f, 26f, 200f, 20f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(laufzeit.ToString(), " "), ifS_.textScript_.textD[218]));
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(450f, 420f, 1024f, 768f));
		ifS_.Absatz(ifS_.textScript_.textD[395], 14, 0);
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(2f, 24f, 265f, 26f), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 20f, 32f, 32f), bmpVerhandeln);
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(70f, 26f, 150f, 20f);
		ifS_.SetColor(Color.white);
		// GUI.Button is evaluated first, so a click is consumed even with nothing selected, and
		// then nothing else happens.
		if (GUI.Button(rect, string.Empty) && selVertrag != -1)
		{
			ifS_.sS_.PlaySound(8, 1f);
			// Integer Random.Range excludes its upper bound, so each negotiation adds 10..199 to
			// the bonus and takes 5..14 interest. It raises all three amounts at the cost of
			// interest.
			ifS_.sponsorBonus[selVertrag] = ifS_.sponsorBonus[selVertrag] + Random.Range(10, 200);
			ifS_.sponsorInteresse[selVertrag] = ifS_.sponsorInteresse[selVertrag] - Random.Range(5, 15);
			// Once interest drops below 50 the row disappears from the list, so the selection is
			// cleared rather than left pointing at a hidden sponsor.
			if (ifS_.sponsorInteresse[selVertrag] < 50)
			{
				selVertrag = -1;
			}
		}
		ifS_.SetWrite(5, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[396]);
		GUI.EndGroup();
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(215f, 530f, 150f, 25f);
		ifS_.SetColor(Color.white);
		// Accept button; it acts only when a sponsor is selected.
		if (GUI.Button(rect, string.Empty) && selVertrag != -1)
		{
			ifS_.sS_.PlaySound(8, 1f);
			ifS_.messageBox = string.Empty;
			// Setting startFunction makes SF_MenueSponsoren run again on the next frame, which
			// resets selFlaeche to -1 and redoes the car preview setup.
			ifS_.startFunction = true;
			// Accepting costs 20 interest, which can drop the sponsor out of later offer lists.
			ifS_.sponsorInteresse[selVertrag] = ifS_.sponsorInteresse[selVertrag] - 20;
			// Uses the same formulas as the displayed row, so the info box later shows exactly the
			// terms that were offered.
			ifS_.sponsorGrundbetrag[selFlaeche - 1] = sponsorAttraktivitaet[selVertrag] * (3540 + ifS_.sponsorBonus[selVertrag]) * laufzeit;
			ifS_.sponsorRennantritt[selFlaeche - 1] = sponsorAttraktivitaet[selVertrag] * (2630 + ifS_.sponsorBonus[selVertrag]);
			ifS_.sponsorSiegpraemie[selFlaeche - 1] = sponsorAttraktivitaet[selVertrag] * (7280 + ifS_.sponsorBonus[selVertrag]);
			ifS_.sponsorLaufzeit[selFlaeche - 1] = laufzeit;
			// The base amount is added to money and to sponsor income in a single step; the
			// per-race and win amounts are only stored for use elsewhere.
			ifS_.myTeam[ifS_.tGeld] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tGeld], sponsorAttraktivitaet[selVertrag] * (3540 + ifS_.sponsorBonus[selVertrag]) * laufzeit);
			ifS_.myTeam[ifS_.tEinnahmenSponsoren] = RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.myTeam[ifS_.tEinnahmenSponsoren], sponsorAttraktivitaet[selVertrag] * (3540 + ifS_.sponsorBonus[selVertrag]) * laufzeit);
			// Stores sponsor number plus one so that 0 keeps meaning an empty slot.
			switch (selFlaeche)
			{
			case 1:
				ifS_.myTeam[ifS_.tSponsor1] = selVertrag + 1;
				break;
			case 2:
				ifS_.myTeam[ifS_.tSponsor2] = selVertrag + 1;
				break;
			case 3:
				ifS_.myTeam[ifS_.tSponsor3] = selVertrag + 1;
				break;
			case 4:
				ifS_.myTeam[ifS_.tSponsor4] = selVertrag + 1;
				break;
			case 5:
				ifS_.myTeam[ifS_.tSponsor5] = selVertrag + 1;
				break;
			}
			// Cleared so the next offer box opens with no selection.
			selVertrag = -1;
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[397]);
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(415f, 530f, 150f, 25f);
		ifS_.SetColor(Color.white);
		// Cancel only closes the box; bonus and interest changes from any negotiation stay in
		// place.
		if (GUI.Button(rect, string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[46]);
		GUI.EndGroup();
	}

	/// <summary>
	/// Resets the contact list's scroll on the first frame after startFunction is set, then clears
	/// the flag so later frames keep the scroll position.
	/// </summary>
	public virtual void SF_MenueSponsorkontakte()
	{
		if (ifS_.startFunction)
		{
			scrollSponsorKontakte = new Vector2(0f, 0f);
			ifS_.startFunction = false;
		}
	}

	/// <summary>
	/// Read-only list of sponsors whose interest is at least 50, with a footer count out of 30.
	/// SF_MenueSponsorkontakte runs first so the scroll reset happens before the list is drawn.
	/// </summary>
	public virtual void Menue_Sponsorkontakte(int windowID)
	{
		SF_MenueSponsorkontakte();
		ifS_.Tutorial(ifS_.textScript_.textD[1455]);
		int windowIndex = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30f, 45f, 1024f, 50f), ifS_.textScript_.textD[1824]);
		// Tab labels are paired with menu names; the entry for this screen is "null".
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1565], ifS_.textScript_.textD[1566], ifS_.textScript_.textD[1823]), new Array("Menue_Sponsoren", "Menue_Sponsorenpflege", "null"), windows[windowIndex]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1823]), new Array("null"), windows[windowIndex]);
		ifS_.Absatz(ifS_.textScript_.textD[1825], 40, 155);
		ifS_.SetColor(new Color(1f, 1f, 1f, 0.2f));
		ifS_.Draw(new Rect(240f, 190f, 718f, 718f), bmpTV);
		GUI.BeginGroup(new Rect(146f, 190f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 0f, 730f, 20f), ifS_.listenueberschrift);
		ifS_.SetWrite(5, "UL", Color.white);
		GUI.Label(new Rect(5f, 0f, 300f, 20f), ifS_.textScript_.textD[387]);
		GUI.Label(new Rect(160f, 0f, 300f, 20f), ifS_.textScript_.textD[388]);
		GUI.Label(new Rect(280f, 0f, 300f, 20f), ifS_.textScript_.textD[393]);
		GUI.Label(new Rect(390f, 0f, 300f, 20f), ifS_.textScript_.textD[394]);
		GUI.Label(new Rect(490f, 0f, 300f, 20f), ifS_.textScript_.textD[29]);
		GUI.Label(new Rect(610f, 0f, 300f, 20f), ifS_.textScript_.textD[389]);
		GUI.EndGroup();
		int anzahlKontakte = 0;
		GUI.BeginGroup(new Rect(146f, 210f, 1024f, 768f));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0f, 0f, 730f, 310f), ifS_.liste_bg);
		ifS_.SetColor(Color.white);
		// Same scroll geometry as the offer list: 30 rows of 40 pixels fit within the 1210 content
		// height.
		scrollSponsorKontakte = GUI.BeginScrollView(new Rect(0f, 0f, 730f, 310f), scrollSponsorKontakte, new Rect(0f, 0f, 710f, 1210f));
		int posY = 0;
		for (int i = 0; i < 30; i++)
		{
			if (ifS_.sponsorInteresse[i] >= 50)
			{
				anzahlKontakte++;
				ifS_.SetColor(Color.grey);
				ifS_.Draw(new Rect(0f, posY, 910f, 32f), ifS_.liste_balken);
				ifS_.SetWrite(5, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(39f, 6 + posY, 740f, 20f), ifS_.textScript_.textD[1000 + i]);
				ifS_.SetColor(Color.white);
				ifS_.Draw(new Rect(2f, 0 + posY, 32f, 32f), sponsorBMP[i]);
				ifS_.Sterne(160, 6 + posY, sponsorAttraktivitaet[i]);
				ifS_.Sterne(610, 6 + posY, ifS_.sponsorInteresse[i]);
				ifS_.SetColor(ifS_.colorGrey);
				// The base column uses the laufzeit last set in the offer box, which starts at 1,
				// so it matches what an offer would show.
				GUI.Label(new Rect(280f, 6 + posY, 740f, 20f), ifS_.GetMoney(sponsorAttraktivitaet[i] * (3540 + ifS_.sponsorBonus[i]) * laufzeit));
				GUI.Label(new Rect(390f, 6 + posY, 740f, 20f), ifS_.GetMoney(sponsorAttraktivitaet[i] * (2630 + ifS_.sponsorBonus[i])));
				GUI.Label(new Rect(490f, 6 + posY, 740f, 20f), ifS_.GetMoney(sponsorAttraktivitaet[i] * (7280 + ifS_.sponsorBonus[i])));
				posY += 40;
			}
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(50f, 540f, 1024f, 768f));
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(15f, 0f, 860f, 27f), ifS_.liste_balken);
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		// anzahlKontakte is counted in the same loop that draws the rows, so the footer always
		// matches the rows shown.
		GUI.Label(new Rect(20f, 0f, 800f, 30f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(ifS_.textScript_.textD[1826], " "), anzahlKontakte.ToString()), " / 30"));
		GUI.EndGroup();
	}

	/// <summary>
	/// Runs once per entry to the care screen and resets both scroll offsets, including the one
	/// used by the offer box.
	/// </summary>
	public virtual void SF_MenueSponsorenpflege()
	{
		if (ifS_.startFunction)
		{
			scrollSponsor = new Vector2(0f, 0f);
			scrollSponsorVertrag = new Vector2(0f, 0f);
			ifS_.startFunction = false;
		}
	}

	/// <summary>
	/// Lists all 30 sponsors, each with a 0..20 slider for care points. The running total is kept
	/// within myTeam[tLeistungMarketing], and the footer shows how many points are still free out
	/// of that budget.
	/// </summary>
	public virtual void Menue_Sponsorenpflege(int windowID)
	{
		SF_MenueSponsorenpflege();
		ifS_.Tutorial(ifS_.textScript_.textD[1444]);
		int windowIndex = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30f, 45f, 1024f, 50f), ifS_.textScript_.textD[382]);
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1565], ifS_.textScript_.textD[1566], ifS_.textScript_.textD[1823]), new Array("Menue_Sponsoren", "null", "Menue_Sponsorkontakte"), windows[windowIndex]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1566]), new Array("null"), windows[windowIndex]);
		ifS_.Absatz(ifS_.textScript_.textD[386], 40, 155);
		ifS_.SetColor(new Color(1f, 1f, 1f, 0.2f));
		ifS_.Draw(new Rect(240f, 190f, 718f, 718f), bmpTV);
		GUI.BeginGroup(new Rect(46f, 190f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 0f, 910f, 20f), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5f, 0f, 300f, 20f), ifS_.textScript_.textD[387]);
		GUI.Label(new Rect(170f, 0f, 300f, 20f), ifS_.textScript_.textD[388]);
		GUI.Label(new Rect(340f, 0f, 300f, 20f), ifS_.textScript_.textD[389]);
		GUI.Label(new Rect(480f, 0f, 300f, 20f), ifS_.textScript_.textD[390]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(46f, 210f, 1024f, 768f));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0f, 0f, 910f, 310f), ifS_.liste_bg);
		ifS_.SetColor(Color.white);
		scrollSponsor = GUI.BeginScrollView(new Rect(0f, 0f, 910f, 310f), scrollSponsor, new Rect(0f, 0f, 890f, 1210f));
		int summePflege = 0;
		int posY = 0;
		float iconAbstand;
		for (int i = 0; i < 30; i++)
		{
			ifS_.SetColor(Color.grey);
			ifS_.Draw(new Rect(0f, posY, 910f, 32f), ifS_.liste_balken);
			ifS_.SetWrite(1, "UL", ifS_.colorGrey);
			GUI.Label(new Rect(39f, 6 + posY, 740f, 20f), ifS_.textScript_.textD[1000 + i]);
			GUI.Label(new Rect(480f, 6 + posY, 740f, 20f), RuntimeServices.op_Addition(RuntimeServices.op_Addition("[", ifS_.sponsorPflege[i].ToString()), "]"));
			ifS_.SetColor(Color.white);
			ifS_.Draw(new Rect(2f, 0 + posY, 32f, 32f), sponsorBMP[i]);
			ifS_.Sterne(170, 6 + posY, sponsorAttraktivitaet[i]);
			ifS_.Sterne(340, 6 + posY, ifS_.sponsorInteresse[i]);
			// Spreads the point icons over about 220 pixels, at most 30 apart: 11 points gives 20,
			// while 5 gives 44, capped to 30. For 0 points the float division gives infinity, the
			// cap turns it into 30, and the loop draws nothing.
			iconAbstand = 220f / (float)ifS_.sponsorPflege[i];
			if (iconAbstand > 30f)
			{
				iconAbstand = 30f;
			}
			for (int j = 0; j < ifS_.sponsorPflege[i]; j++)
			{
				ifS_.Draw(new Rect(510f + (float)j * iconAbstand, 6 + posY, 20f, 20f), ifS_.iconMarketing);
			}
			// The lock icon is fully opaque for sponsors below the contact threshold of 50 and
			// faded for the others.
			if (ifS_.sponsorInteresse[i] < 50)
			{
				ifS_.SetColor(Color.white);
			}
			else
			{
				ifS_.SetColor(new Color(1f, 1f, 1f, 0.2f));
			}
			ifS_.Draw(new Rect(300f, 0 + posY, 32f, 32f), ifS_.bmpNeuSchloss);
			// The slider value is truncated and written straight back into the shared
			// sponsorPflege array.
			ifS_.sponsorPflege[i] = (int)GUI.HorizontalSlider(new Rect(760f, 10 + posY, 120f, 20f), ifS_.sponsorPflege[i], 0f, 20f);
			summePflege += ifS_.sponsorPflege[i];
			// Checks the running total row by row; if it passes the budget, this row gives back
			// the overshoot. Budget 10, earlier rows 8, this row 5: total 13, overshoot -3, row
			// becomes 2 and total 10. Any later row with points is then cut back to 0.
			if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tLeistungMarketing], summePflege), 0)))
			{
				ifS_.sponsorPflege[i] = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", ifS_.sponsorPflege[i], RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tLeistungMarketing], summePflege)));
				summePflege = RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tLeistungMarketing]);
			}
			posY += 40;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(50f, 540f, 1024f, 768f));
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(15f, 0f, 860f, 27f), ifS_.liste_balken);
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		// Free points = budget minus total, which the clamp above keeps from going negative.
		string freiePunkte = RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tLeistungMarketing], summePflege).ToString();
		GUI.Label(new Rect(20f, 0f, 300f, 30f), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(ifS_.textScript_.textD[391], " ["), freiePunkte), "/"), ifS_.myTeam[ifS_.tLeistungMarketing].ToString()), "]"));
		ifS_.SetColor(new Color(1f, 1f, 1f, 0.3f));
		// A faint row of icons shows the whole budget, spaced over 480 pixels with a cap of 30; a
		// budget of 24 gives 20-pixel spacing.
		iconAbstand = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Division", 480f, ifS_.myTeam[ifS_.tLeistungMarketing]));
		if (iconAbstand > 30f)
		{
			iconAbstand = 30f;
		}
		int k = 0;
		while (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", k, ifS_.myTeam[ifS_.tLeistungMarketing])))
		{
			ifS_.Draw(new Rect(340f + (float)k * iconAbstand, 3f, 20f, 20f), ifS_.iconMarketing);
			k++;
		}
		ifS_.SetColor(Color.white);
		// White icons for the free points are drawn over the start of the faint row with their own
		// spacing: budget 24 with 6 free gives 80, capped to 30.
		iconAbstand = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Division", 480f, RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tLeistungMarketing], summePflege)));
		if (iconAbstand > 30f)
		{
			iconAbstand = 30f;
		}
		k = 0;
		while (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", k, RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tLeistungMarketing], summePflege))))
		{
			ifS_.Draw(new Rect(340f + (float)k * iconAbstand, 3f, 20f, 20f), ifS_.iconMarketing);
			k++;
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// Car preview setup when entering the slot menu; it does nothing unless startFunction is set.
	/// It applies the team colour and zeroes the car's rotation. ShowChassis and ShowMotor get
	/// false and every other part true. It then resets selFlaeche and clears the flag.
	/// </summary>
	public virtual void SF_MenueSponsoren()
	{
		if (!ifS_.startFunction)
		{
			return;
		}
		ifS_.car1CarColorScript.SetTeamColor(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tID]), "teams");
		Quaternion carRotation = ifS_.car1_.transform.rotation;
		carRotation.eulerAngles = Vector3.zero;
		ifS_.car1_.transform.rotation = carRotation;
		ifS_.car1CarTeileScript.ShowChassis(false);
		ifS_.car1CarTeileScript.ShowMotor(false);
		ifS_.car1CarTeileScript.ShowFelgen(true);
		ifS_.car1CarTeileScript.ShowReifen(true);
		ifS_.car1CarTeileScript.ShowFahrer(true);
		ifS_.car1CarTeileScript.ShowBremssystem(true);
		ifS_.car1CarTeileScript.ShowAufhaengung(true);
		ifS_.car1CarTeileScript.ShowLenksystem(true);
		ifS_.car1CarTeileScript.ShowElektronik(true);
		ifS_.car1CarTeileScript.ShowTank(true);
		ifS_.car1CarTeileScript.ShowAbgassystem(true);
		ifS_.car1CarTeileScript.ShowKers(true);
		ifS_.car1CarTeileScript.ShowNase(true);
		ifS_.car1CarTeileScript.ShowAirbox(true);
		ifS_.car1CarTeileScript.ShowDeflektor(true);
		ifS_.car1CarTeileScript.ShowUnterboden(true);
		ifS_.car1CarTeileScript.ShowFlipup(true);
		ifS_.car1CarTeileScript.ShowSeitenkasten(true);
		ifS_.car1CarTeileScript.ShowFrontfluegel(true);
		ifS_.car1CarTeileScript.ShowHeckfluegel(true);
		selFlaeche = -1;
		ifS_.startFunction = false;
	}

	/// <summary>
	/// Slot menu. It draws the car preview from the render texture and five slot panels at fixed
	/// positions. Each panel's button opens the offer box for an empty slot or the info box for a
	/// filled one, first storing its slot number in selFlaeche so the box knows which slot it
	/// serves.
	/// </summary>
	public virtual void Menue_Sponsoren(int windowID)
	{
		SF_MenueSponsoren();
		ifS_.Tutorial(ifS_.textScript_.textD[1445]);
		int windowIndex = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30f, 45f, 1024f, 50f), ifS_.textScript_.textD[382]);
		ifS_.SetColor(new Color(1f, 1f, 1f, 1f));
		ifS_.Draw(new Rect(30f, 170f, 160f, 160f), bmpTV);
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1565], ifS_.textScript_.textD[1566], ifS_.textScript_.textD[1823]), new Array("null", "Menue_Sponsorenpflege", "Menue_Sponsorkontakte"), windows[windowIndex]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1565]), new Array("null"), windows[windowIndex]);
		ifS_.Absatz(ifS_.textScript_.textD[381], 40, 155);
		GUI.BeginGroup(new Rect(90f, 35f, 1024f, 768f));
		// The preview camera is moved and turned to a fixed pose every frame, so the render
		// texture always shows the same view of the car.
		ifS_.cameraRTT_.transform.position = new Vector3(-4.096366f, 3.6357f, -1.867519f);
		Vector3 euler = new Vector3(45.36343f, 64.88735f, 0f);
		Quaternion rotation = ifS_.cameraRTT_.transform.rotation;
		rotation.eulerAngles = euler;
		ifS_.cameraRTT_.transform.rotation = rotation;
		ifS_.SetColor(Color.white);
		GUI.DrawTexture(new Rect(0f, 0f, 700f, 700f), ifS_.renderTexture, ScaleMode.StretchToFill, true, 0f);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(40f, 390f, 1024f, 768f));
		// flaeche is set before each panel and copied into selFlaeche on click. The five panels
		// differ only in position, title text and which myTeam slot field they read.
		int flaeche = 1;
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(50f, 0f, 79f, 79f), bmpSlot);
		// Logo and name are shown only when the slot value is above 0; an empty slot shows text
		// 385 instead.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", ifS_.myTeam[ifS_.tSponsor1], 0)))
		{
			ifS_.Draw(new Rect(57f, 7f, 64f, 64f), sponsorBMP[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor1], 1))]);
		}
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 80f, 180f, 19f), ifS_.liste_balken);
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 100f, 180f, 19f), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 80f, 180f, 20f), ifS_.textScript_.textD[373]);
		ifS_.SetWrite(0, "UC", ifS_.colorGrey);
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", ifS_.myTeam[ifS_.tSponsor1], 0)))
		{
			GUI.Label(new Rect(0f, 100f, 180f, 20f), ifS_.textScript_.textD[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", 1000, RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor1], 1)))]);
		}
		else
		{
			GUI.Label(new Rect(0f, 100f, 180f, 20f), ifS_.textScript_.textD[385]);
		}
		GUI.skin = ifS_.guiSkinButton;
		ifS_.SetColor(Color.white);
		// An exact 0 shows the offer button; any other value shows the info button.
		if (RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tSponsor1], 0))
		{
			if (GUI.Button(new Rect(15f, 120f, 150f, 20f), string.Empty))
			{
				selFlaeche = flaeche;
				ifS_.messageBox = "MB_SponsorAngebot";
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetWrite(5, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(15f, 120f, 150f, 20f), ifS_.textScript_.textD[383]);
		}
		else
		{
			if (GUI.Button(new Rect(15f, 120f, 150f, 20f), string.Empty))
			{
				selFlaeche = flaeche;
				ifS_.messageBox = "MB_SponsorInfo";
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetWrite(5, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(15f, 120f, 150f, 20f), ifS_.textScript_.textD[384]);
		}
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(270f, 450f, 1024f, 768f));
		flaeche = 2;
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(50f, 0f, 79f, 79f), bmpSlot);
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", ifS_.myTeam[ifS_.tSponsor2], 0)))
		{
			ifS_.Draw(new Rect(57f, 7f, 64f, 64f), sponsorBMP[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor2], 1))]);
		}
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 80f, 180f, 19f), ifS_.liste_balken);
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 100f, 180f, 19f), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 80f, 180f, 20f), ifS_.textScript_.textD[368]);
		ifS_.SetWrite(0, "UC", ifS_.colorGrey);
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", ifS_.myTeam[ifS_.tSponsor2], 0)))
		{
			GUI.Label(new Rect(0f, 100f, 180f, 20f), ifS_.textScript_.textD[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", 1000, RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor2], 1)))]);
		}
		else
		{
			GUI.Label(new Rect(0f, 100f, 180f, 20f), ifS_.textScript_.textD[385]);
		}
		GUI.skin = ifS_.guiSkinButton;
		ifS_.SetColor(Color.white);
		if (RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tSponsor2], 0))
		{
			if (GUI.Button(new Rect(15f, 120f, 150f, 20f), string.Empty))
			{
				selFlaeche = flaeche;
				ifS_.messageBox = "MB_SponsorAngebot";
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetWrite(5, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(15f, 120f, 150f, 20f), ifS_.textScript_.textD[383]);
		}
		else
		{
			if (GUI.Button(new Rect(15f, 120f, 150f, 20f), string.Empty))
			{
				selFlaeche = flaeche;
				ifS_.messageBox = "MB_SponsorInfo";
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetWrite(5, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(15f, 120f, 150f, 20f), ifS_.textScript_.textD[384]);
		}
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(450f, 160f, 1024f, 768f));
		flaeche = 3;
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(50f, 0f, 79f, 79f), bmpSlot);
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", ifS_.myTeam[ifS_.tSponsor3], 0)))
		{
			ifS_.Draw(new Rect(57f, 7f, 64f, 64f), sponsorBMP[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor3], 1))]);
		}
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 80f, 180f, 19f), ifS_.liste_balken);
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 100f, 180f, 19f), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 80f, 180f, 20f), ifS_.textScript_.textD[375]);
		ifS_.SetWrite(0, "UC", ifS_.colorGrey);
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", ifS_.myTeam[ifS_.tSponsor3], 0)))
		{
			GUI.Label(new Rect(0f, 100f, 180f, 20f), ifS_.textScript_.textD[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", 1000, RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor3], 1)))]);
		}
		else
		{
			GUI.Label(new Rect(0f, 100f, 180f, 20f), ifS_.textScript_.textD[385]);
		}
		GUI.skin = ifS_.guiSkinButton;
		ifS_.SetColor(Color.white);
		if (RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tSponsor3], 0))
		{
			if (GUI.Button(new Rect(15f, 120f, 150f, 20f), string.Empty))
			{
				selFlaeche = flaeche;
				ifS_.messageBox = "MB_SponsorAngebot";
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetWrite(5, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(15f, 120f, 150f, 20f), ifS_.textScript_.textD[383]);
		}
		else
		{
			if (GUI.Button(new Rect(15f, 120f, 150f, 20f), string.Empty))
			{
				selFlaeche = flaeche;
				ifS_.messageBox = "MB_SponsorInfo";
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetWrite(5, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(15f, 120f, 150f, 20f), ifS_.textScript_.textD[384]);
		}
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(730f, 200f, 1024f, 768f));
		flaeche = 4;
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(50f, 0f, 79f, 79f), bmpSlot);
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", ifS_.myTeam[ifS_.tSponsor4], 0)))
		{
			ifS_.Draw(new Rect(57f, 7f, 64f, 64f), sponsorBMP[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor4], 1))]);
		}
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 80f, 180f, 19f), ifS_.liste_balken);
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 100f, 180f, 19f), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 80f, 180f, 20f), ifS_.textScript_.textD[374]);
		ifS_.SetWrite(0, "UC", ifS_.colorGrey);
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", ifS_.myTeam[ifS_.tSponsor4], 0)))
		{
			GUI.Label(new Rect(0f, 100f, 180f, 20f), ifS_.textScript_.textD[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", 1000, RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor4], 1)))]);
		}
		else
		{
			GUI.Label(new Rect(0f, 100f, 180f, 20f), ifS_.textScript_.textD[385]);
		}
		GUI.skin = ifS_.guiSkinButton;
		ifS_.SetColor(Color.white);
		if (RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tSponsor4], 0))
		{
			if (GUI.Button(new Rect(15f, 120f, 150f, 20f), string.Empty))
			{
				selFlaeche = flaeche;
				ifS_.messageBox = "MB_SponsorAngebot";
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetWrite(5, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(15f, 120f, 150f, 20f), ifS_.textScript_.textD[383]);
		}
		else
		{
			if (GUI.Button(new Rect(15f, 120f, 150f, 20f), string.Empty))
			{
				selFlaeche = flaeche;
				ifS_.messageBox = "MB_SponsorInfo";
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetWrite(5, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(15f, 120f, 150f, 20f), ifS_.textScript_.textD[384]);
		}
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(750f, 430f, 1024f, 768f));
		flaeche = 5;
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(50f, 0f, 79f, 79f), bmpSlot);
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", ifS_.myTeam[ifS_.tSponsor5], 0)))
		{
			ifS_.Draw(new Rect(57f, 7f, 64f, 64f), sponsorBMP[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor5], 1))]);
		}
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 80f, 180f, 19f), ifS_.liste_balken);
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 100f, 180f, 19f), ifS_.liste_balken);
		ifS_.SetWrite(1, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 80f, 180f, 20f), ifS_.textScript_.textD[372]);
		ifS_.SetWrite(0, "UC", ifS_.colorGrey);
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_GreaterThan", ifS_.myTeam[ifS_.tSponsor5], 0)))
		{
			GUI.Label(new Rect(0f, 100f, 180f, 20f), ifS_.textScript_.textD[RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", 1000, RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor5], 1)))]);
		}
		else
		{
			GUI.Label(new Rect(0f, 100f, 180f, 20f), ifS_.textScript_.textD[385]);
		}
		GUI.skin = ifS_.guiSkinButton;
		ifS_.SetColor(Color.white);
		if (RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tSponsor5], 0))
		{
			if (GUI.Button(new Rect(15f, 120f, 150f, 20f), string.Empty))
			{
				selFlaeche = flaeche;
				ifS_.messageBox = "MB_SponsorAngebot";
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetWrite(5, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(15f, 120f, 150f, 20f), ifS_.textScript_.textD[383]);
		}
		else
		{
			if (GUI.Button(new Rect(15f, 120f, 150f, 20f), string.Empty))
			{
				selFlaeche = flaeche;
				ifS_.messageBox = "MB_SponsorInfo";
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetWrite(5, "UC", ifS_.colorGrey);
			GUI.Label(new Rect(15f, 120f, 150f, 20f), ifS_.textScript_.textD[384]);
		}
		GUI.EndGroup();
		// Passes each slot's sponsor number, its value minus one (so -1 for an empty slot), to a
		// car part setter: slot 1 to SetSponsorHeckfluegel, then Airbox, Seitenkasten, Nase and
		// Frontfluegel. This runs every frame, so a newly accepted contract appears on the preview
		// at once.
		ifS_.car1CarTeileScript.SetSponsorHeckfluegel(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor1], 1)));
		ifS_.car1CarTeileScript.SetSponsorAirbox(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor2], 1)));
		ifS_.car1CarTeileScript.SetSponsorSeitenkasten(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor3], 1)));
		ifS_.car1CarTeileScript.SetSponsorNase(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor4], 1)));
		ifS_.car1CarTeileScript.SetSponsorFrontfluegel(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor5], 1)));
	}
}
