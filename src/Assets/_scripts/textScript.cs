/*
 * At start, loads names, then German or English text according to the saved language preference.
 */
using UnityEngine;

[System.Serializable]
public partial class textScript : MonoBehaviour {

	public string[] textD = new string[2500];
	public string[] textVorname = new string[1010];

	public void Update () {
	
	}

	public void Start () {

		// A missing preference reads as 0, selecting German.
		int sprache = PlayerPrefs.GetInt("sprache", 0);
		LoadNames();
		
		switch(sprache){
		case 0:
		LoadGerman();
		break;
		
		case 1:
		LoadEnglish();
		break;
		// Any value other than 0 or 1 falls back to English.
		default:
		LoadEnglish();
		break;
		}
		
	}
	
}
