// Stand-in for Unity's immediate-mode GUI: GUI, GUISkin, GUIStyle, GUIContent and Event.
// Nothing is drawn: each call on the repaint pass is recorded (what, rect, colour) for the host
// to show. Controls take their ids in call order within each script's OnGUI, as in Unity: a press
// makes the control under the mouse the hot one, and a Button is true on the mouse-up pass when it
// is the hot one and the mouse is inside it.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum EventType
	{
		MouseDown,
		MouseUp,
		MouseMove,
		MouseDrag,
		KeyDown,
		KeyUp,
		ScrollWheel,
		Repaint,
		Layout,
		Used
	}

	public enum ScaleMode
	{
		StretchToFill,
		ScaleAndCrop,
		ScaleToFit
	}

	public enum TextAnchor
	{
		UpperLeft,
		UpperCenter,
		UpperRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		LowerLeft,
		LowerCenter,
		LowerRight
	}

	public class Event
	{
		public EventType type;

		/// <summary>0 left, 1 right.</summary>
		public int button;

		/// <summary>GUI space: origin at the top left.</summary>
		public Vector2 mousePosition;

		public KeyCode keyCode;

		public static Event current { get; internal set; } = new Event { type = EventType.Layout };

		public void Use() => type = EventType.Used;
	}

	public class GUIStyleState
	{
		public Color textColor = Color.white;

		public Texture2D background;
	}

	public class GUIStyle
	{
		public string name;

		public Font font;

		public int fontSize;

		public TextAnchor alignment;

		public bool wordWrap;

		public GUIStyleState normal = new GUIStyleState();

		public GUIStyle() { }

		public GUIStyle(GUIStyle other)
		{
			name = other.name;
			font = other.font;
			fontSize = other.fontSize;
			alignment = other.alignment;
			wordWrap = other.wordWrap;
		}

		/// <summary>A style asked for by name, from the current skin.</summary>
		public static implicit operator GUIStyle(string styleName) => GUI.skin.GetStyle(styleName);

		public override string ToString() => name;
	}

	/// <summary>Holds the named styles that the code asks for, as plain styles made on demand.</summary>
	public class GUISkin : Object
	{
		readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();

		public Font font;

		public GUIStyle label => GetStyle("label");
		public GUIStyle button => GetStyle("button");
		public GUIStyle box => GetStyle("box");

		public GUIStyle GetStyle(string styleName)
		{
			string key = styleName.ToLowerInvariant();
			if (!styles.TryGetValue(key, out GUIStyle style))
			{
				style = styles[key] = new GUIStyle { name = styleName };
			}
			return style;
		}

		public GUIStyle FindStyle(string styleName) => GetStyle(styleName);
	}

	public class GUIContent
	{
		public string text = "";

		public Texture image;

		public GUIContent(string text) => this.text = text;

		public GUIContent(Texture image) => this.image = image;

		public override string ToString() => image != null ? image.name : text;
	}

	public static class GUI
	{
		/// <summary>One thing drawn on the repaint pass.</summary>
		public sealed class Drawn
		{
			public string kind;
			public string what;
			public Rect rect;
			public Color color;
			public string style;
			public Font font;

			public override string ToString()
				=> $"{kind} {what} {rect}{(color.a < 1f ? $" alpha {color.a:0.##}" : "")}";
		}

		internal static readonly List<Drawn> drawn = new List<Drawn>();

		internal static object owner;

		internal static int controlCount;

		internal static (object owner, int id)? hot;

		public static Color color = Color.white;

		public static Color backgroundColor = Color.white;

		public static Color contentColor = Color.white;

		public static int depth;

		public static GUISkin skin = new GUISkin();

		/// <summary>What the last repaint pass drew, back to front.</summary>
		public static IReadOnlyList<Drawn> Recorded => drawn;

		static void Record(string kind, Rect position, object content, GUIStyle style)
		{
			if (Event.current.type != EventType.Repaint)
			{
				return;
			}
			string what = content is Texture t ? (t ? t.name : "(none)")
				: content is string s ? "\"" + s + "\""
				: content?.ToString() ?? "(none)";
			drawn.Add(new Drawn { kind = kind, what = what, rect = position, color = color, style = style?.name, font = skin.font });
		}

		static bool MouseIn(Rect position) => position.Contains(Event.current.mousePosition);

		/// <summary>The control's id; on a press inside it, the control becomes the hot one.</summary>
		static (object, int) Control(Rect position)
		{
			var id = (owner, ++controlCount);
			Event e = Event.current;
			if (e.type == EventType.MouseDown && MouseIn(position))
			{
				hot = id;
				e.Use();
			}
			return id;
		}

		static bool Released((object, int) id, Rect position)
		{
			Event e = Event.current;
			if (e.type == EventType.MouseUp && hot.HasValue && hot.Value.Equals(id))
			{
				hot = null;
				e.Use();
				return MouseIn(position);
			}
			return false;
		}

		public static void DrawTexture(Rect position, Texture image) => Record("DrawTexture", position, image, null);

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) => DrawTexture(position, image);

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) => DrawTexture(position, image);

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) => DrawTexture(position, image);

		public static void Label(Rect position, string text) => Record("Label", position, text, null);

		public static void Label(Rect position, string text, GUIStyle style) => Record("Label", position, text, style);

		public static void Label(Rect position, Texture image) => Record("Label", position, image, null);

		public static void Label(Rect position, Texture image, GUIStyle style) => Record("Label", position, image, style);

		public static void Label(Rect position, GUIContent content) => Record("Label", position, content, null);

		public static void Label(Rect position, GUIContent content, GUIStyle style) => Record("Label", position, content, style);

		static bool DoButton(Rect position, object content, GUIStyle style)
		{
			Record("Button", position, content, style);
			return Released(Control(position), position);
		}

		public static bool Button(Rect position, string text) => DoButton(position, text, null);

		public static bool Button(Rect position, string text, GUIStyle style) => DoButton(position, text, style);

		public static bool Button(Rect position, Texture image) => DoButton(position, image, null);

		public static bool Button(Rect position, Texture image, GUIStyle style) => DoButton(position, image, style);

		public static bool Button(Rect position, GUIContent content) => DoButton(position, content, null);

		public static bool Button(Rect position, GUIContent content, GUIStyle style) => DoButton(position, content, style);

		/// <summary>A press or drag inside the slider sets the value from the mouse's x.</summary>
		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
		{
			Record("HorizontalSlider", position, $"{value:0.##}", null);
			var id = Control(position);
			Event e = Event.current;
			bool pressed = e.type == EventType.Used && hot.HasValue && hot.Value.Equals(id);
			bool dragged = e.type == EventType.MouseDrag && hot.HasValue && hot.Value.Equals(id);
			if (pressed || dragged)
			{
				float t = Mathf.Clamp01((e.mousePosition.x - position.x) / position.width);
				value = leftValue + t * (rightValue - leftValue);
			}
			Released(id, position);
			return value;
		}

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb)
			=> HorizontalSlider(position, value, leftValue, rightValue);
	}
}
