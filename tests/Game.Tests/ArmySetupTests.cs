/*
 * Drives the army setup page through the shared player harness. Each test builds the page with
 * ArmySetup(level, cash), feeds it typed clicks, pointer moves and JUMP presses through Do, then
 * checks SelectArmy fields, the recorded draws in Drawn and the Log. The clicks are screen
 * positions: a card is clicked first, 875 610 then adds it, 250 50 removes slot 1, 880 710 is Go
 * and 80 50 is the menu corner.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The army setup page of the battle scene, loaded as the menu's Resume loads it (New Game's opens on the story map first).</summary>
	public class ArmySetupTests : PlayerTest
	{
		[Fact]
		public void Start_reads_the_menus_save_and_unlocks_the_cards_of_that_level()
		{
			SelectArmy army = ArmySetup(2, 1000);
			Assert.Equal(2, army.GAME_LEVEL);
			Assert.Equal(1000, army.PlayerCash);
			// At level 2 the archer card reads 1, meaning unlocked, and the axe knight card reads
			// 0, meaning still locked.
			Assert.Equal(1, army.archer_simple);
			Assert.Equal(0, army.knight_simple_with_axe);
			// Drawn keeps drawn text inside its quotes, so the cash label is matched with them.
			Assert.Contains("\"1000\"", Drawn);
			Assert.Contains("Play menus_music on MainScene (loop)", Log);
		}

		[Fact]
		public void A_card_click_selects_the_unit_and_a_locked_card_stays_locked()
		{
			SelectArmy army = ArmySetup(2, 1000);
			// The card at 670 180 selects unit 2. The card at 200 190 is still locked at level 2,
			// so the selection stays at 2 and the locked picture is drawn.
			Do("click 670 180");
			Assert.Equal(2, army.UnitSelected);
			Assert.Contains("\"Knight Paladin\"", Drawn);
			Do("click 200 190");
			Assert.Equal(2, army.UnitSelected);
			Assert.Contains("locked_soldier", Drawn);
		}

		[Fact]
		public void Add_fills_the_next_slot_takes_the_price_and_draws_its_portrait()
		{
			SelectArmy army = ArmySetup(2, 1000);
			Do("click 70 180", "click 875 610", "click 670 180", "click 875 610");
			// Slots fill in click order: slot 1 gets the 70 180 card's unit 1, and slot 2 gets the
			// 670 180 card's unit 2.
			Assert.Equal(new[] { 1, 2 }, new[] { army.count_1, army.count_2 });
			Assert.Equal(1000 - army.price_archer, army.PlayerCash);
			// Slot portraits sit 104 pixels apart: slot 1 at x 205 and slot 2 at x 309.
			Assert.Contains(GUI.Recorded, d => d.what == "knight_b1" && d.rect.x == 205);
			Assert.Contains(GUI.Recorded, d => d.what == "archer_b1" && d.rect.x == 309);
		}

		[Fact]
		public void Add_without_enough_cash_adds_nothing()
		{
			SelectArmy army = ArmySetup(2, 100);
			Do("click 670 180", "click 875 610");
			// -1 marks an empty slot. With only 100 cash the Add is refused, so slot 1 stays -1
			// and the cash is untouched.
			Assert.Equal(-1, army.count_1);
			Assert.Equal(100, army.PlayerCash);
		}

		[Fact]
		public void Removing_a_slot_refunds_it_and_shifts_the_later_slots_left()
		{
			SelectArmy army = ArmySetup(2, 1000);
			Do("click 670 180", "click 875 610", "click 70 180", "click 875 610");
			// Removing slot 1 refunds it, back to 1000. Slot 2's unit 1 moves into slot 1, slot 2
			// becomes -1 and one unit is counted.
			Do("click 250 50");
			Assert.Equal(new[] { 1, -1 }, new[] { army.count_1, army.count_2 });
			Assert.Equal(1000, army.PlayerCash);
			Assert.Equal(1, army.count_units_selected);
		}

		[Fact]
		public void Level_one_runs_the_tutorial_pages_and_the_steps_they_wait_for()
		{
			SelectArmy army = ArmySetup(1, 400);
			Assert.Contains("\"Welcome! Use the ROCK as your commander.\"", Drawn);
			// Each JUMP turns one tutorial page. Page 6 waits for an Add before it moves to 7.
			Do("button JUMP", "button JUMP", "button JUMP", "button JUMP", "button JUMP", "button JUMP");
			Assert.Equal(6, army.pg);
			Do("click 70 180", "click 875 610");
			Assert.Equal(7, army.pg);
			Do("button JUMP", "button JUMP", "button JUMP");
			Assert.Equal(9, army.pg);
			// Page 9 waits for a slot removal. Three more pages then end the tutorial and clear
			// play_the_tutorial.
			Do("click 250 50", "button JUMP", "button JUMP", "button JUMP");
			Assert.Equal(0, army.play_the_tutorial);
		}

		[Fact]
		public void Go_hands_the_slots_the_cash_and_the_level_to_the_battle()
		{
			SelectArmy army = ArmySetup(2, 1000);
			// The pointer is moved onto Go before the click, as a player's pointer would be.
			Do("click 670 180", "click 875 610", "move 880 710", "click 880 710");
			ingame_buttons battle = Find<ingame_buttons>();
			// The battle gets slot 1 as unit 5 and an empty slot 2. It shows button5 on shield1
			// and starts with 700 cash, which is 1000 less this card's 300.
			Assert.Equal(new[] { 5, -1 }, new[] { battle.box1, battle.box2 });
			Assert.Equal("button5", GameObject.Find("shield1").renderer.material.mainTexture.name);
			Assert.Equal(700, battle.TotalCash);
			Assert.Equal(2, battle.GAME_LEVEL);
			Assert.Equal(0, army.ECRAN_SETUP);
		}

		[Theory]
		[InlineData(1, "LoadLevel Menu")]
		[InlineData(2, "LoadLevel Levels")]
		public void The_menu_corner_leaves_for_the_menu_on_level_one_and_the_levels_after(int level, string loaded)
		{
			ArmySetup(level, 400);
			// 80 50 is the menu corner. Level 1 loads Menu and later levels load Levels.
			Do("click 80 50");
			Assert.Contains(loaded, Log);
		}
	}
}
