using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;
using Array = UnityScript.Lang.Array;

[Serializable]
public class testfahrtScript : MonoBehaviour
{
    public interfaceScript ifS_;

    public dbScript dbScript_;

    public fahrermenueScript fmS_;

    public saisonScript sS_;

    public raceScript rS_;

    private Rect[] windows = new Rect[30];

    private Vector2 scrollUebersicht = Vector2.zero;

    private int selTrack;

    public Texture2D checkbox2;

    public Texture2D checkbox2_cross;

    public virtual void Start()
    {
        ifS_ = (interfaceScript)((Component)((Component)this).gameObject.transform).GetComponent(typeof(interfaceScript));
        dbScript_ = (dbScript)((Component)((Component)this).gameObject.transform).GetComponent(typeof(dbScript));
        fmS_ = (fahrermenueScript)((Component)((Component)this).gameObject.transform).GetComponent(typeof(fahrermenueScript));
        sS_ = (saisonScript)((Component)((Component)this).gameObject.transform).GetComponent(typeof(saisonScript));
        rS_ = (raceScript)((Component)((Component)this).gameObject.transform).GetComponent(typeof(raceScript));
        windows[0] = ifS_.StandardRect();
        windows[1] = new Rect(0f, 0f, Screen.width, Screen.height);
    }

    public virtual void Update()
    {
        windows[0] = ifS_.StandardRect();
        windows[1] = new Rect(0f, 0f, Screen.width, Screen.height);
    }

    public virtual void OnGUI()
    {
        string a_ = ifS_.menue;
        if (a_ == "Menue_Testfahrt")
        {
            GUI.skin = ifS_.guiSkinNull;
            windows[0] = GUI.Window(200, windows[0], Menue_Testfahrt, string.Empty);
        }

        string b_ = ifS_.messageBox;
        if (b_ == "MB_SchonEinEvent")
        {
            GUI.skin = ifS_.guiSkinNull;
            windows[1] = GUI.Window(201, windows[1], (GUI.WindowFunction)delegate
            {
                MB_SchonEinEvent();
            }, string.Empty);
            GUI.BringWindowToFront(201);
        }
    }

    public virtual void MB_SchonEinEvent()
    {
        Rect ico = new Rect(0f, 0f, 1f, 1f);
        ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1f));
        ifS_.Draw(new Rect(0f, 0f, Screen.width, Screen.height), ifS_.liste_balken);
        GUI.BeginGroup(new Rect(Screen.width / 2 - 500 / 2, Screen.height / 2 - 300 / 2, 500f, 300f));
        GUI.skin = ifS_.guiSkinMessageBox;
        ifS_.SetColor(Color.white);
        GUI.Box(new Rect(0f, 0f, 500f, 300f), string.Empty);
        GUI.skin = ifS_.guiSkinCloseButton;
        ifS_.SetColor(Color.white);
        if (GUI.Button(new Rect(440f, 15f, 48f, 48f), string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1f);
        }

        GUI.skin = ifS_.guiSkinButton;
        ico = new Rect(210f, 200f, 100f, 25f);
        ifS_.SetColor(Color.white);
        if (GUI.Button(ico, string.Empty))
        {
            ifS_.messageBox = string.Empty;
            ifS_.sS_.PlaySound(8, 1f);
        }

        ifS_.SetWrite(1, "MC", Color.black);
        GUI.Label(ico, ifS_.textScript_.textD[96]);
        ifS_.SetWrite(3, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(0f, 50f, 500f, 300f), ifS_.textScript_.textD[455]);
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(25f, 100f, 450f, 300f), ifS_.textScript_.textD[1681]);
        GUI.EndGroup();
    }

    public virtual void SF_Testfahrt()
    {
        if (!ifS_.startFunction)
            return;
        ifS_.startFunction = false;
    }

    public virtual void Menue_Testfahrt(int windowID)
    {
        bool flag = true;
        SF_Testfahrt();
        ifS_.Tutorial(ifS_.textScript_.textD[1448]);
        int fs_ = 0;
        Rect ico = new Rect(0f, 0f, 1f, 1f);
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        ifS_.SetColor(ifS_.colorGrey);
        GUI.Label(new Rect(30f, 45f, 1024f, 50f), ifS_.textScript_.textD[494]);
        ifS_.Tab1(new Array(new object[1] { ifS_.textScript_.textD[1546] }), new Array(new object[1] { "null" }), windows[fs_]);
        ifS_.Tab2(new Array(new object[1] { ifS_.textScript_.textD[1546] }), new Array(new object[1] { "null" }), windows[fs_]);
        ifS_.Absatz(ifS_.textScript_.textD[228], 46, 155);
        ifS_.Absatz(ifS_.textScript_.textD[234], 383, 155);
        GUI.BeginGroup(new Rect(30f, 180f, 1024f, 768f));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0f, 0f, 300f, 20f), ifS_.listenueberschrift);
        ifS_.SetWrite(1, "UL", Color.white);
        GUI.Label(new Rect(20f, 0f, 300f, 20f), ifS_.textScript_.textD[233]);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(2f, 2f, 16f, 16f), ifS_.bmpInfo);
        GUI.EndGroup();
        ifS_.SetColor(new Color(0.5f, 0.5f, 0.5f, 0.5f));
        ifS_.Draw(new Rect(30f, 200f, 300f, 380f), ifS_.liste_bg);
        ifS_.SetColor(Color.white);
        scrollUebersicht = GUI.BeginScrollView(new Rect(30f, 200f, 300f, 380f), scrollUebersicht, new Rect(0f, 0f, 280f, 700f));
        ifS_.SetWrite(1, "UL", ifS_.colorGrey);
        for (int i = 0; i < 19; i++)
        {
            if (selTrack != i)
                ifS_.SetColor(Color.grey);
            else
                ifS_.SetColor(ifS_.colorGrey);
            ifS_.Draw(new Rect(0f, 0 + i * 20, 900f, 19f), ifS_.liste_balken);
            if (GUI.Button(new Rect(0f, 0 + i * 20, 900f, 19f), string.Empty))
            {
                selTrack = i;
                ifS_.sS_.PlaySound(8, 1f);
            }

            GUI.Label(new Rect(5f, 0 + i * 20, 990f, 50f), ifS_.textScript_.textD[700 + i]);
        }

        GUI.EndScrollView();
        GUI.BeginGroup(new Rect(360f, 180f, 1024f, 768f));
        ifS_.SetWrite(4, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(10f, 0f, 990f, 50f), ifS_.textScript_.textD[700 + selTrack]);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(360f, 210f, 1024f, 768f));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0f, -30f, 280f, 280f), ifS_.tracks[selTrack]);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(460f, 380f, 1024f, 768f));
        ifS_.SetColor(ifS_.colorGrey);
        ifS_.Draw(new Rect(10f, 55f, 394f, 145f), ifS_.liste_balken);
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(10f, 65f, 394f, 140f), ifS_.textScript_.textD[497]);
        ifS_.SetColor(Color.white);
        for (fs_ = 0; fs_ < 8; fs_++)
            ifS_.Draw(new Rect(80 + (float)fs_ * 34f, 85f, 32f, 32f), checkbox2);
        for (fs_ = 0; fs_ < ifS_.testfahrten; fs_++)
            ifS_.Draw(new Rect(80 + (float)fs_ * 34f, 85f, 32f, 32f), checkbox2_cross);
        ifS_.SetWrite(1, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(10f, 115f, 394f, 140f), ifS_.textScript_.textD[496]);
        ifS_.SetWrite(0, "UC", ifS_.colorGrey);
        GUI.Label(new Rect(10f, 135f, 394f, 140f), ifS_.GetMoney(150000));
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(240f, 130f, 24f, 24f), ifS_.bmpGeld);
        GUI.skin = ifS_.guiSkinButton;
        if (GUI.Button(ico = new Rect(130f, 158f, 150f, 30f), string.Empty))
        {
            ifS_.sS_.PlaySound(8, 1f);
            bool flag2 = true;
            if (ifS_.IsTodayARaceOnlyCheck() == flag)
            {
                flag2 = false;
                ifS_.messageBox = "MB_SchonEinEvent";
            }

            if (flag2 && !rS_.CheckKomponenten())
            {
                flag2 = false;
                ifS_.messageBox = "MB_KomponentenFehlen";
            }

            if (flag2)
            {
                for (fs_ = 0; fs_ < 14; fs_++)
                {
                    if (ifS_.boxenaufstellung[fs_] == -1)
                    {
                        flag2 = false;
                        ifS_.messageBox = "MB_NeedBoxencrew";
                        break;
                    }
                }
            }

            if (flag2 == flag)
            {
                Array array = new Array();
                array = dbScript_.GetDatabase("driver", "WHERE Fahrerposition > 0 AND AktTeam = '" + Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'", "''") + "'");
                if (array.length / ifS_.fSize <= 1)
                {
                    ifS_.messageBox = "MB_Fahrerpositionen";
                }
                else
                {
                    ifS_.raceOn = true;
                    ifS_.messageBox = string.Empty;
                    ifS_.menue = "Menue_Race";
                    ifS_.startFunction = true;
                    for (fs_ = 0; fs_ < 19; fs_++)
                        if (ifS_.streckenkalender[fs_] == selTrack)
                            ifS_.nextRace = fs_;
                    ifS_.myTeam[ifS_.tGeld] = (object)(vINT(ifS_.myTeam[ifS_.tGeld]) - 150000);
                    ifS_.myTeam[ifS_.tAusgabenSonstiges] = (object)(vINT(ifS_.myTeam[ifS_.tAusgabenSonstiges]) + 150000);
                    ifS_.testfahrten--;
                    ifS_.nextEvent = 0;
                    ifS_.testfahrt = true;
                }
            }
        }

        ifS_.SetWrite(0, "MC", ifS_.colorGrey);
        GUI.Label(ico, ifS_.textScript_.textD[495]);
        GUI.EndGroup();
        GUI.BeginGroup(new Rect(670f, 220f, 1024f, 768f));
        ifS_.Draw(new Rect(0f, 0f, 300f, 20f), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(0f, 20f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 40f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 60f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 80f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 100f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 120f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 140f, 300f, 20f), ifS_.liste_balken);
        ifS_.Draw(new Rect(0f, 160f, 300f, 20f), ifS_.liste_balken);
        ifS_.SetColor(Color.white);
        ifS_.Draw(new Rect(2f, 2f, 16f, 16f), ifS_.bmpInfo);
        ifS_.SetWrite(2, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(20f, -2f, 300f, 30f), ifS_.textScript_.textD[219]);
        ifS_.SetWrite(0, "UL", ifS_.colorGrey);
        GUI.Label(new Rect(5f, 20f, 300f, 30f), ifS_.textScript_.textD[220]);
        GUI.Label(new Rect(5f, 40f, 300f, 30f), ifS_.textScript_.textD[221]);
        GUI.Label(new Rect(5f, 60f, 300f, 30f), ifS_.textScript_.textD[222]);
        GUI.Label(new Rect(5f, 80f, 300f, 30f), ifS_.textScript_.textD[223]);
        GUI.Label(new Rect(5f, 100f, 300f, 30f), ifS_.textScript_.textD[224]);
        GUI.Label(new Rect(5f, 120f, 300f, 30f), ifS_.textScript_.textD[225]);
        GUI.Label(new Rect(5f, 140f, 300f, 30f), ifS_.textScript_.textD[226]);
        GUI.Label(new Rect(5f, 160f, 300f, 30f), ifS_.textScript_.textD[227]);
        int num = 0;
        int num2 = 0;
        int num3 = 0;
        int num4 = 0;
        int num5 = 0;
        int num6 = 0;
        int num7 = 0;
        int num8 = 0;
        switch (selTrack)
        {
            case 0:
                num = 4412;
                num2 = 57;
                num3 = 3;
                num4 = 6;
                num5 = 62;
                num6 = 2;
                num7 = 2;
                num8 = 1;
                break;
            case 1:
                num = 5303;
                num2 = 58;
                num3 = 7;
                num4 = 6;
                num5 = 67;
                num6 = 1;
                num7 = 1;
                num8 = 1;
                break;
            case 2:
                num = 5543;
                num2 = 56;
                num3 = 6;
                num4 = 7;
                num5 = 65;
                num6 = 1;
                num7 = 1;
                num8 = 1;
                break;
            case 3:
                num = 5451;
                num2 = 56;
                num3 = 5;
                num4 = 7;
                num5 = 63;
                num6 = 1;
                num7 = 1;
                num8 = 1;
                break;
            case 4:
                num = 4655;
                num2 = 66;
                num3 = 3;
                num4 = 7;
                num5 = 56;
                num6 = 2;
                num7 = 2;
                num8 = 1;
                break;
            case 5:
                num = 3340;
                num2 = 78;
                num3 = 5;
                num4 = 9;
                num5 = 39;
                num6 = 3;
                num7 = 3;
                num8 = 2;
                break;
            case 6:
                num = 5338;
                num2 = 58;
                num3 = 6;
                num4 = 7;
                num5 = 65;
                num6 = 1;
                num7 = 1;
                num8 = 0;
                break;
            case 7:
                num = 4361;
                num2 = 70;
                num3 = 3;
                num4 = 7;
                num5 = 62;
                num6 = 2;
                num7 = 3;
                num8 = 1;
                break;
            case 8:
                num = 5419;
                num2 = 57;
                num3 = 7;
                num4 = 9;
                num5 = 59;
                num6 = 1;
                num7 = 2;
                num8 = 1;
                break;
            case 9:
                num = 5141;
                num2 = 60;
                num3 = 4;
                num4 = 8;
                num5 = 64;
                num6 = 1;
                num7 = 0;
                num8 = 1;
                break;
            case 10:
                num = 4574;
                num2 = 67;
                num3 = 9;
                num4 = 7;
                num5 = 75;
                num6 = 2;
                num7 = 2;
                num8 = 2;
                break;
            case 11:
                num = 4381;
                num2 = 70;
                num3 = 4;
                num4 = 7;
                num5 = 57;
                num6 = 3;
                num7 = 2;
                num8 = 2;
                break;
            case 12:
                num = 7004;
                num2 = 44;
                num3 = 7;
                num4 = 8;
                num5 = 70;
                num6 = 1;
                num7 = 1;
                num8 = 2;
                break;
            case 13:
                num = 5793;
                num2 = 53;
                num3 = 3;
                num4 = 6;
                num5 = 70;
                num6 = 1;
                num7 = 2;
                num8 = 2;
                break;
            case 14:
                num = 5067;
                num2 = 61;
                num3 = 7;
                num4 = 9;
                num5 = 52;
                num6 = 3;
                num7 = 3;
                num8 = 2;
                break;
            case 15:
                num = 5807;
                num2 = 53;
                num3 = 6;
                num4 = 8;
                num5 = 59;
                num6 = 2;
                num7 = 0;
                num8 = 1;
                break;
            case 16:
                num = 5450;
                num2 = 56;
                num3 = 5;
                num4 = 6;
                num5 = 59;
                num6 = 2;
                num7 = 2;
                num8 = 1;
                break;
            case 17:
                num = 4309;
                num2 = 71;
                num3 = 2;
                num4 = 7;
                num5 = 65;
                num6 = 1;
                num7 = 1;
                num8 = 1;
                break;
            case 18:
                num = 5554;
                num2 = 55;
                num3 = 4;
                num4 = 7;
                num5 = 62;
                num6 = 2;
                num7 = 2;
                num8 = 1;
                break;
        }

        ifS_.SetWrite(1, "UR", ifS_.colorGrey);
        GUI.Label(new Rect(0f, 20f, 294f, 30f), num + "m");
        GUI.Label(new Rect(0f, 40f, 294f, 30f), num2.ToString());
        GUI.Label(new Rect(0f, 60f, 294f, 30f), num3.ToString());
        GUI.Label(new Rect(0f, 80f, 294f, 30f), num4.ToString());
        GUI.Label(new Rect(0f, 100f, 294f, 30f), (RuntimeServices.op_Addition(num5.ToString(), "%")));
        ifS_.SetColor(Color.white);
        for (fs_ = 0; fs_ <= num6; fs_++)
            ifS_.Draw(new Rect(280 - (float)fs_ * 18f, 122f, 16f, 16f), ifS_.verbrauchReifen);
        for (fs_ = 0; fs_ <= num7; fs_++)
            ifS_.Draw(new Rect(280 - (float)fs_ * 18f, 142f, 16f, 16f), ifS_.verbrauchBremsen);
        for (fs_ = 0; fs_ <= num8; fs_++)
            ifS_.Draw(new Rect(280 - (float)fs_ * 18f, 162f, 16f, 16f), ifS_.verbrauchBenzin);
        GUI.EndGroup();
    }

    public virtual int vINT(object o)
    {
        return RuntimeServices.UnboxInt32(o);
    }
}
