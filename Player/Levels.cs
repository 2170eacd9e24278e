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
			(new[] { "3" }, StoryMap),
			(new[] { "2", "10", "game_scene" }, Battle),
			(new[] { "7" }, BuyScreen),
			(new[] { "overworld", "Levels", "map_castaway" }, WarRoom),
			(new[] { "Demo" }, SpriteDemo),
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

		/// <summary>
		/// The hosting web page's functions: ResetCastleUnlockContext goes back to the overworld
		/// map; the others only print.
		/// </summary>
		public static void PageCall(string function)
		{
			if (function == "ResetCastleUnlockContext")
			{
				Application.LoadLevel("overworld");
			}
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
		/// first page) and the battle (ingame_buttons, whose mini-games look through the camera);
		/// audio2 is its sound relay.
		/// </summary>
		static void Battle(Scene scene)
		{
			GameObject camera = scene.Camera(5f);
			scene.Add("MainScene", "MainScene", typeof(SelectArmy), typeof(ingame_buttons)).GetComponent<ingame_buttons>().MainCamera = camera.camera;
			scene.Add("audio2", "Untagged", typeof(audioBackup));
			// The tower shooting's spawn points, near lane low and far lane high, behind its lanes.
			foreach (var (marker, x, y) in new[] { ("line1_1", -3f, -3f), ("line2_1", -4f, -1.5f), ("line2_2", 1.5f, -1.5f), ("line2_3", 4f, -1.5f), ("line3_1", -2f, 2.5f), ("line3_2", 3f, 2.5f) })
			{
				scene.Placeholder(marker).transform.position = new Vector3(x, y, 50f);
			}
		}

		/// <summary>
		/// New Game's battle scene, which always opens on level 1: the story map (Mapa, on the
		/// battle object beside the army setup) plays first over its two drifting clouds.
		/// </summary>
		static void StoryMap(Scene scene)
		{
			Battle(scene);
			scene.Placeholder("MainScene").AddComponent(typeof(Mapa));
			scene.Add("nuvem1", "Untagged", typeof(move_nuvens));
			scene.Add("nuvem2", "Untagged", typeof(move_nuvens));
		}

		/// <summary>
		/// The war room, where the battle's win goes and the army setup's menu corner leads after
		/// level 1: warRoom draws its hot spots, tutorial, encyclopedia, medal board and messages.
		/// The book's models wait inactive until their page places one.
		/// </summary>
		static void WarRoom(Scene scene)
		{
			scene.Camera(5f);
			scene.Add("warRoom", "Untagged", typeof(warRoom));
			foreach (string model in new[] { "heli1", "heli2", "dragon1", "dragon2", "dragon3", "orc_soldier1", "orc_soldier2", "ogre1", "ogre2", "shield1", "shield2", "archer1", "archer2", "armored1", "armored2" })
			{
				scene.Add(model, "Untagged").active = false;
			}
		}

		/// <summary>The buy screen, which the menu's exit loads: buyme blinks its label and arrow.</summary>
		static void BuyScreen(Scene scene)
		{
			scene.Camera(5f);
			scene.Add("buyme", "Untagged", typeof(buyme));
		}

		/// <summary>
		/// The sprite package's sample screen: Demo with a sprite that takes a random pose every
		/// second under its label, a sprite whose frames differ in size and whose box collider
		/// follows it, and a funky sprite that chains "Look up" and "Munch".
		/// </summary>
		static void SpriteDemo(Scene scene)
		{
			scene.Camera(5f);
			var demo = scene.Add("Demo", "Untagged", typeof(Demo)).GetComponent<Demo>();
			demo.posedSprite = AddSprite(scene, "posedSprite", -3f, Clip("Pose 1", -1, 32), Clip("Pose 2", -1, 32), Clip("Pose 3", -1, 32), Clip("Pose 4", -1, 32));
			demo.resizingSprite = AddSprite(scene, "resizingSprite", 0f, Clip("Grow", -1, 32, 64, 96));
			demo.resizingSprite.autoResize = true;
			demo.funkySprite = AddSprite(scene, "funkySprite", 3f, Clip("Look up", 0, 32, 32, 32, 32), Clip("Munch", 0, 32, 32, 32, 32, 32, 32));
			demo.funkySprite.playAnimOnStart = false;
			demo.posedSpriteLabel = scene.Add("posedSpriteLabel", "Untagged").AddComponent<TextMesh>();
			demo.posedSpriteLabel.text = "Posed sprite";
		}

		static PackedSprite AddSprite(Scene scene, string name, float x, params TextureAnim[] clips)
		{
			GameObject g = scene.Add(name, "Untagged", typeof(PackedSprite));
			g.transform.position = new Vector3(x, 0f, 0f);
			var sprite = g.GetComponent<PackedSprite>();
			sprite.animations = clips;
			sprite.playAnimOnStart = true;
			return sprite;
		}

		/// <summary>A clip of square frames, one texture of each size in pixels; -1 cycles loops for ever.</summary>
		static TextureAnim Clip(string name, int loopCycles, params int[] sizes) => new TextureAnim
		{
			name = name,
			loopCycles = loopCycles,
			frames = sizes.Select((size, i) => new Texture2D(size, size) { name = $"{name} {i + 1}" }).ToArray(),
		};
	}
}
