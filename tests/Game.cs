using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds scene001 the way the start does, on a fresh data folder, and plays it through the GUI as a player does.
public static class Game
{
	/// <summary>
	/// Collects standard error from Scene001 onwards; the tests expect it to be empty at their end.
	/// </summary>
	public static StringWriter Errors;

	public static interfaceScript Scene001()
	{
		// A new folder on each call keeps every test's saves and tables apart.
		string data = Path.Combine(Path.GetTempPath(), "f1test-" + Guid.NewGuid().ToString("N"));
		// A fresh writer per scene keeps an earlier test's errors out.
		Console.SetError(Errors = new StringWriter());
		Start.Program.PrepareData(data);
		// The mouse starts off screen, so nothing is hovered.
		Input.mousePosition = new Vector3(-100, -100, 0);
		Input.mouseButtons = new bool[3];
		// A fixed seed makes the random parts of a new game repeat from run to run.
		UnityEngine.Random.seed = 2013;
		Screen.SetResolution(1024, 768, false);
		Start.Scene.Build("scene001");
		Frames(2);
		return Get<interfaceScript>();
	}

	public static T Get<T>() where T : Component
	{
		return (T)GameObject.Find("interface").GetComponent(typeof(T));
	}

	public static void Frames(int n)
	{
		for (int i = 0; i < n; i++) Start.Program.Frame();
	}

	// the control that shows this text or tooltip, or that lies under the label with this text (not the scroll view around it)
	public static GUI.Item Control(string text)
	{
		// Only items with a number above 0 can be clicked; number 0 hits no control.
		GUI.Item c = GUI.items.FirstOrDefault(i => i.number > 0 && (i.text == text || i.tooltip == text));
		int l = GUI.items.FindIndex(i => i.text == text);
		if (c == null && l >= 0) {
			Rect r = GUI.items[l].rect;
			Vector2 m = new Vector2(r.x + 1, r.y + 1);
			// Of the controls over the label's top-left corner, the last one drawn is taken;
			// failing that, the first control after the label.
			c = GUI.items.LastOrDefault(i => i.number > 0 && i.kind != "scrollview" && i.rect.Contains(m)) ?? GUI.items.Skip(l).FirstOrDefault(i => i.number > 0);
		}
		Assert.True(c != null, "no control \"" + text + "\" on the screen:\n" + Start.Program.Text() + Errors);
		return c;
	}

	public static void Click(string text)
	{
		GUI.Click(Control(text).number);
		Frames(2);
	}

	public static void Enter(string text, string value)
	{
		GUI.Enter(Control(text).number, value);
		Frames(2);
	}

	// a new game from the main menu, as a player starts it, ending in the office
	public static interfaceScript NewGame()
	{
		interfaceScript ifS = Scene001();
		Click("Neues Spiel beginnen");
		Enter("Name", "Muster");
		Enter("Vorname", "Max");
		Click("Weiter");
		Click("Weiter");
		Click("Blox Bull Racing");
		Click("Weiter");
		Click("Weiter");
		// Ten frames cover the "please wait" screen before the season box.
		Frames(10);
		Click("Ok");
		// The last control drawn closes the calendar.
		GUI.Click(GUI.items.Last(i => i.number > 0).number);
		Frames(2);
		Assert.True(ifS.inGame && ifS.menue == "" && ifS.messageBox == "", Start.Program.Text());
		return ifS;
	}

	public static bool Shows(string text)
	{
		return GUI.items.Any(i => i.text == text || i.tooltip == text);
	}
}
