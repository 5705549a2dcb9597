/*
 * Draws the mechanics screen for one car of the player's team on every GUI pass, and writes the
 * player's drag-and-drop edits straight into the "produktion" table. It shows a camera view of the
 * car, three action buttons, a trash target and the card of the driver whose position field equals
 * the car number. Below that come a scrolling store of uninstalled parts, filtered by the selected
 * slot, and nine slot boxes. Clicking a slot box while holding a part installs that part; clicking
 * it with an empty hand lifts the installed part into the mouse slot. A part counts as installed
 * only through its Eingebaut text, which is a slot label, a space and the car number. One query
 * result, dbA, then drives the store, the slot boxes, the visible 3D parts, the summed power
 * figures, the mean durability stars and the rules icon.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

public partial class fahrzeugsetupScript : MonoBehaviour
{
    /// <summary>
    /// w selects the entry of windows whose x and y turn window-local rectangles into the screen
    /// coordinates that CheckHint expects, and back into window coordinates for SetHint. car is
    /// compared with the driver position field and is appended to every slot label, so car 2 yields
    /// labels such as "Motor 2" and "Kers 2".
    /// </summary>
    public virtual void MenueMechanik(int w, int car)
    {
        // Keeps the car number in a field after this call returns; nothing in this method reads
        // bufferCar back.
        this.bufferCar = car;
        // var holds each WHERE clause built below before it goes to UpdateDB; it is always
        // assigned before use, so its empty start value never reaches the database.
        string var = string.Empty;
        // Everything inside this group is positioned relative to (90, -30) in the window, so the
        // 700 by 700 picture of the car starts 30 px above the window's top edge.
        GUI.BeginGroup(new Rect(90, -30, 1024, 768));
        // The render camera is placed at the same fixed pose on every call, so this screen always
        // shows the car from one angle, whatever other screens did to the camera.
        this.ifS_.cameraRTT_.transform.position = new Vector3(3.35411f, 1.845107f, -4.44332f);
        Quaternion rotation = this.ifS_.cameraRTT_.transform.rotation;
        rotation.eulerAngles = new Vector3(27.10031f, 318.3607f, 357.7916f);
        this.ifS_.cameraRTT_.transform.rotation = rotation;
        // SetColor stays in force for the following Draw calls, so each drawing step below sets
        // the colour it needs first.
        this.ifS_.SetColor(Color.white);
        // The camera's render texture is stretched over the whole 700 by 700 area with alpha
        // blending on.
        GUI.DrawTexture(new Rect(0, 0, 700, 700), this.ifS_.renderTexture, ScaleMode.StretchToFill, true, (float) 0);
        // Every BeginGroup in this method is closed by an EndGroup before the next group starts.
        // An unpaired group would shift the positions of all later controls.
        GUI.EndGroup();
        // CheckHint is given the button's window-local position (39, 180) plus the window origin,
        // that is, screen coordinates. The hint box is then placed 30 px right of and 40 px above
        // the mouse, converted back to window coordinates.
        if (this.ifS_.CheckHint((int) (39 + this.windows[w].x), (int) (180 + this.windows[w].y), 40, 40))
            this.ifS_.SetHint(this.ifS_.textScript_.textD[1741], (int) (this.ifS_.Mouse.x - this.windows[w].x + 30), (int) (this.ifS_.Mouse.y - this.windows[w].y - 40));
        
        // The button skin is set again before each button, because SetWrite and other calls
        // between the buttons may leave a different skin in place.
        GUI.skin = this.ifS_.guiSkinButton;
        Rect pos = new Rect(39, 180, 40, 40);
        this.ifS_.SetColor(Color.white);
        if (GUI.Button(pos, string.Empty))
        {
            // A click only plays a sound and stores a message-box key in messageBox; no database
            // work happens here.
            this.ifS_.sS_.PlaySound(8, 1f);
            this.ifS_.messageBox = "MB_MechanikAusbauen";
        }
        
        // The icon is drawn after GUI.Button so it appears on top of the button.
        this.ifS_.Draw(pos, this.bmpRemoveAll);
        // Same hint pattern as above, for the second button at (39, 225).
        if (this.ifS_.CheckHint((int) (39 + this.windows[w].x), (int) (225 + this.windows[w].y), 40, 40))
            this.ifS_.SetHint(this.ifS_.textScript_.textD[1740], (int) (this.ifS_.Mouse.x - this.windows[w].x + 30), (int) (this.ifS_.Mouse.y - this.windows[w].y - 40));
        
        GUI.skin = this.ifS_.guiSkinButton;
        pos = new Rect(39, 225, 40, 40);
        this.ifS_.SetColor(Color.white);
        // Second action button: it also only plays a sound and sets a message-box key.
        if (GUI.Button(pos, string.Empty))
        {
            this.ifS_.sS_.PlaySound(8, 1f);
            this.ifS_.messageBox = "MB_MechanikVernichten";
        }
        
        this.ifS_.Draw(pos, this.bmpKillAll);
        // Same hint pattern, for the third button at (84, 180).
        if (this.ifS_.CheckHint((int) (84 + this.windows[w].x), (int) (180 + this.windows[w].y), 40, 40))
            this.ifS_.SetHint(this.ifS_.textScript_.textD[1758], (int) (this.ifS_.Mouse.x - this.windows[w].x + 30), (int) (this.ifS_.Mouse.y - this.windows[w].y - 40));
        
        GUI.skin = this.ifS_.guiSkinButton;
        pos = new Rect(84, 180, 40, 40);
        this.ifS_.SetColor(Color.white);
        // Third action button; like the first two, it only sets messageBox.
        if (GUI.Button(pos, string.Empty))
        {
            this.ifS_.sS_.PlaySound(8, 1f);
            this.ifS_.messageBox = "MB_MechanikEinbauen";
        }
        
        this.ifS_.Draw(pos, this.bmpEinbauenMechanik);
        this.ifS_.SetColor(Color.white);
        if (this.ifS_.CheckHint((int) (900 + this.windows[w].x), (int) (530 + this.windows[w].y), 64, 64))
        {
            this.ifS_.SetColor(Color.yellow);
            // The trash reacts to a left-button press while the mouse is over it, not to a click
            // on a GUI button.
            if (this.ifS_.MBLeftDown)
            {
                // The press flag is cleared first, so no later code in this pass can act on the
                // same press.
                this.ifS_.MBLeftDown = false;
                this.dbScript_.OpenDatabase("produktion");
                // Deletes the row whose ID equals the held part's ID. The database is opened just
                // for this statement and closed right after it.
                this.dbScript_.DeleteDB("produktion", RuntimeServices.op_Addition("WHERE ID = ", this.ifS_.mausItem_id.ToString()));
                this.dbScript_.CloseDatabase();
                // SetMausItem is given -1 for every value. Elsewhere in this method, a mausItem_id
                // that is not above 0 means nothing is held.
                this.pS_.SetMausItem(-1, -1, -1, -1);
            }
        }
        
        this.ifS_.Draw(new Rect(900, 530, 64, 64), this.ifS_.papierkorb);
        // The empty Array is replaced at once by the driver query result.
        Array dbA = new Array();
        // Loads every driver row of the player's team. Single quotes in the team name are doubled
        // so the name stays inside the SQL string literal; for example, Team's becomes 'Team''s'.
        dbA = this.dbScript_.GetDatabase("driver", RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE AktTeam = '", Convert.ToString(this.ifS_.myTeam[this.ifS_.tName]).Replace("'", "''")), "'"));
        // dbA is flat: each driver row takes fSize consecutive entries, and fields are read at row
        // start i plus a field offset such as fName or fPic.
        int i = 0;
        while (i < dbA.length)
        {
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.fFahrerposition)], car))
            {
                // The driver card is laid out relative to (870, 232): photo frame, portrait,
                // stars, name and a details button.
                GUI.BeginGroup(new Rect(870, 232, 1024, 768));
                this.ifS_.SetColor(Color.white);
                this.ifS_.Draw(new Rect(0, 0, 128, 256), this.ifS_.foto);
                this.ifS_.SetColor(Color.white);
                // The stored picture number is unboxed and used as an index into driverPics.
                this.ifS_.Draw(new Rect(15, 19, 128, 128), this.ifS_.driverPics[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.fPic)])]);
                // The talent value is unboxed as a float and drawn as stars at (23, 120) inside
                // the card.
                this.ifS_.Sterne(23, 120, RuntimeServices.UnboxSingle(dbA[(i + (int) this.ifS_.fTalent)]));
                this.ifS_.SetWrite(5, "UC", this.ifS_.colorGrey);
                // The name field is converted with ToString, so any stored type is shown as text.
                GUI.Label(new Rect(0, 136, 128, 200), dbA[(i + (int) this.ifS_.fName)].ToString());
                GUI.skin = this.ifS_.guiSkinButton;
                pos = new Rect(10, 155, 110, 20);
                this.ifS_.SetColor(Color.white);
                if (GUI.Button(pos, string.Empty))
                {
                    this.ifS_.sS_.PlaySound(8, 1f);
                    // The driver's ID is written to fmS_.selDriver and the message-box key is set
                    // in the same click, so both values are in place together.
                    this.fmS_.selDriver = this.vINT(dbA[(i + (int) this.ifS_.fID)]);
                    this.ifS_.messageBox = "MB_FahrerDetails";
                }
                
                this.ifS_.SetWrite(0, "MC", Color.black);
                // The button's caption is drawn as a separate label over the empty-labelled
                // button, in black, centred.
                GUI.Label(pos, this.ifS_.textScript_.textD[7]);
                GUI.EndGroup();
                break;
            }
            
            // Moves to the next driver row; an empty result skips the loop and draws no card.
            i += this.ifS_.fSize;
        }
        
        // A frame box behind the store strip, drawn slightly larger than the scroll view placed at
        // (40, 520) below.
        GUI.BeginGroup(new Rect(39, 518, 1024, 768));
        this.ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 854, 87), string.Empty);
        GUI.EndGroup();
        // Loads every part row except the part currently held. The held part is therefore missing
        // from the store, the slot boxes, the 3D model and the totals until it is put down. The
        // same dbA is reused by all the rest of the method.
        dbA = this.dbScript_.GetDatabase("produktion", RuntimeServices.op_Addition("WHERE ID != ", this.ifS_.mausItem_id));
        GUI.BeginGroup(new Rect(40, 520, 1024, 768));
        this.ifS_.SetWrite(1, "UL", Color.white);
        // The content width is 1000 plus 175 per row, with the row count found by integer
        // division; 6 rows give 1000 + 6 × 175 = 2050 px. All rows count, including those the slot
        // filter hides. scrollLager keeps the scroll position from one frame to the next.
        this.scrollLager = GUI.BeginScrollView(new Rect(0, 0, 850, 80), this.scrollLager, new Rect(0, 0, (float) (1000 + dbA.length / this.ifS_.prSize * 175), 60));
        // ty is the horizontal offset of the next store card. It grows by 175 for each part that
        // is listed, so listed cards sit side by side without gaps.
        int ty = 0;
        i = 0;
        while (i < dbA.length)
        {
            // selKomponente chooses which group of item codes the store lists. Each case accepts
            // the same codes that the matching slot box below accepts for installing. A value
            // outside 0 to 8 lists nothing.
            switch (this.selKomponente)
            {
                case 0:
                {
                    // First slot group: one of six item codes.
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 36) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 44) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 52) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 60) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 133) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 134))
                        if (this.vSTRING(dbA[(i + (int) this.ifS_.prEingebaut)]).Length <= 0)
                        {
                            this.RenderKomponenteInLager(i, dbA, ty);
                            ty += 175;
                        }
                    
                    break;
                }
                case 1:
                {
                    // Second slot group; the same pattern, with its own six item codes.
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 37) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 48) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 56) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 66) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 125) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 126))
                        if (this.vSTRING(dbA[(i + (int) this.ifS_.prEingebaut)]).Length == 0)
                        {
                            this.RenderKomponenteInLager(i, dbA, ty);
                            ty += 175;
                        }
                    
                    break;
                }
                case 2:
                {
                    // Third slot group, six item codes.
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 38) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 46) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 54) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 59) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 137) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 138))
                        if (this.vSTRING(dbA[(i + (int) this.ifS_.prEingebaut)]).Length == 0)
                        {
                            this.RenderKomponenteInLager(i, dbA, ty);
                            ty += 175;
                        }
                    
                    break;
                }
                case 3:
                {
                    // Fourth slot group, six item codes.
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 39) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 49) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 57) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 61) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 127) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 128))
                        if (this.vSTRING(dbA[(i + (int) this.ifS_.prEingebaut)]).Length == 0)
                        {
                            this.RenderKomponenteInLager(i, dbA, ty);
                            ty += 175;
                        }
                    
                    break;
                }
                case 4:
                {
                    // Fifth slot group, six item codes.
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 40) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 45) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 58) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 63) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 123) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 124))
                        if (this.vSTRING(dbA[(i + (int) this.ifS_.prEingebaut)]).Length == 0)
                        {
                            this.RenderKomponenteInLager(i, dbA, ty);
                            ty += 175;
                        }
                    
                    break;
                }
                case 5:
                {
                    // Sixth slot group, six item codes.
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 41) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 47) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 53) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 62) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 131) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 132))
                        if (this.vSTRING(dbA[(i + (int) this.ifS_.prEingebaut)]).Length == 0)
                        {
                            this.RenderKomponenteInLager(i, dbA, ty);
                            ty += 175;
                        }
                    
                    break;
                }
                case 6:
                {
                    // Seventh slot group, six item codes.
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 42) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 64) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 65) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 68) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 129) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 130))
                        if (this.vSTRING(dbA[(i + (int) this.ifS_.prEingebaut)]).Length == 0)
                        {
                            this.RenderKomponenteInLager(i, dbA, ty);
                            ty += 175;
                        }
                    
                    break;
                }
                case 7:
                {
                    // Eighth slot group, six item codes.
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 43) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 50) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 55) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 67) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 135) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 136))
                        if (this.vSTRING(dbA[(i + (int) this.ifS_.prEingebaut)]).Length == 0)
                        {
                            this.RenderKomponenteInLager(i, dbA, ty);
                            ty += 175;
                        }
                    
                    break;
                }
                case 8:
                {
                    // Ninth slot group, which accepts eight item codes instead of six.
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 106) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 139) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 140) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 141) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 142) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 143) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 144) || RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prItem)], 145))
                        if (this.vSTRING(dbA[(i + (int) this.ifS_.prEingebaut)]).Length == 0)
                        {
                            this.RenderKomponenteInLager(i, dbA, ty);
                            ty += 175;
                        }
                    
                    break;
                }
            }
            
            // Every row is visited whatever the filter decides; only the rendering and the ty step
            // depend on it.
            i += this.ifS_.prSize;
        }
        
        GUI.EndScrollView();
        GUI.EndGroup();
        // Slot box 0, the "Bremssystem" slot, at (40, 290). Its parts and totals are handled
        // inside this group.
        GUI.BeginGroup(new Rect(40, 290, 1024, 768));
        // The selected slot's box is drawn grey; the others are drawn white.
        if (this.selKomponente == 0)
            this.ifS_.SetColor(Color.grey);
        else
            this.ifS_.SetColor(Color.white);
        
        GUI.Box(new Rect(0, 0, 164, 52), string.Empty);
        this.ifS_.Draw(new Rect(0, 0, 48, 48), this.ifS_.iconKomponenten[3]);
        // An invisible button covers the whole box. The block also runs, without a click, when the
        // right button is released while a part is held and timeHasMouseItem is below 2. A
        // matching slot clears MBRightUp and mausItem_id, so later slot blocks in this pass skip
        // the release. Each non-matching block before it sets selKomponente to its own number; if
        // no slot matches, selKomponente ends at 8.
        if ((GUI.Button(new Rect(0, 0, 164, 52), string.Empty)) || (this.ifS_.MBRightUp && this.ifS_.mausItem_id > 0 && this.ifS_.timeHasMouseItem < 2))
        {
            // Whatever happens next, the click or release selects this slot, which also changes
            // the store filter on the next pass.
            this.selKomponente = 0;
            if (this.ifS_.mausItem_id > 0)
            {
                // A held part is installed only if its need value is 0 or less; otherwise the
                // click just selects the slot.
                if (this.ifS_.mausItem_need <= 0)
                {
                    // These are the same six codes the store lists for case 0. A held part of
                    // another group is ignored here.
                    if (this.ifS_.mausItem_item == 36 || this.ifS_.mausItem_item == 44 || this.ifS_.mausItem_item == 52 || this.ifS_.mausItem_item == 60 || this.ifS_.mausItem_item == 133 || this.ifS_.mausItem_item == 134)
                    {
                        // The release is used up so the slot blocks after this one do not act on
                        // it.
                        this.ifS_.MBRightUp = false;
                        this.dbScript_.OpenDatabase("produktion");
                        // The slot is freed before the held part is written. For car 2, the first
                        // update clears Eingebaut where it equals 'Bremssystem 2', and the second
                        // sets 'Bremssystem 2' on the held ID. In the reverse order, the clear
                        // would also undo the new install. The part that is swapped out goes back
                        // to the store, not into the mouse.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Bremssystem ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        var = RuntimeServices.op_Addition("WHERE ID = ", this.ifS_.mausItem_id.ToString());
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Eingebaut = 'Bremssystem ", car.ToString()), "' "), var));
                        this.dbScript_.CloseDatabase();
                        // Marks the hand as empty, so later slot blocks fail their mausItem_id > 0
                        // test in this pass.
                        this.ifS_.mausItem_id = -1;
                        this.ifS_.sS_.PlaySound(2, 1f);
                    }
                }
            }
            else
            {
                // With an empty hand, the part installed in this slot is looked up in dbA.
                i = 0;
                while (i < dbA.length)
                {
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Bremssystem ", car.ToString())))
                    {
                        // The part's ID, item code, need and durability go into the mouse slot
                        // before the database row is changed, using the values already loaded in
                        // dbA.
                        this.pS_.SetMausItem(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prID)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prNeed)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]));
                        this.dbScript_.OpenDatabase("produktion");
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Bremssystem ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        this.dbScript_.CloseDatabase();
                        this.ifS_.sS_.PlaySound(2, 1f);
                        // Only the first matching row is lifted.
                        break;
                    }
                    
                    i += this.ifS_.prSize;
                }
            }
        }
        
        i = 0;
        while (i < dbA.length)
        {
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Bremssystem ", car.ToString())))
            {
                // ForschungsHint is drawn at (2, 2) inside the box; its bool result leads to no
                // action here.
                if (this.fS_.ForschungsHint(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), 2, 2, Color.white))
                {
                }


                // The installed part's durability is shown at the same (2, 2) position.
                this.pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]), 2, 2);
                break;
            }
            
            i += this.ifS_.prSize;
        }
        
        GUI.EndGroup();
        // Slot box 1, the "Getriebe" slot, at (570, 460), with icon 8 of iconKomponenten. It
        // follows the same install, lift and display steps as slot 0.
        GUI.BeginGroup(new Rect(570, 460, 1024, 768));
        if (this.selKomponente == 1)
            this.ifS_.SetColor(Color.grey);
        else
            this.ifS_.SetColor(Color.white);
        
        GUI.Box(new Rect(0, 0, 164, 52), string.Empty);
        this.ifS_.Draw(new Rect(0, 0, 48, 48), this.ifS_.iconKomponenten[8]);
        // Same trigger as slot 0: a click, or a right-button release while a part is held within
        // the time limit.
        if ((GUI.Button(new Rect(0, 0, 164, 52), string.Empty)) || (this.ifS_.MBRightUp && this.ifS_.mausItem_id > 0 && this.ifS_.timeHasMouseItem < 2))
        {
            this.selKomponente = 1;
            if (this.ifS_.mausItem_id > 0)
            {
                if (this.ifS_.mausItem_need <= 0)
                {
                    // These six codes match store case 1.
                    if (this.ifS_.mausItem_item == 37 || this.ifS_.mausItem_item == 48 || this.ifS_.mausItem_item == 56 || this.ifS_.mausItem_item == 66 || this.ifS_.mausItem_item == 125 || this.ifS_.mausItem_item == 126)
                    {
                        this.ifS_.MBRightUp = false;
                        this.dbScript_.OpenDatabase("produktion");
                        // Clear 'Getriebe N' first, then give the held ID that label, so the slot
                        // ends up with exactly the new part.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Getriebe ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        var = RuntimeServices.op_Addition("WHERE ID = ", this.ifS_.mausItem_id.ToString());
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Eingebaut = 'Getriebe ", car.ToString()), "' "), var));
                        this.dbScript_.CloseDatabase();
                        // The hand is emptied so the following slot blocks ignore the held state.
                        this.ifS_.mausItem_id = -1;
                        this.ifS_.sS_.PlaySound(2, 1f);
                    }
                }
            }
            else
            {
                i = 0;
                while (i < dbA.length)
                {
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Getriebe ", car.ToString())))
                    {
                        // Lifts the installed Getriebe part into the mouse slot, using its values
                        // from dbA.
                        this.pS_.SetMausItem(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prID)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prNeed)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]));
                        this.dbScript_.OpenDatabase("produktion");
                        // Frees the Getriebe slot of this car in the database.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Getriebe ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        this.dbScript_.CloseDatabase();
                        this.ifS_.sS_.PlaySound(2, 1f);
                        break;
                    }
                    
                    i += this.ifS_.prSize;
                }
            }
        }
        
        i = 0;
        while (i < dbA.length)
        {
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Getriebe ", car.ToString())))
            {
                // Durability and research hint for the installed Getriebe part, taken from the
                // pre-update dbA.
                if (this.fS_.ForschungsHint(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), 2, 2, Color.white))
                {
                }


                this.pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]), 2, 2);
                break;
            }
            
            i += this.ifS_.prSize;
        }
        
        GUI.EndGroup();
        // Slot box 2, the "Aufhaengung" slot, at (100, 375), with icon 2.
        GUI.BeginGroup(new Rect(100, 375, 1024, 768));
        if (this.selKomponente == 2)
            this.ifS_.SetColor(Color.grey);
        else
            this.ifS_.SetColor(Color.white);
        
        GUI.Box(new Rect(0, 0, 164, 52), string.Empty);
        this.ifS_.Draw(new Rect(0, 0, 48, 48), this.ifS_.iconKomponenten[2]);
        // Install-or-lift trigger, identical to the other slot boxes.
        if ((GUI.Button(new Rect(0, 0, 164, 52), string.Empty)) || (this.ifS_.MBRightUp && this.ifS_.mausItem_id > 0 && this.ifS_.timeHasMouseItem < 2))
        {
            this.selKomponente = 2;
            if (this.ifS_.mausItem_id > 0)
            {
                if (this.ifS_.mausItem_need <= 0)
                {
                    // These six codes match store case 2.
                    if (this.ifS_.mausItem_item == 38 || this.ifS_.mausItem_item == 46 || this.ifS_.mausItem_item == 54 || this.ifS_.mausItem_item == 59 || this.ifS_.mausItem_item == 137 || this.ifS_.mausItem_item == 138)
                    {
                        this.ifS_.MBRightUp = false;
                        this.dbScript_.OpenDatabase("produktion");
                        // Clear the old Aufhaengung part first, then write the label onto the held
                        // ID.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Aufhaengung ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        var = RuntimeServices.op_Addition("WHERE ID = ", this.ifS_.mausItem_id.ToString());
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Eingebaut = 'Aufhaengung ", car.ToString()), "' "), var));
                        this.dbScript_.CloseDatabase();
                        // Emptying the hand ends the release handling for this pass.
                        this.ifS_.mausItem_id = -1;
                        this.ifS_.sS_.PlaySound(2, 1f);
                    }
                }
            }
            else
            {
                i = 0;
                while (i < dbA.length)
                {
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Aufhaengung ", car.ToString())))
                    {
                        // With an empty hand, the installed Aufhaengung part moves into the mouse
                        // slot.
                        this.pS_.SetMausItem(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prID)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prNeed)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]));
                        this.dbScript_.OpenDatabase("produktion");
                        // Frees the Aufhaengung slot of this car.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Aufhaengung ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        this.dbScript_.CloseDatabase();
                        this.ifS_.sS_.PlaySound(2, 1f);
                        break;
                    }
                    
                    i += this.ifS_.prSize;
                }
            }
        }
        
        i = 0;
        while (i < dbA.length)
        {
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Aufhaengung ", car.ToString())))
            {
                // Information for the installed Aufhaengung part, drawn inside the box.
                if (this.fS_.ForschungsHint(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), 2, 2, Color.white))
                {
                }


                this.pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]), 2, 2);
                break;
            }
            
            i += this.ifS_.prSize;
        }
        
        GUI.EndGroup();
        // Slot box 3, the "Lenksystem" slot, at (620, 280), with icon 11.
        GUI.BeginGroup(new Rect(620, 280, 1024, 768));
        if (this.selKomponente == 3)
            this.ifS_.SetColor(Color.grey);
        else
            this.ifS_.SetColor(Color.white);
        
        GUI.Box(new Rect(0, 0, 164, 52), string.Empty);
        this.ifS_.Draw(new Rect(0, 0, 48, 48), this.ifS_.iconKomponenten[11]);
        // Same click-or-release trigger as the other slots.
        if ((GUI.Button(new Rect(0, 0, 164, 52), string.Empty)) || (this.ifS_.MBRightUp && this.ifS_.mausItem_id > 0 && this.ifS_.timeHasMouseItem < 2))
        {
            this.selKomponente = 3;
            if (this.ifS_.mausItem_id > 0)
            {
                if (this.ifS_.mausItem_need <= 0)
                {
                    // These six codes match store case 3.
                    if (this.ifS_.mausItem_item == 39 || this.ifS_.mausItem_item == 49 || this.ifS_.mausItem_item == 57 || this.ifS_.mausItem_item == 61 || this.ifS_.mausItem_item == 127 || this.ifS_.mausItem_item == 128)
                    {
                        this.ifS_.MBRightUp = false;
                        this.dbScript_.OpenDatabase("produktion");
                        // The slot is freed before the held part is given the 'Lenksystem N'
                        // label.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Lenksystem ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        var = RuntimeServices.op_Addition("WHERE ID = ", this.ifS_.mausItem_id.ToString());
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Eingebaut = 'Lenksystem ", car.ToString()), "' "), var));
                        this.dbScript_.CloseDatabase();
                        // The hand is marked empty after the install.
                        this.ifS_.mausItem_id = -1;
                        this.ifS_.sS_.PlaySound(2, 1f);
                    }
                }
            }
            else
            {
                i = 0;
                while (i < dbA.length)
                {
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Lenksystem ", car.ToString())))
                    {
                        // The installed Lenksystem part is lifted into the mouse slot.
                        this.pS_.SetMausItem(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prID)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prNeed)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]));
                        this.dbScript_.OpenDatabase("produktion");
                        // Frees the Lenksystem slot of this car.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Lenksystem ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        this.dbScript_.CloseDatabase();
                        this.ifS_.sS_.PlaySound(2, 1f);
                        break;
                    }
                    
                    i += this.ifS_.prSize;
                }
            }
        }
        
        i = 0;
        while (i < dbA.length)
        {
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Lenksystem ", car.ToString())))
            {
                // Information for the installed Lenksystem part.
                if (this.fS_.ForschungsHint(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), 2, 2, Color.white))
                {
                }


                this.pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]), 2, 2);
                break;
            }
            
            i += this.ifS_.prSize;
        }
        
        GUI.EndGroup();
        // Slot box 4, the "Elektronik" slot, at (300, 160), with icon 5.
        GUI.BeginGroup(new Rect(300, 160, 1024, 768));
        if (this.selKomponente == 4)
            this.ifS_.SetColor(Color.grey);
        else
            this.ifS_.SetColor(Color.white);
        
        GUI.Box(new Rect(0, 0, 164, 52), string.Empty);
        this.ifS_.Draw(new Rect(0, 0, 48, 48), this.ifS_.iconKomponenten[5]);
        // Install-or-lift trigger.
        if ((GUI.Button(new Rect(0, 0, 164, 52), string.Empty)) || (this.ifS_.MBRightUp && this.ifS_.mausItem_id > 0 && this.ifS_.timeHasMouseItem < 2))
        {
            this.selKomponente = 4;
            if (this.ifS_.mausItem_id > 0)
            {
                if (this.ifS_.mausItem_need <= 0)
                {
                    // These six codes match store case 4.
                    if (this.ifS_.mausItem_item == 40 || this.ifS_.mausItem_item == 45 || this.ifS_.mausItem_item == 58 || this.ifS_.mausItem_item == 63 || this.ifS_.mausItem_item == 123 || this.ifS_.mausItem_item == 124)
                    {
                        this.ifS_.MBRightUp = false;
                        this.dbScript_.OpenDatabase("produktion");
                        // Clear the old part, then label the held part 'Elektronik N'.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Elektronik ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        var = RuntimeServices.op_Addition("WHERE ID = ", this.ifS_.mausItem_id.ToString());
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Eingebaut = 'Elektronik ", car.ToString()), "' "), var));
                        this.dbScript_.CloseDatabase();
                        // The hand is emptied.
                        this.ifS_.mausItem_id = -1;
                        this.ifS_.sS_.PlaySound(2, 1f);
                    }
                }
            }
            else
            {
                i = 0;
                while (i < dbA.length)
                {
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Elektronik ", car.ToString())))
                    {
                        // Lifts the installed Elektronik part into the mouse slot.
                        this.pS_.SetMausItem(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prID)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prNeed)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]));
                        this.dbScript_.OpenDatabase("produktion");
                        // Frees the Elektronik slot of this car.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Elektronik ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        this.dbScript_.CloseDatabase();
                        this.ifS_.sS_.PlaySound(2, 1f);
                        break;
                    }
                    
                    i += this.ifS_.prSize;
                }
            }
        }
        
        i = 0;
        while (i < dbA.length)
        {
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Elektronik ", car.ToString())))
            {
                // Information for the installed Elektronik part.
                if (this.fS_.ForschungsHint(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), 2, 2, Color.white))
                {
                }


                this.pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]), 2, 2);
                break;
            }
            
            i += this.ifS_.prSize;
        }
        
        GUI.EndGroup();
        // Slot box 5, the "Tank" slot, at (130, 217), with icon 15.
        GUI.BeginGroup(new Rect(130, 217, 1024, 768));
        if (this.selKomponente == 5)
            this.ifS_.SetColor(Color.grey);
        else
            this.ifS_.SetColor(Color.white);
        
        GUI.Box(new Rect(0, 0, 164, 52), string.Empty);
        this.ifS_.Draw(new Rect(0, 0, 48, 48), this.ifS_.iconKomponenten[15]);
        // Install-or-lift trigger.
        if ((GUI.Button(new Rect(0, 0, 164, 52), string.Empty)) || (this.ifS_.MBRightUp && this.ifS_.mausItem_id > 0 && this.ifS_.timeHasMouseItem < 2))
        {
            this.selKomponente = 5;
            if (this.ifS_.mausItem_id > 0)
            {
                if (this.ifS_.mausItem_need <= 0)
                {
                    // These six codes match store case 5.
                    if (this.ifS_.mausItem_item == 41 || this.ifS_.mausItem_item == 47 || this.ifS_.mausItem_item == 53 || this.ifS_.mausItem_item == 62 || this.ifS_.mausItem_item == 131 || this.ifS_.mausItem_item == 132)
                    {
                        this.ifS_.MBRightUp = false;
                        this.dbScript_.OpenDatabase("produktion");
                        // Clear the old part, then label the held part 'Tank N'.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Tank ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        var = RuntimeServices.op_Addition("WHERE ID = ", this.ifS_.mausItem_id.ToString());
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Eingebaut = 'Tank ", car.ToString()), "' "), var));
                        this.dbScript_.CloseDatabase();
                        // The hand is emptied.
                        this.ifS_.mausItem_id = -1;
                        this.ifS_.sS_.PlaySound(2, 1f);
                    }
                }
            }
            else
            {
                i = 0;
                while (i < dbA.length)
                {
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Tank ", car.ToString())))
                    {
                        // Lifts the installed Tank part into the mouse slot.
                        this.pS_.SetMausItem(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prID)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prNeed)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]));
                        this.dbScript_.OpenDatabase("produktion");
                        // Frees the Tank slot of this car.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Tank ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        this.dbScript_.CloseDatabase();
                        this.ifS_.sS_.PlaySound(2, 1f);
                        break;
                    }
                    
                    i += this.ifS_.prSize;
                }
            }
        }
        
        i = 0;
        while (i < dbA.length)
        {
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Tank ", car.ToString())))
            {
                // Information for the installed Tank part.
                if (this.fS_.ForschungsHint(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), 2, 2, Color.white))
                {
                }


                this.pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]), 2, 2);
                break;
            }
            
            i += this.ifS_.prSize;
        }
        
        GUI.EndGroup();
        // Slot box 6, the "Abgassystem" slot, at (740, 180), with icon 0.
        GUI.BeginGroup(new Rect(740, 180, 1024, 768));
        if (this.selKomponente == 6)
            this.ifS_.SetColor(Color.grey);
        else
            this.ifS_.SetColor(Color.white);
        
        GUI.Box(new Rect(0, 0, 164, 52), string.Empty);
        this.ifS_.Draw(new Rect(0, 0, 48, 48), this.ifS_.iconKomponenten[0]);
        // Install-or-lift trigger.
        if ((GUI.Button(new Rect(0, 0, 164, 52), string.Empty)) || (this.ifS_.MBRightUp && this.ifS_.mausItem_id > 0 && this.ifS_.timeHasMouseItem < 2))
        {
            this.selKomponente = 6;
            if (this.ifS_.mausItem_id > 0)
            {
                if (this.ifS_.mausItem_need <= 0)
                {
                    // These six codes match store case 6.
                    if (this.ifS_.mausItem_item == 42 || this.ifS_.mausItem_item == 64 || this.ifS_.mausItem_item == 65 || this.ifS_.mausItem_item == 68 || this.ifS_.mausItem_item == 129 || this.ifS_.mausItem_item == 130)
                    {
                        this.ifS_.MBRightUp = false;
                        this.dbScript_.OpenDatabase("produktion");
                        // Clear the old part, then label the held part 'Abgassystem N'.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Abgassystem ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        var = RuntimeServices.op_Addition("WHERE ID = ", this.ifS_.mausItem_id.ToString());
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Eingebaut = 'Abgassystem ", car.ToString()), "' "), var));
                        this.dbScript_.CloseDatabase();
                        // The hand is emptied.
                        this.ifS_.mausItem_id = -1;
                        this.ifS_.sS_.PlaySound(2, 1f);
                    }
                }
            }
            else
            {
                i = 0;
                while (i < dbA.length)
                {
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Abgassystem ", car.ToString())))
                    {
                        // Lifts the installed Abgassystem part into the mouse slot.
                        this.pS_.SetMausItem(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prID)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prNeed)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]));
                        this.dbScript_.OpenDatabase("produktion");
                        // Frees the Abgassystem slot of this car.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Abgassystem ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        this.dbScript_.CloseDatabase();
                        this.ifS_.sS_.PlaySound(2, 1f);
                        break;
                    }
                    
                    i += this.ifS_.prSize;
                }
            }
        }
        
        i = 0;
        while (i < dbA.length)
        {
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Abgassystem ", car.ToString())))
            {
                // Information for the installed Abgassystem part.
                if (this.fS_.ForschungsHint(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), 2, 2, Color.white))
                {
                }


                this.pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]), 2, 2);
                break;
            }
            
            i += this.ifS_.prSize;
        }
        
        GUI.EndGroup();
        // Slot box 7, the "Kers" slot, at (590, 340), with icon 10.
        GUI.BeginGroup(new Rect(590, 340, 1024, 768));
        if (this.selKomponente == 7)
            this.ifS_.SetColor(Color.grey);
        else
            this.ifS_.SetColor(Color.white);
        
        GUI.Box(new Rect(0, 0, 164, 52), string.Empty);
        this.ifS_.Draw(new Rect(0, 0, 48, 48), this.ifS_.iconKomponenten[10]);
        // Install-or-lift trigger.
        if ((GUI.Button(new Rect(0, 0, 164, 52), string.Empty)) || (this.ifS_.MBRightUp && this.ifS_.mausItem_id > 0 && this.ifS_.timeHasMouseItem < 2))
        {
            this.selKomponente = 7;
            if (this.ifS_.mausItem_id > 0)
            {
                if (this.ifS_.mausItem_need <= 0)
                {
                    // These six codes match store case 7.
                    if (this.ifS_.mausItem_item == 43 || this.ifS_.mausItem_item == 50 || this.ifS_.mausItem_item == 55 || this.ifS_.mausItem_item == 67 || this.ifS_.mausItem_item == 135 || this.ifS_.mausItem_item == 136)
                    {
                        this.ifS_.MBRightUp = false;
                        this.dbScript_.OpenDatabase("produktion");
                        // Clear the old part, then label the held part 'Kers N'.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Kers ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        var = RuntimeServices.op_Addition("WHERE ID = ", this.ifS_.mausItem_id.ToString());
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Eingebaut = 'Kers ", car.ToString()), "' "), var));
                        this.dbScript_.CloseDatabase();
                        // The hand is emptied.
                        this.ifS_.mausItem_id = -1;
                        this.ifS_.sS_.PlaySound(2, 1f);
                    }
                }
            }
            else
            {
                i = 0;
                while (i < dbA.length)
                {
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Kers ", car.ToString())))
                    {
                        // Lifts the installed Kers part into the mouse slot.
                        this.pS_.SetMausItem(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prID)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prNeed)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]));
                        this.dbScript_.OpenDatabase("produktion");
                        // Frees the Kers slot of this car.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Kers ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        this.dbScript_.CloseDatabase();
                        this.ifS_.sS_.PlaySound(2, 1f);
                        break;
                    }
                    
                    i += this.ifS_.prSize;
                }
            }
        }
        
        i = 0;
        while (i < dbA.length)
        {
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Kers ", car.ToString())))
            {
                // Information for the installed Kers part.
                if (this.fS_.ForschungsHint(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), 2, 2, Color.white))
                {
                }


                this.pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]), 2, 2);
                break;
            }
            
            i += this.ifS_.prSize;
        }
        
        GUI.EndGroup();
        // Slot box 8, the "Motor" slot, at (400, 460), with icon 12. It is the last slot block, so
        // an unmatched right-button release leaves selKomponente at 8.
        GUI.BeginGroup(new Rect(400, 460, 1024, 768));
        if (this.selKomponente == 8)
            this.ifS_.SetColor(Color.grey);
        else
            this.ifS_.SetColor(Color.white);
        
        GUI.Box(new Rect(0, 0, 164, 52), string.Empty);
        this.ifS_.Draw(new Rect(0, 0, 48, 48), this.ifS_.iconKomponenten[12]);
        // Install-or-lift trigger.
        if ((GUI.Button(new Rect(0, 0, 164, 52), string.Empty)) || (this.ifS_.MBRightUp && this.ifS_.mausItem_id > 0 && this.ifS_.timeHasMouseItem < 2))
        {
            this.selKomponente = 8;
            if (this.ifS_.mausItem_id > 0)
            {
                if (this.ifS_.mausItem_need <= 0)
                {
                    // These eight codes match store case 8.
                    if (this.ifS_.mausItem_item == 106 || this.ifS_.mausItem_item == 139 || this.ifS_.mausItem_item == 140 || this.ifS_.mausItem_item == 141 || this.ifS_.mausItem_item == 142 || this.ifS_.mausItem_item == 143 || this.ifS_.mausItem_item == 144 || this.ifS_.mausItem_item == 145)
                    {
                        this.ifS_.MBRightUp = false;
                        this.dbScript_.OpenDatabase("produktion");
                        // Clear the old part, then label the held part 'Motor N'.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Motor ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        var = RuntimeServices.op_Addition("WHERE ID = ", this.ifS_.mausItem_id.ToString());
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("Eingebaut = 'Motor ", car.ToString()), "' "), var));
                        this.dbScript_.CloseDatabase();
                        // The hand is emptied.
                        this.ifS_.mausItem_id = -1;
                        this.ifS_.sS_.PlaySound(2, 1f);
                    }
                }
            }
            else
            {
                i = 0;
                while (i < dbA.length)
                {
                    if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Motor ", car.ToString())))
                    {
                        // Lifts the installed Motor part into the mouse slot.
                        this.pS_.SetMausItem(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prID)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prNeed)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]));
                        this.dbScript_.OpenDatabase("produktion");
                        // Frees the Motor slot of this car.
                        var = RuntimeServices.op_Addition(RuntimeServices.op_Addition("WHERE Eingebaut = 'Motor ", car.ToString()), "'");
                        this.dbScript_.UpdateDB("produktion", RuntimeServices.op_Addition("Eingebaut = '' ", var));
                        this.dbScript_.CloseDatabase();
                        this.ifS_.sS_.PlaySound(2, 1f);
                        break;
                    }
                    
                    i += this.ifS_.prSize;
                }
            }
        }
        
        i = 0;
        while (i < dbA.length)
        {
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Motor ", car.ToString())))
            {
                // Research hint for the installed Motor part.
                if (this.fS_.ForschungsHint(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)]), 2, 2, Color.white))
                {
                }


                this.pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prHaltbarkeit)]), 2, 2);
                // Only the Motor slot also shows the part's Leistung and Gewicht fields, next to
                // its durability.
                this.pS_.ShowMotorLeistung(RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prLeistung)]), RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prGewicht)]), 2, 2);
                break;
            }
            
            i += this.ifS_.prSize;
        }
        
        GUI.EndGroup();
        this.ifS_.car1CarTeileScript.ShowChassis(true);
        this.ifS_.car1CarTeileScript.ShowMotor(false);
        this.ifS_.car1CarTeileScript.ShowFelgen(true);
        this.ifS_.car1CarTeileScript.ShowReifen(true);
        this.ifS_.car1CarTeileScript.ShowFahrer(false);
        this.ifS_.car1CarTeileScript.ShowBremssystem(false);
        this.ifS_.car1CarTeileScript.ShowAufhaengung(false);
        this.ifS_.car1CarTeileScript.ShowLenksystem(false);
        this.ifS_.car1CarTeileScript.ShowElektronik(false);
        this.ifS_.car1CarTeileScript.ShowTank(false);
        this.ifS_.car1CarTeileScript.ShowAbgassystem(false);
        this.ifS_.car1CarTeileScript.ShowKers(false);
        this.ifS_.car1CarTeileScript.ShowNase(false);
        this.ifS_.car1CarTeileScript.ShowAirbox(false);
        this.ifS_.car1CarTeileScript.ShowDeflektor(false);
        this.ifS_.car1CarTeileScript.ShowUnterboden(false);
        this.ifS_.car1CarTeileScript.ShowFlipup(false);
        this.ifS_.car1CarTeileScript.ShowSeitenkasten(false);
        this.ifS_.car1CarTeileScript.ShowFrontfluegel(false);
        this.ifS_.car1CarTeileScript.ShowHeckfluegel(false);
        // Each sponsor value from the team record is passed on reduced by 1; a stored 3 is passed
        // as 2, and a stored 0 as -1.
        this.ifS_.car1CarTeileScript.SetSponsorHeckfluegel(this.vINT(this.ifS_.myTeam[this.ifS_.tSponsor1]) - 1);
        this.ifS_.car1CarTeileScript.SetSponsorAirbox(this.vINT(this.ifS_.myTeam[this.ifS_.tSponsor2]) - 1);
        this.ifS_.car1CarTeileScript.SetSponsorSeitenkasten(this.vINT(this.ifS_.myTeam[this.ifS_.tSponsor3]) - 1);
        this.ifS_.car1CarTeileScript.SetSponsorNase(this.vINT(this.ifS_.myTeam[this.ifS_.tSponsor4]) - 1);
        this.ifS_.car1CarTeileScript.SetSponsorFrontfluegel(this.vINT(this.ifS_.myTeam[this.ifS_.tSponsor5]) - 1);
        i = 0;
        // There is no break here, so every slot that has an installed part for this car is
        // switched on. An empty slot stays hidden from the reset above.
        while (i < dbA.length)
        {
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Motor ", car.ToString())))
                this.ifS_.car1CarTeileScript.ShowMotor(true);
            
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Bremssystem ", car.ToString())))
                this.ifS_.car1CarTeileScript.ShowBremssystem(true);
            
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Aufhaengung ", car.ToString())))
                this.ifS_.car1CarTeileScript.ShowAufhaengung(true);
            
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Lenksystem ", car.ToString())))
                this.ifS_.car1CarTeileScript.ShowLenksystem(true);
            
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Elektronik ", car.ToString())))
                this.ifS_.car1CarTeileScript.ShowElektronik(true);
            
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Tank ", car.ToString())))
                this.ifS_.car1CarTeileScript.ShowTank(true);
            
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Abgassystem ", car.ToString())))
                this.ifS_.car1CarTeileScript.ShowAbgassystem(true);
            
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Kers ", car.ToString())))
                this.ifS_.car1CarTeileScript.ShowKers(true);
            
            i += this.ifS_.prSize;
        }
        
        // Three totals, a durability sum and the rules flag are collected over the installed parts
        // of this car, again from the pre-update dbA.
        int formPower = 0;
        int torquePower = 0;
        int ACPower = 0;
        float avgHaltbarkeit = 0;
        bool hasVerbot = false;
        i = 0;
        while (i < dbA.length)
        {
            // Aufhaengung, Bremssystem and Lenksystem add their KomponentenPower entry, looked up
            // by item code, to ACPower.
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Aufhaengung ", car.ToString())))
            {
                ACPower += this.fS_.KomponentenPower[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])];
                avgHaltbarkeit += this.vINT(dbA[(i + (int) this.ifS_.prHaltbarkeit)]);
                // Thanks to && short-circuiting, regeln is indexed only for item codes up to 68. A
                // code above 68 never sets hasVerbot and never reads regeln.
                if (this.vINT(dbA[(i + (int) this.ifS_.prItem)]) <= 68 && this.ifS_.regeln[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])] > 0)
                    hasVerbot = true;
                
            }
            
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Bremssystem ", car.ToString())))
            {
                ACPower += this.fS_.KomponentenPower[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])];
                avgHaltbarkeit += this.vINT(dbA[(i + (int) this.ifS_.prHaltbarkeit)]);
                if (this.vINT(dbA[(i + (int) this.ifS_.prItem)]) <= 68 && this.ifS_.regeln[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])] > 0)
                    hasVerbot = true;
                
            }
            
            // Tank and Elektronik add their KomponentenPower entry to torquePower.
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Tank ", car.ToString())))
            {
                torquePower += this.fS_.KomponentenPower[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])];
                avgHaltbarkeit += this.vINT(dbA[(i + (int) this.ifS_.prHaltbarkeit)]);
                if (this.vINT(dbA[(i + (int) this.ifS_.prItem)]) <= 68 && this.ifS_.regeln[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])] > 0)
                    hasVerbot = true;
                
            }
            
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Elektronik ", car.ToString())))
            {
                torquePower += this.fS_.KomponentenPower[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])];
                avgHaltbarkeit += this.vINT(dbA[(i + (int) this.ifS_.prHaltbarkeit)]);
                if (this.vINT(dbA[(i + (int) this.ifS_.prItem)]) <= 68 && this.ifS_.regeln[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])] > 0)
                    hasVerbot = true;
                
            }
            
            // Abgassystem, Kers and Getriebe add their KomponentenPower entry to formPower.
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Abgassystem ", car.ToString())))
            {
                formPower += this.fS_.KomponentenPower[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])];
                avgHaltbarkeit += this.vINT(dbA[(i + (int) this.ifS_.prHaltbarkeit)]);
                if (this.vINT(dbA[(i + (int) this.ifS_.prItem)]) <= 68 && this.ifS_.regeln[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])] > 0)
                    hasVerbot = true;
                
            }
            
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Lenksystem ", car.ToString())))
            {
                ACPower += this.fS_.KomponentenPower[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])];
                avgHaltbarkeit += this.vINT(dbA[(i + (int) this.ifS_.prHaltbarkeit)]);
                if (this.vINT(dbA[(i + (int) this.ifS_.prItem)]) <= 68 && this.ifS_.regeln[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])] > 0)
                    hasVerbot = true;
                
            }
            
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Kers ", car.ToString())))
            {
                formPower += this.fS_.KomponentenPower[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])];
                avgHaltbarkeit += this.vINT(dbA[(i + (int) this.ifS_.prHaltbarkeit)]);
                if (this.vINT(dbA[(i + (int) this.ifS_.prItem)]) <= 68 && this.ifS_.regeln[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])] > 0)
                    hasVerbot = true;
                
            }
            
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Getriebe ", car.ToString())))
            {
                formPower += this.fS_.KomponentenPower[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])];
                avgHaltbarkeit += this.vINT(dbA[(i + (int) this.ifS_.prHaltbarkeit)]);
                if (this.vINT(dbA[(i + (int) this.ifS_.prItem)]) <= 68 && this.ifS_.regeln[RuntimeServices.UnboxInt32(dbA[(i + (int) this.ifS_.prItem)])] > 0)
                    hasVerbot = true;
                
            }
            
            // The Motor skips the KomponentenPower lookup and the rules check. Its Leistung field
            // is added to formPower and its Gewicht field is subtracted from torquePower; for
            // example, Tank 3 + Elektronik 2 with Gewicht 8 gives torquePower -3.
            if (RuntimeServices.EqualityOperator(dbA[(i + (int) this.ifS_.prEingebaut)], RuntimeServices.op_Addition("Motor ", car.ToString())))
            {
                formPower += this.vINT(dbA[(i + (int) this.ifS_.prLeistung)]);
                torquePower -= this.vINT(dbA[(i + (int) this.ifS_.prGewicht)]);
                avgHaltbarkeit += this.vINT(dbA[(i + (int) this.ifS_.prHaltbarkeit)]);
            }
            
            i += this.ifS_.prSize;
        }
        
        // The sum is always divided by 9, one per slot, and an empty slot adds 0. Eight slots at
        // 80 with no Motor give 640 / 9 ≈ 71.1.
        avgHaltbarkeit /= 9;
        // Summary panel at (782, 408): a header bar with the power icon, three bands of text, and
        // the star row for durability.
        GUI.BeginGroup(new Rect(782, 408, 1024, 768));
        this.ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0, 0, 215, 110), string.Empty);
        this.ifS_.SetColor(this.ifS_.colorGrey);
        this.ifS_.Draw(new Rect(2, 0, 210, 19), this.ifS_.liste_balken);
        this.ifS_.SetColor(Color.white);
        this.ifS_.Draw(new Rect(190, 0, 24, 24), this.ifS_.iconLeistung);
        this.ifS_.SetColor(Color.grey);
        this.ifS_.Draw(new Rect(2, 20, 210, 38), this.ifS_.liste_balken);
        this.ifS_.Draw(new Rect(2, 59, 210, 28), this.ifS_.liste_balken);
        this.ifS_.Draw(new Rect(2, 88, 210, 19), this.ifS_.liste_balken);
        this.ifS_.SetColor(Color.white);
        this.ifS_.Draw(new Rect(2, 2, 16, 16), this.ifS_.bmpInfo);
        this.ifS_.SetWrite(1, "UL", this.ifS_.colorGrey);
        GUI.Label(new Rect(20, 0, 300, 20), this.ifS_.textScript_.textD[377]);
        this.ifS_.SetWrite(5, "UL", this.ifS_.colorGrey);
        GUI.Label(new Rect(5, 20, 300, 20), this.ifS_.textScript_.textD[404]);
        GUI.Label(new Rect(5, 59, 300, 20), this.ifS_.textScript_.textD[886]);
        GUI.Label(new Rect(5, 88, 300, 20), this.ifS_.textScript_.textD[403]);
        this.ifS_.SetWrite(5, "UR", Color.red);
        // formPower is printed after " +", so a total of 12 shows as the caption text followed by
        // " +12". A negative total would read " +-4".
        GUI.Label(new Rect(5, 20, 200, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.ifS_.textScript_.textD[272], " +"), formPower.ToString()));
        GUI.Label(new Rect(5, 30, 200, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.ifS_.textScript_.textD[303], " +"), ACPower.ToString()));
        // torquePower is printed after a plain space, so its own sign shows: -3 appears as " -3".
        GUI.Label(new Rect(5, 40, 200, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.ifS_.textScript_.textD[20], " "), torquePower.ToString()));
        // The second band shows the values returned by GetOptimierungHandling and
        // GetOptimierungGewicht, prefixed with " +" and " -".
        GUI.Label(new Rect(5, 59, 200, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.ifS_.textScript_.textD[303], " +"), this.fS_.GetOptimierungHandling().ToString()));
        GUI.Label(new Rect(5, 69, 200, 20), RuntimeServices.op_Addition(RuntimeServices.op_Addition(this.ifS_.textScript_.textD[20], " -"), this.fS_.GetOptimierungGewicht().ToString()));
        this.ifS_.SetColor(Color.white);
        this.ifS_.Sterne(127, 88, avgHaltbarkeit);
        GUI.EndGroup();
        // Thin half-transparent lines at fixed positions, drawn with the listenueberschrift
        // texture in 50% white.
        this.ifS_.SetColor(new Color(1, 1, 1, 0.5f));
        this.ifS_.Draw(new Rect(262, 382, 120, 2), this.ifS_.listenueberschrift);
        this.ifS_.Draw(new Rect(201, 320, 90, 2), this.ifS_.listenueberschrift);
        this.ifS_.Draw(new Rect(292, 228, 220, 2), this.ifS_.listenueberschrift);
        this.ifS_.Draw(new Rect(462, 165, 50, 2), this.ifS_.listenueberschrift);
        this.ifS_.Draw(new Rect(592, 214, 148, 2), this.ifS_.listenueberschrift);
        this.ifS_.Draw(new Rect(460, 287, 160, 2), this.ifS_.listenueberschrift);
        this.ifS_.Draw(new Rect(350, 350, 240, 2), this.ifS_.listenueberschrift);
        // The rules icon is fully opaque when any installed part set hasVerbot, and drawn at 0.3
        // alpha otherwise.
        if (hasVerbot)
            this.ifS_.SetColor(new Color(1, 1, 1, 1f));
        else
            this.ifS_.SetColor(new Color(1, 1, 1, 0.3f));
        
        this.ifS_.Draw(new Rect(930, 185, 32, 32), this.bmpVerboten);
        // The hover hint over the rules icon uses textD[407] when a flagged part is installed and
        // textD[406] otherwise. It is shifted 350 or 330 px to the left of the mouse.
        if (this.ifS_.CheckHint((int) (930 + this.windows[w].x), (int) (185 + this.windows[w].y), 32, 32))
        {
            if (hasVerbot)
                this.ifS_.SetHint(this.ifS_.textScript_.textD[407], (int) (this.ifS_.Mouse.x - this.windows[w].x - 350), (int) (this.ifS_.Mouse.y - this.windows[w].y));
            else
                this.ifS_.SetHint(this.ifS_.textScript_.textD[406], (int) (this.ifS_.Mouse.x - this.windows[w].x - 330), (int) (this.ifS_.Mouse.y - this.windows[w].y));
            
        }

        // Hint is called once, after every CheckHint and SetHint pair in this method has run for
        // this pass.
        this.ifS_.Hint();
    }
    
}
