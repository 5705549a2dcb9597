/*
 * Draws two season-history tables inside Unity immediate-mode GUI windows, one from the
 * "history_teams" table and one from "history_driver", each listing the season with its gold,
 * silver and bronze entries. OnGUI reads the menu name held by the interface script and opens at
 * most one of the two windows. Each window callback queries its table again on every GUI pass, in
 * an order picked by its own checkbox. Scroll positions and checkbox states live in fields, so
 * they persist between frames. Start must have fetched the sibling components before OnGUI or
 * Update runs.
 */
using UnityEngine;

[System.Serializable]
public class historyScript : MonoBehaviour
{
	public interfaceScript ifS_;
	public dbScript dbScript_;


	/// <summary>
	/// Only slots 0 and 1 are read or written in this class: slot 0 for the teams window and slot 1
	/// for the drivers window.
	/// </summary>
	private Rect[] windows;
	private Vector2 scrollWMTeams;
	private Vector2 scrollWMDriver;
	/// <summary>
	/// False sorts seasons ascending and true sorts them descending; each table keeps its own flag.
	/// </summary>
	private bool toggleInvitiertTeams;
	private bool toggleInvitiertDriver;
	/// <summary>
	/// Allocates the rectangle array and starts both lists scrolled to the top.
	/// </summary>
	public historyScript ()
	{
		windows = new Rect[30];
		scrollWMTeams = Vector2.zero;
		scrollWMDriver = Vector2.zero;
	}

	public virtual void Start ()
	{
		// Replaces any inspector-assigned references with components on the same GameObject; if
		// either component is absent, GetComponent yields null and later calls through it throw.
		ifS_ = (interfaceScript)gameObject.transform.GetComponent (typeof(interfaceScript));
		dbScript_ = (dbScript)gameObject.transform.GetComponent (typeof(dbScript));
		windows [0] = ifS_.StandardRect ();
		windows [1] = ifS_.StandardRect ();
	}

	public virtual void Update ()
	{
		// Overwrites whatever rectangle GUI.Window returned last pass, so both windows always take
		// the current StandardRect result.
		windows [0] = ifS_.StandardRect ();
		windows [1] = ifS_.StandardRect ();
	}

	public virtual void OnGUI ()
	{
		// Any other menu value draws nothing; IDs 200 and 201 keep the two windows distinct.
		string currentMenue = ifS_.menue;
		if (currentMenue == "Menue_HistoryKonstrukteur") {
			GUI.skin = ifS_.guiSkinNull;
			windows [0] = GUI.Window (200, windows [0], Menue_HistoryKonstrukteur, string.Empty);
		} else if (currentMenue == "Menue_HistoryDriver") {
			GUI.skin = ifS_.guiSkinNull;
			windows [1] = GUI.Window (201, windows [1], Menue_HistoryDriver, string.Empty);
		}
	}

	/// <summary>
	/// One-shot guard that only clears ifS_.startFunction when it is set; it does nothing else.
	/// </summary>
	public virtual void SF_MenueHistoryKonstrukteur ()
	{
		if (!ifS_.startFunction)
			return;
		ifS_.startFunction = false;
	}

	public virtual void Menue_HistoryKonstrukteur (int windowID)
	{
		// Moves ifS_.cameraRTT_ to 99999 on every axis on each pass; the driver window does not do
		// this.
		ifS_.cameraRTT_.transform.position = new Vector3 (99999, 99999, 99999);
		SF_MenueHistoryKonstrukteur ();
		ifS_.Tutorial (ifS_.textScript_.textD [1425]);
		// Both windows pass windows[0] to the tab helpers; the two rectangles come from the same
		// StandardRect call each Update.
		int windowTab = 0;
		ifS_.SetWrite (4, "UL", ifS_.colorGrey);
		ifS_.SetColor (ifS_.colorGrey);
		GUI.Label (new Rect (30, 45, (System.Single)1024, (System.Single)50), ifS_.textScript_.textD [261]);
		// The current tab's target is the string "null", and the other tab's target is the drivers
		// menu name.
		ifS_.Tab1 (new UnityScript.Lang.Array (new object[] { ifS_.textScript_.textD [1531], ifS_.textScript_.textD [1532] }), new UnityScript.Lang.Array (new object[] { "null", "Menue_HistoryDriver" }), windows [windowTab]);
		ifS_.Tab2 (new UnityScript.Lang.Array (ifS_.textScript_.textD [1531]), new UnityScript.Lang.Array ("null"), windows [windowTab]);
		ifS_.Absatz (ifS_.textScript_.textD [262], 46, 155);
		ifS_.SetColor (new Color ((System.Single)1, (System.Single)1, (System.Single)1, (System.Single)0.3f));
		// Draws a large trophy behind the list at 30 percent alpha.
		ifS_.Draw (new Rect (280, 150, (System.Single)450, (System.Single)450), ifS_.pokal);
		// Coordinates inside a group are relative to it, so the header row sits at y 190 and the
		// list group below it at y 210.
		GUI.BeginGroup (new Rect (46, 190, 1024, 768));
		ifS_.SetColor (Color.white);
		ifS_.Draw (new Rect (0, 0, (System.Single)910, (System.Single)20), ifS_.listenueberschrift);
		ifS_.SetWrite (1, "UL", Color.white);
		GUI.Label (new Rect (5, 0, (System.Single)300, (System.Single)20), ifS_.textScript_.textD [263]);
		GUI.Label (new Rect (120, 0, (System.Single)300, (System.Single)20), ifS_.textScript_.textD [264]);
		GUI.Label (new Rect (370, 0, (System.Single)300, (System.Single)20), ifS_.textScript_.textD [265]);
		GUI.Label (new Rect (620, 0, (System.Single)300, (System.Single)20), ifS_.textScript_.textD [266]);
		GUI.EndGroup ();
		GUI.BeginGroup (new Rect (46, 210, 1024, 768));
		ifS_.SetColor (new Color ((System.Single)0.5f, (System.Single)0.5f, (System.Single)0.5f, (System.Single)0.5f));
		ifS_.Draw (new Rect (0, 0, (System.Single)910, (System.Single)310), ifS_.liste_bg);

		// The result is a flat array with ifS_.htSize values per season row; fields are read at
		// row start k plus the ht offsets.
		var itemHistory = (!toggleInvitiertTeams) ? dbScript_.GetDatabase ("history_teams", "ORDER BY Saison ASC") : dbScript_.GetDatabase ("history_teams", "ORDER BY Saison DESC");

		ifS_.SetColor (Color.white);
		// Content height is 400 plus 20 per row. For example, 50 values with htSize 5 give 10 rows
		// and a height of 600, more than the 310 view.
		scrollWMTeams = GUI.BeginScrollView (new Rect (0, 0, (System.Single)910, (System.Single)310), scrollWMTeams, new Rect (0, 0, (System.Single)890, (System.Single)(400 + itemHistory.length / ifS_.htSize * 20)));
		float yPos = 0f;
		for (int k = 0; k < itemHistory.length; k += ifS_.htSize) {
			ifS_.SetColor (Color.grey);
			// Compares each medal column as a string with the player's team name and tints the row
			// bar green if any of them match.
			if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator ((System.Object)((System.Object)itemHistory [k + ifS_.htGold]).ToString (), (System.Object)ifS_.myTeam [ifS_.tName]) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator ((System.Object)((System.Object)itemHistory [k + ifS_.htSilber]).ToString (), (System.Object)ifS_.myTeam [ifS_.tName]) || Boo.Lang.Runtime.RuntimeServices.EqualityOperator ((System.Object)((System.Object)itemHistory [k + ifS_.htBronze]).ToString (), (System.Object)ifS_.myTeam [ifS_.tName]))
				ifS_.SetColor (Color.green);
			ifS_.Draw (new Rect (0, yPos, (System.Single)910, (System.Single)19), ifS_.liste_balken);
			ifS_.SetWrite (1, "UL", ifS_.colorGrey);
			GUI.Label (new Rect (5, yPos, (System.Single)740, (System.Single)20), ((System.Object)itemHistory [k + ifS_.htSaison]).ToString ());
			GUI.Label (new Rect (150, yPos, (System.Single)740, (System.Single)20), ((System.Object)itemHistory [k + ifS_.htGold]).ToString ());
			GUI.Label (new Rect (400, yPos, (System.Single)740, (System.Single)20), ((System.Object)itemHistory [k + ifS_.htSilber]).ToString ());
			GUI.Label (new Rect (650, yPos, (System.Single)740, (System.Single)20), ((System.Object)itemHistory [k + ifS_.htBronze]).ToString ());
			ifS_.SetColor (Color.white);
			ifS_.SetColor (Color.yellow);
			// Trophy icons are tinted yellow, white and brown for the three medal columns, drawn
			// just left of each name and raised 2 pixels.
			ifS_.Draw (new Rect (120, yPos - 2, 22, 22), ifS_.pokal);
			ifS_.SetColor (Color.white);
			ifS_.Draw (new Rect (370, yPos - 2, 22, 22), ifS_.pokal);
			ifS_.SetColor (ifS_.colorBrown);
			ifS_.Draw (new Rect (620, yPos - 2, 22, 22), ifS_.pokal);
			// Each row advances 20 pixels, which matches the 20 per row used for the scroll
			// content height.
			yPos += 20f;
		}

		GUI.EndScrollView ();
		ifS_.SetColor (Color.white);
		// A change here affects the query on the next GUI pass.
		toggleInvitiertTeams = GUI.Toggle (new Rect (10, 320, (System.Single)19, (System.Single)19), toggleInvitiertTeams, string.Empty);
		ifS_.SetWrite (1, "UL", ifS_.colorGrey);
		GUI.Label (new Rect (28, 320, (System.Single)570, (System.Single)20), ifS_.textScript_.textD [267]);
		GUI.EndGroup ();
	}

	public virtual void SF_MenueHistoryDriver ()
	{
		if (!ifS_.startFunction)
			return;
		ifS_.startFunction = false;
	}

	/// <summary>
	/// Mirrors the teams window with the hd offsets and driver table, but it has no own-team
	/// highlight.
	/// </summary>
	public virtual void Menue_HistoryDriver (int windowID)
	{
		SF_MenueHistoryDriver ();
		ifS_.Tutorial (ifS_.textScript_.textD [1426]);
		int windowTab = 0;
		ifS_.SetWrite (4, "UL", ifS_.colorGrey);
		ifS_.SetColor (ifS_.colorGrey);
		GUI.Label (new Rect (30, 45, (System.Single)1024, (System.Single)50), ifS_.textScript_.textD [261]);
		// The tab targets are swapped: the first tab leads to the teams menu and the current tab
		// is "null".
		ifS_.Tab1 (new UnityScript.Lang.Array (new object[] { ifS_.textScript_.textD [1531], ifS_.textScript_.textD [1532] }), new UnityScript.Lang.Array (new object[] { "Menue_HistoryKonstrukteur", "null" }), windows [windowTab]);
		ifS_.Tab2 (new UnityScript.Lang.Array (ifS_.textScript_.textD [1532]), new UnityScript.Lang.Array ("null"), windows [windowTab]);
		ifS_.Absatz (ifS_.textScript_.textD [268], 46, 155);
		ifS_.SetColor (new Color ((System.Single)1, (System.Single)1, (System.Single)1, (System.Single)0.3f));
		ifS_.Draw (new Rect (280, 150, (System.Single)450, (System.Single)450), ifS_.pokal);
		GUI.BeginGroup (new Rect (46, 190, 1024, 768));
		ifS_.SetColor (Color.white);
		ifS_.Draw (new Rect (0, 0, (System.Single)910, (System.Single)20), ifS_.listenueberschrift);
		ifS_.SetWrite (1, "UL", Color.white);
		GUI.Label (new Rect (5, 0, (System.Single)300, (System.Single)20), ifS_.textScript_.textD [263]);
		GUI.Label (new Rect (120, 0, (System.Single)300, (System.Single)20), ifS_.textScript_.textD [264]);
		GUI.Label (new Rect (370, 0, (System.Single)300, (System.Single)20), ifS_.textScript_.textD [265]);
		GUI.Label (new Rect (620, 0, (System.Single)300, (System.Single)20), ifS_.textScript_.textD [266]);
		GUI.EndGroup ();
		GUI.BeginGroup (new Rect (46, 210, 1024, 768));
		ifS_.SetColor (new Color ((System.Single)0.5f, (System.Single)0.5f, (System.Single)0.5f, (System.Single)0.5f));
		ifS_.Draw (new Rect (0, 0, (System.Single)910, (System.Single)310), ifS_.liste_bg);

		// Uses the same flat layout, with ifS_.hdSize values per row.
		var itemHistory = (!toggleInvitiertDriver) ? dbScript_.GetDatabase ("history_driver", "ORDER BY Saison ASC") : dbScript_.GetDatabase ("history_driver", "ORDER BY Saison DESC");

		ifS_.SetColor (Color.white);
		// Uses the same height rule, 400 plus 20 per row, with rows counted by hdSize.
		scrollWMDriver = GUI.BeginScrollView (new Rect (0, 0, (System.Single)910, (System.Single)310), scrollWMDriver, new Rect (0, 0, (System.Single)890, (System.Single)(400 + itemHistory.length / ifS_.hdSize * 20)));
		float yPos = 0f;
		for (int k = 0; k < itemHistory.length; k += ifS_.hdSize) {
			ifS_.SetColor (Color.grey);
			ifS_.Draw (new Rect (0, yPos, (System.Single)910, (System.Single)19), ifS_.liste_balken);
			ifS_.SetWrite (1, "UL", ifS_.colorGrey);
			GUI.Label (new Rect (5, yPos, (System.Single)740, (System.Single)20), ((System.Object)itemHistory [k + ifS_.hdSaison]).ToString ());
			GUI.Label (new Rect (150, yPos, (System.Single)740, (System.Single)20), ((System.Object)itemHistory [k + ifS_.hdGold]).ToString ());
			GUI.Label (new Rect (400, yPos, (System.Single)740, (System.Single)20), ((System.Object)itemHistory [k + ifS_.hdSilber]).ToString ());
			GUI.Label (new Rect (650, yPos, (System.Single)740, (System.Single)20), ((System.Object)itemHistory [k + ifS_.hdBronze]).ToString ());
			ifS_.SetColor (Color.white);
			ifS_.SetColor (Color.yellow);
			ifS_.Draw (new Rect (120, yPos - 2, 22, 22), ifS_.pokal);
			ifS_.SetColor (Color.white);
			ifS_.Draw (new Rect (370, yPos - 2, 22, 22), ifS_.pokal);
			ifS_.SetColor (ifS_.colorBrown);
			ifS_.Draw (new Rect (620, yPos - 2, 22, 22), ifS_.pokal);
			yPos += 20f;
		}

		GUI.EndScrollView ();
		ifS_.SetColor (Color.white);
		// The checkbox is drawn under the list, at y 320 inside the group, and labelled with the
		// same text as the teams checkbox.
		toggleInvitiertDriver = GUI.Toggle (new Rect (10, 320, (System.Single)19, (System.Single)19), toggleInvitiertDriver, string.Empty);
		ifS_.SetWrite (1, "UL", ifS_.colorGrey);
		GUI.Label (new Rect (28, 320, (System.Single)570, (System.Single)20), ifS_.textScript_.textD [267]);
		GUI.EndGroup ();
	}
}
