/*
 * Plays the battle scene from Go through unit placement. Battle(level, cash, cards) starts a
 * level, and typed waits, clicks, moves and right clicks drive it. Results are read from
 * ingame_buttons fields, live objects and the Log. Orcs are found by the InimigosMontados tag, so
 * an empty result means no orc is on the field.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The battle: started from the army setup's Go, played on typed clicks.</summary>
	public class BattleTests : PlayerTest
	{
		static GameObject[] Orcs => GameObject.FindGameObjectsWithTag("InimigosMontados");

		[Fact]
		public void Go_starts_the_level_with_its_time_music_scenery_catapults_shields_and_first_wave()
		{
			ingame_buttons battle = Battle(2, 1000, KnightCard);
			// Level 2 lasts 50 seconds, lays five catapults and shows button3 on shield1 before
			// any wave.
			Assert.Equal(50f, battle.theLevelTime);
			Assert.Contains("Play music1 on MainScene (loop)", Log);
			Assert.True(battle.game_fundo.renderer.enabled);
			Assert.Equal(5, Host.live.Count(g => g && g.name == "Catapulta(Clone)"));
			Assert.Equal("button3", battle.shield1.renderer.material.mainTexture.name);
			Assert.Empty(Orcs);

			// The first orc appears within 5.5 seconds at x 14 to 15. Over the next 4 seconds it
			// walks left by 0.3 to 2.5 units, and its z still equals OriginalZ, so it stays in its
			// lane.
			Do("wait 5.5");
			GameObject orc = Assert.Single(Orcs);
			float x = orc.transform.position.x;
			Assert.InRange(x, 14f, 15f);
			Do("wait 4");
			Assert.InRange(orc.transform.position.x, x - 2.5f, x - 0.3f);
			Assert.Equal(orc.transform.position.z, orc.GetComponent<moveOrcSoldier>().OriginalZ);
		}

		[Fact]
		public void Level_one_holds_the_orcs_back_until_its_tutorial_ends()
		{
			ArmySetup(1, 400);
			// The setup tutorial is walked to its end, with a knight added and removed, before a
			// knight is added again and Go is pressed.
			Do(Enumerable.Repeat("button JUMP", 5).ToArray());
			Do("click " + KnightCard, "click 875 610", "button JUMP", "button JUMP", "click 250 50");
			Do("button JUMP", "button JUMP", "button JUMP", "click " + KnightCard, "click 875 610", "move 880 710", "click 880 710");
			ingame_buttons battle = Find<ingame_buttons>();
			Assert.Equal(1, battle.play_the_tutorial);
			Assert.Contains("\"Hello, I'm Squeeb, I'm your friend and i'm here to help.\"", Drawn);

			// No orc comes in 12 seconds while the battle tutorial runs. Nine clicks at 500 400
			// page through it, then canSpawn is 1 and orcs arrive within 10 seconds.
			Do("wait 12");
			Assert.Empty(Orcs);
			Do(Enumerable.Repeat("click 500 400", 9).ToArray());
			Assert.Equal(0, battle.play_the_tutorial);
			Assert.Equal(1, battle.canSpawn);
			Do("wait 10");
			Assert.NotEmpty(Orcs);
		}

		[Fact]
		public void The_battle_draws_its_buttons_and_cursor_only_once_the_level_has_started()
		{
			ArmySetup(2, 1000);
			Assert.DoesNotContain("infinite_sign", Drawn);
			Go(KnightCard);
			Assert.Contains(GUI.Recorded, d => d.what == "infinite_sign" && d.rect.x == 270);
			Assert.Contains("gameCursor", Drawn);
		}

		[Fact]
		public void A_unit_button_refuses_while_recharging_and_starts_placement_once_recharged()
		{
			ingame_buttons battle = Battle(2, 1000, KnightCard);
			// One second in, slot 1's unit is still recharging: its button at 250 40 plays
			// error_audio and placing_unit stays -1. After 17 more seconds knightActivo is 1 and
			// the same click starts placing UnitType 3.
			Do("wait 1", "click 250 40");
			Assert.Contains("PlayOneShot error_audio on audio2", Log);
			Assert.Equal(-1, battle.placing_unit);

			Do("wait 17");
			Assert.Equal(1, battle.knightActivo);
			Do("click 250 40");
			Assert.Equal(1, battle.placing_unit);
			Assert.Equal(3, battle.UnitType);
			Assert.Contains("PlayOneShot select_audio on audio2", Log);
		}

		[Fact]
		public void Placing_a_unit_puts_it_on_the_cell_marks_the_cell_and_tells_it_its_row_and_column()
		{
			ingame_buttons battle = Battle(2, 1000, KnightCard);
			// Columns are 103 pixels wide, so x 565 falls in column 5 (515 to 618). Its world x is
			// -11.5 + 5 * 2.22 = -0.6.
			Do("wait 17", "click 250 40", "move 565 448");
			Assert.Equal(-11.5f + 5 * 2.22f, battle.knight_trans.transform.position.x, 2);
			// Row y 448 is (6 - 3) * 128 + 64, the middle of the row at z 30. Placing marks
			// ActiveHumans3[5], tells the knight column 5 and row 3, and spends the recharge, so
			// knightActivo drops to 0.
			Do("click 565 448");
			GameObject knight = GameObject.Find("knight(Clone)");
			Assert.Equal(30f, knight.transform.position.z);
			Assert.Equal(1, battle.ActiveHumans3[5]);
			var weapon = knight.GetComponent<colisions_closeCombat>();
			Assert.Equal((5, 3), (weapon.posX, weapon.posY));
			Assert.Equal(0, battle.knightActivo);
		}

		[Fact]
		public void A_right_click_cancels_the_placement()
		{
			ingame_buttons battle = Battle(2, 1000, KnightCard);
			// A right click drops the placement and clears UnitType, so the later left click on
			// the same cell places nothing.
			Do("wait 17", "click 250 40", "move 565 448", "rclick 565 448");
			Assert.Equal(-1, battle.placing_unit);
			Assert.Equal(0, battle.UnitType);
			Do("click 565 448");
			Assert.Null(GameObject.Find("knight(Clone)"));
		}

		[Fact]
		public void A_placed_tool_costs_its_price_and_learns_its_lane()
		{
			ingame_buttons battle = Battle(7, 1000, "555 690");
			// 565 704 is column 5 on row 1, since (6 - 1) * 128 + 64 = 704, the lane at z 10. The
			// tool costs 300, so 1000 becomes 700, and its Array_Value and Array_Pos match that
			// lane's 10 and column 5.
			Do("wait 21", "click 250 40", "move 565 704", "click 565 704");
			Assert.Equal(700, battle.TotalCash);
			Bomb bomb = Find<Bomb>();
			Assert.Equal((10, 5), (bomb.Array_Value, bomb.Array_Pos));
		}

		[Fact]
		public void A_bomb_on_a_taken_cell_ends_the_placement_and_the_cell_stays_taken()
		{
			ingame_buttons battle = Battle(7, 1000, KnightCard, "555 690");
			// The knight takes column 5 on row 3 first, then the button at 356 40 is aimed at that
			// same cell.
			Do("wait 21", "click 250 40", "move 565 448", "click 565 448", "click 356 40", "move 565 448");
			int cash = battle.TotalCash;
			Do("click 565 448", "wait 0.5");
			// The bomb still costs 300, but it ends the placement without making a superBomb, and
			// the cell keeps its 1.
			Assert.Equal(cash - 300, battle.TotalCash);
			Assert.Equal((-1, 1), (battle.placing_unit, battle.ActiveHumans3[5]));
			Assert.Null(Find<superBomb>());
		}
	}
}
