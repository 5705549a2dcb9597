/*
 * Draws the driver menu's modal message boxes with Unity's immediate-mode GUI, so each method
 * redraws its whole box on every GUI pass. Each method reads the database row for the selected
 * team or driver, dims the whole screen, and draws a centred box whose labels come from the text
 * table on ifS_. Any button closes the box by clearing the shared ifS_.messageBox string and
 * playing sound 8. Most boxes only display data. The junior-offer box also writes a new contract
 * for the driver into the driver table when its first button is pressed. Every GUI.BeginGroup is
 * paired with a GUI.EndGroup, so the coordinates inside each group are relative to that group's
 * origin.
 */
using UnityEngine;
using System;
using Boo.Lang;
using Boo.Lang.Runtime;
using UnityScript.Lang;
public partial class fahrermenueScript : MonoBehaviour
{
/// <summary>
/// Shows one team's details in a 700x600 box: logo, nation, stars, name, three info bars, a
/// player/CPU icon and nine statistics bars. The team is looked up by selTeam, and every field is
/// read from the returned array by a column position held on ifS_.
/// </summary>
public virtual  void MB_TeamDetails()
{
var teamTemp = new UnityScript.Lang.Array();
// The array created above is replaced by the query result. Every later read indexes this result by
// column position (tLogo, tName and so on).
teamTemp = dbScript_.GetDatabase("teams","WHERE ID = "+selTeam);
// The near-black bar stretched over the full screen is drawn before the box, so it dims everything
// behind the dialog.
ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1.0f));
ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
// Integer division centres the box. On a 1920x1080 screen the origin is 960-350 = 610 and 540-300
// = 240.
GUI.BeginGroup(new Rect(Screen.width/2-350,Screen.height/2-300,700f,600f));
GUI.skin = ifS_.guiSkinMessageBox;
ifS_.SetColor(Color.white);
GUI.Box(new Rect(0f,0f,700f,600f),string.Empty);
ifS_.SetWrite(3,"UL",ifS_.colorGrey);
GUI.Label(new Rect(30f,30f,500f,300f),ifS_.textScript_.textD[51]);
ifS_.Absatz(ifS_.textScript_.textD[52],50,65);
ifS_.Absatz(ifS_.textScript_.textD[24],50,240);
// Nested group placing the logo at (130,90) inside the box. The grey 64x64 bar behind it acts as
// the logo's backdrop.
GUI.BeginGroup(new Rect(130f,90f,1024f,768f));
ifS_.SetColor(Color.grey);
ifS_.Draw(new Rect(0,0,64f,64f),ifS_.liste_balken);
ifS_.SetColor(Color.white);
// The result array holds boxed objects, so numeric columns are unboxed before they are passed on.
ifS_.RenderLogo(RuntimeServices.UnboxInt32(teamTemp[ifS_.tLogo]),0,0,64,64);
GUI.EndGroup();
GUI.BeginGroup(new Rect(200f,73f,1024f,768f));
ifS_.SetColor(Color.white);
ifS_.RenderNation(RuntimeServices.UnboxInt32(teamTemp[ifS_.tNation]),0,35);
ifS_.Sterne(30,33,RuntimeServices.UnboxSingle(teamTemp[ifS_.tStaerke]));
ifS_.SetWrite(4,"UL",ifS_.colorGrey);
GUI.Label(new Rect(0,0,740f,200f),""+teamTemp[ifS_.tName]);
ifS_.SetWrite(0,"UL",ifS_.colorGrey);
// Each info row is a 19px bar drawn 20px apart from the next, with its caption inset 2px.
ifS_.Draw(new Rect(0f,55f,305f,19f),ifS_.liste_balken);
GUI.Label(new Rect(2f,55f,300f,19f),ifS_.textScript_.textD[54]);
ifS_.Draw(new Rect(0f,75f,305f,19f),ifS_.liste_balken);
GUI.Label(new Rect(2f,75f,300f,19f),ifS_.textScript_.textD[55]);
ifS_.Draw(new Rect(0f,95f,305f,19f),ifS_.liste_balken);
GUI.Label(new Rect(2f,95f,300f,19f),ifS_.textScript_.textD[53]);
// Values reuse the caption rectangles but are right-aligned ("UR"), so caption and value share one
// bar without overlapping.
ifS_.SetWrite(1,"UR",ifS_.colorGrey);
GUI.Label(new Rect(2f,55f,300f,19f),""+teamTemp[ifS_.tSpielername]);
// A supplier id of zero or less shows no text. A positive id is shifted into the text table, so
// supplier 3 shows textD[940].
if (vINT(teamTemp[ifS_.tMotorlieferant]) > 0)
{
GUI.Label(new Rect(2f,75f,300f,19f),ifS_.textScript_.textD[vINT(teamTemp[ifS_.tMotorlieferant])+937]);
}
GUI.Label(new Rect(2f,95f,300f,19f),""+teamTemp[ifS_.tStandort]);
ifS_.SetColor(Color.white);
// A positive tSpieler value picks the player icon; zero or negative picks the CPU icon.
var player = RuntimeServices.UnboxInt32(teamTemp[ifS_.tSpieler]);
if (player > 0)
{
ifS_.Draw(new Rect(340f,0f,64f,64f),ifS_.bmpNeuPlayer);
}
else
{
ifS_.Draw(new Rect(340f,0f,64f,64f),ifS_.bmpNeuCPU);
}
GUI.EndGroup();
// Statistics block of nine 19px bars at 20px steps, from y = 0 to y = 160.
GUI.BeginGroup(new Rect(140f,265f,1024f,768f));
ifS_.SetWrite(0,"UL",ifS_.colorGrey);
ifS_.Draw(new Rect(0f,0f,425f,19f),ifS_.liste_balken);
GUI.Label(new Rect(2f,0f,420f,19f),ifS_.textScript_.textD[30]);
ifS_.Draw(new Rect(0f,20f,425f,19f),ifS_.liste_balken);
GUI.Label(new Rect(2f,20f,420f,19f),ifS_.textScript_.textD[31]);
ifS_.Draw(new Rect(0f,40f,425f,19f),ifS_.liste_balken);
GUI.Label(new Rect(2f,40f,420f,19f),ifS_.textScript_.textD[205]);
ifS_.Draw(new Rect(0f,60f,425f,19f),ifS_.liste_balken);
GUI.Label(new Rect(2f,60f,420f,19f),ifS_.textScript_.textD[32]);
ifS_.Draw(new Rect(0f,80f,425f,19f),ifS_.liste_balken);
GUI.Label(new Rect(2f,80f,420f,19f),ifS_.textScript_.textD[33]);
ifS_.Draw(new Rect(0f,100f,425f,19f),ifS_.liste_balken);
GUI.Label(new Rect(2f,100f,420f,19f),ifS_.textScript_.textD[34]);
ifS_.Draw(new Rect(0f,120f,425f,19f),ifS_.liste_balken);
GUI.Label(new Rect(2f,120f,420f,19f),ifS_.textScript_.textD[35]);
ifS_.Draw(new Rect(0f,140f,425f,19f),ifS_.liste_balken);
GUI.Label(new Rect(2f,140f,420f,19f),ifS_.textScript_.textD[36]);
ifS_.Draw(new Rect(0f,160f,425f,19f),ifS_.liste_balken);
GUI.Label(new Rect(2f,160f,420f,19f),ifS_.textScript_.textD[37]);
ifS_.SetWrite(1,"UR",ifS_.colorGrey);
// The championship position is not read from the row; GetTeamWMPos computes it from the team id.
GUI.Label(new Rect(2f,0f,420f,19f),ifS_.GetTeamWMPos(RuntimeServices.UnboxInt32(teamTemp[ifS_.tID]))+"");
GUI.Label(new Rect(2f,20f,420f,19f),""+teamTemp[ifS_.tAktPunkte]);
GUI.Label(new Rect(2f,40f,420f,19f),""+teamTemp[ifS_.tAktSiege]);
GUI.Label(new Rect(2f,60f,420f,19f),""+teamTemp[ifS_.tStarts]);
GUI.Label(new Rect(2f,80f,420f,19f),""+teamTemp[ifS_.tSiege]);
GUI.Label(new Rect(2f,100f,420f,19f),""+teamTemp[ifS_.tPoles]);
GUI.Label(new Rect(2f,120f,420f,19f),""+teamTemp[ifS_.tSchnellsteRunden]);
GUI.Label(new Rect(2f,140f,420f,19f),""+teamTemp[ifS_.tWMs]);
GUI.Label(new Rect(2f,160f,420f,19f),""+teamTemp[ifS_.tGesamtpunkte]);
GUI.EndGroup();
// The close button is drawn last, inside the outer group. At x = 645 with width 48 it ends at 693,
// just inside the 700px box.
GUI.skin = ifS_.guiSkinCloseButton;
ifS_.SetColor(Color.white);
// Clearing messageBox closes the dialog from the next pass on; the current pass still finishes
// drawing and closes its groups.
if (GUI.Button(new Rect(645,15,48,48),string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
GUI.EndGroup();
return;
}
/// <summary>
/// Reports the result of a contract offer to the driver selDriver in a 500x300 box. Both the close
/// button and the centred OK button only close it. The text set is chosen by comparing the two
/// buf_erfolgsaussicht values.
/// </summary>
public virtual  void MB_AngebotErgebnis()
{
var bRect = new Rect(0.0f,0.0f,1f,1f);
var driverTemp = new UnityScript.Lang.Array();
driverTemp = dbScript_.GetDatabase("driver","WHERE ID = "+selDriver);
ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1.0f));
ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500f,300f));
GUI.skin = ifS_.guiSkinMessageBox;
ifS_.SetColor(Color.white);
GUI.Box(new Rect(0f,0f,500f,300f),string.Empty);
GUI.skin = ifS_.guiSkinCloseButton;
ifS_.SetColor(Color.white);
if (GUI.Button(new Rect(440,15,48,48),string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
GUI.skin = ifS_.guiSkinButton;
// bRect is reused. The button is drawn with an empty caption, then its text is drawn as a centred
// black label in the same rectangle.
bRect = new Rect(210f,200f,100f,25f);
ifS_.SetColor(Color.white);
if (GUI.Button(bRect,string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
ifS_.SetWrite(1,"MC",Color.black);
GUI.Label(bRect,ifS_.textScript_.textD[96]);
// Strict comparison: when both values are equal, the second text set (97–99) is shown.
if (buf_erfolgsaussicht2 < buf_erfolgsaussicht)
{
ifS_.SetWrite(3,"UC",ifS_.colorGrey);
GUI.Label(new Rect(0f,50f,500f,300f),ifS_.textScript_.textD[93]);
ifS_.SetWrite(2,"UC",ifS_.colorGrey);
GUI.Label(new Rect(25f,80f,450f,300f),ifS_.textScript_.textD[94]);
ifS_.SetWrite(1,"UC",ifS_.colorGrey);
// The driver's first name and surname follow the text, separated by single spaces.
GUI.Label(new Rect(0f,130f,500f,300f),ifS_.textScript_.textD[95]+" "+driverTemp[ifS_.fVorname]+" "+driverTemp[ifS_.fName]);
}
else
{
ifS_.SetWrite(3,"UC",ifS_.colorGrey);
GUI.Label(new Rect(0f,50f,500f,300f),ifS_.textScript_.textD[97]);
ifS_.SetWrite(2,"UC",ifS_.colorGrey);
GUI.Label(new Rect(25f,80f,450f,300f),ifS_.textScript_.textD[98]);
ifS_.SetWrite(1,"UC",ifS_.colorGrey);
GUI.Label(new Rect(0f,130f,500f,300f),ifS_.textScript_.textD[99]+" "+driverTemp[ifS_.fVorname]+" "+driverTemp[ifS_.fName]);
}
GUI.EndGroup();
return;
}
/// <summary>
/// Same layout as the offer-result box without a branch: heading textD[101], the driver's name,
/// then message textD[100].
/// </summary>
public virtual  void MB_BereitsNextTeam()
{
var bRect = new Rect(0.0f,0.0f,1f,1f);
var driverTemp = new UnityScript.Lang.Array();
driverTemp = dbScript_.GetDatabase("driver","WHERE ID = "+selDriver);
ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1.0f));
ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500f,300f));
GUI.skin = ifS_.guiSkinMessageBox;
ifS_.SetColor(Color.white);
GUI.Box(new Rect(0f,0f,500f,300f),string.Empty);
GUI.skin = ifS_.guiSkinCloseButton;
ifS_.SetColor(Color.white);
if (GUI.Button(new Rect(440,15,48,48),string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
GUI.skin = ifS_.guiSkinButton;
bRect = new Rect(210f,200f,100f,25f);
ifS_.SetColor(Color.white);
if (GUI.Button(bRect,string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
ifS_.SetWrite(1,"MC",Color.black);
GUI.Label(bRect,ifS_.textScript_.textD[96]);
ifS_.SetWrite(3,"UC",ifS_.colorGrey);
GUI.Label(new Rect(0f,50f,500f,300f),ifS_.textScript_.textD[101]);
ifS_.SetWrite(2,"UC",ifS_.colorGrey);
GUI.Label(new Rect(25f,80f,450f,300f),driverTemp[ifS_.fVorname]+" "+driverTemp[ifS_.fName]);
ifS_.SetWrite(1,"UC",ifS_.colorGrey);
GUI.Label(new Rect(25f,130f,450f,300f),ifS_.textScript_.textD[100]);
GUI.EndGroup();
return;
}
/// <summary>
/// Same layout and heading as MB_BereitsNextTeam; only the closing message differs (textD[102]).
/// </summary>
public virtual  void MB_Bereits5Jahre()
{
var bRect = new Rect(0.0f,0.0f,1f,1f);
var driverTemp = new UnityScript.Lang.Array();
driverTemp = dbScript_.GetDatabase("driver","WHERE ID = "+selDriver);
ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1.0f));
ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500f,300f));
GUI.skin = ifS_.guiSkinMessageBox;
ifS_.SetColor(Color.white);
GUI.Box(new Rect(0f,0f,500f,300f),string.Empty);
GUI.skin = ifS_.guiSkinCloseButton;
ifS_.SetColor(Color.white);
if (GUI.Button(new Rect(440,15,48,48),string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
GUI.skin = ifS_.guiSkinButton;
bRect = new Rect(210f,200f,100f,25f);
ifS_.SetColor(Color.white);
if (GUI.Button(bRect,string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
ifS_.SetWrite(1,"MC",Color.black);
GUI.Label(bRect,ifS_.textScript_.textD[96]);
ifS_.SetWrite(3,"UC",ifS_.colorGrey);
GUI.Label(new Rect(0f,50f,500f,300f),ifS_.textScript_.textD[101]);
ifS_.SetWrite(2,"UC",ifS_.colorGrey);
GUI.Label(new Rect(25f,80f,450f,300f),driverTemp[ifS_.fVorname]+" "+driverTemp[ifS_.fName]);
ifS_.SetWrite(1,"UC",ifS_.colorGrey);
GUI.Label(new Rect(25f,130f,450f,300f),ifS_.textScript_.textD[102]);
GUI.EndGroup();
return;
}
/// <summary>
/// Same layout and heading as MB_BereitsNextTeam; only the closing message differs (textD[113]).
/// </summary>
public virtual  void MB_FahrerZuJung()
{
var bRect = new Rect(0.0f,0.0f,1f,1f);
var driverTemp = new UnityScript.Lang.Array();
driverTemp = dbScript_.GetDatabase("driver","WHERE ID = "+selDriver);
ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1.0f));
ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500f,300f));
GUI.skin = ifS_.guiSkinMessageBox;
ifS_.SetColor(Color.white);
GUI.Box(new Rect(0f,0f,500f,300f),string.Empty);
GUI.skin = ifS_.guiSkinCloseButton;
ifS_.SetColor(Color.white);
if (GUI.Button(new Rect(440,15,48,48),string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
GUI.skin = ifS_.guiSkinButton;
bRect = new Rect(210f,200f,100f,25f);
ifS_.SetColor(Color.white);
if (GUI.Button(bRect,string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
ifS_.SetWrite(1,"MC",Color.black);
GUI.Label(bRect,ifS_.textScript_.textD[96]);
ifS_.SetWrite(3,"UC",ifS_.colorGrey);
GUI.Label(new Rect(0f,50f,500f,300f),ifS_.textScript_.textD[101]);
ifS_.SetWrite(2,"UC",ifS_.colorGrey);
GUI.Label(new Rect(25f,80f,450f,300f),driverTemp[ifS_.fVorname]+" "+driverTemp[ifS_.fName]);
ifS_.SetWrite(1,"UC",ifS_.colorGrey);
GUI.Label(new Rect(25f,130f,450f,300f),ifS_.textScript_.textD[113]);
GUI.EndGroup();
return;
}
/// <summary>
/// Same layout and heading as MB_BereitsNextTeam; only the closing message differs (textD[103]).
/// </summary>
public virtual  void MB_BereitsVertragsangebot()
{
var bRect = new Rect(0.0f,0.0f,1f,1f);
var driverTemp = new UnityScript.Lang.Array();
driverTemp = dbScript_.GetDatabase("driver","WHERE ID = "+selDriver);
ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1.0f));
ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500f,300f));
GUI.skin = ifS_.guiSkinMessageBox;
ifS_.SetColor(Color.white);
GUI.Box(new Rect(0f,0f,500f,300f),string.Empty);
GUI.skin = ifS_.guiSkinCloseButton;
ifS_.SetColor(Color.white);
if (GUI.Button(new Rect(440,15,48,48),string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
GUI.skin = ifS_.guiSkinButton;
bRect = new Rect(210f,200f,100f,25f);
ifS_.SetColor(Color.white);
if (GUI.Button(bRect,string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
ifS_.SetWrite(1,"MC",Color.black);
GUI.Label(bRect,ifS_.textScript_.textD[96]);
ifS_.SetWrite(3,"UC",ifS_.colorGrey);
GUI.Label(new Rect(0f,50f,500f,300f),ifS_.textScript_.textD[101]);
ifS_.SetWrite(2,"UC",ifS_.colorGrey);
GUI.Label(new Rect(25f,80f,450f,300f),driverTemp[ifS_.fVorname]+" "+driverTemp[ifS_.fName]);
ifS_.SetWrite(1,"UC",ifS_.colorGrey);
GUI.Label(new Rect(25f,130f,450f,300f),ifS_.textScript_.textD[103]);
GUI.EndGroup();
return;
}
/// <summary>
/// Offers the driver selDriver a contract with two side-by-side buttons. The left one (textD[61])
/// writes the contract into the driver table; the right one (textD[62]) and the close button only
/// dismiss the box.
/// </summary>
public virtual  void MB_NachwuchsAngebot()
{
// Holds the WHERE clause that is appended to every update, so all seven writes target the same
// driver row.
var bedingung = string.Empty;
var bRect = new Rect(0.0f,0.0f,1f,1f);
var driverTemp = new UnityScript.Lang.Array();
driverTemp = dbScript_.GetDatabase("driver","WHERE ID = "+selDriver);
ifS_.SetColor(new Color(0.1f,0.1f,0.1f,1.0f));
ifS_.Draw(new Rect(0,0,Screen.width,Screen.height),ifS_.liste_balken);
GUI.BeginGroup(new Rect(Screen.width/2-250,Screen.height/2-150,500f,300f));
GUI.skin = ifS_.guiSkinMessageBox;
ifS_.SetColor(Color.white);
GUI.Box(new Rect(0f,0f,500f,300f),string.Empty);
GUI.skin = ifS_.guiSkinCloseButton;
ifS_.SetColor(Color.white);
if (GUI.Button(new Rect(440,15,48,48),string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
GUI.skin = ifS_.guiSkinButton;
bRect = new Rect(150f,200f,100f,25f);
ifS_.SetColor(Color.white);
// The box is cleared before the writes. The database is opened once, takes seven single-column
// updates, and is closed again; the press runs only once, so the writes are not repeated on later
// passes.
if (GUI.Button(bRect,string.Empty))
{
ifS_.sS_.PlaySound(8,1);
ifS_.messageBox = string.Empty;
dbScript_.OpenDatabase("driver");
bedingung = " WHERE ID = "+selDriver;
// The player's team name comes from ifS_.myTeam. Single quotes are doubled so the name stays one
// SQL string literal: A'B is stored as 'A''B'.
dbScript_.UpdateDB("driver","AktTeam = '"+(""+ifS_.myTeam[ifS_.tName]).Replace("'","''")+"'"+bedingung);
// The contract runs one year past the current one; with aktJahr 5, Vertragsende becomes 6.
dbScript_.UpdateDB("driver","Vertragsende = "+(ifS_.aktJahr+1)+bedingung);
// Fixed terms: a salary of 10000 and no championship or win bonus.
dbScript_.UpdateDB("driver","Gehalt = 10000"+bedingung);
dbScript_.UpdateDB("driver","WMPraemie = 0"+bedingung);
dbScript_.UpdateDB("driver","Siegpraemie = 0"+bedingung);
// Sets Klasse to 1 and clears Nachwuchs, using the same literal values for every driver.
dbScript_.UpdateDB("driver","Klasse = 1"+bedingung);
dbScript_.UpdateDB("driver","Nachwuchs = 0"+bedingung);
// Pairs with the OpenDatabase call above and is reached only after all seven updates have been
// issued.
dbScript_.CloseDatabase();
}
// The caption is drawn after the button and whatever its press did, so it still appears on the
// pass where the button was clicked.
ifS_.SetWrite(1,"MC",Color.black);
GUI.Label(bRect,ifS_.textScript_.textD[61]);
GUI.skin = ifS_.guiSkinButton;
// Second button, 120px to the right of the first, with no database effect.
bRect = new Rect(270f,200f,100f,25f);
ifS_.SetColor(Color.white);
if (GUI.Button(bRect,string.Empty))
{
ifS_.messageBox = string.Empty;
ifS_.sS_.PlaySound(8,1);
}
ifS_.SetWrite(1,"MC",Color.black);
GUI.Label(bRect,ifS_.textScript_.textD[62]);
ifS_.SetWrite(3,"UC",ifS_.colorGrey);
GUI.Label(new Rect(0f,50f,500f,300f),ifS_.textScript_.textD[114]);
ifS_.SetWrite(2,"UC",ifS_.colorGrey);
GUI.Label(new Rect(25f,80f,450f,300f),driverTemp[ifS_.fVorname]+" "+driverTemp[ifS_.fName]);
ifS_.SetWrite(1,"UC",ifS_.colorGrey);
GUI.Label(new Rect(25f,130f,450f,300f),ifS_.textScript_.textD[115]);
// Closes the centred box group opened for this dialog.
GUI.EndGroup();
return;
}
}
