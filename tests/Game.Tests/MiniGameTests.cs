using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The mini-games that a won level 3, 5 or 7 starts: three pages of objectives, the game on
	/// clicks and its buttons, its page at the end, and the save and the next screen on a click.
	/// </summary>
	public class MiniGameTests : PlayerTest
	{
		/// <summary>Wins the level as a player would and clicks through the objectives pages.</summary>
		ingame_buttons MiniGame(int level)
		{
			ingame_buttons battle = Battle(level, 1000, KnightCard);
			Do("wait 51", "click 220 400", "wait 1", "click 220 400", "wait 1");
			Assert.Equal(1, battle.info_mini_window);
			return battle;
		}

		/// <summary>The GUI point at which an object shows.</summary>
		static string At(GameObject g)
		{
			Vector3 p = Camera.main.WorldToScreenPoint(g.transform.position);
			return $"click {p.x:0} {768 - p.y:0}";
		}

		[Fact]
		public void Tower_shooting_scores_each_archer_shot_and_ends_on_its_page_when_its_time_is_out()
		{
			ingame_buttons battle = MiniGame(3);
			Assert.Empty(GameObject.FindGameObjectsWithTag("InimigosMontados"));
			Do("wait 3");
			int cash = battle.TotalCash;
			GameObject archer = GameObject.FindGameObjectsWithTag(Tags.enemy1).OrderBy(a => a.transform.position.z).First();
			// One shot in 2 seconds: a click 1.5 s after a shot does not fire.
			Do(At(archer), "wait 1.5", At(archer));
			Assert.Equal(cash + 30, battle.TotalCash);
			Do("wait 1", At(archer));
			Assert.Equal(cash + 60, battle.TotalCash);
			Assert.Contains("SendMessage hit has no receiver!", Log);

			// The clock loses 0.2 a second on each frame's repaint pass alone: 21 lasts 105 seconds.
			Do("wait 50");
			Assert.DoesNotContain("\"Congratulations, by defeating the Ogres\"", Drawn);
			Do("wait 55");
			Assert.Contains("\"Congratulations, by defeating the Ogres\"", Drawn);
			Assert.DoesNotContain("Play defeat_tune on MainScene", Log);
			Do("click 220 400", "wait 1");
			Assert.Equal(4, PlayerPrefs.GetInt("Level_Number"));
			Assert.Equal(cash + 60, PlayerPrefs.GetInt("Final_Score"));
			Assert.Contains("LoadLevel LoadingTut", Log);
		}

		[Fact]
		public void Mole_game_drops_its_anvils_scores_a_clicked_orc_and_ends_on_its_page_when_its_time_is_out()
		{
			ingame_buttons battle = MiniGame(5);
			Do("click 115 400");
			Assert.Equal(1, battle.wackAnvil[0]);
			Do("wait 3");
			Assert.Equal(0, battle.wackAnvil[0]);
			Assert.Contains("Play anvil_impact on One shot audio", Log);

			int cash = battle.TotalCash;
			GameObject orc = null;
			for (int i = 0; i < 100 && !orc; i++)
			{
				Do("wait 0.1");
				orc = GameObject.FindGameObjectsWithTag(Tags.bomba).FirstOrDefault(m => m.transform.position.y > -4.5f && Mathf.Abs(m.transform.position.x) < 6f);
			}
			Do(At(orc));
			Assert.Equal(cash + 30, battle.TotalCash);
			Assert.False(orc);

			Do("wait 55");
			Assert.DoesNotContain("\"Congratulations, by defeating the Ogres\"", Drawn);
			Do("wait 50");
			Assert.Contains("\"Congratulations, by defeating the Ogres\"", Drawn);
			Do("click 220 400", "wait 1");
			Assert.Equal(6, PlayerPrefs.GetInt("Level_Number"));
			Assert.Contains("LoadLevel LoadingTut", Log);
		}

		[Fact]
		public void Lane_game_spawns_its_lanes_steers_on_its_arrows_and_pays_its_win_on_its_page()
		{
			ingame_buttons battle = MiniGame(7);
			Do("click 876 645", "wait 3");
			Assert.Contains("SendMessage goLeft has no receiver!", Log);
			Assert.NotEmpty(GameObject.FindGameObjectsWithTag("GrabTarget"));

			// The runner's own script, which ends the run, is not in the tree: this is its message.
			int cash = battle.TotalCash;
			battle.SendMessage("minigameOver");
			Do("wait 2.5");
			Assert.Contains("\"Congratulations, you Win!\"", Drawn);
			Assert.Equal(cash + 1030, battle.TotalCash);
			Do("click 220 400", "wait 1");
			Assert.Equal(8, PlayerPrefs.GetInt("Level_Number"));
			Assert.Equal(cash + 1030, PlayerPrefs.GetInt("Final_Score"));
			Assert.Contains("LoadLevel TheEnd", Log);
		}
	}
}
