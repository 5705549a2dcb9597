/*
 * Colors nine car part materials from one palette. Start finds the object named "interface" and
 * takes its interfaceScript and dbScript components. SetTeamColor reads one database row through
 * dbScript, uses interfaceScript fields to pick nine palette indices, and passes each to SetColor
 * with part numbers 0 to 8, so Start must run first.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class carColorScript : MonoBehaviour
{
    public interfaceScript ifS_;

    public dbScript dbScript_;

    /// <summary>
    /// Palette read by SetColor; an index outside 0 to Length-1 throws IndexOutOfRangeException.
    /// </summary>
    public Color[] colors;

    public GameObject interface_;

    public Material matAirbox;

    public Material matDeflektor;

    public Material matDiffusor;

    public Material matFlipup;

    public Material matFrontfluegel;

    public Material matHeckfluegel;

    public Material matNase;

    public Material matSeitenkasten;

    public Material matSpiegel;

    public virtual void Start()
    {
        // GameObject.Find returns null when no active object has this name, and the next line
        // would then throw.
        interface_ = GameObject.Find("interface");
        ifS_ = (interfaceScript)interface_.transform.GetComponent(typeof(interfaceScript));
        dbScript_ = (dbScript)interface_.transform.GetComponent(typeof(dbScript));
    }

    public virtual void Update()
    {
    }

    /// <summary>
    /// Part numbers 0 to 8 each select one material, and any other teil changes nothing;
    /// SetColor(2, 5) sets matHeckfluegel.color to colors[2], which every renderer sharing that
    /// Material instance shows.
    /// </summary>
    public virtual void SetColor(int color, int teil)
    {
        switch (teil)
        {
            case 0:
                matAirbox.color = colors[color];
                break;
            case 1:
                matDeflektor.color = colors[color];
                break;
            case 2:
                matDiffusor.color = colors[color];
                break;
            case 3:
                matFlipup.color = colors[color];
                break;
            case 4:
                matFrontfluegel.color = colors[color];
                break;
            case 5:
                matHeckfluegel.color = colors[color];
                break;
            case 6:
                matNase.color = colors[color];
                break;
            case 7:
                matSeitenkasten.color = colors[color];
                break;
            case 8:
                matSpiegel.color = colors[color];
                break;
        }
    }

    public virtual void SetTeamColor(int team, string database)
    {
        // For team 4 the filter is "WHERE ID = 4"; each following call unboxes one value of that
        // row as an int palette index.
        var teamDaten = dbScript_.GetDatabase(database, (RuntimeServices.op_Addition(@"WHERE ID = ", team.ToString())));
        SetColor(RuntimeServices.UnboxInt32(teamDaten[ifS_.tColorAirbox]), 0);
        SetColor(RuntimeServices.UnboxInt32(teamDaten[ifS_.tColorDeflektor]), 1);
        SetColor(RuntimeServices.UnboxInt32(teamDaten[ifS_.tColorDiffusor]), 2);
        SetColor(RuntimeServices.UnboxInt32(teamDaten[ifS_.tColorFlipup]), 3);
        SetColor(RuntimeServices.UnboxInt32(teamDaten[ifS_.tColorFrontfluegel]), 4);
        SetColor(RuntimeServices.UnboxInt32(teamDaten[ifS_.tColorHeckfluegel]), 5);
        SetColor(RuntimeServices.UnboxInt32(teamDaten[ifS_.tColorNase]), 6);
        SetColor(RuntimeServices.UnboxInt32(teamDaten[ifS_.tColorSeitenkasten]), 7);
        SetColor(RuntimeServices.UnboxInt32(teamDaten[ifS_.tColorSpiegel]), 8);
    }

    public virtual void Main()
    {
    }
}
