/*
 * Draws the pit-setup window for the selected driver through Unity's immediate-mode GUI. It looks
 * up the driver's car icon object through a database query. While the window is open, the track,
 * lights and icons are hidden, the cars are scaled to zero and car1_ is moved to the origin. The
 * close button undoes each of these changes. The player picks a tyre compound (0 to 11) and a fuel
 * load from mindestBenzin up to 350, with a gauge showing the fuel level.
 */
using System;

using UnityEngine;

public partial class raceScript : MonoBehaviour
{
	public virtual void MB_RaceSetup (int windowID)
	{
		int tmp = 2;

		string where = string.Empty;

		Rect schadenRect = new Rect(0, 0, 1, 1);

		int blink = 1;

		// Looks up the driver row by position and team. Single quotes in the team name are doubled
		// so they stay inside the SQL string literal.
		UnityScript.Lang.Array data = dbScript_.GetDatabase("driver", "WHERE Fahrerposition = " + this.selectedDriver + " AND AktTeam = '" + (this.ifS_.myTeam[this.ifS_.tName] + string.Empty).Replace("'", "''") + "'");

		GameObject d = GameObject.Find((data[this.ifS_.fID]).ToString());

		carIconScript cd = (d == null) ? null : (carIconScript) d.transform.GetComponent(typeof(carIconScript));

		// -1 marks "not yet set". On the first call, the car's current fuel becomes the slider
		// minimum, so fuel can only be added. The close button resets it to -1.
		if (mindestBenzin <= -1) mindestBenzin = (int) cd.benzin;

		// startFunction is true only while SF_MenueSetup1 runs and is cleared before any drawing.
		ifS_.startFunction = true;
		this.fsS_.SF_MenueSetup1();
		ifS_.startFunction = false;

		ifS_.car1_.transform.position = new Vector3(0, 0, 0);

		this.trackModel_.SetActiveRecursively(false);
		this.raceLights_.SetActiveRecursively(false);
		this.iconStart_.SetActiveRecursively(false);
		this.iconErster_.SetActiveRecursively(false);
		this.iconSelect_.SetActiveRecursively(false);

		// A zero scale hides the cars without deactivating them. The close handler restores scale
		// 1.
		foreach (GameObject car in cars) car.transform.localScale = new Vector3(0, 0, 0);

		this.raceSpeed = 0;

		// Centres a 1024x768 area. On a 1920x1080 screen its origin is (448, 156). This group
		// stays open until the final EndGroup.
		GUI.BeginGroup (new Rect (Screen.width/2-512, Screen.height/2-384, 1024, 768));
			GUI.skin = this.ifS_.guiSkinMessageBox;
			this.ifS_.SetColor (Color.white);
			GUI.Box(new Rect(0, 0, 1024, 768), string.Empty);

			this.ifS_.SetWrite(4, "UL", this.ifS_.colorGrey);
			this.ifS_.SetColor (this.ifS_.colorGrey);
			GUI.Label(new Rect (40, 45, 1024, 50), this.ifS_.textScript_.textD[499]);

			this.ifS_.SetWrite(3, "UL", this.ifS_.colorGrey);
			this.ifS_.Absatz(this.ifS_.textScript_.textD[1631], 90, 540);

			this.ifS_.SetWrite(3, "UL", this.ifS_.colorGrey);
			this.ifS_.Absatz(this.ifS_.textScript_.textD[1632], 550, 540);


			GUI.BeginGroup (new Rect (20, -50, 1024, 768));
				this.fsS_.MenueSetup(tmp, this.selectedDriver);

			GUI.skin = this.ifS_.guiSkinCloseButton;
			this.ifS_.SetColor (Color.white);

			// Restores everything the setup hid, so the next frame shows the race again instead of
			// this window.
			if (GUI.Button (new Rect (925, 100, 48, 48), string.Empty))
			{
				this.mindestBenzin = -1;
				this.ifS_.messageBox = string.Empty;
				this.ifS_.sS_.PlaySound(8, 1);

				this.ifS_.car1_.transform.position = new Vector3(9999999, 9999999, 9999999);

				this.trackModel_.SetActiveRecursively(true);
				this.raceLights_.SetActiveRecursively(true);
				this.iconStart_.SetActiveRecursively(true);
				this.iconErster_.SetActiveRecursively(true);
				this.iconSelect_.SetActiveRecursively(true);

				foreach (GameObject car in cars) car.transform.localScale = new Vector3(1, 1, 1);
			}

		GUI.EndGroup ();


		GUI.BeginGroup (new Rect (160, 540, 1024, 768));

			this.ifS_.SetColor (Color.blue);
			this.ifS_.Draw(new Rect (0, 128, 162, 19), this.ifS_.liste_balken);
	
			this.ifS_.SetColor (Color.grey);
			this.ifS_.Draw (new Rect (0, 128+20, 162, 24), this.ifS_.liste_balken);
	
			this.ifS_.SetColor (Color.white);
			this.ifS_.Draw (new Rect (45, 15+15, 69, 90), this.bmpReifen[cd.aktReifen]);

			// The float slider value is truncated to an int. The range 0 to 11 matches the tyre
			// labels textD[1633..1644] and the bmpReifen entries.
			cd.aktReifen = (int) GUI.HorizontalSlider (new Rect (5, 128+27, 100, 20), cd.aktReifen, 0, 11);

			this.ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label (new Rect (0, 128, 162, 19), this.ifS_.textScript_.textD[1633+cd.aktReifen]);

			this.ifS_.SetColor (Color.white);

			GUI.skin = this.ifS_.guiSkinButton;
			if (GUI.Button (new Rect (115, 128+22, 20, 20), string.Empty))
			{
				cd.aktReifen = cd.aktReifen-1;
				this.ifS_.sS_.PlaySound(8, 1);
			}
			this.ifS_.Draw (new Rect (115, 128+24, 16, 16), this.mmS_.bmpMinus);

			if (GUI.Button (new Rect (138, 128+22, 20, 20), string.Empty))
			{
				cd.aktReifen = cd.aktReifen+1;
				this.ifS_.sS_.PlaySound(8, 1);
			}
			this.ifS_.Draw (new Rect (138, 128+24, 16, 16), this.mmS_.bmpPlus);

			// Clamps again because the minus and plus buttons can push the index one step outside
			// 0 to 11.
			if (cd.aktReifen < 0) cd.aktReifen = 0;
			if (cd.aktReifen > 11) cd.aktReifen = 11;


			// The tyre condition arrays are kept per driver, and only drivers 1 and 2 have one.
			switch (this.selectedDriver)
			{
				case 1: ShowTemperatur ((int) this.ifS_.reifenZustand_1[cd.aktReifen], 45, 120); break;
				case 2: ShowTemperatur ((int) this.ifS_.reifenZustand_2[cd.aktReifen], 45, 120); break;
			}

			// When nextEvent is 0, the chosen compound's condition is reset to 100 on every frame
			// the window is drawn.
			if (this.ifS_.nextEvent == 0)
			{
				switch (this.selectedDriver)
				{
					case 1: this.ifS_.reifenZustand_1[cd.aktReifen] = 100; break;
					case 2: this.ifS_.reifenZustand_2[cd.aktReifen] = 100; break;
				}
			}

		GUI.EndGroup ();


		GUI.BeginGroup (new Rect (640, 540, 1024, 768));

			this.ifS_.SetColor (Color.blue);
			this.ifS_.Draw(new Rect (0, 128, 162, 19), this.ifS_.liste_balken);

			this.ifS_.SetColor (Color.grey);
			this.ifS_.Draw (new Rect (0, 128+20, 162, 24), this.ifS_.liste_balken);

			this.ifS_.SetColor (Color.white);
			// Using mindestBenzin as the lower bound keeps the slider from going below the fuel
			// latched on opening.
			cd.benzin = GUI.HorizontalSlider (new Rect (5, 128+27, 100, 20), cd.benzin, mindestBenzin, 350);

			this.ifS_.SetWrite(1, "MC", Color.black);
			GUI.Label (new Rect (0, 128, 162, 19), this.GetBenzin(cd.benzin)+" l");

			this.ifS_.SetColor (Color.white);

			GUI.skin = this.ifS_.guiSkinButton;
			if (GUI.Button (new Rect (115, 128+22, 20, 20), string.Empty))
			{
				cd.benzin = cd.benzin-1;
				this.ifS_.sS_.PlaySound(8, 1);
			}
			this.ifS_.Draw (new Rect (115, 128+24, 16, 16), this.mmS_.bmpMinus);

			if (GUI.Button (new Rect (138, 128+22, 20, 20), string.Empty))
			{
				cd.benzin = cd.benzin+1;
				this.ifS_.sS_.PlaySound(8, 1);
			}
			this.ifS_.Draw (new Rect (138, 128+24, 16, 16), this.mmS_.bmpPlus);

			if (cd.benzin < mindestBenzin) cd.benzin = mindestBenzin;
			if (cd.benzin > 350) cd.benzin = 350;


			// Converts litres to gauge pixels: 119 px for 350 l, so 175 l fills 59.5 px.
			float bmp_ = (float) ((float) 119/(float) 350);

			this.ifS_.SetColor (Color.black);
			this.ifS_.Draw(new Rect  (0+61, 0, 35, 119), this.bmpBenzinBalken);

			// Shifts the clip group down by the empty part of the gauge and the image up by the
			// same amount. The white bar lines up with the black one, and only its lower, filled
			// part shows. At 175 l, both offsets are 59.5.
			GUI.BeginGroup(new Rect (61, 0+(119-(bmp_*cd.benzin)), 1024, 119));
				this.ifS_.SetColor (Color.white);
				this.ifS_.Draw(new Rect  (0, 0-(119-(bmp_*cd.benzin)), 35, 119), this.bmpBenzinBalken);
			GUI.EndGroup();

			GUI.BeginGroup (new Rect (0+59, 0+60, 1024, 768));
				this.ifS_.SetWrite(5, "UC", Color.black);
				// Shows the car's fuel consumption in brackets under the gauge.
				GUI.Label (new Rect (0, 0+13, 35, 40), "["+this.GetBenzin(cd.benzinVerbrauch)+"]");
			GUI.EndGroup ();

		GUI.EndGroup ();

	GUI.EndGroup ();
	}
}
