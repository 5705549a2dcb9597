/*
 * Draws driver-management menus for the player's team with Unity's immediate-mode GUI and writes
 * driver role changes back to the database. Each Menue_ method takes a window ID and first calls
 * an SF_ setup method, which resets scroll positions and the selection once while
 * ifS_.startFunction is set. It then draws tabs, column headers and a scrollable list that is
 * queried again from dbScript_ on every call. Query results come back as flat arrays in which each
 * record fills a fixed number of consecutive slots, read at field offsets held by ifS_. The fields
 * scrollDriver, scrollTeams, selDriver, selTeam and bufferTeamName keep scroll and selection state
 * between draws.
 */
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class fahrermenueScript : MonoBehaviour
{
	/// <summary>
	/// Prepares a value for use inside a single-quoted SQL literal in the WHERE strings built
	/// below.
	/// </summary>
	private static string EscapeSqlValue(object value)
	{
		// A null value becomes an empty string. Otherwise each single quote is doubled, so a team
		// name such as O'Neil becomes O''Neil and the quote does not end the literal early.
		return value == null ? string.Empty : value.ToString().Replace("'", "''");
	}

	/// <summary>
	/// Lists the player's team drivers whose Nachwuchs is 0, each with three checkboxes that assign
	/// the role stored in Fahrerposition through SetFahrerRolle.
	/// </summary>
	public virtual void Menue_Fahrerpositionen(int windowID)
	{
		SF_Fahrerpositionen();
		ifS_.Tutorial(ifS_.textScript_.textD[1405]);
		// num selects the entry of windows passed to both tab bars.
		int num = 0;
		Rect position = new Rect(0, 0, 1, 1);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[0]);
		// The second array gives a target menu name for each tab label, matched by position, with
		// the string "null" in some places instead of a menu name.
		ifS_.Tab1(new Array(new object[3]
		{
			ifS_.textScript_.textD[1505],
			ifS_.textScript_.textD[1506],
			ifS_.textScript_.textD[1507]
		}), new Array(new object[3] { "null", "Menue_Fahrersuche", "Menue_AndereTeams" }), windows[num]);
		ifS_.Tab2(new Array(new object[3]
		{
			ifS_.textScript_.textD[1508],
			ifS_.textScript_.textD[1509],
			ifS_.textScript_.textD[1510]
		}), new Array(new object[3] { "Menue_ErsterFahrer", "null", "Menue_NaechsteSaison" }), windows[num]);
		ifS_.Absatz(ifS_.textScript_.textD[56], 46, 155);
		GUI.BeginGroup(new Rect(30, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 940, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(5, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[8]);
		GUI.Label(new Rect(200, 0, 300, 20), ifS_.textScript_.textD[11]);
		GUI.Label(new Rect(300, 0, 300, 20), ifS_.textScript_.textD[14]);
		GUI.Label(new Rect(440, 0, 300, 20), ifS_.textScript_.textD[1]);
		GUI.Label(new Rect(520, 0, 300, 20), ifS_.textScript_.textD[2]);
		GUI.Label(new Rect(620, 0, 300, 20), ifS_.textScript_.textD[3]);
		GUI.Label(new Rect(750, 0, 300, 20), ifS_.textScript_.textD[44]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(30, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 940, 310), ifS_.liste_bg);
		// The WHERE clause matches the team name taken from ifS_.myTeam at offset ifS_.tName,
		// escaped so a quote in the name stays inside the literal.
		Array array = dbScript_.GetDatabase("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Nachwuchs = 0 AND AktTeam = '", EscapeSqlValue(ifS_.myTeam[ifS_.tName])), "'"));
		ifS_.SetWrite(1, "UL", Color.white);
		// The scrollable content height is 320 pixels plus 20 for each step of ifS_.tSize slots in
		// the result array.
		scrollDriver = GUI.BeginScrollView(new Rect(0, 0, 940, 310), scrollDriver, new Rect(0, 0, 920, (float)(320 + array.length / ifS_.tSize * 20)));
		int num2 = 0;
		int num3 = 0;
		// num3 walks the flat result one record at a time by adding ifS_.fSize, and num2 is the
		// row's y position, growing by 20 pixels per record.
		while (num3 < array.length)
		{
			ifS_.SetColor(Color.grey);
			ifS_.Draw(new Rect(0, (float)num2, 940, 19), ifS_.liste_balken);
			ifS_.SetColor(ifS_.colorGrey);
			GUI.Label(new Rect(29, (float)num2, 500, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(array[num3 + ifS_.fName], " "), array[num3 + ifS_.fVorname]));
			GUI.Label(new Rect(300, (float)num2, 500, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ifS_.GetDatum(365, true), " "), array[num3 + ifS_.fVertragsende].ToString()));
			// The role is read once, before the buttons below are handled. A click in this frame
			// is therefore not reflected in the highlight until the next draw, when the list is
			// queried again.
			object fahrerposition = array[num3 + ifS_.fFahrerposition];
			// The role text at x 750 reuses the header texts: role 1 matches the column at 440,
			// role 2 the column at 520, and role 0 the column at 620.
			if (RuntimeServices.EqualityOperator(fahrerposition, 0))
			{
				GUI.Label(new Rect(750, (float)num2, 740, 200), ifS_.textScript_.textD[3]);
			}
			else if (RuntimeServices.EqualityOperator(fahrerposition, 1))
			{
				GUI.Label(new Rect(750, (float)num2, 740, 200), ifS_.textScript_.textD[1]);
			}
			else if (RuntimeServices.EqualityOperator(fahrerposition, 2))
			{
				GUI.Label(new Rect(750, (float)num2, 740, 200), ifS_.textScript_.textD[2]);
			}
			ifS_.SetColor(Color.white);
			// Empty checkbox frames are drawn first. The invisible buttons follow over them, and
			// the active marker is drawn last so it sits on top.
			ifS_.Draw(new Rect(650, (float)num2, 16, 16), ifS_.checkbox);
			ifS_.Draw(new Rect(450, (float)num2, 16, 16), ifS_.checkbox);
			ifS_.Draw(new Rect(550, (float)num2, 16, 16), ifS_.checkbox);
			// Each empty-text button covers a checkbox. The one at 450 assigns role 1, the one at
			// 550 role 2 and the one at 650 role 0.
			if (GUI.Button(new Rect(450, (float)num2, 24, 19), string.Empty))
			{
				SetFahrerRolle(RuntimeServices.UnboxInt32(array[num3 + ifS_.fID]), (string)RuntimeServices.Coerce(ifS_.myTeam[ifS_.tName], typeof(string)), 1);
				ifS_.sS_.PlaySound(8, 1f);
			}
			if (GUI.Button(new Rect(550, (float)num2, 24, 19), string.Empty))
			{
				SetFahrerRolle(RuntimeServices.UnboxInt32(array[num3 + ifS_.fID]), (string)RuntimeServices.Coerce(ifS_.myTeam[ifS_.tName], typeof(string)), 2);
				ifS_.sS_.PlaySound(8, 1f);
			}
			if (GUI.Button(new Rect(650, (float)num2, 24, 19), string.Empty))
			{
				SetFahrerRolle(RuntimeServices.UnboxInt32(array[num3 + ifS_.fID]), (string)RuntimeServices.Coerce(ifS_.myTeam[ifS_.tName], typeof(string)), 0);
				ifS_.sS_.PlaySound(8, 1f);
			}
			if (RuntimeServices.EqualityOperator(fahrerposition, 0))
			{
				ifS_.Draw(new Rect(650, (float)num2, 16, 16), ifS_.checkbox_active);
			}
			else if (RuntimeServices.EqualityOperator(fahrerposition, 1))
			{
				ifS_.Draw(new Rect(450, (float)num2, 16, 16), ifS_.checkbox_active);
			}
			else if (RuntimeServices.EqualityOperator(fahrerposition, 2))
			{
				ifS_.Draw(new Rect(550, (float)num2, 16, 16), ifS_.checkbox_active);
			}
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(RuntimeServices.UnboxInt32(array[num3 + ifS_.fNation]), 5, num2 + 2);
			ifS_.Sterne(200, num2, RuntimeServices.UnboxSingle(array[num3 + ifS_.fTalent]));
			num2 += 20;
			// Stepping by fSize keeps every field offset aligned with the start of the current
			// record.
			num3 += ifS_.fSize;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
	}

	/// <summary>
	/// Gives driver ID the role rolle within team in two updates. First, every driver in the team
	/// who already holds that role is set to 0. Then the chosen driver is given the role.
	/// </summary>
	public virtual void SetFahrerRolle(int ID, string team, int rolle)
	{
		string text = string.Empty;
		dbScript_.OpenDatabase("driver");
		// Example: driver A holds role 1 and the player clicks role 1 on driver B. This clause
		// selects A, and the update resets A to 0.
		text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(" WHERE Fahrerposition = ", rolle.ToString()), " AND AktTeam = '"), EscapeSqlValue(team)), "'");
		// This must run before the update by ID. In the reverse order, B would also match this
		// clause and be reset to 0. For rolle 0 the update only rewrites 0 over 0.
		dbScript_.UpdateDB("driver", RuntimeServices.op_Addition("Fahrerposition = 0", text));
		dbScript_.CloseDatabase();
		dbScript_.OpenDatabase("driver");
		// This second update filters only by ID, not by team.
		text = RuntimeServices.op_Addition(" WHERE ID = ", ID.ToString());
		dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Fahrerposition = ", rolle), text));
		dbScript_.CloseDatabase();
	}

	/// <summary>
	/// Runs once per menu opening. It returns at once unless ifS_.startFunction is set, and clears
	/// the flag at the end, so the resets below do not repeat on every GUI call.
	/// </summary>
	public virtual void SF_NaechsteSaison()
	{
		if (!ifS_.startFunction)
		{
			return;
		}
		scrollDriver = new Vector2(0, 0);
		scrollTeams = new Vector2(0, 0);
		bufferTeamName = string.Empty;
		// -1 marks no selected driver.
		selDriver = -1;
		Array array = new Array();
		// Loads the drivers whose next-season team is the player's team.
		array = dbScript_.GetDatabase("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE AktTeam_next = '", EscapeSqlValue(ifS_.myTeam[ifS_.tName])), "'"));
		if (array.length > 0)
		{
			// Offset fID with no record offset reads the ID of the first record, so the first
			// listed driver is preselected.
			selDriver = RuntimeServices.UnboxInt32(array[ifS_.fID]);
		}
		ifS_.startFunction = false;
	}

	/// <summary>
	/// Shows the drivers signed to the player's team for next season, with next-season pay, bonuses
	/// and contract end, and lets one row be selected for the details box.
	/// </summary>
	public virtual void Menue_NachsteSaison(int windowID)
	{
		SF_NaechsteSaison();
		ifS_.Tutorial(ifS_.textScript_.textD[1406]);
		int num = 0;
		Rect rect = new Rect(0, 0, 1, 1);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[0]);
		ifS_.Tab1(new Array(new object[3]
		{
			ifS_.textScript_.textD[1505],
			ifS_.textScript_.textD[1506],
			ifS_.textScript_.textD[1507]
		}), new Array(new object[3] { "null", "Menue_Fahrersuche", "Menue_AndereTeams" }), windows[num]);
		ifS_.Tab2(new Array(new object[3]
		{
			ifS_.textScript_.textD[1508],
			ifS_.textScript_.textD[1509],
			ifS_.textScript_.textD[1510]
		}), new Array(new object[3] { "Menue_ErsterFahrer", "Menue_Fahrerpositionen", "null" }), windows[num]);
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(65, 520, 140, 30);
		ifS_.SetColor(Color.white);
		// Setting ifS_.messageBox to a name opens that box. This button does not check selDriver
		// first.
		if (GUI.Button(rect, string.Empty))
		{
			ifS_.messageBox = "MB_FahrerDetails";
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[7]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(30, 519, 32, 32), buttonInfo);
		ifS_.Absatz(ifS_.textScript_.textD[90], 42, 155);
		GUI.BeginGroup(new Rect(30, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 940, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(5, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[8]);
		GUI.Label(new Rect(200, 0, 300, 20), ifS_.textScript_.textD[11]);
		GUI.Label(new Rect(310, 0, 300, 20), ifS_.textScript_.textD[10]);
		GUI.Label(new Rect(420, 0, 300, 20), ifS_.textScript_.textD[27]);
		GUI.Label(new Rect(520, 0, 300, 20), ifS_.textScript_.textD[29]);
		GUI.Label(new Rect(620, 0, 300, 20), ifS_.textScript_.textD[28]);
		GUI.Label(new Rect(810, 0, 300, 20), ifS_.textScript_.textD[26]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(30, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 940, 310), ifS_.liste_bg);
		Array array = dbScript_.GetDatabase("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE AktTeam_next = '", EscapeSqlValue(ifS_.myTeam[ifS_.tName])), "'"));
		ifS_.SetWrite(5, "UL", Color.white);
		scrollDriver = GUI.BeginScrollView(new Rect(0, 0, 940, 310), scrollDriver, new Rect(0, 0, 920, (float)(320 + array.length / ifS_.tSize * 20)));
		int num2 = 0;
		int num3 = 0;
		while (num3 < array.length)
		{
			// The selected row's bar uses colorGrey, and every other row uses Color.grey.
			if (!RuntimeServices.EqualityOperator(selDriver, array[num3 + ifS_.fID]))
			{
				ifS_.SetColor(Color.grey);
			}
			else
			{
				ifS_.SetColor(ifS_.colorGrey);
			}
			ifS_.Draw(new Rect(0, (float)num2, 940, 19), ifS_.liste_balken);
			// An invisible button the size of the row makes the whole bar clickable to select that
			// driver.
			if (GUI.Button(new Rect(0, (float)num2, 940, 19), string.Empty))
			{
				selDriver = RuntimeServices.UnboxInt32(array[num3 + ifS_.fID]);
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetColor(ifS_.colorGrey);
			GUI.Label(new Rect(29, (float)num2, 500, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(array[num3 + ifS_.fVorname], " "), array[num3 + ifS_.fName]));
			GUI.Label(new Rect(310, (float)num2, 500, 20), array[num3 + ifS_.fAktTeam].ToString());
			// The salary and bonus fields are unboxed as Int32 before formatting with GetMoney, so
			// these slots are expected to hold integers.
			GUI.Label(new Rect(420, (float)num2, 500, 20), ifS_.GetMoney(RuntimeServices.UnboxInt32(array[num3 + ifS_.fGehaltNext])));
			GUI.Label(new Rect(520, (float)num2, 500, 20), ifS_.GetMoney(RuntimeServices.UnboxInt32(array[num3 + ifS_.fSiegpraemieNext])));
			GUI.Label(new Rect(620, (float)num2, 500, 20), ifS_.GetMoney(RuntimeServices.UnboxInt32(array[num3 + ifS_.fWMPraemieNext])));
			GUI.Label(new Rect(810, (float)num2, 500, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ifS_.GetDatum(365, true), " "), array[num3 + ifS_.fVertragsendeNext].ToString()));
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(RuntimeServices.UnboxInt32(array[num3 + ifS_.fNation]), 5, num2 + 2);
			ifS_.Sterne(200, num2, RuntimeServices.UnboxSingle(array[num3 + ifS_.fTalent]));
			num2 += 20;
			num3 += ifS_.fSize;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
	}

	/// <summary>
	/// Shows a list of teams with Spieler = 0 on the left and the drivers of the chosen team on the
	/// right, with detail buttons for each list.
	/// </summary>
	public virtual void Menue_AndereTeams(int windowID)
	{
		SF_AndereTeams();
		ifS_.Tutorial(ifS_.textScript_.textD[1407]);
		int num = 0;
		Rect rect = new Rect(0, 0, 1, 1);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[0]);
		ifS_.Tab1(new Array(new object[3]
		{
			ifS_.textScript_.textD[1505],
			ifS_.textScript_.textD[1506],
			ifS_.textScript_.textD[1507]
		}), new Array(new object[3] { "Menue_ErsterFahrer", "Menue_Fahrersuche", "null" }), windows[num]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[1511]), new Array(new object[1] { "null" }), windows[num]);
		ifS_.Absatz(ifS_.textScript_.textD[48], 42, 155);
		ifS_.Absatz(ifS_.textScript_.textD[49], 542, 155);
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(180, 520, 150, 25);
		ifS_.SetColor(Color.white);
		// GUI.Button is evaluated first, so the button is always drawn. The details box opens only
		// when a team is selected, since -1 means none.
		if (GUI.Button(rect, string.Empty) && selTeam > -1)
		{
			ifS_.messageBox = "MB_TeamDetails";
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[51]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(150, 519, 28, 28), buttonInfo);
		GUI.skin = ifS_.guiSkinButton;
		rect = new Rect(680, 520, 150, 25);
		ifS_.SetColor(Color.white);
		// In the same way, driver details need selDriver above -1.
		if (GUI.Button(rect, string.Empty) && selDriver > -1)
		{
			ifS_.messageBox = "MB_FahrerDetails";
			ifS_.sS_.PlaySound(8, 1f);
		}
		ifS_.SetWrite(1, "MC", Color.black);
		GUI.Label(rect, ifS_.textScript_.textD[7]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(650, 519, 28, 28), buttonInfo);
		GUI.BeginGroup(new Rect(30, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 440, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(5, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[8]);
		GUI.Label(new Rect(200, 0, 300, 20), ifS_.textScript_.textD[50]);
		GUI.Label(new Rect(330, 0, 300, 20), ifS_.textScript_.textD[9]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(30, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 440, 310), ifS_.liste_balken);
		// The team query has no value from outside, so it needs no escaping.
		Array array = dbScript_.GetDatabase("teams", "WHERE Spieler = 0");
		ifS_.SetWrite(1, "UL", Color.white);
		// Team records fill ifS_.tSize slots each. If tSize were 10, five teams would give 50
		// slots and a height of 320 + 5 * 20 = 420.
		scrollTeams = GUI.BeginScrollView(new Rect(0, 0, 440, 310), scrollTeams, new Rect(0, 0, 420, (float)(320 + array.length / ifS_.tSize * 20)));
		int num2 = 0;
		int num3 = 0;
		while (num3 < array.length)
		{
			if (!RuntimeServices.EqualityOperator(selTeam, array[num3 + ifS_.tID]))
			{
				ifS_.SetColor(Color.grey);
			}
			else
			{
				ifS_.SetColor(ifS_.colorGrey);
			}
			ifS_.Draw(new Rect(0, (float)num2, 900, 19), ifS_.liste_balken);
			if (GUI.Button(new Rect(0, (float)num2, 900, 19), string.Empty))
			{
				// Selecting a team stores both its ID, for the highlight, and its name, which
				// filters the driver list below.
				selTeam = RuntimeServices.UnboxInt32(array[num3 + ifS_.tID]);
				// The driver query comes after this point in the same call, so a click here
				// changes the right-hand list within the same draw.
				bufferTeamName = (string)RuntimeServices.Coerce(array[num3 + ifS_.tName], typeof(string));
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetColor(ifS_.colorGrey);
			GUI.Label(new Rect(5, (float)num2, 740, 200), array[num3 + ifS_.tName].ToString());
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(RuntimeServices.UnboxInt32(array[num3 + ifS_.tNation]), 330, num2 + 2);
			ifS_.Sterne(200, num2, RuntimeServices.UnboxSingle(array[num3 + ifS_.tStaerke]));
			num2 += 20;
			num3 += ifS_.tSize;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(530, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 460, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(5, "UL", Color.white);
		GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[8]);
		GUI.Label(new Rect(200, 0, 300, 20), ifS_.textScript_.textD[11]);
		GUI.Label(new Rect(330, 0, 300, 20), ifS_.textScript_.textD[14]);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(530, 200, 1024, 768));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0, 0, 460, 310), ifS_.liste_balken);
		// Only drivers whose AktTeam equals the stored team name are listed.
		array = dbScript_.GetDatabase("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE AktTeam = '", EscapeSqlValue(bufferTeamName)), "'"));
		ifS_.SetWrite(1, "UL", Color.white);
		scrollDriver = GUI.BeginScrollView(new Rect(0, 0, 460, 310), scrollDriver, new Rect(0, 0, 440, (float)(320 + array.length / ifS_.tSize * 20)));
		num2 = 0;
		num3 = 0;
		while (num3 < array.length)
		{
			if (!RuntimeServices.EqualityOperator(selDriver, array[num3 + ifS_.fID]))
			{
				ifS_.SetColor(Color.grey);
			}
			else
			{
				ifS_.SetColor(ifS_.colorGrey);
			}
			ifS_.Draw(new Rect(0, (float)num2, 900, 19), ifS_.liste_balken);
			if (GUI.Button(new Rect(0, (float)num2, 900, 19), string.Empty))
			{
				selDriver = RuntimeServices.UnboxInt32(array[num3 + ifS_.fID]);
				ifS_.sS_.PlaySound(8, 1f);
			}
			ifS_.SetColor(ifS_.colorGrey);
			GUI.Label(new Rect(29, (float)num2, 500, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(array[num3 + ifS_.fVorname], " "), array[num3 + ifS_.fName]));
			GUI.Label(new Rect(330, (float)num2, 500, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ifS_.GetDatum(365, true), " "), array[num3 + ifS_.fVertragsende].ToString()));
			ifS_.SetColor(Color.white);
			ifS_.RenderNation(RuntimeServices.UnboxInt32(array[num3 + ifS_.fNation]), 5, num2 + 2);
			ifS_.Sterne(200, num2, RuntimeServices.UnboxSingle(array[num3 + ifS_.fTalent]));
			num2 += 20;
			num3 += ifS_.fSize;
		}
		GUI.EndScrollView();
		GUI.EndGroup();
		ifS_.Hint();
	}

	/// <summary>
	/// Setup for the amateur-team menu, with the same run-once guard as the other SF_ methods. It
	/// preselects the first driver with Nachwuchs = 1 and loads the funding sliders.
	/// </summary>
	public virtual void SF_Amateurteams()
	{
		if (!ifS_.startFunction)
		{
			return;
		}
		scrollDriver = new Vector2(0, 0);
		scrollTeams = new Vector2(0, 0);
		bufferTeamName = string.Empty;
		selDriver = -1;
		Array array = new Array();
		array = dbScript_.GetDatabase("driver", "WHERE Nachwuchs = 1");
		if (array.length > 0)
		{
			selDriver = RuntimeServices.UnboxInt32(array[ifS_.fID]);
		}
		// The slider stores the team's funding value divided by 1000, so a stored 250000 gives a
		// slider value of 250.
		sliderKart = vINT(ifS_.myTeam[ifS_.tKartFoerderung]) / 1000;
		sliderFormel3000 = vINT(ifS_.myTeam[ifS_.tFormel3000Foerderung]) / 1000;
		ifS_.startFunction = false;
	}
}
