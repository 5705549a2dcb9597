/*
 * Moves per-car component data between the "produktion" table and the race cars' carIconScript
 * components. SetKomponenten reads the rows labelled "<part> <car>" in the Eingebaut column and
 * sums their values into aero, weight, power and handling totals. It also adds each part's stored
 * durability onto the matching h_ field. SetHaltbarkeit writes those h_ fields back to the same
 * rows and, when ifS_.nextEvent is 2, deletes rows whose durability reached 0. CheckKomponenten
 * counts installed rows across cars 1 and 2. GetDatabase returns rows as one flat array with
 * ifS_.prSize values per row, and the ifS_.pr* offsets pick columns within a row.
 */
using UnityEngine;
using System;
using Random = UnityEngine.Random;
using Boo.Lang.Runtime;

public partial class raceScript : MonoBehaviour {

	/// <summary>
	/// Writes the durability left on one player car's 17 parts back into the "produktion" rows
	/// installed in that car, identified by the same "&lt;part&gt; &lt;car&gt;" labels that
	/// SetKomponenten reads them from.
	/// </summary>
	public virtual void SetHaltbarkeit(int car)
	{
		string sqlString = string.Empty;
		int Haltbarkeit = 0;
		GameObject player_;
		carIconScript playerScript_ = null;
		 
		// Stops at the first car that is not an NPC and whose fahrerposition equals car. If none
		// matches, playerScript_ keeps the script of the last car visited, and it stays null only
		// when cars is empty.
		foreach (GameObject c in cars)
		{
		    playerScript_ = ((carIconScript) c.transform.GetComponent(typeof(carIconScript)));
			if (playerScript_.npc == false)
			{
				if (playerScript_.fahrerposition == car)
				{
					break;	
				}
			}  
		}
		
		// All 17 updates run inside one open/close of the "produktion" database, and each one
		// touches only rows whose Eingebaut text is exactly the part name, a space and the car
		// number, e.g. 'Motor 2' for car 2.
		dbScript_.OpenDatabase("produktion");
		// The cast truncates the float durability toward zero, so 37.9 is stored as 37 and 0.8 is
		// stored as 0.
		Haltbarkeit = (int) playerScript_.h_frontfluegel;
		sqlString = " WHERE Eingebaut = 'Frontfluegel " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
		Haltbarkeit = (int) playerScript_.h_nase;
		sqlString = " WHERE Eingebaut = 'Nase " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
		Haltbarkeit = (int) playerScript_.h_airbox;
		sqlString = " WHERE Eingebaut = 'Airbox " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
        Haltbarkeit = (int) playerScript_.h_deflektor;
		sqlString = " WHERE Eingebaut = 'Deflektor " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
		Haltbarkeit = (int) playerScript_.h_unterboden;
		sqlString = " WHERE Eingebaut = 'Unterboden " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
		Haltbarkeit = (int) playerScript_.h_flipup;
		sqlString = " WHERE Eingebaut = 'Flipup " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
        Haltbarkeit = (int) playerScript_.h_seitenkasten;
		sqlString = " WHERE Eingebaut = 'Seitenkasten " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
		Haltbarkeit = (int) playerScript_.h_heckfluegel;
		sqlString = " WHERE Eingebaut = 'Heckfluegel " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
		Haltbarkeit = (int) playerScript_.h_aufhaengung;
		sqlString = " WHERE Eingebaut = 'Aufhaengung " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
        Haltbarkeit = (int) playerScript_.h_bremssystem;
		sqlString = " WHERE Eingebaut = 'Bremssystem " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
        Haltbarkeit = (int) playerScript_.h_tank;
		sqlString = " WHERE Eingebaut = 'Tank " + car + "'";
        dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
        Haltbarkeit = (int) playerScript_.h_elektronik;
		sqlString = " WHERE Eingebaut = 'Elektronik " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
        Haltbarkeit = (int) playerScript_.h_abgassystem;
		sqlString = " WHERE Eingebaut = 'Abgassystem " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
        Haltbarkeit = (int) playerScript_.h_lenksystem;
		sqlString = " WHERE Eingebaut = 'Lenksystem " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
        Haltbarkeit = (int) playerScript_.h_kers;
		sqlString = " WHERE Eingebaut = 'Kers " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
        Haltbarkeit = (int) playerScript_.h_getriebe;
		sqlString = " WHERE Eingebaut = 'Getriebe " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);
		Haltbarkeit = (int) playerScript_.h_motor;
		sqlString = " WHERE Eingebaut = 'Motor " + car + "'";
		dbScript_.UpdateDB("produktion", "Haltbarkeit = "+Haltbarkeit+sqlString);

        // The database is closed here and reopened below only for the deletion, so the updates are
        // done whether or not the deletion runs.
        dbScript_.CloseDatabase(); 
		
		// Only when ifS_.nextEvent is 2 are rows with a stored durability of 0 removed. Because of
		// the truncation above, a part left at 0.8 is deleted here too.
		if (ifS_.nextEvent == 2)
		{
		    dbScript_.OpenDatabase("produktion");
		    dbScript_.DeleteDB("produktion", "WHERE Haltbarkeit = 0");
	   	    dbScript_.CloseDatabase();
		}
		
	}
	
	/// <summary>
	/// Returns true when at least 34 rows in "produktion" carry one of the 34 installed labels,
	/// which are 17 part names each for car 1 and car 2.
	/// </summary>
	public virtual bool CheckKomponenten()
	{
		int chkFK = 0;
		// The row whose ID equals ifS_.mausItem_id is left out, so the result is computed as if
		// that item were not installed.
		UnityScript.Lang.Array dbarray = dbScript_.GetDatabase("produktion", "WHERE ID != " + ifS_.mausItem_id);	
		// Steps through the flat result one row at a time; dbarray[count + ifS_.prEingebaut] is
		// the Eingebaut value of the current row.
		for(int count = 0; count < dbarray.length; count+=ifS_.prSize) 
		{
			// All 34 labels differ, so a row can raise chkFK at most once and chkFK ends up as a
			// count of matching rows.
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Frontfluegel 1"))
			chkFK++;
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Frontfluegel 2"))
			chkFK++;
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Nase 1"))
			chkFK++;
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Nase 2"))
            chkFK++;
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Airbox 1"))
			chkFK++;	
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Airbox 2"))
			chkFK++;	
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Deflektor 1"))
			chkFK++;	
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Deflektor 2"))
			chkFK++;	
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Unterboden 1"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Unterboden 2"))
            chkFK++;            
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Flipup 1"))
			chkFK++;	
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Flipup 2"))
			chkFK++;	
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Seitenkasten 1"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Seitenkasten 2"))
            chkFK++;            
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Heckfluegel 1"))
			chkFK++;	
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Heckfluegel 2"))
            chkFK++;
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Aufhaengung 1"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Aufhaengung 2"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Bremssystem 1"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Bremssystem 2"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Tank 1"))
            chkFK++;            
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Tank 2"))
			chkFK++;	
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Elektronik 1"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Elektronik 2"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Abgassystem 1"))
            chkFK++;            
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Abgassystem 2"))
			chkFK++;	
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Lenksystem 1"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Lenksystem 2"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Kers 1"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Kers 2"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Getriebe 1"))
            chkFK++;            
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Getriebe 2"))
            chkFK++;            
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Motor 1"))
			chkFK++;	
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Motor 2"))
			chkFK++;	
		}
				
				// The check counts rows, not distinct slots. Two rows with the same label count
				// twice, so a doubled slot can make up for an empty one, and 34 matching rows pass
				// however they are spread.
				if (chkFK < 34) 
				return false;
				
				else
				return true;

	}
	
	
	/// <summary>
	/// Adds the installed parts of one player car to its carIconScript stats and durability fields.
	/// Every stat is added onto its current value, so calling this twice for the same car adds all
	/// totals twice.
	/// </summary>
	public virtual void SetKomponenten(int car)
	{
		string sqlString = string.Empty;
		GameObject player_;
		carIconScript playerScript_ = null;
		  
		// Same lookup as in SetHaltbarkeit: the first non-NPC car whose fahrerposition equals car,
		// or else the last car in cars.
		foreach (GameObject c in cars)
		{
		    playerScript_ = ((carIconScript) c.transform.GetComponent(typeof(carIconScript)));
			if (playerScript_.npc == false)
			{
				if (playerScript_.fahrerposition == car)
				{
					break;	
				}
			}  
		}	 
		
		// As in CheckKomponenten, the row whose ID equals ifS_.mausItem_id is skipped, so that
		// item adds nothing to the stats.
		UnityScript.Lang.Array dbarray = dbScript_.GetDatabase("produktion", "WHERE ID != " + ifS_.mausItem_id);	

	
		// Running totals for this call. power feeds max_speed, gewicht feeds beschleunigung and
		// aero feeds kurvenspeed, each with its own divisor at the end.
		float power = 0;
		float gewicht = 0;
		float aero = 0;
		bool motorvorhanden = false;
		float item = 0;

		for(int count = 0; count < dbarray.length; count+=ifS_.prSize) 
		{
			// For the eight body parts from Frontfluegel to Heckfluegel, the row's item number
			// indexes fS_.KomponentenPower and the value found there is added to aero.
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Frontfluegel " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
				// The row's durability is added onto the current h_ value rather than assigned to
				// it, so the field only holds the stored durability if it was 0 beforehand.
				// SetHaltbarkeit later writes this field back to the same row.
				playerScript_.h_frontfluegel += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
			}
			
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Nase " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
				playerScript_.h_nase += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
			}
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Airbox " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
                playerScript_.h_airbox += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
			}
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Deflektor " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
                playerScript_.h_deflektor += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
			}
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Unterboden " + car))
            {
                aero += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
                playerScript_.h_unterboden += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
            }
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Flipup " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
                playerScript_.h_flipup += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
			}
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Seitenkasten " + car))
            {
                aero += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
                playerScript_.h_seitenkasten += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
            }
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Heckfluegel " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
                playerScript_.h_heckfluegel += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
			}
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Aufhaengung " + car))
            {
                // Suspension, brakes and steering raise handling directly, at ten times their
                // KomponentenPower value: a part worth 3 adds 30.
                playerScript_.handling = playerScript_.handling + (fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])] * 10);
                playerScript_.h_aufhaengung += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
            }
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Bremssystem " + car))
            {
                playerScript_.handling = playerScript_.handling + (fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])] * 10);
                playerScript_.h_bremssystem += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
            }
            // Tank and electronics add their KomponentenPower value to gewicht, which ends up
            // raising beschleunigung.
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Tank " + car))
            {
                gewicht += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
                playerScript_.h_tank += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
            }
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Elektronik " + car))
			{
				gewicht += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
                playerScript_.h_elektronik += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
			}
            // Exhaust, KERS and gearbox add their KomponentenPower value to power.
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Abgassystem " + car))
            {
                power += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
                playerScript_.h_abgassystem += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
            }
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Lenksystem " + car))
            {
                playerScript_.handling = playerScript_.handling + (fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])] * 10);
                playerScript_.h_lenksystem += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
            }
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Kers " + car))
            {
                power += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
                playerScript_.h_kers += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
            }
            if (object.Equals(dbarray[count+ifS_.prEingebaut], "Getriebe " + car))
            {
                power += fS_.KomponentenPower[Convert.ToInt32(dbarray[count+ifS_.prItem])];
                playerScript_.h_getriebe += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
            }
			// The engine is the only part that reads its own Leistung and Gewicht columns instead
			// of KomponentenPower. Its weight is subtracted, so a heavier engine lowers the
			// acceleration bonus.
			if (object.Equals(dbarray[count+ifS_.prEingebaut], "Motor " + car)) 
			{
				power += Convert.ToSingle(dbarray[count+ifS_.prLeistung]);
				gewicht -= Convert.ToSingle(dbarray[count+ifS_.prGewicht]);
                playerScript_.h_motor += Convert.ToSingle(dbarray[count+ifS_.prHaltbarkeit]);
			}
		}
			// The optimisation bonuses from fS_ are added once per call, after all rows are
			// summed. Handling takes its bonus directly, while aero and gewicht take theirs before
			// the scaling below.
			playerScript_.handling = playerScript_.handling + fS_.GetOptimierungHandling();
			
			aero = aero + (float) fS_.GetOptimierungAerodynamik();
			gewicht = gewicht + (float) fS_.GetOptimierungGewicht();

			// Example: gewicht 500 raises beschleunigung by 0.05. A total below zero, which a
			// heavy engine can cause, lowers it.
			playerScript_.beschleunigung = playerScript_.beschleunigung + (gewicht / 10000);

			// Example: power 800 raises max_speed by 8.
			playerScript_.max_speed = playerScript_.max_speed + (power / 100);

			// Example: aero 1000 raises kurvenspeed by 4.
			playerScript_.kurvenspeed = playerScript_.kurvenspeed + (aero / 250);
			
	}	

}
