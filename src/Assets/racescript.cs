/*
 * Works out race stats for a player car from its installed parts, shows timed driver speech
 * bubbles, and after a qualifying session splits cars into eliminated ones and ones sent back to
 * the start. SetKomponentenInRace reads the production database and adds derived bonuses onto a
 * carIconScript. AddSprechblase and RenderSprechblase share sprechblasenTimer, sprechblasenFahrer
 * and spechblasenText: the first starts a bubble only once the timer has run out, and the second
 * draws it on each GUI pass while counting the timer down. SetAllCarsInBox ranks best laps to
 * knock out cars in qualiSession 1 or 2, then resets every car still in the session.
 */
using System;
using UnityEngine;
using UnityScript.Lang;

public partial class raceScript : MonoBehaviour
{
	public virtual void SetKomponentenInRace(int car)
	{
		carIconScript carIcon = null;
		GameObject[] allCars = cars;
		for (int index = 0; index < allCars.Length; index++)
		{
			// The loop stops at the first non-npc car whose fahrerposition equals car, and carIcon
			// keeps that component for the bonuses below.
			carIcon = (carIconScript)allCars[index].transform.GetComponent(typeof(carIconScript));
			if (!carIcon.npc && carIcon.fahrerposition == car)
			{
				break;
			}
		}
		// The rows come back flattened, with prSize fields per row, and the item whose ID is
		// mausItem_id is left out.
		UnityScript.Lang.Array database = dbScript_.GetDatabase("produktion", "WHERE ID != " + ifS_.mausItem_id);
		float power = 0f;
		float weight = 0f;
		float aero = 0f;
		for (int i = 0; i < database.length; i += ifS_.prSize)
		{
			// Each row's prEingebaut field names the slot and the car number, such as "Nase 1" for
			// car 1. Every aero part adds the KomponentenPower of its item type to aero.
			if (object.Equals(database[i + ifS_.prEingebaut], "Frontfluegel " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Nase " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Airbox " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Deflektor " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Unterboden " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Flipup " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Seitenkasten " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Heckfluegel " + car))
			{
				aero += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			// Suspension, brakes and steering go straight into handling at ten times their power,
			// not into a running total.
			if (object.Equals(database[i + ifS_.prEingebaut], "Aufhaengung " + car))
			{
				carIcon.handling += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])] * 10;
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Bremssystem " + car))
			{
				carIcon.handling += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])] * 10;
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Tank " + car))
			{
				weight += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Elektronik " + car))
			{
				weight += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Abgassystem " + car))
			{
				power += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Lenksystem " + car))
			{
				carIcon.handling += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])] * 10;
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Kers " + car))
			{
				power += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			if (object.Equals(database[i + ifS_.prEingebaut], "Getriebe " + car))
			{
				power += fS_.KomponentenPower[Convert.ToInt32(database[i + ifS_.prItem])];
			}
			// Only engine rows get past this check. They add their own prLeistung to power and
			// subtract prGewicht from weight, so a heavier engine lowers acceleration.
			if (!object.Equals(database[i + ifS_.prEingebaut], "Motor " + car))
			{
				continue;
			}
			power += Convert.ToSingle(database[i + ifS_.prLeistung]);
			weight -= Convert.ToSingle(database[i + ifS_.prGewicht]);
		}
		carIcon.handling += fS_.GetOptimierungHandling();
		aero += fS_.GetOptimierungAerodynamik();
		weight += fS_.GetOptimierungGewicht();
		// The totals are scaled and added onto the current values, so each call stacks. For
		// example, power 500 raises max_speed by 5, and aero 250 raises kurvenspeed by 1.
		carIcon.beschleunigung += weight / 10000f;
		carIcon.max_speed += power / 100f;
		carIcon.kurvenspeed += aero / 250f;
	}

	public virtual void RenderSprechblase()
	{
		// Once the timer is below zero, nothing is drawn.
		if (!(sprechblasenTimer >= 0f))
		{
			return;
		}
		sprechblasenTimer -= Time.deltaTime;
		// Drivers 0 and 1 differ only by a 60 pixel shift. Any other driver value draws nothing,
		// but the timer still counts down.
		switch (sprechblasenFahrer)
		{
			case 0:
			{
				ifS_.SetColor(Color.white);
				ifS_.Draw(new Rect(50f, 450f, 512f, 512f), bmpSprechblase);
				ifS_.SetWrite(1, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(70f, 470f, 270f, 50f), ifS_.textScript_.textD[spechblasenText]);
				break;
			}
			case 1:
			{
				ifS_.SetColor(Color.white);
				ifS_.Draw(new Rect(110f, 450f, 512f, 512f), bmpSprechblase);
				ifS_.SetWrite(1, "UL", ifS_.colorGrey);
				GUI.Label(new Rect(130f, 470f, 270f, 50f), ifS_.textScript_.textD[spechblasenText]);
				break;
			}
		}
	}

	public virtual void AddSprechblase(int action, int fahrer)
	{
		// A new bubble is refused while one is still showing.
		if (!(sprechblasenTimer <= 0f))
		{
			return;
		}
		sprechblasenTimer = 8f;
		sprechblasenFahrer = fahrer;
		// Random.Range with ints leaves out the upper bound, so action 0 picks text 2000 to 2009
		// and action 3 picks 2100 to 2113. Any other action keeps the previous text id but still
		// starts the timer.
		switch (action)
		{
			case 0:
			spechblasenText = UnityEngine.Random.Range(2000, 2010);
			break;
			case 1:
			spechblasenText = UnityEngine.Random.Range(2020, 2056);
			break;
			case 2:
			spechblasenText = UnityEngine.Random.Range(2010, 2020);
			break;
			case 3:
			spechblasenText = UnityEngine.Random.Range(2100, 2114);
			break;
		}
	}

	public virtual void SetAllCarsInBox()
	{
		int startLapTime = 0;
		Vector3 startPosition = default(Vector3);
		// If no waypoint is named wayPoint_0, cars are placed at the zero vector.
		GameObject[] allWaypoints = waypoints;
		for (int index = 0; index < allWaypoints.Length; index++)
		{
			if (allWaypoints[index].name != "wayPoint_0")
			{
				continue;
			}
			startPosition = allWaypoints[index].transform.position;
			break;
		}
		UnityScript.Lang.Array bestLaps = new UnityScript.Lang.Array();
		GameObject[] allCars = cars;
		GameObject carObject;
		carIconScript carIcon;
		for (int index = 0; index < allCars.Length; index++)
		{
			carObject = allCars[index];
			carIcon = (carIconScript)carObject.transform.GetComponent(typeof(carIconScript));
			bestLaps.Push(carIcon.bestLap);
		}
		// The sort is ascending, so rank 1 holds the fastest lap.
		bestLaps.Sort();
		if (qualiSession == 1)
		{
			for (int index = 0; index < allCars.Length; index++)
			{
				carObject = allCars[index];
				carIcon = (carIconScript)carObject.transform.GetComponent(typeof(carIconScript));
				int rank = 0;
				foreach (int lap in bestLaps)
				{
					rank++;
					// In session 1 the last seven ranks drop out; with 20 cars that is ranks 14 to
					// 20. A car matches every rank that holds its lap time, so when tied laps
					// straddle the cut, both cars drop. Adding 99999999 right away stops any later
					// match for that car.
					if (lap == carIcon.bestLap && rank > bestLaps.length - 7)
					{
						carIcon.ausgeschieden = 1;
						carIcon.inBox = false;
						carIcon.raceOver = true;
						carIcon.bestLap += 99999999;
						carIcon.lastLap += 99999999;
					}
				}
			}
		}
		if (qualiSession == 2)
		{
			for (int index = 0; index < allCars.Length; index++)
			{
				carObject = allCars[index];
				carIcon = (carIconScript)carObject.transform.GetComponent(typeof(carIconScript));
				int rank = 0;
				foreach (int lap in bestLaps)
				{
					rank++;
					// Session 2 keeps only the ten fastest.
					if (lap == carIcon.bestLap && rank > 10)
					{
						carIcon.ausgeschieden = 1;
						carIcon.inBox = false;
						carIcon.raceOver = true;
						carIcon.bestLap += 99999999;
						carIcon.lastLap += 99999999;
					}
				}
			}
		}
		for (int index = 0; index < allCars.Length; index++)
		{
			carObject = allCars[index];
			carIcon = (carIconScript)carObject.transform.GetComponent(typeof(carIconScript));
			// Dropped cars now sit above this cutoff and stay out. Every car below it is restarted
			// at the start point with its laps and times reset.
			if (carIcon.bestLap < 9999999)
			{
				carIcon.Start();
				carObject.transform.position = startPosition;
				carIcon.inBox = true;
				carIcon.ausgeschieden = 0;
				carIcon.runden = 0;
				carIcon.bestLap = 9999999;
				carIcon.lapTime = startLapTime;
				carIcon.lastLap = 9999999;
			}
		}
	}
}
