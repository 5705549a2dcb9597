/*
 * Shows a wind-tunnel screen for the player's team car. While interfaceScript's menu value is
 * "Menue_Windkanal", OnGUI opens a window whose callback, Menue_Windkanal, draws a render-texture
 * view of the car and two stat panels; when the menu changes, the spawned tunnel object is
 * destroyed. The first callback pass after startFunction is set runs SF_MenueWindkanal, which
 * places the tunnel prefab and dresses the car with team colour, part visibility and sponsors.
 * Every pass then zeroes the stat fields, lets GetSetup add the selected car's setup positions and
 * GetKomponenten add installed parts, research optimisations and derived speed terms, and prints
 * the results.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
using Boo.Lang.Runtime;
using Array = UnityScript.Lang.Array;

/// <summary>
/// Depends on interfaceScript, dbScript and forschungScript sitting on the same GameObject, because
/// Start fetches all three from it.
/// </summary>
[Serializable]
public class windkanalScript : MonoBehaviour
{
	/// <summary>
	/// Holds the shared UI state: the menu name, the car model, the per-car setup arrays and the
	/// field offsets used to index the flat database and team arrays.
	/// </summary>
	public interfaceScript ifS_;
	public dbScript dbScript_;
	public forschungScript fS_;
	/// <summary>
	/// windkanal is the prefab and windkanal_ the live instance. There is at most one instance,
	/// because SF_MenueWindkanal destroys the old one before spawning and OnGUI destroys it when
	/// the menu is left.
	/// </summary>
	public GameObject windkanal;
	public GameObject windkanal_;
	/// <summary>
	/// Only windows[0] is used here, as the rect of the wind-tunnel window.
	/// </summary>
	private Rect[] windows = new Rect[30];
	/// <summary>
	/// Captions for the two-button car selection grid, refilled from the text table on every pass.
	/// </summary>
	private string[] selStrings = new string[2];
	/// <summary>
	/// Grid index 0 or 1. It indexes the per-car setup arrays directly, and selCar + 1 is the
	/// driver position and the car number in part names.
	/// </summary>
	private int selCar;
	/// <summary>
	/// Stat accumulators shared by Menue_Windkanal, GetSetup and GetKomponenten. They are zeroed
	/// and rebuilt on every window pass, so they never carry values between passes.
	/// </summary>
	private float leistung;
	private float gewicht;
	private float handling;
	private float aero;
	private float beschleunigung;
	private float max_speed;
	private float kurvenspeed;
	private float bremskraft;
	private float verbrauch;
	private float lebensdauer;
	public virtual void Start()
	{
		ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript));
		fS_ = (forschungScript)gameObject.transform.GetComponent(typeof(forschungScript));
		// Seeds the rect so the window has a size before the first Update runs.
		windows[0] = ifS_.StandardRect();
	}
	public virtual void Update()
	{
		// Re-read every frame, so any position that GUI.Window returns after a drag is replaced by
		// StandardRect on the next frame.
		windows[0] = ifS_.StandardRect();
	}
	public virtual void OnGUI()
	{
		if (RuntimeServices.EqualityOperator(ifS_.menue, "Menue_Windkanal"))
		{
			GUI.skin = ifS_.guiSkinNull;
			// Window id 200 with Menue_Windkanal as its callback; the rect returned is stored back
			// into windows[0].
			windows[0] = GUI.Window(200, windows[0], Menue_Windkanal, string.Empty);
		}
		// Unity's bool test on windkanal_ is false once the object is destroyed, so this destroy
		// runs only once after leaving the menu.
		if (!RuntimeServices.EqualityOperator(ifS_.menue, "Menue_Windkanal") && windkanal_)
		{
			UnityEngine.Object.Destroy(windkanal_);
		}
	}
	/// <summary>
	/// One-time scene setup for the tunnel view, called from inside the window callback on every
	/// pass but gated by interfaceScript's startFunction flag.
	/// </summary>
	public virtual void SF_MenueWindkanal()
	{
		// Clearing the flag makes every later pass return here, until other code sets
		// startFunction again.
		if (!(ifS_.startFunction))
		{
			return;
		}
		ifS_.startFunction = false;
		Quaternion carRotation = ifS_.car1_.transform.rotation;
		// The car is reset to zero rotation so it lines up with the fixed camera pose set in
		// Menue_Windkanal.
		carRotation.eulerAngles = new Vector3(0, 0, 0);
		ifS_.car1_.transform.rotation = carRotation;
		// Removes any earlier instance first so repeated setups do not stack tunnels.
		if (windkanal_)
		{
			UnityEngine.Object.Destroy(windkanal_);
		}
		// Spawned at a fixed world position with no rotation, matching the fixed camera placement.
		windkanal_ = (GameObject)UnityEngine.Object.Instantiate(windkanal, new Vector3(0, -0.6644726f, -2.948109f), Quaternion.Euler(0, 0, 0));
		ifS_.car1CarColorScript.SetTeamColor(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tID]), "teams");
		// Chassis, motor and driver are hidden while the remaining listed parts are shown.
		ifS_.car1CarTeileScript.ShowChassis(false);
		ifS_.car1CarTeileScript.ShowMotor(false);
		ifS_.car1CarTeileScript.ShowFelgen(true);
		ifS_.car1CarTeileScript.ShowReifen(true);
		ifS_.car1CarTeileScript.ShowFahrer(false);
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
		// Each sponsor slot value from the team record is reduced by 1 before it is passed on; for
		// example, a stored 3 becomes 2.
		ifS_.car1CarTeileScript.SetSponsorHeckfluegel(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor1], 1)));
		ifS_.car1CarTeileScript.SetSponsorAirbox(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor2], 1)));
		ifS_.car1CarTeileScript.SetSponsorSeitenkasten(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor3], 1)));
		ifS_.car1CarTeileScript.SetSponsorNase(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor4], 1)));
		ifS_.car1CarTeileScript.SetSponsorFrontfluegel(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", ifS_.myTeam[ifS_.tSponsor5], 1)));
	}
	/// <summary>
	/// Turns the value into a string and doubles every apostrophe so it can sit inside a
	/// single-quoted SQL literal; for example, A'B becomes A''B.
	/// </summary>
	private static string SqlText(object value)
	{
		return System.Convert.ToString(value).Replace("'", "''");
	}
	/// <summary>
	/// GUI.Window callback. IMGUI calls it for every GUI event while the window is open, so the
	/// database queries and stat recomputation below run several times per frame.
	/// </summary>
	public virtual void Menue_Windkanal(int windowID)
	{
		selStrings[0] = ifS_.textScript_.textD[1515];
		selStrings[1] = ifS_.textScript_.textD[1516];
		// Runs the scene setup before drawing; after the first pass it returns at once because of
		// the startFunction guard.
		SF_MenueWindkanal();
		ifS_.Tutorial(ifS_.textScript_.textD[1708]);
		int window = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[1709]);
		ifS_.Tab1(new Array(ifS_.textScript_.textD[422]), new Array("null"), windows[window]);
		ifS_.Tab2(new Array(ifS_.textScript_.textD[422]), new Array("null"), windows[window]);
		ifS_.SetColor(Color.grey);
		GUI.Box(new Rect(136, 186, 710, 280), string.Empty);
		GUI.BeginGroup(new Rect(140, 190, 1024, 270));
		// The render camera is placed at a fixed point with a yaw of 90 degrees to frame the car;
		// its output appears in ifS_.renderTexture, drawn below.
		ifS_.cameraRTT_.transform.position = new Vector3(-8.379989f, 0.04322386f, 0.1911989f);
		Quaternion cameraRotation = ifS_.cameraRTT_.transform.rotation;
		cameraRotation.eulerAngles = new Vector3(0, 90, 0);
		ifS_.cameraRTT_.transform.rotation = cameraRotation;
		ifS_.SetColor(UnityEngine.Color.white);
		// The group clips drawing to 1024x270, and the 700x700 texture starts at y = -220, so only
		// texture rows 220 to 490 are visible.
		GUI.DrawTexture(new Rect(0, -220, 700, 700), ifS_.renderTexture, ScaleMode.StretchToFill, true, 0);
		GUI.EndGroup();
		ifS_.Absatz(ifS_.textScript_.textD[1709], 46, 155);
		ifS_.Absatz(ifS_.textScript_.textD[1711], 36, 475);
		ifS_.SetColor(UnityEngine.Color.white);
		GUI.skin = ifS_.guiSkinButton;
		GUI.contentColor = UnityEngine.Color.black;
		// A two-column grid, so selCar is 0 or 1. A click changes the stats shown in this same
		// pass, because they are computed after this line.
		selCar = GUI.SelectionGrid(new Rect(46, 500, 200, 100), selCar, selStrings, 2);
		GUI.skin = ifS_.guiSkinNull;
		// The team name goes through SqlText before it is embedded in the query. An empty result
		// (length 0) skips the portrait, and fPic is the offset of the picture index in the
		// returned record.
		Array fahrer1Database = dbScript_.GetDatabase("driver", "WHERE Fahrerposition = " + 1 + " AND AktTeam = '" + SqlText(ifS_.myTeam[ifS_.tName]) + "'");
		if ((fahrer1Database.length) > 0)
		{
			ifS_.Draw(new Rect(56, 512, 100, 100), ifS_.driverPics[RuntimeServices.UnboxInt32(fahrer1Database[ifS_.fPic])]);
		}
		Array fahrer2Database = dbScript_.GetDatabase("driver", "WHERE Fahrerposition = " + 2 + " AND AktTeam = '" + SqlText(ifS_.myTeam[ifS_.tName]) + "'");
		if ((fahrer2Database.length) > 0)
		{
			ifS_.Draw(new Rect(156, 512, 100, 100), ifS_.driverPics[RuntimeServices.UnboxInt32(fahrer2Database[ifS_.fPic])]);
		}
		// Looks up the driver of the selected car; grid index 0 maps to Fahrerposition 1 and index
		// 1 to Fahrerposition 2.
		Array selFahrerDatabase = dbScript_.GetDatabase("driver", "WHERE Fahrerposition = " + (selCar + 1) + " AND AktTeam = '" + SqlText(ifS_.myTeam[ifS_.tName]) + "'");
		// Needed because GetSetup resets only max_speed, beschleunigung, kurvenspeed and
		// bremskraft; the other fields would otherwise keep growing on every pass.
		leistung = 0;
		gewicht = 0;
		handling = 0;
		aero = 0;
		beschleunigung = 0;
		max_speed = 0;
		kurvenspeed = 0;
		bremskraft = 0;
		verbrauch = 0;
		lebensdauer = 0;
		// Order matters here: GetSetup assigns base values that GetKomponenten then adds to, so
		// swapping the two calls would wipe the part and optimisation contributions.
		GetSetup(selCar);
		GetKomponenten(selCar);
		// Scales handling back down after the two calls. Setup adds 20, 10 or 3 per chassis slider
		// and each part adds power times 10. For example, 40 from setup plus one part of power 2
		// (20) gives 60, which becomes 6.
		handling = handling * 0.1f;
		GUI.BeginGroup(new Rect(280, 480, 1024, 768));
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		ifS_.Draw(new Rect(0, 0, 350, 20), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.white);
		ifS_.Draw(new Rect(0, 20, 350, 20), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 40, 350, 20), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 60, 350, 20), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 80, 350, 20), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 100, 350, 20), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.white);
		ifS_.Draw(new Rect(2, 2, 16, 16), ifS_.bmpInfo);
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(20, -2, 300, 30), ifS_.textScript_.textD[1712] + "-1");
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5, 20, 300, 30), ifS_.textScript_.textD[237]);
		GUI.Label(new Rect(5, 40, 300, 30), ifS_.textScript_.textD[1713]);
		GUI.Label(new Rect(5, 60, 300, 30), ifS_.textScript_.textD[1714]);
		GUI.Label(new Rect(5, 80, 300, 30), ifS_.textScript_.textD[638]);
		GUI.Label(new Rect(5, 100, 300, 30), ifS_.textScript_.textD[653]);
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		// The driver name is shown only when the selected car has a driver; first name and surname
		// are joined with a space through the runtime's dynamic addition.
		if ((selFahrerDatabase.length) > 0)
		{
			UnityRuntimeServices.Invoke(typeof(GUI), "Label", new object[]{new Rect(0, 20, 344, 30), RuntimeServices.InvokeBinaryOperator("op_Addition", RuntimeServices.InvokeBinaryOperator("op_Addition", selFahrerDatabase[ifS_.fVorname], " "), selFahrerDatabase[ifS_.fName])}, typeof(MonoBehaviour));
		}
		// The (int) cast truncates after scaling by 100; for example, a max_speed of 2.695 shows
		// as 269.
		int max_speed_ = (int)(max_speed * 100);
		int kurvenspeed_ = (int)(kurvenspeed * 100);
		GUI.Label(new Rect(0, 40, 344, 30), System.Convert.ToString(max_speed_) + " " + ifS_.textScript_.textD[1624]);
		GUI.Label(new Rect(0, 60, 344, 30), System.Convert.ToString(kurvenspeed_) + " " + ifS_.textScript_.textD[1624]);
		GUI.Label(new Rect(0, 80, 344, 30), System.Convert.ToString(beschleunigung));
		// bremskraft ranges from 0 to 0.06 from the two brake sliders and is shown offset by 1;
		// for example, both sliders at 0 show 1.06.
		GUI.Label(new Rect(0, 100, 344, 30), System.Convert.ToString(bremskraft + 1));
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(640, 480, 1024, 768));
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		ifS_.Draw(new Rect(0, 0, 350, 20), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.white);
		ifS_.Draw(new Rect(0, 20, 350, 20), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 40, 350, 20), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 60, 350, 20), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 80, 350, 20), ifS_.liste_balken);
		ifS_.Draw(new Rect(0, 100, 350, 20), ifS_.liste_balken);
		ifS_.SetColor(UnityEngine.Color.white);
		ifS_.Draw(new Rect(2, 2, 16, 16), ifS_.bmpInfo);
		ifS_.SetWrite(2, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(20, -2, 300, 30), ifS_.textScript_.textD[1712] + "-2");
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5, 20, 300, 30), ifS_.textScript_.textD[658]);
		GUI.Label(new Rect(5, 40, 300, 30), ifS_.textScript_.textD[303]);
		GUI.Label(new Rect(5, 60, 300, 30), ifS_.textScript_.textD[1517]);
		GUI.Label(new Rect(5, 80, 300, 30), ifS_.textScript_.textD[272]);
		GUI.Label(new Rect(5, 100, 300, 30), ifS_.textScript_.textD[869]);
		ifS_.SetColor(UnityEngine.Color.white);
		ifS_.Draw(new Rect(290, 38, 22, 22), ifS_.iconHandling);
		ifS_.Draw(new Rect(290, 58, 22, 22), ifS_.iconAerodynamik);
		ifS_.Draw(new Rect(290, 78, 22, 22), ifS_.iconLeistung);
		ifS_.Draw(new Rect(290, 98, 22, 22), ifS_.iconGewicht);
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		// Only Motoreinstellung adds verbrauch, at most 0.0008. Times 10, that shows as 1 - 0.008
		// = 0.992; engine positions 0 and 1 show 1.
		float verbrauch_ = verbrauch * 10;
		GUI.Label(new Rect(0, 20, 344, 30), System.Convert.ToString(1 - verbrauch_));
		ifS_.SetColor(UnityEngine.Color.red);
		GUI.Label(new Rect(0, 40, 344, 30), "+" + System.Convert.ToString(handling));
		GUI.Label(new Rect(0, 60, 344, 30), "+" + System.Convert.ToString(aero));
		GUI.Label(new Rect(0, 80, 344, 30), "+" + System.Convert.ToString(leistung));
		// Printed without the "+" used on the other rows, since a motor's weight is subtracted and
		// can make gewicht negative.
		GUI.Label(new Rect(0, 100, 344, 30), System.Convert.ToString(gewicht));
		GUI.EndGroup();
	}
	/// <summary>
	/// Adds the selected car's setup sliders to the stats. Each slider has cases 0 to 4, and any
	/// other value adds nothing. Low positions raise max_speed, beschleunigung, handling or
	/// bremskraft, while high positions raise kurvenspeed, lebensdauer or verbrauch. Only the four
	/// fields assigned first are reset here; the caller must zero the rest.
	/// </summary>
	public virtual void GetSetup(int car)
	{
		// Base values. For example, with every slider at 2, max_speed ends at 2.5 + 0.19 = 2.69,
		// and kurvenspeed at 0.08 plus the 0.004 tyre term.
		max_speed = 2.5f;
		beschleunigung = 0.015f;
		kurvenspeed = 0;
		bremskraft = 0;
		// A local sum of the tyre pressure and camber sliders, between 0 and 4 x 0.003 = 0.012; it
		// is folded into cornering and acceleration at the end.
		float gesamtreifendruck = 0;
		switch (ifS_.setupFrontfluegel[car])
		{
			case 0:
				max_speed = max_speed + 0.05f;
				break;
			case 1:
				max_speed = max_speed + 0.04f;
				break;
			case 2:
				max_speed = max_speed + 0.03f;
				kurvenspeed = kurvenspeed + 0.03f;
				break;
			case 3:
				kurvenspeed = kurvenspeed + 0.04f;
				break;
			case 4:
				kurvenspeed = kurvenspeed + 0.05f;
				break;
		}
		switch (ifS_.setupHeckfluegel[car])
		{
			case 0:
				max_speed = max_speed + 0.05f;
				break;
			case 1:
				max_speed = max_speed + 0.04f;
				break;
			case 2:
				max_speed = max_speed + 0.03f;
				kurvenspeed = kurvenspeed + 0.03f;
				break;
			case 3:
				kurvenspeed = kurvenspeed + 0.04f;
				break;
			case 4:
				kurvenspeed = kurvenspeed + 0.05f;
				break;
		}
		switch (ifS_.setupDeflektor[car])
		{
			case 0:
				max_speed = max_speed + 0.03f;
				break;
			case 1:
				max_speed = max_speed + 0.02f;
				break;
			case 2:
				max_speed = max_speed + 0.01f;
				kurvenspeed = kurvenspeed + 0.01f;
				break;
			case 3:
				kurvenspeed = kurvenspeed + 0.02f;
				break;
			case 4:
				kurvenspeed = kurvenspeed + 0.03f;
				break;
		}
		switch (ifS_.setupFlipup[car])
		{
			case 0:
				max_speed = max_speed + 0.03f;
				break;
			case 1:
				max_speed = max_speed + 0.02f;
				break;
			case 2:
				max_speed = max_speed + 0.01f;
				kurvenspeed = kurvenspeed + 0.01f;
				break;
			case 3:
				kurvenspeed = kurvenspeed + 0.02f;
				break;
			case 4:
				kurvenspeed = kurvenspeed + 0.03f;
				break;
		}
		// The cooling opening trades acceleration at low positions against lebensdauer at high
		// positions.
		switch (ifS_.setupKuehloeffnung[car])
		{
			case 0:
				beschleunigung = beschleunigung + 0.003f;
				break;
			case 1:
				beschleunigung = beschleunigung + 0.002f;
				break;
			case 2:
				beschleunigung = beschleunigung + 0.001f;
				lebensdauer = lebensdauer + 0.01f;
				break;
			case 3:
				lebensdauer = lebensdauer + 0.02f;
				break;
			case 4:
				lebensdauer = lebensdauer + 0.03f;
				break;
		}
		// Ride height and both suspension sliders add raw handling points (20, 10 or 3), which the
		// caller later multiplies by 0.1.
		switch (ifS_.setupBodenfreiheit[car])
		{
			case 0:
				handling = handling + 20;
				break;
			case 1:
				handling = handling + 10;
				break;
			case 2:
				handling = handling + 3;
				lebensdauer = lebensdauer + 0.01f;
				break;
			case 3:
				lebensdauer = lebensdauer + 0.02f;
				break;
			case 4:
				lebensdauer = lebensdauer + 0.03f;
				break;
		}
		switch (ifS_.setupReifendruckVorne[car])
		{
			case 0:
				gesamtreifendruck = gesamtreifendruck + 0.003f;
				break;
			case 1:
				gesamtreifendruck = gesamtreifendruck + 0.002f;
				break;
			case 2:
				gesamtreifendruck = gesamtreifendruck + 0.001f;
				max_speed = max_speed + 0.01f;
				break;
			case 3:
				max_speed = max_speed + 0.02f;
				break;
			case 4:
				max_speed = max_speed + 0.03f;
				break;
		}
		switch (ifS_.setupReifendruckHinten[car])
		{
			case 0:
				gesamtreifendruck = gesamtreifendruck + 0.003f;
				break;
			case 1:
				gesamtreifendruck = gesamtreifendruck + 0.002f;
				break;
			case 2:
				gesamtreifendruck = gesamtreifendruck + 0.001f;
				max_speed = max_speed + 0.01f;
				break;
			case 3:
				max_speed = max_speed + 0.02f;
				break;
			case 4:
				max_speed = max_speed + 0.03f;
				break;
		}
		switch (ifS_.setupRadsturzVorne[car])
		{
			case 0:
				gesamtreifendruck = gesamtreifendruck + 0.003f;
				break;
			case 1:
				gesamtreifendruck = gesamtreifendruck + 0.002f;
				break;
			case 2:
				gesamtreifendruck = gesamtreifendruck + 0.001f;
				lebensdauer = lebensdauer + 0.01f;
				break;
			case 3:
				lebensdauer = lebensdauer + 0.02f;
				break;
			case 4:
				lebensdauer = lebensdauer + 0.03f;
				break;
		}
		switch (ifS_.setupRadsturzHinten[car])
		{
			case 0:
				gesamtreifendruck = gesamtreifendruck + 0.003f;
				break;
			case 1:
				gesamtreifendruck = gesamtreifendruck + 0.002f;
				break;
			case 2:
				gesamtreifendruck = gesamtreifendruck + 0.001f;
				lebensdauer = lebensdauer + 0.01f;
				break;
			case 3:
				lebensdauer = lebensdauer + 0.02f;
				break;
			case 4:
				lebensdauer = lebensdauer + 0.03f;
				break;
		}
		switch (ifS_.setupFederungVorne[car])
		{
			case 0:
				handling = handling + 20;
				break;
			case 1:
				handling = handling + 10;
				break;
			case 2:
				handling = handling + 3;
				lebensdauer = lebensdauer + 0.01f;
				break;
			case 3:
				lebensdauer = lebensdauer + 0.02f;
				break;
			case 4:
				lebensdauer = lebensdauer + 0.03f;
				break;
		}
		switch (ifS_.setupFederungHinten[car])
		{
			case 0:
				handling = handling + 20;
				break;
			case 1:
				handling = handling + 10;
				break;
			case 2:
				handling = handling + 3;
				lebensdauer = lebensdauer + 0.01f;
				break;
			case 3:
				lebensdauer = lebensdauer + 0.02f;
				break;
			case 4:
				lebensdauer = lebensdauer + 0.03f;
				break;
		}
		switch (ifS_.setupBremsenVorne[car])
		{
			case 0:
				bremskraft = bremskraft + 0.03f;
				break;
			case 1:
				bremskraft = bremskraft + 0.02f;
				break;
			case 2:
				bremskraft = bremskraft + 0.01f;
				lebensdauer = lebensdauer + 0.01f;
				break;
			case 3:
				lebensdauer = lebensdauer + 0.02f;
				break;
			case 4:
				lebensdauer = lebensdauer + 0.03f;
				break;
		}
		switch (ifS_.setupBremsenHinten[car])
		{
			case 0:
				bremskraft = bremskraft + 0.03f;
				break;
			case 1:
				bremskraft = bremskraft + 0.02f;
				break;
			case 2:
				bremskraft = bremskraft + 0.01f;
				lebensdauer = lebensdauer + 0.01f;
				break;
			case 3:
				lebensdauer = lebensdauer + 0.02f;
				break;
			case 4:
				lebensdauer = lebensdauer + 0.03f;
				break;
		}
		switch (ifS_.setupAchsuebersetzung[car])
		{
			case 0:
				beschleunigung = beschleunigung + 0.003f;
				break;
			case 1:
				beschleunigung = beschleunigung + 0.002f;
				break;
			case 2:
				beschleunigung = beschleunigung + 0.001f;
				max_speed = max_speed + 0.03f;
				break;
			case 3:
				max_speed = max_speed + 0.04f;
				break;
			case 4:
				max_speed = max_speed + 0.05f;
				break;
		}
		switch (ifS_.setupUmdrehungen[car])
		{
			case 0:
				max_speed = max_speed + 0.06f;
				break;
			case 1:
				max_speed = max_speed + 0.04f;
				break;
			case 2:
				max_speed = max_speed + 0.02f;
				lebensdauer = lebensdauer + 0.01f;
				break;
			case 3:
				lebensdauer = lebensdauer + 0.02f;
				break;
			case 4:
				lebensdauer = lebensdauer + 0.03f;
				break;
		}
		switch (ifS_.setupKers[car])
		{
			case 0:
				max_speed = max_speed + 0.08f;
				break;
			case 1:
				max_speed = max_speed + 0.06f;
				break;
			case 2:
				max_speed = max_speed + 0.02f;
				lebensdauer = lebensdauer + 0.01f;
				break;
			case 3:
				lebensdauer = lebensdauer + 0.02f;
				break;
			case 4:
				lebensdauer = lebensdauer + 0.03f;
				break;
		}
		// Engine setting is the only source of verbrauch; lower positions add top speed instead.
		switch (ifS_.setupMotoreinstellung[car])
		{
			case 0:
				max_speed = max_speed + 0.1f;
				break;
			case 1:
				max_speed = max_speed + 0.05f;
				break;
			case 2:
				max_speed = max_speed + 0.02f;
				verbrauch = verbrauch + 0.0002f;
				break;
			case 3:
				verbrauch = verbrauch + 0.0004f;
				break;
			case 4:
				verbrauch = verbrauch + 0.0008f;
				break;
		}
		// With all four tyre sliders at 0, for example, kurvenspeed gains 0.012 and beschleunigung
		// gains 0.0012.
		kurvenspeed = kurvenspeed + gesamtreifendruck;
		beschleunigung = beschleunigung + (gesamtreifendruck * 0.1f);
	}
	/// <summary>
	/// Adds installed produced parts for the given car, then adds research optimisations, then
	/// converts the totals into the speed stats. Must run after GetSetup, because the final three
	/// lines add to fields that GetSetup assigns.
	/// </summary>
	public virtual void GetKomponenten(int car)
	{
		// Turns the 0-based grid index into the car number used in installed-part names; for
		// example, car 0 matches "Frontfluegel 1".
		car++;
		// The result is one flat Array in which each record takes prSize consecutive slots, read
		// at offsets such as prEingebaut and prItem. The row whose ID equals ifS_.mausItem_id is
		// excluded.
		Array produktionDatabase = dbScript_.GetDatabase("produktion", "WHERE ID != " + ifS_.mausItem_id);
		int i = 0;
		while (i < (produktionDatabase.length))
		{
			// Each name test is independent; a record's Eingebaut value can equal at most one of
			// these names, so it feeds at most one stat.
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Frontfluegel " + car))
			{
				aero = aero + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Nase " + car))
			{
				aero = aero + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Airbox " + car))
			{
				aero = aero + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Deflektor " + car))
			{
				aero = aero + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Unterboden " + car))
			{
				aero = aero + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Flipup " + car))
			{
				aero = aero + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Seitenkasten " + car))
			{
				aero = aero + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Heckfluegel " + car))
			{
				aero = aero + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Aufhaengung " + car))
			{
				// Handling parts are multiplied by 10 here to match the scale of the setup points;
				// the caller's later x0.1 brings them back.
				handling = handling + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])] * 10;
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Bremssystem " + car))
			{
				handling = handling + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])] * 10;
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Tank " + car))
			{
				gewicht = gewicht + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Elektronik " + car))
			{
				gewicht = gewicht + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Abgassystem " + car))
			{
				leistung = leistung + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Lenksystem " + car))
			{
				handling = handling + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])] * 10;
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Kers " + car))
			{
				leistung = leistung + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Getriebe " + car))
			{
				leistung = leistung + fS_.KomponentenPower[RuntimeServices.UnboxInt32(produktionDatabase[i + ifS_.prItem])];
			}
			if (RuntimeServices.EqualityOperator(produktionDatabase[i + ifS_.prEingebaut], "Motor " + car))
			{
				// The motor record uses its own Leistung and Gewicht fields instead of
				// KomponentenPower, and its weight is subtracted, so a heavier motor lowers
				// gewicht.
				leistung = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Addition", leistung, produktionDatabase[i + ifS_.prLeistung]));
				gewicht = RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Subtraction", gewicht, produktionDatabase[i + ifS_.prGewicht]));
			}
			// Advances by one whole record; a length that is not a multiple of prSize would make
			// the last reads go past the end.
			i = i + ifS_.prSize;
		}
		// Research optimisations are added once per call, whichever car is selected.
		handling = handling + fS_.GetOptimierungHandling();
		aero = aero + fS_.GetOptimierungAerodynamik();
		gewicht = gewicht + fS_.GetOptimierungGewicht();
		// Derived terms. For example, leistung 50 adds 0.5 to max_speed (+50 on display), aero 25
		// adds 0.1 to kurvenspeed, and gewicht 100 adds 0.01 to beschleunigung.
		beschleunigung = beschleunigung + (gewicht / 10000);
		max_speed = max_speed + (leistung / 100);
		kurvenspeed = kurvenspeed + (aero / 250);
	}
}
