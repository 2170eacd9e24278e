/*
 * Runs whole battles on waits. Level 2 lasts 50 seconds, so at 40 seconds nothing is saved yet and
 * after 51 the win is saved. A win raises Level_Number and loads the overworld; levels 6 and 8
 * differ in whether the page is called first, and level 3 starts a mini game instead.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>How a battle ends: its clock runs out, or an orc gets through.</summary>
	public class LevelEndTests : PlayerTest
	{
		[Fact]
		public void When_the_clock_runs_out_the_level_is_won_saved_and_the_map_loads()
		{
			ingame_buttons battle = Battle(2, 1000, KnightCard);
			Do("wait 40");
			Assert.InRange(battle.theLevelTime, 9f, 11f);
			Assert.Equal(2, PlayerPrefs.GetInt("Level_Number"));
			Do("wait 11");
			Assert.Equal(3, PlayerPrefs.GetInt("Level_Number"));
			Assert.True(PlayerPrefs.GetInt("Final_Score") >= 1000);
			Assert.Contains("LoadLevel overworld", Log);
		}

		[Fact]
		public void A_won_level_6_asks_the_page_to_go_back_to_the_overworld()
		{
			Battle(6, 1000, KnightCard);
			Do("wait 52");
			Assert.Equal(7, PlayerPrefs.GetInt("Level_Number"));
			Assert.Contains("ExternalCall ResetCastleUnlockContext()", Log);
			Assert.Contains("LoadLevel overworld", Log);
		}

		[Fact]
		public void A_won_level_8_loads_the_overworld_itself_without_the_page()
		{
			Battle(8, 1000, KnightCard);
			Do("wait 52");
			Assert.Equal(9, PlayerPrefs.GetInt("Level_Number"));
			Assert.DoesNotContain("ExternalCall ResetCastleUnlockContext()", Log);
			Assert.Contains("LoadLevel overworld", Log);
		}

		[Fact]
		public void A_mini_game_level_starts_its_mini_game_when_won()
		{
			ingame_buttons battle = Battle(3, 1000, KnightCard);
			Do("wait 51");
			Assert.Equal(1, battle.miniGame);
			Assert.Equal(0, battle.mini_Game_Type);
			Assert.Equal(3, PlayerPrefs.GetInt("Level_Number"));
			// The mini game leaves Level_Number at 3 and switches to minigame_music.
			Assert.Contains("Play minigame_music on MainScene (loop)", Log);
		}

		[Fact]
		public void Game_over_stops_the_waves_and_plays_the_defeat()
		{
			ingame_buttons battle = Battle(2, 1000, KnightCard);
			Do("wait 6");
			battle.SendMessage("Game_Over");
			// After Game_Over the tagged orc count stays frozen for 20 seconds and the defeat tune
			// plays.
			int orcs = GameObject.FindGameObjectsWithTag("InimigosMontados").Length;
			Do("wait 20");
			Assert.Equal(orcs, GameObject.FindGameObjectsWithTag("InimigosMontados").Length);
			Assert.Contains("Play defeat_tune on MainScene", Log);
			Assert.True(battle.theLevelTime > 20f);
		}
	}
}
