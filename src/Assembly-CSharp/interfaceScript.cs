/*
 * Draws the top bar of the main game window and holds the small GUI helpers the rest of the
 * interface shares. WindowMainbar shows the player's team logo, name, player name and money, an
 * unread-mail icon, four room tabs and an options button. Text drawing goes through SetWrite, and
 * textures go through Draw. UpdateInput must run before the drawing code, because it refreshes
 * Mouse and the one-shot MBLeftUp/MBRightUp flags that CheckHint and the click handling read.
 * SetHint stores a tooltip that Hint draws once and then clears, and GetDatum, GetMonat and GetTag
 * turn a day-of-year number into date text.
 */
using UnityEngine;

public partial class interfaceScript : MonoBehaviour
{
   public virtual void WindowMainbar(int windowID)
   {
      SetWrite(4, "UL", Color.white);
      Draw(new Rect(0,0,1024,128), gui_overlay_oben);
      //label kalender
      Kalender(466, 1);
      // The guard skips the logo until MyTeam has loaded at least one row; the logo ID is read as
      // text from the row and converted to an int index.
      if (myTeam.length > 0){SetColor(Color.white);RenderLogo(System.Convert.ToInt32(myTeam[tLogo]), 40,5,64,64);}
      //EmailsUngelesen
      if (emailsUngelesen > 0) {
      SetWrite(5, "UL", Color.white);
      GUI.Label(new Rect(60,77,40,50),"("+emailsUngelesen.ToString()+")");
         // The mail icon is drawn here only while oneSec is below 1; the hover branch below draws
         // it in red whatever oneSec is.
         if(oneSec < 1)Draw(new Rect(42,78,16,16), iconEmail);

      // Mouse is in screen coordinates, so the window origin windows[0] is added to the local
      // rect; hovering is ignored while any message box is open.
      if(CheckHint((int)(42+windows[0].x),(int)(78+windows[0].y),16,16)==true && messageBox == ""){
         // MBLeftUp is cleared once it is used, so the same release cannot trigger another handler
         // later in this frame.
         if(MBLeftUp){menue = "Menue_EmailEingang" ;sS_.PlaySound(8,1.0F);MBLeftUp=false;}
         SetColor(Color.red);
         Draw(new Rect(42,78,16,16), iconEmail);
      }
      }

      SetWrite(4, "UL", ColorGrey());
      if (myTeam.length > 0) GUI.Label(new Rect(120,0,500,50), myTeam[tName].ToString());

      SetWrite(2, "UL", ColorGrey());
      if (myTeam.length > 0) GUI.Label(new Rect(120,32,500,50), myTeam[tSpielername].ToString());
      SetColor(new Color(0.5F,0.5F,0.5F,1.0F));
      if (myTeam.length > 0) GUI.Label(new Rect(120,45,200,50), GetMoney(System.Convert.ToInt32(myTeam[tGeld])));

        GUI.BeginGroup(new Rect(180,75,1024,768));
        // The four invisible buttons each pick room 1 to 4, reset tab to -1, close any menu and
        // set startFunction.
        if(GUI.Button(new Rect(0,0,150,27),"")){sS_.PlaySound(1,1.0F);room = 1;tab= -1;menue = ""; startFunction = true;}
        if(GUI.Button(new Rect(160,0,150,27),"")){sS_.PlaySound(1,1.0F);room = 2;tab= -1;menue = ""; startFunction = true;}
        if(GUI.Button(new Rect(320,0,150,27),"")){sS_.PlaySound(1,1.0F);room = 3;tab= -1;menue = ""; startFunction = true;}
        if(GUI.Button(new Rect(480,0,150,27),"")){sS_.PlaySound(1,1.0F);room = 4;tab= -1;menue = ""; startFunction = true;}
        
        SetWrite(2, "ML", Color.black);
        // The group is shifted by -1,-1 and the labels are black, so with the coloured copies at
        // x+1 below they form a drop shadow offset by two pixels left and one up.
        GUI.BeginGroup(new Rect(-1,-1,1024,768));
        GUI.Label(new Rect(50,0,150,27),textScript_.textD[1833]);
        GUI.Label(new Rect(191,0,150,27),textScript_.textD[1834]);
        GUI.Label(new Rect(343,0,150,27),textScript_.textD[1835]);
        GUI.Label(new Rect(514,0,150,27),textScript_.textD[1836]);
        GUI.EndGroup();
        SetWrite(2, "ML", Color.white);

        // The active room's label is yellow and the others use colorWhite; a hovered tab turns
        // white unless a message box is open. The hit test adds the group origin 180,75 plus the
        // window offset.
        if(room != 1)SetColor(colorWhite);else SetColor(Color.yellow);
        if(messageBox.Length <= 0 && CheckHint((int)(0+windows[0].x+180), (int)(0+windows[0].y+75), 150, 27)==true)SetColor(Color.white);
        GUI.Label(new Rect(51,0,150,27),textScript_.textD[1833]);

        if(room != 2)SetColor(colorWhite);else SetColor(Color.yellow);
        if(messageBox.Length <= 0 && CheckHint((int)(160+windows[0].x+180), (int)(0+windows[0].y+75), 150, 27)==true)SetColor(Color.white);
        GUI.Label(new Rect(192,0,150,27),textScript_.textD[1834]);

        if(room != 3)SetColor(colorWhite);else SetColor(Color.yellow);
        if(messageBox.Length <= 0 && CheckHint((int)(320+windows[0].x+180), (int)(0+windows[0].y+75), 150, 27)==true)SetColor(Color.white);
        GUI.Label(new Rect(344,0,150,27),textScript_.textD[1835]);

        if(room != 4)SetColor(colorWhite);else SetColor(Color.yellow);
        if(messageBox.Length <= 0 && CheckHint((int)(480+windows[0].x+180), (int)(0+windows[0].y+75), 150, 27)==true)SetColor(Color.white);
        GUI.Label(new Rect(515,0,150,27),textScript_.textD[1836]);
        GUI.EndGroup();
        SetColor(Color.white);
     GUI.skin = guiSkinButton;
      // The button is fully transparent, so bmpOptions drawn next is the only visible graphic,
      // tinted yellow on hover.
      SetColor(new Color(0,0,0,0));
      if(GUI.Button(new Rect(885,63+5,80,40+1),""))
      {
         sS_.PlaySound(8,1.0F);
         messageBox ="MB_Optionen";
      }
      SetColor(Color.white);
      Draw(new Rect(888,71,128,115),bmpOptions);

      if(CheckHint((int)(885+windows[0].x),(int)(63+5+windows[0].y),80,40+1)==true)
      {
      SetColor(Color.yellow);
      Draw(new Rect(888,71,128,115),bmpOptions);
      }

      // Escape opens the options box only when no box is open, and closes a box only if it is the
      // options box.
      if(messageBox == "")
      {
      if (Input.GetKeyDown("escape")) messageBox = "MB_Optionen";
      }
      else if( messageBox == "MB_Optionen" && Input.GetKeyDown("escape")) messageBox = ""; 
      
   }
   
   // teamID
   public virtual void RenderLogo( int i, int x, int y, int width, int height)
   {
      // i is used directly as an index into teamlogo.
      GUI.DrawTexture(new Rect(x,y,width,height), teamlogo[i], ScaleMode.StretchToFill);
   }
   
   public virtual void RenderNation(int i, int x, int y)
   {
      GUI.DrawTexture(new Rect(x,y,22,15), nation[i], ScaleMode.StretchToFill);
   }
   
   
   public virtual string GetMoney( int i )
   { 
      bool negativeSign = false;
      // i -= i*2 turns i into -i, so only the digits are formatted and the sign is added at the
      // end.
      if(i < 0){i -= (i*2);negativeSign = true;}
		string text = i.ToString();
		int length = text.Length;
		string formatted = "";
		int groupDigits = 0;
		// Walks the digits from right to left one at a time and puts a dot before every third
		// digit unless it is the first digit. Example: -1234567 gives "1234567", then
		// "1.234.567$", then "-1.234.567$".
		for(int pos = length; pos > 0; pos--)
		{
			formatted = (text.Substring((pos-1), (pos-(pos-1))) + formatted);
			groupDigits++;
			if(groupDigits == 3 && pos > 1)
			{
				formatted = ("." + formatted);
				groupDigits = 0;
			};
		};
		text = (formatted + "$");
		
		if(negativeSign)text = ("-" + text);
      return text;
   }
   
   public virtual bool CheckHint(int x, int y, int width, int height)
   {
   // The bounds are strict, so the rect's edges do not count as inside. Example: x=42, width=16 is
   // true only for Mouse.x strictly between 42 and 58.
   return (!((Mouse.x <= x)||(Mouse.x >= (x + width))||(Mouse.y <= y)||(Mouse.y >= (y + height))));
   
   }
   public virtual void SetHint(string c, int x, int y)
   {
      // The hint is kept only until the next Hint call, so callers must set it again every frame
      // to keep it visible.
      hintString = c;
      hintPos = new Vector2(x,y);
   }
   
   public virtual void Hint()
   {
      if(hintString.Length <= 0){return;}
      
      // The width is measured with guiStyle001 and padded by 30 pixels; the height is fixed at 30,
      // with a skinned button drawn as the background.
      Vector2 size = guiStyle001.CalcSize(new GUIContent(hintString));
      GUI.skin = guiSkinHint;
      SetColor(Color.white);
      GUI.Button(new Rect(hintPos.x,hintPos.y,size.x+30,30),"");
      SetColor(Color.black);
      GUI.Label(new Rect(hintPos.x,hintPos.y,size.x+30,30),hintString);
      hintString = "";
   }
   
   public virtual string GetDatum(int tag, bool small)
   {
      int tag2 = tag;
      int smallint = 0;
      if(small)smallint += 12;
      
      string text = null;
           // tag is a day of the year with fixed month lengths of
           // 31,28,31,30,31,30,31,31,30,31,30,31, so there is no leap day. Each failed range
           // subtracts that month's length. Example: tag 45 fails 1..31, becomes 14, and gives
           // "14." plus textD[501], or textD[513] when small is set. Values outside 1..365 return
           // null.
           if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString()+"."+textScript_.textD[500+smallint];}
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 28){text = tag2.ToString()+"."+textScript_.textD[501+smallint];} 
      else {tag2 -= 28;if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString()+"."+textScript_.textD[502+smallint];} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 30){text = tag2.ToString()+"."+textScript_.textD[503+smallint];} 
      else {tag2 -= 30;if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString()+"."+textScript_.textD[504+smallint];} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 30){text = tag2.ToString()+"."+textScript_.textD[505+smallint];} 
      else {tag2 -= 30;if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString()+"."+textScript_.textD[506+smallint];} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString()+"."+textScript_.textD[507+smallint];} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 30){text = tag2.ToString()+"."+textScript_.textD[508+smallint];} 
      else {tag2 -= 30;if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString()+"."+textScript_.textD[509+smallint];} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 30){text = tag2.ToString()+"."+textScript_.textD[510+smallint];} 
      else {tag2 -= 30;if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString()+"."+textScript_.textD[511+smallint];} 
         // This final subtraction does not change the returned text.
         tag2 -= 31;
      
      }}}}}}}}}}}
      
      return text;
   }
   public virtual string GetMonat(int tag, bool small)
   {
      int tag2 = tag;
      int smallint = 0;
      if(small)smallint += 12;
      
      string text = null;
           // Uses the same month walk as GetDatum but returns only the month text entry.
           if(tag2 >= 1 && tag2 <= 31){text = textScript_.textD[500+smallint];}
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 28){text = textScript_.textD[501+smallint];} 
      else {tag2 -= 28;if(tag2 >= 1 && tag2 <= 31){text = textScript_.textD[502+smallint];} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 30){text = textScript_.textD[503+smallint];} 
      else {tag2 -= 30;if(tag2 >= 1 && tag2 <= 31){text = textScript_.textD[504+smallint];} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 30){text = textScript_.textD[505+smallint];} 
      else {tag2 -= 30;if(tag2 >= 1 && tag2 <= 31){text = textScript_.textD[506+smallint];} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 31){text = textScript_.textD[507+smallint];} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 30){text = textScript_.textD[508+smallint];} 
      else {tag2 -= 30;if(tag2 >= 1 && tag2 <= 31){text = textScript_.textD[509+smallint];} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 30){text = textScript_.textD[510+smallint];} 
      else {tag2 -= 30;if(tag2 >= 1 && tag2 <= 31){text = textScript_.textD[511+smallint];} 
         tag2 -= 31;
      
      }}}}}}}}}}}
      
      return text;
   }
   
    public virtual string GetTag(int tag)
   {
      int tag2 = tag;
      
      string text = null;
           // Uses the same month walk but returns only the day within the month, for example 45
           // gives "14".
           if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString();}
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 28){text = tag2.ToString();} 
      else {tag2 -= 28;if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString();} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 30){text = tag2.ToString();} 
      else {tag2 -= 30;if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString();} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 30){text = tag2.ToString();} 
      else {tag2 -= 30;if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString();} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString();} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 30){text = tag2.ToString();} 
      else {tag2 -= 30;if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString();} 
      else {tag2 -= 31;if(tag2 >= 1 && tag2 <= 30){text = tag2.ToString();} 
      else {tag2 -= 30;if(tag2 >= 1 && tag2 <= 31){text = tag2.ToString();} 
         tag2 -= 31;
      
      }}}}}}}}}}}
      
      return text;
   }
   
   public virtual void UpdateInput()
   {
   // MouseMove is the old position minus the new one, so it is positive when the mouse moves left
   // or up in GUI coordinates.
   MouseMove.x = Mouse.x - Input.mousePosition.x;
   MouseMove.y = Mouse.y - (Screen.height - Input.mousePosition.y);
   Mouse.x = Input.mousePosition.x;
   // Input has its origin at the bottom left and GUI has it at the top left, so y is flipped
   // against Screen.height.
   Mouse.y = Screen.height - Input.mousePosition.y;

    // The up flags are true only for the single call in which the release was detected.
    MBLeftUp = false;
    MBRightUp = false;

    if (Input.GetMouseButton(0))
    {
       MBLeftDown = true;
    }
    if (Input.GetMouseButton(0)== false && MBLeftDown)
    {
       MBLeftDown = false;
       MBLeftUp = true;
       
       // Every left-button release during a game saves the player's team.
       if(inGame)SaveMyTeam();

    }

    if (Input.GetMouseButton(1)) MBRightDown = true;
    if (Input.GetMouseButton(1)== false && MBRightDown)
    {
       MBRightDown = false;
       MBRightUp = true;
    }
   }
   
   public virtual void SetAlign( string c )
   {
           // Any code not listed here, such as "ML", leaves the current alignment unchanged.
           if(c == "UL")guiSkinNull.label.alignment = TextAnchor.UpperLeft;
      else if(c == "UR")guiSkinNull.label.alignment = TextAnchor.UpperRight;
      else if(c == "UC")guiSkinNull.label.alignment = TextAnchor.UpperCenter;
      else if(c == "MC")guiSkinNull.label.alignment = TextAnchor.MiddleCenter;
   }
   
   public virtual void SetWrite(int i, string c, Color color)
   {
      // The skin is set first because SetAlign changes guiSkinNull's label style.
      GUI.skin = guiSkinNull;
      SetAlign(c);
      SetFont(i);
      SetColor(color);
   }
   
   public virtual void Draw(Rect r, Texture2D t)
   {
      // Null or destroyed textures are skipped through Unity's object bool conversion.
      if(!t)return;
      GUI.DrawTexture(r, t, ScaleMode.StretchToFill);
   }
   
   public virtual void Absatz(string c, int x, int y)
   {
      SetColor(Color.white);
      // The bullet icon sits 16 pixels to the left of the heading text.
      Draw(new Rect(x-16,y+5,15,15),ueberschrift);
      SetWrite(2, "UL", colorGrey);
         GUI.Label(new Rect(x,y,600,25),c);  
   }
   
   public virtual void Sterne(int x, int y, float val)
   {
      GUI.BeginGroup(new Rect(x,y,80,16));
      // Five grey stars fill 80 pixels as the background.
      for (int i = 0;i <= 4; i++){Draw(new Rect((i*16),0,16,16), stern_grey);}
      GUI.EndGroup();
     // The clip group's width is val*0.8 pixels, so val 0..100 maps to 0..5 stars. Example: val 50
     // gives 40 pixels, which is two and a half yellow stars.
     val *= 0.8f; 
      GUI.BeginGroup(new Rect(x,y,val,16));
      for (int i = 0;i <= 4; i++){Draw(new Rect((i*16),0,16,16), stern);}
      GUI.EndGroup();
   }
   
   public virtual void MyTeam()
   {
      myTeam.Clear();
      // Replaces the list with the team rows whose Spieler column is 1.
      myTeam = dbScript_.GetDatabase("teams", "WHERE Spieler = 1");
   
   }
}
