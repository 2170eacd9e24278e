// Stand-in for the Unity engine's static services: Time, Screen, Input, KeyCode, Application,
// PlayerPrefs (kept in a file), Debug, Physics, Gizmos and the attributes that the scripts carry.
// What a real engine would show or do outside the game (a URL, quitting, a log line) prints a
// line through the host.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>The host's fixed step, scaled.</summary>
		public static float deltaTime => Host.step * timeScale;

		public static float timeScale = 1f;

		/// <summary>Scaled game time since the start.</summary>
		public static float time { get; internal set; }

		public static float realtimeSinceStartup { get; internal set; }

		public static int frameCount { get; internal set; }
	}

	public static class Screen
	{
		public static int width => 1024;

		public static int height => 768;

		public static bool fullScreen;

		public static bool showCursor = true;

		public static void SetResolution(int width, int height, bool fullscreen) => fullScreen = fullscreen;
	}

	public enum KeyCode
	{
		None,
		Backspace,
		Tab,
		Return,
		Escape,
		Space,
		Alpha0, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		UpArrow, DownArrow, RightArrow, LeftArrow,
		LeftControl, LeftShift, LeftAlt,
		Mouse0, Mouse1, Mouse2
	}

	/// <summary>
	/// The state of the frame: what the host pressed or released this frame and what is held.
	/// Virtual buttons go through the game's input settings (Host.buttons: a name to a KeyCode,
	/// where Mouse0 and Mouse1 are the mouse buttons).
	/// </summary>
	public static class Input
	{
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> up = new HashSet<KeyCode>();
		internal static readonly HashSet<string> buttonsHeld = new HashSet<string>();
		internal static readonly HashSet<string> buttonsDown = new HashSet<string>();
		internal static readonly HashSet<string> buttonsUp = new HashSet<string>();

		/// <summary>Pixels, from the bottom left of the screen.</summary>
		public static Vector3 mousePosition { get; internal set; }

		public static bool anyKeyDown => down.Count > 0 || buttonsDown.Count > 0;

		public static bool GetMouseButton(int button) => held.Contains(KeyCode.Mouse0 + button);
		public static bool GetMouseButtonDown(int button) => down.Contains(KeyCode.Mouse0 + button);
		public static bool GetMouseButtonUp(int button) => up.Contains(KeyCode.Mouse0 + button);

		public static bool GetKey(KeyCode key) => held.Contains(key);
		public static bool GetKeyDown(KeyCode key) => down.Contains(key);
		public static bool GetKeyUp(KeyCode key) => up.Contains(key);

		static bool Button(string buttonName, HashSet<KeyCode> keys, HashSet<string> direct)
		{
			if (direct.Contains(buttonName))
			{
				return true;
			}
			if (!Host.buttons.TryGetValue(buttonName, out KeyCode key))
			{
				throw new ArgumentException($"Input Button {buttonName} is not setup.");
			}
			return keys.Contains(key);
		}

		public static bool GetButton(string buttonName) => Button(buttonName, held, buttonsHeld);
		public static bool GetButtonDown(string buttonName) => Button(buttonName, down, buttonsDown);
		public static bool GetButtonUp(string buttonName) => Button(buttonName, up, buttonsUp);
	}

	public static class Application
	{
		/// <summary>The level loaded last, as the host's table names it.</summary>
		public static int loadedLevel { get; internal set; }

		public static string loadedLevelName { get; internal set; } = "";

		/// <summary>The host loads the level at the end of the frame.</summary>
		public static void LoadLevel(int index) => Host.pendingLevel = index;

		public static void LoadLevel(string name) => Host.pendingLevel = name;

		public static void OpenURL(string url) => Host.Print($"OpenURL {url}");

		public static void Quit() => Host.Print("Quit");

		/// <summary>Calls a function of the hosting web page: the host answers it.</summary>
		public static void ExternalCall(string functionName, params object[] args)
		{
			Host.Print($"ExternalCall {functionName}({string.Join(", ", args)})");
			Host.pageCaller?.Invoke(functionName);
		}
	}

	/// <summary>
	/// Kept in a file, one key a line (key, type, value, tab-separated): its path is the
	/// environment variable PLAYERPREFS_FILE, by default playerprefs.txt in the current folder.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, (char type, string value)> entries;

		public static string path => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";

		static Dictionary<string, (char type, string value)> Entries
		{
			get
			{
				if (entries == null)
				{
					entries = new Dictionary<string, (char, string)>();
					if (File.Exists(path))
					{
						foreach (string line in File.ReadAllLines(path))
						{
							string[] parts = line.Split('\t');
							if (parts.Length == 3)
							{
								entries[parts[0]] = (parts[1][0], parts[2]);
							}
						}
					}
				}
				return entries;
			}
		}

		/// <summary>Forgets what was read, so that the next call reads the file again.</summary>
		public static void Reload() => entries = null;

		public static IEnumerable<(string key, string value)> All => Entries.OrderBy(e => e.Key, StringComparer.Ordinal).Select(e => (e.Key, e.Value.value));

		static void Set(string key, char type, string value)
		{
			Entries[key] = (type, value);
			Save();
		}

		public static void Save() => File.WriteAllLines(path, Entries.OrderBy(e => e.Key, StringComparer.Ordinal).Select(e => $"{e.Key}\t{e.Value.type}\t{e.Value.value}"));

		public static void SetInt(string key, int value) => Set(key, 'i', value.ToString(CultureInfo.InvariantCulture));

		public static void SetFloat(string key, float value) => Set(key, 'f', value.ToString("R", CultureInfo.InvariantCulture));

		public static void SetString(string key, string value) => Set(key, 's', value);

		/// <summary>A key kept as another type reads as the default, as in Unity.</summary>
		public static int GetInt(string key, int defaultValue)
			=> Entries.TryGetValue(key, out var e) && e.type == 'i' ? int.Parse(e.value, CultureInfo.InvariantCulture) : defaultValue;

		public static int GetInt(string key) => GetInt(key, 0);

		public static float GetFloat(string key, float defaultValue)
			=> Entries.TryGetValue(key, out var e) && e.type == 'f' ? float.Parse(e.value, CultureInfo.InvariantCulture) : defaultValue;

		public static float GetFloat(string key) => GetFloat(key, 0f);

		public static string GetString(string key, string defaultValue)
			=> Entries.TryGetValue(key, out var e) && e.type == 's' ? e.value : defaultValue;

		public static string GetString(string key) => GetString(key, "");

		public static bool HasKey(string key) => Entries.ContainsKey(key);

		public static void DeleteKey(string key)
		{
			Entries.Remove(key);
			Save();
		}

		public static void DeleteAll()
		{
			Entries.Clear();
			Save();
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Host.Print($"Debug.Log {message}");

		public static void LogWarning(object message) => Host.Print($"Warning {message}");

		public static void LogError(object message) => Host.Print($"Error {message}");
	}

	public struct RaycastHit
	{
		public Collider collider;

		public Vector3 point;

		public Transform transform => collider?.transform;
	}

	public static class Physics
	{
		/// <summary>The nearest live, enabled box that the ray meets within the distance.</summary>
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float best = float.MaxValue;
			foreach (Collider box in Host.live.Where(g => g && g.active).SelectMany(g => g.components).OfType<Collider>())
			{
				if (!box.enabled || !Host.Meets(ray, box.Box(), out float along) || along > distance || along >= best)
				{
					continue;
				}
				best = along;
				hitInfo = new RaycastHit { collider = box, point = ray.origin + ray.direction * along };
			}
			return hitInfo.collider != null;
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo) => Raycast(ray, out hitInfo, float.MaxValue);
	}

	/// <summary>Editor drawing: nothing to show in a player.</summary>
	public static class Gizmos
	{
		public static Color color;

		public static void DrawLine(Vector3 from, Vector3 to) { }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type) { }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) { }
	}
}
