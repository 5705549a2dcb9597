// Builds the two scenes of the game (Unity's scene files are not in the repository): the launcher and "scene001".
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

namespace Start
{
	/// <summary>
	/// Build is the entry point. Obj records every new object in made, so Fill also reaches the
	/// prefabs after they are taken out of GameObject.all.
	/// </summary>
	public static class Scene
	{
		// lengths of the inspector arrays that the scripts index
		static readonly Dictionary<string, int> laengen = new Dictionary<string, int> {
			{ "backgrounds", 4 }, { "bmpHovers", 20 }, { "teamlogo", 20 }, { "nation", 40 }, { "driverPics", 200 }, { "managerFotos", 12 },
			{ "forschungIcons", 146 }, { "iconKomponenten", 17 }, { "bmpGebaeude", 8 }, { "bmpIconDriver", 17 }, { "fonts", 6 },
			{ "forschung", 107 }, { "regeln", 107 }, { "bmpReifen", 12 }, { "iconMaterials", 20 }, { "trackLogos", 19 },
			{ "sponsorBMP", 30 }, { "fanartikel", 18 }, { "colors", 50 }
		};
		// power of each part (item 0..145) as its research hint shows it (forschungScript.ForschungsAuswirkungText)
		const string power = "00434522345364455067356564478667755022222222333333304444444555553455502111112222233324501121220112111112220230123342312120101010101010101010000000";

		/// <summary>
		/// Every object the current Build created, children and prefabs included; it is replaced on
		/// each Build.
		/// </summary>
		static List<GameObject> made;

		// Builds the scene with that name ("scene001", else the launcher) in place of the current one; returns its root objects.
		public static List<GameObject> Build (string levelName)
		{
			// A copy is iterated, so the loop does not depend on what Destroy does to
			// GameObject.all.
			foreach (GameObject g in GameObject.all.ToArray ())
				UnityEngine.Object.Destroy (g);
			made = new List<GameObject> ();
			// Any other name gives the launcher: one object with sprachwahlScript, which is also
			// the whole returned list.
			if (levelName != "scene001") {
				Fill (Obj ("sprachwahl", null, typeof(sprachwahlScript)));
				return made;
			}
			// All menu scripts share one object named interface. carIconScript finds
			// interfaceScript by that name, and dbScript finds mainmenueScript with GetComponent
			// on its own object.
			GameObject ifo = Obj ("interface", null, typeof(interfaceScript), typeof(dbScript), typeof(textScript), typeof(soundScript),
				typeof(mainmenueScript), typeof(raceScript), typeof(racescenenScript), typeof(fahrzeugsetupScript), typeof(fahrermenueScript),
				typeof(fahrertrainingScript), typeof(forschungScript), typeof(produktionScript), typeof(lieferantenScript), typeof(teamgelaendeScript),
				typeof(fanartikelScript), typeof(saisonScript), typeof(lackiererScript), typeof(boxencrewScript), typeof(editorScript),
				typeof(emailsScript), typeof(bankScript), typeof(finanzenScript), typeof(historyScript), typeof(personalScript), typeof(privatScript),
				typeof(regelnScript), typeof(rennuebersichtScript), typeof(spionageScript), typeof(sponsorScript), typeof(teamuebersichtScript),
				typeof(testfahrtScript), typeof(werkstattScript), typeof(windkanalScript));
			interfaceScript ifS = ifo.GetComponent<interfaceScript> ();
			ifS.car1_ = Car ("car1_");
			ifS.car2_ = Car ("car2_");
			ifS.cameraRTT_ = Obj ("cameraRenderToTexture", null, typeof(Camera), typeof(AntialiasingAsPostEffect), typeof(TiltShift));
			ifS.cameraRTTG_ = Obj ("cameraRTTG", null, typeof(Camera), typeof(AntialiasingAsPostEffect));
			ifS.garageBoden = Obj ("garageBoden", null);
			racescenenScript rss = ifo.GetComponent<racescenenScript> ();
			rss.car1 = Obj ("sceneCar1", null, typeof(carSceneScript));
			rss.car2 = Obj ("sceneCar2", null, typeof(carSceneScript));
			rss.directionalLight = Obj ("directionalLight", null, typeof(Light));
			// Collected before any prefab exists, so the returned roots exclude them.
			List<GameObject> roots = made.Where (g => g.transform.parent == null).ToList ();

			// the prefabs: not in the scene, only instantiated
			int n = GameObject.all.Count;
			raceScript rs = ifo.GetComponent<raceScript> ();
			rs.raceTracks = new GameObject[19];
			for (int i = 0; i < 19; i++) {
				rs.raceTracks [i] = Obj ("raceTrack" + i, null);
				// Eight waypoints per track lie on an ellipse with radii 30 (x) and 20 (z), 45°
				// apart, so w = 2 is at about (0, 0, 20). The _w suffix gives carIconScript its
				// sort order, and the turns at w 0 and 4 are the sharpest.
				for (int w = 0; w < 8; w++) {
					GameObject wp = Obj ("wayPoint_" + w, rs.raceTracks [i]);
					wp.tag = "waypoint";
					wp.transform.position = new Vector3 (30 * (float)Math.Cos (w * Math.PI / 4), 0, 20 * (float)Math.Sin (w * Math.PI / 4));
				}
			}
			rs.iconCar = Obj ("iconCar", null, typeof(carIconScript));
			// Tagged car, the tag that carIconScript.CreateCarList collects; its logo child gets a
			// Renderer.
			rs.iconCar.tag = "car";
			Obj ("logo", rs.iconCar, typeof(Renderer));
			rs.raceLights = Obj ("raceLights", null);
			foreach (string l in new[] { "LightGreen", "LightRed", "LightWhite" })
				Obj (l, rs.raceLights, typeof(Light));
			rs.iconStart = Obj ("iconStart", null);
			rs.iconErster = Obj ("iconErster", null);
			rs.iconSelect = Obj ("iconSelect", null);
			rs.rain = Obj ("rain", null);
			rs.wolken = Obj ("wolken", null);
			rss.track_city = Obj ("track_city", null);
			rss.track_gras = Obj ("track_gras", null);
			rss.track_wueste = Obj ("track_wueste", null);
			rss.rain = Obj ("rain", null);
			ifo.GetComponent<windkanalScript> ().windkanal = Obj ("windkanal", null);
			// Every object made since n is dropped from GameObject.all, so Program.Frame, which
			// walks that list, never runs their scripts; made still holds them for Fill.
			GameObject.all.RemoveRange (n, GameObject.all.Count - n);

			// Fill runs after all wiring and only replaces nulls, so the references set above
			// survive.
			foreach (GameObject g in made)
				Fill (g);
			// inspector values that no script sets
			ifS.colorGrey = new Color (0.5f, 0.5f, 0.5f, 1);
			ifS.colorWhite = Color.white;
			ifS.colorBrown = new Color (0.6f, 0.4f, 0.2f, 1);
			ifo.GetComponent<mainmenueScript> ().playMovie = -1;
			int[] kp = new int[146], kosten = new int[146], need = new int[146];
			for (int i = 0; i < 146; i++) {
				kp [i] = power [i] - '0';
				// produced parts (2..68, engine 106), bought parts (107..138), engine contracts (139..145)
				kosten [i] = i < 106 ? 40000 + 30000 * kp [i] : i == 106 ? 450000 : i < 139 ? 120000 + 60000 * kp [i] : 500000 + 250000 * (i - 139);
				// A produced part of power 3 (below 106) costs 130000 and needs 180. A bought part
				// of power 3 (107 to 138) costs 300000 and needs 0. Item 106 costs 450000 and
				// needs 400, and contracts 139 to 145 cost from 500000 up to 2000000.
				need [i] = i < 106 ? 60 + 40 * kp [i] : i == 106 ? 400 : 0;
			}
			ifS.prodCosts = kosten;
			ifS.prodNeed = need;
			// purchase prices of the 18 fan articles (about half the starting sale prices)
			int a = 0;
			// Each field whose name starts with einkauf takes the next digit, in the order
			// GetFields lists them; SetValue passes an int, so these fields must be int.
			foreach (FieldInfo f in typeof(interfaceScript).GetFields ().Where (f => f.Name.StartsWith ("einkauf")))
				f.SetValue (ifS, "124122221212222321" [a++] - '0');
			ifo.GetComponent<forschungScript> ().KomponentenPower = kp;
			// 30 values rising from 20 to 100 with integer division: i = 1 gives 20 + 80 / 29 =
			// 22.
			ifo.GetComponent<sponsorScript> ().sponsorAttraktivitaet = Enumerable.Range (0, 30).Select (i => 20 + i * 80 / 29).ToArray ();
			return roots;
		}

		static GameObject Obj (string name, GameObject parent, params Type[] components)
		{
			// Components are added in the given order, and every object, child or not, is recorded
			// in made.
			GameObject g = new GameObject (name);
			if (parent != null)
				g.transform.parent = parent.transform;
			foreach (Type t in components)
				g.AddComponent (t);
			made.Add (g);
			return g;
		}

		// a garage car: its part objects are children named after carTeileScript's fields
		static GameObject Car (string name)
		{
			GameObject car = Obj (name, null, typeof(carColorScript), typeof(carTeileScript));
			carTeileScript cts = car.GetComponent<carTeileScript> ();
			// Each public GameObject field except interface_ gets a child with a Renderer, named
			// without the trailing underscore (chassis_ becomes chassis). That makes 20 parts,
			// which SetSponsor reaches through teil.renderer.
			foreach (FieldInfo f in typeof(carTeileScript).GetFields ())
				if (f.FieldType == typeof(GameObject) && f.Name != "interface_")
					f.SetValue (cts, Obj (f.Name.TrimEnd ('_'), car, typeof(Renderer)));
			return car;
		}

		// What Unity's serializer gives the public fields of the scripts: "" for strings, blank art, arrays of the used length.
		static void Fill (GameObject g)
		{
			foreach (Component c in g.components)
				foreach (FieldInfo f in c.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance)) {
					// NonSerialized fields and components that are not MonoBehaviour are left
					// alone.
					if (f.IsNotSerialized || !(c is MonoBehaviour))
						continue;
					Type t = f.FieldType, e = t.GetElementType ();
					object v = f.GetValue (c);
					if (v == null && t == typeof(string))
						f.SetValue (c, "");
					else if (v == null && t == typeof(GUIStyle))
						f.SetValue (c, new GUIStyle ());
					else if (v == null && Art (t))
						f.SetValue (c, Blank (t, f.Name));
					else if (t.IsArray && (Art (e) || e.IsPrimitive || e == typeof(Color) || e == typeof(string))) {
						Array a = (Array)v;
						if (a == null) {
							int n;
							// A null array takes its length from laengen by field name, or length
							// 0 when the name is not listed.
							laengen.TryGetValue (f.Name, out n);
							f.SetValue (c, a = Array.CreateInstance (e, n));
						}
						// Null elements become "" or a blank named like driverPics[3]; primitive
						// and Color elements are value types, never null, and stay as they are.
						for (int i = 0; i < a.Length; i++)
							if (a.GetValue (i) == null)
								a.SetValue (e == typeof(string) ? "" : (object)Blank (e, f.Name + "[" + i + "]"), i);
					}
				}
		}

		static bool Art (Type t)
		{
			// Any UnityEngine.Object type other than a Component or GameObject counts as art.
			return typeof(UnityEngine.Object).IsAssignableFrom (t) && !typeof(Component).IsAssignableFrom (t) && t != typeof(GameObject);
		}

		static UnityEngine.Object Blank (Type t, string name)
		{
			// Calls the public constructor with the fewest parameters, the first listed on ties,
			// passing each value type's default and null for the rest; the type needs at least one
			// public constructor.
			ConstructorInfo k = t.GetConstructors ().OrderBy (x => x.GetParameters ().Length).First ();
			UnityEngine.Object o = (UnityEngine.Object)k.Invoke (k.GetParameters ().Select (p => p.ParameterType.IsValueType ? Activator.CreateInstance (p.ParameterType) : null).ToArray ());
			o.name = name;
			return o;
		}
	}
}
