/*
 * Drives the war room from a save at level 2 or 3: its tutorial, the medal board and popups, the
 * book and messages, and the ways out to the next battle and the menu.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The war room, reached from the army setup's menu corner after level 1.</summary>
	public class WarRoomTests : PlayerTest
	{
		/// <summary>
		/// Seeds a save with 1000 cash, 60 catapult kills and both volumes, loads the battle scene,
		/// then clicks its menu corner to reach the room.
		/// </summary>
		warRoom Arrive(int level)
		{
			PlayerPrefs.SetInt("Level_Number", level);
			PlayerPrefs.SetInt("Final_Score", 1000);
			PlayerPrefs.SetInt("num_kills_catapult", 60);
			PlayerPrefs.SetFloat("Volume", 0.5f);
			PlayerPrefs.SetFloat("FakeVolume", 0.25f);
			Do("load 2", "wait 0.5", "click 80 50", "wait 0.5");
			return Find<warRoom>();
		}

		[Fact]
		public void The_first_arrival_after_level_one_runs_the_tutorial_and_the_room_leads_to_the_next_battle()
		{
			warRoom room = Arrive(2);
			Assert.Contains("LoadLevel Levels", Log);
			Assert.Contains("\"Greetings Officer!\"", Drawn);
			// The catapult kill counter, seeded at 60, reads 0 after this first arrival at level
			// 2.
			Assert.Equal(0, PlayerPrefs.GetInt("num_kills_catapult"));
			Assert.Equal(new[] { 0.5f, 0.25f }, new[] { room.audio.volume, room.fakeAudio.audio.volume });
			// Seven clicks page through the tutorial to its end.
			for (int page = 1; page < 8; page++)
			{
				Do("click 500 500");
			}
			Assert.Equal(0, room.play_tutorial);
			Do("click 100 100", "wait 0.5");
			Assert.Contains("LoadLevel game_scene", Log);
			Assert.Equal(2, Find<SelectArmy>().GAME_LEVEL);
		}

		[Fact]
		public void The_medal_board_lights_each_medal_from_its_counter_and_a_medal_click_opens_its_popup()
		{
			warRoom room = Arrive(3);
			Do("click 950 150", "wait 0.1");
			// With 60 catapult kills, the 50-kill medal is drawn at full red and the 300-kill
			// medal at half.
			Assert.Equal(1f, GUI.Recorded.Last(d => d.what == "kills_50_w_catapult").color.r);
			Assert.Equal(0.5f, GUI.Recorded.Last(d => d.what == "kills_300_w_catapult").color.r);
			Do("click 470 450");
			Assert.Equal(11, room.Achiev);
			Assert.Contains("SmallAchiev_Texture", Drawn);
			Do("click 500 650");
			Assert.False(room.Small_Achiev);
			Do("click 500 30", "wait 0.1");
			Assert.Equal(0, room.achievement_on);
		}

		[Fact]
		public void The_book_turns_no_further_back_than_page_one_the_messages_show_the_letter_of_the_level_and_the_menu_is_reached()
		{
			warRoom room = Arrive(3);
			// Opening the book, then one click back and one forward, leaves page 2, so back did
			// not go below page one.
			Do("click 800 680", "wait 0.1", "click 200 620", "click 850 620", "wait 0.1");
			Assert.Equal(2, room.numPage);
			Assert.True(room.orc_soldier2.active);
			Assert.False(room.orc_soldier1.active);
			Do("click 500 30", "click 100 650");
			Assert.Equal(new[] { 1, 0, 1 }, new[] { room.numPage, room.enciclopedia_on, room.messages_on });
			Assert.Contains("\"O orc zen\"", Drawn);
			Do("click 500 400", "click 400 700", "wait 0.5");
			Assert.Contains("LoadLevel main_menu", Log);
		}
	}
}
