/*
 * Draws a rules screen as an immediate-mode GUI window whenever the shared interface component's
 * menu string equals "Menue_Regeln". Start and Update keep the window rectangle in step with the
 * interface component's standard rect, and OnGUI passes drawing to Menue_Regeln each GUI pass.
 * That method lays out a fixed list of rule labels with values, a scrolling table of prize amounts
 * for places 1 to 30, and two scrolling grids of research hints. One grid shows indices whose
 * regeln flag is 1; the other shows indices 2 to 68, minus 17, 35 and 51, whose flag is 0. Each
 * grid's scroll height comes from a counting pass that repeats its drawing pass's placement
 * arithmetic.
 */
using System;
using UnityEngine;
using UnityScript;
using UnityScript.Lang;

[Serializable]
public class regelnScript : MonoBehaviour{
	public interfaceScript ifS_;
	public dbScript dbScript_;
	public forschungScript fS_;
	/// <summary>
	/// Only index 0 is used here; it holds the rules window rectangle.
	/// </summary>
	private Rect[] windows;
	/// <summary>
	/// Scroll offsets live in fields because GUI.BeginScrollView returns the new position each
	/// frame, and a local would reset it every pass.
	/// </summary>
	private Vector2 scrollRegeln;
	private Vector2 scrollVerboten;
	private Vector2 scrollErlaubt;
	private Vector2 scrollRennpraemien;

	public regelnScript(){
		windows = new Rect[30];
		scrollRegeln = Vector2.zero;
		scrollVerboten = Vector2.zero;
		scrollErlaubt = Vector2.zero;
		scrollRennpraemien = Vector2.zero;
	}

	public void Start(){
		// All three components are looked up on this same GameObject, so they must be attached
		// alongside this one.
		ifS_ = (interfaceScript)gameObject.transform.GetComponent(typeof(interfaceScript));
		dbScript_ = (dbScript)gameObject.transform.GetComponent(typeof(dbScript));
		fS_ = (forschungScript)gameObject.transform.GetComponent(typeof(forschungScript));
		windows[0] = ifS_.StandardRect();
	}

	public void Update(){
		// Refreshed every frame, so the rect that GUI.Window returns in OnGUI is replaced by the
		// standard rect on the next Update.
		windows[0] = ifS_.StandardRect();
	}

	public void OnGUI(){
		string menue = ifS_.menue;
		if(menue=="Menue_Regeln"){
			GUI.skin = ifS_.guiSkinNull;
			// Window id 200; GUI.Window invokes Menue_Regeln as its draw callback.
			windows[0] = GUI.Window(200, windows[0], Menue_Regeln, string.Empty);
		}
	}

	/// <summary>
	/// Consumes the one-shot startFunction flag: the first call after it is set clears it, and
	/// later calls return at once.
	/// </summary>
	public void SF_MenueRegeln(){
		if(!ifS_.startFunction) return;
		ifS_.startFunction = false;
	}

	public void Menue_Regeln(int windowID){
		SF_MenueRegeln();
		ifS_.Tutorial(ifS_.textScript_.textD[1437]);
		int windowIndex = 0;
		ifS_.SetWrite(4, "UL", ifS_.colorGrey);
		ifS_.SetColor(ifS_.colorGrey);
		GUI.Label(new Rect(30f, 45f, 1024f, 50f), ifS_.textScript_.textD[347]);
		ifS_.Tab1(new UnityScript.Lang.Array(ifS_.textScript_.textD[1538]), new UnityScript.Lang.Array("null"), windows[windowIndex]);
		ifS_.Tab2(new UnityScript.Lang.Array(ifS_.textScript_.textD[1538]), new UnityScript.Lang.Array("null"), windows[windowIndex]);
		ifS_.Absatz(ifS_.textScript_.textD[348], 60, 285);
		ifS_.Absatz(ifS_.textScript_.textD[349], 550, 285);
		ifS_.Absatz(ifS_.textScript_.textD[351], 60, 155);
		ifS_.Absatz(ifS_.textScript_.textD[253], 550, 155);
		ifS_.SetColor(Color.white);
		GUI.BeginGroup(new Rect(50f, 180f, 1024f, 768f));
		// The view is 100 px high but the content is 250 px, so the ten 20 px rows at y 0 to 180
		// scroll.
		scrollRegeln = GUI.BeginScrollView(new Rect(0f, 0f, 445f, 100f), scrollRegeln, new Rect(0f, 0f, 425f, 250f));
		ifS_.SetWrite(0, "UL", ifS_.colorGrey);
		ifS_.Draw(new Rect(0f, 0f, 425f, 19f), ifS_.liste_balken);
		GUI.Label(new Rect(2f, 0f, 420f, 19f), ifS_.textScript_.textD[352]);
		ifS_.Draw(new Rect(0f, 20f, 425f, 19f), ifS_.liste_balken);
		GUI.Label(new Rect(2f, 20f, 420f, 19f), ifS_.textScript_.textD[353]);
		ifS_.Draw(new Rect(0f, 40f, 425f, 19f), ifS_.liste_balken);
		GUI.Label(new Rect(2f, 40f, 420f, 19f), ifS_.textScript_.textD[354]);
		ifS_.Draw(new Rect(0f, 60f, 425f, 19f), ifS_.liste_balken);
		GUI.Label(new Rect(2f, 60f, 420f, 19f), ifS_.textScript_.textD[355]);
		ifS_.Draw(new Rect(0f, 80f, 425f, 19f), ifS_.liste_balken);
		GUI.Label(new Rect(2f, 80f, 420f, 19f), ifS_.textScript_.textD[356]);
		ifS_.Draw(new Rect(0f, 100f, 425f, 19f), ifS_.liste_balken);
		GUI.Label(new Rect(2f, 100f, 420f, 19f), ifS_.textScript_.textD[1810]);
		ifS_.Draw(new Rect(0f, 120f, 425f, 19f), ifS_.liste_balken);
		GUI.Label(new Rect(2f, 120f, 420f, 19f), ifS_.textScript_.textD[1811]);
		ifS_.Draw(new Rect(0f, 140f, 425f, 19f), ifS_.liste_balken);
		GUI.Label(new Rect(2f, 140f, 420f, 19f), ifS_.textScript_.textD[1813]);
		ifS_.Draw(new Rect(0f, 160f, 425f, 19f), ifS_.liste_balken);
		GUI.Label(new Rect(2f, 160f, 420f, 19f), ifS_.textScript_.textD[1814]);
		ifS_.Draw(new Rect(0f, 180f, 425f, 19f), ifS_.liste_balken);
		GUI.Label(new Rect(2f, 180f, 420f, 19f), ifS_.textScript_.textD[1880]);

		// Second pass over the same row positions, right-aligned, writes the value beside each
		// label drawn above.
		ifS_.SetWrite(1, "UR", ifS_.colorGrey);
		GUI.Label(new Rect(2f, 0f, 420f, 19f), ifS_.textScript_.textD[357]);
		GUI.Label(new Rect(2f, 20f, 420f, 19f), "2");
		// textD[62] is shown when regelNachtanken is 0; any other value shows textD[61].
		if(ifS_.regelNachtanken==0) GUI.Label(new Rect(2f, 40f, 420f, 19f), ifS_.textScript_.textD[62]); else GUI.Label(new Rect(2f, 40f, 420f, 19f), ifS_.textScript_.textD[61]);
		GUI.Label(new Rect(2f, 60f, 420f, 19f), ifS_.textScript_.textD[61]);
		GUI.Label(new Rect(2f, 80f, 420f, 19f), ifS_.textScript_.textD[61]);
		GUI.Label(new Rect(2f, 100f, 420f, 19f), "Q1,2,3: 20 / 15 / 10");
		GUI.Label(new Rect(2f, 120f, 420f, 19f), "60 " + ifS_.textScript_.textD[1812]);
		GUI.Label(new Rect(2f, 140f, 420f, 19f), ifS_.textScript_.textD[61]);
		GUI.Label(new Rect(2f, 160f, 420f, 19f), ifS_.textScript_.textD[62]);
		GUI.Label(new Rect(2f, 180f, 420f, 19f), ifS_.regelTestfahrten.ToString());
		GUI.EndScrollView();
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(50f, 310f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 0f, 400f, 20f), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(20f, 0f, 300f, 20f), ifS_.textScript_.textD[338]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(2f, 2f, 16f, 16f), ifS_.bmpInfo);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(540f, 310f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 0f, 400f, 20f), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(20f, 0f, 300f, 20f), ifS_.textScript_.textD[338]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(2f, 2f, 16f, 16f), ifS_.bmpInfo);
		GUI.EndGroup();
		GUI.BeginGroup(new Rect(540f, 180f, 1024f, 768f));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0f, 0f, 400f, 20f), ifS_.listenueberschrift);
		ifS_.SetWrite(1, "UL", Color.white);
		GUI.Label(new Rect(20f, 0f, 300f, 20f), ifS_.textScript_.textD[1682]);
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(2f, 2f, 16f, 16f), ifS_.bmpInfo);
		GUI.EndGroup();

		int posY = 0;
		int posX = 0;
		int nr = 1;
		GUI.BeginGroup(new Rect(540f, 200f, 1024f, 768f));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0f, 0f, 400f, 80f), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// 30 rows of 20 px need 600 px, which matches this content height.
		scrollRennpraemien = GUI.BeginScrollView(new Rect(0f, 0f, 400f, 80f), scrollRennpraemien, new Rect(0f, 0f, 380f, 600f));
		for(nr=1; nr < 31; nr ++){
			ifS_.SetColor(Color.grey);
			ifS_.Draw(new Rect(0f, posY, 900f, 19f), ifS_.liste_balken);
			ifS_.SetWrite(0, "UL", ifS_.colorGrey);
			GUI.Label(new Rect(5f, posY, 300f, 20f), nr.ToString() + ".");
			ifS_.SetWrite(1, "UL", ifS_.colorGrey);
			// GetSiegpraemie(nr) supplies the amount for place nr, and GetMoney formats it.
			GUI.Label(new Rect(320f, posY, 300f, 20f), ifS_.GetMoney(ifS_.GetSiegpraemie(nr)));
			posY += 20;
		}
		GUI.EndScrollView();
		GUI.EndGroup();

		posY = 0;
		posX = 0;
		nr = 0;
		// Counting pass with the same placement as the drawing loop below, so posY ends at the top
		// of the last row. Two hints fit per row: the first flagged index leaves posX at 185, and
		// the second pushes it to 370, which resets posX and adds 60 to posY. Three flagged
		// indices give posY 60.
		for(nr = 0; nr < 107; nr ++ ){
			if(ifS_.regeln[nr]==1){posX += 185;if(posX > 185){posX = 0; posY += 60;}}
		}
		GUI.BeginGroup(new Rect(50f, 330f, 1024f, 768f));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0f, 0f, 400f, 250f), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// Content height is the counted posY plus the 250 px view height; with posY 60 it is 310.
		scrollVerboten =GUI.BeginScrollView(new Rect(0f, 0f, 400f, 250f), scrollVerboten, new Rect(0f, 0f, 380f, posY + 250));
		posX=0;
		posY=0;
		for(nr=0; nr < 107; nr ++){
			if(ifS_.regeln[nr]==1){
				// Hints are placed before the offset advances, so three flagged indices land at
				// (20,10), (205,10) and (20,70).
				fS_.ForschungsHint(nr, 20 + posX, 10 + posY, Color.white);
				posX += 185;
				if(posX > 185){posX = 0; posY += 60;}
			}
		}
		GUI.EndScrollView();
		GUI.EndGroup();

		posX = 0;
		posY = 0;
		nr = 1;
		// Indices 1, 17, 35 and 51 are skipped here and in the drawing loop, so both passes count
		// the same set.
		for(nr=1; nr < 69; nr ++){
			switch(nr){
				case 1:
					continue;
				case 17:
					continue;
				case 35:
					continue;
				case 51:
					continue;
			}
			// Counts unflagged indices with the same two-per-row arithmetic as the drawing loop,
			// giving a matching scroll height.
			if(ifS_.regeln[nr]==0){posX += 185;if(posX > 185){posX = 0; posY += 60;}}
		}
		GUI.BeginGroup(new Rect(540f, 330f, 1024f, 768f));
		ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
		ifS_.Draw(new Rect(0f, 0f, 400f, 250f), ifS_.liste_bg);
		ifS_.SetWrite(1, "UL", Color.white);
		// As with the other grid, the content height is the counted posY plus 250.
		scrollErlaubt = GUI.BeginScrollView(new Rect(0f, 0f, 400f, 250f), scrollErlaubt, new Rect(0f, 0f, 380f, posY + 250));
		posX = 0;
		posY = 0;
		for(nr=1; nr < 69; nr ++){
			switch(nr){
				case 1:
					continue;
				case 17:
					continue;
				case 35:
					continue;
				case 51:
					continue;
			}
			// Draws a hint for each unflagged index left after the skips, two per 60 px row.
			if(ifS_.regeln[nr]==0){
				fS_.ForschungsHint(nr, 20 + posX, 10 + posY, Color.white);
				posX += 185; if(posX > 185){ posX = 0; posY += 60;}
			}
		}
		GUI.EndScrollView();
		GUI.EndGroup();
	}
}
