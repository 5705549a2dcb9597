/*
 * xUnit tests drive the game in scenes: they build a scene, advance frames, click named controls,
 * then check the stored language, the objects present and the room the new game reaches.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void LanguageChoiceLeadsToTheMainMenuWithItsSevenButtons()
	{
		// A new GUID-named temp folder per run keeps data from earlier runs out of this test.
		Start.Program.PrepareData(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "f1test-" + System.Guid.NewGuid().ToString("N")));
		Start.Scene.Build("sprachwahl");
		Game.Frames(1);
		Game.Click("flagGerman");
		Game.Frames(2);
		// Clicking the German flag is expected to store language index 0.
		Assert.Equal(0, PlayerPrefs.GetInt("sprache"));
		Assert.NotNull(GameObject.Find("interface"));
		foreach (string b in new[] { "Neues Spiel beginnen", "Gespeichertes Spiel laden", "Optionen", "Editor", "Mitwirkende", "Bestenliste", "Spiel verlassen" })
			Game.Control(b);
	}

	[Fact]
	public void NewGameEndsInTheOffice()
	{
		interfaceScript ifS = Game.NewGame();
		Assert.Equal(1, ifS.room);
		Assert.True(Game.Shows("EMAILS"));
	}
}
