using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>
	/// Each test starts the Player afresh at level 0, with its own PlayerPrefs file, and types
	/// commands as a user would.
	/// </summary>
	public abstract class PlayerTest : IDisposable
	{
		readonly string prefsFile = Path.GetTempFileName();

		/// <summary>What the commands printed.</summary>
		protected readonly List<string> printed = new List<string>();

		protected PlayerTest()
		{
			File.WriteAllText(prefsFile, "");
			Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefsFile);
			Host.output = null;
			Session.output = printed.Add;
			UnityEngine.Random.seed = 7;
			Session.Start();
		}

		public void Dispose() => File.Delete(prefsFile);

		protected void Do(params string[] commands)
		{
			foreach (string command in commands)
			{
				Session.Do(command);
			}
		}

		/// <summary>The engine's event lines so far.</summary>
		protected static List<string> Log => Host.log;

		/// <summary>The textures or texts drawn on the last GUI pass.</summary>
		protected static List<string> Drawn => GUI.Recorded.Select(d => d.what).ToList();

		/// <summary>Errors and exceptions that the engine logged while the game ran.</summary>
		protected static List<string> Faults => Host.log.Where(l => l.StartsWith("Error") || l.Contains("Exception:")).ToList();

		/// <summary>Loads the battle scene with a save of that level and cash, as Resume loads it: the army setup page.</summary>
		protected SelectArmy ArmySetup(int level, int cash)
		{
			PlayerPrefs.SetInt("Level_Number", level);
			PlayerPrefs.SetInt("Final_Score", cash);
			Do("load 2", "wait 0.5");
			return Find<SelectArmy>();
		}

		/// <summary>On the army setup page, buys the cards clicked and presses Go.</summary>
		protected ingame_buttons Go(params string[] cards)
		{
			foreach (string card in cards)
			{
				Do("click " + card, "click 875 610");
			}
			Do("move 880 710", "click 880 710");
			return Find<ingame_buttons>();
		}

		/// <summary>Loads the battle scene at a level, buys the cards clicked, and presses Go.</summary>
		protected ingame_buttons Battle(int level, int cash, params string[] cards)
		{
			ArmySetup(level, cash);
			return Go(cards);
		}

		protected const string KnightCard = "70 180";

		protected static T Find<T>() where T : Component => Host.live.Select(g => g.GetComponent<T>()).FirstOrDefault(c => c != null);
	}
}
