/*
 * Collects helpers of the interface class. They sum the point counters, roll a new random rule set
 * and store an email through the database script. They also find the next or current race-weekend
 * event, look up championship points and prize money by finishing position, unbox loosely typed
 * values and scale the immediate-mode GUI. The race lookups share the 19-entry dateTraining,
 * dateQuali and dateRace tables and write nextRace and nextEvent (0 training, 1 qualifying, 2
 * race). ScaleGUI must run before ResetGUI, because only ScaleGUI stores the matrix that ResetGUI
 * restores.
 */
using UnityEngine;
using System;

public partial class interfaceScript : MonoBehaviour {

	/// <summary>
	/// Adds up the twenty-one point fields as a plain int sum, with no weighting or clamping.
	/// </summary>
	public virtual int GetSpielpunkte () {
		int x;
		x = 0;
		x = x + punkteEigentum;
		x = x + punkteRaceErster;
		x = x + punkteRaceZweiter;
		x = x + punkteRaceDritter;
		x = x + punkteRaceTop10;
		x = x + punkteQualiErster;
		x = x + punkteQualiZweiter;
		x = x + punkteQualiDritter;
		x = x + punkteQualiTop10;
		x = x + punkteForschung;
		x = x + punkteSaisons;
		x = x + punkteDriverWMErster;
		x = x + punkteDriverWMZweiter;
		x = x + punkteDriverWMDritter;
		x = x + punkteDriverWMTop10;
		x = x + punkteTeamWMErster;
		x = x + punkteTeamWMZweiter;
		x = x + punkteTeamWMDritter;
		x = x + punkteTeamWMTop10;
		x = x + punkteRennen;
		x = x + punkteGebaeude;
		return x;
	}

	public virtual void SetNewRegeln () {
		int x;
		x=0;
		// Clears slots 0 to 68 first, so rules rolled by an earlier call never carry over.
		for(x=0;x<69;x++) regeln[x]=0;
		// Range(0,15) returns 0 to 14, so each of slots 1 to 68 is switched on with a chance of 1
		// in 15.
		for(x=1;x<69;x++) if(UnityEngine.Random.Range(0,15)==0) regeln[x]=1;
		// These slots are forced off after the roll, whatever it gave.
		regeln[0]=0;
		regeln[1]=0;
		regeln[17]=0;
		regeln[35]=0;
		regeln[51]=0;
		regeln[69]=0;
		// Integer Range excludes its upper bound, so the value is 1 to 8.
		regelTestfahrten = UnityEngine.Random.Range(1,9);
	}

	public virtual void AddEmail ( string titel , string absender , string datum , string text )
	{
		dbScript_.OpenDatabase("emails");
		// The id is drawn at random from 1 to 199999999; the database is opened before AddEmail
		// and closed after it.
		dbScript_.AddEmail(UnityEngine.Random.Range(1,200000000),titel,absender,datum,text);
		dbScript_.CloseDatabase();
	}

	public virtual void CalcNextRace () {
		int i;
		int r;
		// Walks forward from aktTag to day 364 and checks all 19 races on each day in the order
		// training, qualifying, race. The first match wins, so a training date beats a qualifying
		// date of the same race on the same day. If nothing matches, nextRace and nextEvent keep
		// their old values.
		for(i=aktTag;i<365;i++) {
			for(r=0;r<19;r++) {
				if(i==dateTraining[r]) {nextRace = r; nextEvent = 0;return;}
				if(i==dateQuali[r]) {nextRace = r; nextEvent = 1;return;}
				if(i==dateRace[r]) {nextRace = r; nextEvent = 2;return;}
			}
		}
	}

	/// <summary>
	/// Checks only the current day and stops at the first hit, also queuing the start-event message
	/// box and setting daysToGo to 0. Returns false and leaves nextRace untouched when no date
	/// matches.
	/// </summary>
	public virtual bool IsTodayARace () {
		int i;
		bool isRace = false;
		for(i=0;i<19;i++) {
			if(aktTag==dateTraining[i]) { nextRace = i; nextEvent = 0; messageBox = "MB_StartEvent"; daysToGo=0; isRace=true;break;}
			if(aktTag==dateQuali[i]) { nextRace = i; nextEvent = 1; messageBox = "MB_StartEvent"; daysToGo=0; isRace=true;break;}
			if(aktTag==dateRace[i]) { nextRace = i; nextEvent = 2; messageBox = "MB_StartEvent"; daysToGo=0; isRace=true;break;}
			isRace = false;
		}
		return isRace;
	}

	/// <summary>
	/// Same lookup as IsTodayARace but without touching messageBox or daysToGo, so it only tests
	/// the day.
	/// </summary>
	public virtual bool IsTodayARaceOnlyCheck () {
		int i;
		bool isRace = false;
		for(i=0;i<19;i++) {
			if(aktTag==dateTraining[i]) { nextRace = i; nextEvent = 0; isRace=true;break;}
			if(aktTag==dateQuali[i]) { nextRace = i; nextEvent = 1; isRace=true;break;}
			if(aktTag==dateRace[i]) { nextRace = i; nextEvent = 2; isRace=true;break;}
			isRace = false;
		}
		return isRace;
	}

	/// <summary>
	/// Maps a finishing position to points: 1 gives 25, 10 gives 1, and anything outside 1 to 10,
	/// including 0 or negatives, gives 0.
	/// </summary>
	public virtual int GetPunkte (int i){
		int result;
		switch(i) {
			case 1: result = 25; break;
			case 2: result = 18; break;
			case 3: result = 15; break;
			case 4: result = 12; break;
			case 5: result = 10; break;
			case 6: result = 8; break;
			case 7: result = 6; break;
			case 8: result = 4; break;
			case 9: result = 2; break;
			case 10: result = 1; break;
			default: result = 0; break;
		}
		return result;
	}

	/// <summary>
	/// Pays 1,000,000 for first, falling by 100,000 per place to 100,000 for tenth, then by smaller
	/// steps to 25,000 for 30th; positions outside 1 to 30 earn 0.
	/// </summary>
	public virtual int GetSiegpraemie (int i){
		int result;
		switch(i) {
			case 1: result = 1000000; break;
			case 2: result = 900000; break;
			case 3: result = 800000; break;
			case 4: result = 700000; break;
			case 5: result = 600000; break;
			case 6: result = 500000; break;
			case 7: result = 400000; break;
			case 8: result = 300000; break;
			case 9: result = 200000; break;
			case 10: result = 100000; break;
			case 11: result = 90000; break;
			case 12: result = 80000; break;
			case 13: result = 70000; break;
			case 14: result = 60000; break;
			case 15: result = 50000; break;
			case 16: result = 45000; break;
			case 17: result = 40000; break;
			case 18: result = 38000; break;
			case 19: result = 36000; break;
			case 20: result = 35000; break;
			case 21: result = 34000; break;
			case 22: result = 33000; break;
			case 23: result = 32000; break;
			case 24: result = 31000; break;
			case 25: result = 30000; break;
			case 26: result = 29000; break;
			case 27: result = 28000; break;
			case 28: result = 27000; break;
			case 29: result = 26000; break;
			case 30: result = 25000; break;
			default: result = 0; break;
		}
		return result;
	}

	/// <summary>
	/// Boo runtime helpers turn loosely typed values, such as myTeam entries, into int, float or
	/// string.
	/// </summary>
	public virtual Int32 vINT(object o){return Boo.Lang.Runtime.RuntimeServices.UnboxInt32(o);}
	public virtual float vFLOAT(object o){return Boo.Lang.Runtime.RuntimeServices.UnboxSingle(o);}
	public virtual string vSTRING(object o){
		object s = o;
		// Strings pass through unchanged; anything else is coerced by the Boo runtime.
		if(!(o is string)) s = Boo.Lang.Runtime.RuntimeServices.Coerce(s, typeof(string));
		return (string)s;
	}

	public virtual Color ColorGrey() { return new Color(0.4f ,0.4f ,0.4f ,1);}

	/// <summary>
	/// Scales by the ratio of the current screen to the layout size, times i; a 1920x1080 screen
	/// with a 1024x768 layout and i = 1 gives (1.875, 1.40625, 1). The previous GUI.matrix is kept
	/// in svMat for ResetGUI.
	/// </summary>
	public virtual void ScaleGUI( float i, int originalWidth, int originalHeight ){
		float screenHeight = Screen.height;
		float screenWidth = Screen.width;
		scaleGUI = new Vector3 (screenWidth / originalWidth,screenHeight / originalHeight,1);
		svMat = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scaleGUI*i);
	}

	public virtual void ResetGUI( ){
		// Only meaningful after ScaleGUI has filled svMat.
		GUI.matrix = (Matrix4x4)svMat;
	}
}
