/*
 * Loads one save slot into the running game. Each value is read from PlayerPrefs under a key built
 * from a name, an optional array index and the slot number, and is written into a field of ifS_,
 * or into startJahr on this class. After that, the slot's nine .sqdb database files are copied
 * over the working copies, using either the Application.dataPath folders or macPath depending on
 * macStore. A key that does not exist reads as PlayerPrefs' default of 0, 0f or an empty string,
 * so a slot that was never written loads as zeroed state rather than raising an error.
 */
using UnityEngine;

public partial class mainmenueScript : MonoBehaviour {
	/// <summary>
	/// The slot number is only ever appended to key and file names. Most keys follow the form name
	/// + "_" + slot (slot 2 gives "benzinTraining_2"), and indexed keys follow name + i + "_" +
	/// slot (i 5, slot 2 gives "spionageBudget5_2").
	/// </summary>
	public virtual void Load (int slot)
	{
		ifS_.regelTestfahrten= PlayerPrefs.GetInt("regelTestfahrten_"+slot);
		// The flag is stored as an int: 0 means false and any other value means true, so a missing
		// key loads as false. This key has no underscore before the slot, so slot 2 reads
		// "zufaelligeAusfaelle2".
		if (PlayerPrefs.GetInt("zufaelligeAusfaelle"+slot)==0) ifS_.zufaelligeAusfaelle=false;else ifS_.zufaelligeAusfaelle=true;	
		// Every loop bound in this method must be no larger than the length of the target arrays,
		// or the assignment throws IndexOutOfRangeException partway through the load.
		for(int i=0;i<100;i++)
		{
		ifS_.spionageBudget[i]=PlayerPrefs.GetInt("spionageBudget"+i+"_"+slot);
		ifS_.spionageFortschritt[i]=PlayerPrefs.GetInt("spionageFortschritt"+i+"_"+slot);
		}
		ifS_.benzinTraining=PlayerPrefs.GetInt("benzinTraining_"+slot);
		ifS_.benzinQuali=PlayerPrefs.GetInt("benzinQuali_"+slot);
		ifS_.benzinRennen=PlayerPrefs.GetInt("benzinRennen_"+slot);
		ifS_.regelNachtanken=PlayerPrefs.GetInt("regelNachtanken_"+slot);
		ifS_.autoAufkleber=PlayerPrefs.GetInt("autoAufkleber_"+slot);
		ifS_.autoMuetzen=PlayerPrefs.GetInt("autoMuetzen_"+slot);
		ifS_.autoBettwaesche=PlayerPrefs.GetInt("autoBettwaesche_"+slot);
		ifS_.autoFahnen=PlayerPrefs.GetInt("autoFahnen_"+slot);
		ifS_.autoGlaeser=PlayerPrefs.GetInt("autoGlaeser_"+slot);
		ifS_.autoHandtuecher=PlayerPrefs.GetInt("autoHandtuecher_"+slot);
		ifS_.autoKalender=PlayerPrefs.GetInt("autoKalender_"+slot);
		ifS_.autoKaffeetassen=PlayerPrefs.GetInt("autoKaffeetassen_"+slot);
		ifS_.autoKugelschreiber=PlayerPrefs.GetInt("autoKugelschreiber_"+slot);
		ifS_.autoMausmatten=PlayerPrefs.GetInt("autoMausmatten_"+slot);
		ifS_.autoPoster=PlayerPrefs.GetInt("autoPoster_"+slot);
		ifS_.autoRegenschirme=PlayerPrefs.GetInt("autoRegenschirme_"+slot);
		ifS_.autoSchals=PlayerPrefs.GetInt("autoSchals_"+slot);
		ifS_.autoSocken=PlayerPrefs.GetInt("autoSocken_"+slot);
		ifS_.autoSparschweine=PlayerPrefs.GetInt("autoSparschweine_"+slot);
		ifS_.autoSpielzeugautos=PlayerPrefs.GetInt("autoSpielzeugautos_"+slot);
		ifS_.autoTShirts=PlayerPrefs.GetInt("autoTShirts_"+slot);
		ifS_.autoWimpel=PlayerPrefs.GetInt("autoWimpel_"+slot);	
		// Unlike the surrounding values, startJahr is a field of this script, not of ifS_.
		startJahr=PlayerPrefs.GetInt("startJahr_"+slot);
		ifS_.emailsUngelesen=PlayerPrefs.GetInt("emailsUngelesen_"+slot);	
		ifS_.aktTag=PlayerPrefs.GetInt("aktTag_"+slot);
		ifS_.aktJahr=PlayerPrefs.GetInt("aktJahr_"+slot);
		// The two interest rates are read with GetFloat. The other scalars here are read with
		// GetInt, so changing any of these types also means changing the matching getter.
		ifS_.kreditZins=PlayerPrefs.GetFloat("kreditZins_"+slot);
		ifS_.kreditlimit=PlayerPrefs.GetInt("kreditlimit_"+slot);
		ifS_.anlageZins=PlayerPrefs.GetFloat("anlageZins_"+slot);
		ifS_.nextRace=PlayerPrefs.GetInt("nextRace_"+slot);
		ifS_.nextEvent=PlayerPrefs.GetInt("nextEvent_"+slot);
		ifS_.fanclubs=PlayerPrefs.GetInt("fanclubs_"+slot);
		ifS_.fanclubNeed=PlayerPrefs.GetInt("fanclubNeed_"+slot);
		ifS_.appartment=PlayerPrefs.GetInt("appartment_"+slot);
		ifS_.kleinwagen=PlayerPrefs.GetInt("kleinwagen_"+slot);
		ifS_.landhaus=PlayerPrefs.GetInt("landhaus_"+slot);
		ifS_.luxuswagen=PlayerPrefs.GetInt("luxuswagen_"+slot);
		ifS_.privatjet=PlayerPrefs.GetInt("privatjet_"+slot);
		ifS_.sportwagen=PlayerPrefs.GetInt("sportwagen_"+slot);
		ifS_.villa=PlayerPrefs.GetInt("villa_"+slot);
		ifS_.wohnhaus=PlayerPrefs.GetInt("wohnhaus_"+slot);
		ifS_.playerFoto=PlayerPrefs.GetInt("playerFoto_"+slot);
		ifS_.playerNation=PlayerPrefs.GetInt("playerNation_"+slot);
		ifS_.playerAlter=PlayerPrefs.GetInt("playerAlter_"+slot);
		ifS_.playerGeburtstag=PlayerPrefs.GetInt("playerGeburtstag_"+slot);
		ifS_.punkteEigentum=PlayerPrefs.GetInt("punkteEigentum_"+slot);
		ifS_.punkteRaceErster=PlayerPrefs.GetInt("punkteRaceErster_"+slot);
		ifS_.punkteRaceZweiter=PlayerPrefs.GetInt("punkteRaceZweiter_"+slot);
		ifS_.punkteRaceDritter=PlayerPrefs.GetInt("punkteRaceDritter_"+slot);
		ifS_.punkteRaceTop10=PlayerPrefs.GetInt("punkteRaceTop10_"+slot);
		ifS_.punkteQualiErster=PlayerPrefs.GetInt("punkteQualiErster_"+slot);
		ifS_.punkteQualiZweiter=PlayerPrefs.GetInt("punkteQualiZweiter_"+slot);
		ifS_.punkteQualiDritter=PlayerPrefs.GetInt("punkteQualiDritter_"+slot);
		ifS_.punkteQualiTop10=PlayerPrefs.GetInt("punkteQualiTop10_"+slot);
		ifS_.punkteForschung=PlayerPrefs.GetInt("punkteForschung_"+slot);
		ifS_.punkteSaisons=PlayerPrefs.GetInt("punkteSaisons_"+slot);
		ifS_.punkteDriverWMErster=PlayerPrefs.GetInt("punkteDriverWMErster_"+slot);
		ifS_.punkteDriverWMZweiter=PlayerPrefs.GetInt("punkteDriverWMZweiter_"+slot);
		ifS_.punkteDriverWMDritter=PlayerPrefs.GetInt("punkteDriverWMDritter_"+slot);
		ifS_.punkteDriverWMTop10=PlayerPrefs.GetInt("punkteDriverWMTop10_"+slot);
		ifS_.punkteTeamWMErster=PlayerPrefs.GetInt("punkteTeamWMErster_"+slot);
		ifS_.punkteTeamWMZweiter=PlayerPrefs.GetInt("punkteTeamWMZweiter_"+slot);
		ifS_.punkteTeamWMDritter=PlayerPrefs.GetInt("punkteTeamWMDritter_"+slot);
		ifS_.punkteTeamWMTop10=PlayerPrefs.GetInt("punkteTeamWMTop10_"+slot);
		ifS_.punkteRennen=PlayerPrefs.GetInt("punkteRennen_"+slot);
		ifS_.punkteGebaeude=PlayerPrefs.GetInt("punkteGebaeude_"+slot);	
		ifS_.testfahrten=PlayerPrefs.GetInt("testfahrten_"+slot);
		// The notes text is the only scalar read as a string. A missing key yields an empty
		// string, not null.
		ifS_.notizen=PlayerPrefs.GetString("notizen_"+slot);	
		ifS_.widgetPlayer=PlayerPrefs.GetInt("widgetPlayer_"+slot);
		ifS_.widgetFahrertabelle=PlayerPrefs.GetInt("widgetFahrertabelle_"+slot);
		ifS_.widgetTeamtabelle=PlayerPrefs.GetInt("widgetTeamtabelle_"+slot);
		ifS_.widgetNextEvent=PlayerPrefs.GetInt("widgetNextEvent_"+slot);
		ifS_.widgetBudget=PlayerPrefs.GetInt("widgetBudget_"+slot);
		ifS_.widgetNotizen=PlayerPrefs.GetInt("widgetNotizen_"+slot);	
		ifS_.widgetForschung=PlayerPrefs.GetInt("widgetForschung_"+slot);
		ifS_.aktForschung=PlayerPrefs.GetInt("aktForschung_"+slot);	
		// Tutorial entries are strings, loaded one per index 0 to 69.
		for(int i=0;i<70;i++)
		ifS_.tutorials[i]=PlayerPrefs.GetString("tutorials"+i+"_"+slot);	
		// These 19-entry arrays share one index, so calendar, winner, session dates and yearly
		// finance figures stay aligned per entry.
		for(int i=0;i<19;i++)
		{
		ifS_.streckenkalender[i]=PlayerPrefs.GetInt("streckenkalender"+i+"_"+slot);
		ifS_.streckensieger[i]=PlayerPrefs.GetString("streckensieger"+i+"_"+slot);
		ifS_.dateTraining[i]=PlayerPrefs.GetInt("dateTraining"+i+"_"+slot);
		ifS_.dateQuali[i]=PlayerPrefs.GetInt("dateQuali"+i+"_"+slot);
		ifS_.dateRace[i]=PlayerPrefs.GetInt("dateRace"+i+"_"+slot);
		ifS_.finanzenAusgabenJahr[i]=PlayerPrefs.GetInt("finanzenAusgabenJahr"+i+"_"+slot);
		ifS_.finanzenEinnahmenJahr[i]=PlayerPrefs.GetInt("finanzenEinnahmenJahr"+i+"_"+slot);
		ifS_.finanzenVermoegenJahr[i]=PlayerPrefs.GetInt("finanzenVermoegenJahr"+i+"_"+slot);
		}	
		for(int i=0;i<5;i++)
		{
		ifS_.sponsorGrundbetrag[i]=PlayerPrefs.GetInt("sponsorGrundbetrag"+i+"_"+slot);
		ifS_.sponsorRennantritt[i]=PlayerPrefs.GetInt("sponsorRennantritt"+i+"_"+slot);
		ifS_.sponsorSiegpraemie[i]=PlayerPrefs.GetInt("sponsorSiegpraemie"+i+"_"+slot);
		ifS_.sponsorLaufzeit[i]=PlayerPrefs.GetInt("sponsorLaufzeit"+i+"_"+slot);
		}	
		// Each setup value is kept as a two-element array, read for indices 0 and 1.
		for(int i=0;i<2;i++)
		{
		ifS_.setupFrontfluegel[i]=PlayerPrefs.GetInt("setupFrontfluegel"+i+"_"+slot);
		ifS_.setupHeckfluegel[i]=PlayerPrefs.GetInt("setupHeckfluegel"+i+"_"+slot);
		ifS_.setupDeflektor[i]=PlayerPrefs.GetInt("setupDeflektor"+i+"_"+slot);
		ifS_.setupFlipup[i]=PlayerPrefs.GetInt("setupFlipup"+i+"_"+slot);
		ifS_.setupKuehloeffnung[i]=PlayerPrefs.GetInt("setupKuehloeffnung"+i+"_"+slot);
		ifS_.setupBodenfreiheit[i]=PlayerPrefs.GetInt("setupBodenfreiheit"+i+"_"+slot);
		ifS_.setupReifendruckVorne[i]=PlayerPrefs.GetInt("setupReifendruckVorne"+i+"_"+slot);
		ifS_.setupReifendruckHinten[i]=PlayerPrefs.GetInt("setupReifendruckHinten"+i+"_"+slot);
		ifS_.setupRadsturzVorne[i]=PlayerPrefs.GetInt("setupRadsturzVorne"+i+"_"+slot);
		ifS_.setupRadsturzHinten[i]=PlayerPrefs.GetInt("setupRadsturzHinten"+i+"_"+slot);
		ifS_.setupFederungVorne[i]=PlayerPrefs.GetInt("setupFederungVorne"+i+"_"+slot);
		ifS_.setupFederungHinten[i]=PlayerPrefs.GetInt("setupFederungHinten"+i+"_"+slot);
		ifS_.setupBremsenVorne[i]=PlayerPrefs.GetInt("setupBremsenVorne"+i+"_"+slot);
		ifS_.setupBremsenHinten[i]=PlayerPrefs.GetInt("setupBremsenHinten"+i+"_"+slot);
		ifS_.setupAchsuebersetzung[i]=PlayerPrefs.GetInt("setupAchsuebersetzung"+i+"_"+slot);
		ifS_.setupUmdrehungen[i]=PlayerPrefs.GetInt("setupUmdrehungen"+i+"_"+slot);
		ifS_.setupKers[i]=PlayerPrefs.GetInt("setupKers"+i+"_"+slot);
		ifS_.setupMotoreinstellung[i]=PlayerPrefs.GetInt("setupMotoreinstellung"+i+"_"+slot);	
		}
		for(int i=0;i<12;i++)
		{
		ifS_.fanartikelUmsatz[i]=PlayerPrefs.GetInt("fanartikelUmsatz"+i+"_"+slot);
		ifS_.fanartikelVerkauf[i]=PlayerPrefs.GetInt("fanartikelVerkauf"+i+"_"+slot);	
		// The tyre keys already contain "_1" or "_2" before the index. For i 3 and slot 2, the
		// first key is "reifenZustand_13_2".
		ifS_.reifenZustand_1[i]=PlayerPrefs.GetFloat("reifenZustand_1"+i+"_"+slot);
		ifS_.reifenZustand_2[i]=PlayerPrefs.GetFloat("reifenZustand_2"+i+"_"+slot);	
		}
		// These three sponsor arrays are read for 30 entries, which differs from the 5-entry
		// sponsor contract arrays loaded above.
		for(int i=0;i<30;i++)
		{
		ifS_.sponsorPflege[i]=PlayerPrefs.GetInt("sponsorPflege"+i+"_"+slot);
		ifS_.sponsorBonus[i]=PlayerPrefs.GetInt("sponsorBonus"+i+"_"+slot);	
		ifS_.sponsorInteresse[i]=PlayerPrefs.GetFloat("sponsorInteresse"+i+"_"+slot);
		}
		for(int i=0;i<14;i++)
		ifS_.boxenaufstellung[i]=PlayerPrefs.GetInt("boxenaufstellung"+i+"_"+slot);	
		for(int i=0;i<8;i++)
		ifS_.gebaeudeFortschritt[i]=PlayerPrefs.GetInt("gebaeudeFortschritt"+i+"_"+slot);	
		// forschung and regeln are filled together over indices 0 to 106, so both arrays need at
		// least 107 elements.
		for(int i=0;i<107;i++)
		{
		ifS_.forschung[i]=PlayerPrefs.GetInt("forschung"+i+"_"+slot);
		ifS_.regeln[i]=PlayerPrefs.GetInt("regeln"+i+"_"+slot);
		}
		// The database copies run only after every PlayerPrefs value has been applied. If a copy
		// throws, for example because a slot file does not exist, the fields are already replaced
		// but the remaining databases are not.
		if (!macStore)
		{
		// The overwrite flag true replaces the working database in /Database with the slot's copy
		// from /Save. For slot 1, "Save/mitarbeiter1.sqdb" becomes "Database/mitarbeiter.sqdb".
		System.IO.File.Copy (Application.dataPath+"/Save/mitarbeiter"+slot+".sqdb", Application.dataPath+"/Database/mitarbeiter.sqdb",true);	
		System.IO.File.Copy (Application.dataPath+"/Save/history_teams"+slot+".sqdb", Application.dataPath+"/Database/history_teams.sqdb",true);	
		System.IO.File.Copy (Application.dataPath+"/Save/history_driver"+slot+".sqdb", Application.dataPath+"/Database/history_driver.sqdb",true);	
		System.IO.File.Copy (Application.dataPath+"/Save/produktion"+slot+".sqdb", Application.dataPath+"/Database/produktion.sqdb",true);	
		System.IO.File.Copy (Application.dataPath+"/Save/emails"+slot+".sqdb", Application.dataPath+"/Database/emails.sqdb",true);	
		System.IO.File.Copy (Application.dataPath+"/Save/kredite"+slot+".sqdb", Application.dataPath+"/Database/kredite.sqdb",true);	
		System.IO.File.Copy (Application.dataPath+"/Save/anlagen"+slot+".sqdb", Application.dataPath+"/Database/anlagen.sqdb",true);
		System.IO.File.Copy (Application.dataPath+"/Save/driver"+slot+".sqdb", Application.dataPath+"/Database/driver.sqdb",true);
		System.IO.File.Copy (Application.dataPath+"/Save/teams"+slot+".sqdb", Application.dataPath+"/Database/teams.sqdb",true);		

		}
		else
		{
		// macPath is joined to the file name with no separator, so it must already end with one.
		// Here the slot file and the working file sit in the same folder, with the working copy
		// named without the slot number.
		System.IO.File.Copy (macPath+"mitarbeiter"+slot+".sqdb", macPath+"mitarbeiter.sqdb",true);	
		System.IO.File.Copy (macPath+"history_teams"+slot+".sqdb", macPath+"history_teams.sqdb",true);	
		System.IO.File.Copy (macPath+"history_driver"+slot+".sqdb", macPath+"history_driver.sqdb",true);	
		System.IO.File.Copy (macPath+"produktion"+slot+".sqdb", macPath+"produktion.sqdb",true);	
		System.IO.File.Copy (macPath+"emails"+slot+".sqdb", macPath+"emails.sqdb",true);	
		System.IO.File.Copy (macPath+"kredite"+slot+".sqdb", macPath+"kredite.sqdb",true);	
		System.IO.File.Copy (macPath+"anlagen"+slot+".sqdb", macPath+"anlagen.sqdb",true);
		System.IO.File.Copy (macPath+"driver"+slot+".sqdb", macPath+"driver.sqdb",true);
		// The teams database is the last of the nine files restored in both branches. Both
		// branches copy the same set of names, so any database added to one branch has to be added
		// to the other.
		System.IO.File.Copy (macPath+"teams"+slot+".sqdb", macPath+"teams.sqdb",true);		

		}		
	}
	
	
}
