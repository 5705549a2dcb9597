public partial class raceScript : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Draws the info panel for one driver of the player's team. driver picks the row whose
    /// Fahrerposition matches, and posy moves the whole panel down. The panel shows the name, the
    /// lap times, the speed and error stats, and fuel, tyre wear and tyre-choice indicators.
    /// </summary>
    public virtual void RenderDrvierInfos(int driver, int posy)
    {
        System.Boolean loc_true = true;

        // While messageBox is "MB_RaceSetup", the method returns before querying the database or
        // drawing anything.
        if (ifS_.messageBox == "MB_RaceSetup")
            return;

        // Single quotes in the team name are doubled so the name stays one SQL string literal; for
        // example, O'Neil becomes O''Neil.
        UnityScript.Lang.Array fZeile = dbScript_.GetDatabase("driver", (("WHERE Fahrerposition = " + driver) + " AND AktTeam = '") + (ifS_.myTeam[ifS_.tName] + "").Replace("'", "''") + "'");
        // The car's scene object is found by the name held in the driver's fID column, and its
        // carIconScript supplies every live race value drawn below.
        UnityEngine.GameObject fObject = UnityEngine.GameObject.Find(fZeile[ifS_.fID].ToString());
        carIconScript fCIS = (carIconScript)fObject.transform.GetComponent(typeof(carIconScript));

        // All later rectangles are relative to this group's origin at 810, 100+posy, and the group
        // must be closed by the EndGroup call at the end.
        UnityEngine.GUI.BeginGroup(new UnityEngine.Rect(810, 100 + posy, 1024, 768));
        // hintergrunds leisten
        ifS_.SetColor(ifS_.colorGrey);
        ifS_.Draw(new UnityEngine.Rect(0, 0, 200, 20), ifS_.liste_balken);
        ifS_.Draw(new UnityEngine.Rect(0, 20, 200, 48), ifS_.liste_balken);

        // icons
        ifS_.SetColor(UnityEngine.Color.white);
        ifS_.Draw(new UnityEngine.Rect(0, 70, 32, 32), this.iconMaxSpeed);
        ifS_.Draw(new UnityEngine.Rect(40, 70, 32, 32), this.iconDurchschnittsSpeed);
        ifS_.Draw(new UnityEngine.Rect(80, 70, 32, 32), this.iconFahrfehler);

        // treibstoff warning
        if (fCIS.benzin < 20)
        {
            // When fuel is below 20, the icon is drawn at 0.3 alpha while oneSec is below 1 and in
            // white otherwise, so it blinks.
            if (ifS_.oneSec < 1)
                ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));

            ifS_.Draw(new UnityEngine.Rect(182, 0, 18, 18), this.bmpBenzinIcon);
        }

        // reifen warning
        if (driver == 1)
        {
            // Driver 1 reads tyre wear from reifenZustand_1, and any other value reads
            // reifenZustand_2, indexed by the current tyre aktReifen.
            if (ifS_.reifenZustand_1[fCIS.aktReifen] < 20)
            {
                if (ifS_.oneSec < 1)
                    ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));

                // At x 162 the tyre warning sits just left of the fuel icon at 182.
                ifS_.Draw(new UnityEngine.Rect(162, -3, 25, 25), this.iconReifen);
            }
        }
        else
        {
            if (ifS_.reifenZustand_2[fCIS.aktReifen] < 20)
            {
                if (ifS_.oneSec < 1)
                    ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));

                ifS_.Draw(new UnityEngine.Rect(162, -3, 25, 25), this.iconReifen);
            }
        }

        // erste zeile namen
        ifS_.SetWrite(1, "UL", ifS_.colorGrey);
        // The label text is the first name, a space, then the last name.
        UnityScript.Lang.UnityRuntimeServices.Invoke(typeof(UnityEngine.GUI),
        "Label", new object[] { new UnityEngine.Rect(5, 0, 200, 20),
         (((fZeile[ifS_.fVorname] + " ")) + fZeile[ifS_.fName])},
         typeof(UnityEngine.MonoBehaviour));

        // labels links
        ifS_.SetWrite(5, "UL", ifS_.colorGrey);
        // The three captions are spaced 15 pixels apart to line up with the three right-aligned
        // values.
        UnityEngine.GUI.Label(new UnityEngine.Rect(5, 20, 200, 20), ifS_.textScript_.textD[1626]);
        UnityEngine.GUI.Label(new UnityEngine.Rect(5, 20 + 15, 200, 20), ifS_.textScript_.textD[1627]);
        UnityEngine.GUI.Label(new UnityEngine.Rect(5, 20 + 30, 200, 20), ifS_.textScript_.textD[1628]);

        // labels rechts
        ifS_.SetWrite(5, "UR", ifS_.colorGrey);
        if (fCIS.inBox == loc_true)
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect(5, 20, 200 - 5, 20), ifS_.textScript_.textD[1614]);
        }
        // When the car is both in the box and retired, both texts are drawn into the same
        // rectangle. When it is only in the box, the current lap time is not drawn.
        if (fCIS.ausgeschieden > 0)
        {
            UnityEngine.GUI.Label(new UnityEngine.Rect(5, 20, 200 - 5, 20), ifS_.textScript_.textD[1613]);
        }
        else
            if (fCIS.inBox != loc_true)
            {
                UnityEngine.GUI.Label(new UnityEngine.Rect(5, 20, 200 - 5, 20), GetRundenzeit(fCIS.lapTime, 6));
            }
        UnityEngine.GUI.Label(new UnityEngine.Rect(5, 20 + 15, 200 - 5, 20), GetRundenzeit(fCIS.lastLap, 6));
        UnityEngine.GUI.Label(new UnityEngine.Rect(5, 20 + 30, 200 - 5, 20), GetRundenzeit(fCIS.bestLap, 6));

        // 3 zeile
        // shadow 
        ifS_.SetWrite(5, "UC", UnityEngine.Color.black);
        // Each stat is drawn twice: first in black, then in white one pixel up and left, so the
        // black copy shows as a shadow.
        UnityEngine.GUI.Label(new UnityEngine.Rect(0, 70, 32, 32), fCIS.info_maxSpeed.ToString());
        // The average is the accumulated info_durchSpeed divided by ticks+1, which stays nonzero
        // at zero ticks; for example, 300 over 2 ticks gives 300/3 = 100.
        UnityEngine.GUI.Label(new UnityEngine.Rect(40, 70, 32, 32), (fCIS.info_durchSpeed / (fCIS.ticks + 1)).ToString());
        UnityEngine.GUI.Label(new UnityEngine.Rect(80, 70, 32, 32), fCIS.info_fahrfehler.ToString());

        ifS_.SetWrite(5, "UC", UnityEngine.Color.white);
        // text 
        UnityEngine.GUI.Label(new UnityEngine.Rect(-1, 70 - 1, 32, 32), fCIS.info_maxSpeed.ToString());
        UnityEngine.GUI.Label(new UnityEngine.Rect(40 - 1, 70 - 1, 32, 32), (fCIS.info_durchSpeed / (fCIS.ticks + 1)).ToString());
        UnityEngine.GUI.Label(new UnityEngine.Rect(80 - 1, 70 - 1, 32, 32), fCIS.info_fahrfehler.ToString());

        // 4 zeile
        // shadow 
        ifS_.SetWrite(5, "UC", UnityEngine.Color.black);
        // The fourth row shows the _last values in brackets, 15 pixels below the current ones.
        UnityEngine.GUI.Label(new UnityEngine.Rect(0, 70 + 15, 32, 32), "[" + fCIS.info_maxSpeed_last.ToString() + "]");
        UnityEngine.GUI.Label(new UnityEngine.Rect(40, 70 + 15, 32, 32), "[" + fCIS.info_durchSpeed_last.ToString() + "]");
        UnityEngine.GUI.Label(new UnityEngine.Rect(80, 70 + 15, 32, 32), "[" + fCIS.info_fahrfehler_last.ToString() + "]");

        ifS_.SetWrite(5, "UC", UnityEngine.Color.white);
        // text 
        UnityEngine.GUI.Label(new UnityEngine.Rect(-1, 70 + 14, 32, 32), "[" + fCIS.info_maxSpeed_last.ToString() + "]");
        UnityEngine.GUI.Label(new UnityEngine.Rect(40 - 1, 70 + 14, 32, 32), "[" + fCIS.info_durchSpeed_last.ToString() + "]");
        UnityEngine.GUI.Label(new UnityEngine.Rect(80 - 1, 70 + 14, 32, 32), "[" + fCIS.info_fahrfehler_last.ToString() + "]");


        // Each tyre icon is first reset to 0.3 alpha, so it stays dimmed unless its own flag is
        // set and is never left white by the previous icon.
        ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
        if (fCIS.useReifenSoft == loc_true)
            ifS_.SetColor(UnityEngine.Color.white);
        ifS_.Draw(new UnityEngine.Rect(120, 70, 32, 40), this.bmpReifenSoft);

        ifS_.SetColor(new UnityEngine.Color(1, 1, 1, 0.3f));
        if (fCIS.useReifenHard == loc_true)
            ifS_.SetColor(UnityEngine.Color.white);
        ifS_.Draw(new UnityEngine.Rect(160, 70, 32, 40), this.bmpReifenHard);

        UnityEngine.GUI.EndGroup();
    }
}
