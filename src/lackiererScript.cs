/*
 * Draws the paint-shop window, where the player picks one of 50 palette colors for one car part or
 * for all of them and sees the result on a rendered car model. OnGUI opens the window only while
 * ifS_.menue names it, and Menue_Lackierer then runs on each GUI pass. A color click writes the
 * index into ifS_.myTeam and sets ifS_.startFunction. On the next pass, SF_MenueLackierer
 * reapplies team colors, part visibility and sponsors to the model and clears that flag.
 * filterUebersicht picks a single part (0 to 8) or all parts (9), and it steers the camera and
 * which color slot is marked and written.
 */
using UnityEngine;
using System;

[Serializable]
public class lackiererScript : MonoBehaviour {

	/// <summary>
	/// Both references are overwritten in Start with components found on the same GameObject.
	/// </summary>
	public interfaceScript ifS_;
	public dbScript dbScript_;

	/// <summary>
	/// Swatch image tinted with each palette color; bmpSelect is drawn smaller on top of the swatch
	/// that matches the selected part's stored color.
	/// </summary>
	public Texture2D bmpColor;
	public Texture2D bmpSelect;

	// gui
	Rect[] windows;
	/// <summary>
	/// Horizontal scroll position of the palette strip, kept across GUI passes.
	/// </summary>
	Vector2 scrollFarben;

	/// <summary>
	/// Values 0 to 8 select one part and 9 selects all; the constructor starts it at 9.
	/// </summary>
	int filterUebersicht;
	/// <summary>
	/// Current Y rotation of the car model, eased toward a per-part target angle each pass.
	/// </summary>
	float sliderRotate;

	public lackiererScript () {
		// Only slot 0 of windows is used by this class.
		windows = new Rect[30];
		scrollFarben = Vector2.zero;
		filterUebersicht = 9;
	}

	public virtual void Start () {
		ifS_ = (interfaceScript) gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript) gameObject.transform.GetComponent(typeof(dbScript));
		
		// Needs ifS_ resolved first; Update refreshes the rect every frame so the window follows
		// StandardRect.
		windows[0] = ifS_.StandardRect();
	}

	public virtual void Update () {
		windows[0] = ifS_.StandardRect();
	}

	public virtual void OnGUI () {
		// GUI.Window returns the possibly moved rect, which is stored back for the next pass.
		if (ifS_.menue == "Menue_Lackierer") { GUI.skin = ifS_.guiSkinNull; windows[0]=GUI.Window (200, windows[0], Menue_Lackierer, string.Empty); }
	}

	public virtual void SF_MenueLackierer ()
	{
		// Runs only while the flag is set and clears it at the end, so the model is rebuilt once
		// per change instead of on every GUI pass.
		if (!ifS_.startFunction){return;}
		ifS_.car1CarColorScript.SetTeamColor(vINT(ifS_.myTeam[ifS_.tID]),"teams");
		// Chassis and motor are hidden; the other listed parts are shown.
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

		// Each of the five sponsor slots is passed on one lower than its stored value.
		ifS_.car1CarTeileScript.SetSponsorHeckfluegel(vINT(ifS_.myTeam[ifS_.tSponsor1])-1);
		ifS_.car1CarTeileScript.SetSponsorAirbox(vINT(ifS_.myTeam[ifS_.tSponsor2])-1);
		ifS_.car1CarTeileScript.SetSponsorSeitenkasten(vINT(ifS_.myTeam[ifS_.tSponsor3])-1);
		ifS_.car1CarTeileScript.SetSponsorNase(vINT(ifS_.myTeam[ifS_.tSponsor4])-1);
		ifS_.car1CarTeileScript.SetSponsorFrontfluegel(vINT(ifS_.myTeam[ifS_.tSponsor5])-1);

		ifS_.startFunction=false;
	}

	public virtual void Menue_Lackierer (int windowID) {
		// Applies any pending model update before anything is drawn.
		SF_MenueLackierer();
		ifS_.Tutorial(ifS_.textScript_.textD[1427]);

		// Startfunktionen
		int wid = 0;

		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		
		ifS_.SetColor(ifS_.colorGrey);

		GUI.Label(new Rect(30,45,1024,50),ifS_.textScript_.textD[364]);

		ifS_.Tab1(new UnityScript.Lang.Array(ifS_.textScript_.textD[1547]),new UnityScript.Lang.Array("null"),windows[wid]);
		ifS_.Tab2(new UnityScript.Lang.Array(ifS_.textScript_.textD[1547]),new UnityScript.Lang.Array("null"),windows[wid]);

		ifS_.Absatz(ifS_.textScript_.textD[365],40,155);
	
		// ================================================	
		GUI.BeginGroup(new Rect(90,180,1024,330));
		

		ifS_.SetColor(Color.grey);
		GUI.Box(new Rect(0,0,704,334),string.Empty);
		// The render camera is reset to a fixed pose each pass; for filters 0 to 8 the LookAt
		// further down turns it toward the chosen part, while filter 9 keeps this pose.
		ifS_.cameraRTT_.transform.position = new Vector3(-4.486001f,2.161407f,-2.12236f);		
		ifS_.cameraRTT_.transform.eulerAngles = new Vector3(29.22359f,64.88736f,0);

		ifS_.SetColor(Color.white);
		// Drawn 700 high at y -210 inside a group 330 high, so the group clips it to the band from
		// 210 to 540 of the texture.
		GUI.DrawTexture (new Rect(0,-210,700,700), ifS_.renderTexture, ScaleMode.StretchToFill, true, 0);

		GUI.EndGroup();
		// ================================================
		
		// Übersichtbar
		GUI.BeginGroup(new Rect(40,520,1024,768));
		
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,920,20),ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[366]);
		
		GUI.EndGroup();

		// ================================================

		ifS_.car1_.transform.eulerAngles=new Vector3(0,sliderRotate,0);

		// The car is turned to sliderRotate before the easing below changes it, so each pass shows
		// the angle from the previous pass.
		float anim = 0;
		// Each case moves sliderRotate by a deltaTime fraction of the gap to its target angle.
		// From 0 toward 126 at deltaTime 0.02, anim is -2.52 and the angle becomes 2.52, then
		// about 4.99 on the next pass. The gap shrinks each time, so the angle approaches the
		// target without a fixed end.
		switch(filterUebersicht) {
		case 0: anim=(sliderRotate-126)*Time.deltaTime; if(sliderRotate!=126){ sliderRotate=sliderRotate-anim;} ifS_.cameraRTT_.transform.LookAt(ifS_.car1CarTeileScript.airbox_.transform); break;
		case 1: anim=(sliderRotate-6)*Time.deltaTime; if(sliderRotate!=6){ sliderRotate=sliderRotate-anim;} ifS_.cameraRTT_.transform.LookAt(ifS_.car1CarTeileScript.deflektor_.transform); break;
		case 2: anim=(sliderRotate-239)*Time.deltaTime; if(sliderRotate!=239){ sliderRotate=sliderRotate-anim;} ifS_.cameraRTT_.transform.LookAt(ifS_.car1CarTeileScript.heckfluegel_.transform); break;
		case 3: anim=(sliderRotate-185)*Time.deltaTime; if(sliderRotate!=185){ sliderRotate=sliderRotate-anim;} ifS_.cameraRTT_.transform.LookAt(ifS_.car1CarTeileScript.flipup_.transform); break;
		case 4: anim=(sliderRotate-101)*Time.deltaTime; if(sliderRotate!=101){ sliderRotate=sliderRotate-anim;} ifS_.cameraRTT_.transform.LookAt(ifS_.car1CarTeileScript.frontfluegel_.transform); break;
		case 5: anim=(sliderRotate-224)*Time.deltaTime; if(sliderRotate!=224){ sliderRotate=sliderRotate-anim;} ifS_.cameraRTT_.transform.LookAt(ifS_.car1CarTeileScript.heckfluegel_.transform); break;
		case 6: anim=(sliderRotate-76)*Time.deltaTime; if(sliderRotate!=76){ sliderRotate=sliderRotate-anim;} ifS_.cameraRTT_.transform.LookAt(ifS_.car1CarTeileScript.nase_.transform); break;
		case 7: anim=(sliderRotate-0)*Time.deltaTime; if(sliderRotate!=0){ sliderRotate=sliderRotate-anim;} ifS_.cameraRTT_.transform.LookAt(ifS_.car1CarTeileScript.seitenkasten_.transform); break;
		case 8: anim=(sliderRotate-43)*Time.deltaTime; if(sliderRotate!=43){ sliderRotate=sliderRotate-anim;} ifS_.cameraRTT_.transform.LookAt(ifS_.car1CarTeileScript.seitenkasten_.transform); break;
		// Filter 9 eases the car back toward 0 and leaves the camera at its fixed pose.
		case 9: anim=(sliderRotate-0)*Time.deltaTime; if(sliderRotate!=0){ sliderRotate=sliderRotate-anim;} break;
		}

		GUI.BeginGroup(new Rect(40,540,1024,768));
		
		ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
		ifS_.Draw(new Rect(0,0,920,60),ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);


		// 50 swatches at a 34-pixel stride end at 5 + 49*34 + 32 = 1703, inside the 1720-wide
		// content, so the 920-wide view scrolls horizontally.
		scrollFarben = GUI.BeginScrollView(new Rect(0,0,920,60),scrollFarben,new Rect(0,0,1720,40));
		for(int wID=0;wID<50;wID++) {
		// Swatch wID is tinted with colors[wID], so that array needs at least 50 entries.
		ifS_.SetColor(ifS_.car1CarColorScript.colors[wID]); ifS_.Draw(new Rect(5+wID*34,5,32,32),bmpColor);
		ifS_.SetColor(Color.white);

		// myTeam holds untyped values, so the Boo equality operator compares the stored color with
		// wID. Filter 9 marks the side-pod color.
		switch(filterUebersicht) {
			case 0: if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorAirbox],wID)) ifS_.Draw(new Rect(9+wID*34,9,24,24),bmpSelect); break;
			case 1: if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorDeflektor],wID)) ifS_.Draw(new Rect(9+wID*34,9,24,24),bmpSelect); break;
			case 2: if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorDiffusor],wID)) ifS_.Draw(new Rect(9+wID*34,9,24,24),bmpSelect); break;
			case 3: if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorFlipup],wID)) ifS_.Draw(new Rect(9+wID*34,9,24,24),bmpSelect); break;
			case 4: if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorFrontfluegel],wID)) ifS_.Draw(new Rect(9+wID*34,9,24,24),bmpSelect); break;
			case 5: if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorHeckfluegel],wID)) ifS_.Draw(new Rect(9+wID*34,9,24,24),bmpSelect); break;
			case 6: if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorNase],wID)) ifS_.Draw(new Rect(9+wID*34,9,24,24),bmpSelect); break;
			case 7: if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorSeitenkasten],wID)) ifS_.Draw(new Rect(9+wID*34,9,24,24),bmpSelect); break;
			case 8: if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorSpiegel],wID)) ifS_.Draw(new Rect(9+wID*34,9,24,24),bmpSelect); break;
			case 9: if (Boo.Lang.Runtime.RuntimeServices.EqualityOperator(ifS_.myTeam[ifS_.tColorSeitenkasten],wID)) ifS_.Draw(new Rect(9+wID*34,9,24,24),bmpSelect); break;
		}

		// An invisible button over each swatch writes wID into the chosen part's slot, or into all
		// nine slots for filter 9. It then sets startFunction so the next pass repaints the model.
		if (GUI.Button(new Rect(5+wID*34,5,32,32),string.Empty)) { ifS_.sS_.PlaySound(8,1.0f);
			switch(filterUebersicht) {
			case 0: ifS_.myTeam[ifS_.tColorAirbox]=wID; break;
			case 1: ifS_.myTeam[ifS_.tColorDeflektor]=wID; break;
			case 2: ifS_.myTeam[ifS_.tColorDiffusor]=wID; break;
			case 3: ifS_.myTeam[ifS_.tColorFlipup]=wID; break;
			case 4: ifS_.myTeam[ifS_.tColorFrontfluegel]=wID; break;
			case 5: ifS_.myTeam[ifS_.tColorHeckfluegel]=wID; break;
			case 6: ifS_.myTeam[ifS_.tColorNase]=wID; break;
			case 7: ifS_.myTeam[ifS_.tColorSeitenkasten]=wID; break;
			case 8: ifS_.myTeam[ifS_.tColorSpiegel]=wID; break;
			case 9:
				ifS_.myTeam[ifS_.tColorAirbox]=wID;
				ifS_.myTeam[ifS_.tColorDeflektor]=wID;
				ifS_.myTeam[ifS_.tColorDiffusor]=wID;
				ifS_.myTeam[ifS_.tColorFlipup]=wID;
				ifS_.myTeam[ifS_.tColorFrontfluegel]=wID;
				ifS_.myTeam[ifS_.tColorHeckfluegel]=wID;
				ifS_.myTeam[ifS_.tColorNase]=wID;
				ifS_.myTeam[ifS_.tColorSeitenkasten]=wID;
				ifS_.myTeam[ifS_.tColorSpiegel]=wID;
				break;
			}
			ifS_.startFunction = true;
		}
		}
		
		GUI.EndScrollView();
		GUI.EndGroup();

		// ================ ICON AUSWAHL ==================	
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(920,160,48,48),ifS_.forschungIcons[1]);

		// ================================================
		
		GUI.BeginGroup(new Rect(800,180,1024,768));
		ifS_.SetColor(ifS_.colorGrey);
		// Row 0 is the heading bar; rows 1 to 10, at 20-pixel steps, hold the ten filters.
		ifS_.Draw(new Rect(0,0,160,19),ifS_.liste_balken);

		ifS_.SetColor(Color.grey);
		ifS_.Draw(new Rect(0,20,160,19),ifS_.liste_balken);
		ifS_.Draw(new Rect(0,40,160,19),ifS_.liste_balken);
		ifS_.Draw(new Rect(0,60,160,19),ifS_.liste_balken);
		ifS_.Draw(new Rect(0,80,160,19),ifS_.liste_balken);
		ifS_.Draw(new Rect(0,100,160,19),ifS_.liste_balken);
		ifS_.Draw(new Rect(0,120,160,19),ifS_.liste_balken);
		ifS_.Draw(new Rect(0,140,160,19),ifS_.liste_balken);
		ifS_.Draw(new Rect(0,160,160,19),ifS_.liste_balken);
		ifS_.Draw(new Rect(0,180,160,19),ifS_.liste_balken);
		ifS_.Draw(new Rect(0,200,160,19),ifS_.liste_balken);

		// Filter k draws its checkbox at y 22 + 20k; the buttons further down use the same
		// rectangles.
		ifS_.SetColor(Color.white); if (filterUebersicht==0) ifS_.Draw(new Rect(5,22,16,16),ifS_.checkbox_active); else ifS_.Draw(new Rect(5,22,16,16),ifS_.checkbox);
		ifS_.SetColor(Color.white); if (filterUebersicht==1) ifS_.Draw(new Rect(5,42,16,16),ifS_.checkbox_active); else ifS_.Draw(new Rect(5,42,16,16),ifS_.checkbox);
		ifS_.SetColor(Color.white); if (filterUebersicht==2) ifS_.Draw(new Rect(5,62,16,16),ifS_.checkbox_active); else ifS_.Draw(new Rect(5,62,16,16),ifS_.checkbox);
		ifS_.SetColor(Color.white); if (filterUebersicht==3) ifS_.Draw(new Rect(5,82,16,16),ifS_.checkbox_active); else ifS_.Draw(new Rect(5,82,16,16),ifS_.checkbox);
		ifS_.SetColor(Color.white); if (filterUebersicht==4) ifS_.Draw(new Rect(5,102,16,16),ifS_.checkbox_active); else ifS_.Draw(new Rect(5,102,16,16),ifS_.checkbox);
		ifS_.SetColor(Color.white); if (filterUebersicht==5) ifS_.Draw(new Rect(5,122,16,16),ifS_.checkbox_active); else ifS_.Draw(new Rect(5,122,16,16),ifS_.checkbox);
		ifS_.SetColor(Color.white); if (filterUebersicht==6) ifS_.Draw(new Rect(5,142,16,16),ifS_.checkbox_active); else ifS_.Draw(new Rect(5,142,16,16),ifS_.checkbox);
		ifS_.SetColor(Color.white); if (filterUebersicht==7) ifS_.Draw(new Rect(5,162,16,16),ifS_.checkbox_active); else ifS_.Draw(new Rect(5,162,16,16),ifS_.checkbox);
		ifS_.SetColor(Color.white); if (filterUebersicht==8) ifS_.Draw(new Rect(5,182,16,16),ifS_.checkbox_active); else ifS_.Draw(new Rect(5,182,16,16),ifS_.checkbox);
		ifS_.SetColor(Color.white); if (filterUebersicht==9) ifS_.Draw(new Rect(5,202,16,16),ifS_.checkbox_active); else ifS_.Draw(new Rect(5,202,16,16),ifS_.checkbox);

		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[367]);
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		// Texts 368 to 376 label filters 0 to 8; text 659 labels filter 9 in the heading style.
		GUI.Label(new Rect(25,20,300,20),ifS_.textScript_.textD[368]);
		GUI.Label(new Rect(25,40,300,20),ifS_.textScript_.textD[369]);
		GUI.Label(new Rect(25,60,300,20),ifS_.textScript_.textD[370]);
		GUI.Label(new Rect(25,80,300,20),ifS_.textScript_.textD[371]);
		GUI.Label(new Rect(25,100,300,20),ifS_.textScript_.textD[372]);
		GUI.Label(new Rect(25,120,300,20),ifS_.textScript_.textD[373]);
		GUI.Label(new Rect(25,140,300,20),ifS_.textScript_.textD[374]);
		GUI.Label(new Rect(25,160,300,20),ifS_.textScript_.textD[375]);
		GUI.Label(new Rect(25,180,300,20),ifS_.textScript_.textD[376]);

		ifS_.SetWrite(1, "UL", ifS_.colorGrey);
		GUI.Label(new Rect(25,200,300,20),ifS_.textScript_.textD[659]);

		// Empty-text buttons over the checkboxes set filterUebersicht; the marker, camera and
		// rotation follow it from the next pass.
		if (GUI.Button(new Rect(5,22,16,16),string.Empty)) { ifS_.sS_.PlaySound(8,1.0f); filterUebersicht=0;} 
		if (GUI.Button(new Rect(5,42,16,16),string.Empty)) { ifS_.sS_.PlaySound(8,1.0f); filterUebersicht=1;} 
		if (GUI.Button(new Rect(5,62,16,16),string.Empty)) { ifS_.sS_.PlaySound(8,1.0f); filterUebersicht=2;} 
		if (GUI.Button(new Rect(5,82,16,16),string.Empty)) { ifS_.sS_.PlaySound(8,1.0f); filterUebersicht=3;} 
		if (GUI.Button(new Rect(5,102,16,16),string.Empty)) { ifS_.sS_.PlaySound(8,1.0f); filterUebersicht=4;} 
		if (GUI.Button(new Rect(5,122,16,16),string.Empty)) { ifS_.sS_.PlaySound(8,1.0f); filterUebersicht=5;} 
		if (GUI.Button(new Rect(5,142,16,16),string.Empty)) { ifS_.sS_.PlaySound(8,1.0f); filterUebersicht=6;} 
		if (GUI.Button(new Rect(5,162,16,16),string.Empty)) { ifS_.sS_.PlaySound(8,1.0f); filterUebersicht=7;} 
		if (GUI.Button(new Rect(5,182,16,16),string.Empty)) { ifS_.sS_.PlaySound(8,1.0f); filterUebersicht=8;} 
		if (GUI.Button(new Rect(5,202,16,16),string.Empty)) { ifS_.sS_.PlaySound(8,1.0f); filterUebersicht=9;} 

		GUI.EndGroup();
	}
	#region Development
	/// <summary>
	/// Same Boo unboxing helpers as on interfaceScript, kept here so this class can call them
	/// directly.
	/// </summary>
	public virtual int vINT(object o){return Boo.Lang.Runtime.RuntimeServices.UnboxInt32(o);}
	public virtual float vFLOAT(object o){return Boo.Lang.Runtime.RuntimeServices.UnboxSingle(o);}
	public virtual string vSTRING(object o){
		object s = o;
		if(!(o is string)) s = Boo.Lang.Runtime.RuntimeServices.Coerce(s, typeof(string));
		return (string)s;
	}
	#endregion
}
