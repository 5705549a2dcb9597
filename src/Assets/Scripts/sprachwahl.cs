/*
 * Shows a language picker with English and German flag buttons over a background. A click stores
 * the choice under "sprache" in PlayerPrefs (1 for English, 0 for German), then SetResolution
 * applies the saved or current screen resolution and loads scene001. With NOLANGUAGE set, Start
 * does this at once and OnGUI draws nothing.
 */
using UnityEngine;

[System.Serializable]
public class sprachwahlScript : MonoBehaviour
{
	public Texture2D bmpBackground;
	public Texture2D flagEnglish;
	public Texture2D flagFrench;
	public Texture2D flagGerman;
	public Texture2D flagItalian;
	public Texture2D flagSpanish;
	public Texture2D bmpPokal;
	public GUISkin guiSkinNull;
	public Font font;
	public Vector2 Mouse;
	public bool NOLANGUAGE;

	public virtual void Start()
	{
		if (NOLANGUAGE == true) 
			SetResolution();
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		if (NOLANGUAGE == true) 
			return;
		Mouse.x = Input.mousePosition.x;
		// Input.mousePosition counts y from the bottom and GUI counts from the top, so y is
		// flipped to compare against GUI rects.
		Mouse.y = Screen.height - Input.mousePosition.y;
		GUI.skin = guiSkinNull;
		guiSkinNull.font = font;
		GUI.DrawTexture(new Rect(0, 0, 800, 600), bmpBackground, ScaleMode.StretchToFill, true, 0);
		SetColor(Color.black);
		GUI.Label(new Rect(0, 120, 800, 40), "Please choose your language");
		SetColor(Color.grey);
		// This label sits one pixel right of and below the black one, so the black shows as a
		// shadow.
		GUI.Label(new Rect(1, 121, 800, 40), "Please choose your language");
		SetColor(Color.white);
		GUI.DrawTexture(new Rect(150, 100, 512, 512), bmpPokal, ScaleMode.StretchToFill, true, 0);
		GUI.BeginGroup(new Rect(30, 160, 800, 600));
		if (GUI.Button(new Rect(140, 80, 230, 150), flagEnglish))
		{
			PlayerPrefs.SetInt("sprache", 1);
			SetResolution();
		}
		if (GUI.Button(new Rect(370, 80, 230, 150), flagGerman))
		{
			PlayerPrefs.SetInt("sprache", 0);
			SetResolution();
		}
		// The group offset (30,160) moves the button rect (140,80,230,150) to screen x 170–400 and
		// y 240–390, which these bounds test; while hovered, the flag is redrawn with a green
		// tint.
		if (!(Mouse.x <= 170) && !(Mouse.x >= 400) && !(Mouse.y <= 240) && !(Mouse.y >= 390))
		{
			SetColor(new Color(0.5f, 1, 0.5f, 1));
			GUI.DrawTexture(new Rect(140, 80, 230, 150), flagEnglish, ScaleMode.StretchToFill, true, 0);
		}
		if (!(Mouse.x <= 400) && !(Mouse.x >= 630) && !(Mouse.y <= 240) && !(Mouse.y >= 390))
		{
			SetColor(new Color(0.5f, 1, 0.5f, 1));
			GUI.DrawTexture(new Rect(370, 80, 230, 150), flagGerman, ScaleMode.StretchToFill, true, 0);
		}
		GUI.EndGroup();
	}

	public virtual void SetResolution()
	{
		int resX = PlayerPrefs.GetInt("screenX", 0);
		int resY = PlayerPrefs.GetInt("screenY", 0);
		var windowMode = false;
		if (PlayerPrefs.GetInt("windowMode", 0) == 1)
			windowMode = true;
		else
			windowMode = false;
		// A stored width of 0 means no saved resolution, so both sides take the monitor's current
		// size, even if a height was saved.
		if (resX == 0)
		{
			resX = Screen.currentResolution.width;
			resY = Screen.currentResolution.height;
		}
		Screen.SetResolution(resX, resY, windowMode);
		Application.LoadLevel("scene001");
	}

	public virtual void SetColor(Color c)
	{
		GUI.contentColor = c;
		// Setting both colours tints text and textures alike, so callers set white again before
		// drawing untinted images.
		GUI.color = c;
	}

	public virtual void Main()
	{
	}
}
