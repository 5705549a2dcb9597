using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Builds scene001 the way the start does, on a fresh data folder, and plays it through the GUI as a player does.
public static class Game
{
	public static interfaceScript Scene001()
	{
		string data = Path.Combine(Path.GetTempPath(), "f1test-" + Guid.NewGuid().ToString("N"));
		Start.Program.PrepareData(data);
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

	// the control that shows this text or tooltip, or that lies under the label with this text
	public static GUI.Item Control(string text)
	{
		GUI.Item c = GUI.items.FirstOrDefault(i => i.number > 0 && (i.text == text || i.tooltip == text));
		GUI.Item l = GUI.items.FirstOrDefault(i => i.text == text);
		if (c == null && l != null)
			c = GUI.items.LastOrDefault(i => i.number > 0 && i.rect.Contains(new Vector2(l.rect.x + l.rect.width / 2, l.rect.y + l.rect.height / 2)));
		Assert.True(c != null, "no control \"" + text + "\" on the screen:\n" + Start.Program.Text());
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

	public static bool Shows(string text)
	{
		return GUI.items.Any(i => i.text == text || i.tooltip == text);
	}
}
