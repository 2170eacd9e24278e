using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Player
{
	/// <summary>
	/// One run of the game: starts the engine at level 0 and carries out the Player's commands.
	/// </summary>
	public static class Session
	{
		/// <summary>
		/// The game's input settings: each virtual button name that the code uses, to the key or
		/// mouse button that works it. A hidden name stands as its key's text.
		/// </summary>
		static readonly (string name, KeyCode key)[] inputSettings =
		{
			("Fire1", KeyCode.Mouse0),
			("JUMP", KeyCode.Mouse0),
			("Mouse_Button_Left", KeyCode.Mouse0),
			("Click", KeyCode.Mouse0),
			((string)SystemDebug.Decode(-1348977742), KeyCode.Mouse0),
		};

		/// <summary>Where the commands' own output goes.</summary>
		public static Action<string> output = Console.WriteLine;

		/// <summary>A fresh engine at level 0, the splash.</summary>
		public static void Start()
		{
			Host.Reset();
			foreach (var (name, key) in inputSettings)
			{
				Host.buttons[name] = key;
			}
			Host.levelLoader = Levels.Load;
			Host.pageCaller = Levels.PageCall;
			Prefabs.Clear();
			Host.Print("LoadLevel 0");
			Levels.Load(0);
		}

		static float Number(string text) => float.Parse(text, CultureInfo.InvariantCulture);

		/// <summary>A key or mouse button down for a frame, then up for a frame.</summary>
		static void Tap(KeyCode key)
		{
			Host.Press(key);
			Host.Frame();
			Host.Release(key);
			Host.Frame();
		}

		static void Click(string[] words, KeyCode button)
		{
			Host.MoveMouse(Number(words[1]), Number(words[2]));
			Tap(button);
		}

		/// <summary>Carries out one command line; false once the command is quit.</summary>
		public static bool Do(string line)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				return true;
			}
			switch (words[0])
			{
				case "wait":
					Host.Run(Number(words[1]));
					break;
				case "click":
					Click(words, KeyCode.Mouse0);
					break;
				case "rclick":
					Click(words, KeyCode.Mouse1);
					break;
				case "move":
					Host.MoveMouse(Number(words[1]), Number(words[2]));
					Host.Frame();
					break;
				case "key":
					Tap(Enum.Parse<KeyCode>(words[1], true));
					break;
				case "button":
					Host.PressButton(words[1]);
					Host.Frame();
					Host.ReleaseButton(words[1]);
					Host.Frame();
					break;
				case "look":
					Look();
					break;
				case "prefs":
					foreach (var (name, value) in PlayerPrefs.All)
					{
						output($"{name} = {value}");
					}
					break;
				case "load":
					Application.LoadLevel(words[1]);
					Host.Frame();
					break;
				case "quit":
					return false;
				default:
					output($"unknown command: {words[0]} (wait S, click X Y, rclick X Y, move X Y, key NAME, button NAME, look, prefs, load LEVEL, quit)");
					break;
			}
			return true;
		}

		/// <summary>What the last GUI pass drew, back to front, and the live objects.</summary>
		static void Look()
		{
			output("GUI:");
			foreach (GUI.Drawn drawn in GUI.Recorded)
			{
				output("  " + drawn);
			}
			output("Objects:");
			foreach (GameObject g in Host.live.Where(g => g))
			{
				string scripts = string.Join(", ", g.GetComponents(typeof(MonoBehaviour)).Select(Describe));
				Texture texture = g.renderer ? g.renderer.material.mainTexture : null;
				string shows = texture != null ? $" shows {texture.name}" + (g.renderer.enabled ? "" : " (hidden)") : "";
				TextMesh label = g.GetComponent<TextMesh>();
				shows += label != null ? $" text \"{label.text.Replace("\n", " / ")}\"" : "";
				output($"  {g.name} [{g.tag}] {g.transform.position}{(g.active ? "" : " inactive")}{shows}{(scripts.Length > 0 ? " " + scripts : "")}");
			}
		}

		static string Describe(Component script)
			=> script is SpriteBase sprite && sprite.currentClip != null ? $"{script.GetType().Name}({sprite.currentClip})" : script.GetType().Name;
	}
}
