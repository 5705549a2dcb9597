/*
 * Draws a modal contract-extension dialog for the selected driver with Unity's immediate-mode GUI,
 * redrawn on every GUI pass while it is the active message box. It loads the driver's row from the
 * "driver" table and derives a success chance from the salary and bonus sliders. It then shows the
 * driver's details and the offered terms, and lets the player adjust the sliders. On submit it
 * rolls a random number and, if the chance beats it, writes the new terms back; the outcome values
 * are buffered for the "MB_AngebotErgebnis" box that follows.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class fahrermenueScript : MonoBehaviour {

    public virtual void MB_VertragVerlaengern() {
        var h_sql = string.Empty;
        Rect rect = new Rect(0, 0, 1, 1);
        var fahrer = new UnityScript.Lang.Array();
        // The result is indexed directly by the ifS_ field constants below, so it is used as the
        // columns of the one row matching selDriver.
        fahrer = dbScript_.GetDatabase("driver", RuntimeServices.op_Addition("WHERE ID = ", selDriver.ToString()));
        // With no matching driver the dialog closes itself by clearing messageBox and returns
        // before anything is drawn.
        if (fahrer.length <= 0) {
            ifS_.messageBox = string.Empty;
            return;
        }
        // Slider positions are scaled to money: salary and win bonus step by 10000 and the
        // championship bonus by 50000, so a salary slider at 25 offers 250000. The chance is
        // judged against a minimum salary derived from the driver's current salary.
        var erfolgsaussicht = GetFahrerErfolgsaussicht(GetFahrerMindestgehalt(RuntimeServices.UnboxInt32(fahrer[ifS_.fGehalt])), (sliderGehalt * 10000), (sliderWMPraemie * 50000), (sliderSiegpraemie * 10000));
        ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
        ifS_.Draw(new Rect(0, 0, Screen.width, Screen.height), ifS_.liste_balken);
        // The 700x600 panel is centred: on a 1920x1080 screen it starts at x 610, y 240, and every
        // later rectangle is relative to it.
        GUI.BeginGroup(new Rect((Screen.width / 2 - 350), (Screen.height / 2 - 300), 700, 600));
        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 700, 600), string.Empty);
        ifS_.SetWrite(3, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(30, 30, 500, 300), ifS_.textScript_.textD[41]);
        GUI.skin = ifS_.guiSkinCloseButton;
        ifS_.SetColor(Color.white);
        // The close button in the panel's top-right corner discards the offer and resets the
        // sliders.
        if (GUI.Button(new Rect(645, 15, 48, 48), string.Empty)) {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1f);
            ResetEinstellungen();
        }
        GUI.skin = ifS_.guiSkinButton;
        rect = new Rect(190, 500, 140, 30);
        ifS_.SetColor(Color.white);
        // The accept button submits the offer using the chance computed this pass.
        if (GUI.Button(rect, string.Empty)) {
            ifS_.sS_.PlaySound(8, 1f);
            buf_erfolgsaussicht = erfolgsaussicht;
            // The integer Random.Range excludes its upper bound, so the roll is 0 to 99; both
            // values are kept for the result box.
            buf_erfolgsaussicht2 = UnityEngine.Random.Range(0, 100);
            ifS_.messageBox = "MB_AngebotErgebnis";
            dbScript_.OpenDatabase("driver");
            h_sql = RuntimeServices.op_Addition(" WHERE ID = ", selDriver.ToString());
            // This column is set to a random value from 1 to 19 on every submission, whether or
            // not the offer succeeds.
            dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Vertragsangebot = ", UnityEngine.Random.Range(1, 20).ToString()), h_sql));
            dbScript_.CloseDatabase();
            // Success requires the chance to be strictly greater than the roll: a chance of 0
            // never succeeds, 100 always does, and 50 succeeds for rolls 0 to 49.
            if (!(buf_erfolgsaussicht <= buf_erfolgsaussicht2)) {
                dbScript_.OpenDatabase("driver");
                h_sql = RuntimeServices.op_Addition(" WHERE ID = ", selDriver.ToString());
                dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Vertragsende = ", ((vINT(fahrer[ifS_.fVertragsende]) + sliderVertragsende + 1)).ToString()), h_sql));
                dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Gehalt = ", (sliderGehalt * 10000).ToString()), h_sql));
                dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WMPraemie = ", (sliderWMPraemie * 50000).ToString()), h_sql));
                dbScript_.UpdateDB("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("Siegpraemie = ", (sliderSiegpraemie * 10000).ToString()), h_sql));
                dbScript_.CloseDatabase();
            }
            // Sliders are reset after both outcomes, while messageBox now points at the result
            // box.
            ResetEinstellungen();
        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(rect, ifS_.textScript_.textD[6]);
        GUI.skin = ifS_.guiSkinButton;
        rect = new Rect(370, 500, 140, 30);
        ifS_.SetColor(Color.white);
        // The second button cancels like the close button: no database change, sliders reset.
        if (GUI.Button(rect, string.Empty)) {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1f);
            ResetEinstellungen();
        }
        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(rect, ifS_.textScript_.textD[46]);
        ifS_.Absatz(ifS_.textScript_.textD[18], 50, 65);
        ifS_.Absatz(ifS_.textScript_.textD[58], 50, 265);
        ifS_.Absatz(ifS_.textScript_.textD[82], 50, 420);
        ifS_.SetWrite(4, "UC", ifS_.colorGrey);
        // A text is shown only when the chance is exactly one of these seven values; any other
        // value leaves this line empty.
        switch (erfolgsaussicht) {
            case 0:
                GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[83]);
                break;
            case 15:
                GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[84]);
                break;
            case 30:
                GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[85]);
                break;
            case 50:
                GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[86]);
                break;
            case 70:
                GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[87]);
                break;
            case 85:
                GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[88]);
                break;
            case 100:
                GUI.Label(new Rect(0, 435, 700, 50), ifS_.textScript_.textD[89]);
                break;
        }
        // Nested group for the portrait frame, the driver picture chosen by its stored picture
        // index, and the talent stars.
        GUI.BeginGroup(new Rect(133, 90, 1024, 768));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0, 0, 128, 256), ifS_.foto);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(15, 17, 128, 128), ifS_.driverPics[RuntimeServices.UnboxInt32(fahrer[ifS_.fPic])]);
        ifS_.Sterne(23, 120, RuntimeServices.UnboxSingle(fahrer[ifS_.fTalent]));
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(268, 73, 1024, 768));
        ifS_.SetColor(Color.white);
        ifS_.RenderNation(RuntimeServices.UnboxInt32(fahrer[ifS_.fNation]), 0, 35);
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(0, 0, 740, 200), RuntimeServices.op_Addition(RuntimeServices.op_Addition(fahrer[ifS_.fVorname], " "), fahrer[ifS_.fName]));
        ifS_.SetWrite(1, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(26, 32, 740, 200), RuntimeServices.op_Addition(RuntimeServices.op_Addition(fahrer[ifS_.fAge], " "), ifS_.textScript_.textD[19]));
        ifS_.SetWrite(0, "UL", ifS_.colorGrey);
        ifS_.Draw(new Rect(0, 55, 305, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 55, 300, 19), ifS_.textScript_.textD[20]);
        ifS_.Draw(new Rect(0, 75, 305, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 75, 300, 19), ifS_.textScript_.textD[21]);
        ifS_.Draw(new Rect(0, 95, 305, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 95, 300, 19), ifS_.textScript_.textD[10]);
        ifS_.Draw(new Rect(0, 115, 305, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 115, 300, 19), ifS_.textScript_.textD[12]);
        ifS_.Draw(new Rect(0, 135, 305, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 135, 300, 19), ifS_.textScript_.textD[14]);
        ifS_.SetWrite(1, "UR", ifS_.colorGrey);
        GUI.Label(new Rect(0, 55, 300, 19), RuntimeServices.op_Addition(RuntimeServices.op_Addition(fahrer[ifS_.fGewicht], " "), ifS_.textScript_.textD[22]));
        GUI.Label(new Rect(0, 75, 300, 19), ifS_.GetDatum(RuntimeServices.UnboxInt32(fahrer[ifS_.fGeburtstag]), false));
        // An empty current-team string falls back to a fixed text instead of a blank cell.
        if (UnityScript.Lang.Extensions.get_length(vSTRING(fahrer[ifS_.fAktTeam])) > 0) {
            GUI.Label(new Rect(2, 95, 300, 19), (fahrer[ifS_.fAktTeam]).ToString());
        } else {
            GUI.Label(new Rect(2, 95, 300, 19), ifS_.textScript_.textD[17]);
        }
        GUI.Label(new Rect(0, 115, 300, 19), ifS_.GetKlasse(RuntimeServices.UnboxInt32(fahrer[ifS_.fKlasse])));
        // The contract-end line is drawn only when the stored end is positive.
        if (vINT(fahrer[ifS_.fVertragsende]) > 0) {
            GUI.Label(new Rect(0, 135, 300, 19), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ifS_.GetDatum(365, true), " "), (fahrer[ifS_.fVertragsende]).ToString()));
        }
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(50, 290, 1024, 768));
        ifS_.SetWrite(0, "UL", ifS_.colorGrey);
        ifS_.Draw(new Rect(0, 0, 425, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 0, 420, 19), ifS_.textScript_.textD[60]);
        ifS_.Draw(new Rect(0, 20, 425, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[27]);
        ifS_.Draw(new Rect(0, 40, 425, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[28]);
        ifS_.Draw(new Rect(0, 60, 425, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 60, 420, 19), ifS_.textScript_.textD[29]);
        ifS_.Draw(new Rect(0, 80, 425, 19), ifS_.liste_balken);
        GUI.Label(new Rect(2, 80, 420, 19), ifS_.textScript_.textD[26]);
        ifS_.SetWrite(1, "UR", ifS_.colorGrey);
        // The right-aligned values share rows with the left-aligned captions above; the first row
        // shows the minimum salary that the success chance compares against.
        GUI.Label(new Rect(2, 0, 420, 19), ifS_.GetMoney(GetFahrerMindestgehalt(RuntimeServices.UnboxInt32(fahrer[ifS_.fGehalt]))));
        GUI.Label(new Rect(2, 20, 420, 19), ifS_.GetMoney((sliderGehalt * 10000)));
        GUI.Label(new Rect(2, 40, 420, 19), ifS_.GetMoney((sliderWMPraemie * 50000)));
        GUI.Label(new Rect(2, 60, 420, 19), ifS_.GetMoney((sliderSiegpraemie * 10000)));
        GUI.Label(new Rect(2, 80, 420, 19), RuntimeServices.op_Addition(RuntimeServices.op_Addition(ifS_.GetDatum(365, true), " "), ((vINT(fahrer[ifS_.fVertragsende]) + sliderVertragsende + 1)).ToString()));
        ifS_.SetColor(Color.white);
        // GUI.HorizontalSlider returns a float that is truncated to int and stored back, so the
        // slider keeps its position between passes.
        sliderGehalt = (int)GUI.HorizontalSlider(new Rect(430, 23, 180, 20), sliderGehalt, 0, 100);
        sliderWMPraemie = (int)GUI.HorizontalSlider(new Rect(430, 43, 180, 20), sliderWMPraemie, 0, 100);
        sliderSiegpraemie = (int)GUI.HorizontalSlider(new Rect(430, 63, 180, 20), sliderSiegpraemie, 0, 100);
        sliderVertragsende = (int)GUI.HorizontalSlider(new Rect(430, 83, 180, 20), sliderVertragsende, 0, 5);
        GUI.EndGroup();
        // Closes the outer panel group; every BeginGroup above must be matched by an EndGroup in
        // the same order.
        GUI.EndGroup();
    }
}
