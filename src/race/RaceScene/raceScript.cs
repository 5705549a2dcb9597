/*
 * Prepares a race-scene session once per start request and works out each car icon's driving
 * values. SF_Race does its work only while ifS_.startFunction is set. It reads the display toggles
 * from PlayerPrefs and resets per-session state. It then looks up the player's two drivers and
 * their engineers through dbScript_, spawns the track, the markers and one carIconScript icon per
 * eligible driver, and gathers the icons into cars and carScripts before calling SetKomponenten
 * and InitWetter. Player cars get bonuses from eighteen per-slot setup choices held in ifS_, while
 * NPC cars get fixed bonuses plus terms from team strength. AutoSetup runs the player calculation
 * again from base values for selectedDriver and ends with SetKomponentenInRace.
 */
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

public partial class raceScript : MonoBehaviour
{
    /// <summary>
    /// Doubles every single quote so the value stays inside the quoted literal of a WHERE filter,
    /// for example ab'c becomes ab''c. A null value gives an empty string, and a non-string value
    /// goes through ToString first, so the int 7 becomes 7.
    /// </summary>
    private static string EscapeSqlText(object value)
    {
        return value == null ? string.Empty : value.ToString().Replace("'", "''");
    }

    /// <summary>
    /// Does all its work only when ifS_.startFunction is true and clears that flag at once, so
    /// repeated calls do nothing until the flag is set again. The order matters: old car icons are
    /// untagged before new ones are spawned, the track is instantiated before its waypoints are
    /// searched, and cars and carScripts are collected only after every icon exists, because
    /// SetKomponenten and InitWetter run last.
    /// </summary>
    public virtual void SF_Race()
    {
        // This is the starting handling given to every new icon. The cast through float and back
        // to int leaves it at 0.
        int baseHandling = ((int) 0);
        if (ifS_.startFunction)
        {
            // The flag is cleared before any other work, so even if a later step throws, the next
            // call does not run the setup again.
            ifS_.startFunction = false;
            // A missing key falls back to a default: opponents on, eliminated off, scenes on. Any
            // nonzero stored value counts as on, so a stored 2 behaves like 1.
            int gegnerPref = PlayerPrefs.GetInt("toggleGegner", 1);
            int ausgeschiedenPref = PlayerPrefs.GetInt("toggleAusgeschieden", 0);
            int szenenPref = PlayerPrefs.GetInt("raceScenes", 1);
            if (gegnerPref != 0)
            {
                toggleGegner = true;
            }
            else
            {
                toggleGegner = false;
            }
            if (ausgeschiedenPref != 0)
            {
                toggleAusgeschieden = true;
            }
            else
            {
                toggleAusgeschieden = false;
            }
            if (szenenPref != 0)
            {
                toggleSzenen = true;
            }
            else
            {
                toggleSzenen = false;
            }
            // Per-session flags and counters start fresh here, before any icon exists.
            ranking = false;
            int index = 0;
            GameObject carIcon = null;
            GameObject logo = null;
            ifS_.reifenregel = false;
            raceAbstandsTimer = 0;
            // Tyre wear is reset to 100 for events 0 and 1 only. For event 2, the one paired with
            // benzinRennen below, the wear values carry over from earlier sessions. Both arrays
            // must hold at least 12 entries.
            if ((ifS_.nextEvent == 0) || (ifS_.nextEvent == 1))
            {
                for (int i = 0; i < 12; i++)
                {
                    ifS_.reifenZustand_1[i] = 100;
                    ifS_.reifenZustand_2[i] = 100;
                }
            }
            // The check only asks whether some object tagged car exists, and the loop then walks
            // the cars array stored by the previous call.
            if ((bool) GameObject.FindGameObjectWithTag("car"))
            {
                GameObject[] oldCars = cars;
                for (int j = 0; j < oldCars.Length; j++)
                {
                    GameObject oldCar = oldCars[j];

                    // Unity's Destroy only takes effect at the end of the frame. Without clearing
                    // the tag, the FindGameObjectsWithTag("car") call at the end of this same
                    // method would still return these old icons and mix them into cars and
                    // carScripts.
                    oldCar.tag = string.Empty;
                    UnityEngine.Object.Destroy(((UnityEngine.Object) oldCar));
                }
            }
            dbScript dbScript_ = this.dbScript_;
            string tableName = "driver";
            // Selects the positioned drivers of the player's team, whose name is
            // ifS_.myTeam[ifS_.tName], escaped for the quoted literal.
            string driverFilter = "WHERE Fahrerposition > 0 AND AktTeam = '" + EscapeSqlText(ifS_.myTeam[ifS_.tName]) + "'";

            // GetDatabase returns one flat Array: each row takes fSize consecutive slots, and a
            // field is read at the row start plus its field offset. That is why the loop below
            // steps index by fSize and reads index + ifS_.fPic and so on.
            Array database = dbScript_.GetDatabase(tableName, driverFilter);
            index = 0;
            while (index < database.length)
            {
                // Fahrerposition 1 fills the first picture and engineer slot, and any other value
                // fills the second. If more rows match than two, later rows overwrite earlier
                // ones. If no row matches, both slots keep the values from before.
                if (RuntimeServices.EqualityOperator(database[index + ifS_.fFahrerposition], 1))
                {
                    driverPic1 = RuntimeServices.UnboxInt32(database[index + ifS_.fPic]);
                    this.renningenieur1Name = (string) RuntimeServices.Coerce((database[index + ifS_.fRenningenieur]),
                        typeof (string));
                }
                else
                {
                    driverPic2 = RuntimeServices.UnboxInt32(database[index + ifS_.fPic]);
                    this.renningenieur2Name = (string) RuntimeServices.Coerce((database[index + ifS_.fRenningenieur]),
                        typeof (string));
                }
                index += ifS_.fSize;
            }
            // The engineer's talent is looked up only when a name was stored. The read at
            // ifS_.pTalent has no row offset, so it takes the talent from the first row returned
            // for that name.
            if (UnityScript.Lang.Extensions.get_length(this.renningenieur1Name) > 0)
            {
                database = dbScript_.GetDatabase("mitarbeiter",
                    Boo.Lang.Runtime.RuntimeServices.op_Addition(
                        Boo.Lang.Runtime.RuntimeServices.op_Addition("WHERE Name = '",
                            EscapeSqlText(renningenieur1Name)), "'"));
                renningenieur1 = RuntimeServices.UnboxInt32(database[ifS_.pTalent]);
            }
            if (UnityScript.Lang.Extensions.get_length(this.renningenieur2Name) > 0)
            {
                database = dbScript_.GetDatabase("mitarbeiter",
                    Boo.Lang.Runtime.RuntimeServices.op_Addition(
                        Boo.Lang.Runtime.RuntimeServices.op_Addition("WHERE Name = '",
                            EscapeSqlText(renningenieur2Name)), "'"));
                renningenieur2 = RuntimeServices.UnboxInt32(database[ifS_.pTalent]);
            }
            raceOver = false;
            selectedDriver = 1;
            // Events 0 and 2 get 4320000 and every other event gets 1440000, one third of that.
            // Only the second branch also resets qualiSession to 0.
            if ((ifS_.nextEvent == 0) || (ifS_.nextEvent == 2))
            {
                raceTime = 4320000;
            }
            else
            {
                raceTime = 1440000;
                qualiSession = 0;
            }
            // When messageBox is already MB_RaceScene, the render camera's position, rotation and
            // cameraRotation are left as they were.
            if (ifS_.messageBox != "MB_RaceScene")
            {
                ifS_.cameraRTT_.transform.position = new Vector3(0, 0, 0);
                Vector3 eulers;
                eulers = new Vector3(0, 0, 0);
                // Transform.rotation hands back a Quaternion value, not a reference. The edited
                // copy has to be assigned back, otherwise setting eulerAngles would change nothing
                // on the camera.
                Quaternion rotation = ifS_.cameraRTT_.transform.rotation;
                rotation.eulerAngles = (eulers);
                ifS_.cameraRTT_.transform.rotation = (rotation);
                cameraRotation = new Vector3(34, -25.8f, 0);
            }
            raceLights_ =
                ((GameObject)
                    (UnityEngine.Object.Instantiate(raceLights, new Vector3(0, 0, 0),
                        Quaternion.Euler(0, 0, 0))));
            wolken_ = ((GameObject)(UnityEngine.Object.Instantiate(wolken, new Vector3(0, -1.6f,
                -26.94751f), Quaternion.Euler(0, 0, 0))));
            // Both marker icons and car1_ are placed at 9999999 on each axis rather than at a
            // track position.
            iconErster_ = ((GameObject)
                (UnityEngine.Object.Instantiate(iconErster, new Vector3(9999999, 9999999,
                    9999999), Quaternion.Euler(0, 0, 0))));
            iconErster_.name = "iconErster";
            iconSelect_ = ((GameObject)
                (UnityEngine.Object.Instantiate(iconSelect, new Vector3(9999999, 9999999,
                    9999999), Quaternion.Euler(0, 0, 0))));
            iconSelect_.name = "iconSelect";
            ifS_.car1_.transform.position = new Vector3(9999999, 9999999, 9999999);
            // The track prefab comes from raceTracks, indexed by the calendar entry
            // ifS_.streckenkalender[ifS_.nextRace]. Both arrays must cover those indices.
            trackModel_ = ((GameObject)
                (UnityEngine.Object.Instantiate(raceTracks[ifS_.streckenkalender[ifS_.nextRace]],
                    new Vector3(0, 0, 0),
                    Quaternion.Euler(0, 0, 0))));
            // The waypoint search has to come after the track is instantiated so that the new
            // track's waypoints are included in the result.
            waypoints = GameObject.FindGameObjectsWithTag("waypoint");
            GameObject[] waypointList = waypoints;
            for (int k = 0; k < waypointList.Length; k++)
            {
                // Only the first waypoint named wayPoint_0 gets the start icon, and the break
                // stops the search there. Vector3 is a value type, so the raised y of plus 0.5 is
                // written back through a copied position.
                if (waypointList[k].name == "wayPoint_0")
                {
                    iconStart_ = ((GameObject)
                        (UnityEngine.Object.Instantiate(iconStart, waypointList[k].transform.position,
                            Quaternion.Euler(0, 0, 0))));
                    float startY = iconStart_.transform.position.y + 0.5f;
                    Vector3 position = iconStart_.transform.position;
                    position.y = startY;
                    iconStart_.transform.position = position;
                    break;
                }
            }
            // This query covers every team, not only the player's: drivers with Nachwuchs 0, a
            // non-empty team, Klasse 1, Age above 17 and a positive Fahrerposition. The result
            // uses the same flat row layout as before.
            database = dbScript_.GetDatabase("driver",
                "WHERE Nachwuchs = 0 AND AktTeam != '' AND Klasse = 1 AND Age > 17 AND Fahrerposition > 0");
            // Every car icon is spawned at wayPoint_0's position, found by name here and not from
            // the waypoint loop above.
            GameObject startPoint = GameObject.Find("wayPoint_0");
            index = 0;
            while (index < database.length)
            {
                dbScript teamsDb = dbScript_;
                string tableName2 = "teams";
                // Each driver's team row is fetched by that driver's AktTeam. teamData is then
                // read without a row offset, so fields come from the first matching team row.
                string teamFilter = "WHERE Name = '" + EscapeSqlText(database[index + ifS_.fAktTeam]) + "'";

                Array teamData = teamsDb.GetDatabase(tableName2, teamFilter);
                // Outside a test drive every selected driver gets an icon. During a test drive,
                // drivers of teams whose tSpieler is 0 are skipped, leaving only cars of teams
                // with a nonzero tSpieler.
                if (!ifS_.testfahrt || (!RuntimeServices.EqualityOperator(teamData[ifS_.tSpieler], 0)))
                {
                    carIcon = ((GameObject)
                        (UnityEngine.Object.Instantiate(iconCar, startPoint.transform.position,
                            Quaternion.Euler(0, 0, 0))));
                    // The icon is named after its driver's fID as text, so an ID of 17 gives the
                    // name 17.
                    carIcon.name = database[index + ifS_.fID].ToString();
                    logo = ((Component) carIcon.transform.Find("logo")).gameObject;
                    // The logo material is chosen from iconMaterials by the team's tLogo value,
                    // which must be a valid index.
                    logo.renderer.material = iconMaterials[RuntimeServices.UnboxInt32(teamData[ifS_.tLogo])];
                    carIconScript ciS_ = (carIconScript) ((Component) carIcon.transform).GetComponent(typeof (carIconScript));
                    ciS_.id = RuntimeServices.UnboxInt32(database[index + ifS_.fID]);
                    // These base values, max_speed 2.5, beschleunigung 0.015 and zero curve speed,
                    // braking and handling, match the ones AutoSetup resets to. That keeps both
                    // calculations on the same starting point.
                    ciS_.anweisung = 4;
                    ciS_.max_speed = 2.5f;
                    ciS_.beschleunigung = 0.015f;
                    ciS_.kurvenspeed = 0;
                    ciS_.bremskraft = 0;
                    ciS_.handling = ((int) (float) baseHandling);
                    ciS_.fahrerposition = RuntimeServices.UnboxInt32(database[index + ifS_.fFahrerposition]);
                    ciS_.aktEvent = ifS_.nextEvent;
                    // Name, first name and team columns are coerced to string when they are not
                    // already strings, so the casts below do not fail on other column types.
                    object textValue = database[index + ifS_.fName];

                    if (!(textValue is string))
                    {
                        textValue = RuntimeServices.Coerce(textValue, typeof(string));
                    }
                    ciS_.name_ = (((string) textValue));
                    textValue = database[index + ifS_.fVorname];
                    if (!(textValue is string))
                    {
                        textValue = RuntimeServices.Coerce(textValue, typeof(string));
                    }
                    ciS_.vorname = ((string) textValue);
                    textValue = database[index + ifS_.fAktTeam];
                    if (!(textValue is string))
                    {
                        textValue = RuntimeServices.Coerce(textValue, typeof(string));
                    }
                    ciS_.team = ((string) textValue);
                    ciS_.pos = RuntimeServices.UnboxInt32(database[index + ifS_.fPos]);
                    // Icons are stored by their fPos value. Two drivers with the same position
                    // leave only the later icon in that slot.
                    carPositionArray[ciS_.pos] = carIcon;
                    // A team whose tSpieler is 0 gives an NPC car. Any other value marks the car
                    // as the player's, which sends it through the setup tables further down.
                    if (RuntimeServices.EqualityOperator(teamData[ifS_.tSpieler], 0))
                    {
                        ciS_.npc = true;
                    }
                    else
                    {
                        ciS_.npc = false;
                    }
                    ciS_.fTalent = RuntimeServices.UnboxSingle(database[index + ifS_.fTalent]);
                    ciS_.fKurvenfahrt = RuntimeServices.UnboxSingle(database[index + ifS_.fKurvenfahrt]);
                    ciS_.fStarter = RuntimeServices.UnboxSingle(database[index + ifS_.fStarter]);
                    ciS_.fVorsichtig = RuntimeServices.UnboxSingle(database[index + ifS_.fVorsichtig]);
                    ciS_.fUeberholexperte =
                        RuntimeServices.UnboxSingle(database[index + ifS_.fUeberholexperte]);
                    ciS_.fBlocker = RuntimeServices.UnboxSingle(database[index + ifS_.fBlocker]);
                    ciS_.fRegenfahrer = RuntimeServices.UnboxSingle(database[index + ifS_.fRegenfahrer]);
                    ciS_.fTeamgeist = RuntimeServices.UnboxSingle(database[index + ifS_.fTeamgeist]);
                    ciS_.fReifenschonend =
                        RuntimeServices.UnboxSingle(database[index + ifS_.fReifenschonend]);
                    ciS_.fSpritsparend = RuntimeServices.UnboxSingle(database[index + ifS_.fSpritsparend]);
                    ciS_.fQualifikationsexperte =
                        RuntimeServices.UnboxSingle(database[index + ifS_.fQualifikationsexperte]);
                    ciS_.fSponsormagnet = RuntimeServices.UnboxSingle(database[index + ifS_.fSponsormagnet]);
                    ciS_.fFanliebling = RuntimeServices.UnboxSingle(database[index + ifS_.fFanliebling]);
                    ciS_.fSiegeswillen = RuntimeServices.UnboxSingle(database[index + ifS_.fSiegeswillen]);
                    ciS_.fEgoist = RuntimeServices.UnboxSingle(database[index + ifS_.fEgoist]);
                    ciS_.fReifenliebhaber =
                        RuntimeServices.UnboxSingle(database[index + ifS_.fReifenliebhaber]);
                    ciS_.fTeamduellant = RuntimeServices.UnboxSingle(database[index + ifS_.fTeamduellant]);
                    // For a driver of the player's own team whose fTeamgeist is exactly 0, the
                    // matching engineer talent is doubled. For example, a talent of 30 in slot 1
                    // becomes 60. Positions other than 1 and 2 change nothing, and the doubling
                    // happens once for each qualifying driver.
                    if ((ciS_.fTeamgeist == 0) && RuntimeServices.EqualityOperator(ciS_.team, ifS_.myTeam[ifS_.tName]))
                    {
                        switch (ciS_.fahrerposition)
                        {
                            case 1:
                                renningenieur1 *= 2;
                                break;
                            case 2:
                                renningenieur2 *= 2;
                                break;
                        }
                    }
                    // Default fuel by event: 350 for events 0 and 2, and 50 for event 1. For any
                    // other event value benzin keeps the icon's own value.
                    if (ifS_.nextEvent == 0)
                    {
                        ciS_.benzin = 350;
                    }
                    if (ifS_.nextEvent == 1)
                    {
                        ciS_.benzin = 50;
                    }
                    if (ifS_.nextEvent == 2)
                    {
                        ciS_.benzin = 350;
                    }
                    // Player cars replace the defaults with the fuel chosen for that event:
                    // benzinTraining, benzinQuali or benzinRennen.
                    if (!ciS_.npc)
                    {
                        if (ifS_.nextEvent == 0)
                        {
                            ciS_.benzin = ifS_.benzinTraining;
                        }
                        if (ifS_.nextEvent == 1)
                        {
                            ciS_.benzin = ifS_.benzinQuali;
                        }
                        if (ifS_.nextEvent == 2)
                        {
                            ciS_.benzin = ifS_.benzinRennen;
                        }
                    }
                    // These accumulators start at zero for each icon and are added to the icon's
                    // fields only once, at the end of the NPC or the player branch.
                    float speedBonus = 0;
                    float curveBonus = 0;
                    float accelBonus = 0;
                    float miscBonus = 0;
                    float handlingBonus = 0;
                    float gripBonus = 0;
                    float fuelBonus = 0;
                    float brakeBonus = 0;
                    // The fixed NPC sums come to speed 0.19, curve 0.08, acceleration 0.002, grip
                    // 0.004, brake 0.02, handling 9 and fuel 0.0002. These are exactly the totals
                    // a player car gets with every setup choice at 2. Before the strength terms
                    // this gives max_speed 2.69, beschleunigung 0.0174, kurvenspeed 0.084,
                    // bremskraft 0.02 and handling 9.
                    if (ciS_.npc)
                    {
                        speedBonus += 0.03f;
                        curveBonus += 0.03f;
                        speedBonus += 0.03f;
                        curveBonus += 0.03f;
                        speedBonus += 0.01f;
                        curveBonus += 0.01f;
                        speedBonus += 0.01f;
                        curveBonus += 0.01f;
                        accelBonus += 0.001f;
                        miscBonus += 0.01f;
                        handlingBonus += 3;
                        miscBonus += 0.01f;
                        gripBonus += 0.001f;
                        speedBonus += 0.01f;
                        gripBonus += 0.001f;
                        speedBonus += 0.01f;
                        gripBonus += 0.001f;
                        miscBonus += 0.01f;
                        gripBonus += 0.001f;
                        miscBonus += 0.01f;
                        handlingBonus += 3;
                        miscBonus += 0.01f;
                        handlingBonus += 3;
                        miscBonus += 0.01f;
                        brakeBonus += 0.01f;
                        miscBonus += 0.01f;
                        brakeBonus += 0.01f;
                        miscBonus += 0.01f;
                        accelBonus += 0.001f;
                        speedBonus += 0.03f;
                        speedBonus += 0.02f;
                        miscBonus += 0.01f;
                        speedBonus += 0.02f;
                        miscBonus += 0.01f;
                        speedBonus += 0.02f;
                        fuelBonus += 0.0002f;
                        ciS_.max_speed = (ciS_.max_speed + speedBonus);
                        ciS_.beschleunigung = ciS_.beschleunigung + accelBonus;
                        ciS_.kurvenspeed = ciS_.kurvenspeed + curveBonus;
                        // Grip counts in full toward curve speed and at one tenth toward
                        // acceleration. A grip of 0.004 adds 0.004 to kurvenspeed and 0.0004 to
                        // beschleunigung.
                        ciS_.kurvenspeed = ciS_.kurvenspeed + gripBonus;
                        ciS_.beschleunigung = ciS_.beschleunigung + gripBonus*0.1f;
                        ciS_.bremskraft = ciS_.bremskraft + brakeBonus;
                        ciS_.handling = ((int) (ciS_.handling + handlingBonus));
                        ciS_.verbrauchBonus = ciS_.verbrauchBonus + fuelBonus;
                        // The team strength column is untyped, so the division is dispatched at
                        // runtime and the result is unboxed to float. With a strength of 43,
                        // acceleration gains 43 / 4.3 / 10000 = 0.001, max_speed gains 43 / 1.8 /
                        // 100 ≈ 0.239, and kurvenspeed gains 43 / 1.7 / 250 ≈ 0.101.
                        float strength =
                            RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Division",
                                teamData[ifS_.tStaerke],
                                4.3f));
                        ciS_.beschleunigung = ciS_.beschleunigung + strength/10000;
                        strength =
                            RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Division",
                                teamData[ifS_.tStaerke],
                                1.8f));
                        ciS_.max_speed = ciS_.max_speed + strength/100;
                        strength =
                            RuntimeServices.UnboxSingle(RuntimeServices.InvokeBinaryOperator("op_Division",
                                teamData[ifS_.tStaerke],
                                1.7f));
                        ciS_.kurvenspeed = ciS_.kurvenspeed + strength/250;
                        // The flat +10 comes on top of the 9 from the fixed bonuses, so every NPC
                        // car ends with handling 19.
                        ciS_.handling = ciS_.handling + 10;
                    }
                    // Player cars read each setup choice from the arrays at index fahrerposition -
                    // 1, so slot 1 uses index 0 and slot 2 uses index 1. Choices 0 to 4 each add
                    // bonuses, and any value outside that range adds nothing for that part.
                    if (!ciS_.npc)
                    {
                        int frontWing = ifS_.setupFrontfluegel[ciS_.fahrerposition - 1];
                        // Low choices favour top speed and high ones favour curve speed. Choice 0
                        // adds 0.05 speed, 2 adds 0.03 to both, and 4 adds 0.05 curve. The rear
                        // wing uses the same table.
                        switch (frontWing)
                        {
                            case 0:
                                speedBonus += 0.05f;
                                break;
                            case 1:
                                speedBonus += 0.04f;
                                break;
                            case 2:
                                speedBonus += 0.03f;
                                curveBonus += 0.03f;
                                break;
                            case 3:
                                curveBonus += 0.04f;
                                break;
                            case 4:
                                curveBonus += 0.05f;
                                break;
                        }
                        int rearWing = ifS_.setupHeckfluegel[ciS_.fahrerposition - 1];
                        switch (rearWing)
                        {
                            case 0:
                                speedBonus += 0.05f;
                                break;
                            case 1:
                                speedBonus += 0.04f;
                                break;
                            case 2:
                                speedBonus += 0.03f;
                                curveBonus += 0.03f;
                                break;
                            case 3:
                                curveBonus += 0.04f;
                                break;
                            case 4:
                                curveBonus += 0.05f;
                                break;
                        }
                        int deflector = ifS_.setupDeflektor[ciS_.fahrerposition - 1];
                        // Deflector and flip-up follow the wing pattern on a smaller scale: from
                        // 0.03 speed at choice 0 down to 0.03 curve at choice 4.
                        switch (deflector)
                        {
                            case 0:
                                speedBonus += 0.03f;
                                break;
                            case 1:
                                speedBonus += 0.02f;
                                break;
                            case 2:
                                speedBonus += 0.01f;
                                curveBonus += 0.01f;
                                break;
                            case 3:
                                curveBonus += 0.02f;
                                break;
                            case 4:
                                curveBonus += 0.03f;
                                break;
                        }
                        int flipup = ifS_.setupFlipup[ciS_.fahrerposition - 1];
                        switch (flipup)
                        {
                            case 0:
                                speedBonus += 0.03f;
                                break;
                            case 1:
                                speedBonus += 0.02f;
                                break;
                            case 2:
                                speedBonus += 0.01f;
                                curveBonus += 0.01f;
                                break;
                            case 3:
                                curveBonus += 0.02f;
                                break;
                            case 4:
                                curveBonus += 0.03f;
                                break;
                        }
                        int coolingOpening = ifS_.setupKuehloeffnung[ciS_.fahrerposition - 1];
                        // Low cooling choices add acceleration: 0.003 at 0, 0.002 at 1 and 0.001
                        // at 2. From choice 2 upward they add to miscBonus instead.
                        switch (coolingOpening)
                        {
                            case 0:
                                accelBonus += 0.003f;
                                break;
                            case 1:
                                accelBonus += 0.002f;
                                break;
                            case 2:
                                accelBonus += 0.001f;
                                miscBonus += 0.01f;
                                break;
                            case 3:
                                miscBonus += 0.02f;
                                break;
                            case 4:
                                miscBonus += 0.03f;
                                break;
                        }
                        int groundClearance = ifS_.setupBodenfreiheit[ciS_.fahrerposition - 1];
                        // Low choices add handling: 20 at 0, 10 at 1 and 3 at 2. Both suspension
                        // settings below share this table. Because every handling bonus is a whole
                        // number, the int conversion at the end loses nothing.
                        switch (groundClearance)
                        {
                            case 0:
                                handlingBonus += 20;
                                break;
                            case 1:
                                handlingBonus += 10;
                                break;
                            case 2:
                                handlingBonus += 3;
                                miscBonus += 0.01f;
                                break;
                            case 3:
                                miscBonus += 0.02f;
                                break;
                            case 4:
                                miscBonus += 0.03f;
                                break;
                        }
                        int tyrePressureFront = ifS_.setupReifendruckVorne[ciS_.fahrerposition - 1];
                        // Tyre pressure trades grip for speed: 0.003 grip at choice 0, 0.001 grip
                        // plus 0.01 speed at 2, and 0.03 speed at 4. The rear pressure uses the
                        // same values.
                        switch (tyrePressureFront)
                        {
                            case 0:
                                gripBonus += 0.003f;
                                break;
                            case 1:
                                gripBonus += 0.002f;
                                break;
                            case 2:
                                gripBonus += 0.001f;
                                speedBonus += 0.01f;
                                break;
                            case 3:
                                speedBonus += 0.02f;
                                break;
                            case 4:
                                speedBonus += 0.03f;
                                break;
                        }
                        int tyrePressureRear = ifS_.setupReifendruckHinten[ciS_.fahrerposition - 1];
                        switch (tyrePressureRear)
                        {
                            case 0:
                                gripBonus += 0.003f;
                                break;
                            case 1:
                                gripBonus += 0.002f;
                                break;
                            case 2:
                                gripBonus += 0.001f;
                                speedBonus += 0.01f;
                                break;
                            case 3:
                                speedBonus += 0.02f;
                                break;
                            case 4:
                                speedBonus += 0.03f;
                                break;
                        }
                        int camberFront = ifS_.setupRadsturzVorne[ciS_.fahrerposition - 1];
                        // Camber gives grip at low choices, the same grip steps as tyre pressure,
                        // and adds to miscBonus at higher ones. The rear camber matches it.
                        switch (camberFront)
                        {
                            case 0:
                                gripBonus += 0.003f;
                                break;
                            case 1:
                                gripBonus += 0.002f;
                                break;
                            case 2:
                                gripBonus += 0.001f;
                                miscBonus += 0.01f;
                                break;
                            case 3:
                                miscBonus += 0.02f;
                                break;
                            case 4:
                                miscBonus += 0.03f;
                                break;
                        }
                        int camberRear = ifS_.setupRadsturzHinten[ciS_.fahrerposition - 1];
                        switch (camberRear)
                        {
                            case 0:
                                gripBonus += 0.003f;
                                break;
                            case 1:
                                gripBonus += 0.002f;
                                break;
                            case 2:
                                gripBonus += 0.001f;
                                miscBonus += 0.01f;
                                break;
                            case 3:
                                miscBonus += 0.02f;
                                break;
                            case 4:
                                miscBonus += 0.03f;
                                break;
                        }
                        int suspensionFront = ifS_.setupFederungVorne[ciS_.fahrerposition - 1];
                        switch (suspensionFront)
                        {
                            case 0:
                                handlingBonus += 20;
                                break;
                            case 1:
                                handlingBonus += 10;
                                break;
                            case 2:
                                handlingBonus += 3;
                                miscBonus += 0.01f;
                                break;
                            case 3:
                                miscBonus += 0.02f;
                                break;
                            case 4:
                                miscBonus += 0.03f;
                                break;
                        }
                        int suspensionRear = ifS_.setupFederungHinten[ciS_.fahrerposition - 1];
                        switch (suspensionRear)
                        {
                            case 0:
                                handlingBonus += 20;
                                break;
                            case 1:
                                handlingBonus += 10;
                                break;
                            case 2:
                                handlingBonus += 3;
                                miscBonus += 0.01f;
                                break;
                            case 3:
                                miscBonus += 0.02f;
                                break;
                            case 4:
                                miscBonus += 0.03f;
                                break;
                        }
                        int brakesFront = ifS_.setupBremsenVorne[ciS_.fahrerposition - 1];
                        // Low brake choices add braking force of 0.03, 0.02 or 0.01, and higher
                        // ones add to miscBonus. Front and rear each count once.
                        switch (brakesFront)
                        {
                            case 0:
                                brakeBonus += 0.03f;
                                break;
                            case 1:
                                brakeBonus += 0.02f;
                                break;
                            case 2:
                                brakeBonus += 0.01f;
                                miscBonus += 0.01f;
                                break;
                            case 3:
                                miscBonus += 0.02f;
                                break;
                            case 4:
                                miscBonus += 0.03f;
                                break;
                        }
                        int brakesRear = ifS_.setupBremsenHinten[ciS_.fahrerposition - 1];
                        switch (brakesRear)
                        {
                            case 0:
                                brakeBonus += 0.03f;
                                break;
                            case 1:
                                brakeBonus += 0.02f;
                                break;
                            case 2:
                                brakeBonus += 0.01f;
                                miscBonus += 0.01f;
                                break;
                            case 3:
                                miscBonus += 0.02f;
                                break;
                            case 4:
                                miscBonus += 0.03f;
                                break;
                        }
                        int gearRatio = ifS_.setupAchsuebersetzung[ciS_.fahrerposition - 1];
                        // Gear ratio runs opposite to most tables. Low choices add acceleration,
                        // 0.003 at 0, and high ones add speed, 0.05 at 4, with choice 2 giving
                        // 0.001 acceleration plus 0.03 speed.
                        switch (gearRatio)
                        {
                            case 0:
                                accelBonus += 0.003f;
                                break;
                            case 1:
                                accelBonus += 0.002f;
                                break;
                            case 2:
                                accelBonus += 0.001f;
                                speedBonus += 0.03f;
                                break;
                            case 3:
                                speedBonus += 0.04f;
                                break;
                            case 4:
                                speedBonus += 0.05f;
                                break;
                        }
                        int revs = ifS_.setupUmdrehungen[ciS_.fahrerposition - 1];
                        // Revs and KERS give the largest speed bonuses at choice 0, 0.06 and 0.08.
                        // KERS is the only table whose choice 1 step of 0.06 is not exactly half
                        // of its choice 0 step.
                        switch (revs)
                        {
                            case 0:
                                speedBonus += 0.06f;
                                break;
                            case 1:
                                speedBonus += 0.04f;
                                break;
                            case 2:
                                speedBonus += 0.02f;
                                miscBonus += 0.01f;
                                break;
                            case 3:
                                miscBonus += 0.02f;
                                break;
                            case 4:
                                miscBonus += 0.03f;
                                break;
                        }
                        int kers = ifS_.setupKers[ciS_.fahrerposition - 1];
                        switch (kers)
                        {
                            case 0:
                                speedBonus += 0.08f;
                                break;
                            case 1:
                                speedBonus += 0.06f;
                                break;
                            case 2:
                                speedBonus += 0.02f;
                                miscBonus += 0.01f;
                                break;
                            case 3:
                                miscBonus += 0.02f;
                                break;
                            case 4:
                                miscBonus += 0.03f;
                                break;
                        }
                        int engineMode = ifS_.setupMotoreinstellung[ciS_.fahrerposition - 1];
                        // Engine mode is the only table that feeds fuelBonus. Choice 0 adds 0.1
                        // speed, while choice 4 adds no speed and gives the largest fuel bonus,
                        // 0.0008.
                        switch (engineMode)
                        {
                            case 0:
                                speedBonus += 0.1f;
                                break;
                            case 1:
                                speedBonus += 0.05f;
                                break;
                            case 2:
                                speedBonus += 0.02f;
                                fuelBonus += 0.0002f;
                                break;
                            case 3:
                                fuelBonus += 0.0004f;
                                break;
                            case 4:
                                fuelBonus += 0.0008f;
                                break;
                        }
                        // With every choice at 0 the sums are speed 0.40, acceleration 0.006, grip
                        // 0.012, brake 0.06 and handling 60. That gives max_speed 2.9,
                        // beschleunigung 0.0222, kurvenspeed 0.012 and bremskraft 0.06. With every
                        // choice at 4 the result is max_speed 2.61, kurvenspeed 0.16 and
                        // verbrauchBonus raised by 0.0008.
                        ciS_.max_speed = (ciS_.max_speed + speedBonus);
                        ciS_.beschleunigung = ciS_.beschleunigung + accelBonus;
                        ciS_.kurvenspeed = ciS_.kurvenspeed + curveBonus;
                        ciS_.kurvenspeed = ciS_.kurvenspeed + gripBonus;
                        ciS_.beschleunigung = ciS_.beschleunigung + gripBonus*0.1f;
                        ciS_.bremskraft = ciS_.bremskraft + brakeBonus;
                        ciS_.handling = ((int) (ciS_.handling + handlingBonus));
                        // verbrauchBonus is not reset in this method, so the bonus is added to
                        // whatever value the newly spawned icon already carries. AutoSetup sets it
                        // to 0 first.
                        ciS_.verbrauchBonus = ciS_.verbrauchBonus + fuelBonus;
                    }
                }
                index += ifS_.fSize;
            }
            // Only objects that still carry the car tag are collected, so the old icons untagged
            // earlier are left out. carScripts is filled in the same order as cars, so an index
            // into one matches the other.
            cars = GameObject.FindGameObjectsWithTag("car");
            carScripts = new Array();
            GameObject[] carList = cars;
            for (int l = 0; l < carList.Length; l++)
            {
                carScripts.Add(((carIconScript)
                    ((Component) carList[l].transform).GetComponent(typeof (carIconScript))));
            }
            // These calls run only after every icon and both engineer talents are in place.
            SetKomponenten(1);
            SetKomponenten(2);
            InitWetter();
            raceSpeed = 0;
        }
    }

    /// <summary>
    /// Rebuilds one car's driving values from the same base values and setup tables as the player
    /// branch of SF_Race. It resets verbrauchBonus to 0 and leaves out the NPC and team-strength
    /// terms. The setup arrays are indexed by selectedDriver, not by the passed script's
    /// fahrerposition, so the caller must pass the icon of the selected driver to get matching
    /// values. With selectedDriver 2, index 1 of every setup array is used.
    /// </summary>
    public virtual void AutoSetup(carIconScript ciS_)
    {
        int baseHandling = ((int) 0);
        ciS_.max_speed = 2.5f;
        ciS_.beschleunigung = 0.015f;
        ciS_.kurvenspeed = 0;
        ciS_.bremskraft = 0;
        ciS_.handling = ((int) (float) baseHandling);
        // Unlike SF_Race, the fuel bonus is reset here, so calling this method repeatedly never
        // stacks earlier engine-mode bonuses.
        ciS_.verbrauchBonus = 0;
        float speedBonus = 0;
        float curveBonus = 0;
        float accelBonus = 0;
        float miscBonus = 0;
        float handlingBonus = 0;
        float gripBonus = 0;
        float fuelBonus = 0;
        float brakeBonus = 0;
        // selectedDriver must be at least 1 and within the setup arrays, since 1 maps to index 0.
        // Each table below has the same choices and values as its counterpart in SF_Race.
        int frontWing = ifS_.setupFrontfluegel[selectedDriver - 1];
        switch (frontWing)
        {
            case 0:
                speedBonus += 0.05f;
                break;
            case 1:
                speedBonus += 0.04f;
                break;
            case 2:
                speedBonus += 0.03f;
                curveBonus += 0.03f;
                break;
            case 3:
                curveBonus += 0.04f;
                break;
            case 4:
                curveBonus += 0.05f;
                break;
        }
        int rearWing = ifS_.setupHeckfluegel[selectedDriver - 1];
        switch (rearWing)
        {
            case 0:
                speedBonus += 0.05f;
                break;
            case 1:
                speedBonus += 0.04f;
                break;
            case 2:
                speedBonus += 0.03f;
                curveBonus += 0.03f;
                break;
            case 3:
                curveBonus += 0.04f;
                break;
            case 4:
                curveBonus += 0.05f;
                break;
        }
        int deflector = ifS_.setupDeflektor[selectedDriver - 1];
        switch (deflector)
        {
            case 0:
                speedBonus += 0.03f;
                break;
            case 1:
                speedBonus += 0.02f;
                break;
            case 2:
                speedBonus += 0.01f;
                curveBonus += 0.01f;
                break;
            case 3:
                curveBonus += 0.02f;
                break;
            case 4:
                curveBonus += 0.03f;
                break;
        }
        int flipup = ifS_.setupFlipup[selectedDriver - 1];
        switch (flipup)
        {
            case 0:
                speedBonus += 0.03f;
                break;
            case 1:
                speedBonus += 0.02f;
                break;
            case 2:
                speedBonus += 0.01f;
                curveBonus += 0.01f;
                break;
            case 3:
                curveBonus += 0.02f;
                break;
            case 4:
                curveBonus += 0.03f;
                break;
        }
        int coolingOpening = ifS_.setupKuehloeffnung[selectedDriver - 1];
        switch (coolingOpening)
        {
            case 0:
                accelBonus += 0.003f;
                break;
            case 1:
                accelBonus += 0.002f;
                break;
            case 2:
                accelBonus += 0.001f;
                miscBonus += 0.01f;
                break;
            case 3:
                miscBonus += 0.02f;
                break;
            case 4:
                miscBonus += 0.03f;
                break;
        }
        int groundClearance = ifS_.setupBodenfreiheit[selectedDriver - 1];
        switch (groundClearance)
        {
            case 0:
                handlingBonus += 20;
                break;
            case 1:
                handlingBonus += 10;
                break;
            case 2:
                handlingBonus += 3;
                miscBonus += 0.01f;
                break;
            case 3:
                miscBonus += 0.02f;
                break;
            case 4:
                miscBonus += 0.03f;
                break;
        }
        int tyrePressureFront = ifS_.setupReifendruckVorne[selectedDriver - 1];
        switch (tyrePressureFront)
        {
            case 0:
                gripBonus += 0.003f;
                break;
            case 1:
                gripBonus += 0.002f;
                break;
            case 2:
                gripBonus += 0.001f;
                speedBonus += 0.01f;
                break;
            case 3:
                speedBonus += 0.02f;
                break;
            case 4:
                speedBonus += 0.03f;
                break;
        }
        int tyrePressureRear = ifS_.setupReifendruckHinten[selectedDriver - 1];
        switch (tyrePressureRear)
        {
            case 0:
                gripBonus += 0.003f;
                break;
            case 1:
                gripBonus += 0.002f;
                break;
            case 2:
                gripBonus += 0.001f;
                speedBonus += 0.01f;
                break;
            case 3:
                speedBonus += 0.02f;
                break;
            case 4:
                speedBonus += 0.03f;
                break;
        }
        int camberFront = ifS_.setupRadsturzVorne[selectedDriver - 1];
        switch (camberFront)
        {
            case 0:
                gripBonus += 0.003f;
                break;
            case 1:
                gripBonus += 0.002f;
                break;
            case 2:
                gripBonus += 0.001f;
                miscBonus += 0.01f;
                break;
            case 3:
                miscBonus += 0.02f;
                break;
            case 4:
                miscBonus += 0.03f;
                break;
        }
        int camberRear = ifS_.setupRadsturzHinten[selectedDriver - 1];
        switch (camberRear)
        {
            case 0:
                gripBonus += 0.003f;
                break;
            case 1:
                gripBonus += 0.002f;
                break;
            case 2:
                gripBonus += 0.001f;
                miscBonus += 0.01f;
                break;
            case 3:
                miscBonus += 0.02f;
                break;
            case 4:
                miscBonus += 0.03f;
                break;
        }
        int suspensionFront = ifS_.setupFederungVorne[selectedDriver - 1];
        switch (suspensionFront)
        {
            case 0:
                handlingBonus += 20;
                break;
            case 1:
                handlingBonus += 10;
                break;
            case 2:
                handlingBonus += 3;
                miscBonus += 0.01f;
                break;
            case 3:
                miscBonus += 0.02f;
                break;
            case 4:
                miscBonus += 0.03f;
                break;
        }
        int suspensionRear = ifS_.setupFederungHinten[selectedDriver - 1];
        switch (suspensionRear)
        {
            case 0:
                handlingBonus += 20;
                break;
            case 1:
                handlingBonus += 10;
                break;
            case 2:
                handlingBonus += 3;
                miscBonus += 0.01f;
                break;
            case 3:
                miscBonus += 0.02f;
                break;
            case 4:
                miscBonus += 0.03f;
                break;
        }
        int brakesFront = ifS_.setupBremsenVorne[selectedDriver - 1];
        switch (brakesFront)
        {
            case 0:
                brakeBonus += 0.03f;
                break;
            case 1:
                brakeBonus += 0.02f;
                break;
            case 2:
                brakeBonus += 0.01f;
                miscBonus += 0.01f;
                break;
            case 3:
                miscBonus += 0.02f;
                break;
            case 4:
                miscBonus += 0.03f;
                break;
        }
        int brakesRear = ifS_.setupBremsenHinten[selectedDriver - 1];
        switch (brakesRear)
        {
            case 0:
                brakeBonus += 0.03f;
                break;
            case 1:
                brakeBonus += 0.02f;
                break;
            case 2:
                brakeBonus += 0.01f;
                miscBonus += 0.01f;
                break;
            case 3:
                miscBonus += 0.02f;
                break;
            case 4:
                miscBonus += 0.03f;
                break;
        }
        int gearRatio = ifS_.setupAchsuebersetzung[selectedDriver - 1];
        switch (gearRatio)
        {
            case 0:
                accelBonus += 0.003f;
                break;
            case 1:
                accelBonus += 0.002f;
                break;
            case 2:
                accelBonus += 0.001f;
                speedBonus += 0.03f;
                break;
            case 3:
                speedBonus += 0.04f;
                break;
            case 4:
                speedBonus += 0.05f;
                break;
        }
        int revs = ifS_.setupUmdrehungen[selectedDriver - 1];
        switch (revs)
        {
            case 0:
                speedBonus += 0.06f;
                break;
            case 1:
                speedBonus += 0.04f;
                break;
            case 2:
                speedBonus += 0.02f;
                miscBonus += 0.01f;
                break;
            case 3:
                miscBonus += 0.02f;
                break;
            case 4:
                miscBonus += 0.03f;
                break;
        }
        int kers = ifS_.setupKers[selectedDriver - 1];
        switch (kers)
        {
            case 0:
                speedBonus += 0.08f;
                break;
            case 1:
                speedBonus += 0.06f;
                break;
            case 2:
                speedBonus += 0.02f;
                miscBonus += 0.01f;
                break;
            case 3:
                miscBonus += 0.02f;
                break;
            case 4:
                miscBonus += 0.03f;
                break;
        }
        int engineMode = ifS_.setupMotoreinstellung[selectedDriver - 1];
        switch (engineMode)
        {
            case 0:
                speedBonus += 0.1f;
                break;
            case 1:
                speedBonus += 0.05f;
                break;
            case 2:
                speedBonus += 0.02f;
                fuelBonus += 0.0002f;
                break;
            case 3:
                fuelBonus += 0.0004f;
                break;
            case 4:
                fuelBonus += 0.0008f;
                break;
        }
        // The same combining rule as in SF_Race: grip goes fully to curve speed and at one tenth
        // to acceleration, and handling is converted to int. For a player car whose fuel bonus
        // started at 0, the results equal those from SF_Race.
        ciS_.max_speed = ciS_.max_speed + speedBonus;
        ciS_.beschleunigung = ciS_.beschleunigung + accelBonus;
        ciS_.kurvenspeed = ciS_.kurvenspeed + curveBonus;
        ciS_.kurvenspeed = ciS_.kurvenspeed + gripBonus;
        ciS_.beschleunigung = ciS_.beschleunigung + gripBonus*0.1f;
        ciS_.bremskraft = ciS_.bremskraft + brakeBonus;
        ciS_.handling = ((int) (ciS_.handling + handlingBonus));
        ciS_.verbrauchBonus = ciS_.verbrauchBonus + fuelBonus;
        // Runs only after all of the icon's values have been rewritten, and is passed the same
        // slot number used to read the setup arrays.
        SetKomponentenInRace(selectedDriver);
    }
}
