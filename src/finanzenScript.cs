/*
 * Draws four tabbed finance windows for the player's team with Unity's immediate-mode GUI: current
 * month, previous month, a twelve-month table and an editable budget plan. OnGUI reads the menu
 * name held by the shared interfaceScript and hands at most one of the four to GUI.Window. That
 * window's callback lays out headings, bars, captions and amounts in fixed pixel coordinates.
 * Figures come from the boxed myTeam entries and the per-month arrays on that same script, are
 * summed through Boo runtime operators and are formatted with GetMoney. Only the planning window
 * writes back, storing slider position times a fixed step into the myTeam plan entries on every
 * pass. Start must have found interfaceScript before Update or OnGUI run, since every method goes
 * through ifS_.
 */
using System;
using UnityEngine;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;
using Debug = UnityEngine.Debug;
using Object = System.Object;
/// <summary>
/// Needs interfaceScript on the same GameObject, because Start looks it up there and every later
/// method goes through it. All figures and all navigation state live on that script; this class
/// itself keeps only the window rects and the planning slider positions.
/// </summary>
[System.Serializable]
public class finanzenScript : MonoBehaviour
{
    /*
    * Layout: 1028x686 - Fenster normal
    * Layout: 1172x736 - Fenster gross
    * 
    * * Architektur-Hinweise/-Ueberlegungen: 
    * - Layout verwendet Absolutwerte in Pixel, da stretchen und relatives Positionieren
    * auf verschiedenen Aufloesungen und Seitenverhaeltnissen nicht funktioniert
    */
	public interfaceScript ifS_ = null;
	/// <summary>
	/// Like ifS_ above, this is replaced in Start by the component that GetComponent finds on this
	/// GameObject, so a value assigned in the Inspector does not survive Start; if no such
	/// component exists the field becomes null.
	/// </summary>
	public dbScript dbScript_ = null;
	
	/// <summary>
	/// Window rects indexed by tab: 0 current month, 1 previous month, 2 year, 3 planning. Each
	/// index is paired with one GUI.Window id from 200 to 203 in OnGUI. The constructor allocates
	/// 30 slots; this class fills and draws indices 0 to 3.
	/// </summary>
	private Rect[] windows;
	
	/// <summary>
	/// Slider positions for the planning tab. They are fields because GUI.HorizontalSlider only
	/// returns the new value for the current pass and must be handed the previous one on the next
	/// pass to keep the thumb in place. Each holds a whole number from 0 to 100 and starts at 0;
	/// Menue_FinanzenKalkulation multiplies it by 10000 or 100000 to get the planned amount.
	/// </summary>
	private int sliderAusgabenFahrer;
	private int sliderAusgabenMechaniker;
	private int sliderAusgabenDesigner;
	private int sliderAusgabenBueropersonal;
	private int sliderAusgabenBoxencrew;
	private int sliderAusgabenTrainer;
	private int sliderAusgabenRenningenieur;
	private int sliderAusgabenFanbetreuer;
	private int sliderAusgabenLieferanten;
	private int sliderAusgabenFuE;
	private int sliderAusgabenTeamgelaende;
	private int sliderAusgabenFanartikel;
	private int sliderAusgabenBank;
	private int sliderAusgabenNachwuchs;
	private int sliderAusgabenSonstiges;
	/// <summary>
	/// The five income sliders work like the expense sliders above: range 0 to 100, start at 0,
	/// scaled to a planned income amount in Menue_FinanzenKalkulation.
	/// </summary>
	private int sliderEinnahmenSponsoren;
	private int sliderEinnahmenFanartikel;
	private int sliderEinnahmenBank;
	private int sliderEinnahmenRennpraemien;
	private int sliderEinnahmenSonstiges;
	/// <summary>
	/// Allocates the rect array when the component is constructed, so Start can write slots 0 to 3
	/// without a null check.
	/// </summary>
	public finanzenScript() 
	{ windows = new Rect[30];}
	
	
	//Aufruf vor dem ersten Frame
	public virtual void  Start()
	{
		// Both lookups go through the transform, which returns components of this same GameObject.
		// A missing interfaceScript leaves ifS_ null, and the StandardRect calls just below then
		// throw a NullReferenceException.
		ifS_ = ((interfaceScript)(((Component)this.gameObject.transform).GetComponent(typeof(interfaceScript))));
		dbScript_ = ((dbScript)(((Component)this.gameObject.transform).GetComponent(typeof(dbScript))));
		// Seeds all four rects from StandardRect as soon as ifS_ is known; Update repeats the same
		// assignment on every frame.
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		windows[2] = ifS_.StandardRect();
		windows[3] = ifS_.StandardRect();
	}
	
	//Aufruf jeden Frame
	public virtual void  Update()
	{
		// Re-reads all four rects each frame, so each window takes whatever StandardRect returns
		// now. A rect handed back by GUI.Window in OnGUI lasts only until the next Update replaces
		// it.
		windows[0] = ifS_.StandardRect();
		windows[1] = ifS_.StandardRect();
		windows[2] = ifS_.StandardRect();
		windows[3] = ifS_.StandardRect();
	}
	
	//Aufruf bei Benutzerinterface-Updates
	public virtual void  OnGUI()
	{
		// The menu name on ifS_ picks the single window drawn on this pass; any other value draws
		// nothing from this class. The same four names appear in the target arrays each window
		// passes to Tab1.
		string menue = ifS_.menue;
		if (menue == "Menue_FinanzenAktuell")
		{
            // The skin is set right before each GUI.Window call so the window is drawn with
            // guiSkinNull. The ids 200 to 203 keep the four windows apart for Unity, and the title
            // is left empty.
            UnityEngine.GUI.skin = ifS_.guiSkinNull;
			// GUI.Window runs Menue_FinanzenAktuell as the callback for id 200 during this OnGUI
			// pass and returns the rect, which is stored back into slot 0.
			windows[0] = UnityEngine.GUI.Window(200, windows[0], Menue_FinanzenAktuell, "");
		}
		else if (menue == "Menue_FinanzenVormonat")
		{
            UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows[1] = UnityEngine.GUI.Window(201, windows[1], Menue_FinanzenVormonat, "");
		}
		else if (menue == "Menue_FinanzenJahr")
		{
            UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows[2] = UnityEngine.GUI.Window(202, windows[2], Menue_FinanzenJahr, "");
		}
		else if (menue == "Menue_FinanzenKalkulation")
		{
            UnityEngine.GUI.skin = ifS_.guiSkinNull;
			windows[3] = UnityEngine.GUI.Window(203, windows[3], Menue_FinanzenKalkulation, "");
		}
	}
	
	// - SF_ Sondefunktion: Aufruf einmalig beim ersteinmaligen Anzeigen des jeweiligen Menues
	public virtual void  SF_MenueFinanzenAktuell()
	{
        // Consumes the shared startFunction flag: if it is set, it is cleared and nothing else
        // happens, so any later call returns at once. Because the flag lives on ifS_, whichever
        // window with such a check draws first after the flag is set is the one that clears it.
        if (!ifS_.startFunction) return;
		ifS_.startFunction = false;
	}
	/// <summary>
	/// Window callback for id 200. GUI.Window runs it during OnGUI, so it runs again on every GUI
	/// event, and its coordinates are relative to the window rect. It draws headings and tabs, then
	/// four groups in order: expenses, income, result and cash.
	/// </summary>
	public virtual void  Menue_FinanzenAktuell(int windowID)
	{
        // Every pass of the current-month window moves cameraRTT_ to (99999, 99999, 99999); the
        // other three windows leave its position alone.
        ifS_.cameraRTT_.transform.position = new Vector3(99999, 99999, 99999);
		SF_MenueFinanzenAktuell();
		// Tutorial is called on every pass with this tab's text entry; the four tabs use entries
		// 1417 to 1420 in tab order.
		ifS_.Tutorial(ifS_.textScript_.textD[1417]);
		// Window_Top stays 0, so Tab1 and Tab2 below receive windows[0] here and in the other
		// three tabs as well.
		int Window_Top = 0;
		Rect r00 = new Rect(00, 00, 01, 01);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[256]);
		// Tab1 gets the four tab captions (text entries 1522 to 1525) and, at matching positions,
		// the menu names to switch to. The slot of the window being drawn holds the string "null"
		// instead of its own menu name, here slot 0. Tab2 gets only this tab's caption paired with
		// "null".
		ifS_.Tab1(new Array(new object[] { 
			ifS_.textScript_.textD[1522], 
			ifS_.textScript_.textD[1523], 
			ifS_.textScript_.textD[1524], 
			ifS_.textScript_.textD[1525]
		}), new Array(new object[] { "null", "Menue_FinanzenVormonat", "Menue_FinanzenJahr", "Menue_FinanzenKalkulation" }), windows[Window_Top]);
		ifS_.Tab2(new Array(new object[] { ifS_.textScript_.textD[1522] }), new Array(new object[] { "null" }), windows[Window_Top]);
		// Headings placed in window coordinates: expense table on the left at x=46, income at
		// x=550, then the result heading at y=350 and the cash heading at y=430, each just above
		// the group that draws its figures.
		ifS_.Absatz(ifS_.textScript_.textD[235], 46, 155);
		ifS_.Absatz(ifS_.textScript_.textD[236], 550, 155);
		ifS_.Absatz(ifS_.textScript_.textD[249], 550, 350);
		ifS_.SetColor(Color.white);
		// The money icon at y=374 (380-6) sits at the result row; the second icon at y=454 marks
		// the cash row.
		ifS_.Draw(new Rect(550, 380-6, 24, 24), ifS_.bmpGeld);
		ifS_.Absatz(ifS_.textScript_.textD[358], 550, 430);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(550, 454, 24, 24), ifS_.bmpGeld);
		
		// The expense group starts at (34,180), and everything inside uses group coordinates. Rows
		// are 20 px apart with 19 px bars, so the 15 category rows cover y=0 to 299. The total bar
		// sits at y=305, leaving a 6 px gap after the last row to set it apart.
		UnityEngine.GUI.BeginGroup(new Rect(34, 180, 1024, 768));
		ifS_.SetWrite(0, "UL", Color.grey);
		ifS_.Draw(new Rect(0, 0, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 20, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 40, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 60, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 80, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 100, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 120, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 140, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 160, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 180, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 200, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 220, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 240, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 260, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 280, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 305, 420, 19), ifS_.liste_balken);
		// Captions are drawn on the left, 420 px wide. Each caption is matched to its amount by y
		// coordinate, not by text index; for example the row at y=100 uses text entry 276 and
		// pairs with tAusgabenTrainer.
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 0, 420, 19), ifS_.textScript_.textD[237]);
		UnityEngine.GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[238]);
		UnityEngine.GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[239]);
		UnityEngine.GUI.Label(new Rect(2, 60, 420, 19), ifS_.textScript_.textD[240]);
		UnityEngine.GUI.Label(new Rect(2, 80, 420, 19), ifS_.textScript_.textD[241]);
		UnityEngine.GUI.Label(new Rect(2, 100, 420, 19), ifS_.textScript_.textD[276]);
		UnityEngine.GUI.Label(new Rect(2, 120, 420, 19), ifS_.textScript_.textD[277]);
		UnityEngine.GUI.Label(new Rect(2, 140, 420, 19), ifS_.textScript_.textD[278]);
		UnityEngine.GUI.Label(new Rect(2, 160, 420, 19), ifS_.textScript_.textD[242]);
		UnityEngine.GUI.Label(new Rect(2, 180, 420, 19), ifS_.textScript_.textD[243]);
		UnityEngine.GUI.Label(new Rect(2, 200, 420, 19), ifS_.textScript_.textD[244]);
		UnityEngine.GUI.Label(new Rect(2, 220, 420, 19), ifS_.textScript_.textD[245]);
		UnityEngine.GUI.Label(new Rect(2, 240, 420, 19), ifS_.textScript_.textD[246]);
		UnityEngine.GUI.Label(new Rect(2, 260, 420, 19), ifS_.textScript_.textD[260]);
		UnityEngine.GUI.Label(new Rect(2, 280, 420, 19), ifS_.textScript_.textD[247]);
		// The total caption uses write mode 1 instead of 0, as do all amounts and totals in this
		// window.
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 305, 420, 19), ifS_.textScript_.textD[248]);
		// Amounts reuse the row y positions at x=2, but with "UR" and width 415, 5 px narrower
		// than the caption rect. Expenses are written in red.
		ifS_.SetWrite(1, "UR", Color.red);
		// myTeam holds boxed values addressed by index fields on ifS_. UnboxInt32 turns each one
		// into an int for GetMoney, and an entry that cannot be unboxed as an int makes it throw.
		UnityEngine.GUI.Label(new Rect(2, 0, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenFahrer])));
		UnityEngine.GUI.Label(new Rect(2, 20, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenMechaniker])));
		UnityEngine.GUI.Label(new Rect(2, 40, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenDesigner])));
		UnityEngine.GUI.Label(new Rect(2, 60, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenBueropersonal])));
		UnityEngine.GUI.Label(new Rect(2, 80, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenBoxencrew])));
		UnityEngine.GUI.Label(new Rect(2, 100, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenTrainer])));
		UnityEngine.GUI.Label(new Rect(2, 120, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenRenningenieur])));
		UnityEngine.GUI.Label(new Rect(2, 140, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenFanbetreuer])));
		UnityEngine.GUI.Label(new Rect(2, 160, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenLieferanten])));
		UnityEngine.GUI.Label(new Rect(2, 180, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenFuE])));
		UnityEngine.GUI.Label(new Rect(2, 200, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenTeamgelaende])));
		UnityEngine.GUI.Label(new Rect(2, 220, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenFanartikel])));
		UnityEngine.GUI.Label(new Rect(2, 240, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenBank])));
		UnityEngine.GUI.Label(new Rect(2, 260, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenNachwuchs])));
		UnityEngine.GUI.Label(new Rect(2, 280, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tAusgabenSonstiges])));
		// The expense total adds each boxed entry through the Boo runtime's op_Addition and
		// unboxes the result, because the entries are objects rather than ints. The adding order
		// differs from the display order, but the total covers exactly the same 15 entries shown
		// above.
		int Summe = 0;
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenFahrer]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenMechaniker]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenDesigner]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenBueropersonal]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenBoxencrew]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenLieferanten]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenFuE]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenTeamgelaende]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenFanartikel]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenBank]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenSonstiges]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenNachwuchs]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenTrainer]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenRenningenieur]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tAusgabenFanbetreuer]));
		UnityEngine.GUI.Label(new Rect(2, 305, 415, 19), ifS_.GetMoney(Summe));
		UnityEngine.GUI.EndGroup();
		// Income group at (538,180): five rows 20 px apart and a total at y=105, 6 px below the
		// last bar, the same spacing as the expense table.
		UnityEngine.GUI.BeginGroup(new Rect(538, 180, 1024, 768));
		ifS_.SetWrite(0, "UL", Color.grey);
		ifS_.Draw(new Rect(0, 00, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 20, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 40, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 60, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 80, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 105, 420, 19), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 0, 420, 19), ifS_.textScript_.textD[250]);
		UnityEngine.GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[251]);
		UnityEngine.GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[252]);
		UnityEngine.GUI.Label(new Rect(2, 60, 420, 19), ifS_.textScript_.textD[253]);
		UnityEngine.GUI.Label(new Rect(2, 80, 420, 19), ifS_.textScript_.textD[254]);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 105, 420, 19), ifS_.textScript_.textD[255]);
		// Income amounts are drawn in green, (0, 0.8, 0, 1), the same colour used below for
		// non-negative results and cash.
		ifS_.SetWrite(1, "UR", new Color(0, 00.8f, 0, 1));
		UnityEngine.GUI.Label(new Rect(2, 0, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tEinnahmenSponsoren])));
		UnityEngine.GUI.Label(new Rect(2, 20, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tEinnahmenFanartikel])));
		UnityEngine.GUI.Label(new Rect(2, 40, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tEinnahmenBank])));
		UnityEngine.GUI.Label(new Rect(2, 60, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tEinnahmenRennpraemien])));
		UnityEngine.GUI.Label(new Rect(2, 80, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tEinnahmenSonstiges])));
		// The same boxed addition as the expense total, over the five income entries.
		int SummeEinnahmen = 0;
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tEinnahmenSponsoren]));
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tEinnahmenFanartikel]));
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tEinnahmenBank]));
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tEinnahmenRennpraemien]));
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tEinnahmenSonstiges]));
		UnityEngine.GUI.Label(new Rect(2, 105, 415, 19), ifS_.GetMoney(SummeEinnahmen));
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new Rect(538, 372, 1024, 768));
		// Result = income total minus expense total, both from this pass. Example: income
		// 4,200,000 and expenses 4,500,000 give -300,000, which the check below draws in red;
		// exactly 0 is not below zero and is drawn in green.
		int SummeErgebnis = SummeEinnahmen-Summe;
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		// The result and cash groups each use a single 29 px bar and write mode 3, unlike the 19
		// px rows of the tables.
		ifS_.Draw(new Rect(0, 0, 420, 29), ifS_.liste_balken);
		ifS_.SetWrite(3, "UR", ifS_.colorGrey);
		if (SummeErgebnis < 0) ifS_.SetColor(Color.red); else ifS_.SetColor(new Color(0, 00.8f, 0, 1));
		UnityEngine.GUI.Label(new Rect(2, 0, 415, 29), ifS_.GetMoney(SummeErgebnis));
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new Rect(538, 452, 1024, 768));
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		ifS_.Draw(new Rect(0, 0, 420, 29), ifS_.liste_balken);
		ifS_.SetWrite(3, "UR", ifS_.colorGrey);
		// Cash is compared with 0 through the runtime's op_LessThan because the entry is boxed;
		// ToBool turns the boxed answer into the branch condition. Below zero is red, zero or more
		// is green.
		if (RuntimeServices.ToBool(RuntimeServices.InvokeBinaryOperator("op_LessThan", (object)ifS_.myTeam[ifS_.tGeld], (object)0))) ifS_.SetColor(Color.red); else ifS_.SetColor(new Color(0, 00.8f, 0, 1));
		UnityEngine.GUI.Label(new Rect(2, 0, 415, 29), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tGeld])));
		UnityEngine.GUI.EndGroup();
	}
	
	// - SF_ Sondefunktion: Aufruf einmalig beim ersteinmaligen Anzeigen des jeweiligen Menues
	public virtual void  SF_MenueFinanzenVormonat()
	{
        // Same flag check as SF_MenueFinanzenAktuell, on the same shared startFunction flag.
        if (!ifS_.startFunction) return;
		ifS_.startFunction = false;
	}
	/// <summary>
	/// Window callback for id 201. It has the layout and captions of the current-month window but
	/// reads the tV entries of myTeam, has no cash row, and does not move cameraRTT_.
	/// </summary>
	public virtual void  Menue_FinanzenVormonat(int windowID)
	{
		SF_MenueFinanzenVormonat();
		ifS_.Tutorial(ifS_.textScript_.textD[1418]);
		int Window_Top = 0;
		Rect r00 = new Rect(00, 00, 01, 01);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[256]);
		// Here slot 1 holds "null", since this is the previous-month tab; the other three slots
		// carry the menu names of the other tabs.
		ifS_.Tab1(new Array(new object[] { 
			ifS_.textScript_.textD[1522], 
			ifS_.textScript_.textD[1523], 
			ifS_.textScript_.textD[1524], 
			ifS_.textScript_.textD[1525]
		}), new Array(new object[] { "Menue_FinanzenAktuell", "null", "Menue_FinanzenJahr", "Menue_FinanzenKalkulation" }), windows[Window_Top]);
		// Tab2 shows caption 1523, this tab's entry.
		ifS_.Tab2(new Array(new object[] { ifS_.textScript_.textD[1523] }), new Array(new object[] { "null" }), windows[Window_Top]);
		ifS_.Absatz(ifS_.textScript_.textD[235], 46, 155);
		ifS_.Absatz(ifS_.textScript_.textD[236], 550, 155);
		ifS_.Absatz(ifS_.textScript_.textD[249], 550, 350);
		ifS_.SetColor(Color.white);
		// Only the result icon is drawn; this window has no cash heading or cash group.
		ifS_.Draw(new Rect(550, 380-6, 24, 24), ifS_.bmpGeld);
		UnityEngine.GUI.BeginGroup(new Rect(34, 180, 1024, 768));
		ifS_.SetWrite(0, "UL", Color.grey);
		ifS_.Draw(new Rect(0, 0, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 20, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 40, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 60, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 80, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 100, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 120, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 140, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 160, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 180, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 200, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 220, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 240, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 260, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 280, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 305, 420, 19), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 0, 420, 19), ifS_.textScript_.textD[237]);
		UnityEngine.GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[238]);
		UnityEngine.GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[239]);
		UnityEngine.GUI.Label(new Rect(2, 60, 420, 19), ifS_.textScript_.textD[240]);
		UnityEngine.GUI.Label(new Rect(2, 80, 420, 19), ifS_.textScript_.textD[241]);
		UnityEngine.GUI.Label(new Rect(2, 100, 420, 19), ifS_.textScript_.textD[276]);
		UnityEngine.GUI.Label(new Rect(2, 120, 420, 19), ifS_.textScript_.textD[277]);
		UnityEngine.GUI.Label(new Rect(2, 140, 420, 19), ifS_.textScript_.textD[278]);
		UnityEngine.GUI.Label(new Rect(2, 160, 420, 19), ifS_.textScript_.textD[242]);
		UnityEngine.GUI.Label(new Rect(2, 180, 420, 19), ifS_.textScript_.textD[243]);
		UnityEngine.GUI.Label(new Rect(2, 200, 420, 19), ifS_.textScript_.textD[244]);
		UnityEngine.GUI.Label(new Rect(2, 220, 420, 19), ifS_.textScript_.textD[245]);
		UnityEngine.GUI.Label(new Rect(2, 240, 420, 19), ifS_.textScript_.textD[246]);
		UnityEngine.GUI.Label(new Rect(2, 260, 420, 19), ifS_.textScript_.textD[260]);
		UnityEngine.GUI.Label(new Rect(2, 280, 420, 19), ifS_.textScript_.textD[247]);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 305, 420, 19), ifS_.textScript_.textD[248]);
		ifS_.SetWrite(1, "UR", Color.red);
		// Expense rows read the tV entries in the same row order as the current-month window, so
		// captions and amounts line up the same way.
		UnityEngine.GUI.Label(new Rect(2, 0, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenFahrer])));
		UnityEngine.GUI.Label(new Rect(2, 20, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenMechaniker])));
		UnityEngine.GUI.Label(new Rect(2, 40, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenDesigner])));
		UnityEngine.GUI.Label(new Rect(2, 60, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenBueropersonal])));
		UnityEngine.GUI.Label(new Rect(2, 80, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenBoxencrew])));
		UnityEngine.GUI.Label(new Rect(2, 100, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenTrainer])));
		UnityEngine.GUI.Label(new Rect(2, 120, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenRenningenieur])));
		UnityEngine.GUI.Label(new Rect(2, 140, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenFanbetreuer])));
		UnityEngine.GUI.Label(new Rect(2, 160, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenLieferanten])));
		UnityEngine.GUI.Label(new Rect(2, 180, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenFuE])));
		UnityEngine.GUI.Label(new Rect(2, 200, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenTeamgelaende])));
		UnityEngine.GUI.Label(new Rect(2, 220, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenFanartikel])));
		UnityEngine.GUI.Label(new Rect(2, 240, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenBank])));
		UnityEngine.GUI.Label(new Rect(2, 260, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenNachwuchs])));
		UnityEngine.GUI.Label(new Rect(2, 280, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVAusgabenSonstiges])));
		// Total over the 15 tV expense entries, using the same boxed addition as the current
		// month.
		int Summe = 0;
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenFahrer]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenMechaniker]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenDesigner]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenBueropersonal]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenBoxencrew]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenLieferanten]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenFuE]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenTeamgelaende]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenFanartikel]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenBank]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenSonstiges]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenNachwuchs]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenTrainer]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenRenningenieur]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tVAusgabenFanbetreuer]));
		UnityEngine.GUI.Label(new Rect(2, 305, 415, 19), ifS_.GetMoney(Summe));
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new Rect(538, 180, 1024, 768));
		ifS_.SetWrite(0, "UL", Color.grey);
		ifS_.Draw(new Rect(0, 00, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 20, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 40, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 60, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 80, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 105, 420, 19), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 0, 420, 19), ifS_.textScript_.textD[250]);
		UnityEngine.GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[251]);
		UnityEngine.GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[252]);
		UnityEngine.GUI.Label(new Rect(2, 60, 420, 19), ifS_.textScript_.textD[253]);
		UnityEngine.GUI.Label(new Rect(2, 80, 420, 19), ifS_.textScript_.textD[254]);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 105, 420, 19), ifS_.textScript_.textD[255]);
		ifS_.SetWrite(1, "UR", new Color(0, 00.8f, 0, 1));
		UnityEngine.GUI.Label(new Rect(2, 0, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVEinnahmenSponsoren])));
		UnityEngine.GUI.Label(new Rect(2, 20, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVEinnahmenFanartikel])));
		UnityEngine.GUI.Label(new Rect(2, 40, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVEinnahmenBank])));
		UnityEngine.GUI.Label(new Rect(2, 60, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVEinnahmenRennpraemien])));
		UnityEngine.GUI.Label(new Rect(2, 80, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tVEinnahmenSonstiges])));
		// Income total over the five tV income entries.
		int SummeEinnahmen = 0;
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tVEinnahmenSponsoren]));
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tVEinnahmenFanartikel]));
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tVEinnahmenBank]));
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tVEinnahmenRennpraemien]));
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tVEinnahmenSonstiges]));
		UnityEngine.GUI.Label(new Rect(2, 105, 415, 19), ifS_.GetMoney(SummeEinnahmen));
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new Rect(538, 372, 1024, 768));
		// The result follows the same rule as the current month: income minus expenses, red only
		// when below zero.
		int SummeErgebnis = SummeEinnahmen-Summe;
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		ifS_.Draw(new Rect(0, 0, 420, 29), ifS_.liste_balken);
		ifS_.SetWrite(3, "UR", ifS_.colorGrey);
		if (SummeErgebnis < 0) ifS_.SetColor(Color.red); else ifS_.SetColor(new Color(0, 00.8f, 0, 1));
		UnityEngine.GUI.Label(new Rect(2, 0, 415, 29), ifS_.GetMoney(SummeErgebnis));
		UnityEngine.GUI.EndGroup();
	}
	
	// - SF_ Sondefunktion: Aufruf einmalig beim ersteinmaligen Anzeigen des jeweiligen Menues
	public virtual void  SF_MenueFinanzenJahr()
	{
        // Same flag check as the other SF_ methods.
        if (!ifS_.startFunction) return;
		ifS_.startFunction = false;
	}
    /// <summary>
    /// Window callback for id 202. It draws a twelve-row table from the per-month arrays on ifS_
    /// rather than from myTeam, with columns for expenses, income, result and assets at x=200, 400,
    /// 600 and 800, plus a totals row.
    /// </summary>
    public virtual void Menue_FinanzenJahr(int windowID)
	{
		SF_MenueFinanzenJahr();
		ifS_.Tutorial(ifS_.textScript_.textD[1419]);
		int Window_Top = 0;
		Rect r00 = new Rect(00, 00, 01, 01);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[256]);
		ifS_.Tab1(new Array(new object[] { 
			ifS_.textScript_.textD[1522], 
			ifS_.textScript_.textD[1523], 
			ifS_.textScript_.textD[1524], 
			ifS_.textScript_.textD[1525]
		}), new Array(new object[] { "Menue_FinanzenAktuell", "Menue_FinanzenVormonat", "null", "Menue_FinanzenKalkulation" }), windows[Window_Top]);
		ifS_.Tab2(new Array(new object[] { ifS_.textScript_.textD[1524] }), new Array(new object[] { "null" }), windows[Window_Top]);
		// A single heading; this window has no income, result or cash block beside the table.
		ifS_.Absatz(ifS_.textScript_.textD[257], 46, 155);
		// Header strip at (34,180), using the listenueberschrift image 920 px wide. The captions
		// at x=5, 200, 400, 600 and 800 line up with the data columns below.
		UnityEngine.GUI.BeginGroup(new Rect(34, 180, 1024, 768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0, 0, 920, 20), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		UnityEngine.GUI.Label(new Rect(5, 0, 300, 20), ifS_.textScript_.textD[210]);
		UnityEngine.GUI.Label(new Rect(200, 0, 300, 20), ifS_.textScript_.textD[248]);
		UnityEngine.GUI.Label(new Rect(400, 0, 300, 20), ifS_.textScript_.textD[255]);
		UnityEngine.GUI.Label(new Rect(600, 0, 300, 20), ifS_.textScript_.textD[258]);
		UnityEngine.GUI.Label(new Rect(800, 0, 300, 20), ifS_.textScript_.textD[67]);
		UnityEngine.GUI.EndGroup();

		// The data group begins 20 px lower, at (34,200), right under the header strip, so row i
		// sits at y=20*i: i=0 at 0, i=11 at 220. The totals row at y=245 is 6 px below the last
		// bar.
		UnityEngine.GUI.BeginGroup(new Rect(34, 200, 1024, 768));
		ifS_.SetWrite(0, "UL", Color.grey);
		// Bars for rows 0 to 11, followed by one bar for the totals row.
		for (int i = 00; i <= 11; i++)
			ifS_.Draw(new Rect(0, 00+i*20, 920, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 245, 920, 19), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		// Row captions are text entries 500 to 511; row i uses entry 500+i.
		UnityEngine.GUI.Label(new Rect(2, 0, 420, 19), ifS_.textScript_.textD[500]);
		UnityEngine.GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[501]);
		UnityEngine.GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[502]);
		UnityEngine.GUI.Label(new Rect(2, 60, 420, 19), ifS_.textScript_.textD[503]);
		UnityEngine.GUI.Label(new Rect(2, 80, 420, 19), ifS_.textScript_.textD[504]);
		UnityEngine.GUI.Label(new Rect(2, 100, 420, 19), ifS_.textScript_.textD[505]);
		UnityEngine.GUI.Label(new Rect(2, 120, 420, 19), ifS_.textScript_.textD[506]);
		UnityEngine.GUI.Label(new Rect(2, 140, 420, 19), ifS_.textScript_.textD[507]);
		UnityEngine.GUI.Label(new Rect(2, 160, 420, 19), ifS_.textScript_.textD[508]);
		UnityEngine.GUI.Label(new Rect(2, 180, 420, 19), ifS_.textScript_.textD[509]);
		UnityEngine.GUI.Label(new Rect(2, 200, 420, 19), ifS_.textScript_.textD[510]);
		UnityEngine.GUI.Label(new Rect(2, 220, 420, 19), ifS_.textScript_.textD[511]);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 245, 420, 19), ifS_.textScript_.textD[259]);
		// Running totals for the bottom row, built inside the loop from the same values that are
		// drawn.
		int SummeAusgabenGesamt = 00;
		int SummeEinnahmenGesamt = 00;
		int SummeErgebnisGesamt = 00;
		int summeVermoegenGesamt = 0;
		// The loop reads indices 0 to 11 from finanzenAusgabenJahr, finanzenEinnahmenJahr and
		// finanzenVermoegenJahr, so each array must have at least 12 elements or the indexing
		// throws.
		for (int i = 00; i <= 11; i++)
		{
			ifS_.SetWrite(1, "UL", Color.red);
			UnityEngine.GUI.Label(new Rect(200, 00+i*20, 415, 19), ifS_.GetMoney(ifS_.finanzenAusgabenJahr[i]));
			SummeAusgabenGesamt += ifS_.finanzenAusgabenJahr[i];
			ifS_.SetWrite(1, "UL", new Color(0, 00.8f, 0, 1));
			UnityEngine.GUI.Label(new Rect(400, 00+i*20, 415, 19), ifS_.GetMoney(ifS_.finanzenEinnahmenJahr[i]));
			SummeEinnahmenGesamt += ifS_.finanzenEinnahmenJahr[i];
			ifS_.SetWrite(1, "UL", ifS_.colorGrey);
			// The result for each row is computed here as income minus expenses rather than read
			// from a stored value. Example: month i=2 with expenses 900,000 and income 1,100,000
			// shows 200,000 at y=40 and adds 200,000 to SummeErgebnisGesamt. Unlike the other
			// windows, results here stay grey whatever their sign.
			UnityEngine.GUI.Label(new Rect(600, 00+i*20, 415, 19), ifS_.GetMoney(ifS_.finanzenEinnahmenJahr[i]-ifS_.finanzenAusgabenJahr[i]));
			SummeErgebnisGesamt += (ifS_.finanzenEinnahmenJahr[i]-ifS_.finanzenAusgabenJahr[i]);
			UnityEngine.GUI.Label(new Rect(800, 00+i*20, 415, 19), ifS_.GetMoney(ifS_.finanzenVermoegenJahr[i]));
			summeVermoegenGesamt += ifS_.finanzenVermoegenJahr[i];
		}
		// The totals row at y=245 shows sums under the expense, income and result columns, in the
		// same colours as the rows above.
		ifS_.SetWrite(1, "UL", Color.red);
		UnityEngine.GUI.Label(new Rect(200, 245, 415, 19), ifS_.GetMoney(SummeAusgabenGesamt));
		ifS_.SetWrite(1, "UL", new Color(0, 00.8f, 0, 1));
		UnityEngine.GUI.Label(new Rect(400, 245, 415, 19), ifS_.GetMoney(SummeEinnahmenGesamt));
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(600, 245, 415, 19), ifS_.GetMoney(SummeErgebnisGesamt));
		UnityEngine.GUI.EndGroup();
	}
	
	// - SF_ Sondefunktion: Aufruf einmalig beim ersteinmaligen Anzeigen des jeweiligen Menues
	public virtual void  SF_MenueFinanzenKalkulation()
	{
        // Same flag check as the other SF_ methods.
        if (!ifS_.startFunction) return;
		ifS_.startFunction = false;
	}
	/// <summary>
	/// Window callback for id 203, the planning tab. It uses the current-month layout, but its
	/// figures are the tB entries of myTeam, set by sliders laid over the rows. On each pass it
	/// draws the stored tB values, lets the sliders move, writes slider times step back into
	/// myTeam, and then sums the entries it has just written.
	/// </summary>
	public virtual void  Menue_FinanzenKalkulation(int windowID)
	{
		SF_MenueFinanzenKalkulation();
		ifS_.Tutorial(ifS_.textScript_.textD[1420]);
		int Window_Top = 0;
		Rect r00 = new Rect(00, 00, 01, 01);
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[256]);
		ifS_.Tab1(new Array(new object[] { 
			ifS_.textScript_.textD[1522], 
			ifS_.textScript_.textD[1523], 
			ifS_.textScript_.textD[1524], 
			ifS_.textScript_.textD[1525]
		}), new Array(new object[] { "Menue_FinanzenAktuell", "Menue_FinanzenVormonat", "Menue_FinanzenJahr", "null" }), windows[Window_Top]);
		// Tab2 shows caption 1525, this tab's entry; slot 3 of the Tab1 targets holds "null".
		ifS_.Tab2(new Array(new object[] { ifS_.textScript_.textD[1525] }), new Array(new object[] { "null" }), windows[Window_Top]);
		ifS_.Absatz(ifS_.textScript_.textD[235], 46, 155);
		ifS_.Absatz(ifS_.textScript_.textD[236], 550, 155);
		ifS_.Absatz(ifS_.textScript_.textD[249], 550, 350);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(550, 380-6, 24, 24), ifS_.bmpGeld);
		UnityEngine.GUI.BeginGroup(new Rect(34, 180, 1024, 768));
		ifS_.SetWrite(0, "UL", Color.grey);
		ifS_.Draw(new Rect(0, 0, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 20, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 40, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 60, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 80, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 100, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 120, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 140, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 160, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 180, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 200, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 220, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 240, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 260, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 280, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 305, 420, 19), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 0, 420, 19), ifS_.textScript_.textD[237]);
		UnityEngine.GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[238]);
		UnityEngine.GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[239]);
		UnityEngine.GUI.Label(new Rect(2, 60, 420, 19), ifS_.textScript_.textD[240]);
		UnityEngine.GUI.Label(new Rect(2, 80, 420, 19), ifS_.textScript_.textD[241]);
		UnityEngine.GUI.Label(new Rect(2, 100, 420, 19), ifS_.textScript_.textD[276]);
		UnityEngine.GUI.Label(new Rect(2, 120, 420, 19), ifS_.textScript_.textD[277]);
		UnityEngine.GUI.Label(new Rect(2, 140, 420, 19), ifS_.textScript_.textD[278]);
		UnityEngine.GUI.Label(new Rect(2, 160, 420, 19), ifS_.textScript_.textD[242]);
		UnityEngine.GUI.Label(new Rect(2, 180, 420, 19), ifS_.textScript_.textD[243]);
		UnityEngine.GUI.Label(new Rect(2, 200, 420, 19), ifS_.textScript_.textD[244]);
		UnityEngine.GUI.Label(new Rect(2, 220, 420, 19), ifS_.textScript_.textD[245]);
		UnityEngine.GUI.Label(new Rect(2, 240, 420, 19), ifS_.textScript_.textD[246]);
		UnityEngine.GUI.Label(new Rect(2, 260, 420, 19), ifS_.textScript_.textD[260]);
		UnityEngine.GUI.Label(new Rect(2, 280, 420, 19), ifS_.textScript_.textD[247]);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 305, 420, 19), ifS_.textScript_.textD[248]);
		ifS_.SetWrite(1, "UR", Color.red);
		// These labels read the tB entries before the slider block below writes them. Within a
		// given pass they therefore show what the previous pass stored, while the total at y=305
		// is taken after the write and reflects this pass's sliders.
		UnityEngine.GUI.Label(new Rect(2, 0, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenFahrer])));
		UnityEngine.GUI.Label(new Rect(2, 20, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenMechaniker])));
		UnityEngine.GUI.Label(new Rect(2, 40, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenDesigner])));
		UnityEngine.GUI.Label(new Rect(2, 60, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenBueropersonal])));
		UnityEngine.GUI.Label(new Rect(2, 80, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenBoxencrew])));
		UnityEngine.GUI.Label(new Rect(2, 100, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenTrainer])));
		UnityEngine.GUI.Label(new Rect(2, 120, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenRenningenieur])));
		UnityEngine.GUI.Label(new Rect(2, 140, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenFanbetreuer])));
		UnityEngine.GUI.Label(new Rect(2, 160, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenLieferanten])));
		UnityEngine.GUI.Label(new Rect(2, 180, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenFuE])));
		UnityEngine.GUI.Label(new Rect(2, 200, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenTeamgelaende])));
		UnityEngine.GUI.Label(new Rect(2, 220, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenFanartikel])));
		UnityEngine.GUI.Label(new Rect(2, 240, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenBank])));
		UnityEngine.GUI.Label(new Rect(2, 260, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenNachwuchs])));
		UnityEngine.GUI.Label(new Rect(2, 280, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBAusgabenSonstiges])));
		// The colour is reset to white before the sliders, after the red used for the expense
		// amounts.
		ifS_.SetColor(Color.white);
		
		// Sliders sit at x=180, 120 px wide, inside the expense group, 3 px below each row top
		// (y=3, 23, ..., 283), one per category in display order. The range is 0 to 100, and the
		// float result is cast to int, which truncates: a drag to 37.8 stores 37.
		sliderAusgabenFahrer       = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180,   3, 120, 20), (float)sliderAusgabenFahrer,              00, 100);
		sliderAusgabenMechaniker   = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180,  23, 120, 20), (float)sliderAusgabenMechaniker,          00, 100);
		sliderAusgabenDesigner     = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180,  43, 120, 20), (float)sliderAusgabenDesigner,            00, 100);
		sliderAusgabenBueropersonal= (int)UnityEngine.GUI.HorizontalSlider(new Rect(180,  63, 120, 20), (float)sliderAusgabenBueropersonal,       00, 100);
		sliderAusgabenBoxencrew    = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180,  83, 120, 20), (float)sliderAusgabenBoxencrew,           00, 100);
		sliderAusgabenTrainer      = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 103, 120, 20), (float)sliderAusgabenTrainer,             00, 100);
		sliderAusgabenRenningenieur= (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 123, 120, 20), (float)sliderAusgabenRenningenieur,       00, 100);
		sliderAusgabenFanbetreuer  = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 143, 120, 20), (float)sliderAusgabenFanbetreuer,         00, 100);
		sliderAusgabenLieferanten  = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 163, 120, 20), (float)sliderAusgabenLieferanten,         00, 100);
		sliderAusgabenFuE          = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 183, 120, 20), (float)sliderAusgabenFuE,                 00, 100);
		sliderAusgabenTeamgelaende = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 203, 120, 20), (float)sliderAusgabenTeamgelaende,        00, 100);
		sliderAusgabenFanartikel   = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 223, 120, 20), (float)sliderAusgabenFanartikel,          00, 100);
		sliderAusgabenBank         = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 243, 120, 20), (float)sliderAusgabenBank,                00, 100);
		sliderAusgabenNachwuchs    = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 263, 120, 20), (float)sliderAusgabenNachwuchs,           00, 100);
		sliderAusgabenSonstiges    = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 283, 120, 20), (float)sliderAusgabenSonstiges,           00, 100);
		
		// Each plan entry becomes slider times step and is written on every pass. Fahrer,
		// Lieferanten, FuE, Teamgelaende, Bank and Sonstiges use a step of 100000; the other nine
		// use 10000. A slider at 25 gives 2,500,000 for Fahrer but 250,000 for Mechaniker. Because
		// the fields start at 0 and the write is unconditional, opening this tab replaces whatever
		// the tB entries held with values derived from the sliders.
		ifS_.myTeam[ifS_.tBAusgabenFahrer] = sliderAusgabenFahrer * 100000;
		ifS_.myTeam[ifS_.tBAusgabenMechaniker] = sliderAusgabenMechaniker * 10000;
		ifS_.myTeam[ifS_.tBAusgabenDesigner] = sliderAusgabenDesigner * 10000;
		ifS_.myTeam[ifS_.tBAusgabenBueropersonal] = sliderAusgabenBueropersonal * 10000;
		ifS_.myTeam[ifS_.tBAusgabenBoxencrew] = sliderAusgabenBoxencrew * 10000;
		ifS_.myTeam[ifS_.tBAusgabenTrainer] = sliderAusgabenTrainer * 10000;
		ifS_.myTeam[ifS_.tBAusgabenRenningenieur] = sliderAusgabenRenningenieur * 10000;
		ifS_.myTeam[ifS_.tBAusgabenFanbetreuer] = sliderAusgabenFanbetreuer * 10000;
		ifS_.myTeam[ifS_.tBAusgabenLieferanten] = sliderAusgabenLieferanten * 100000;
		ifS_.myTeam[ifS_.tBAusgabenFuE] = sliderAusgabenFuE * 100000;
		ifS_.myTeam[ifS_.tBAusgabenTeamgelaende] = sliderAusgabenTeamgelaende * 100000;
		ifS_.myTeam[ifS_.tBAusgabenFanartikel] = sliderAusgabenFanartikel * 10000;
		ifS_.myTeam[ifS_.tBAusgabenBank] = sliderAusgabenBank * 100000;
		ifS_.myTeam[ifS_.tBAusgabenNachwuchs] = sliderAusgabenNachwuchs * 10000;
		ifS_.myTeam[ifS_.tBAusgabenSonstiges] = sliderAusgabenSonstiges * 100000;
		// The expense total is written in red, like the amounts above it.
		ifS_.SetWrite(1, "UR", Color.red);
		// Sum of the 15 plan entries just written, in the same boxed manner as the other windows.
		// With every slider at 100 it reaches 6 × 10,000,000 + 9 × 1,000,000 = 69,000,000; with
		// all at 0 it is 0.
		int Summe = 00;
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenFahrer]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenMechaniker]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenDesigner]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenBueropersonal]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenBoxencrew]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenLieferanten]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenFuE]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenTeamgelaende]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenFanartikel]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenBank]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenSonstiges]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenNachwuchs]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenTrainer]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenRenningenieur]));
		Summe = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)Summe, (object)ifS_.myTeam[ifS_.tBAusgabenFanbetreuer]));
		UnityEngine.GUI.Label(new Rect(2, 305, 415, 19), ifS_.GetMoney(Summe));
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new Rect(538, 180, 1024, 768));
		ifS_.SetWrite(0, "UL", Color.grey);
		ifS_.Draw(new Rect(0, 0, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 20, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 40, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 60, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 80, 420, 19), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 105, 420, 19), ifS_.liste_balken);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 0, 420, 19), ifS_.textScript_.textD[250]);
		UnityEngine.GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[251]);
		UnityEngine.GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[252]);
		UnityEngine.GUI.Label(new Rect(2, 60, 420, 19), ifS_.textScript_.textD[253]);
		UnityEngine.GUI.Label(new Rect(2, 80, 420, 19), ifS_.textScript_.textD[254]);
		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		UnityEngine.GUI.Label(new Rect(2, 105, 420, 19), ifS_.textScript_.textD[255]);
		ifS_.SetWrite(1, "UR", new Color(0, 00.8f, 0, 1));
		// As with the expenses, these amounts are read before the income sliders below write the
		// tB entries, so they show the values from the previous pass.
		UnityEngine.GUI.Label(new Rect(2, 0, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBEinnahmenSponsoren])));
		UnityEngine.GUI.Label(new Rect(2, 20, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBEinnahmenFanartikel])));
		UnityEngine.GUI.Label(new Rect(2, 40, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBEinnahmenBank])));
		UnityEngine.GUI.Label(new Rect(2, 60, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBEinnahmenRennpraemien])));
		UnityEngine.GUI.Label(new Rect(2, 80, 415, 19), ifS_.GetMoney(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tBEinnahmenSonstiges])));
		ifS_.SetColor(Color.white);
		
		// Income sliders in the income group, with the same geometry and 0 to 100 range as the
		// expense sliders, one per row at y=3 to 83.
		sliderEinnahmenSponsoren    = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180,  3, 120, 20), (float)sliderEinnahmenSponsoren   ,  00, 100);
		sliderEinnahmenFanartikel   = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 23, 120, 20), (float)sliderEinnahmenFanartikel  ,	00, 100);
		sliderEinnahmenBank         = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 43, 120, 20), (float)sliderEinnahmenBank        ,  00, 100);
		sliderEinnahmenRennpraemien = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 63, 120, 20), (float)sliderEinnahmenRennpraemien, 00, 100);
		sliderEinnahmenSonstiges    = (int)UnityEngine.GUI.HorizontalSlider(new Rect(180, 83, 120, 20), (float)sliderEinnahmenSonstiges   , 00, 100);
		
		// Sponsoren, Bank and Sonstiges use 100000 per step, Fanartikel and Rennpraemien use
		// 10000. With all five at 100 the total is 3 × 10,000,000 + 2 × 1,000,000 = 32,000,000.
		ifS_.myTeam[ifS_.tBEinnahmenSponsoren] = sliderEinnahmenSponsoren * 100000;
		ifS_.myTeam[ifS_.tBEinnahmenFanartikel] = sliderEinnahmenFanartikel * 10000;
		ifS_.myTeam[ifS_.tBEinnahmenBank] = sliderEinnahmenBank * 100000;
		ifS_.myTeam[ifS_.tBEinnahmenRennpraemien] = sliderEinnahmenRennpraemien * 10000;
		ifS_.myTeam[ifS_.tBEinnahmenSonstiges] = sliderEinnahmenSonstiges * 100000;
		ifS_.SetWrite(1, "UR", new Color(0, 00.8f, 0, 1));
		// Sum of the five income plan entries just written, shown in green at y=105.
		int SummeEinnahmen = 00;
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tBEinnahmenSponsoren]));
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tBEinnahmenFanartikel]));
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tBEinnahmenBank]));
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tBEinnahmenRennpraemien]));
		SummeEinnahmen = RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Addition", (object)SummeEinnahmen, (object)ifS_.myTeam[ifS_.tBEinnahmenSonstiges]));
		UnityEngine.GUI.Label(new Rect(2, 105, 415, 19), ifS_.GetMoney(SummeEinnahmen));
		UnityEngine.GUI.EndGroup();
		UnityEngine.GUI.BeginGroup(new Rect(538, 372, 1024, 768));
		// Planned result = planned income minus planned expenses. It ranges from -69,000,000 (all
		// expense sliders at 100, income at 0) to 32,000,000 (the reverse). Example: Sponsoren at
		// 40 (4,000,000) against Fahrer at 30 (3,000,000), with everything else at 0, gives
		// 1,000,000, drawn in green.
		int SummeErgebnis = SummeEinnahmen-Summe;
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		ifS_.Draw(new Rect(0, 0, 420, 29), ifS_.liste_balken);
		ifS_.SetWrite(3, "UR", ifS_.colorGrey);
		if (SummeErgebnis < 0) ifS_.SetColor(Color.red); else ifS_.SetColor(new Color(0, 00.8f, 0, 1));
		UnityEngine.GUI.Label(new Rect(2, 0, 415, 29), ifS_.GetMoney(SummeErgebnis));
		UnityEngine.GUI.EndGroup();
	}
	/// <summary>
	/// Empty; calling it does nothing.
	/// </summary>
	public virtual void  Main()
	{
	}
}
