/*
 * Draws the car setup screen for one car using Unity's immediate-mode GUI. It shows a faint
 * wireframe backdrop and a three-way tab grid whose choice is kept in setupMenue; tabs 0, 1 and 2
 * then each draw a car preview and a set of five-step sliders. Each tab sets which parts and
 * sponsor decals car1CarTeileScript shows, moves cameraRTT_ to its own pose, draws
 * ifS_.renderTexture, and lays out panels that read and write per-car integer arrays on ifS_ at
 * index car - 1. Every panel runs in the same order: bars, icon, arrow indicator, title, slider,
 * then end labels, all inside a GUI group that is closed before the next opens. The arrows use the
 * value read before the slider runs, so a change shows in them on the next GUI pass.
 */
using UnityEngine;

public partial class fahrzeugsetupScript : MonoBehaviour
{

	/// <summary>
	/// Draws the whole setup page for the car numbered car, which is 1-based: car 0 would index -1
	/// in every setup array and throw. It must run inside an OnGUI pass because it calls GUI
	/// functions; w is not read in this body. Only setupMenue values 0, 1 and 2 draw panels; any
	/// other value shows just the backdrop and the tab grid.
	/// </summary>
	public virtual void MenueSetup(int w, int car)
	{
		
		// Stores the car number in a field so that other members of the partial class can tell
		// which car this page last showed.
		bufferCar = car;
		
		/******************************************************************************/
		// Background //		
		/******************************************************************************/
		ifS_.SetColor(new Color(1, 1, 1, 0.2f));
		// The colour set just above has alpha 0.2, so the wireframe appears faint behind the
		// controls; the 600x600 image is drawn at (145,90).
		ifS_.Draw(new Rect(145,90,600,600),werkstattWireframe);
		// Restores an opaque white tint straight after the backdrop; without this every later Draw
		// call on this page would also be drawn at 20 percent opacity.
		ifS_.SetColor(Color.white);
		// The tab grid alone uses the button skin with black text. The skin is swapped back right
		// after the grid, so the panels below are drawn with guiSkinNull.
		GUI.skin = ifS_.guiSkinButton;
		GUI.contentColor = Color.black;
		// With three columns in a 520x20 rectangle, each tab button is about 173 px wide.
		// SelectionGrid returns the clicked index or the old one, and storing it in the field
		// keeps the chosen tab across GUI passes.
		setupMenue = GUI.SelectionGrid(new Rect(30, 180, 520, 20 ), setupMenue, selStrings, 3);
		// From here on controls use the empty skin, so the sliders and labels get their look from
		// the bars and tints drawn by ifS_ rather than from skin boxes.
		GUI.skin = ifS_.guiSkinNull;
		/************  Aerodynamik ************/
		if(setupMenue == 0) {
		
			// Tab 0 turns on the chassis, engine, wheels, aero parts and every other listed part
			// before the preview is drawn; the part set is chosen again on every call, so
			// switching tabs updates the model at once.
			ifS_.car1CarTeileScript.ShowChassis(true);
			ifS_.car1CarTeileScript.ShowMotor(true);
			ifS_.car1CarTeileScript.ShowFelgen(true);
			ifS_.car1CarTeileScript.ShowReifen(true);
			// All three tabs hide the driver model in the preview; only tab 2 also hides the
			// airbox and side pods.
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
		
			// Each of the five sponsor slots takes its entry from myTeam at the index held in
			// tSponsor1 to tSponsor5, converts it with vINT and subtracts one. A stored value of
			// 3, for example, passes 2 to the part script.
			ifS_.car1CarTeileScript.SetSponsorHeckfluegel((vINT(ifS_.myTeam[ifS_.tSponsor1]))-1);
			ifS_.car1CarTeileScript.SetSponsorAirbox((vINT(ifS_.myTeam[ifS_.tSponsor2]))-1);
			ifS_.car1CarTeileScript.SetSponsorSeitenkasten((vINT(ifS_.myTeam[ifS_.tSponsor3]))-1);
			ifS_.car1CarTeileScript.SetSponsorNase((vINT(ifS_.myTeam[ifS_.tSponsor4]))-1);
			ifS_.car1CarTeileScript.SetSponsorFrontfluegel((vINT(ifS_.myTeam[ifS_.tSponsor5]))-1);
		
		/******************************************************************************/
		// RTT // Anzeige des Autos
		/******************************************************************************/			
		GUI.BeginGroup(new Rect(90, -30, 1024, 768));
		// Places the preview camera at a fixed point for the aerodynamics tab; tab 1 and tab 2
		// write their own positions, so the view follows the tab each time the page is drawn.
		ifS_.cameraRTT_.transform.position = new Vector3(3.35411f, 1.845107f, -4.44332f);
		// Quaternion is a struct, so rotation is a copy: setting eulerAngles on it has no effect
		// until it is assigned back to the transform two lines below.
		Quaternion rotation = ifS_.cameraRTT_.transform.rotation;
		rotation.eulerAngles = new Vector3(27.10031f, 318.3607f, 357.7916f);
		ifS_.cameraRTT_.transform.rotation = rotation;
		ifS_.SetColor( Color.white );	
		
		// The texture's rect is local to the group opened at (90,-30), so the 512x512 preview
		// lands at (240,170) on screen; alpha blending is on and the aspect ratio is zero.
		GUI.DrawTexture(new Rect(150,200,512,512), ifS_.renderTexture,ScaleMode.StretchToFill,true,0);
		
		GUI.EndGroup();
			
		ifS_.SetColor( Color.white );	
		// Overlays the aero arrow graphic on the car preview at (290,120), in screen coordinates
		// because the preview group has already been closed.
		ifS_.Draw(new Rect(290,120,512,512),pfeileAero);
		// Writes the tab's explanatory paragraph, text entry 630, at (70,200) through ifS_.Absatz.
		ifS_.Absatz(ifS_.textScript_.textD[630],70,200);

		/******************************************************************************/
		// Frontfluegel
		/******************************************************************************/		
		GUI.BeginGroup(new Rect(30, 500, 1024, 768));

		
		// The first bar, tinted colorGrey, backs the panel title; the two bars below it, in plain
		// grey, back the end-label row and the slider row. They are spaced 21 px apart at y 3, 24
		// and 45.
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		// The slot frame and the component icon share the same 48x48 rect at (0,8), so the icon is
		// drawn over the frame; the white tint set just before keeps both unshaded.
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconKomponenten[7]);
		// Reads the stored front wing step for this car before the slider runs. The arrows drawn
		// below therefore show the value from the previous pass, not one changed during this pass.
		int setupVentile = ifS_.setupFrontfluegel[car - 1];
		// The arrow rows map the five steps onto a symmetric scale. Step 0 draws three left arrows
		// at x 112, 93 and 74, step 1 two left, step 3 two right, and step 4 three right at x 212,
		// 231 and 250. Any value outside 0 to 4 draws no arrows.
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}
		// Step 2 is the middle of the scale and draws one arrow on each side of the slider, the
		// innermost left at 112 and the innermost right at 212.
		if(setupVentile == 2){		
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}
		if(setupVentile == 3){			
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}
		if(setupVentile == 4){			
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}	
		
		// The title on the top bar uses text entry 631; the same title rect (48,3,240,20) is used
		// in every panel, so only the group origin differs between them.
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[631] );	 
		// The slider works in floats from 0 to 4, and the cast back to int truncates: a thumb
		// dragged to 2.7 stores 2, and only the far right end stores 4. Because the stored int is
		// passed in again on the next pass, the thumb sits at one of five whole-number positions
		// between frames.
		ifS_.setupFrontfluegel[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupFrontfluegel[car - 1], 0.0f, 4.0f);
		
		// The second row carries two labels at the same height: entry 632 with one text style and
		// entry 633 with another. The second rect is 237 px wide rather than 240, so its text ends
		// 3 px before the bar's right edge.
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[632] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[633] );

		// Closes the front wing group. Every BeginGroup here needs a matching EndGroup before the
		// next group opens, or later rects would be offset by this group's (30,500) origin and
		// clipped to its area.
		GUI.EndGroup();
		
		/******************************************************************************/	
		// Heckfluegel
		/******************************************************************************/
		GUI.BeginGroup(new Rect(600, 200, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		// Component icon 9 marks the rear wing, as icon 7 marked the front wing and icons 4 and 6
		// mark the deflector and flip-up below.
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconKomponenten[9]);
		// Reuses the variable declared in the front wing panel, since all aero panels share one
		// block scope; it is refreshed from the rear wing array before the arrows are chosen.
		setupVentile = ifS_.setupHeckfluegel[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 2){	
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 4){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		// Title entry 634 is the only text that sets this panel apart from the front wing panel;
		// the end labels 632 and 633 are the same.
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[634] );	 
		// Writes the rear wing step for car back into setupHeckfluegel at index car - 1, with the
		// same truncation as the front wing: for example, 3.99 becomes 3.
		ifS_.setupHeckfluegel[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupHeckfluegel[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[632] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[633] );

		GUI.EndGroup();
		
		/******************************************************************************/	
		// Deflektor
		/******************************************************************************/
		GUI.BeginGroup(new Rect(700, 350, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconKomponenten[4]);
		// The deflector value comes from setupDeflektor; the arrow cases that follow match the
		// front wing ones exactly, so a change to the scale must be made in every panel.
		setupVentile = ifS_.setupDeflektor[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 2){	
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 4){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[635] );	 
		// The deflector slider writes back at once during this pass; nothing else on this page
		// reads setupDeflektor again before the next pass.
		ifS_.setupDeflektor[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupDeflektor[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[632] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[633] );

		GUI.EndGroup();	
		
		/******************************************************************************/	
		// Flipup
		/******************************************************************************/
		GUI.BeginGroup(new Rect(610, 440, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconKomponenten[6]);
		// The flip-up step is read from setupFlipup for the same car index; values are expected to
		// stay between 0 and 4, which the slider range below also sets.
		setupVentile = ifS_.setupFlipup[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 2){	
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 4){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[636] );	 
		// Same five-step write-back as the other aero panels; setupFlipup[car - 1] only changes
		// when the slider value crosses a whole number.
		ifS_.setupFlipup[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupFlipup[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[632] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[633] );

		GUI.EndGroup();
		
		/******************************************************************************/	
		// Kühlöffnung
		/******************************************************************************/
		GUI.BeginGroup(new Rect(140, 300, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),iconKuehloffnung);
		// The current cooling opening step selects the arrow pattern; for a stored 1, only the
		// arrows at x 112 and 93 are drawn.
		setupVentile = ifS_.setupKuehloeffnung[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 2){		
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){		
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 4){		
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[637] );	 
		// Writes the cooling opening step back to ifS_.setupKuehloeffnung at index car - 1; like
		// every slider here, it can only store 0, 1, 2, 3 or 4.
		ifS_.setupKuehloeffnung[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupKuehloeffnung[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		// The end labels use entries 638 and 639, unlike the 632/633 pair shared by the other four
		// aero panels.
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[638] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[639] );

		GUI.EndGroup();		
		} // Clicker Aero Ende
		
		
/************  Fahrwerk 1 ************/
		if(setupMenue == 1) {
			
			// Tab 1 shows the same part set and sponsor decals as tab 0; only the camera pose,
			// overlay and panels differ.
			ifS_.car1CarTeileScript.ShowChassis(true);
			ifS_.car1CarTeileScript.ShowMotor(true);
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
		
			// The sponsor decals are set again on this tab because only the active tab's block
			// runs on each pass.
			ifS_.car1CarTeileScript.SetSponsorHeckfluegel((vINT(ifS_.myTeam[ifS_.tSponsor1]))-1);
			ifS_.car1CarTeileScript.SetSponsorAirbox((vINT(ifS_.myTeam[ifS_.tSponsor2]))-1);
			ifS_.car1CarTeileScript.SetSponsorSeitenkasten((vINT(ifS_.myTeam[ifS_.tSponsor3]))-1);
			ifS_.car1CarTeileScript.SetSponsorNase((vINT(ifS_.myTeam[ifS_.tSponsor4]))-1);
			ifS_.car1CarTeileScript.SetSponsorFrontfluegel((vINT(ifS_.myTeam[ifS_.tSponsor5]))-1);
		
		/******************************************************************************/
		// RTT // Anzeige des Autos
		/******************************************************************************/			
		GUI.BeginGroup(new Rect(110, -30, 1024, 768));
		// Moves the preview camera to a lower, nearly head-on view for the suspension tab, at
		// about 0.86 units high and 5.4 units back, unlike the raised three-quarter view of tab 0.
		ifS_.cameraRTT_.transform.position = new Vector3(-0.3135349f, 0.8613094f, -5.4165f);
		Quaternion rotation = ifS_.cameraRTT_.transform.rotation;
		rotation.eulerAngles = new Vector3(19.54035f, 9.483952f, 359.422f);
		// As on tab 0, the edited copy of the rotation has to be written back for the new Euler
		// angles to take effect.
		ifS_.cameraRTT_.transform.rotation = rotation;
		ifS_.SetColor( Color.white );	
		
		// Inside the group at (110,-30), this rect puts the preview at screen (260,110).
		GUI.DrawTexture(new Rect(150,140,512,512), ifS_.renderTexture,ScaleMode.StretchToFill,true,0);
		
		GUI.EndGroup();
			
		ifS_.SetColor( Color.white );	
		// Draws the tyre arrow overlay, pfeileReifen, at (240,90) over the preview, followed by
		// paragraph entry 642 at (70,200).
		ifS_.Draw(new Rect(240,90,512,512),pfeileReifen);
		ifS_.Absatz(ifS_.textScript_.textD[642],70,200);

		/******************************************************************************/
		// Bodenfreiheit
		/******************************************************************************/		
		GUI.BeginGroup(new Rect(340, 510, 1024, 768));

		
		// The ground clearance panel's group at (340,510) places it below the preview; its bars
		// follow the same three-row pattern as every other panel.
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);
		// Uses ifS_.iconUnterboden instead of a numbered component icon for the ground clearance
		// panel.
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconUnterboden);
		// This declaration is legal even though tab 0 declares a variable with the same name,
		// because each tab's if block is a separate scope.
		int setupVentile = ifS_.setupBodenfreiheit[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}
		if(setupVentile == 2){		
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}
		if(setupVentile == 3){			
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}
		if(setupVentile == 4){			
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}	
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[640] );	 
		// Stores the ground clearance step in setupBodenfreiheit; the title is entry 640 and the
		// end labels are 641 and 639.
		ifS_.setupBodenfreiheit[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupBodenfreiheit[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[641] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[639] );

		GUI.EndGroup();
		
		/******************************************************************************/	
		// Reifendruck Vorne
		/******************************************************************************/
		GUI.BeginGroup(new Rect(10, 350, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		// The front and rear pressure panels share ifS_.iconReifendruck and the end labels 644 and
		// 632; only their titles, 643 and 645, and the arrays they use differ.
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconReifendruck);
		setupVentile = ifS_.setupReifendruckVorne[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 2){	
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 4){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[643] );	 
		// Front pressure is stored per car in setupReifendruckVorne; for example, a slider left at
		// 1.5 writes 1, and the next pass draws two left arrows.
		ifS_.setupReifendruckVorne[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupReifendruckVorne[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[644] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[632] );

		GUI.EndGroup();
		
		/******************************************************************************/	
		// Reifendruck Hinten
		/******************************************************************************/
		GUI.BeginGroup(new Rect(80, 250, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconReifendruck);
		setupVentile = ifS_.setupReifendruckHinten[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}
		if(setupVentile == 2){		
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}
		if(setupVentile == 3){			
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}
		if(setupVentile == 4){			
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}	
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[645] );	 
		// Writes the rear pressure step to setupReifendruckHinten; it is kept separate from the
		// front value, so the two can be set to different steps.
		ifS_.setupReifendruckHinten[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupReifendruckHinten[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[644] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[632] );

		GUI.EndGroup();
		
		/******************************************************************************/	
		// Radsturz vorne
		/******************************************************************************/
		GUI.BeginGroup(new Rect(670, 430, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		// Both camber panels use ifS_.iconRadsturz and the end-label pair 644 and 639.
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconRadsturz);
		setupVentile = ifS_.setupRadsturzVorne[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 2){		
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){		
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 4){		
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[646] );	 
		// The front camber step goes into setupRadsturzVorne at index car - 1, in the same 0 to 4
		// range as every other setting on the page.
		ifS_.setupRadsturzVorne[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupRadsturzVorne[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[644] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[639] );

		GUI.EndGroup();
		
		/******************************************************************************/	
		// Radsturz Hinten
		/******************************************************************************/
		GUI.BeginGroup(new Rect(660, 330, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconRadsturz);
		setupVentile = ifS_.setupRadsturzHinten[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}		
		if(setupVentile == 2){		
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){		
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 4){		
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[647] );	 
		// Stores the rear camber step; the title entry is 647, while the front panel used 646.
		ifS_.setupRadsturzHinten[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupRadsturzHinten[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[644] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[639] );

		GUI.EndGroup();	
		
		/******************************************************************************/	
		// Federung vorne
		/******************************************************************************/
		GUI.BeginGroup(new Rect(30, 470, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		// Both suspension panels use ifS_.iconFederung; their steps live in setupFederungVorne and
		// setupFederungHinten.
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconFederung);
		setupVentile = ifS_.setupFederungVorne[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}
		if(setupVentile == 2){		
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}
		if(setupVentile == 3){			
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}
		if(setupVentile == 4){			
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}	
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[648] );	 
		// The front suspension slider writes back to setupFederungVorne; stored value 4 draws
		// arrows at x 212, 231 and 250.
		ifS_.setupFederungVorne[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupFederungVorne[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[303] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[639] );

		GUI.EndGroup();
		
		/******************************************************************************/	
		// Federung Hinten
		/******************************************************************************/
		GUI.BeginGroup(new Rect(570, 220, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconFederung);
		setupVentile = ifS_.setupFederungHinten[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}
		if(setupVentile == 2){		
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}
		if(setupVentile == 3){			
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}
		if(setupVentile == 4){			
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}	
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[649] );	 
		// Writes the rear suspension step for car; title entry 649 sets it apart from the front
		// panel's 648.
		ifS_.setupFederungHinten[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupFederungHinten[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[303] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[639] );

		GUI.EndGroup();		
		} // Clicker Fahrwerk 1 Ende
		
/************  Fahrwerk 2 ************/
		if(setupMenue == 2) {
			
			// Tab 2 repeats the part list but passes false for the airbox and side pods two and
			// four lines below, so those two parts disappear from the preview on this tab and
			// reappear when tab 0 or 1 is chosen.
			ifS_.car1CarTeileScript.ShowChassis(true);
			ifS_.car1CarTeileScript.ShowMotor(true);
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
			ifS_.car1CarTeileScript.ShowAirbox(false);
			ifS_.car1CarTeileScript.ShowDeflektor(true);
			ifS_.car1CarTeileScript.ShowUnterboden(true);
			ifS_.car1CarTeileScript.ShowFlipup(true);
			ifS_.car1CarTeileScript.ShowSeitenkasten(false);
			ifS_.car1CarTeileScript.ShowFrontfluegel(true);
			ifS_.car1CarTeileScript.ShowHeckfluegel(true);
		
			ifS_.car1CarTeileScript.SetSponsorHeckfluegel((vINT(ifS_.myTeam[ifS_.tSponsor1]))-1);
			// The airbox and side pod sponsors are still set here even though those parts are
			// hidden on this tab.
			ifS_.car1CarTeileScript.SetSponsorAirbox((vINT(ifS_.myTeam[ifS_.tSponsor2]))-1);
			ifS_.car1CarTeileScript.SetSponsorSeitenkasten((vINT(ifS_.myTeam[ifS_.tSponsor3]))-1);
			ifS_.car1CarTeileScript.SetSponsorNase((vINT(ifS_.myTeam[ifS_.tSponsor4]))-1);
			ifS_.car1CarTeileScript.SetSponsorFrontfluegel((vINT(ifS_.myTeam[ifS_.tSponsor5]))-1);
		
		/******************************************************************************/
		// RTT // Anzeige des Autos
		/******************************************************************************/			
		GUI.BeginGroup(new Rect(110, -30, 1024, 768));
		// Places the preview camera to the right of and above the car for the brakes and engine
		// tab, about 4.8 units along x and 2 units up.
		ifS_.cameraRTT_.transform.position = new Vector3(4.802083f, 2.049837f, -2.735119f);
		Quaternion rotation = ifS_.cameraRTT_.transform.rotation;
		rotation.eulerAngles = new Vector3(24.73113f, 299.7077f, 359.0265f);
		ifS_.cameraRTT_.transform.rotation = rotation;
		ifS_.SetColor( Color.white );	
		
		// Within the group at (110,-30), this 512x512 rect lands at screen (190,110), 70 px
		// further left than on tab 1.
		GUI.DrawTexture(new Rect(80,140,512,512), ifS_.renderTexture,ScaleMode.StretchToFill,true,0);
		
		GUI.EndGroup();
			
		ifS_.SetColor( Color.white );	
		// Draws the pfeileMotor arrow overlay at (170,120), followed by paragraph entry 650.
		ifS_.Draw(new Rect(170,120,512,512),pfeileMotor);
		ifS_.Absatz(ifS_.textScript_.textD[650],70,200);

		/******************************************************************************/
		// Bremsen vorne
		/******************************************************************************/		
		GUI.BeginGroup(new Rect(150, 250, 1024, 768));

		
		// The front brake panel's group at (150,250) is opened on the line above; it uses
		// component icon 3, which the rear brake panel also uses.
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconKomponenten[3]);
		// Declares this tab's own variable, the third separate one on this page, and reads the
		// front brake step from setupBremsenVorne.
		int setupVentile = ifS_.setupBremsenVorne[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 2){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 4){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[651] );	 
		// Writes the front brake step back; entries 651 and 653 label this panel, and the rear
		// panel reuses 653 as its left end label.
		ifS_.setupBremsenVorne[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupBremsenVorne[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[653] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[639] );

		GUI.EndGroup();
		
		/******************************************************************************/	
		// Bremsen Hinten
		/******************************************************************************/
		GUI.BeginGroup(new Rect(560, 190, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconKomponenten[3]);
		setupVentile = ifS_.setupBremsenHinten[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 2){	
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 4){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[652] );	 
		// The rear brake step is stored separately from the front one in setupBremsenHinten at the
		// same car index.
		ifS_.setupBremsenHinten[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupBremsenHinten[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[653] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[639] );

		GUI.EndGroup();
		
		/******************************************************************************/	
		// Achsübersetzung
		/******************************************************************************/
		GUI.BeginGroup(new Rect(310, 510, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconAchsuebersetzung);
		setupVentile = ifS_.setupAchsuebersetzung[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 2){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){		
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}		
		if(setupVentile == 4){
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[654] );	 
		// Stores the gear ratio step; its end labels reverse the usual order, with entry 638 on
		// the left and 632 on the right.
		ifS_.setupAchsuebersetzung[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupAchsuebersetzung[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[638] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[632] );

		GUI.EndGroup();
		
		/******************************************************************************/	
		// Umdrehungen
		/******************************************************************************/
		GUI.BeginGroup(new Rect(670, 510, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconUmdrehungen);
		setupVentile = ifS_.setupUmdrehungen[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 2){	
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 4){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[655] );	 
		// Writes the engine speed step to setupUmdrehungen; its end labels are 632 and 639.
		ifS_.setupUmdrehungen[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupUmdrehungen[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[632] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[639] );

		GUI.EndGroup();	
		
		/******************************************************************************/	
		// Kers
		/******************************************************************************/
		GUI.BeginGroup(new Rect(670, 430, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconKomponenten[10]);
		setupVentile = ifS_.setupKers[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 2){		
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){		
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}		
		if(setupVentile == 4){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[656] );	 
		// Stores the energy recovery step; for example, a slider dragged fully right writes 4, and
		// the next pass draws all three right arrows.
		ifS_.setupKers[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupKers[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[632] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[639] );

		GUI.EndGroup();		
		
		/******************************************************************************/	
		// Motoreinstellung
		/******************************************************************************/
		GUI.BeginGroup(new Rect(670, 350, 1024, 768));
		
		ifS_.SetColor( ifS_.colorGrey );		
		ifS_.Draw(new Rect(48, 3, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 24, 240, 20),ifS_.liste_balken);	
		ifS_.SetColor( Color.grey );
		ifS_.Draw(new Rect(48, 45, 240, 20),ifS_.liste_balken);	
		
		ifS_.SetColor( Color.white );		
		ifS_.Draw(new Rect(0, 8, 48, 48),bmpSlot);	
		ifS_.Draw(new Rect(0, 8, 48, 48),ifS_.iconKomponenten[12]);
		setupVentile = ifS_.setupMotoreinstellung[car - 1];
		if(setupVentile == 0){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(74, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 1){
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(93, 46, 16, 16),pfeilLinks);}	
		if(setupVentile == 2){		
		ifS_.Draw(new Rect(112, 46, 16, 16),pfeilLinks);	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);}	
		if(setupVentile == 3){	
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);}		
		if(setupVentile == 4){
		ifS_.Draw(new Rect(212, 47, 16, 16),pfeilRechts);	
		ifS_.Draw(new Rect(231, 47, 16, 16),pfeilRechts);
		ifS_.Draw(new Rect(250, 47, 16, 16),pfeilRechts);}
		
		ifS_.SetWrite( 1,"UC", ifS_.colorGrey );
		GUI.Label (new Rect(48,3,240,20), ifS_.textScript_.textD[657] );	 
		// The last slider on the page. Like all the others, it writes straight into ifS_, so the
		// changed step is kept there, and nothing here copies or confirms it.
		ifS_.setupMotoreinstellung[car - 1] = (int)GUI.HorizontalSlider(new Rect(130, 48, 80, 20), (float)ifS_.setupMotoreinstellung[car - 1], 0.0f, 4.0f);
		
		ifS_.SetWrite( 5,"UL", ifS_.colorGrey );
		GUI.Label (new Rect(48,24,240,20), ifS_.textScript_.textD[632] );
		ifS_.SetWrite( 5,"UR", ifS_.colorGrey );
		// Entry 658 as the right end label appears only in this panel; the left label, 632, is
		// shared with many panels on this page.
		GUI.Label (new Rect(48,24,237,20), ifS_.textScript_.textD[658] );

		GUI.EndGroup();	
		
		} // Clicker Fahrwerk 2 Ende
		
}

}
