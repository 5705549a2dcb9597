/*
 * Draws the car-setup windows with Unity's immediate-mode GUI: two confirm dialogs, a fuel screen
 * and two setup pages. Each method redraws the whole window on every GUI pass, and most of its
 * state sits on ifS_. One dialog clears the install mark from the mechanical parts recorded
 * against the car in bufferCar, and the other deletes those rows from the "produktion" table. A
 * dialog closes when ifS_.messageBox is emptied. The SF_ methods prepare the shared 3D car model
 * once, guarded by ifS_.startFunction, and then clear that flag.
 */
using UnityEngine;
using System;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;
using Boo.Lang.Runtime;

public partial class fahrzeugsetupScript : MonoBehaviour
{
    /// <summary>
    /// Confirm dialog that takes the mechanical parts out of the car in bufferCar but keeps them in
    /// stock. It blanks the Eingebaut column instead of deleting rows, so the parts stay in
    /// "produktion" and can be fitted again.
    /// </summary>
    public void MB_MechanikAusbauen (int windowID)
    {
        string bedingung = string.Empty;
        // Placeholder only: button is reassigned before each use, and each label reuses the
        // rectangle of the button just drawn.
        Rect button = new Rect(0, 0, 1, 1);
        ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
        // Darkens the whole screen behind the dialog by tinting the bar texture almost black.
        ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
        // Centres a 500x300 group, and all later coordinates are relative to it. At 1024x768 its
        // origin is (262, 234).
        GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));
        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
        GUI.skin = ifS_.guiSkinCloseButton;
        ifS_.SetColor(Color.white);
        // Close button in the top-right corner. It only empties messageBox and sound, and the
        // database is not touched.
        if (GUI.Button(new Rect(440, 15, 48, 48), string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1);
        }
        GUI.skin = ifS_.guiSkinButton;
        button = new Rect(150, 200, 100, 25);
        ifS_.SetColor(Color.white);
        // Confirm button. It closes the dialog first, then opens the database, runs one update per
        // part type and closes the database again. A failure partway leaves the earlier part types
        // already cleared.
        if (GUI.Button(button, string.Empty))
        {
            ifS_.sS_.PlaySound(8, 1);
            ifS_.messageBox = string.Empty;
            dbScript_.OpenDatabase("produktion");
            // Rows are matched on the exact text "<part> <bufferCar>". With bufferCar 2, for
            // example, only rows whose Eingebaut is "Bremssystem 2" are reset to ''.
            bedingung = "WHERE Eingebaut = 'Bremssystem " + bufferCar + "'";
            dbScript_.UpdateDB("produktion", "Eingebaut = '' " + bedingung);
            bedingung = "WHERE Eingebaut = 'Getriebe " + bufferCar + "'";
            dbScript_.UpdateDB("produktion", "Eingebaut = '' " + bedingung);
            bedingung = "WHERE Eingebaut = 'Aufhaengung " + bufferCar + "'";
            dbScript_.UpdateDB("produktion", "Eingebaut = '' " + bedingung);
            bedingung = "WHERE Eingebaut = 'Lenksystem " + bufferCar + "'";
            dbScript_.UpdateDB("produktion", "Eingebaut = '' " + bedingung);
            bedingung = "WHERE Eingebaut = 'Elektronik " + bufferCar + "'";
            dbScript_.UpdateDB("produktion", "Eingebaut = '' " + bedingung);
            bedingung = "WHERE Eingebaut = 'Tank " + bufferCar + "'";
            dbScript_.UpdateDB("produktion", "Eingebaut = '' " + bedingung);
            bedingung = "WHERE Eingebaut = 'Abgassystem " + bufferCar + "'";
            dbScript_.UpdateDB("produktion", "Eingebaut = '' " + bedingung);
            bedingung = "WHERE Eingebaut = 'Kers " + bufferCar + "'";
            dbScript_.UpdateDB("produktion", "Eingebaut = '' " + bedingung);
            bedingung = "WHERE Eingebaut = 'Motor " + bufferCar + "'";
            dbScript_.UpdateDB("produktion", "Eingebaut = '' " + bedingung);
            // Nine part types are handled, and chassis, wheels and aero parts are not among them.
            dbScript_.CloseDatabase();
        }
        ifS_.SetWrite(1, "MC", Color.black);
        // The button above has empty text, so this label supplies its caption; it is drawn
        // afterwards so it sits on top.
        GUI.Label(button, ifS_.textScript_.textD[61]);
        GUI.skin = ifS_.guiSkinButton;
        button = new Rect(270, 200, 100, 25);
        ifS_.SetColor(Color.white);
        // Cancel button; it behaves the same as the close button.
        if (GUI.Button(button, string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1);
        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(button, ifS_.textScript_.textD[62]);
        ifS_.SetWrite(3, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 50, 500, 300), ifS_.textScript_.textD[1741]);
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(25, 80, 450, 300), ifS_.textScript_.textD[1744]);
        // Ends the group opened for the dialog; every BeginGroup in this file needs a matching
        // EndGroup in the same pass.
        GUI.EndGroup();
    }
    /// <summary>
    /// Confirm dialog with the same layout as MB_MechanikAusbauen, but the confirm button removes
    /// the installed parts for good.
    /// </summary>
    public void MB_MechanikVernichten (int windowID)
    {
        Rect button = new Rect(0, 0, 1, 1);
        ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
        ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
        GUI.BeginGroup(new Rect(Screen.width / 2 - 250, Screen.height / 2 - 150, 500, 300));
        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 500, 300), string.Empty);
        GUI.skin = ifS_.guiSkinCloseButton;
        ifS_.SetColor(Color.white);
        if (GUI.Button(new Rect(440, 15, 48, 48), string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1);
        }
        GUI.skin = ifS_.guiSkinButton;
        button = new Rect(150, 200, 100, 25);
        ifS_.SetColor(Color.white);
        if (GUI.Button(button, string.Empty))
        {
            ifS_.sS_.PlaySound(8, 1);
            ifS_.messageBox = string.Empty;
            dbScript_.OpenDatabase("produktion");
            // DeleteDB removes the rows, so unlike the other dialog the parts are gone from
            // "produktion", not just unmarked. The same nine "<part> <bufferCar>" strings are
            // matched.
            dbScript_.DeleteDB("produktion", "WHERE Eingebaut = 'Bremssystem " + bufferCar + "'");
            dbScript_.DeleteDB("produktion", "WHERE Eingebaut = 'Getriebe " + bufferCar + "'");
            dbScript_.DeleteDB("produktion", "WHERE Eingebaut = 'Aufhaengung " + bufferCar + "'");
            dbScript_.DeleteDB("produktion", "WHERE Eingebaut = 'Lenksystem " + bufferCar + "'");
            dbScript_.DeleteDB("produktion", "WHERE Eingebaut = 'Elektronik " + bufferCar + "'");
            dbScript_.DeleteDB("produktion", "WHERE Eingebaut = 'Tank " + bufferCar + "'");
            dbScript_.DeleteDB("produktion", "WHERE Eingebaut = 'Abgassystem " + bufferCar + "'");
            dbScript_.DeleteDB("produktion", "WHERE Eingebaut = 'Kers " + bufferCar + "'");
            dbScript_.DeleteDB("produktion", "WHERE Eingebaut = 'Motor " + bufferCar + "'");
            dbScript_.CloseDatabase();
        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(button, ifS_.textScript_.textD[61]);
        GUI.skin = ifS_.guiSkinButton;
        button = new Rect(270, 200, 100, 25);
        ifS_.SetColor(Color.white);
        if (GUI.Button(button, string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1);
        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(button, ifS_.textScript_.textD[62]);
        ifS_.SetWrite(3, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(0, 50, 500, 300), ifS_.textScript_.textD[1740]);
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(25, 80, 450, 300), ifS_.textScript_.textD[1745]);
        GUI.EndGroup();
    }
    /// <summary>
    /// One-time preparation of the shared car model for the two setup pages. It runs only while
    /// ifS_.startFunction is true and clears it at the end, so later GUI passes return at once.
    /// </summary>
    public void SF_MenueSetup1 ()
    {
        if (!ifS_.startFunction)
            return;
        Quaternion carRotation = ifS_.car1_.transform.rotation;
        // Resets the car to zero Euler angles, undoing the turning that Menue_Treibstoff applies
        // every frame.
        carRotation.eulerAngles = new Vector3(0f, 0f, 0f);
        ifS_.car1_.transform.rotation = carRotation;
        // The team's entry at tID is unboxed to an int and selects the colour set from "teams".
        ifS_.car1CarColorScript.SetTeamColor(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tID]), "teams");
        // Fills the three selection captions from the text table, unlike SF_Treibstoff.
        selStrings[0] = ifS_.textScript_.textD[630];
        selStrings[1] = ifS_.textScript_.textD[642];
        selStrings[2] = ifS_.textScript_.textD[650];
        // Chassis, engine and driver are hidden, while wheels, mechanical parts and aero parts are
        // shown.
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
        // Team sponsor values are reduced by one before being passed on. A stored 3 selects
        // sponsor 2, and a stored 0 passes -1.
        ifS_.car1CarTeileScript.SetSponsorHeckfluegel(vINT(ifS_.myTeam[ifS_.tSponsor1]) - 1);
        ifS_.car1CarTeileScript.SetSponsorAirbox(vINT(ifS_.myTeam[ifS_.tSponsor2]) - 1);
        ifS_.car1CarTeileScript.SetSponsorSeitenkasten(vINT(ifS_.myTeam[ifS_.tSponsor3]) - 1);
        ifS_.car1CarTeileScript.SetSponsorNase(vINT(ifS_.myTeam[ifS_.tSponsor4]) - 1);
        ifS_.car1CarTeileScript.SetSponsorFrontfluegel(vINT(ifS_.myTeam[ifS_.tSponsor5]) - 1);
        // Clearing the flag makes the next call a no-op until other code sets startFunction again.
        ifS_.startFunction = false;
    }
    /// <summary>
    /// Same one-shot pattern as SF_MenueSetup1, but with the model view for the fuel screen.
    /// </summary>
    public void SF_Treibstoff ()
    {
        if (!ifS_.startFunction)
            return;
        Quaternion carRotation = ifS_.car1_.transform.rotation;
        carRotation.eulerAngles = new Vector3(0f, 0f, 0f);
        ifS_.car1_.transform.rotation = carRotation;
        ifS_.car1CarColorScript.SetTeamColor(RuntimeServices.UnboxInt32(ifS_.myTeam[ifS_.tID]), "teams");
        // Shown: chassis, engine, wheels, suspension, tank, exhaust and underbody. Every wing,
        // bodywork piece, electronics, brakes, steering and KERS part is hidden.
        ifS_.car1CarTeileScript.ShowChassis(true);
        ifS_.car1CarTeileScript.ShowMotor(true);
        ifS_.car1CarTeileScript.ShowFelgen(true);
        ifS_.car1CarTeileScript.ShowReifen(true);
        ifS_.car1CarTeileScript.ShowFahrer(false);
        ifS_.car1CarTeileScript.ShowBremssystem(false);
        ifS_.car1CarTeileScript.ShowAufhaengung(true);
        ifS_.car1CarTeileScript.ShowLenksystem(false);
        ifS_.car1CarTeileScript.ShowElektronik(false);
        ifS_.car1CarTeileScript.ShowTank(true);
        ifS_.car1CarTeileScript.ShowAbgassystem(true);
        ifS_.car1CarTeileScript.ShowKers(false);
        ifS_.car1CarTeileScript.ShowNase(false);
        ifS_.car1CarTeileScript.ShowAirbox(false);
        ifS_.car1CarTeileScript.ShowDeflektor(false);
        ifS_.car1CarTeileScript.ShowUnterboden(true);
        ifS_.car1CarTeileScript.ShowFlipup(false);
        ifS_.car1CarTeileScript.ShowSeitenkasten(false);
        ifS_.car1CarTeileScript.ShowFrontfluegel(false);
        ifS_.car1CarTeileScript.ShowHeckfluegel(false);
        ifS_.car1CarTeileScript.SetSponsorHeckfluegel(vINT(ifS_.myTeam[ifS_.tSponsor1]) - 1);
        ifS_.car1CarTeileScript.SetSponsorAirbox(vINT(ifS_.myTeam[ifS_.tSponsor2]) - 1);
        ifS_.car1CarTeileScript.SetSponsorSeitenkasten(vINT(ifS_.myTeam[ifS_.tSponsor3]) - 1);
        ifS_.car1CarTeileScript.SetSponsorNase(vINT(ifS_.myTeam[ifS_.tSponsor4]) - 1);
        ifS_.car1CarTeileScript.SetSponsorFrontfluegel(vINT(ifS_.myTeam[ifS_.tSponsor5]) - 1);
        ifS_.startFunction = false;
    }
    /// <summary>
    /// Fuel screen. It lets the player set three separate fuel amounts, ifS_.benzinTraining,
    /// ifS_.benzinQuali and ifS_.benzinRennen, each with a slider, a plus/minus pair and a gauge.
    /// </summary>
    public void Menue_Treibstoff (int windowID)
    {
        // Called on every GUI pass, but only the first call after startFunction is set changes the
        // model.
        SF_Treibstoff();
        ifS_.Tutorial(ifS_.textScript_.textD[1452]);
        int buffer = 0;
        ifS_.SetColor(new Color(1f, 1f, 1f, 0.2f));
        // A faint workshop wireframe is drawn at 20% alpha as the background.
        ifS_.Draw(new Rect(145, 90, 600, 600), werkstattWireframe);
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorGrey);
        GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[499]);
        // In each of the three menus here, "null" sits at the position of the menu's own tab.
        ifS_.Tab1(new Array(new object[] {
            ifS_.textScript_.textD[1515],
            ifS_.textScript_.textD[1516],
            ifS_.textScript_.textD[1787]
        }), new Array(new object[] {
            "Menue_Aerodynamik1",
            "Menue_Aerodynamik2",
            "null"
        }), windows[buffer]);
        ifS_.Tab2(new Array(ifS_.textScript_.textD[1787]), new Array("null"), windows[buffer]);
        ifS_.Absatz(ifS_.textScript_.textD[1788], 40, 155);
        ifS_.Absatz(ifS_.textScript_.textD[1789], 480, 155);
        ifS_.Absatz(ifS_.textScript_.textD[1790], 40, 385);
        // Turns the car about the vertical axis at 10 degrees per second, scaled by deltaTime so
        // the speed does not depend on frame rate.
        ifS_.car1_.transform.Rotate(Vector3.up * (10f * Time.deltaTime));
        GUI.BeginGroup(new Rect(190, 10, 1024, 768));
        ifS_.SetColor(new Color(1f, 1f, 1f, 0.3f));
        GUI.Box(new Rect(230, 360, 434, 210), string.Empty);
        // Places the render camera at a fixed pose every frame, so its image framed in the box
        // below always shows the same view.
        ifS_.cameraRTT_.transform.position = new Vector3(3.35411f, 1.845107f, -4.44332f);
        float str;
        Quaternion cameraRotation = ifS_.cameraRTT_.transform.rotation;
        cameraRotation.eulerAngles = new Vector3(27.10031f, 318.3607f, 357.7916f);
        ifS_.cameraRTT_.transform.rotation = cameraRotation;
        ifS_.SetColor(Color.white);
        // Draws the camera's render texture inside the translucent box and crops it to fill
        // 430x206.
        GUI.DrawTexture(new Rect(230, 360, 430, 206), ifS_.renderTexture, ScaleMode.ScaleAndCrop);
        GUI.EndGroup();
        // Training fuel panel. The qualifying and race panels below repeat the same layout at
        // other offsets.
        GUI.BeginGroup(new Rect(110, 190, 1024, 768));
        ifS_.SetColor(Color.blue);
        ifS_.Draw(new Rect(0, 128, 162, 19), ifS_.liste_balken);
        ifS_.SetColor(Color.grey);
        ifS_.Draw(new Rect(0, 148, 162, 24), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        // The slider returns a float between 0 and 350, and the cast truncates it, so 12.9 becomes
        // 12.
        ifS_.benzinTraining = (int)GUI.HorizontalSlider(new Rect(5, 155, 100, 20), ifS_.benzinTraining, 0f, 350f);
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(new Rect(0, 128, 162, 19), rS_.GetBenzin(ifS_.benzinTraining) + " l");
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        // The minus and plus buttons step by one litre unit and can briefly push the value to -1
        // or 351.
        if (GUI.Button(new Rect(115, 150, 20, 20), string.Empty))
        {
            ifS_.benzinTraining = ifS_.benzinTraining - 1;
            ifS_.sS_.PlaySound(8, 1);
        }
        ifS_.Draw(new Rect(115, 152, 16, 16), mmS_.bmpMinus);
        if (GUI.Button(new Rect(138, 150, 20, 20), string.Empty))
        {
            ifS_.benzinTraining = ifS_.benzinTraining + 1;
            ifS_.sS_.PlaySound(8, 1);
        }
        ifS_.Draw(new Rect(138, 152, 16, 16), mmS_.bmpPlus);
        // Clamping after the buttons keeps the value in 0..350, the same range as the slider.
        if (ifS_.benzinTraining < 0)
            ifS_.benzinTraining = 0;
        if (ifS_.benzinTraining > 350)
            ifS_.benzinTraining = 350;
        // Gauge scale: 0.34 pixels per unit, so 350 fills the full 119-pixel bar because 0.34 *
        // 350 = 119.
        str = 0.34f;
        ifS_.SetColor(Color.black);
        ifS_.Draw(new Rect(61, 0, 35, 119), rS_.bmpBenzinBalken);
        // The group starts 119 - 0.34 * value pixels down and clips the white bar, which is drawn
        // shifted up by the same amount so it lines up with the black bar. For value 100, the
        // group starts at 85 and only the lower 34 pixels show.
        GUI.BeginGroup(new Rect(61, 0 + (119 - str * ifS_.benzinTraining), 1024, 119));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0 - (119 - str * ifS_.benzinTraining), 35, 119), rS_.bmpBenzinBalken);
        GUI.EndGroup();
        GUI.EndGroup();
        // Qualifying fuel panel; the logic is the same as for training, applied to benzinQuali.
        GUI.BeginGroup(new Rect(550, 190, 1024, 768));
        ifS_.SetColor(Color.blue);
        ifS_.Draw(new Rect(0, 128, 162, 19), ifS_.liste_balken);
        ifS_.SetColor(Color.grey);
        ifS_.Draw(new Rect(0, 148, 162, 24), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        ifS_.benzinQuali = (int)GUI.HorizontalSlider(new Rect(5, 155, 100, 20), ifS_.benzinQuali, 0f, 350f);
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(new Rect(0, 128, 162, 19), rS_.GetBenzin(ifS_.benzinQuali) + " l");
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(new Rect(115, 150, 20, 20), string.Empty))
        {
            ifS_.benzinQuali = ifS_.benzinQuali - 1;
            ifS_.sS_.PlaySound(8, 1);
        }
        ifS_.Draw(new Rect(115, 152, 16, 16), mmS_.bmpMinus);
        if (GUI.Button(new Rect(138, 150, 20, 20), string.Empty))
        {
            ifS_.benzinQuali = ifS_.benzinQuali + 1;
            ifS_.sS_.PlaySound(8, 1);
        }
        ifS_.Draw(new Rect(138, 152, 16, 16), mmS_.bmpPlus);
        if (ifS_.benzinQuali < 0)
            ifS_.benzinQuali = 0;
        if (ifS_.benzinQuali > 350)
            ifS_.benzinQuali = 350;
        str = 0.34f;
        ifS_.SetColor(Color.black);
        ifS_.Draw(new Rect(61, 0, 35, 119), rS_.bmpBenzinBalken);
        GUI.BeginGroup(new Rect(61, 0 + (119 - str * ifS_.benzinQuali), 1024, 119));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0 - (119 - str * ifS_.benzinQuali), 35, 119), rS_.bmpBenzinBalken);
        GUI.EndGroup();
        GUI.EndGroup();
        // Race fuel panel; the logic is the same again, applied to benzinRennen.
        GUI.BeginGroup(new Rect(110, 420, 1024, 768));
        ifS_.SetColor(Color.blue);
        ifS_.Draw(new Rect(0, 128, 162, 19), ifS_.liste_balken);
        ifS_.SetColor(Color.grey);
        ifS_.Draw(new Rect(0, 148, 162, 24), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        ifS_.benzinRennen = (int)GUI.HorizontalSlider(new Rect(5, 155, 100, 20), ifS_.benzinRennen, 0f, 350f);
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(new Rect(0, 128, 162, 19), rS_.GetBenzin(ifS_.benzinRennen) + " l");
        ifS_.SetColor(Color.white);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(new Rect(115, 150, 20, 20), string.Empty))
        {
            ifS_.benzinRennen = ifS_.benzinRennen - 1;
            ifS_.sS_.PlaySound(8, 1);
        }
        ifS_.Draw(new Rect(115, 152, 16, 16), mmS_.bmpMinus);
        if (GUI.Button(new Rect(138, 150, 20, 20), string.Empty))
        {
            ifS_.benzinRennen = ifS_.benzinRennen + 1;
            ifS_.sS_.PlaySound(8, 1);
        }
        ifS_.Draw(new Rect(138, 152, 16, 16), mmS_.bmpPlus);
        if (ifS_.benzinRennen < 0)
            ifS_.benzinRennen = 0;
        if (ifS_.benzinRennen > 350)
            ifS_.benzinRennen = 350;
        str = 0.34f;
        ifS_.SetColor(Color.black);
        ifS_.Draw(new Rect(61, 0, 35, 119), rS_.bmpBenzinBalken);
        GUI.BeginGroup(new Rect(61, 0 + (119 - str * ifS_.benzinRennen), 1024, 119));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0 - (119 - str * ifS_.benzinRennen), 35, 119), rS_.bmpBenzinBalken);
        GUI.EndGroup();
        GUI.EndGroup();
    }
    /// <summary>
    /// First setup page. It prepares the model, draws the heading and the two tab rows, then leaves
    /// the setup controls to MenueSetup with page 1.
    /// </summary>
    public void Menue_Setup1 (int windowID)
    {
        SF_MenueSetup1();
        ifS_.Tutorial(ifS_.textScript_.textD[1412]);
        int buffer = 0;
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorGrey);
        GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[499]);
        ifS_.Tab1(new Array(new object[] {
            ifS_.textScript_.textD[1515],
            ifS_.textScript_.textD[1516],
            ifS_.textScript_.textD[1787]
        }), new Array(new object[] {
            "null",
            "Menue_Setup2",
            "Menue_Treibstoff"
        }), windows[buffer]);
        // Second tab row, whose first two tabs lead to the first aerodynamics and mechanics menus.
        ifS_.Tab2(new Array(new object[] {
            ifS_.textScript_.textD[1517],
            ifS_.textScript_.textD[1518],
            ifS_.textScript_.textD[1519]
        }), new Array(new object[] {
            "Menue_Aerodynamik1",
            "Menue_Mechanik1",
            "null"
        }), windows[buffer]);
        ifS_.Absatz(ifS_.textScript_.textD[400], 40, 155);
        // buffer is always 0 here, so window 0 and page 1 are passed on.
        MenueSetup(buffer, 1);
    }
    /// <summary>
    /// Second setup page. It matches Menue_Setup1 except for its paragraph text, its tab targets
    /// and page number 2.
    /// </summary>
    public void Menue_Setup2 (int windowID)
    {
        SF_MenueSetup1();
        ifS_.Tutorial(ifS_.textScript_.textD[1412]);
        int buffer = 0;
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorGrey);
        GUI.Label(new Rect(30, 45, 1024, 50), ifS_.textScript_.textD[499]);
        ifS_.Tab1(new Array(new object[] {
            ifS_.textScript_.textD[1515],
            ifS_.textScript_.textD[1516],
            ifS_.textScript_.textD[1787]
        }), new Array(new object[] {
            "Menue_Setup1",
            "null",
            "Menue_Treibstoff"
        }), windows[buffer]);
        // The second tab row here leads to the second aerodynamics and mechanics menus.
        ifS_.Tab2(new Array(new object[] {
            ifS_.textScript_.textD[1517],
            ifS_.textScript_.textD[1518],
            ifS_.textScript_.textD[1519]
        }), new Array(new object[] {
            "Menue_Aerodynamik2",
            "Menue_Mechanik2",
            "null"
        }), windows[buffer]);
        ifS_.Absatz(ifS_.textScript_.textD[401], 40, 155);
        // Draws the setup controls for page 2 in window 0.
        MenueSetup(buffer, 2);
    }
}
