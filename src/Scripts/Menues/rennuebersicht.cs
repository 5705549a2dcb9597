/*
 * Draws three related in-game menu windows and two full-screen message boxes for a season calendar
 * and track details, using IMGUI calls issued from OnGUI. The shared interfaceScript (ifS_) drives
 * everything: its menue string picks which of the three windows is drawn, and its messageBox
 * string picks an overlay drawn over that window. It also supplies the drawing helpers, textures,
 * text table and calendar arrays. Calendar rows are indexed by race slot, and
 * ifS_.streckenkalender maps a slot to a track id. Track images, names, descriptions and the
 * per-track stats switch are keyed by that track id. The selTrack field carries the chosen track
 * id from the calendar button or the track list into the detail views, and the stats switch is
 * repeated in three methods.
 */
using System;
using Boo.Lang;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Start looks up interfaceScript, dbScript, fahrermenueScript and saisonScript on this component's
/// own transform, so all four must be on the same GameObject. If interfaceScript is missing, ifS_
/// is null and the first StandardRect call in Start throws.
/// </summary>
[Serializable]
public class rennuebersichtScript : MonoBehaviour
{
	/// <summary>
	/// Central UI state shared with the other menu scripts. OnGUI reads menue and messageBox from
	/// it, and the close and calendar buttons write messageBox. Every drawing helper, texture, text
	/// entry (textD) and calendar array used here comes from it.
	/// </summary>
	public interfaceScript ifS_;

	public dbScript dbScript_;

	public fahrermenueScript fmS_;

	/// <summary>
	/// Used only for trackLogos, indexed by track id. Sounds go through ifS_.sS_ instead, which is
	/// a separate reference.
	/// </summary>
	public saisonScript sS_;

	/// <summary>
	/// Window rectangles, where slot n belongs to GUI window id 200+n (for example, id 203 uses
	/// windows[3]). Only slots 0 to 4 are used.
	/// </summary>
	private Rect[] windows = new Rect[30];

	/// <summary>
	/// Scroll position shared by the small calendar in MB_Rennkalender and the large calendar in
	/// Menue_RennKalender. Both views read and write it, even though their content heights differ
	/// (800 and 3420).
	/// </summary>
	private Vector2 scrollTracks = Vector2.zero;

	/// <summary>
	/// Scroll position of the track list in Menue_StreckenUebersicht.
	/// </summary>
	private Vector2 scrollUebersicht = Vector2.zero;

	/// <summary>
	/// Track id (0 to 18 in the stats switches), not a calendar slot. Menue_StreckenUebersicht sets
	/// it from the list row, and Menue_RennKalender sets it through streckenkalender[i].
	/// MB_Streckeninfo and the track overview both display it, so a choice made in one view also
	/// appears in the other.
	/// </summary>
	public int selTrack;

	/// <summary>
	/// Unity calls this once, before the first Update and OnGUI. It resolves the sibling components
	/// and builds the first set of rectangles, so OnGUI never sees default Rects.
	/// </summary>
	public virtual void Start()
	{
		ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript));
		fmS_ = (fahrermenueScript)gameObject.transform.GetComponent(typeof(fahrermenueScript));
		sS_ = (saisonScript)gameObject.transform.GetComponent(typeof(saisonScript));
		// Slots 0 to 2 take the standard menu rectangle from ifS_, so the three menus share one
		// position and size.
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		windows[2] = ifS_.StandardRect();
		// Slots 3 and 4 cover the whole screen, so the message-box windows can dim everything
		// behind their centred box.
		windows[3] = new Rect(0, 0, Screen.width, Screen.height);
		windows[4] = new Rect(0, 0, Screen.width, Screen.height);
	}

	/// <summary>
	/// Rebuilds all five rectangles every frame. Full-screen boxes therefore follow resolution
	/// changes, and any position GUI.Window returns from a drag is replaced on the next frame.
	/// </summary>
	public virtual void Update()
	{
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		windows[2] = ifS_.StandardRect();
		windows[3] = new Rect(0, 0, Screen.width, Screen.height);
		windows[4] = new Rect(0, 0, Screen.width, Screen.height);
	}

	/// <summary>
	/// At most one menu window and at most one message box are drawn per GUI pass. The menu is
	/// chosen by exact string match on ifS_.menue; when nothing matches, nothing is drawn, which is
	/// how other scripts hide these menus.
	/// </summary>
	public virtual void OnGUI()
	{
		string menue = ifS_.menue;
		// Each branch resets GUI.skin before opening its window because the drawing code inside
		// switches skins. A skin left over from the previous window would otherwise style this
		// one.
		if (menue == "Menue_RennUebersicht")
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[0] = GUI.Window(200, windows[0], Menue_RennUebersicht, string.Empty);
		}
		else if (menue == "Menue_RennKalender")
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[1] = GUI.Window(201, windows[1], Menue_RennKalender, string.Empty);
		}
		else if (menue == "Menue_StreckenUebersicht")
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[2] = GUI.Window(202, windows[2], Menue_StreckenUebersicht, string.Empty);
		}

		// Checked separately from the menu chain, so a message box can appear on top of whichever
		// menu window is open.
		string messageBox = ifS_.messageBox;
		if (messageBox == "MB_Rennkalender")
		{
			GUI.skin = ifS_.guiSkinNull;
			// The lambda discards the window id, because the message-box methods take no
			// parameter. BringWindowToFront keeps the full-screen overlay above the menu window
			// with id 200 to 202.
			windows[3] = GUI.Window(203, windows[3], delegate { MB_Rennkalender(); }, string.Empty);
			GUI.BringWindowToFront(203);
		}
		else if (messageBox == "MB_Streckeninfo")
		{
			GUI.skin = ifS_.guiSkinNull;
			windows[4] = GUI.Window(204, windows[4], delegate { MB_Streckeninfo(); }, string.Empty);
			GUI.BringWindowToFront(204);
		}
	}

	/// <summary>
	/// Pop-up with a compact calendar. It dims the screen, draws a centred 700x600 box with a
	/// heading and a scrolling list of 19 race rows, and adds a close button that clears
	/// ifS_.messageBox.
	/// </summary>
	public virtual void MB_Rennkalender()
	{
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		// Stretches the list-bar texture over the whole screen with a near-black tint, darkening
		// the menu behind the box.
		ifS_.Draw(new Rect(0f, 0f, Screen.width, Screen.height), ifS_.liste_balken);
		// Centres the 700x600 box. For a 1280x720 screen it starts at (640-350, 360-300) = (290,
		// 60). Integer division means an odd width or height rounds the offset down.
		GUI.BeginGroup(new Rect(Screen.width / 2 - 350, Screen.height / 2 - 300, 700f, 600f));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0f, 0f, 700f, 600f), string.Empty);
		ifS_.SetWrite(3, "UL", ifS_.colorGrey);
		ifS_.Absatz(ifS_.textScript_.textD[1560], 40, 55);
		ifS_.SetWrite(3, "UC", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(60f, 100f, 580f, 200f), ifS_.textScript_.textD[681]);
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(30f, 180f, 640f, 360f), ifS_.liste_bg);
		ifS_.SetColor(Color.white);
		// The content is 3*256+32 = 800 px high. The 19 rows at 41 px spacing need 779 px, so the
		// last row fits with a small margin.
		scrollTracks = GUI.BeginScrollView(new Rect(30f, 180f, 640f, 360f), scrollTracks, new Rect(0f, 0f, 620f, 3 * 256f + 32f));
		// Each row gets its own group, so RenderKalenderSmall can use row-local coordinates. Row i
		// starts at y = 41*i (row 18 at 738).
		for (int i = 0; i < 19; i++)
		{
			GUI.BeginGroup(new Rect(0f, 0 + i * 41, 1024f, 768f));
			RenderKalenderSmall(i);
			GUI.EndGroup();
		}
		GUI.EndScrollView();
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		// Closing means emptying messageBox: on the next OnGUI neither message-box branch matches,
		// so the overlay disappears.
		if (GUI.Button(new Rect(645f, 15f, 48f, 48f), string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1f);
		}
		GUI.EndGroup();
	}

	/// <summary>
	/// Pop-up with the details of the track held in selTrack: name, image, description text and the
	/// stats table. It uses the same layout coordinates as Menue_StreckenUebersicht, shifted into
	/// the centred 700x600 box.
	/// </summary>
	public virtual void MB_Streckeninfo()
	{
		ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
		ifS_.Draw(new Rect(0f, 0f, Screen.width, Screen.height), ifS_.liste_balken);
		GUI.BeginGroup(new Rect(Screen.width / 2 - 350, Screen.height / 2 - 300, 700f, 600f));
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box(new Rect(0f, 0f, 700f, 600f), string.Empty);
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		// The close button is handled before the content is drawn. A click still empties
		// messageBox immediately, but the rest of this pass keeps drawing, and the box disappears
		// on the next frame.
		if (GUI.Button(new Rect(645f, 15f, 48f, 48f), string.Empty))
		{
			ifS_.messageBox = string.Empty;
			ifS_.sS_.PlaySound(8, 1f);
		}
		// The negative offset (-320, -80) lets the following coordinates, copied from the track
		// overview window, land inside the box. For example, the name group at 360,180 ends up
		// 40,100 from the box's corner.
		GUI.BeginGroup(new Rect(-320f, -80f, 1024f, 768f));
		ifS_.Absatz(ifS_.textScript_.textD[234], 383, 155);
		GUI.BeginGroup(new Rect(360f, 180f, 1024f, 768f));
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		// Track names are stored at textD[700 + track id], so track 5 reads entry 705.
		GUI.Label(new Rect(10f, 0f, 990f, 50f), ifS_.textScript_.textD[700 + selTrack]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(360f, 210f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		// ifS_.tracks is indexed by track id. The image is drawn 30 px above its group so that it
		// overlaps the name area.
		ifS_.Draw(new Rect(0f, -30f, 280f, 280f), ifS_.tracks[selTrack]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(460f, 380f, 1024f, 768f));
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(10f, 55f, 394f, 140f), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		// Track descriptions follow at textD[730 + track id], drawn over a grey bar.
		GUI.Label(new Rect(12f, 55f, 370f, 500f), ifS_.textScript_.textD[730 + selTrack]);
		GUI.EndGroup();
		// Stats table: a header row at y=0 and eight 20-px rows at y=20 to 160. The captions come
		// from textD[220] to [227], and the values are right-aligned in the same rows further
		// down.
		GUI.BeginGroup(new Rect(670f, 220f, 1024f, 768f));
		// The header bar still carries the colorGrey tint set before the description bar. The
		// eight body bars after it are drawn with white.
		ifS_.Draw(new Rect(0f, 0f, 300f, 20f), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 20f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 40f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 60f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 80f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 100f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 120f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 140f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 160f, 300f, 20f), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(2f, 2f, 16f, 16f), ifS_.bmpInfo);
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(20f, -2f, 300f, 30f), ifS_.textScript_.textD[219]);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5f, 20f, 300f, 30f), ifS_.textScript_.textD[220]);
		GUI.Label(new Rect(5f, 40f, 300f, 30f), ifS_.textScript_.textD[221]);
		GUI.Label(new Rect(5f, 60f, 300f, 30f), ifS_.textScript_.textD[222]);
		GUI.Label(new Rect(5f, 80f, 300f, 30f), ifS_.textScript_.textD[223]);
		GUI.Label(new Rect(5f, 100f, 300f, 30f), ifS_.textScript_.textD[224]);
		GUI.Label(new Rect(5f, 120f, 300f, 30f), ifS_.textScript_.textD[225]);
		GUI.Label(new Rect(5f, 140f, 300f, 30f), ifS_.textScript_.textD[226]);
		GUI.Label(new Rect(5f, 160f, 300f, 30f), ifS_.textScript_.textD[227]);
		// Defaults for a selTrack outside the switch cases. The table then shows 0m, 0, 0, 0, 0%
		// and one icon in each of the last three rows.
		int streckenlaenge = 0;
		int runden = 0;
		int linkskurven = 0;
		int rechtskurven = 0;
		int vollgasanteil = 0;
		int verbrauchReifen = 0;
		int verbrauchBremsen = 0;
		int verbrauchBenzin = 0;
		// Hard-coded per-track stats, repeated identically in Menue_RennUebersicht and
		// Menue_StreckenUebersicht. A change to one track's numbers must be made in all three
		// places, or the pop-up and the two menus will disagree.
		switch (selTrack)
		{
			case 0:
				streckenlaenge = 4412;
				runden = 57;
				linkskurven = 3;
				rechtskurven = 6;
				vollgasanteil = 62;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
			case 1:
				streckenlaenge = 5303;
				runden = 58;
				linkskurven = 7;
				rechtskurven = 6;
				vollgasanteil = 67;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 1;
				break;
			case 2:
				streckenlaenge = 5543;
				runden = 56;
				linkskurven = 6;
				rechtskurven = 7;
				vollgasanteil = 65;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 1;
				break;
			case 3:
				streckenlaenge = 5451;
				runden = 56;
				linkskurven = 5;
				rechtskurven = 7;
				vollgasanteil = 63;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 1;
				break;
			case 4:
				streckenlaenge = 4655;
				runden = 66;
				linkskurven = 3;
				rechtskurven = 7;
				vollgasanteil = 56;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
			case 5:
				streckenlaenge = 3340;
				runden = 78;
				linkskurven = 5;
				rechtskurven = 9;
				vollgasanteil = 39;
				verbrauchReifen = 3;
				verbrauchBremsen = 3;
				verbrauchBenzin = 2;
				break;
			case 6:
				streckenlaenge = 5338;
				runden = 58;
				linkskurven = 6;
				rechtskurven = 7;
				vollgasanteil = 65;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 0;
				break;
			case 7:
				streckenlaenge = 4361;
				runden = 70;
				linkskurven = 3;
				rechtskurven = 7;
				vollgasanteil = 62;
				verbrauchReifen = 2;
				verbrauchBremsen = 3;
				verbrauchBenzin = 1;
				break;
			case 8:
				streckenlaenge = 5419;
				runden = 57;
				linkskurven = 7;
				rechtskurven = 9;
				vollgasanteil = 59;
				verbrauchReifen = 1;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
			case 9:
				streckenlaenge = 5141;
				runden = 60;
				linkskurven = 4;
				rechtskurven = 8;
				vollgasanteil = 64;
				verbrauchReifen = 1;
				verbrauchBremsen = 0;
				verbrauchBenzin = 1;
				break;
			case 10:
				streckenlaenge = 4574;
				runden = 67;
				linkskurven = 9;
				rechtskurven = 7;
				vollgasanteil = 64;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 2;
				break;
			case 11:
				streckenlaenge = 4381;
				runden = 70;
				linkskurven = 4;
				rechtskurven = 7;
				vollgasanteil = 57;
				verbrauchReifen = 3;
				verbrauchBremsen = 2;
				verbrauchBenzin = 2;
				break;
			case 12:
				streckenlaenge = 7004;
				runden = 44;
				linkskurven = 7;
				rechtskurven = 8;
				vollgasanteil = 70;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 2;
				break;
			case 13:
				streckenlaenge = 5793;
				runden = 53;
				linkskurven = 3;
				rechtskurven = 6;
				vollgasanteil = 70;
				verbrauchReifen = 1;
				verbrauchBremsen = 2;
				verbrauchBenzin = 2;
				break;
			case 14:
				streckenlaenge = 5067;
				runden = 61;
				linkskurven = 7;
				rechtskurven = 9;
				vollgasanteil = 52;
				verbrauchReifen = 3;
				verbrauchBremsen = 3;
				verbrauchBenzin = 2;
				break;
			case 15:
				streckenlaenge = 5807;
				runden = 53;
				linkskurven = 6;
				rechtskurven = 8;
				vollgasanteil = 59;
				verbrauchReifen = 2;
				verbrauchBremsen = 0;
				verbrauchBenzin = 1;
				break;
			case 16:
				streckenlaenge = 5450;
				runden = 56;
				linkskurven = 5;
				rechtskurven = 6;
				vollgasanteil = 59;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
			case 17:
				streckenlaenge = 4309;
				runden = 71;
				linkskurven = 2;
				rechtskurven = 7;
				vollgasanteil = 65;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 1;
				break;
			case 18:
				streckenlaenge = 5554;
				runden = 55;
				linkskurven = 4;
				rechtskurven = 7;
				vollgasanteil = 62;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
		}

		// The value column is 294 px wide and right-aligned ("UR"), so numbers end 6 px before the
		// 300-px bar edge. Length gets an "m" suffix and vollgasanteil gets a "%" suffix.
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 20f, 294f, 30f), streckenlaenge + "m");
		GUI.Label(new Rect(0f, 40f, 294f, 30f), runden + string.Empty);
		GUI.Label(new Rect(0f, 60f, 294f, 30f), linkskurven + string.Empty);
		GUI.Label(new Rect(0f, 80f, 294f, 30f), rechtskurven + string.Empty);
		GUI.Label(new Rect(0f, 100f, 294f, 30f), vollgasanteil + "%");
		ifS_.SetColor(Color.white);
		// The loops run from 0 to the value inclusive, so value+1 icons are drawn from right to
		// left, 18 px apart. With verbrauchReifen = 2, icons go at x = 280, 262 and 244; a value
		// of 0 still draws one icon.
		for (int i = 0; i <= verbrauchReifen; i++)
		{
			ifS_.Draw(new Rect(280 - i * 18, 122f, 16f, 16f), ifS_.verbrauchReifen);
		}

		for (int i = 0; i <= verbrauchBremsen; i++)
		{
			ifS_.Draw(new Rect(280 - i * 18, 142f, 16f, 16f), ifS_.verbrauchBremsen);
		}

		for (int i = 0; i <= verbrauchBenzin; i++)
		{
			ifS_.Draw(new Rect(280 - i * 18, 162f, 16f, 16f), ifS_.verbrauchBenzin);
		}

		// These three EndGroup calls close the stats group, the offset group and the centred box
		// group, in that order. They must stay balanced with the BeginGroup calls.
		GUI.EndGroup();
		GUI.EndGroup();
		GUI.EndGroup();
	}

	/// <summary>
	/// If ifS_.startFunction is set, it is cleared and nothing else happens. The other two SF_
	/// methods follow the same pattern. Each menu calls its SF_ method first, so the flag is
	/// consumed on the first frame the menu draws after it is set.
	/// </summary>
	public virtual void SF_MenueRennUebersicht()
	{
		if (!ifS_.startFunction)
		{
			return;
		}

		ifS_.startFunction = false;
	}

	/// <summary>
	/// Window function for id 200: the next event of the upcoming race. It shows the race's track
	/// image, logo and name, the date and event type, the track description and the stats table,
	/// all chosen through ifS_.streckenkalender[ifS_.nextRace].
	/// </summary>
	public virtual void Menue_RennUebersicht(int windowID)
	{
		SF_MenueRennUebersicht();
		ifS_.Tutorial(ifS_.textScript_.textD[1438]);
		// Always 0, so all three menus pass windows[0] to Tab1 and Tab2.
		int tabIndex = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30f, 45f, 1024f, 50f), ifS_.textScript_.textD[213]);
		// The second array holds the menue strings the tabs switch to, matching the names tested
		// in OnGUI. The entry for the menu being drawn is "null"; in the other two menus, "null"
		// moves to their own position.
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1559], ifS_.textScript_.textD[1560], ifS_.textScript_.textD[1561]), new Array("null", "Menue_RennKalender", "Menue_StreckenUebersicht"), windows[tabIndex]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1559]), new Array("null"), windows[tabIndex]);
		ifS_.Absatz(ifS_.textScript_.textD[214], 46, 155);
		GUI.BeginGroup(new Rect(35f, 180f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		// nextRace is a calendar slot. streckenkalender turns it into the track id that indexes
		// tracks, trackLogos and the text entries at 700 and 730.
		ifS_.Draw(new Rect(0f, -30f, 512f, 512f), ifS_.tracks[ifS_.streckenkalender[ifS_.nextRace]]);
		ifS_.Draw(new Rect(10f, 10f, 87f, 38.4f), sS_.trackLogos[ifS_.streckenkalender[ifS_.nextRace]]);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(110f, 0f, 990f, 50f), ifS_.textScript_.textD[700 + ifS_.streckenkalender[ifS_.nextRace]]);
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		string txt = string.Empty;
		switch (ifS_.nextEvent)
		{
			case 0:
				txt = ifS_.textScript_.textD[216];
				break;
			case 1:
				txt = ifS_.textScript_.textD[217];
				break;
			case 2:
				txt = ifS_.textScript_.textD[218];
				break;
		}

		// The date is the slot's dateTraining value plus nextEvent. For example, dateTraining 100
		// with nextEvent 2 formats day 102, next to textD[218]. A nextEvent outside 0 to 2 leaves
		// txt empty, so only the date and a comma are shown.
		GUI.Label(new Rect(110f, 25f, 990f, 50f), ifS_.GetDatum(ifS_.dateTraining[ifS_.nextRace] + ifS_.nextEvent, false) + ", " + txt);
		// Nested inside the group at 35,180, so the description bar lands at 535,380 relative to
		// the window. The EndGroup that follows closes only this inner group.
		GUI.BeginGroup(new Rect(500f, 200f, 1024f, 768f));
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(10f, 55f, 394f, 140f), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(12f, 55f, 370f, 500f), ifS_.textScript_.textD[730 + ifS_.streckenkalender[ifS_.nextRace]]);
		GUI.EndGroup();
		GUI.EndGroup();
		// The stats table sits at x=640 here, against 670 in the track views, because this window
		// has no track list on the left.
		GUI.BeginGroup(new Rect(640f, 220f, 1024f, 768f));
		ifS_.Draw(new Rect(0f, 0f, 300f, 20f), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 20f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 40f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 60f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 80f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 100f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 120f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 140f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 160f, 300f, 20f), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(2f, 2f, 16f, 16f), ifS_.bmpInfo);
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(20f, -2f, 300f, 30f), ifS_.textScript_.textD[219]);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5f, 20f, 300f, 30f), ifS_.textScript_.textD[220]);
		GUI.Label(new Rect(5f, 40f, 300f, 30f), ifS_.textScript_.textD[221]);
		GUI.Label(new Rect(5f, 60f, 300f, 30f), ifS_.textScript_.textD[222]);
		GUI.Label(new Rect(5f, 80f, 300f, 30f), ifS_.textScript_.textD[223]);
		GUI.Label(new Rect(5f, 100f, 300f, 30f), ifS_.textScript_.textD[224]);
		GUI.Label(new Rect(5f, 120f, 300f, 30f), ifS_.textScript_.textD[225]);
		GUI.Label(new Rect(5f, 140f, 300f, 30f), ifS_.textScript_.textD[226]);
		GUI.Label(new Rect(5f, 160f, 300f, 30f), ifS_.textScript_.textD[227]);
		int laenge = 0;
		int runden = 0;
		int linkskurven = 0;
		int rechtskurven = 0;
		int vollgasanteil = 0;
		int verbrauchReifen = 0;
		int verbrauchBremsen = 0;
		int verbrauchBenzin = 0;
		// Same stats table as in MB_Streckeninfo, keyed here by the next race's track id instead
		// of selTrack.
		switch (ifS_.streckenkalender[ifS_.nextRace])
		{
			case 0:
				laenge = 4412;
				runden = 57;
				linkskurven = 3;
				rechtskurven = 6;
				vollgasanteil = 62;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
			case 1:
				laenge = 5303;
				runden = 58;
				linkskurven = 7;
				rechtskurven = 6;
				vollgasanteil = 67;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 1;
				break;
			case 2:
				laenge = 5543;
				runden = 56;
				linkskurven = 6;
				rechtskurven = 7;
				vollgasanteil = 65;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 1;
				break;
			case 3:
				laenge = 5451;
				runden = 56;
				linkskurven = 5;
				rechtskurven = 7;
				vollgasanteil = 63;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 1;
				break;
			case 4:
				laenge = 4655;
				runden = 66;
				linkskurven = 3;
				rechtskurven = 7;
				vollgasanteil = 56;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
			case 5:
				laenge = 3340;
				runden = 78;
				linkskurven = 5;
				rechtskurven = 9;
				vollgasanteil = 39;
				verbrauchReifen = 3;
				verbrauchBremsen = 3;
				verbrauchBenzin = 2;
				break;
			case 6:
				laenge = 5338;
				runden = 58;
				linkskurven = 6;
				rechtskurven = 7;
				vollgasanteil = 65;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 0;
				break;
			case 7:
				laenge = 4361;
				runden = 70;
				linkskurven = 3;
				rechtskurven = 7;
				vollgasanteil = 62;
				verbrauchReifen = 2;
				verbrauchBremsen = 3;
				verbrauchBenzin = 1;
				break;
			case 8:
				laenge = 5419;
				runden = 57;
				linkskurven = 7;
				rechtskurven = 9;
				vollgasanteil = 59;
				verbrauchReifen = 1;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
			case 9:
				laenge = 5141;
				runden = 60;
				linkskurven = 4;
				rechtskurven = 8;
				vollgasanteil = 64;
				verbrauchReifen = 1;
				verbrauchBremsen = 0;
				verbrauchBenzin = 1;
				break;
			case 10:
				laenge = 4574;
				runden = 67;
				linkskurven = 9;
				rechtskurven = 7;
				vollgasanteil = 64;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 2;
				break;
			case 11:
				laenge = 4381;
				runden = 70;
				linkskurven = 4;
				rechtskurven = 7;
				vollgasanteil = 57;
				verbrauchReifen = 3;
				verbrauchBremsen = 2;
				verbrauchBenzin = 2;
				break;
			case 12:
				laenge = 7004;
				runden = 44;
				linkskurven = 7;
				rechtskurven = 8;
				vollgasanteil = 70;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 2;
				break;
			case 13:
				laenge = 5793;
				runden = 53;
				linkskurven = 3;
				rechtskurven = 6;
				vollgasanteil = 70;
				verbrauchReifen = 1;
				verbrauchBremsen = 2;
				verbrauchBenzin = 2;
				break;
			case 14:
				laenge = 5067;
				runden = 61;
				linkskurven = 7;
				rechtskurven = 9;
				vollgasanteil = 52;
				verbrauchReifen = 3;
				verbrauchBremsen = 3;
				verbrauchBenzin = 2;
				break;
			case 15:
				laenge = 5807;
				runden = 53;
				linkskurven = 6;
				rechtskurven = 8;
				vollgasanteil = 59;
				verbrauchReifen = 2;
				verbrauchBremsen = 0;
				verbrauchBenzin = 1;
				break;
			case 16:
				laenge = 5450;
				runden = 56;
				linkskurven = 5;
				rechtskurven = 6;
				vollgasanteil = 59;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
			case 17:
				laenge = 4309;
				runden = 71;
				linkskurven = 2;
				rechtskurven = 7;
				vollgasanteil = 65;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 1;
				break;
			case 18:
				laenge = 5554;
				runden = 55;
				linkskurven = 4;
				rechtskurven = 7;
				vollgasanteil = 62;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
		}

		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 20f, 294f, 30f), laenge + "m");
		GUI.Label(new Rect(0f, 40f, 294f, 30f), runden + string.Empty);
		GUI.Label(new Rect(0f, 60f, 294f, 30f), linkskurven + string.Empty);
		GUI.Label(new Rect(0f, 80f, 294f, 30f), rechtskurven + string.Empty);
		GUI.Label(new Rect(0f, 100f, 294f, 30f), vollgasanteil + "%");
		ifS_.SetColor(Color.white);
		// As in the other views, each row draws value+1 icons from x=280 leftwards, so the icon
		// count is one more than the stored value.
		for (int i = 0; i <= verbrauchReifen; i++)
		{
			ifS_.Draw(new Rect(280 - i * 18, 122f, 16f, 16f), ifS_.verbrauchReifen);
		}

		for (int i = 0; i <= verbrauchBremsen; i++)
		{
			ifS_.Draw(new Rect(280 - i * 18, 142f, 16f, 16f), ifS_.verbrauchBremsen);
		}

		for (int i = 0; i <= verbrauchBenzin; i++)
		{
			ifS_.Draw(new Rect(280 - i * 18, 162f, 16f, 16f), ifS_.verbrauchBenzin);
		}

		// Closes the stats group. It is the only group still open at this point, since the earlier
		// pair was closed at the two EndGroups above.
		GUI.EndGroup();
	}

	/// <summary>
	/// Same one-shot clearing of ifS_.startFunction as SF_MenueRennUebersicht, called from
	/// Menue_RennKalender.
	/// </summary>
	public virtual void SF_MenueRennKalender()
	{
		if (!ifS_.startFunction)
		{
			return;
		}

		ifS_.startFunction = false;
	}

	/// <summary>
	/// Window function for id 201: the full race calendar. Each of the 19 slots is drawn with
	/// RenderKalender, and each row has a button that opens the track-info message box for that
	/// slot's track.
	/// </summary>
	public virtual void Menue_RennKalender(int windowID)
	{
		SF_MenueRennKalender();
		ifS_.Tutorial(ifS_.textScript_.textD[1439]);
		int tabIndex = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30f, 45f, 1024f, 50f), ifS_.textScript_.textD[213]);
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1559], ifS_.textScript_.textD[1560], ifS_.textScript_.textD[1561]), new Array("Menue_RennUebersicht", "null", "Menue_StreckenUebersicht"), windows[tabIndex]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1560]), new Array("null"), windows[tabIndex]);
		ifS_.Absatz(ifS_.textScript_.textD[215], 46, 155);
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(30f, 180f, 930f, 400f), ifS_.liste_bg);
		ifS_.SetColor(Color.white);
		// The content is 3*1140 = 3420 px high, exactly 19 rows of 180 px, so there is no space
		// below the last row. The content is only 480 px wide inside a 930-px view, so no
		// horizontal scrollbar appears.
		scrollTracks = GUI.BeginScrollView(new Rect(30f, 180f, 930f, 400f), scrollTracks, new Rect(0f, 0f, 480f, 3 * 1140f));
		for (int i = 0; i < 19; i++)
		{
			// Row i starts at y = 180*i, and the 150-px bar in RenderKalender leaves gaps between
			// rows.
			GUI.BeginGroup(new Rect(0f, 0 + i * 180, 1024f, 768f));
			RenderKalender(i);
			GUI.skin = ifS_.guiSkinButton;
			Rect stat_aendernBtn = new Rect(470f, 125f, 200f, 20f);
			ifS_.SetColor(Color.white);
			// The button is drawn with an empty caption, and its label is drawn afterwards so the
			// text sits on top of the button skin.
			if (GUI.Button(stat_aendernBtn, string.Empty))
			{
				// Stores the track id, not the slot i, because MB_Streckeninfo indexes its images,
				// texts and stats by track id. Setting messageBox opens that overlay on the next
				// OnGUI.
				selTrack = ifS_.streckenkalender[i];
				ifS_.sS_.PlaySound(8, 1f);
				ifS_.messageBox = "MB_Streckeninfo";
			}

			ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label(stat_aendernBtn, ifS_.textScript_.textD[219]);
			GUI.EndGroup();
		}

		GUI.EndScrollView();
	}

	/// <summary>
	/// One 40-px calendar row for the compact list: the bar, logo and track name, plus the three
	/// event captions (textD[216] to [218]) at x = 150, 250 and 350 with their formatted dates
	/// below.
	/// </summary>
	public virtual void RenderKalenderSmall(int i)
	{
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(10f, 10f, 890f, 40f), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(490f, 10f, 87f, 38.4f), sS_.trackLogos[ifS_.streckenkalender[i]]);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(20f, 10f, 990f, 50f), ifS_.textScript_.textD[700 + ifS_.streckenkalender[i]]);
		ifS_.SetWrite(0, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(150f, 10f, 145f, 30f), ifS_.textScript_.textD[216]);
		GUI.Label(new Rect(250f, 10f, 145f, 30f), ifS_.textScript_.textD[217]);
		GUI.Label(new Rect(350f, 10f, 145f, 30f), ifS_.textScript_.textD[218]);
		ifS_.SetWrite(1, "UC", Color.black);
		// The dates are indexed by the calendar slot i, while the name and logo go through
		// streckenkalender[i]. Callers must pass a slot index.
		GUI.Label(new Rect(150f, 25f, 140f, 30f), ifS_.GetDatum(ifS_.dateTraining[i], false));
		ifS_.SetWrite(1, "UC", Color.black);
		GUI.Label(new Rect(250f, 25f, 140f, 30f), ifS_.GetDatum(ifS_.dateQuali[i], false));
		ifS_.SetWrite(1, "UC", Color.black);
		GUI.Label(new Rect(350f, 25f, 140f, 30f), ifS_.GetDatum(ifS_.dateRace[i], false));
	}

	/// <summary>
	/// One 150-px calendar row: the track image and name, then three date boxes at x = 300, 500 and
	/// 700 for the events captioned textD[216] to [218]. Each box uses the track logo as its
	/// background and gets a completed overlay once its day has passed.
	/// </summary>
	public virtual void RenderKalender(int i)
	{
		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(10f, 10f, 890f, 150f), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(50f, 0f, 200f, 200f), ifS_.tracks[ifS_.streckenkalender[i]]);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(20f, 10f, 990f, 50f), ifS_.textScript_.textD[700 + ifS_.streckenkalender[i]]);
		ifS_.SetColor(Color.white);
		// The same logo is drawn under each of the three date boxes, sized 145x64 so that the date
		// text and the overlay line up with it.
		ifS_.Draw(new Rect(300f, 57f, 145f, 64f), sS_.trackLogos[ifS_.streckenkalender[i]]);
		ifS_.Draw(new Rect(500f, 57f, 145f, 64f), sS_.trackLogos[ifS_.streckenkalender[i]]);
		ifS_.Draw(new Rect(700f, 57f, 145f, 64f), sS_.trackLogos[ifS_.streckenkalender[i]]);
		ifS_.SetWrite(2, "UC", ifS_.colorGrey);
		GUI.Label(new Rect(300f, 35f, 145f, 30f), ifS_.textScript_.textD[216]);
		GUI.Label(new Rect(500f, 35f, 145f, 30f), ifS_.textScript_.textD[217]);
		GUI.Label(new Rect(700f, 35f, 145f, 30f), ifS_.textScript_.textD[218]);
		ifS_.SetWrite(2, "UR", Color.black);
		// Each date is drawn twice: first black at the box position, then again one pixel right
		// and down after SetColor(Color.white). This stacks two copies of the text slightly apart.
		GUI.Label(new Rect(300f, 55f, 140f, 30f), ifS_.GetDatum(ifS_.dateTraining[i], false));
		ifS_.SetColor(Color.white);
		GUI.Label(new Rect(301f, 56f, 140f, 30f), ifS_.GetDatum(ifS_.dateTraining[i], false));
		ifS_.SetWrite(2, "UR", Color.black);
		GUI.Label(new Rect(500f, 55f, 140f, 30f), ifS_.GetDatum(ifS_.dateQuali[i], false));
		ifS_.SetColor(Color.white);
		GUI.Label(new Rect(501f, 56f, 140f, 30f), ifS_.GetDatum(ifS_.dateQuali[i], false));
		ifS_.SetWrite(2, "UR", Color.black);
		GUI.Label(new Rect(700f, 55f, 140f, 30f), ifS_.GetDatum(ifS_.dateRace[i], false));
		ifS_.SetColor(Color.white);
		GUI.Label(new Rect(701f, 56f, 140f, 30f), ifS_.GetDatum(ifS_.dateRace[i], false));
		// The comparison is strictly greater. When aktTag equals dateTraining[i], the box is not
		// yet marked; with aktTag 51 and a training date of 50, it is.
		if (ifS_.aktTag > ifS_.dateTraining[i])
		{
			ifS_.Draw(new Rect(300f, 57f, 145f, 64f), ifS_.kalenderAbgeschlossen);
		}

		if (ifS_.aktTag > ifS_.dateQuali[i])
		{
			ifS_.Draw(new Rect(500f, 57f, 145f, 64f), ifS_.kalenderAbgeschlossen);
		}

		if (ifS_.aktTag > ifS_.dateRace[i])
		{
			ifS_.Draw(new Rect(700f, 57f, 145f, 64f), ifS_.kalenderAbgeschlossen);
		}
	}

	/// <summary>
	/// Same one-shot clearing of ifS_.startFunction as the other SF_ methods, called from
	/// Menue_StreckenUebersicht.
	/// </summary>
	public virtual void SF_StreckenUebersicht()
	{
		if (!ifS_.startFunction)
		{
			return;
		}

		ifS_.startFunction = false;
	}

	/// <summary>
	/// Window function for id 202: the track browser. A scrolling list of all 19 track ids sets
	/// selTrack, and the right side shows the name, image, description and stats of selTrack with
	/// the layout MB_Streckeninfo reuses.
	/// </summary>
	public virtual void Menue_StreckenUebersicht(int windowID)
	{
		SF_StreckenUebersicht();
		ifS_.Tutorial(ifS_.textScript_.textD[1440]);
		int tabIndex = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30f, 45f, 1024f, 50f), ifS_.textScript_.textD[213]);
		ifS_.Tab1(new Array(ifS_.textScript_.textD[1559], ifS_.textScript_.textD[1560], ifS_.textScript_.textD[1561]), new Array("Menue_RennUebersicht", "Menue_RennKalender", "null"), windows[tabIndex]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1561]), new Array("null"), windows[tabIndex]);
		ifS_.Absatz(ifS_.textScript_.textD[228], 46, 155);
		ifS_.Absatz(ifS_.textScript_.textD[234], 383, 155);
		GUI.BeginGroup(new Rect(30f, 180f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 0f, 300f, 20f), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(20f, 0f, 300f, 20f), ifS_.textScript_.textD[233]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(2f, 2f, 16f, 16f), ifS_.bmpInfo);
		GUI.EndGroup();
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(30f, 200f, 300f, 380f), ifS_.liste_bg);
		ifS_.SetColor(Color.white);
		// The content height of 700 exceeds the 19*20 = 380 px the rows need, so the list scrolls
		// beyond its last row into empty space.
		scrollUebersicht = GUI.BeginScrollView(new Rect(30f, 200f, 300f, 380f), scrollUebersicht, new Rect(0f, 0f, 280f, 700f));
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		for (int i = 0; i < 19; i++)
		{
			// The current selection is tinted colorGrey and the other rows plain grey. The list is
			// ordered by track id, not by calendar slot.
			if (selTrack != i)
			{
				ifS_.SetColor(Color.grey);
			}
			else
			{
				ifS_.SetColor(ifS_.colorGrey);
			}

			ifS_.Draw(new Rect(0f, 0 + i * 20, 900f, 19f), ifS_.liste_balken);
			// The button spans the full 900-px width, wider than the 300-px view, so a click
			// anywhere on a visible row selects it.
			if (GUI.Button(new Rect(0f, 0 + i * 20, 900, 19f), string.Empty))
			{
				selTrack = i;
				ifS_.sS_.PlaySound(8, 1f);
			}

			// The row label uses textD[700 + i] directly, because i here is a track id.
			GUI.Label(new Rect(5f, 0 + i * 20, 990f, 50f), ifS_.textScript_.textD[700 + i]);
		}

		GUI.EndScrollView();
		// From here the detail panes match MB_Streckeninfo, at the same coordinates and with the
		// same text offsets 700 and 730 added to selTrack.
		GUI.BeginGroup(new Rect(360f, 180f, 1024f, 768f));
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(10f, 0f, 990f, 50f), ifS_.textScript_.textD[700 + selTrack]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(360f, 210f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, -30f, 280f, 280f), ifS_.tracks[selTrack]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(460f, 380f, 1024f, 768f));
		ifS_.SetColor(ifS_.colorGrey);
		ifS_.Draw(new Rect(10f, 55f, 394f, 140f), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(12f, 55f, 370f, 500f), ifS_.textScript_.textD[730 + selTrack]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(670f, 220f, 1024f, 768f));
		ifS_.Draw(new Rect(0f, 0f, 300f, 20f), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 20f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 40f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 60f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 80f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 100f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 120f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 140f, 300f, 20f), ifS_.liste_balken);
		ifS_.Draw(new Rect(0f, 160f, 300f, 20f), ifS_.liste_balken);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(2f, 2f, 16f, 16f), ifS_.bmpInfo);
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(20f, -2f, 300f, 30f), ifS_.textScript_.textD[219]);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5f, 20f, 300f, 30f), ifS_.textScript_.textD[220]);
		GUI.Label(new Rect(5f, 40f, 300f, 30f), ifS_.textScript_.textD[221]);
		GUI.Label(new Rect(5f, 60f, 300f, 30f), ifS_.textScript_.textD[222]);
		GUI.Label(new Rect(5f, 80f, 300f, 30f), ifS_.textScript_.textD[223]);
		GUI.Label(new Rect(5f, 100f, 300f, 30f), ifS_.textScript_.textD[224]);
		GUI.Label(new Rect(5f, 120f, 300f, 30f), ifS_.textScript_.textD[225]);
		GUI.Label(new Rect(5f, 140f, 300f, 30f), ifS_.textScript_.textD[226]);
		GUI.Label(new Rect(5f, 160f, 300f, 30f), ifS_.textScript_.textD[227]);
		int laenge = 0;
		int runden = 0;
		int linkskurven = 0;
		int rechtskurven = 0;
		int vollgasanteil = 0;
		int verbrauchReifen = 0;
		int verbrauchBremsen = 0;
		int verbrauchBenzin = 0;
		// Third copy of the per-track stats switch, keyed by selTrack as in MB_Streckeninfo.
		switch (selTrack)
		{
			case 0:
				laenge = 4412;
				runden = 57;
				linkskurven = 3;
				rechtskurven = 6;
				vollgasanteil = 62;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
			case 1:
				laenge = 5303;
				runden = 58;
				linkskurven = 7;
				rechtskurven = 6;
				vollgasanteil = 67;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 1;
				break;
			case 2:
				laenge = 5543;
				runden = 56;
				linkskurven = 6;
				rechtskurven = 7;
				vollgasanteil = 65;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 1;
				break;
			case 3:
				laenge = 5451;
				runden = 56;
				linkskurven = 5;
				rechtskurven = 7;
				vollgasanteil = 63;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 1;
				break;
			case 4:
				laenge = 4655;
				runden = 66;
				linkskurven = 3;
				rechtskurven = 7;
				vollgasanteil = 56;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
			case 5:
				laenge = 3340;
				runden = 78;
				linkskurven = 5;
				rechtskurven = 9;
				vollgasanteil = 39;
				verbrauchReifen = 3;
				verbrauchBremsen = 3;
				verbrauchBenzin = 2;
				break;
			case 6:
				laenge = 5338;
				runden = 58;
				linkskurven = 6;
				rechtskurven = 7;
				vollgasanteil = 65;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 0;
				break;
			case 7:
				laenge = 4361;
				runden = 70;
				linkskurven = 3;
				rechtskurven = 7;
				vollgasanteil = 62;
				verbrauchReifen = 2;
				verbrauchBremsen = 3;
				verbrauchBenzin = 1;
				break;
			case 8:
				laenge = 5419;
				runden = 57;
				linkskurven = 7;
				rechtskurven = 9;
				vollgasanteil = 59;
				verbrauchReifen = 1;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
			case 9:
				laenge = 5141;
				runden = 60;
				linkskurven = 4;
				rechtskurven = 8;
				vollgasanteil = 64;
				verbrauchReifen = 1;
				verbrauchBremsen = 0;
				verbrauchBenzin = 1;
				break;
			case 10:
				laenge = 4574;
				runden = 67;
				linkskurven = 9;
				rechtskurven = 7;
				vollgasanteil = 64;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 2;
				break;
			case 11:
				laenge = 4381;
				runden = 70;
				linkskurven = 4;
				rechtskurven = 7;
				vollgasanteil = 57;
				verbrauchReifen = 3;
				verbrauchBremsen = 2;
				verbrauchBenzin = 2;
				break;
			case 12:
				laenge = 7004;
				runden = 44;
				linkskurven = 7;
				rechtskurven = 8;
				vollgasanteil = 70;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 2;
				break;
			case 13:
				laenge = 5793;
				runden = 53;
				linkskurven = 3;
				rechtskurven = 6;
				vollgasanteil = 70;
				verbrauchReifen = 1;
				verbrauchBremsen = 2;
				verbrauchBenzin = 2;
				break;
			case 14:
				laenge = 5067;
				runden = 61;
				linkskurven = 7;
				rechtskurven = 9;
				vollgasanteil = 52;
				verbrauchReifen = 3;
				verbrauchBremsen = 3;
				verbrauchBenzin = 2;
				break;
			case 15:
				laenge = 5807;
				runden = 53;
				linkskurven = 6;
				rechtskurven = 8;
				vollgasanteil = 59;
				verbrauchReifen = 2;
				verbrauchBremsen = 0;
				verbrauchBenzin = 1;
				break;
			case 16:
				laenge = 5450;
				runden = 56;
				linkskurven = 5;
				rechtskurven = 6;
				vollgasanteil = 59;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
			case 17:
				laenge = 4309;
				runden = 71;
				linkskurven = 2;
				rechtskurven = 7;
				vollgasanteil = 65;
				verbrauchReifen = 1;
				verbrauchBremsen = 1;
				verbrauchBenzin = 1;
				break;
			case 18:
				laenge = 5554;
				runden = 55;
				linkskurven = 4;
				rechtskurven = 7;
				vollgasanteil = 62;
				verbrauchReifen = 2;
				verbrauchBremsen = 2;
				verbrauchBenzin = 1;
				break;
		}

		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(0f, 20f, 294f, 30f), laenge + "m");
		GUI.Label(new Rect(0f, 40f, 294f, 30f), runden + string.Empty);
		GUI.Label(new Rect(0f, 60f, 294f, 30f), linkskurven + string.Empty);
		GUI.Label(new Rect(0f, 80f, 294f, 30f), rechtskurven + string.Empty);
		GUI.Label(new Rect(0f, 100f, 294f, 30f), vollgasanteil + "%");
		ifS_.SetColor(Color.white);
		// Draws value+1 icons per row, right to left from x=280, as in the other two tables.
		for (int i = 0; i <= verbrauchReifen; i++)
		{
			ifS_.Draw(new Rect(280 - i * 18, 122f, 16f, 16f), ifS_.verbrauchReifen);
		}

		for (int i = 0; i <= verbrauchBremsen; i++)
		{
			ifS_.Draw(new Rect(280 - i * 18, 142f, 16f, 16f), ifS_.verbrauchBremsen);
		}

		for (int i = 0; i <= verbrauchBenzin; i++)
		{
			ifS_.Draw(new Rect(280 - i * 18, 162f, 16f, 16f), ifS_.verbrauchBenzin);
		}

		GUI.EndGroup();
	}

	/// <summary>
	/// The body is empty, so calling it has no effect.
	/// </summary>
	public virtual void Main()
	{
	}
}
