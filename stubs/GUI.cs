// Stands in for Unity's immediate-mode GUI (UnityEngine.GUI, GUIContent, GUIStyle, GUISkin): draws nothing, records each frame's items and answers the input that the start queued.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
	public enum ScaleMode { StretchToFill, ScaleAndCrop }

	public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter }

	public class GUIContent
	{
		public string text, tooltip;
		public GUIContent (string text) : this (text, "") { }
		public GUIContent (string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
	}

	public class GUIStyle
	{
		public TextAnchor alignment;
		/// <summary>
		/// Every character counts as 8 pixels wide and every text as 16 pixels high, whatever the
		/// font or style, while Unity measures the text with the style's font.
		/// </summary>
		public Vector2 CalcSize (GUIContent content) { return new Vector2 (8 * (content.text ?? "").Length, 16); }
	}

	public class GUISkin : Object
	{
		public Font font;
		public GUIStyle label = new GUIStyle ();
	}

	public static class GUI
	{
		public delegate void WindowFunction (int id);
		public class Item { public string kind; public string text; public string tooltip; public Rect rect; public int number; public float value; public int depth; }

		public static List<Item> items = new List<Item> ();
		public static GUISkin skin = new GUISkin ();
		public static Color color = Color.white, contentColor = Color.white;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		static List<Vector2> offsets = new List<Vector2> { Vector2.zero };
		static int count;
		static Dictionary<int, string> queued = new Dictionary<int, string> (), input = new Dictionary<int, string> ();
		static int release = -1;

		// the mouse is down in the next frame's Update and up before its OnGUI, where the control answers (Unity's mouse-up)
		public static void Click (int number) { queued [number] = null; Press (0); }
		public static void Enter (int number, string text) { queued [number] = text; }
		// mouse button 0 (left) or 1 (right) down in the next frame and up in the one after
		public static void Press (int button) { Input.mouseButtons [button] = true; release = button; }
		// the pointer goes to the centre of the last picture of that name that the frame drew, and the button is pressed there
		public static bool Press (int button, string picture)
		{
			Item it = items.LastOrDefault (i => i.kind == "texture" && i.text == picture);
			if (it == null)
				return false;
			Point (it);
			Press (button);
			return true;
		}
		static void Point (Item it) { Input.mousePosition = new Vector3 (it.rect.x + it.rect.width / 2, Screen.height - (it.rect.y + it.rect.height / 2), 0); }
		public static void BeginFrame ()
		{
			items.Clear ();
			count = 0;
			offsets.RemoveRange (1, offsets.Count - 1);
			input = queued;
			queued = new Dictionary<int, string> ();
			if (release >= 0)
				Input.mouseButtons [release] = false;
			release = -1;
		}
		public static void EndFrame () { input.Clear (); }

		public static string tooltip {
			get {
				Vector2 m = new Vector2 (Input.mousePosition.x, Screen.height - Input.mousePosition.y);
				for (int i = items.Count - 1; i >= 0; i--)
					if (!string.IsNullOrEmpty (items [i].tooltip) && items [i].rect.Contains (m))
						return items [i].tooltip;
				return "";
			}
			// Setting the tooltip has no effect here, while Unity's setter changes it. The getter
			// gives the tooltip of the last item drawn under the pointer.
			set { }
		}

		static Item Add (string kind, Rect r, string text, bool interactive)
		{
			Vector2 o = offsets [offsets.Count - 1];
			Item it = new Item { kind = kind, text = text, rect = new Rect (r.x + o.x, r.y + o.y, r.width, r.height), depth = offsets.Count - 1 };
			if (interactive)
				it.number = ++count;
			items.Add (it);
			return it;
		}
		// the queued input for this control, if any
		static bool Take (Item it, out string text)
		{
			if (it.number == 0 || !input.TryGetValue (it.number, out text)) {
				text = null;
				return false;
			}
			input.Remove (it.number);
			return true;
		}

		public static void Label (Rect position, string text) { Add ("label", position, text, false); }
		public static void Box (Rect position, string text) { Add ("box", position, text, false); }
		public static bool Button (Rect position, Texture image) { return Button (position, new GUIContent (image == null ? null : image.name)); }
		public static bool Button (Rect position, string text) { return Button (position, new GUIContent (text)); }
		public static bool Button (Rect position, GUIContent content)
		{
			Item it = Add ("button", position, content.text, true);
			it.tooltip = content.tooltip;
			string s;
			if (!Take (it, out s))
				return false;
			Point (it);
			return true;
		}
		public static bool Toggle (Rect position, bool value, string text)
		{
			Item it = Add ("toggle", position, text, true);
			string s;
			if (Take (it, out s))
				value = !value;
			it.value = value ? 1 : 0;
			return value;
		}
		public static string TextField (Rect position, string text, int maxLength) { return Text ("textfield", position, text, maxLength); }
		public static string TextArea (Rect position, string text, int maxLength) { return Text ("textarea", position, text, maxLength); }
		static string Text (string kind, Rect position, string text, int maxLength)
		{
			Item it = Add (kind, position, text, true);
			string s;
			if (Take (it, out s) && s != null)
				it.text = text = s.Length > maxLength ? s.Substring (0, maxLength) : s;
			return text;
		}
		public static float HorizontalSlider (Rect position, float value, float leftValue, float rightValue)
		{
			Item it = Add ("slider", position, null, true);
			string s;
			if (Take (it, out s) && s != null) {
				value = Math.Max (Math.Min (leftValue, rightValue), Math.Min (Math.Max (leftValue, rightValue), float.Parse (s, CultureInfo.InvariantCulture)));
				Press (0); // a drag ends with a mouse-up, as a click does
			}
			it.value = value;
			return value;
		}
		public static int SelectionGrid (Rect position, int selected, string[] texts, int xCount)
		{
			int rows = (texts.Length + xCount - 1) / xCount;
			float w = position.width / xCount, h = position.height / Math.Max (rows, 1);
			List<Item> cells = new List<Item> ();
			for (int i = 0; i < texts.Length; i++) {
				Item it = Add ("grid", new Rect (position.x + i % xCount * w, position.y + i / xCount * h, w, h), texts [i], true);
				string s;
				if (Take (it, out s))
					selected = i;
				cells.Add (it);
			}
			for (int i = 0; i < cells.Count; i++)
				cells [i].value = i == selected ? 1 : 0;
			return selected;
		}
		public static void DrawTexture (Rect position, Texture image) { Add ("texture", position, image == null ? null : image.name, false); }
		/// <summary>
		/// The scale mode, alpha blending and aspect are ignored in these overloads, so only the
		/// rectangle and the texture's name are recorded.
		/// </summary>
		public static void DrawTexture (Rect position, Texture image, ScaleMode scaleMode) { DrawTexture (position, image); }
		public static void DrawTexture (Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { DrawTexture (position, image); }
		public static void DrawTexture (Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) { DrawTexture (position, image); }

		public static void BeginGroup (Rect position)
		{
			Vector2 o = offsets [offsets.Count - 1];
			offsets.Add (new Vector2 (o.x + position.x, o.y + position.y));
		}
		public static void EndGroup () { Pop (); }
		static void Pop ()
		{
			if (offsets.Count > 1)
				offsets.RemoveAt (offsets.Count - 1);
		}
		public static Vector2 BeginScrollView (Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			Vector2 o = offsets [offsets.Count - 1];
			// a numbered control holding the vertical position, kept within the content's height as Unity's scroll bar keeps it
			Item it = Add ("scrollview", position, null, true);
			string s;
			if (Take (it, out s) && s != null)
				scrollPosition.y = Math.Max (0, Math.Min (float.Parse (s, CultureInfo.InvariantCulture), viewRect.height - position.height));
			it.value = scrollPosition.y;
			offsets.Add (new Vector2 (o.x + position.x - scrollPosition.x, o.y + position.y - scrollPosition.y));
			return scrollPosition;
		}
		public static void EndScrollView () { Pop (); }
		public static Rect Window (int id, Rect clientRect, WindowFunction func, string text)
		{
			Add ("window", clientRect, text, false).rect = clientRect;
			offsets.Add (new Vector2 (clientRect.x, clientRect.y));
			int n = offsets.Count;
			func (id);
			offsets.RemoveRange (n - 1, offsets.Count - n + 1);
			return clientRect;
		}
		/// <summary>
		/// Dragging a window and bringing it to the front do nothing here, so Window always returns
		/// the rectangle it was given.
		/// </summary>
		public static void DragWindow (Rect position) { }
		public static void BringWindowToFront (int windowID) { }
	}
}
