/*
 * Draws the pit-stop window for the selected driver each GUI pass and applies the player's pit
 * choices to that driver's car. MB_Box reads the driver row from the database, finds the car's
 * scene object by the driver's fID value and takes its carIconScript, which holds fuel, tyre
 * choice, temperatures and box timing. While the window is open, the track, lights, icons and race
 * cars are hidden and raceSpeed is zero; a preview car at the origin is filmed by the render
 * camera. Fuel cannot go below the amount captured in mindestBenzin when the window opened,
 * because -1 marks that field as not yet captured. Closing the window, by button or toggleBox,
 * restores the scene and, if the car has raceStart set, sends it out with a randomized box time.
 * ShowTemperatur draws the bars used here, and GetRunden maps an index to a fixed lap count.
 */
using UnityEngine;
public partial class raceScript : MonoBehaviour
{
    /// <summary>
    /// Runs on every OnGUI event while the window is shown, so all setup steps here, such as hiding
    /// objects and positioning the camera, repeat each frame, and values like mindestBenzin must
    /// persist in fields between frames.
    /// </summary>
    public virtual void MB_Box(int windowID)
    {
        // Apostrophes in the team name are doubled so the name stays inside the SQL string
        // literal; for example, a team named O'Neil becomes 'O''Neil'.
        string condition = "WHERE Fahrerposition = " + selectedDriver + " AND AktTeam = '" + System.Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'";
        UnityScript.Lang.Array fahrerZeile = dbScript_.GetDatabase("driver", condition);
        // The car GameObject is looked up by name, using the driver row's fID column as that name.
        GameObject carObject = GameObject.Find((fahrerZeile [ifS_.fID]).ToString());
        carIconScript carIcon = default(carIconScript);
        if (carObject)
        {
            carIcon = (carIconScript) carObject.transform.GetComponent(typeof(carIconScript));
        }
        // mindestBenzin is -1 only on the first frame after opening, so the fuel present on entry
        // is captured once and truncated to int. For example, 120.7 becomes a floor of 120 for the
        // fuel controls below.
        if (mindestBenzin <= -1)
        {
            mindestBenzin = (int) (carIcon.benzin);
        }
        // Sets up the shared preview car in team colours, with chassis and motor hidden and the
        // other parts shown. Each stored team sponsor value is reduced by one before it is passed
        // to the sponsor setters.
        ifS_.car1CarColorScript.SetTeamColor(System.Convert.ToInt32(ifS_.myTeam[ifS_.tID]), "teams");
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
        ifS_.car1CarTeileScript.SetSponsorHeckfluegel(System.Convert.ToInt32(ifS_.myTeam[ifS_.tSponsor1]) - 1);
        ifS_.car1CarTeileScript.SetSponsorAirbox(System.Convert.ToInt32(ifS_.myTeam[ifS_.tSponsor2]) - 1);
        ifS_.car1CarTeileScript.SetSponsorSeitenkasten(System.Convert.ToInt32(ifS_.myTeam[ifS_.tSponsor3]) - 1);
        ifS_.car1CarTeileScript.SetSponsorNase(System.Convert.ToInt32(ifS_.myTeam[ifS_.tSponsor4]) - 1);
        ifS_.car1CarTeileScript.SetSponsorFrontfluegel(System.Convert.ToInt32(ifS_.myTeam[ifS_.tSponsor5]) - 1);
        // The preview car is placed at the origin, where the render camera set up below looks
        // straight down; on close it is moved far away again.
        ifS_.car1_.transform.position = new Vector3(0, 0, 0);
        trackModel_.SetActiveRecursively(false);
        raceLights_.SetActiveRecursively(false);
        iconStart_.SetActiveRecursively(false);
        iconErster_.SetActiveRecursively(false);
        iconSelect_.SetActiveRecursively(false);
        float boxzeitMin;
        float boxzeitMax;
        int fahrerposition;
        float benzinSkala;
        int frontfluegel;
        int heckfluegel;
        int q = 0;
        int s;
        GameObject[] r = cars;
        // Race cars are hidden by scaling them to zero rather than deactivating them; the close
        // path scales them back to one.
        for (s = r.Length; q < s; q++)
        {
            r[q].transform.localScale = new Vector3(0, 0, 0);
        }
        // Sets the race speed to zero while the window is drawn; closing sets it to 1 or to
        // raceSpeedOld.
        raceSpeed = 0;
        // Centers a 1024x768 group on screen; on a 1920x1080 screen its origin is (448, 156). All
        // later rectangles are relative to this group until the final EndGroup.
        GUI.BeginGroup(new Rect((Screen.width / 2) - (512), (Screen.height / 2) - (384), 1024, 768));
        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 1024, 768), string.Empty);
        GUI.skin = ifS_.guiSkinNull;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(150, 180, 700, 350), string.Empty);
        GUI.Box(new Rect(400, 170, 200, 24), string.Empty);
        GUI.Box(new Rect(770, 160, 150, 160), string.Empty);
        GUI.BeginGroup(new Rect(90, 50, 1024, 768));
        // Places the render camera above the origin with Euler angles (90, 90, 0) so it faces down
        // at the preview car; its render texture is then drawn stretched to 700x700.
        ifS_.cameraRTT_.transform.position = new Vector3(0, 7.149682f, 0.274714f);
        int t;
        GameObject[] u;
        int v;
        Quaternion x = ifS_.cameraRTT_.transform.rotation;
        x.eulerAngles = new Vector3(90, 90, 0);
        ifS_.cameraRTT_.transform.rotation = x;
        ifS_.SetColor(Color.white);
        GUI.DrawTexture(new Rect(50, - (100), 700, 700), ifS_.renderTexture, ScaleMode.StretchToFill, true, 0);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(95, 160, 1024, 768));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 128, 256), ifS_.foto);
        // The driver's photo, talent stars and nation flag come from columns of the same row found
        // above.
        ifS_.Draw(new Rect(15, 19, 128, 128), ifS_.driverPics[System.Convert.ToInt32(fahrerZeile [ifS_.fPic])]);
        ifS_.Sterne(23, 120, System.Convert.ToSingle(fahrerZeile [ifS_.fTalent]));
        ifS_.RenderNation(System.Convert.ToInt32(fahrerZeile [ifS_.fNation]), 15, 15);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(780, 160, 1024, 768));
        ifS_.SetWrite(5, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 0, 130, 20), ifS_.textScript_.textD[1630]);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 10, 40, 40), ifS_.iconKomponenten[12]);
        ifS_.Draw(new Rect(0, 60, 40, 40), ifS_.iconKomponenten[3]);
        ifS_.Draw(new Rect(0, 110, 40, 40), ifS_.iconRadsturz);
        // Engine, brake and tyre temperatures of the car are shown with the same bar as tyre wear.
        ShowTemperatur((int) (carIcon.temperaturMotor), 40, 30);
        ShowTemperatur((int) (carIcon.temperaturBremsen), 40, 80);
        ShowTemperatur((int) (carIcon.temperaturReifen), 40, 130);
        GUI.EndGroup();
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(400, 171, 200, 24), fahrerZeile [ifS_.fVorname] + " " + fahrerZeile [ifS_.fName]);
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorGrey);
        GUI.Label(new Rect(40, 45, 1024, 50), ifS_.textScript_.textD[1652]);
        ifS_.SetWrite(3, "UL", ifS_.colorGrey);
        ifS_.Absatz(ifS_.textScript_.textD[630], 90, 130);
        ifS_.SetWrite(3, "UL", ifS_.colorGrey);
        ifS_.Absatz(ifS_.textScript_.textD[1631], 90, 540);
        ifS_.SetWrite(3, "UL", ifS_.colorGrey);
        ifS_.Absatz(ifS_.textScript_.textD[1632], 550, 540);
        GUI.BeginGroup(new Rect(20, - (50), 1024, 768));
        GUI.skin = ifS_.guiSkinCloseButton;
        ifS_.SetColor(Color.white);
        // The close button and a true toggleBox both run the same close path, so either can end
        // the pit stop.
        if (GUI.Button(new Rect(925, 100, 48, 48), string.Empty) || toggleBox)
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1.0f);
            // Clears the captured fuel floor so the next opening records the car's fuel again.
            mindestBenzin = -1;
            if (carIcon.raceStart)
            {
                // A close by the button resumes at speed 1, while a close through toggleBox
                // restores the speed saved in raceSpeedOld.
                if (! toggleBox)
                {
                    raceSpeed = 1;
                }
                else
                {
                    raceSpeed = raceSpeedOld;
                }
                carIcon.LeaveBox();
                bcS_.GetBoxenzeit();
                // The box time is boxtimeComplete plus or minus one, scaled by 1500, with the
                // lower bound raised to at least 1800. For example, 2.0 gives min 1500, raised to
                // 1800, and max 4500, so timeInBox is drawn from that range. The result is also
                // stored as lastBoxTime.
                boxzeitMin = (bcS_.boxtimeComplete - 1.0f) * 1500.0f;
                boxzeitMax = (bcS_.boxtimeComplete + 1.0f) * 1500.0f;
                if (! (boxzeitMin >= 1800))
                {
                    boxzeitMin = 1800;
                }
                carIcon.timeInBox = Random.Range(boxzeitMin, boxzeitMax);
                carIcon.lastBoxTime = carIcon.timeInBox;
            }
            ifS_.car1_.transform.position = new Vector3(9999999, 9999999, 9999999);
            trackModel_.SetActiveRecursively(true);
            raceLights_.SetActiveRecursively(true);
            iconStart_.SetActiveRecursively(true);
            iconErster_.SetActiveRecursively(true);
            iconSelect_.SetActiveRecursively(true);
            t = 0;
            u = cars;
            for (v = u.Length; t < v; t++)
            {
                u[t].transform.localScale = new Vector3(1, 1, 1);
            }
        }
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(160, 540, 1024, 768));
        ifS_.SetColor(Color.blue);
        ifS_.Draw(new Rect(0, 128, 162, 19), ifS_.liste_balken);
        ifS_.SetColor(Color.grey);
        ifS_.Draw(new Rect(0, 148, 162, 24), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        // Twelve tyre choices are used, 0 to 11. The slider and the +/- buttons change aktReifen,
        // and the label text index runs from 1633 to 1644.
        ifS_.Draw(new Rect(45, 30, 69, 90), bmpReifen[carIcon.aktReifen]);
        carIcon.aktReifen = (int) (GUI.HorizontalSlider(new Rect(5, 155, 100, 20), carIcon.aktReifen, 0, 11));
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(new Rect(0, 128, 162, 19), ifS_.textScript_.textD[(int) ((1633 + (carIcon.aktReifen)))]);
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(new Rect(115, 150, 20, 20), string.Empty))
        {
            carIcon.aktReifen = carIcon.aktReifen - 1;
            ifS_.sS_.PlaySound(8, 1.0f);
        }
        ifS_.Draw(new Rect(115, 152, 16, 16), mmS_.bmpMinus);
        if (GUI.Button(new Rect(138, 150, 20, 20), string.Empty))
        {
            carIcon.aktReifen = carIcon.aktReifen + 1;
            ifS_.sS_.PlaySound(8, 1.0f);
        }
        ifS_.Draw(new Rect(138, 152, 16, 16), mmS_.bmpPlus);
        // The buttons can push aktReifen to -1 or 12, so it is clamped back into 0..11 before it
        // indexes bmpReifen and the wear arrays.
        if (carIcon.aktReifen < 0)
        {
            carIcon.aktReifen = 0;
        }
        if (carIcon.aktReifen > 11)
        {
            carIcon.aktReifen = 11;
        }
        fahrerposition = selectedDriver;
        // Wear of the chosen tyre is read from the array for the selected driver; only drivers 1
        // and 2 have arrays, so other positions show no bar.
        if (fahrerposition == 1) ShowTemperatur((int) (ifS_.reifenZustand_1[carIcon.aktReifen]), 45, 120);
        else if (fahrerposition == 2) ShowTemperatur((int) (ifS_.reifenZustand_2[carIcon.aktReifen]), 45, 120);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(640, 540, 1024, 768));
        ifS_.SetColor(Color.blue);
        ifS_.Draw(new Rect(0, 128, 162, 19), ifS_.liste_balken);
        ifS_.SetColor(Color.grey);
        ifS_.Draw(new Rect(0, 148, 162, 24), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        // Fuel can be changed only when refuelling is enabled, by a slider from mindestBenzin to
        // 350 or by 1-litre buttons.
        if (ifS_.regelNachtanken == 1) carIcon.benzin = GUI.HorizontalSlider(new Rect(5, 155, 100, 20), carIcon.benzin, mindestBenzin, 350);
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(new Rect(0, 128, 162, 19), ((GetBenzin (carIcon.benzin)) + (" l")));
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        if (ifS_.regelNachtanken == 1)
        {
            if (GUI.Button(new Rect(115, 150, 20, 20), string.Empty))
            {
                carIcon.benzin = carIcon.benzin - 1;
                ifS_.sS_.PlaySound(8, 1.0f);
            }
            ifS_.Draw(new Rect(115, 152, 16, 16), mmS_.bmpMinus);
            if (GUI.Button(new Rect(138, 150, 20, 20), string.Empty))
            {
                carIcon.benzin = carIcon.benzin + 1;
                ifS_.sS_.PlaySound(8, 1.0f);
            }
            ifS_.Draw(new Rect(138, 152, 16, 16), mmS_.bmpPlus);
        }
        // The clamp to [mindestBenzin, 350] runs even when refuelling is disabled, so the fuel
        // still stays within those limits.
        if (! (carIcon.benzin >= mindestBenzin))
        {
            carIcon.benzin = mindestBenzin;
        }
        if (! (carIcon.benzin <= 350))
        {
            carIcon.benzin = 350;
        }
        // 350 × 0.34 = 119, so full fuel fills the 119-pixel gauge. At 175 the filled height is
        // 59.5: the clip group starts 59.5 down and the image is drawn 59.5 up inside it, so only
        // the bottom part shows in white over the black copy.
        benzinSkala = 0.34f;
        ifS_.SetColor(Color.black);
        ifS_.Draw(new Rect(61, 0, 35, 119), bmpBenzinBalken);
        GUI.BeginGroup(new Rect(61, 0 + (119 - (benzinSkala * carIcon.benzin)), 1024, 119));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0 - (119 - (benzinSkala * carIcon.benzin)), 35, 119), bmpBenzinBalken);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(59, 60, 1024, 768));
        ifS_.SetWrite(5, "UC", Color.black);
        // Fuel consumption is shown in brackets in the middle of the gauge, formatted by GetBenzin
        // like the fuel amount.
        GUI.Label(new Rect(0, 13, 35, 40), ((("[" + (GetBenzin (carIcon.benzinVerbrauch))) + ("]"))));
        GUI.EndGroup();
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(170, 440, 1024, 768));
        ifS_.SetColor(ifS_.colorGrey);
        ifS_.Draw(new Rect(48, 3, 240, 20), ifS_.liste_balken);
        ifS_.SetColor(Color.grey);
        ifS_.Draw(new Rect(48, 24, 240, 20), ifS_.liste_balken);
        ifS_.SetColor(Color.grey);
        ifS_.Draw(new Rect(48, 45, 240, 20), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 8, 48, 48), fsS_.bmpSlot);
        ifS_.Draw(new Rect(0, 8, 48, 48), ifS_.iconKomponenten[7]);
        // Wing settings are stored per driver at index selectedDriver - 1 and range from 0 to 4.
        // Values 0 and 1 show three and two left arrows, 2 shows one each way, and 3 and 4 show
        // two and three right arrows.
        frontfluegel = ifS_.setupFrontfluegel[selectedDriver - 1];
        if (frontfluegel == 0)
        {
            ifS_.Draw(new Rect(112, 46, 16, 16), fsS_.pfeilLinks);
            ifS_.Draw(new Rect(93, 46, 16, 16), fsS_.pfeilLinks);
            ifS_.Draw(new Rect(74, 46, 16, 16), fsS_.pfeilLinks);
        }
        else if (frontfluegel == 1)
        {
            ifS_.Draw(new Rect(112, 46, 16, 16), fsS_.pfeilLinks);
            ifS_.Draw(new Rect(93, 46, 16, 16), fsS_.pfeilLinks);
        }
        else if (frontfluegel == 2)
        {
            ifS_.Draw(new Rect(112, 46, 16, 16), fsS_.pfeilLinks);
            ifS_.Draw(new Rect(212, 47, 16, 16), fsS_.pfeilRechts);
        }
        else if (frontfluegel == 3)
        {
            ifS_.Draw(new Rect(212, 47, 16, 16), fsS_.pfeilRechts);
            ifS_.Draw(new Rect(231, 47, 16, 16), fsS_.pfeilRechts);
        }
        else if (frontfluegel == 4)
        {
            ifS_.Draw(new Rect(212, 47, 16, 16), fsS_.pfeilRechts);
            ifS_.Draw(new Rect(231, 47, 16, 16), fsS_.pfeilRechts);
            ifS_.Draw(new Rect(250, 47, 16, 16), fsS_.pfeilRechts);
        }
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(48, 3, 240, 20), ifS_.textScript_.textD[631]);
        // The slider writes straight back into the shared setup array, so the choice takes effect
        // without a confirm step.
        ifS_.setupFrontfluegel[selectedDriver - 1] = (int) (GUI.HorizontalSlider(new Rect(130, 48, 80, 20), ifS_.setupFrontfluegel[selectedDriver - 1], 0, 4));
        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(48, 24, 240, 20), ifS_.textScript_.textD[632]);
        ifS_.SetWrite(5, "UR", ifS_.colorGrey);
        GUI.Label(new Rect(48, 24, 237, 20), ifS_.textScript_.textD[633]);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(540, 440, 1024, 768));
        ifS_.SetColor(ifS_.colorGrey);
        ifS_.Draw(new Rect(48, 3, 240, 20), ifS_.liste_balken);
        ifS_.SetColor(Color.grey);
        ifS_.Draw(new Rect(48, 24, 240, 20), ifS_.liste_balken);
        ifS_.SetColor(Color.grey);
        ifS_.Draw(new Rect(48, 45, 240, 20), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 8, 48, 48), fsS_.bmpSlot);
        ifS_.Draw(new Rect(0, 8, 48, 48), ifS_.iconKomponenten[9]);
        // The rear wing uses the same 0..4 range, arrow layout and captions as the front wing,
        // with its own icon and title.
        heckfluegel = ifS_.setupHeckfluegel[selectedDriver - 1];
        if (heckfluegel == 0)
        {
            ifS_.Draw(new Rect(112, 46, 16, 16), fsS_.pfeilLinks);
            ifS_.Draw(new Rect(93, 46, 16, 16), fsS_.pfeilLinks);
            ifS_.Draw(new Rect(74, 46, 16, 16), fsS_.pfeilLinks);
        }
        else if (heckfluegel == 1)
        {
            ifS_.Draw(new Rect(112, 46, 16, 16), fsS_.pfeilLinks);
            ifS_.Draw(new Rect(93, 46, 16, 16), fsS_.pfeilLinks);
        }
        else if (heckfluegel == 2)
        {
            ifS_.Draw(new Rect(112, 46, 16, 16), fsS_.pfeilLinks);
            ifS_.Draw(new Rect(212, 47, 16, 16), fsS_.pfeilRechts);
        }
        else if (heckfluegel == 3)
        {
            ifS_.Draw(new Rect(212, 47, 16, 16), fsS_.pfeilRechts);
            ifS_.Draw(new Rect(231, 47, 16, 16), fsS_.pfeilRechts);
        }
        else if (heckfluegel == 4)
        {
            ifS_.Draw(new Rect(212, 47, 16, 16), fsS_.pfeilRechts);
            ifS_.Draw(new Rect(231, 47, 16, 16), fsS_.pfeilRechts);
            ifS_.Draw(new Rect(250, 47, 16, 16), fsS_.pfeilRechts);
        }
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(48, 3, 240, 20), ifS_.textScript_.textD[634]);
        ifS_.setupHeckfluegel[selectedDriver - 1] = (int) (GUI.HorizontalSlider(new Rect(130, 48, 80, 20), ifS_.setupHeckfluegel[selectedDriver - 1], 0, 4));
        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(48, 24, 240, 20), ifS_.textScript_.textD[632]);
        ifS_.SetWrite(5, "UR", ifS_.colorGrey);
        GUI.Label(new Rect(48, 24, 237, 20), ifS_.textScript_.textD[633]);
        GUI.EndGroup();
        GUI.EndGroup();
    }
    /// <summary>
    /// Draws a 70-pixel background with a bar of 0.7 × i pixels over it, so i = 100 fills the bar
    /// and i = 50 fills 35 pixels.
    /// </summary>
    public virtual void ShowTemperatur(int i, int x, int y)
    {
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(x, y, 70, 5), ifS_.haltbarkeitBG);
        float b = 0.7f * i;
        ifS_.Draw(new Rect(x, y, b, 5), ifS_.haltbarkeitBar);
    }
    /// <summary>
    /// Maps index 0..18 to a fixed lap count through nested conditionals, and returns 0 for any
    /// other index. For example, 0 gives 57, 1 gives 58, 17 gives 71 and 18 gives 55.
    /// </summary>
    public virtual int GetRunden(int i)
    {
        int b = i;
        int f = b;
        return f != 0 ? f != 1 ? f != 2 ? f != 3 ? f != 4 ? f != 5 ? f != 6 ? f != 7 ? f != 8 ? f != 9 ? f != 10 ? f != 11 ? f != 12 ? f != 13 ? f != 14 ? f != 15 ? f != 16 ? f != 17 ? f != 18 ? 0 : (int)55 : (int)71 : (int)56 : (int)53 : (int)61 : (int)53 : (int)44 : (int)70 : (int)67 : (int)60 : (int)57 : (int)70 : (int)58 : (int)78 : (int)66 : (int)56 : (int)56 : (int)58 : (int)57;
    }
}
