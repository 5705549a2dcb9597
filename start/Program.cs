// The start: does Unity's part (the scenes, the frame loop) with the screen as text; reads one command a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;

namespace Start
{
	public static class Program
	{
		static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();
		static HashSet<string> fehler = new HashSet<string> ();
		public static int frame;

		// Commands: N clicks control N; N text types text into it or sets the slider or scroll view; press picture; right; an empty line runs a frame; wait N; quit.
		public static void Main (string[] args)
		{
			CultureInfo.DefaultThreadCurrentCulture = Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
			PrepareData (args.Length > 0 ? args [0] : Path.Combine (Bin (), "Data"));
			Scene.Build ("sprachwahl");
			Frame ();
			string bild = Show (null, true), zeile;
			while (!Application.quitRequested && (zeile = Console.ReadLine ()) != null && zeile.Trim () != "quit") {
				string[] w = zeile.Trim ().Split (new[] { ' ' }, 2);
				int n, frames = 1;
				bool eingabe = int.TryParse (w [0], out n);
				if (eingabe) {
					if (w.Length > 1)
						GUI.Enter (n, w [1]);
					else
						GUI.Click (n);
				} else if (w [0] == "press" && w.Length > 1 && GUI.Press (0, w [1]))
					eingabe = true;
				else if (w [0] == "right" && w.Length == 1) {
					GUI.Press (1);
					eingabe = true;
				} else if (w [0] == "wait" && w.Length > 1 && int.TryParse (w [1], out n))
					frames = n;
				else if (w [0] != "") {
					Console.WriteLine ("commands: N (click) | N text (type, slider, scroll) | press picture | right (right click) | empty line (one frame) | wait N | quit");
					continue;
				}
				if (eingabe)
					frames = 3; // the third frame draws what the moved mouse hovers over (a part hint window shifts the numbers)
				for (int i = 0; i < frames && !Application.quitRequested; i++)
					Frame ();
				bild = Show (bild, eingabe);
			}
		}

		// Sets the data folder (Application.dataPath): the shipped Database/*.sqdb copied in when absent, and Save/.
		public static void PrepareData (string dataFolder)
		{
			dataFolder = Path.GetFullPath (dataFolder);
			string quelle = Path.Combine (Bin (), "Data", "Database"), ziel = Path.Combine (dataFolder, "Database");
			Directory.CreateDirectory (ziel);
			Directory.CreateDirectory (Path.Combine (dataFolder, "Save"));
			if (Directory.Exists (quelle))
				foreach (string f in Directory.GetFiles (quelle, "*.sqdb"))
					if (!File.Exists (Path.Combine (ziel, Path.GetFileName (f))))
						File.Copy (f, Path.Combine (ziel, Path.GetFileName (f)));
			Application.dataPath = dataFolder;
			PlayerPrefs.Reset ();
		}

		static string Bin ()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}

		// One frame: Start (once), Update and OnGUI of every enabled script on an active object; then a requested level is loaded.
		public static void Frame ()
		{
			frame++;
			List<MonoBehaviour> s = GameObject.all.Where (g => g.active).SelectMany (g => g.components).OfType<MonoBehaviour> ().Where (b => b.enabled).ToList ();
			foreach (MonoBehaviour b in s)
				if (started.Add (b))
					Call (b, "Start");
			foreach (MonoBehaviour b in s)
				Call (b, "Update");
			GUI.BeginFrame ();
			foreach (MonoBehaviour b in s)
				Call (b, "OnGUI");
			GUI.EndFrame ();
			if (Application.levelToLoad != null) {
				string level = Application.levelToLoad;
				Application.levelToLoad = null;
				Scene.Build (level);
			}
		}

		// like Unity: an exception is logged (once here) and the next script goes on
		static void Call (MonoBehaviour b, string name)
		{
			MethodInfo m = b.GetType ().GetMethod (name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
			if (m == null || !b)
				return;
			try {
				m.Invoke (b, null);
			} catch (TargetInvocationException e) {
				string s = b.GetType ().Name + "." + name + ": " + e.InnerException;
				if (fehler.Add (s))
					Console.Error.WriteLine (s);
			}
		}

		// the frame's GUI items, one a line, indented by depth, the interactive ones numbered
		public static string Text ()
		{
			StringBuilder s = new StringBuilder ();
			foreach (GUI.Item i in GUI.items) {
				s.Append (' ', 2 * i.depth);
				if (i.number > 0)
					s.Append ("[" + i.number + "] ");
				s.Append (i.kind + " \"" + (i.text ?? "").Replace ("\n", "\\n") + "\"");
				if (!string.IsNullOrEmpty (i.tooltip))
					s.Append (" tooltip \"" + i.tooltip + "\"");
				if (i.kind == "toggle" || i.kind == "slider" || i.kind == "grid" || i.kind == "scrollview")
					s.Append (" = " + i.value.ToString (CultureInfo.InvariantCulture));
				s.Append ('\n');
			}
			return s.ToString ();
		}

		static string Show (string vorher, bool eingabe)
		{
			string s = Text ();
			Console.Write (s == vorher && !eingabe ? "== frame " + frame + ": unchanged\n" : "== frame " + frame + "\n" + s);
			return s;
		}
	}
}
