/*
 * Writes one full snapshot of the game state held in ifS_, plus this class's startJahr, into a
 * numbered save slot. Single values go into Unity PlayerPrefs under a key made of a name and the
 * slot number. Array entries go under the name, the index, an underscore and the slot. Every key
 * string is joined with RuntimeServices.op_Addition from the Boo runtime, which is why that
 * namespace is imported. After the PlayerPrefs writes, nine .sqdb database files are copied to
 * per-slot file names, from a folder chosen by macStore. Code that reads a slot back has to build
 * exactly these keys and file names to find the data.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public partial class mainmenueScript : MonoBehaviour
{
	/// <summary>
	/// Saves into the slot given by the caller; slot is only turned into text for keys and file
	/// names, so any int works, and a negative slot gives keys such as "aktTag_-1". Writing to a
	/// slot that already holds data overwrites every key listed here and replaces the slot's
	/// database files. Being virtual, a subclass can replace the whole save routine. PlayerPrefs
	/// keeps the values in memory until Unity writes them out, on quit or on a PlayerPrefs.Save
	/// call, while the file copies at the end go to disk at once.
	/// </summary>
	public virtual void Save(int slot)
	{
		// Keys of single values are the name plus the slot number, so slot 2 stores this value
		// under "regelTestfahrten_2".
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("regelTestfahrten_", slot.ToString()), ifS_.regelTestfahrten);
		// PlayerPrefs has no boolean setter, so the flag is stored as 1 for true and 0 for false;
		// whoever reads it must compare against 1.
		if(ifS_.zufaelligeAusfaelle)
		{
			// Unlike most keys, this name has no trailing underscore, so slot 2 gives
			// "zufaelligeAusfaelle2"; a reader must match this exact form.
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("zufaelligeAusfaelle", slot.ToString()), 1);
		}
		else
		{
			PlayerPrefs.SetInt(RuntimeServices.op_Addition("zufaelligeAusfaelle", slot.ToString()), 0);
		}
		// Reads exactly 100 entries from each of the two spionage arrays, so both must hold at
		// least 100 elements. A shorter array throws IndexOutOfRangeException partway through,
		// after the keys before it have already been written.
		for(int j = 0; j < 100; j++)
		{
			// Indexed keys put the array index, an underscore and the slot after the name: index 5
			// in slot 2 becomes "spionageBudget5_2". The underscore keeps index and slot apart, so
			// index 1 in slot 12 ("…1_12") and index 11 in slot 2 ("…11_2") never collide.
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("spionageBudget", j.ToString()), "_"), slot.ToString()), ifS_.spionageBudget[j]);
			// The explicit (int) cast is needed because the element is not already an int; if it
			// holds a fractional value, the fraction is cut off toward zero, so a later load gets
			// back only the whole part.
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("spionageFortschritt", j.ToString()), "_"), slot.ToString()), (int)ifS_.spionageFortschritt[j]);
		}
		// From here on, one key per scalar setting in ifS_, each with the "name_slot" pattern,
		// stored as int unless noted otherwise.
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("benzinTraining_", slot.ToString()), ifS_.benzinTraining);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("benzinQuali_", slot.ToString()), ifS_.benzinQuali);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("benzinRennen_", slot.ToString()), ifS_.benzinRennen);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("regelNachtanken_", slot.ToString()), ifS_.regelNachtanken);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoAufkleber_", slot.ToString()), ifS_.autoAufkleber);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoMuetzen_", slot.ToString()), ifS_.autoMuetzen);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoBettwaesche_", slot.ToString()), ifS_.autoBettwaesche);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoFahnen_", slot.ToString()), ifS_.autoFahnen);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoGlaeser_", slot.ToString()), ifS_.autoGlaeser);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoHandtuecher_", slot.ToString()), ifS_.autoHandtuecher);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoKalender_", slot.ToString()), ifS_.autoKalender);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoKaffeetassen_", slot.ToString()), ifS_.autoKaffeetassen);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoKugelschreiber_", slot.ToString()), ifS_.autoKugelschreiber);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoMausmatten_", slot.ToString()), ifS_.autoMausmatten);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoPoster_", slot.ToString()), ifS_.autoPoster);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoRegenschirme_", slot.ToString()), ifS_.autoRegenschirme);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoSchals_", slot.ToString()), ifS_.autoSchals);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoSocken_", slot.ToString()), ifS_.autoSocken);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoSparschweine_", slot.ToString()), ifS_.autoSparschweine);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoSpielzeugautos_", slot.ToString()), ifS_.autoSpielzeugautos);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoTShirts_", slot.ToString()), ifS_.autoTShirts);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("autoWimpel_", slot.ToString()), ifS_.autoWimpel);
		// startJahr is read from this class itself, not from ifS_, so its value at the time of the
		// call is what ends up in the slot.
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("startJahr_", slot.ToString()), startJahr);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("emailsUngelesen_", slot.ToString()), ifS_.emailsUngelesen);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("aktTag_", slot.ToString()), ifS_.aktTag);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("aktJahr_", slot.ToString()), ifS_.aktJahr);
		// The two interest rates are floats and use SetFloat; reading them with PlayerPrefs.GetInt
		// would not return the saved value.
		PlayerPrefs.SetFloat(RuntimeServices.op_Addition("kreditZins_", slot.ToString()), ifS_.kreditZins);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("kreditlimit_", slot.ToString()), ifS_.kreditlimit);
		PlayerPrefs.SetFloat(RuntimeServices.op_Addition("anlageZins_", slot.ToString()), ifS_.anlageZins);
		// nextRace and nextEvent are plain ints saved as they are.
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("nextRace_", slot.ToString()), ifS_.nextRace);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("nextEvent_", slot.ToString()), ifS_.nextEvent);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("fanclubs_", slot.ToString()), ifS_.fanclubs);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("fanclubNeed_", slot.ToString()), ifS_.fanclubNeed);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("appartment_", slot.ToString()), ifS_.appartment);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("kleinwagen_", slot.ToString()), ifS_.kleinwagen);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("landhaus_", slot.ToString()), ifS_.landhaus);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("luxuswagen_", slot.ToString()), ifS_.luxuswagen);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("privatjet_", slot.ToString()), ifS_.privatjet);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("sportwagen_", slot.ToString()), ifS_.sportwagen);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("villa_", slot.ToString()), ifS_.villa);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("wohnhaus_", slot.ToString()), ifS_.wohnhaus);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("playerFoto_", slot.ToString()), ifS_.playerFoto);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("playerNation_", slot.ToString()), ifS_.playerNation);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("playerAlter_", slot.ToString()), ifS_.playerAlter);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("playerGeburtstag_", slot.ToString()), ifS_.playerGeburtstag);
		// The punkte values are saved one key per entry, each independent of the others.
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteEigentum_", slot.ToString()), ifS_.punkteEigentum);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteRaceErster_", slot.ToString()), ifS_.punkteRaceErster);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteRaceZweiter_", slot.ToString()), ifS_.punkteRaceZweiter);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteRaceDritter_", slot.ToString()), ifS_.punkteRaceDritter);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteRaceTop10_", slot.ToString()), ifS_.punkteRaceTop10);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteQualiErster_", slot.ToString()), ifS_.punkteQualiErster);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteQualiZweiter_", slot.ToString()), ifS_.punkteQualiZweiter);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteQualiDritter_", slot.ToString()), ifS_.punkteQualiDritter);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteQualiTop10_", slot.ToString()), ifS_.punkteQualiTop10);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteForschung_", slot.ToString()), ifS_.punkteForschung);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteSaisons_", slot.ToString()), ifS_.punkteSaisons);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteDriverWMErster_", slot.ToString()), ifS_.punkteDriverWMErster);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteDriverWMZweiter_", slot.ToString()), ifS_.punkteDriverWMZweiter);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteDriverWMDritter_", slot.ToString()), ifS_.punkteDriverWMDritter);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteDriverWMTop10_", slot.ToString()), ifS_.punkteDriverWMTop10);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteTeamWMErster_", slot.ToString()), ifS_.punkteTeamWMErster);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteTeamWMZweiter_", slot.ToString()), ifS_.punkteTeamWMZweiter);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteTeamWMDritter_", slot.ToString()), ifS_.punkteTeamWMDritter);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteTeamWMTop10_", slot.ToString()), ifS_.punkteTeamWMTop10);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteRennen_", slot.ToString()), ifS_.punkteRennen);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("punkteGebaeude_", slot.ToString()), ifS_.punkteGebaeude);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("testfahrten_", slot.ToString()), ifS_.testfahrten);
		// The notes text is the only string among the single values; PlayerPrefs stores it as text
		// under "notizen_<slot>".
		PlayerPrefs.SetString(RuntimeServices.op_Addition("notizen_", slot.ToString()), ifS_.notizen);
		// Each widget value gets its own key, so adding a new widget means adding one more SetInt
		// line with a new name.
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("widgetPlayer_", slot.ToString()), ifS_.widgetPlayer);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("widgetFahrertabelle_", slot.ToString()), ifS_.widgetFahrertabelle);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("widgetTeamtabelle_", slot.ToString()), ifS_.widgetTeamtabelle);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("widgetNextEvent_", slot.ToString()), ifS_.widgetNextEvent);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("widgetBudget_", slot.ToString()), ifS_.widgetBudget);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("widgetNotizen_", slot.ToString()), ifS_.widgetNotizen);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("widgetForschung_", slot.ToString()), ifS_.widgetForschung);
		PlayerPrefs.SetInt(RuntimeServices.op_Addition("aktForschung_", slot.ToString()), ifS_.aktForschung);
		// Saves 70 tutorial entries as strings, one key per index such as "tutorials0_1"; the
		// tutorials array must have at least 70 elements or the save stops here with an exception.
		for(int i = 0; i < 70; i++)
		{
			PlayerPrefs.SetString(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("tutorials", i.ToString()), "_"), slot.ToString()), ifS_.tutorials[i]);
		}
		// One loop covers eight arrays that share the length 19, so all of them must hold at least
		// 19 elements. Changing the count here changes how many entries of every one of those
		// arrays are saved.
		for(int k = 0; k < 19; k++)
		{
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("streckenkalender", k.ToString()), "_"), slot.ToString()), ifS_.streckenkalender[k]);
			// streckensieger is saved as a string per index, while the other arrays in this loop
			// are ints.
			PlayerPrefs.SetString(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("streckensieger", k.ToString()), "_"), slot.ToString()), ifS_.streckensieger[k]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("dateTraining", k.ToString()), "_"), slot.ToString()), ifS_.dateTraining[k]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("dateQuali", k.ToString()), "_"), slot.ToString()), ifS_.dateQuali[k]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("dateRace", k.ToString()), "_"), slot.ToString()), ifS_.dateRace[k]);
			// The three finanzen arrays use the same index k as the calendar arrays above, so
			// entry k of each is stored under the same index in its key.
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("finanzenAusgabenJahr", k.ToString()), "_"), slot.ToString()), ifS_.finanzenAusgabenJahr[k]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("finanzenEinnahmenJahr", k.ToString()), "_"), slot.ToString()), ifS_.finanzenEinnahmenJahr[k]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("finanzenVermoegenJahr", k.ToString()), "_"), slot.ToString()), ifS_.finanzenVermoegenJahr[k]);
		}
		// Five entries for each of the four sponsor arrays, keyed as for example
		// "sponsorLaufzeit4_0" for index 4 in slot 0.
		for(int l = 0; l < 5; l++)
		{
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorGrundbetrag", l.ToString()), "_"), slot.ToString()), ifS_.sponsorGrundbetrag[l]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorRennantritt", l.ToString()), "_"), slot.ToString()), ifS_.sponsorRennantritt[l]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorSiegpraemie", l.ToString()), "_"), slot.ToString()), ifS_.sponsorSiegpraemie[l]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorLaufzeit", l.ToString()), "_"), slot.ToString()), ifS_.sponsorLaufzeit[l]);
		}
		// Two entries for each of the eighteen setup arrays; index m is 0 or 1, giving keys such
		// as "setupKers1_3" for index 1 in slot 3.
		for(int m = 0; m < 2; m++)
		{
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupFrontfluegel", m.ToString()), "_"), slot.ToString()), ifS_.setupFrontfluegel[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupHeckfluegel", m.ToString()), "_"), slot.ToString()), ifS_.setupHeckfluegel[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupDeflektor", m.ToString()), "_"), slot.ToString()), ifS_.setupDeflektor[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupFlipup", m.ToString()), "_"), slot.ToString()), ifS_.setupFlipup[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupKuehloeffnung", m.ToString()), "_"), slot.ToString()), ifS_.setupKuehloeffnung[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupBodenfreiheit", m.ToString()), "_"), slot.ToString()), ifS_.setupBodenfreiheit[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupReifendruckVorne", m.ToString()), "_"), slot.ToString()), ifS_.setupReifendruckVorne[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupReifendruckHinten", m.ToString()), "_"), slot.ToString()), ifS_.setupReifendruckHinten[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupRadsturzVorne", m.ToString()), "_"), slot.ToString()), ifS_.setupRadsturzVorne[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupRadsturzHinten", m.ToString()), "_"), slot.ToString()), ifS_.setupRadsturzHinten[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupFederungVorne", m.ToString()), "_"), slot.ToString()), ifS_.setupFederungVorne[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupFederungHinten", m.ToString()), "_"), slot.ToString()), ifS_.setupFederungHinten[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupBremsenVorne", m.ToString()), "_"), slot.ToString()), ifS_.setupBremsenVorne[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupBremsenHinten", m.ToString()), "_"), slot.ToString()), ifS_.setupBremsenHinten[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupAchsuebersetzung", m.ToString()), "_"), slot.ToString()), ifS_.setupAchsuebersetzung[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupUmdrehungen", m.ToString()), "_"), slot.ToString()), ifS_.setupUmdrehungen[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupKers", m.ToString()), "_"), slot.ToString()), ifS_.setupKers[m]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("setupMotoreinstellung", m.ToString()), "_"), slot.ToString()), ifS_.setupMotoreinstellung[m]);
		}
		// Twelve entries for the two fanartikel arrays and the two reifenZustand arrays, which
		// must all hold at least 12 elements.
		for(int n = 0; n < 12; n++)
		{
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("fanartikelUmsatz", n.ToString()), "_"), slot.ToString()), ifS_.fanartikelUmsatz[n]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("fanartikelVerkauf", n.ToString()), "_"), slot.ToString()), ifS_.fanartikelVerkauf[n]);
			// The name already ends in "_1", so index 3 in slot 2 becomes "reifenZustand_13_2".
			// The final underscore still splits index from slot, and the "_1" and "_2" prefixes
			// stay apart because the index follows the digit directly. These values are floats and
			// use SetFloat.
			PlayerPrefs.SetFloat(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("reifenZustand_1", n.ToString()), "_"), slot.ToString()), ifS_.reifenZustand_1[n]);
			PlayerPrefs.SetFloat(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("reifenZustand_2", n.ToString()), "_"), slot.ToString()), ifS_.reifenZustand_2[n]);
		}
		// Thirty entries for each of the three per-sponsor arrays; this is a separate count from
		// the five-entry sponsor arrays above.
		for(int sponsor = 0; sponsor < 30; sponsor++)
		{
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorPflege", sponsor.ToString()), "_"), slot.ToString()), ifS_.sponsorPflege[sponsor]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorBonus", sponsor.ToString()), "_"), slot.ToString()), ifS_.sponsorBonus[sponsor]);
			// sponsorInteresse holds floats, so it uses SetFloat, while sponsorPflege and
			// sponsorBonus in the same loop are ints.
			PlayerPrefs.SetFloat(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("sponsorInteresse", sponsor.ToString()), "_"), slot.ToString()), ifS_.sponsorInteresse[sponsor]);
		}
		// Saves 14 entries of boxenaufstellung, one int key per index.
		for(int box = 0; box < 14; box++)
		{
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("boxenaufstellung", box.ToString()), "_"), slot.ToString()), ifS_.boxenaufstellung[box]);
		}
		// Saves 8 entries of gebaeudeFortschritt, one int key per index.
		for(int building = 0; building < 8; building++)
		{
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("gebaeudeFortschritt", building.ToString()), "_"), slot.ToString()), ifS_.gebaeudeFortschritt[building]);
		}
		// forschung and regeln share the length 107, so both must hold at least 107 elements.
		// Index 106 in slot 1 gives "forschung106_1".
		for(int d = 0; d < 107; d++)
		{
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("forschung", d.ToString()), "_"), slot.ToString()), ifS_.forschung[d]);
			PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("regeln", d.ToString()), "_"), slot.ToString()), ifS_.regeln[d]);
		}
		// macStore chooses where the database files live. When false, they are copied from a
		// Database folder under Application.dataPath into a Save folder beside it. When true,
		// source and copy both sit in the folder given by macPath.
		if(!macStore)
		{
			// File.Copy with overwrite true replaces an existing slot file, so saving slot 3 again
			// rewrites "Save/teams3.sqdb" and the others. It throws if the source file or the Save
			// folder does not exist. A throw here comes after all PlayerPrefs keys were set, so
			// the prefs then hold the new state while some database copies are missing or old.
			System.IO.File.Copy(RuntimeServices.op_Addition(Application.dataPath, "/Database/mitarbeiter.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath, "/Save/mitarbeiter"), slot.ToString()), ".sqdb"), true);
			// Each copy takes the file name without its extension, appends the slot number, then
			// adds ".sqdb" again: "history_teams.sqdb" becomes "history_teams2.sqdb" for slot 2.
			System.IO.File.Copy(RuntimeServices.op_Addition(Application.dataPath, "/Database/history_teams.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath, "/Save/history_teams"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(Application.dataPath, "/Database/history_driver.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath, "/Save/history_driver"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(Application.dataPath, "/Database/produktion.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath, "/Save/produktion"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(Application.dataPath, "/Database/emails.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath, "/Save/emails"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(Application.dataPath, "/Database/kredite.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath, "/Save/kredite"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(Application.dataPath, "/Database/anlagen.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath, "/Save/anlagen"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(Application.dataPath, "/Database/driver.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath, "/Save/driver"), slot.ToString()), ".sqdb"), true);
			// The nine copies run in a fixed order. If one throws, the ones before it are already
			// replaced and the ones after it are left unchanged.
			System.IO.File.Copy(RuntimeServices.op_Addition(Application.dataPath, "/Database/teams.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(Application.dataPath, "/Save/teams"), slot.ToString()), ".sqdb"), true);
		}
		else
		{
			// macPath is put directly in front of the file name, so it must end with a path
			// separator; otherwise the file names are joined onto the folder name. The copy goes
			// into the same folder as its source, as "mitarbeiter<slot>.sqdb".
			System.IO.File.Copy(RuntimeServices.op_Addition(macPath, "mitarbeiter.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(macPath, "mitarbeiter"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(macPath, "history_teams.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(macPath, "history_teams"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(macPath, "history_driver.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(macPath, "history_driver"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(macPath, "produktion.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(macPath, "produktion"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(macPath, "emails.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(macPath, "emails"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(macPath, "kredite.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(macPath, "kredite"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(macPath, "anlagen.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(macPath, "anlagen"), slot.ToString()), ".sqdb"), true);
			System.IO.File.Copy(RuntimeServices.op_Addition(macPath, "driver.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(macPath, "driver"), slot.ToString()), ".sqdb"), true);
			// The same nine files are copied in this branch as in the other one, so a slot holds
			// the same set of databases whichever folder is used.
			System.IO.File.Copy(RuntimeServices.op_Addition(macPath, "teams.sqdb"), RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(macPath, "teams"), slot.ToString()), ".sqdb"), true);
		}
	}
}
