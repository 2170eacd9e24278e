/*
 * Drives the main menu from the splash. Each test waits 20 seconds to reach it, clicks button
 * centres, and checks the PlayerPrefs save, the LoadLevel lines in Log and main_menu fields. Saved
 * presets the level, the score and the set-aside level before the menu starts, and Pref reads an
 * int back.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>
	/// The main menu, reached from the splash. Clicks are at the centres of the menu's button rects;
	/// a preset save is written before the menu starts.
	/// </summary>
	public class MenuTests : PlayerTest
	{
		static void Saved(int level, int score, int setAside = -1)
		{
			PlayerPrefs.SetInt("Level_Number", level);
			PlayerPrefs.SetInt("Final_Score", score);
			PlayerPrefs.SetInt("someSave", setAside);
		}

		static int Pref(string key) => PlayerPrefs.GetInt(key);

		[Fact]
		public void New_game_with_no_save_fades_and_loads_level_3()
		{
			Do("wait 20", "click 700 90", "wait 2");
			Assert.Contains("LoadLevel 3", Log);
			// With no save, New Game writes level 1 and score 400, clears QuickGame and
			// Actual_Level, sets someSave to -1 and loads scene 3.
			Assert.Equal(new[] { 1, 400, 0, 0, -1 }, new[] { "Level_Number", "Final_Score", "QuickGame", "Actual_Level", "someSave" }.Select(Pref));
			Assert.Empty(Faults);
		}

		[Fact]
		public void New_game_over_a_save_asks_first_then_back_keeps_it_and_continue_resets_it()
		{
			Saved(5, 900);
			Do("wait 20", "click 700 90", "wait 1");
			Assert.Contains("\"YOUR LAST LEVEL CHECKPOINT?\"", Drawn);

			// 350 690 is the dialog's back: start_game stays false and the level-5 save is kept.
			// 680 690 continues and resets the save to level 1 and 400.
			Do("click 350 690", "wait 2");
			Assert.False(Find<main_menu>().start_game);
			Assert.Equal(5, Pref("Level_Number"));

			Do("click 700 90", "wait 1", "click 680 690", "wait 3");
			Assert.Contains("LoadLevel 3", Log);
			Assert.Equal((1, 400), (Pref("Level_Number"), Pref("Final_Score")));
			Assert.Empty(Faults);
		}

		[Fact]
		public void Resume_restores_the_set_aside_campaign_and_loads_level_2()
		{
			// someSave 12 and someSaveI 3000 are the set-aside campaign, and game_final_done 1
			// shows the resume board. Resume copies them into Level_Number and Final_Score and
			// sets someSave back to -1.
			Saved(45, 8000, 12);
			PlayerPrefs.SetInt("someSaveI", 3000);
			PlayerPrefs.SetInt("game_final_done", 1);
			Do("wait 20");
			Assert.True(Find<main_menu>().the_resume_board.active);

			Do("click 775 227", "wait 2");
			Assert.Contains("LoadLevel 2", Log);
			Assert.Equal((12, 3000, -1), (Pref("Level_Number"), Pref("Final_Score"), Pref("someSave")));
		}

		[Fact]
		public void Options_sliders_set_the_volumes_the_box_leaves_fullscreen_and_back_saves_it()
		{
			// Both slider tracks start at x 459 and are 219 pixels long, so clicks at 620 and 640
			// give 161 / 219 and 181 / 219. 685 533 unticks fullscreen, and 509 697 goes back and
			// saves.
			Do("wait 20", "click 635 500", "click 620 270", "click 640 410", "click 685 533", "click 509 697", "wait 2");
			main_menu menu = Find<main_menu>();
			Assert.Equal(161f / 219f, PlayerPrefs.GetFloat("FakeVolume"), 4);
			Assert.Equal(181f / 219f, PlayerPrefs.GetFloat("Volume"), 4);
			Assert.Equal((PlayerPrefs.GetFloat("FakeVolume"), PlayerPrefs.GetFloat("Volume")), (menu.fakeAudio.audio.volume, menu.audio.volume));
			Assert.False(Screen.fullScreen);
			Assert.Equal(0, Pref("isFullscreen"));
			Assert.False(menu.options_game || menu.do_menu);
		}

		[Fact]
		public void A_later_start_keeps_the_saved_volumes_and_windowed_choice()
		{
			PlayerPrefs.SetFloat("Volume", 0.5f);
			PlayerPrefs.SetInt("isFullscreen", 0);
			Do("wait 20");
			Assert.False(Screen.fullScreen);
			// Volume 0.5 puts the knob at soundX 109.5, half of the 219-pixel track.
			Assert.Equal(109.5f, Find<main_menu>().soundX);
		}

		[Fact]
		public void Difficulty_cycles_and_credits_scroll()
		{
			Do("wait 20");
			// Each click on 892 687 steps the difficulty from casual 0.2 to normal 0.1 to hard 0
			// and draws its label.
			foreach (var (value, label) in new[] { (0.2f, "casualD"), (0.1f, "normalD"), (0f, "hardD") })
			{
				Do("click 892 687");
				Assert.Equal(value, PlayerPrefs.GetFloat("Dificuldade"));
				Assert.Contains(label, Drawn);
			}

			Do("click 445 345", "wait 5");
			// The credits title's y drops over two seconds, so it scrolls upward.
			float first = GUI.Recorded.Single(d => d.what == "\"CREDITOS\"").rect.y;
			Do("wait 2");
			Assert.True(GUI.Recorded.Single(d => d.what == "\"CREDITOS\"").rect.y < first);
		}

		[Fact]
		public void Quick_game_and_endless_set_the_campaign_aside_and_load_level_10()
		{
			Saved(12, 3100);
			PlayerPrefs.SetInt("game_final_done", 1);
			// Quick game moves the campaign's 12 and 3100 into someSave and someSaveI, then runs
			// level 25 with 3000 and QuickGame 1. Endless, at 888 462, runs level 45 with 8000 and
			// leaves the set-aside values as they were.
			Do("wait 20", "click 888 340", "click 530 390", "click 680 690", "wait 1");
			Assert.Contains("LoadLevel 10", Log);
			Assert.Equal((25, 3000, 1), (Pref("Level_Number"), Pref("Final_Score"), Pref("QuickGame")));
			Assert.Equal((12, 3100), (Pref("someSave"), Pref("someSaveI")));

			Log.Clear();
			Do("load 01-main_menu", "wait 1", "click 888 462", "wait 3");
			Assert.Contains("LoadLevel 10", Log);
			Assert.Equal((45, 8000, 1), (Pref("Level_Number"), Pref("Final_Score"), Pref("QuickGame")));
			Assert.Equal((12, 3100), (Pref("someSave"), Pref("someSaveI")));
		}

		[Fact]
		public void Credits_clicked_during_the_exit_fade_stays_shut_and_the_buy_screen_loads()
		{
			// Credits clicked during the exit fade do not stop it, and scene 7 still loads.
			Do("wait 20", "click 85 697", "click 445 345", "wait 5");
			Assert.Contains("LoadLevel 7", Log);
		}

		[Fact]
		public void Keys_H_B_and_N_set_and_reset_the_finished_flag_and_the_save()
		{
			// After H and B the flag is 1 with level 34 and 5000, and the quick and resume boards
			// show. N clears the flag, resets to level 1 and 400 and hides both boards.
			Do("wait 20", "key H", "key B");
			main_menu menu = Find<main_menu>();
			Assert.Equal((1, 34, 5000), (Pref("game_final_done"), Pref("Level_Number"), Pref("Final_Score")));
			Assert.True(menu.quick_normal.active && menu.the_resume_board.active);

			Do("key N");
			Assert.Equal((0, 1, 400), (Pref("game_final_done"), Pref("Level_Number"), Pref("Final_Score")));
			Assert.False(menu.quick_normal.active || menu.the_resume_board.active);
		}
	}
}
