using System;
using System.Linq;
using UnityEngine;

namespace Player
{
	/// <summary>
	/// The level table: each level index or name that the game loads gives the objects of that
	/// screen. Names that the code spells differently for one screen point to it.
	/// </summary>
	public static class Levels
	{
		static readonly (string[] keys, Action<Scene> build)[] table =
		{
			(new[] { "0", "logos" }, Splash),
			(new[] { "1", "01-main_menu", "main_menu", "Menu" }, MainMenu),
			(new[] { "2", "3", "10", "game_scene" }, Battle),
			(new[] { "7" }, BuyScreen),
		};

		/// <summary>Builds the screen of a level into the live scene, or says that there is none.</summary>
		public static void Load(object level)
		{
			string key = level.ToString();
			var entry = table.FirstOrDefault(e => e.keys.Contains(key));
			if (entry.build == null)
			{
				Host.Print($"Level {key}: this project has no screen for it");
				return;
			}
			var scene = new Scene();
			entry.build(scene);
			scene.Open();
		}

		/// <summary>The splash: logos fades its two logos in and out, then loads the menu.</summary>
		static void Splash(Scene scene)
		{
			scene.Camera(5f);
			scene.Add("logos", "Untagged", typeof(logos));
		}

		static void MainMenu(Scene scene)
		{
			scene.Camera(5f);
			scene.Add("main_menu", "Untagged", typeof(main_menu));
		}

		/// <summary>
		/// The battle scene: one object, tagged MainScene, carries the army setup (SelectArmy, its
		/// first page) and the battle (ingame_buttons); audio2 is its sound relay.
		/// </summary>
		static void Battle(Scene scene)
		{
			scene.Camera(5f);
			scene.Add("MainScene", "MainScene", typeof(SelectArmy), typeof(ingame_buttons));
			scene.Add("audio2", "Untagged", typeof(audioBackup));
		}

		/// <summary>The buy screen, which the menu's exit loads: buyme blinks its label and arrow.</summary>
		static void BuyScreen(Scene scene)
		{
			scene.Camera(5f);
			scene.Add("buyme", "Untagged", typeof(buyme));
		}
	}
}
