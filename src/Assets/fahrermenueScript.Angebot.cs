/*
 * Draws a modal contract-offer dialog for the driver whose ID is in selDriver, using Unity
 * immediate-mode GUI calls. It loads that driver's row and estimates a success chance from the
 * salary and bonus sliders. It then draws the driver's details, the offer amounts and the sliders
 * and toggle that set them. Because the slider and toggle fields keep their values between calls,
 * the figures shown, the chance and the values written on OK all come from the same state. On OK
 * it rolls a random number, saves the chance and the roll in the buf_ fields, and switches
 * messageBox to "MB_AngebotErgebnis". On success it writes the contract to the driver table,
 * either at once or into the _next columns for the coming season.
 */
using UnityEngine;
using System;
using Mono.Data.Sqlite;

public partial class fahrermenueScript : MonoBehaviour
{
	/* angebot */
	public virtual void MB_Angebot ()
	{
		string strBuf = "";
		Rect myRect = new Rect(0,0,1,1);
		UnityScript.Lang.Array drv = new UnityScript.Lang.Array();
		// The driver ID is joined straight into the WHERE clause. If no row matches, clearing
		// messageBox closes the dialog before anything is drawn.
		drv = dbScript_.GetDatabase("driver", "WHERE ID = " + selDriver);
		if(drv.length <= 0){
			ifS_.messageBox = "";
			return;
		}
		// Slider steps become money here: salary and win bonus count 10000 per step and the
		// championship bonus 50000 per step. For example, sliderGehalt 25 offers 250000. The same
		// scaling is repeated in the database writes and in the labels, so change them together.
		int erfolgsaussicht = GetFahrerErfolgsaussicht (GetFahrerMindestgehalt((int)drv[ifS_.fGehalt]), sliderGehalt*10000, sliderWMPraemie*50000, sliderSiegpraemie*10000);
		/* background */
		ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1));
		// Dims the whole screen behind the 700x600 box, which is centred by the group opened just
		// above.
		ifS_.Draw(new Rect(0,0,Screen.width,Screen.height), ifS_.liste_balken);

		/* message box */
		GUI.BeginGroup (new Rect ((Screen.width/2)-350, (Screen.height/2)-300, 700, 600)); 
		GUI.skin = ifS_.guiSkinMessageBox;
		ifS_.SetColor(Color.white);
		GUI.Box (new Rect (0,0,700,600), ""); //back
		ifS_.SetWrite(3,"UL",ifS_.colorGrey);
		GUI.Label(new Rect(30,30,500,300), ifS_.textScript_.textD[57]);
		GUI.skin = ifS_.guiSkinCloseButton;
		ifS_.SetColor(Color.white);
		// The close button only clears messageBox and the slider settings and writes nothing to
		// the database.
		if (GUI.Button(new Rect(645,15,48,48),"")) { /* ok - close box */
			ifS_.messageBox = "";
			ifS_.sS_.PlaySound(8, 1f);
			ResetEinstellungen();
		}
		/* Ok */
		GUI.skin = ifS_.guiSkinButton;
		myRect = new Rect(190,500,140,30);
		ifS_.SetColor(Color.white);
		if (GUI.Button(myRect,""))
		{
            ifS_.sS_.PlaySound(8, 1f);
			buf_erfolgsaussicht = erfolgsaussicht;
			// Random.Range with int arguments excludes the upper bound, so the roll is 0 to 99.
			buf_erfolgsaussicht2 = UnityEngine.Random.Range(0,100);
			ifS_.messageBox = "MB_AngebotErgebnis";
			dbScript_.OpenDatabase("driver");
			strBuf = " WHERE ID = "+selDriver;
			// A random value from 1 to 19 is stored in Vertragsangebot on every OK press, whether
			// the offer succeeds or fails.
			dbScript_.UpdateDB("driver", "Vertragsangebot = "+UnityEngine.Random.Range(1, 20)+strBuf);
			dbScript_.CloseDatabase();
			// The offer succeeds when the chance is greater than the roll. With a chance of 70, a
			// roll of 69 succeeds and a roll of 70 fails. A chance of 0 never succeeds and a
			// chance of 100 always does.
			if(!(buf_erfolgsaussicht <= buf_erfolgsaussicht2))
			{
				dbScript_.OpenDatabase("driver");
				strBuf = " WHERE ID = "+selDriver;
				if(toggleSofortEinstellen){ /* SOFORT EINSTELLEN */
					// Single quotes in the team name are doubled so the name stays a valid SQL
					// string literal.
					dbScript_.UpdateDB("driver", "AktTeam = '"+("" + ifS_.myTeam[ifS_.tName]).Replace("'", "''")+"'"+strBuf);
					// The contract end is the current year plus the slider plus one. With aktJahr
					// 5 and a slider of 2 it is 7, which matches the date shown in the offer list.
					dbScript_.UpdateDB("driver", "Vertragsende = "+(ifS_.aktJahr+sliderVertragsende+1)+strBuf);
					dbScript_.UpdateDB("driver", "Gehalt = "+(sliderGehalt*10000)+strBuf);
					dbScript_.UpdateDB("driver", "WMPraemie = "+(sliderWMPraemie*50000)+strBuf);
					dbScript_.UpdateDB("driver", "Siegpraemie = "+(sliderSiegpraemie*10000)+strBuf);
					// Hiring at once moves the driver into class 1 at position 0 and zeroes every
					// training counter.
					dbScript_.UpdateDB("driver", "Klasse = 1"+strBuf);
					dbScript_.UpdateDB("driver", "Fahrerposition = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingKurvenfahrt = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingStarter = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingVorsichtig = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingUeberholexperte = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingBlocker = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingRegenfahrer = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingTeamgeist = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingReifenschonend = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingSpritsparend = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingQualifikationsexperte = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingSponsormagnet = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingFanliebling = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingSiegeswillen = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingEgoist = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingReifenliebhaber = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingTeamduellant = 0"+strBuf);
					dbScript_.UpdateDB("driver", "TrainingTalent = 0"+strBuf);
				}else{ /* SAISON-START */
					// Without immediate hiring only the _next columns are filled, so the current
					// team, salary and contract fields stay unchanged.
					dbScript_.UpdateDB("driver", "AktTeam_next = '"+("" + ifS_.myTeam[ifS_.tName]).Replace("'", "''")+"'"+strBuf);
					dbScript_.UpdateDB("driver", "Vertragsende_next = "+(ifS_.aktJahr+sliderVertragsende+1)+strBuf);
					dbScript_.UpdateDB("driver", "Gehalt_next = "+(sliderGehalt*10000)+strBuf);
					dbScript_.UpdateDB("driver", "WMPraemie_next = "+(sliderWMPraemie*50000)+strBuf);
					dbScript_.UpdateDB("driver", "Siegpraemie_next = "+(sliderSiegpraemie*10000)+strBuf);
				}
				dbScript_.CloseDatabase();
			}
			// The sliders are reset after an OK press whether or not the offer succeeded, while
			// messageBox already points to the result box.
			ResetEinstellungen();
		}
		// The buttons are drawn with empty captions, and a label is drawn over the same rect
		// afterwards to give them their text.
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(myRect, ifS_.textScript_.textD[6]);

		/* Cancel */
		GUI.skin = ifS_.guiSkinButton;
		myRect = new Rect(370,500,140,30);
		ifS_.SetColor(Color.white);
		if (GUI.Button(myRect,""))
		{
			ifS_.messageBox = "";
            ifS_.sS_.PlaySound(8, 1f);
			ResetEinstellungen();
		}
		ifS_.SetWrite(1,"MC",Color.black);
		GUI.Label(myRect, ifS_.textScript_.textD[46]);

		/* texts */
		ifS_.Absatz(ifS_.textScript_.textD[18], 50, 65);
		ifS_.Absatz(ifS_.textScript_.textD[58], 50, 265);
		ifS_.Absatz(ifS_.textScript_.textD[82], 50, 420);
		ifS_.SetWrite(4,"UC",ifS_.colorGrey);

		// A hint text is shown only when the chance is exactly 0, 15, 30, 50, 70, 85 or 100. Any
		// other value shows no hint.
		if( erfolgsaussicht == 0 ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[83]);
		else if( erfolgsaussicht == 15 ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[84]);
		else if( erfolgsaussicht == 30 ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[85]);
		else if( erfolgsaussicht == 50 ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[86]);
		else if( erfolgsaussicht == 70 ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[87]);
		else if( erfolgsaussicht == 85 ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[88]);
		else if( erfolgsaussicht == 100 ) GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[89]);

		/* fahrer beschreibung */
		GUI.BeginGroup (new Rect (133,90,1024,768));
		ifS_.SetColor(Color.white);
		ifS_.Draw(new Rect(0,0,128,256), ifS_.foto);
		ifS_.SetColor(Color.white);
		// The driver's picture index is read from the row and used directly to select from
		// driverPics.
		ifS_.Draw(new Rect(15,17,128,128), ifS_.driverPics[(int)drv[ifS_.fPic]]);
		ifS_.Sterne(23,120, (float)drv[ifS_.fTalent]);
		GUI.EndGroup();
		GUI.BeginGroup (new Rect (268,73,1024,768));
		ifS_.SetColor(Color.white);
		ifS_.RenderNation((int)drv[ifS_.fNation],0,35);
		ifS_.SetWrite(4,"UL",ifS_.colorGrey);
		GUI.Label(new Rect (0,0,740,200), (drv[ifS_.fVorname] + " " + drv[ifS_.fName]));
		ifS_.SetWrite(1,"UL",ifS_.colorGrey);
		GUI.Label(new Rect (26,32,740,200), (drv[ifS_.fAge] + " " + ifS_.textScript_.textD[19]));
		ifS_.SetWrite(0,"UL",ifS_.colorGrey);
		ifS_.Draw(new Rect(0,55,305,19), ifS_.liste_balken);
		GUI.Label(new Rect(2,55,300,19), ifS_.textScript_.textD[20]);
		ifS_.Draw(new Rect(0,75,305,19), ifS_.liste_balken);
		GUI.Label(new Rect(2,75,300,19), ifS_.textScript_.textD[21]);
		ifS_.Draw(new Rect(0,95,305,19), ifS_.liste_balken);
		GUI.Label(new Rect(2,95,300,19), ifS_.textScript_.textD[10]);
		ifS_.Draw(new Rect(0,115,305,19), ifS_.liste_balken);
		GUI.Label(new Rect(2,115,300,19), ifS_.textScript_.textD[12]);
		ifS_.Draw(new Rect(0,135,305,19), ifS_.liste_balken);
		GUI.Label(new Rect(2,135,300,19), ifS_.textScript_.textD[14]);
		ifS_.SetWrite(1,"UR",ifS_.colorGrey);
		GUI.Label(new Rect(0,55,300,19), (drv[ifS_.fGewicht] + " " + ifS_.textScript_.textD[22]));
		GUI.Label(new Rect(0,75,300,19), ifS_.GetDatum((int)drv[ifS_.fGeburtstag], false));
		// If the current-team field is empty, a fallback text is shown in place of the team name.
		if (vSTRING(drv[ifS_.fAktTeam]).Length > 0)
			GUI.Label(new Rect(2,95,300,19), drv[ifS_.fAktTeam].ToString());
		else
			GUI.Label(new Rect(2,95,300,19), ifS_.textScript_.textD[17]);
		GUI.Label(new Rect(0,115,300,19), ifS_.GetKlasse((int)drv[ifS_.fKlasse]));
		// The contract-end line is only drawn when Vertragsende is above zero.
		if (vINT(drv[ifS_.fVertragsende]) > 0)
			GUI.Label(new Rect(0,135,300,19), (ifS_.GetDatum(365, true)+" "+drv[ifS_.fVertragsende].ToString()));
		
		GUI.EndGroup();

		/* angebot */
		GUI.BeginGroup (new Rect (50,290,1024,768));
		ifS_.SetWrite(0,"UL",ifS_.colorGrey);
		ifS_.Draw(new Rect(0,0,425,19), ifS_.liste_balken);
		GUI.Label(new Rect(2,0,420,19), ifS_.textScript_.textD[60]);
		ifS_.Draw(new Rect(0,20,425,19), ifS_.liste_balken);
		GUI.Label(new Rect(2,20,420,19), ifS_.textScript_.textD[27]);
		ifS_.Draw(new Rect(0,40,425,19), ifS_.liste_balken);
		GUI.Label(new Rect(2,40,420,19), ifS_.textScript_.textD[28]);
		ifS_.Draw(new Rect(0,60,425,19), ifS_.liste_balken);
		GUI.Label(new Rect(2,60,420,19), ifS_.textScript_.textD[29]);
		ifS_.Draw(new Rect(0,80,425,19), ifS_.liste_balken);
		GUI.Label(new Rect(2,80,420,19), ifS_.textScript_.textD[26]);
		ifS_.Draw(new Rect(0,100,425,19), ifS_.liste_balken);
		GUI.Label(new Rect(2,100,420,19), ifS_.textScript_.textD[59]);

		/* deals */
		ifS_.SetWrite(1,"UR",ifS_.colorGrey);
		// The first row shows the minimum salary derived from the driver's current salary. The
		// rows below it show the offered amounts with the same scaling as the database writes.
		GUI.Label(new Rect(2,0,420,19), (ifS_.GetMoney(GetFahrerMindestgehalt((int)drv[ifS_.fGehalt]))));
		GUI.Label(new Rect(2,20,420,19), ifS_.GetMoney(sliderGehalt*10000));
		GUI.Label(new Rect(2,40,420,19), ifS_.GetMoney(sliderWMPraemie*50000));
		GUI.Label(new Rect(2,60,420,19), ifS_.GetMoney(sliderSiegpraemie*10000));
		GUI.Label(new Rect(2,80,420,19), (ifS_.GetDatum(365, true) + " "+(ifS_.aktJahr+sliderVertragsende+1)));
		// A driver with no contract (Vertragsende 0) gets one of two status texts depending on the
		// toggle. A driver under contract gets a third text.
		if(toggleSofortEinstellen && (int)drv[ifS_.fVertragsende] == 0)
			GUI.Label(new Rect(2,100,420,19), ifS_.textScript_.textD[61]);
		if(!toggleSofortEinstellen && (int)drv[ifS_.fVertragsende] == 0)
			GUI.Label(new Rect(2,100,420,19), ifS_.textScript_.textD[62]);
		if(vINT(drv[ifS_.fVertragsende]) > 0)
			GUI.Label(new Rect(2,100,420,19), ifS_.textScript_.textD[63]);

		/* sliders + toggle */
		ifS_.SetColor(Color.white);
		// The float slider value is cast to int, which truncates it. Salary and the two bonuses
		// run from 0 to 100 steps, and contract length from 0 to 5 extra years.
		sliderGehalt = (int)GUI.HorizontalSlider (new Rect (430,23,180,20), sliderGehalt, 0.0f, 100.0f);
		sliderWMPraemie = (int)GUI.HorizontalSlider (new Rect (430,43,180,20), sliderWMPraemie, 0.0f, 100.0f);
		sliderSiegpraemie = (int)GUI.HorizontalSlider (new Rect (430,63,180,20), sliderSiegpraemie, 0.0f, 100.0f);
		sliderVertragsende = (int)GUI.HorizontalSlider (new Rect (430,83,180,20), sliderVertragsende, 0.0f, 5.0f);
		toggleSofortEinstellen = GUI.Toggle (new Rect (430,99,19,19), toggleSofortEinstellen, "");

		GUI.EndGroup();

		// Closes the outer message-box group. The inner groups were closed before it so that the
		// nesting stays balanced.
		GUI.EndGroup();
		// This runs after the toggle is drawn, so a driver who is still under contract can never
		// keep immediate hiring switched on. The OK branch on the next call then always takes the
		// season-start path for such a driver.
		if(vINT(drv[ifS_.fVertragsende]) > 0) toggleSofortEinstellen = false;
	}
	
}
