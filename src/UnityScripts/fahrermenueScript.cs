/*
 * Draws the driver-management screens of the game's IMGUI interface and the modal message boxes on
 * top of them. OnGUI reads two strings on the shared interfaceScript, menue and messageBox, and
 * opens at most one main window and at most one message-box window each pass. Update and Start
 * size every window to either StandardRect or the full screen. The message boxes read the selected
 * driver or staff record through dbScript, write the confirmed change with paired
 * OpenDatabase/UpdateDB/CloseDatabase calls, then clear messageBox and set startFunction. The SF_
 * methods use that flag to reset scroll and selection state exactly once.
 */
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public partial class fahrermenueScript : MonoBehaviour
{
    /// <summary>
    /// Replaced in Start by the interfaceScript on the same GameObject. It holds the shared UI
    /// state (menue, messageBox, startFunction), the player's team array myTeam, and the column
    /// offsets used to index database rows.
    /// </summary>
    public interfaceScript ifS_;
    /// <summary>
    /// Also resolved in Start from the same GameObject. Every query and update in this class goes
    /// through it.
    /// </summary>
    public dbScript dbScript_;
    /// <summary>
    /// One rect per window, with window ID = 200 + index (0 → 200, 22 → 222). Slots 0 to 22 are
    /// used. Update overwrites them every frame, so the rect that GUI.Window returns only lasts
    /// until the next frame.
    /// </summary>
    private Rect[] windows = new Rect[30];
    /// <summary>
    /// Reset to the top by both SF_ methods whenever startFunction is set.
    /// </summary>
    private Vector2 scrollDriver = Vector2.zero;
    private Vector2 scrollTeams = Vector2.zero;
    /// <summary>
    /// Kept across frames so the engineer list in MB_Renningenieur stays scrolled while the box is
    /// open.
    /// </summary>
    private Vector2 scrollPersonal = Vector2.zero;
    private bool toggleNvF;
    private bool toggleNaF;
    private bool toggleSofortEinstellen;
    /// <summary>
    /// Driver ID that MB_WirklichEntlassen and MB_Renningenieur put straight into their WHERE ID =
    /// clauses. SF_AndereTeams sets it to -1 to mean no driver is selected.
    /// </summary>
    public int selDriver;
    /// <summary>
    /// Set by SF_AndereTeams to the ID of the first team row with Spieler = 0, if there is one.
    /// </summary>
    public int selTeam;
    private string bufferTeamName = string.Empty;
    private int sliderGehalt;
    private int sliderWMPraemie;
    private int sliderSiegpraemie;
    private int sliderVertragsende;
    private bool selDriverVertrag;
    private float buf_erfolgsaussicht;
    private float buf_erfolgsaussicht2;
    private int sliderKart;
    private int sliderFormel3000;
    /// <summary>
    /// ID of the staff row picked in MB_Renningenieur. While it is -1, that box's confirm button
    /// does nothing.
    /// </summary>
    private int selPersonal = -1;
    /// <summary>
    /// Name of the picked staff member. Both driver-table updates in MB_Renningenieur match and
    /// write this name, not an ID.
    /// </summary>
    private string renningenieurBuffer = string.Empty;
    public Texture2D buttonInfo;
    public Texture2D buttonVertrag;
    public Texture2D buttonEntlassen;
    private int toolbarInt;
    private string[] toolbarStrings = new string[] { "Toolbar1", "Toolbar2", "Toolbar 3" };

    /// <summary>
    /// Modal box for assigning a staff member to selDriver. It re-queries the player's Job = 5
    /// staff on every GUI event it is drawn for. It lists them as clickable rows with talent icons
    /// and, on confirm, moves the chosen name onto selDriver.
    /// </summary>
    public virtual void MB_Renningenieur()
    {
        string bedingung = string.Empty;
        Array personals = new Array();
        // The team name is passed through EscapeSql because it sits inside a quoted SQL literal.
        // The result is a flat Array: each record takes pSize consecutive slots, and fields are
        // read at index + pID, pName or pTalent.
        personals = this.dbScript_.GetDatabase("mitarbeiter", "WHERE Job = 5 AND AktTeam = '" + EscapeSql(this.ifS_.myTeam[this.ifS_.tName]) + "'");
        // Darkened full-screen bar texture behind the box, so the menu underneath reads as
        // inactive.
        this.ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f));
        this.ifS_.Draw(new Rect(0f, 0f, (float) Screen.width, (float) Screen.height), this.ifS_.liste_balken);
        // Centres a 500x300 group. On a 1024x768 screen its origin is (262, 234). Every later rect
        // in this method is relative to it.
        GUI.BeginGroup(new Rect((float) ((Screen.width / 2) - 250), (float) ((Screen.height / 2) - 150), 500f, 300f));
        GUI.skin = this.ifS_.guiSkinMessageBox;
        this.ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0f, 0f, 500f, 300f), string.Empty);
        this.ifS_.SetWrite(2, "UC", this.ifS_.colorGrey);
        GUI.Label(new Rect(0f, 23f, 500f, 300f), this.ifS_.textScript_.textD[0x167]);
        GUI.skin = this.ifS_.guiSkinButton;
        Rect position = new Rect(80f, 230f, 150f, 25f);
        this.ifS_.SetColor(Color.white);
        // GUI.Button is evaluated first, so the click is consumed even when nothing is selected.
        // The database is only touched once a row has set selPersonal.
        if (GUI.Button(position, string.Empty) && (this.selPersonal > -1))
        {
            this.ifS_.sS_.PlaySound(8, 1f);
            // First clears this name from every driver row that already carries it, so after the
            // second update the name is left on selDriver alone.
            this.dbScript_.OpenDatabase("driver");
            bedingung = " WHERE Renningenieur = '" + EscapeSql(this.renningenieurBuffer) + "'";
            this.dbScript_.UpdateDB("driver", "Renningenieur = ''" + bedingung);
            this.dbScript_.CloseDatabase();
            this.dbScript_.OpenDatabase("driver");
            // selDriver is an int, so it goes into the clause without escaping. It must hold an
            // existing driver ID, or the second update matches no row.
            bedingung = " WHERE ID = " + this.selDriver.ToString();
            this.dbScript_.UpdateDB("driver", "Renningenieur = '" + EscapeSql(this.renningenieurBuffer) + "'" + bedingung);
            this.dbScript_.CloseDatabase();
            // Clearing messageBox closes the box on the next OnGUI pass. startFunction makes the
            // underlying menu's SF_ routine reinitialise and pick up the changed data.
            this.ifS_.messageBox = string.Empty;
            this.ifS_.startFunction = true;
        }
        this.ifS_.SetWrite(1, "MC", Color.black);
        // The button has empty text, so its caption comes from the text table as a label drawn on
        // top with the SetWrite style.
        GUI.Label(position, this.ifS_.textScript_.textD[0x60]);
        GUI.skin = this.ifS_.guiSkinButton;
        position = new Rect(280f, 230f, 150f, 25f);
        this.ifS_.SetColor(Color.white);
        // Cancel closes the box without any database write and without setting startFunction.
        if (GUI.Button(position, string.Empty))
        {
            this.ifS_.messageBox = string.Empty;
            this.ifS_.sS_.PlaySound(8, 1f);
        }
        this.ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(position, this.ifS_.textScript_.textD[0x2e]);
        // Inner group offset (50, 60) inside the box. The 1024x768 size is clipped by the 500x300
        // parent group.
        GUI.BeginGroup(new Rect(50f, 60f, 1024f, 768f));
        this.ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.9f));
        this.ifS_.Draw(new Rect(0f, 0f, 400f, 150f), this.ifS_.liste_bg);
        this.ifS_.SetWrite(1, "UL", Color.white);
        // Content height is 160 + records × 20, where records = personals.length / pSize with
        // integer division. Example: 3 records give 220 against a 150-pixel viewport, so the list
        // scrolls.
        this.scrollPersonal = GUI.BeginScrollView(new Rect(0f, 0f, 400f, 150f), this.scrollPersonal, new Rect(0f, 0f, 380f, (float) (160 + (personals.length / this.ifS_.pSize * 20))));
        int y = 0;
        int index = 0;
        // index always points at the start of a record. y moves down 20 pixels per record.
        while (index < personals.length)
        {
            // The stored ID is boxed, so it is compared through RuntimeServices. The selected row
            // gets colorGrey and the others Color.grey.
            if (!(RuntimeServices.EqualityOperator(this.selPersonal, personals[index + this.ifS_.pID])))
            {
                this.ifS_.SetColor(Color.grey);
            }
            else
            {
                this.ifS_.SetColor(this.ifS_.colorGrey);
            }
            // The 900-wide bar and the invisible button are clipped to the 380-wide scroll
            // content, so the whole visible row is clickable.
            this.ifS_.Draw(new Rect(0f, (float) y, 900f, 19f), this.ifS_.liste_balken);
            if (GUI.Button(new Rect(0f, (float) y, 900f, 19f), string.Empty))
            {
                // Stores both ID and name: the ID drives the highlight and the confirm check, and
                // the name is what gets written to the driver table.
                this.selPersonal = RuntimeServices.UnboxInt32(personals[index + this.ifS_.pID]);
                this.renningenieurBuffer = (string) RuntimeServices.Coerce(personals[index + this.ifS_.pName], typeof(string));
                this.ifS_.sS_.PlaySound(8, 1f);
            }
            this.ifS_.SetColor(this.ifS_.colorGrey);
            GUI.Label(new Rect(5f, (float) y, 500f, 20f), personals[index + this.ifS_.pName].ToString());
            this.ifS_.SetColor(Color.white);
            // One icon per talent point, 22 pixels apart from x = 200. Example: talent 3 draws
            // icons at 200, 222 and 244.
            for (int k = 0; k < vINT(personals[index + this.ifS_.pTalent]); k++)
            {
                this.ifS_.Draw(new Rect((float) (200 + (k * 0x16)), (float) y, 20f, 20f), this.ifS_.iconRenningenieur);
            }
            y += 20;
            index += this.ifS_.pSize;
        }
        // Closes the scroll view, inner group and outer group in reverse order. IMGUI needs every
        // Begin matched by an End in the same pass.
        GUI.EndScrollView();
        GUI.EndGroup();
        GUI.EndGroup();
    }

    /// <summary>
    /// Confirmation box for releasing selDriver from the player's team. It shows the severance, and
    /// on confirm it detaches the driver in the database and charges the team.
    /// </summary>
    public virtual void MB_WirklichEntlassen()
    {
        string bedingung = string.Empty;
        Array driver = new Array();
        // Single-row query, so the fField offsets index directly into that one record.
        driver = this.dbScript_.GetDatabase("driver", "WHERE ID = " + this.selDriver.ToString());
        // Severance = (Gehalt / 30) × (0x16d − aktTag) / 2, in integer steps that truncate.
        // Example: Gehalt 3000 → 100; with aktTag 65 → 100 × 300 = 30000; halved → 15000. It is
        // recomputed for display on every GUI event, but only charged on confirm.
        int abfindung = vINT(driver[this.ifS_.fGehalt]) / 30;
        abfindung *= 0x16d - this.ifS_.aktTag;
        abfindung /= 2;
        this.ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f));
        this.ifS_.Draw(new Rect(0f, 0f, (float) Screen.width, (float) Screen.height), this.ifS_.liste_balken);
        GUI.BeginGroup(new Rect((float) ((Screen.width / 2) - 250), (float) ((Screen.height / 2) - 150), 500f, 300f));
        GUI.skin = this.ifS_.guiSkinMessageBox;
        this.ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0f, 0f, 500f, 300f), string.Empty);
        this.ifS_.SetWrite(3, "UC", this.ifS_.colorGrey);
        GUI.Label(new Rect(0f, 50f, 500f, 300f), this.ifS_.textScript_.textD[0x2f]);
        this.ifS_.SetWrite(2, "UC", this.ifS_.colorGrey);
        GUI.Label(new Rect(0f, 80f, 500f, 300f), driver[this.ifS_.fVorname] + " " + driver[this.ifS_.fName]);
        GUI.Label(new Rect(0f, 100f, 500f, 300f), this.ifS_.textScript_.textD[0x11e] + ": " + this.ifS_.GetMoney(abfindung));
        GUI.skin = this.ifS_.guiSkinButton;
        Rect position = new Rect(80f, 200f, 150f, 25f);
        this.ifS_.SetColor(Color.white);
        // Four updates share one WHERE clause and clear the team, position, contract end and class
        // fields, all between one Open/Close pair.
        if (GUI.Button(position, string.Empty))
        {
            this.ifS_.sS_.PlaySound(8, 1f);
            this.dbScript_.OpenDatabase("driver");
            bedingung = "WHERE ID = " + this.selDriver.ToString();
            this.dbScript_.UpdateDB("driver", "AktTeam = '' " + bedingung);
            this.dbScript_.UpdateDB("driver", "Fahrerposition = 0 " + bedingung);
            this.dbScript_.UpdateDB("driver", "Vertragsende = 0 " + bedingung);
            this.dbScript_.UpdateDB("driver", "Klasse = '' " + bedingung);
            this.dbScript_.CloseDatabase();
            // The charge changes only the in-memory myTeam array: cash goes down and driver
            // spending goes up by the same severance.
            this.ifS_.myTeam[this.ifS_.tGeld] = vINT(this.ifS_.myTeam[this.ifS_.tGeld]) - abfindung;
            this.ifS_.myTeam[this.ifS_.tAusgabenFahrer] = vINT(this.ifS_.myTeam[this.ifS_.tAusgabenFahrer]) + abfindung;
            // Closes the box and flags the underlying menu to rebuild its lists with the driver
            // gone.
            this.ifS_.messageBox = string.Empty;
            this.ifS_.startFunction = true;
        }
        this.ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(position, this.ifS_.textScript_.textD[0x2d]);
        GUI.skin = this.ifS_.guiSkinButton;
        position = new Rect(280f, 200f, 150f, 25f);
        this.ifS_.SetColor(Color.white);
        // Cancel only closes the box. No database or money change happens.
        if (GUI.Button(position, string.Empty))
        {
            this.ifS_.messageBox = string.Empty;
            this.ifS_.sS_.PlaySound(8, 1f);
        }
        this.ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(position, this.ifS_.textScript_.textD[0x2e]);
        GUI.EndGroup();
    }

    /// <summary>
    /// Two independent dispatches run each GUI event. The first draws at most one menu window
    /// chosen by ifS_.menue; null or an unlisted name draws none. The second draws at most one
    /// message box chosen by ifS_.messageBox. It always comes second and is brought to the front,
    /// so it covers the menu.
    /// </summary>
    public virtual void OnGUI()
    {
        // The chain of negated comparisons works as a switch on the menu name. Every branch sets
        // guiSkinNull before opening its window.
        string menue = this.ifS_.menue;
        if (menue != null)
        {
            if (!(menue == "Menue_ErsterFahrer"))
            {
                if (menue != "Menue_Fahrersuche")
                {
                    if (menue != "Menue_AndereTeams")
                    {
                        if (menue != "Menue_Fahrerpositionen")
                        {
                            if (!(menue == "Menue_NaechsteSaison"))
                            {
                                if (menue == "Menue_Amateurteams")
                                {
                                    GUI.skin = this.ifS_.guiSkinNull;
                                    this.windows[14] = GUI.Window(0xd6, this.windows[14], new GUI.WindowFunction(this.Menue_Amateurteams), string.Empty);
                                }
                            }
                            else
                            {
                                GUI.skin = this.ifS_.guiSkinNull;
                                this.windows[9] = GUI.Window(0xd1, this.windows[9], new GUI.WindowFunction(this.Menue_NachsteSaison), string.Empty);
                            }
                        }
                        else
                        {
                            GUI.skin = this.ifS_.guiSkinNull;
                            this.windows[6] = GUI.Window(0xce, this.windows[6], new GUI.WindowFunction(this.Menue_Fahrerpositionen), string.Empty);
                        }
                    }
                    else
                    {
                        GUI.skin = this.ifS_.guiSkinNull;
                        this.windows[4] = GUI.Window(0xcc, this.windows[4], new GUI.WindowFunction(this.Menue_AndereTeams), string.Empty);
                    }
                }
                else
                {
                    GUI.skin = this.ifS_.guiSkinNull;
                    this.windows[1] = GUI.Window(0xc9, this.windows[1], new GUI.WindowFunction(this.Menue_Fahrersuche), string.Empty);
                }
            }
            else
            {
                GUI.skin = this.ifS_.guiSkinNull;
                this.windows[0] = GUI.Window(200, this.windows[0], new GUI.WindowFunction(this.Menue_ErsterFahrer), string.Empty);
            }
        }
        // Every message-box branch draws its window, raises it with the matching ID and returns.
        // With an unlisted name, nothing is drawn.
        string messageBox = this.ifS_.messageBox;
        if (messageBox != null)
        {
            if (!(messageBox == "MB_WirklichEntlassen"))
            {
                if (messageBox != "MB_FahrerDetails")
                {
                    if (messageBox != "MB_TeamDetails")
                    {
                        if (messageBox != "MB_Angebot")
                        {
                            if (messageBox != "MB_AngebotErgebnis")
                            {
                                if (messageBox != "MB_VertragVerlaengern")
                                {
                                    if (messageBox != "MB_BereitsNextTeam")
                                    {
                                        if (messageBox != "MB_Bereits5Jahre")
                                        {
                                            if (messageBox != "MB_BereitsVertragsangebot")
                                            {
                                                if (messageBox != "MB_FahrerZuJung")
                                                {
                                                    if (messageBox != "MB_NachwuchsDetails")
                                                    {
                                                        if (messageBox != "MB_NachwuchsAngebot")
                                                        {
                                                            if (messageBox != "MB_KartGruenden")
                                                            {
                                                                if (messageBox != "MB_Formel3000Gruenden")
                                                                {
                                                                    if (messageBox != "MB_KartAufloesen")
                                                                    {
                                                                        if (messageBox != "MB_Formel3000Aufloesen")
                                                                        {
                                                                            if (messageBox == "MB_Renningenieur")
                                                                            {
                                                                                GUI.skin = this.ifS_.guiSkinNull;
                                                                                // The lambda ignores the window ID because the MB_
                                                                                // methods take no parameters. The full-screen rect
                                                                                // lets the box draw its own darkening overlay over
                                                                                // the whole screen.
                                                                                this.windows[0x16] = GUI.Window(0xde, this.windows[0x16], new GUI.WindowFunction(id => this.MB_Renningenieur()), string.Empty);
                                                                                GUI.BringWindowToFront(0xde);
                                                                            }
                                                                            return;
                                                                        }
                                                                        GUI.skin = this.ifS_.guiSkinNull;
                                                                        this.windows[0x15] = GUI.Window(0xdd, this.windows[0x15], new GUI.WindowFunction(id => this.MB_Formel3000Aufloesen()), string.Empty);
                                                                        GUI.BringWindowToFront(0xdd);
                                                                        return;
                                                                    }
                                                                    GUI.skin = this.ifS_.guiSkinNull;
                                                                    this.windows[20] = GUI.Window(220, this.windows[20], new GUI.WindowFunction(id => this.MB_KartAufloesen()), string.Empty);
                                                                    GUI.BringWindowToFront(220);
                                                                    return;
                                                                }
                                                                GUI.skin = this.ifS_.guiSkinNull;
                                                                this.windows[0x13] = GUI.Window(0xdb, this.windows[0x13], new GUI.WindowFunction(id => this.MB_Formel3000Gruenden()), string.Empty);
                                                                GUI.BringWindowToFront(0xdb);
                                                                return;
                                                            }
                                                            GUI.skin = this.ifS_.guiSkinNull;
                                                            this.windows[0x12] = GUI.Window(0xda, this.windows[0x12], new GUI.WindowFunction(id => this.MB_KartGruenden()), string.Empty);
                                                            GUI.BringWindowToFront(0xda);
                                                            return;
                                                        }
                                                        GUI.skin = this.ifS_.guiSkinNull;
                                                        this.windows[0x11] = GUI.Window(0xd9, this.windows[0x11], new GUI.WindowFunction(id => this.MB_NachwuchsAngebot()), string.Empty);
                                                        GUI.BringWindowToFront(0xd9);
                                                        return;
                                                    }
                                                    GUI.skin = this.ifS_.guiSkinNull;
                                                    this.windows[0x10] = GUI.Window(0xd8, this.windows[0x10], new GUI.WindowFunction(id => this.MB_NachwuchsDetails()), string.Empty);
                                                    GUI.BringWindowToFront(0xd8);
                                                    return;
                                                }
                                                GUI.skin = this.ifS_.guiSkinNull;
                                                this.windows[15] = GUI.Window(0xd7, this.windows[15], new GUI.WindowFunction(id => this.MB_FahrerZuJung()), string.Empty);
                                                GUI.BringWindowToFront(0xd7);
                                                return;
                                            }
                                            GUI.skin = this.ifS_.guiSkinNull;
                                            this.windows[13] = GUI.Window(0xd5, this.windows[13], new GUI.WindowFunction(id => this.MB_BereitsVertragsangebot()), string.Empty);
                                            GUI.BringWindowToFront(0xd5);
                                            return;
                                        }
                                        GUI.skin = this.ifS_.guiSkinNull;
                                        this.windows[12] = GUI.Window(0xd4, this.windows[12], new GUI.WindowFunction(id => this.MB_Bereits5Jahre()), string.Empty);
                                        GUI.BringWindowToFront(0xd4);
                                        return;
                                    }
                                    GUI.skin = this.ifS_.guiSkinNull;
                                    this.windows[11] = GUI.Window(0xd3, this.windows[11], new GUI.WindowFunction(id => this.MB_BereitsNextTeam()), string.Empty);
                                    GUI.BringWindowToFront(0xd3);
                                    return;
                                }
                                GUI.skin = this.ifS_.guiSkinNull;
                                this.windows[10] = GUI.Window(0xd2, this.windows[10], new GUI.WindowFunction(id => this.MB_VertragVerlaengern()), string.Empty);
                                GUI.BringWindowToFront(0xd2);
                                return;
                            }
                            GUI.skin = this.ifS_.guiSkinNull;
                            this.windows[8] = GUI.Window(0xd0, this.windows[8], new GUI.WindowFunction(id => this.MB_AngebotErgebnis()), string.Empty);
                            GUI.BringWindowToFront(0xd0);
                            return;
                        }
                        GUI.skin = this.ifS_.guiSkinNull;
                        this.windows[7] = GUI.Window(0xcf, this.windows[7], new GUI.WindowFunction(id => this.MB_Angebot()), string.Empty);
                        GUI.BringWindowToFront(0xcf);
                        return;
                    }
                    GUI.skin = this.ifS_.guiSkinNull;
                    this.windows[5] = GUI.Window(0xcd, this.windows[5], new GUI.WindowFunction(id => this.MB_TeamDetails()), string.Empty);
                    GUI.BringWindowToFront(0xcd);
                    return;
                }
                GUI.skin = this.ifS_.guiSkinNull;
                this.windows[3] = GUI.Window(0xcb, this.windows[3], new GUI.WindowFunction(id => this.MB_FahrerDetails()), string.Empty);
                GUI.BringWindowToFront(0xcb);
                return;
            }
            GUI.skin = this.ifS_.guiSkinNull;
            this.windows[2] = GUI.Window(0xca, this.windows[2], new GUI.WindowFunction(id => this.MB_WirklichEntlassen()), string.Empty);
            GUI.BringWindowToFront(0xca);
        }
    }

    /// <summary>
    /// Initialises the other-teams view once each time startFunction is set: it resets scrolls, the
    /// team name and the driver selection, then preselects the first team row with Spieler = 0.
    /// </summary>
    public virtual void SF_AndereTeams()
    {
        if (this.ifS_.startFunction)
        {
            this.scrollDriver = new Vector2(0f, 0f);
            this.scrollTeams = new Vector2(0f, 0f);
            this.bufferTeamName = string.Empty;
            this.selDriver = -1;
            Array teams = new Array();
            teams = this.dbScript_.GetDatabase("teams", "WHERE Spieler = 0");
            // With no matching team, selTeam keeps its previous value while bufferTeamName stays
            // empty.
            if (teams.length > 0)
            {
                // Only the first record is read, so tID and tName index directly into it.
                this.selTeam = RuntimeServices.UnboxInt32(teams[this.ifS_.tID]);
                this.bufferTeamName = (string) RuntimeServices.Coerce(teams[this.ifS_.tName], typeof(string));
            }
            // Clearing the flag turns later calls into no-ops until a message box or other code
            // sets startFunction again.
            this.ifS_.startFunction = false;
        }
    }

    /// <summary>
    /// Same once-per-flag pattern as SF_AndereTeams, but only the driver list scroll is reset.
    /// </summary>
    public virtual void SF_Fahrerpositionen()
    {
        if (this.ifS_.startFunction)
        {
            this.scrollDriver = new Vector2(0f, 0f);
            this.ifS_.startFunction = false;
        }
    }

    /// <summary>
    /// Both components must be found here before OnGUI runs, because every GUI method dereferences
    /// ifS_ and dbScript_ without checks.
    /// </summary>
    public virtual void Start()
    {
        this.ifS_ = (interfaceScript) this.gameObject.transform.GetComponent(typeof(interfaceScript));
        this.dbScript_ = (dbScript) this.gameObject.transform.GetComponent(typeof(dbScript));
        // Menu windows (slots 0, 1, 4, 6, 9, 14) use StandardRect. Message-box slots use the full
        // screen.
        this.windows[0] = this.ifS_.StandardRect();
        this.windows[1] = this.ifS_.StandardRect();
        this.windows[2] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[3] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[4] = this.ifS_.StandardRect();
        this.windows[5] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[6] = this.ifS_.StandardRect();
        this.windows[7] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[8] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[9] = this.ifS_.StandardRect();
        this.windows[10] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[11] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[12] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[13] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[14] = this.ifS_.StandardRect();
        this.windows[15] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[0x10] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[0x11] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[0x12] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[0x13] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[20] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[0x15] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[0x16] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
    }

    /// <summary>
    /// Repeats the Start layout every frame, so screen-size changes take effect at once and any
    /// window move is undone.
    /// </summary>
    public virtual void Update()
    {
        this.windows[0] = this.ifS_.StandardRect();
        this.windows[1] = this.ifS_.StandardRect();
        this.windows[2] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[3] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[4] = this.ifS_.StandardRect();
        this.windows[5] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[6] = this.ifS_.StandardRect();
        this.windows[7] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[8] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[9] = this.ifS_.StandardRect();
        this.windows[10] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[11] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[12] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[13] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[14] = this.ifS_.StandardRect();
        this.windows[15] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[0x10] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[0x11] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[0x12] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[0x13] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[20] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[0x15] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
        this.windows[0x16] = new Rect(0f, 0f, (float) Screen.width, (float) Screen.height);
    }

    /// <summary>
    /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. O'Neil →
    /// O''Neil. Null becomes an empty string. Numeric IDs in this class are concatenated without
    /// it.
    /// </summary>
    private static string EscapeSql(object value)
    {
        return value == null ? string.Empty : value.ToString().Replace("'", "''");
    }
}
