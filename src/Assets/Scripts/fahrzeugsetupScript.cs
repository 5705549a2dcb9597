/*
 * Draws at most one menu window and at most one message box per GUI pass, chosen by the string
 * state held in ifS_.menue and ifS_.messageBox. Start collects the sibling components from the
 * same GameObject and sets the window rects. Update then recomputes those rects every frame. OnGUI
 * first picks the menu window through an if-else chain, then the message box through a separate
 * chain, raising the message box to the front. Each window has its own rect slot in windows and a
 * fixed GUI window ID.
 */
using System;
using System.Collections; using System.Collections.Generic; using UnityEngine; using UnityScript.Lang;

[Serializable]
public partial class fahrzeugsetupScript : MonoBehaviour
{
  /// <summary>
  /// Start overwrites these public references with the components found on this GameObject, so
  /// values assigned in the inspector do not survive past Start.
  /// </summary>
  public interfaceScript ifS_;
  public dbScript dbScript_;
  public forschungScript fS_;
  public produktionScript pS_;
  public fahrermenueScript fmS_;
  public raceScript rS_;
  public mainmenueScript mmS_;
  /// <summary>
  /// Slots 0–5 and 12 hold the menu windows sized by StandardRect, and slots 6–11 hold the
  /// full-screen message boxes.
  /// </summary>
  private Rect[] windows = new Rect[0x0f];
  
  private Vector2 scrollLager = Vector2.zero;
  
  private int selKomponente;
  
  private int setupMenue;
  
  private int bufferCar;
  
  public Texture2D bmpSlot;
  
  public Texture2D bmpVerboten;
  
  public Texture2D pfeilLinks;
  
  public Texture2D pfeilRechts;
  
  public Texture2D iconKuehloffnung;
  
  public Texture2D werkstattWireframe;
  
  public Texture2D pfeileAero;
  
  public Texture2D pfeileMotor;
  
  public Texture2D pfeileReifen;
  
  public Texture2D bmpRemoveAll;
  
  public Texture2D bmpKillAll;
  
  public Texture2D bmpEinbauenAero;
  
  public Texture2D bmpEinbauenMechanik;
  
  private string[] selStrings = new string[0x03];
  
  public virtual void Start()
  {
    // GetComponent yields null when the component is missing. ifS_ is dereferenced as soon as the
    // rects are set below, so a missing interfaceScript throws there.
    ifS_ = (interfaceScript) gameObject.transform.GetComponent(typeof(interfaceScript));
    dbScript_ = (dbScript) gameObject.transform.GetComponent(typeof(dbScript));
    fS_ = (forschungScript) gameObject.transform.GetComponent(typeof(forschungScript));
    pS_ = (produktionScript) gameObject.transform.GetComponent(typeof(produktionScript));
    fmS_ = (fahrermenueScript) gameObject.transform.GetComponent(typeof(fahrermenueScript));
    rS_ = (raceScript) gameObject.transform.GetComponent(typeof(raceScript));
    mmS_ = (mainmenueScript) gameObject.transform.GetComponent(typeof(mainmenueScript));
    // Uses the same layout that Update applies each frame.
    windows[0x00] = ifS_.StandardRect();
    windows[0x01] = ifS_.StandardRect();
    windows[0x02] = ifS_.StandardRect();
    windows[0x03] = ifS_.StandardRect();
    windows[0x04] = ifS_.StandardRect();
    windows[0x05] = ifS_.StandardRect();
    windows[0x06] = new Rect(0, 0, (float) Screen.width, (float) Screen.height);
    windows[0x07] = new Rect(0, 0, (float) Screen.width, (float) Screen.height);
    windows[0x08] = new Rect(0, 0, (float) Screen.width, (float) Screen.height);
    windows[0x09] = new Rect(0, 0, (float) Screen.width, (float) Screen.height);
    windows[0x0a] = new Rect(0, 0, (float) Screen.width, (float) Screen.height);
    windows[0x0b] = new Rect(0, 0, (float) Screen.width, (float) Screen.height);
    windows[0x0c] = ifS_.StandardRect();
  }
  
  public virtual void Update()
  {
    // Recomputed every frame so the windows follow screen-size changes. This also replaces
    // whatever rect GUI.Window stored back during the previous OnGUI pass.
    windows[0x00] = ifS_.StandardRect();
    windows[0x01] = ifS_.StandardRect();
    windows[0x02] = ifS_.StandardRect();
    windows[0x03] = ifS_.StandardRect();
    windows[0x04] = ifS_.StandardRect();
    windows[0x05] = ifS_.StandardRect();
    // The message boxes span the whole screen, so they cover the menu window behind them.
    windows[0x06] = new Rect(0, 0, (float) Screen.width, (float) Screen.height);
    windows[0x07] = new Rect(0, 0, (float) Screen.width, (float) Screen.height);
    windows[0x08] = new Rect(0, 0, (float) Screen.width, (float) Screen.height);
    windows[0x09] = new Rect(0, 0, (float) Screen.width, (float) Screen.height);
    windows[0x0a] = new Rect(0, 0, (float) Screen.width, (float) Screen.height);
    windows[0x0b] = new Rect(0, 0, (float) Screen.width, (float) Screen.height);
    windows[0x0c] = ifS_.StandardRect();
  }
  
  public virtual void OnGUI()
  {
    // Only one menu window is drawn per pass. The chain matches exact strings, so an empty or
    // unknown value draws no menu.
    string menue = ifS_.menue;
    if (menue == "Menue_Aerodynamik1")
    {
      GUI.skin = ifS_.guiSkinNull;
      // Each menu has a fixed window ID: 200 to 205 for these six and 212 for Menue_Treibstoff.
      // The IDs must not collide with other GUI windows, and the rect returned is written back
      // into the same slot.
      windows[0x00] = GUI.Window(0x00c8, windows[0x00], new GUI.WindowFunction(Menue_Aerodynamik1), string.Empty);
    }
    else if (menue == "Menue_Aerodynamik2")
    {
      GUI.skin = ifS_.guiSkinNull;
      windows[0x01] = GUI.Window(0x00c9, windows[0x01], new GUI.WindowFunction(Menue_Aerodynamik2), string.Empty);
    }
    else if (menue == "Menue_Mechanik1")
    {
      GUI.skin = ifS_.guiSkinNull;
      windows[0x02] = GUI.Window(0x00ca, windows[0x02], new GUI.WindowFunction(Menue_Mechanik1), string.Empty);
    }
    else if (menue == "Menue_Mechanik2")
    {
      GUI.skin = ifS_.guiSkinNull;
      windows[0x03] = GUI.Window(0x00cb, windows[0x03], new GUI.WindowFunction(Menue_Mechanik2), string.Empty);
    }
    else if (menue == "Menue_Setup1")
    {
      GUI.skin = ifS_.guiSkinNull;
      windows[0x04] = GUI.Window(0x00cc, windows[0x04], new GUI.WindowFunction(Menue_Setup1), string.Empty);
    }
    else if (menue == "Menue_Setup2")
    {
      GUI.skin = ifS_.guiSkinNull;
      windows[0x05] = GUI.Window(0x00cd, windows[0x05], new GUI.WindowFunction(Menue_Setup2), string.Empty);
    }
    else if (menue == "Menue_Treibstoff")
    {
      GUI.skin = ifS_.guiSkinNull;
      windows[0x0c] = GUI.Window(0x00d4, windows[0x0c], new GUI.WindowFunction(Menue_Treibstoff), string.Empty);
    }
    // This is tested independently of the menu chain, so a message box can appear in the same pass
    // as a menu window.
    string messageBox = ifS_.messageBox;
    if (messageBox == "MB_AerodynamikAusbauen")
    {
      GUI.skin = ifS_.guiSkinNull;
      windows[0x06] = GUI.Window(0x00ce, windows[0x06], new GUI.WindowFunction(MB_AerodynamikAusbauen), string.Empty);
      // Raising the box with its own ID (206) keeps it above the menu window drawn earlier in this
      // pass, even though both are open.
      GUI.BringWindowToFront(0x00ce);
    }
    else if (messageBox == "MB_AerodynamikVernichten")
    {
      GUI.skin = ifS_.guiSkinNull;
      windows[0x07] = GUI.Window(0x00cf, windows[0x07], new GUI.WindowFunction(MB_AerodynamikVernichten), string.Empty);
      GUI.BringWindowToFront(0x00cf);
    }
    else if (messageBox == "MB_MechanikAusbauen")
    {
      GUI.skin = ifS_.guiSkinNull;
      windows[0x08] = GUI.Window(0x00d0, windows[0x08], new GUI.WindowFunction(MB_MechanikAusbauen), string.Empty);
      GUI.BringWindowToFront(0x00d0);
    }
    else if (messageBox == "MB_MechanikVernichten")
    {
      GUI.skin = ifS_.guiSkinNull;
      windows[0x09] = GUI.Window(0x00d1, windows[0x09], new GUI.WindowFunction(MB_MechanikVernichten), string.Empty);
      GUI.BringWindowToFront(0x00d1);
    }
    else if (messageBox == "MB_AerodynamikEinbauen")
    {
      GUI.skin = ifS_.guiSkinNull;
      // The Einbauen boxes use IDs 210 and 211, after the Ausbauen and Vernichten boxes at
      // 206–209.
      windows[0x0a] = GUI.Window(0x00d2, windows[0x0a], new GUI.WindowFunction(MB_AerodynamikEinbauen), string.Empty);
      GUI.BringWindowToFront(0x00d2);
    }
    else if (messageBox == "MB_MechanikEinbauen")
    {
      GUI.skin = ifS_.guiSkinNull;
      windows[0x0b] = GUI.Window(0x00d3, windows[0x0b], new GUI.WindowFunction(MB_MechanikEinbauen), string.Empty);
      GUI.BringWindowToFront(0x00d3);
    }
  }
}
