/*
 * Draws the amateur-team window of an immediate-mode Unity GUI and prepares its state. The window
 * has a scrollable list of youth drivers read from the database, two buttons that act on the
 * selected driver, and two panels for the player's kart team and Formel3000 team, each with a
 * found/dissolve button and a funding slider. Selection and scroll position live in fields shared
 * across GUI passes, so they survive each redraw. SF_ErsterFahrer resets them only while
 * ifS_.startFunction is set, then preselects the first driver whose AktTeam equals the player's
 * team name. Buttons do not perform their actions directly: each sets ifS_.messageBox to a key and
 * plays sound 8.
 */
using UnityEngine;
using Array = UnityScript.Lang.Array;

public partial class fahrermenueScript : MonoBehaviour
{
/// <summary>
/// Window callback, redrawn on every GUI pass, so every read of myTeam and the database here
/// repeats each frame.
/// </summary>
public virtual void Menue_Amateurteams(int windowID)
{
 SF_Amateurteams();
 ifS_.Tutorial(ifS_.textScript_.textD[1408]);
 int w = 0;
 Rect p = new Rect(0,0,1,1);
 
 ifS_.SetWrite(4, "UL", ifS_.colorGrey);
 ifS_.SetColor(ifS_.colorGrey);
 GUI.Label(new Rect (30, 45, 1024, 50),ifS_.textScript_.textD[0]);

 ifS_.Tab1(new Array(new object[] { ifS_.textScript_.textD[1505], ifS_.textScript_.textD[1506], ifS_.textScript_.textD[1507] }),
           new Array(new object[] { "Menue_ErsterFahrer", "null", "Menue_AndereTeams" }),
           windows[w]);

 ifS_.Tab2(new Array(new object[] { ifS_.textScript_.textD[1512], ifS_.textScript_.textD[1513] }),
           new Array(new object[] { "Menue_Fahrersuche", "null" }),
           windows[w]);


 ifS_.Absatz(ifS_.textScript_.textD[104], 42, 155);
 ifS_.Absatz(ifS_.textScript_.textD[105], 550, 155);
 ifS_.Absatz(ifS_.textScript_.textD[106], 550, 355);

 ifS_.SetColor(Color.white);
 ifS_.Draw(new Rect(539, 517, 24, 24), ifS_.bmpGeld);  

 ifS_.SetWrite(1, "UL", ifS_.colorGrey);
 ifS_.Draw(new Rect(536, 520, 425, 19), ifS_.liste_balken);
 GUI.Label(new Rect(568, 520, 420, 19),ifS_.textScript_.textD[112]);
 ifS_.SetWrite(1, "UR", ifS_.colorGrey);
 // Only teams that exist add to the shown total: with a kart team funded at 5000 and no Formel3000
 // team, the label shows 5000.
 int foerderung = 0;
 if (vINT(ifS_.myTeam[ifS_.tKartTeam]) > 0) foerderung += vINT(ifS_.myTeam[ifS_.tKartFoerderung]);
 if (vINT(ifS_.myTeam[ifS_.tFormel3000Team]) > 0) foerderung += vINT(ifS_.myTeam[ifS_.tFormel3000Foerderung]);
 GUI.Label(new Rect(538, 520, 420, 19),ifS_.GetMoney(foerderung));

 GUI.skin = ifS_.guiSkinButton;
 p = new Rect(100, 520, 150, 25);
 ifS_.SetColor(Color.white);
 // The button has an empty caption and the label is drawn over it afterwards; a click does nothing
 // until selTeam is above -1.
 if (GUI.Button(p, "")&& selTeam > -1)
 {
 ifS_.messageBox = "MB_NachwuchsDetails";
 ifS_.sS_.PlaySound(8,1);
 }
 ifS_.SetWrite(1, "MC", Color.black);
 GUI.Label(p, ifS_.textScript_.textD[7]);
 ifS_.SetColor(Color.white);
 ifS_.Draw(new Rect(70, 519, 28, 28), buttonInfo);

 GUI.skin = ifS_.guiSkinButton;
 p = new Rect(310, 520, 150, 25);
 ifS_.SetColor(Color.white);
 // Clicks are ignored while no driver is selected, which is when selDriver is -1.
 if (GUI.Button(p, "")&& selDriver > -1)
 {
 ifS_.sS_.PlaySound(8,1);
 Array driver = new Array();
 // The query filters by ID, so fAge is read from the start of the first returned row; a driver
 // under 18 gets MB_FahrerZuJung instead of the offer box.
 driver = dbScript_.GetDatabase("driver", "WHERE ID = " + selDriver.ToString());
 ifS_.messageBox = "MB_NachwuchsAngebot";
 if (vINT(driver[ifS_.fAge]) < 18) ifS_.messageBox = "MB_FahrerZuJung";
 }
 ifS_.SetWrite(1, "MC", Color.black);
 GUI.Label(p,ifS_.textScript_.textD[6]);
 ifS_.SetColor(Color.white);
 ifS_.Draw(new Rect(280, 519, 28, 28), buttonVertrag);

 GUI.BeginGroup (new Rect (30, 180, 1024, 768));
 ifS_.SetColor(Color.white);
 ifS_.Draw(new Rect(0, 0, 480, 20), ifS_.listenueberschrift);
 ifS_.SetWrite(1, "UL", Color.white);
 GUI.Label(new Rect(5,  0, 300, 20),ifS_.textScript_.textD[8]);
 GUI.Label(new Rect(200, 0, 300, 20),ifS_.textScript_.textD[11]);
 GUI.Label(new Rect(330, 0, 300, 20),ifS_.textScript_.textD[12]);
 GUI.Label(new Rect(430, 0, 300, 20),ifS_.textScript_.textD[13]);
 GUI.EndGroup();

 GUI.BeginGroup (new Rect (30, 200, 1024, 768));
 ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
 ifS_.Draw(new Rect(0, 0, 480, 310), ifS_.liste_balken);

 // The result is one flat Array in which each driver occupies fSize consecutive entries, oldest
 // first, so the loop below steps by fSize and reads fields at i plus a field offset.
 Array result = dbScript_.GetDatabase("driver", "WHERE Nachwuchs = 1 ORDER BY Age DESC");
 int j = 0;

 ifS_.SetWrite(1, "UL", Color.white);
 // The scrolled content is 320 pixels high plus 20 for each whole multiple of ifS_.tSize entries
 // in result.
 scrollDriver = GUI.BeginScrollView(new Rect(0,0,480,310), scrollDriver,new Rect(0, 0, 460, 320 + Mathf.Floor(result.length/ifS_.tSize)*20));
 p = new Rect(0, 0, 900, 19);
 for (int i = 0; i < result.length; i += ifS_.fSize)
 {
  // The row matching selDriver gets a different bar colour from the others, marking the current
  // selection.
  if (selDriver != vINT(result[i + ifS_.fID])) ifS_.SetColor(Color.grey);
  else ifS_.SetColor(ifS_.colorGrey);
  ifS_.Draw(new Rect(0, j, 900, 19), ifS_.liste_balken);
  p = new Rect(0, j, 900, 19);

  // The invisible button spans the whole row, so clicking anywhere on it selects that driver.
  if (GUI.Button(p, ""))
  {
   selDriver = System.Convert.ToInt32(result[i + ifS_.fID]);
   ifS_.sS_.PlaySound(8,1);
  }
  ifS_.SetColor(ifS_.colorGrey);

  p = new Rect(29, j, 500, 20);
  GUI.Label(p,result[i + ifS_.fVorname] + " " +result[i + ifS_.fName]);

  p = new Rect(330, j, 500, 20);
  GUI.Label(p, ifS_.GetKlasse(System.Convert.ToInt32(result[i + ifS_.fKlasse])));

  p = new Rect(430, j, 500, 20);
  // Ages under 18 are shown in red, matching the age check on the contract button.
  if (vINT(result[i + ifS_.fAge]) < 18) ifS_.SetColor(Color.red);
  GUI.Label(p, result[i + ifS_.fAge].ToString());

  ifS_.SetColor(Color.white);
  ifS_.RenderNation(System.Convert.ToInt32(result[i + ifS_.fNation]),5,j+2);
  ifS_.Sterne(200,j,System.Convert.ToSingle(result[i + ifS_.fTalent]));

  // Each row is 20 pixels below the previous one inside the scroll view.
  j += 20;
 }

 GUI.EndScrollView();
 GUI.EndGroup();

// --------------------------------------------------------------------------------------------

 GUI.BeginGroup (new Rect (538, 180, 1024, 768));
 ifS_.SetColor(Color.white);
 if (vINT(ifS_.myTeam[ifS_.tKartTeam]) > 0) ifS_.Draw(new Rect(407, 2, 16, 16), ifS_.checkbox_active);
 else ifS_.Draw(new Rect(407, 2, 16, 16), ifS_.checkbox);

 ifS_.SetWrite(1, "UL", ifS_.colorGrey);
 ifS_.Draw(new Rect(0, 0, 425, 19), ifS_.liste_balken);
 GUI.Label(new Rect(2, 0, 420, 19), ifS_.myTeam[ifS_.tName] + " - " +ifS_.textScript_.textD[601]);

 ifS_.SetWrite(0, "UL", ifS_.colorGrey);
 ifS_.Draw(new Rect(0, 20, 425, 19), ifS_.liste_balken);
 GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[107]);

 ifS_.Draw(new Rect(0, 40, 425, 19), ifS_.liste_balken);
 GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[108]);

 GUI.skin = ifS_.guiSkinButton;
 p = new Rect(140, 65, 150, 25);
 ifS_.SetColor(Color.white);
 if (GUI.Button(p, ""))
 {
  ifS_.sS_.PlaySound(8,1);
  // The same button founds the team when tKartTeam is 0 and dissolves it otherwise; ifS_.MyTeam()
  // is called in the same click.
  if (vINT(ifS_.myTeam[ifS_.tKartTeam]) == 0 ) ifS_.messageBox = "MB_KartGruenden";
  else ifS_.messageBox = "MB_KartAufloesen";
  ifS_.MyTeam();
 }
 ifS_.SetWrite(1, "MC", Color.black);
 if (vINT(ifS_.myTeam[ifS_.tKartTeam]) > 0) GUI.Label(p,ifS_.textScript_.textD[110]);
 else GUI.Label(p, ifS_.textScript_.textD[111]);

 ifS_.SetWrite(1, "UR", ifS_.colorGrey);
 if (vINT(ifS_.myTeam[ifS_.tKartTeam]) > 0)
 {
  GUI.Label(new Rect(2, 20, 420, 19), ifS_.GetMoney(System.Convert.ToInt32(ifS_.myTeam[ifS_.tKartFoerderung])));
  GUI.Label(new Rect(2, 40, 420, 19), ifS_.myTeam[ifS_.tKartLeistung].ToString() + ". " +ifS_.textScript_.textD[109]);
 }
 else 
 {
  GUI.Label(new Rect(2, 20, 420, 19), "-");
  GUI.Label(new Rect(2, 40, 420, 19), "-");
 }

 
 // While the kart team exists, the slider writes funding back into myTeam on every frame,
 // overwriting any value set elsewhere.
 if (vINT(ifS_.myTeam[ifS_.tKartTeam]) > 0)
 {
 ifS_.SetColor(Color.white);
 // The float slider value is truncated to a whole step, so 7.8 becomes 7 and funding becomes 7000,
 // in a range from 0 to 20000.
 sliderKart = (int)GUI.HorizontalSlider(new Rect(130 ,23, 180, 20), sliderKart, 0, 20);
 ifS_.myTeam[ifS_.tKartFoerderung] = sliderKart*1000;
 }
 GUI.EndGroup();
  
// --------------------------------------------------------------------------------------------

 GUI.BeginGroup (new Rect (538, 380, 1024, 768));
 ifS_.SetColor(Color.white);
 if (vINT(ifS_.myTeam[ifS_.tFormel3000Team]) > 0) ifS_.Draw(new Rect(407, 2, 16, 16), ifS_.checkbox_active);
 else ifS_.Draw(new Rect(407, 2, 16, 16), ifS_.checkbox);

 ifS_.SetWrite(1, "UL", ifS_.colorGrey);
 ifS_.Draw(new Rect(0, 0, 425, 19), ifS_.liste_balken);
 GUI.Label(new Rect(2, 0, 420, 19), ifS_.myTeam[ifS_.tName] + " - " +ifS_.textScript_.textD[602]);
 
 ifS_.SetWrite(0, "UL", ifS_.colorGrey);
 ifS_.Draw(new Rect(0, 20, 425, 19), ifS_.liste_balken);
 GUI.Label(new Rect(2, 20, 420, 19), ifS_.textScript_.textD[107]);

 ifS_.Draw(new Rect(0, 40, 425, 19), ifS_.liste_balken);
 GUI.Label(new Rect(2, 40, 420, 19), ifS_.textScript_.textD[108]);

 GUI.skin = ifS_.guiSkinButton;
 p = new Rect(140, 65, 150, 25);
 ifS_.SetColor(Color.white);
 if (GUI.Button(p, ""))
 {
  ifS_.sS_.PlaySound(8,1);
  // Mirrors the kart panel, but reads and writes the Formel3000 fields.
  if (vINT(ifS_.myTeam[ifS_.tFormel3000Team]) == 0 ) ifS_.messageBox = "MB_Formel3000Gruenden";
  else ifS_.messageBox = "MB_Formel3000Aufloesen";
  ifS_.MyTeam();
 }
 ifS_.SetWrite(1, "MC", Color.black);
 if (vINT(ifS_.myTeam[ifS_.tFormel3000Team]) > 0) GUI.Label(p,ifS_.textScript_.textD[110]);
 else GUI.Label(p, ifS_.textScript_.textD[111]);

 ifS_.SetWrite(1, "UR", ifS_.colorGrey);
 if (vINT(ifS_.myTeam[ifS_.tFormel3000Team]) > 0)
 {
  GUI.Label(new Rect(2, 20, 420, 19), ifS_.GetMoney(System.Convert.ToInt32(ifS_.myTeam[ifS_.tFormel3000Foerderung])));
  GUI.Label(new Rect(2, 40, 420, 19), ifS_.myTeam[ifS_.tFormel3000Leistung].ToString() + ". " +ifS_.textScript_.textD[109]);
 }
 else 
 {
  GUI.Label(new Rect(2, 20, 420, 19), "-");
  GUI.Label(new Rect(2, 40, 420, 19), "-");
 }

 if (vINT(ifS_.myTeam[ifS_.tFormel3000Team]) > 0)
 {
 ifS_.SetColor(Color.white);
 // This slider allows 0 to 100 steps, giving funding from 0 to 100000 in steps of 1000.
 sliderFormel3000 = (int)GUI.HorizontalSlider(new Rect(130 ,23, 180, 20), sliderFormel3000, 0, 100);
 ifS_.myTeam[ifS_.tFormel3000Foerderung] = sliderFormel3000 * 1000;
 }
 GUI.EndGroup();
 ifS_.Hint();
}
//--------------------------------------------------------------

public virtual void SF_ErsterFahrer()
{
 // Runs its reset only once per raised startFunction flag, not on every frame.
 if (ifS_.startFunction == false) return;
  
 scrollDriver = new Vector2(0,0);
 renningenieurBuffer = "";
 selPersonal = -1;
 selDriver = -1;

 Array driver = new Array();
 // Single quotes in the team name are doubled so the name stays inside the SQL string literal.
 driver = dbScript_.GetDatabase("driver", "WHERE AktTeam = '" + System.Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'");
 // If any driver belongs to the team, the ID from the first returned row is preselected; otherwise
 // selDriver stays -1.
 if (driver.length> 0) selDriver = System.Convert.ToInt32(driver[ifS_.fID]);
      
 // Clearing the flag keeps later frames from resetting the selection the user makes.
 ifS_.startFunction = false;
}
}
