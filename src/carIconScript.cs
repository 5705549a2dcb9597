/*
 * Simulates one car tick by tick along a loop of tagged waypoints. Start turns the waypoints into
 * cumulative distances and turn sharpness. Each DoUpdate sets a target speed from orders, traits,
 * fuel, tyres and wetness, brakes ahead of corners, moves the car and wears fuel, tyres and parts.
 * Crossing the line calls Runde, which times the lap and sends the car to the finish or into the
 * pits, where Boxenstopp fits tyres and fuel. Rang ranks all cars tagged car and finds the one
 * just ahead.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

// The race car of one driver: raceScript sets it up (SF_Race) and calls DoUpdate raceSpeed times a frame.
// Time in GetRundenzeit units (100 a tick), distance in track units (speed per tick, speed 1 = 100 km/h).
public class carIconScript : MonoBehaviour
{
	public int id;
	public string name_ = "";
	public string vorname = "";
	public string team = "";
	public bool npc;
	public int fahrerposition;
	public int aktEvent;
	public int pos;

	public float max_speed;
	public float beschleunigung;
	public float kurvenspeed;
	public float bremskraft;
	public float handling;
	public float verbrauchBonus;
	public float fTalent, fKurvenfahrt, fStarter, fVorsichtig, fUeberholexperte, fBlocker, fRegenfahrer, fTeamgeist, fReifenschonend,
		fSpritsparend, fQualifikationsexperte, fSponsormagnet, fFanliebling, fSiegeswillen, fEgoist, fReifenliebhaber, fTeamduellant;
	public float h_frontfluegel, h_nase, h_airbox, h_deflektor, h_unterboden, h_flipup, h_seitenkasten, h_heckfluegel,
		h_aufhaengung, h_bremssystem, h_tank, h_elektronik, h_abgassystem, h_lenksystem, h_kers, h_getriebe, h_motor;

	/// <summary>
	/// Index into Tempo, Last and Sprit; 4 is neutral, and an order below 4 lasts anweisungCount
	/// ticks before DoUpdate turns it back to 4.
	/// </summary>
	public int anweisung = 4;
	public int anweisungCount;
	/// <summary>
	/// Tyre set 0..11 in Satz(): 0..2 soft, 3..5 hard, 6..8 and 9..11 the sets made for wetness 1
	/// and 2.
	/// </summary>
	public int aktReifen;
	public bool useReifenSoft, useReifenHard;
	public float benzin, benzinVerbrauch, benzinVerbrauch_last;
	public int luftfeuchtigkeit;

	public bool raceStart, raceOver, ziel, goBox, inBox = true;
	/// <summary>
	/// ausgeschieden is 1 for a broken part, an empty tank or a random failure, and 3 for worn-out
	/// tyres; runden counts line crossings, the start crossing included.
	/// </summary>
	public int ausgeschieden, runden, boxenstopps, ticks;
	public int lapTime, lastLap = 9999999, bestLap = 9999999, bestLapBuffer = 9999999;
	public float gesamtzeit, lastBoxTime, timeInBox, speed;
	public float info_maxSpeed, info_maxSpeed_last, info_durchSpeed, info_durchSpeed_last, info_fahrfehler, info_fahrfehler_last;
	public float bremszeit, bremszeit_last, kurvenzeit, kurvenzeit_last;
	public float temperaturMotor, temperaturBremsen, temperaturReifen;

	private interfaceScript ifS_;
	private raceScript rS_;
	private Vector3[] wps;
	/// <summary>
	/// cum[i] is the distance from the line to waypoint i, with cum[n] = laenge; ecke[i] is the
	/// turn at waypoint i, from 0 (straight on) to 1 (full reversal).
	/// </summary>
	private float[] cum, ecke;
	private float laenge, strecke;
	/// <summary>
	/// wp is the next waypoint, 1..n, where n stands for the line itself; szeneRunde is the lap of
	/// the last overtaking scene.
	/// </summary>
	private int wp, laps, szeneRunde;
	private bool fliegend, teile;
	private carIconScript[] carList;
	private bool[] vorMir;
	private carIconScript vorne;
	private float[] reifen;
	// per anweisung 0..10: pace, wear and errors, fuel
	private static float[] Tempo = {1.04f, 1.03f, 1.02f, 1.01f, 1f, 0.99f, 0.985f, 0.97f, 0.95f, 0.98f, 0.98f};
	/// <summary>
	/// Last scales tyre wear, part wear and the mistake chance, and Sprit scales fuel use; all
	/// three tables hold 1 at index 4.
	/// </summary>
	private static float[] Last = {1.5f, 1.4f, 1.3f, 1.1f, 1f, 0.9f, 0.9f, 0.7f, 0.6f, 0.5f, 0.9f};
	private static float[] Sprit = {1.2f, 1.15f, 1.1f, 1.05f, 1f, 0.95f, 0.95f, 0.9f, 0.85f, 0.95f, 0.75f};

	public virtual void Start ()
	{
		ifS_ = (interfaceScript)GameObject.Find ("interface").transform.GetComponent (typeof(interfaceScript));
		rS_ = ifS_.rS_;
		GameObject[] w = GameObject.FindGameObjectsWithTag ("waypoint");
		// Sorts by the number after the last underscore, so wayPoint_10 follows wayPoint_9.
		System.Array.Sort (w, (a, b) => Nr (a) - Nr (b));
		int n = Math.Max (w.Length, 1);
		laps = Math.Max (rS_.GetRunden (ifS_.streckenkalender [ifS_.nextRace]), 1);
		// The whole race is 131750 units whatever the lap count: 50 laps make laenge 2635.
		laenge = 131750f / laps;
		wps = new Vector3 [n];
		cum = new float [n + 1];
		ecke = new float [n];
		float summe = 0;
		for (int i = 0; i < n; i++) wps [i] = w.Length > 0 ? w [i].transform.position : transform.position;
		for (int i = 1; i <= n; i++) summe += cum [i] = Len (Diff (wps [i - 1], wps [i % n]));
		// Rescales in place to running totals that end at laenge: segments 10, 10, 20 with laenge
		// 2000 give cum 0, 500, 1000, 2000; a zero total splits the lap evenly.
		for (int i = 1; i <= n; i++) cum [i] = cum [i - 1] + (summe > 0 ? cum [i] / summe : 1f / n) * laenge;
		for (int i = 0; i < n; i++) {
			Vector3 u = Diff (wps [(i + n - 1) % n], wps [i]), v = Diff (wps [i], wps [(i + 1) % n]);
			float l = Len (u) * Len (v);
			// (1 - cos)/2 of the angle between the incoming and outgoing directions, so a right
			// angle gives 0.5; a zero-length neighbouring segment leaves 0.
			if (l > 0) ecke [i] = (1 - (u.x * v.x + u.y * v.y + u.z * v.z) / l) / 2;
		}
		reifen = new float [12];
		for (int i = 0; i < 12; i++) reifen [i] = 100;
		if (npc) Boxenstopp ();
		inBox = true;
		raceOver = ziel = goBox = fliegend = false;
		speed = timeInBox = 0;
		runden = lapTime = 0;
		// Start leaves the car on the line with wp n, so its first move crosses the line at once
		// and Runde counts lap 1 without a lap time.
		wp = n;
		strecke = laenge;
		transform.position = wps [0];
		CreateCarList ();
	}

	public virtual void CreateCarList ()
	{
		if (wps == null) Start ();
		GameObject[] c = GameObject.FindGameObjectsWithTag ("car");
		carList = new carIconScript [c.Length];
		for (int i = 0; i < c.Length; i++) carList [i] = (carIconScript)c [i].transform.GetComponent (typeof(carIconScript));
		vorMir = null;
		if (raceStart) {
			inBox = false;
			strecke = laenge - Math.Max (pos - 1, 0) * 10;
		}
	}

	public virtual void LeaveBox ()
	{
		if (wps == null) Start ();
		// The exit before the first lap does not count as a stop.
		if (runden > 0) boxenstopps++;
		inBox = false;
	}

	public virtual void DoUpdate ()
	{
		if (wps == null) Start ();
		if (npc && !teile) {
			teile = true;
			Verschleiss (-100);
		}
		if (aktEvent != 2 || raceStart) Rang ();
		if (raceOver && (inBox || ausgeschieden > 0)) ziel = true;
		if (ziel || ausgeschieden > 0) return;
		if (aktEvent == 2 && !raceStart) {
			if (ifS_.messageBox == "") ifS_.messageBox = "MB_StartRennen";
			return;
		}
		if (inBox) {
			if (aktEvent != 2) {
				if (npc && Random.Range (0, 300) == 0) {
					Boxenstopp ();
					LeaveBox ();
				}
			} else if (npc) {
				LeaveBox ();
				// A race NPC then stands for 1800 to 4200 time units (18 to 42 ticks), while
				// lapTime keeps running.
				timeInBox = lastBoxTime = Random.Range (1800f, 4200f);
			} else if (ifS_.messageBox == "") {
				rS_.selectedDriver = fahrerposition;
				ifS_.messageBox = "MB_Box";
			}
			return;
		}
		lapTime += 100;
		if (timeInBox > 0) {
			timeInBox -= 100;
			return;
		}

		// klasse is the wetness the tyre set is made for: set 7 gives 7 / 3 - 1 = 1.
		int n = wps.Length, a = wp - 1, nass = Nass (), klasse = aktReifen < 6 ? 0 : aktReifen / 3 - 1;
		float[] satz = Satz ();
		// Example: anweisung 4, fTalent 50, 100 fuel, new soft tyres on a dry track and
		// fReifenliebhaber not 0 give 0.985 × 0.98 × 1.015 ≈ 0.98.
		float tempo = Tempo [anweisung] * (0.97f + fTalent * 0.0003f) * (1 - benzin * 0.0002f) * (1 - Mathf.Abs (klasse - nass) * 0.08f
			- nass * 0.04f - (100 - satz [aktReifen]) * 0.0004f + (aktReifen < 3 ? 0.015f : 0) + (fReifenliebhaber == 0 ? 0.005f : 0));
		// A trait equal to 0 earns its bonus; any other value earns none.
		if (fRegenfahrer == 0) tempo += nass * 0.02f;
		if (fQualifikationsexperte == 0 && aktEvent == 1) tempo += 0.01f;
		if (fSiegeswillen == 0 && pos <= 3) tempo += 0.005f;
		if (fStarter == 0 && aktEvent == 2 && runden <= 1) tempo += 0.02f;

		float vk = V (wp, tempo), soll = max_speed * tempo, brems = 0.08f + bremskraft;
		bool kurve = ecke [a] > 0.1f && strecke - cum [a] < 30;
		if (kurve) soll = Math.Min (soll, V (a, tempo));
		// Braking starts once the stopping distance down to vk reaches the distance left: speed 3,
		// vk 2 and brems 0.1 need (9 - 4) / 0.2 = 25 units.
		bool bremsen = speed > vk && (speed * speed - vk * vk) / (2 * brems) >= cum [wp] - strecke;
		if (bremsen) {
			speed -= brems;
			bremszeit += 100;
		} else speed = Math.Min (soll, speed + beschleunigung * tempo);
		if (kurve) {
			kurvenzeit += 100;
			// Mistake chance per curve tick: anweisung 4, a dry track and handling 50 give 0.003 /
			// 2 = 0.0015, and full wetness triples it.
			if (Random.Range (0f, 1f) < 0.003f * Last [anweisung] * (1 + nass) * (fVorsichtig == 0 ? 0.5f : 1) / (1 + handling * 0.02f)) {
				info_fahrfehler++;
				speed *= 0.6f;
				if (ifS_.zufaelligeAusfaelle && Random.Range (0, 500) == 0) h_frontfluegel = 0;
			}
		}
		// The car is held to the speed of the car ahead unless a roll passes: at 0.1 faster it has
		// a 0.75 chance of staying stuck.
		if (vorne != null && speed > vorne.speed && Random.Range (0f, 1f) < 0.95f - (speed - vorne.speed) * 2 - (fUeberholexperte == 0 ? 0.05f : 0) + (vorne.fBlocker == 0 ? 0.03f : 0)) speed = vorne.speed;

		strecke += speed;
		while (!ziel && !inBox && strecke >= cum [wp]) {
			if (wp < n) wp++;
			else {
				strecke -= laenge;
				wp = 1;
				Runde ();
			}
		}
		a = wp - 1;
		float f = cum [wp] > cum [a] ? (strecke - cum [a]) / (cum [wp] - cum [a]) : 0;
		Vector3 p = wps [a], q = wps [wp % n];
		transform.position = new Vector3 (p.x + (q.x - p.x) * f, p.y + (q.y - p.y) * f, p.z + (q.z - p.z) * f);

		ticks++;
		info_durchSpeed += speed * 100;
		info_maxSpeed = Math.Max (info_maxSpeed, (int)(speed * 100));
		temperaturMotor += (speed / max_speed * 90 * tempo - temperaturMotor) * 0.01f;
		temperaturBremsen += ((bremsen ? 100 : 30) - temperaturBremsen) * 0.05f;
		temperaturReifen += ((kurve ? 90 : 70) - nass * 15 - temperaturReifen) * 0.01f;
		float c = (0.0025f - verbrauchBonus) * speed / 2.2f * Sprit [anweisung] * (fSpritsparend == 0 ? 0.9f : 1);
		benzin = Math.Max (0, benzin - c);
		benzinVerbrauch += c;
		// A set made for more wetness than the track has wears three times as fast.
		satz [aktReifen] = Math.Max (0, satz [aktReifen] - (aktReifen < 3 ? 0.005f : 0.003f) * Last [anweisung] * (fReifenschonend == 0 ? 0.7f : 1) * (klasse > nass ? 3 : 1));
		if (aktReifen < 3) useReifenSoft = true;
		else if (aktReifen < 6) useReifenHard = true;
		else useReifenSoft = useReifenHard = true;
		if (anweisung < 4 && --anweisungCount <= 0) anweisung = 4;
		if (Verschleiss (0.0002f * Last [anweisung] * (fVorsichtig == 0 ? 0.8f : 1)) || !(benzin > 0)) ausgeschieden = 1;
		if (!(satz [aktReifen] > 0)) ausgeschieden = 3;
		if (ifS_.zufaelligeAusfaelle && Random.Range (0, 1000000) == 0) {
			if (Random.Range (0, 2) == 0) h_motor = 0; else h_getriebe = 0;
			ausgeschieden = 1;
		}
		// Pit call for the next crossing: tyres below 25, a tyre class that does not match the
		// wetness, or under 8 fuel where refuelling is possible.
		if ((npc || rS_.toggleBox) && (satz [aktReifen] < 25 || klasse != nass || benzin < 8 && (aktEvent != 2 || ifS_.regelNachtanken == 1))) goBox = true;
	}

	// the car crosses the line: lap times, finish, pit entry
	void Runde ()
	{
		// Example: 1 unit past the line at speed 2 gives rest 50.
		int rest = speed > 0 ? (int)(strecke / speed * 100) : 0; // the part of this tick after the line
		runden++;
		gesamtzeit = rS_.raceAbstandsTimer - rest;
		if (fliegend) {
			lastLap = lapTime - rest;
			if (lastLap < bestLap) bestLap = bestLapBuffer = lastLap;
		}
		fliegend = true;
		lapTime = rest;
		info_maxSpeed_last = info_maxSpeed;
		info_durchSpeed_last = (int)(info_durchSpeed / (ticks + 1));
		info_fahrfehler_last = info_fahrfehler;
		bremszeit_last = bremszeit;
		kurvenzeit_last = kurvenzeit;
		benzinVerbrauch_last = benzinVerbrauch;
		info_maxSpeed = info_durchSpeed = info_fahrfehler = bremszeit = kurvenzeit = benzinVerbrauch = 0;
		ticks = 0;
		// runden counts the start crossing, so with laps 50 the car finishes on crossing 51.
		if (raceOver || aktEvent == 2 && runden > laps) ziel = true;
		else if (goBox) {
			goBox = false;
			inBox = true;
			if (npc || rS_.toggleBox && aktEvent == 2) Boxenstopp ();
		}
		if (ziel || inBox) strecke = speed = 0;
	}

	// automatic pit stop: tyres for the weather and the tyre rule, fuel
	void Boxenstopp ()
	{
		// A wet track takes group 6 or 9. A dry one takes hard (3) when only soft has been used so
		// far, and soft (0) otherwise.
		int nass = Nass (), t = nass > 0 ? 3 + nass * 3 : useReifenSoft && !useReifenHard ? 3 : 0;
		float[] satz = Satz ();
		aktReifen = t;
		// Takes the set in best condition within the group, the lowest index on ties; an NPC then
		// gets that set new.
		for (int i = t + 1; i < t + 3; i++) if (satz [i] > satz [aktReifen]) aktReifen = i;
		if (npc) satz [aktReifen] = 100;
		// In a race with refuelling, the tank is filled to the laps left plus 2, times the last
		// lap's use (at least 2), capped at 350: lap 20 of 50 at 3 a lap gives 96.
		if (aktEvent != 2) benzin = aktEvent == 1 ? 50 : 350;
		else if (ifS_.regelNachtanken == 1) benzin = Math.Min (350, Math.Max (benzin, (laps + 2 - runden) * Math.Max (benzinVerbrauch_last, 2)));
	}

	// pos (race: laps and distance, else best lap), the car just ahead, the overtaking scene
	void Rang ()
	{
		int p = 1;
		float abstand = 4;
		bool neu = vorMir == null;
		if (neu) vorMir = new bool [carList.Length];
		vorne = null;
		for (int i = 0; i < carList.Length; i++) {
			carIconScript c = carList [i];
			if (c == this) continue;
			bool v = Vor (c);
			if (v) p++;
			if (aktEvent == 2 && Frei () && c.Frei ()) {
				// The gap ahead is wrapped into one lap; only a car within 4 units can become
				// vorne.
				float d = c.strecke - strecke;
				if (d < 0) d += laenge;
				if (d < abstand) {
					abstand = d;
					vorne = c;
				}
				// A scene fires when the order with c flips. This needs the player's car, scenes
				// switched on, 10 laps since the last scene and no open dialog, and it never
				// happens on the tick that rebuilds vorMir.
				if (v != vorMir [i] && !neu && !npc && rS_.toggleSzenen && runden >= szeneRunde + 10 && ifS_.messageBox == "") Szene (c, v);
			}
			vorMir [i] = v;
		}
		pos = p;
	}

	bool Vor (carIconScript c)
	{
		// Outside races the best lap decides. In races retired cars rank behind, then laps,
		// distance in the lap, total time and id decide.
		if (aktEvent != 2) return c.bestLap != bestLap ? c.bestLap < bestLap : c.id < id;
		if ((c.ausgeschieden > 0) != (ausgeschieden > 0)) return ausgeschieden > 0;
		if (c.runden != runden) return c.runden > runden;
		if (c.strecke != strecke) return c.strecke > strecke;
		return c.gesamtzeit != gesamtzeit ? c.gesamtzeit < gesamtzeit : c.id < id;
	}

	bool Frei ()
	{
		return raceStart && !inBox && !ziel && ausgeschieden == 0 && timeInBox <= 0;
	}

	void Szene (carIconScript c, bool ueberholt)
	{
		szeneRunde = runden;
		ifS_.sceneTeam1 = team;
		ifS_.sceneTeam2 = c.team;
		ifS_.raceSceneUeberholt = ueberholt;
		ifS_.raceSceneMessage = (ueberholt ? c.name_ : name_) + " " + ifS_.textScript_.textD [1732] + " " + (ueberholt ? name_ : c.name_);
		rS_.raceSpeedSave = rS_.raceSpeed;
		rS_.raceSpeed = 0;
		ifS_.messageBox = "MB_RaceScene";
	}

	float V (int i, float tempo)
	{
		// With max_speed 3, turn 0.5, kurvenspeed 0.5 and handling 100: 3 - 0.5 × 1.2 = 2.4, times
		// tempo. i wraps, so wp n reads waypoint 0.
		return Math.Max (0.5f, max_speed - ecke [i % wps.Length] * Math.Max (0.3f, 2 - kurvenspeed - handling * 0.003f - (fKurvenfahrt == 0 ? 0.1f : 0))) * tempo;
	}

	int Nass ()
	{
		return luftfeuchtigkeit >= 80 ? 2 : luftfeuchtigkeit >= 70 ? 1 : 0;
	}

	float[] Satz ()
	{
		// Player cars write tyre wear straight into the interface's array: fahrerposition 2 uses
		// the second array, any other value the first.
		return npc ? reifen : fahrerposition == 2 ? ifS_.reifenZustand_2 : ifS_.reifenZustand_1;
	}

	bool Verschleiss (float w)
	{
		// The non-short-circuit | wears every part even after one reaches 0; the result is true if
		// any part is at or below 0.
		return (h_frontfluegel -= w) <= 0 | (h_nase -= w) <= 0 | (h_airbox -= w) <= 0 | (h_deflektor -= w) <= 0 | (h_unterboden -= w) <= 0
			| (h_flipup -= w) <= 0 | (h_seitenkasten -= w) <= 0 | (h_heckfluegel -= w) <= 0 | (h_aufhaengung -= w) <= 0 | (h_bremssystem -= w) <= 0
			| (h_tank -= w) <= 0 | (h_elektronik -= w) <= 0 | (h_abgassystem -= w) <= 0 | (h_lenksystem -= w) <= 0 | (h_kers -= w) <= 0
			| (h_getriebe -= w) <= 0 | (h_motor -= w) <= 0;
	}

	static int Nr (GameObject g)
	{
		int n;
		// A name with no underscore is taken whole, and a non-number yields 0.
		int.TryParse (g.name.Substring (g.name.LastIndexOf ('_') + 1), out n);
		return n;
	}

	static Vector3 Diff (Vector3 a, Vector3 b)
	{
		return new Vector3 (b.x - a.x, b.y - a.y, b.z - a.z);
	}

	static float Len (Vector3 a)
	{
		return (float)Math.Sqrt (a.x * a.x + a.y * a.y + a.z * a.z);
	}
}
