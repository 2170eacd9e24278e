/*
 * Plays out combat in battles started by Battle. Units are placed by clicks or put straight from
 * the prefab table, and orcs are found by tag. Most checks loop on short waits up to a fixed
 * bound, so each passes as soon as its condition holds. Unit and walker scripts that differ per
 * prefab are reached by reflection on their fields. A destroyed Unity object converts to false,
 * which is how the Assert.False(object) checks see removal.
 */
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>Units, orcs, shots and tools in a battle started as a player starts it.</summary>
	public class CombatTests : PlayerTest
	{
		static GameObject[] Orcs => GameObject.FindGameObjectsWithTag("InimigosMontados");

		/// <summary>The GUI y of the middle of the row whose lane has this z.</summary>
		static int RowY(float z) => (6 - (int)z / 10) * 128 + 64;

		/// <summary>
		/// Waits for the unit of slot 1 to recharge, then for a live orc between 5 and 10 world units
		/// ahead of the column, and places the unit on that orc's row.
		/// </summary>
		GameObject PlaceAheadOfAnOrc(int column, float wait = 17)
		{
			Do($"wait {wait}");
			// This is the cell x placement uses; column 4, for example, is at -11.5 + 8.88 =
			// -2.62.
			float x = -11.5f + column * 2.22f;
			GameObject orc = null;
			// Up to 80 quarter-second steps, 20 seconds in all, wait for an orc 5 to 10 units
			// ahead. If none comes, orc stays null and the line below throws.
			for (int step = 0; step < 80 && orc == null; step++)
			{
				orc = Orcs.FirstOrDefault(o => o.transform.position.x > x + 5 && o.transform.position.x < x + 10);
				Do("wait 0.25");
			}
			// Column x is column * 103 + 50, the middle of a 103-pixel column. The move before the
			// click sets the placement ghost on the cell.
			Do("click 250 40", $"move {column * 103 + 50} {RowY(orc.transform.position.z)}", $"click {column * 103 + 50} {RowY(orc.transform.position.z)}");
			return orc;
		}

		[Fact]
		public void Orcs_walk_their_lane_and_one_past_the_end_loses_the_game()
		{
			// No unit is placed, so the lone orc walks 1 to 3 units in 2 seconds on a fixed z.
			// Within 40 more seconds it passes the end, is removed, and GameOver becomes 1.
			ingame_buttons battle = Battle(17, 5000, KnightCard);
			Do("wait 9");
			GameObject orc = Orcs.Single();
			float z = orc.transform.position.z;
			float x = orc.transform.position.x;
			Do("wait 2");
			Assert.InRange(x - orc.transform.position.x, 1f, 3f);
			Assert.Equal(z, orc.transform.position.z);
			Do("wait 40");
			Assert.False(orc);
			Assert.Contains("Play defeat_tune on MainScene", Log);
			Assert.Equal(1, battle.GameOver);
		}

		[Fact]
		public void An_orc_that_wades_into_a_water_tile_slows_down_until_it_leaves_the_tile()
		{
			ingame_buttons battle = Battle(14, 5000, "432 697");
			GameObject orc = PlaceAheadOfAnOrc(7);
			Assert.Equal(1, battle.WaterPlaced);
			// The walker class differs by orc kind, so it is the first MonoBehaviour whose type
			// name starts with move. Its Down field is read by reflection, and 1 means the orc is
			// in the water.
			var walker = (MonoBehaviour)orc.GetComponents(typeof(MonoBehaviour)).First(s => s.GetType().Name.StartsWith("move"));
			int Down() => (int)walker.GetType().GetField("Down").GetValue(walker);
			for (int step = 0; step < 60 && Down() == 0; step++)
			{
				Do("wait 0.25");
			}
			Assert.Equal(1, Down());
			float x = orc.transform.position.x;
			Do("wait 1");
			float wading = x - orc.transform.position.x;
			// In water the orc covers 0.1 to 0.7 units a second. Once Down leaves 1, it must cover
			// at least 0.1 more than that.
			Assert.InRange(wading, 0.1f, 0.7f);

			for (int step = 0; step < 60 && Down() == 1; step++)
			{
				Do("wait 0.25");
			}
			x = orc.transform.position.x;
			Do("wait 1");
			Assert.True(x - orc.transform.position.x > wading + 0.1f);
		}

		[Fact]
		public void A_knight_and_an_orc_that_meet_trade_blows_until_the_orc_dies_and_scores()
		{
			ingame_buttons battle = Battle(2, 1000, KnightCard);
			GameObject orc = PlaceAheadOfAnOrc(4);
			GameObject knight = GameObject.Find("knight(Clone)");
			var walker = orc.GetComponent<moveOrcSoldier>();
			// theDamage falls as the orc is hit, so equality with originalDamage means it is
			// untouched.
			Assert.True(walker.theDamage > 0 && walker.theDamage == walker.originalDamage);
			int cash = battle.TotalCash;
			// Up to 30 one-second waits for the OrcDie tag. After it, the orc plays die, a
			// MakeScore popup exists, and the knight is below 2300 health.
			for (int second = 0; second < 30 && orc.tag != "OrcDie"; second++)
			{
				Do("wait 1");
			}
			Assert.Equal("OrcDie", orc.tag);
			Assert.Equal("die", orc.GetComponent<Sprite>().currentClip);
			Assert.NotNull(GameObject.Find("MakeScore(Clone)"));
			Assert.True(knight.GetComponent<Knight>().Health < 2300);
			Do("wait 2.5");
			Assert.False(orc);
			// 2.5 seconds after it dies the body is gone and the kill has paid 30 cash.
			Assert.Equal(cash + 30, battle.TotalCash);
		}

		[Fact]
		public void A_kill_that_takes_the_close_combat_count_past_100_unlocks_its_first_badge_and_shows_the_banner()
		{
			// The count is preset at 100, so this battle's one kill makes 101. That sets unlock3
			// to 1, leaves unlock4 at 0 and shows the banner, which is gone again 9 seconds later.
			PlayerPrefs.SetInt("CloseCombat_Kills", 100);
			ingame_buttons battle = Battle(2, 1000, KnightCard);
			GameObject orc = PlaceAheadOfAnOrc(4);
			// The loop waits until the orc object is destroyed, not only tagged.
			for (int second = 0; second < 30 && orc; second++)
			{
				Do("wait 1");
			}
			Assert.Equal(101, PlayerPrefs.GetInt("CloseCombat_Kills"));
			Assert.Equal((1, 0), (PlayerPrefs.GetInt("unlock3"), PlayerPrefs.GetInt("unlock4")));
			Assert.Equal(1, battle.unlock_message);
			Assert.Contains("Achievement_unlock", Drawn);
			Assert.Contains("close_combat100", Drawn);
			Do("wait 9");
			Assert.Equal(0, battle.unlock_message);
			Assert.DoesNotContain("Achievement_unlock", Drawn);
		}

		[Fact]
		public void An_archer_fires_at_a_live_orc_ahead_and_fires_again_while_the_lane_is_clear()
		{
			Battle(2, 1000, "670 180");
			GameObject orc = PlaceAheadOfAnOrc(2, 21);
			var walker = orc.GetComponent<moveOrcSoldier>();
			// Each arrow takes 120: the first is fired about 2.6 seconds after placing and lands
			// within 1.5 more, and the next comes 2.6 seconds later.
			Do("wait 2.6");
			Assert.NotNull(GameObject.Find("arqueiro_shot(Clone)"));
			Do("wait 1.5");
			Assert.Equal(walker.originalDamage - 120, walker.theDamage);
			Do("wait 2.6");
			Assert.Equal(walker.originalDamage - 240, walker.theDamage);
		}

		/// <summary>Puts a copy of a prefab on a lane cell, as the placement code puts it and tells it.</summary>
		static GameObject Put(string prefab, float x, float z)
		{
			var copy = (GameObject)Object.Instantiate(Prefabs.Get(prefab), new Vector3(x, 0, z), Quaternion.identity);
			// The column is always 6 here, and the row is 6 - z / 10, matching RowY, so z 30 gives
			// row 3.
			copy.SendMessage("Add_PositionX", 6);
			copy.SendMessage("Add_PositionY", 6 - (int)z / 10);
			return copy;
		}

		/// <summary>A level 2 battle, until its first orc is within a shooter's reach (x 10).</summary>
		GameObject FirstOrcInReach()
		{
			Battle(2, 1000, KnightCard);
			// Waits past the first orc's 5.1-second arrival, then up to 40 quarter-second steps
			// (10 seconds) for it to reach x 10 or less.
			Do("wait 5.1");
			GameObject orc = Orcs.First();
			for (int step = 0; step < 40 && orc.transform.position.x > 10; step++)
			{
				Do("wait 0.25");
			}
			return orc;
		}

		[Fact]
		public void A_longbow_arcs_its_arrow_onto_the_nearest_orc_and_plays_its_shoot_clip_once()
		{
			GameObject orc = FirstOrcInReach();
			Sprite bow = Put("longbow", -6, orc.transform.position.z).GetComponent<Sprite>();
			// Within 2.6 seconds the longbow is in its shoot clip, and a second later it is back
			// on Idle_loop, so the clip played once. The arrow's y rises at first, and once the
			// arrow is gone the orc has lost 200.
			Do("wait 2.6");
			Assert.Equal("shoot", bow.currentClip);
			GameObject arrow = GameObject.Find("longbow_shot(Clone)");
			float start = arrow.transform.position.y;
			Do("wait 1");
			Assert.True(arrow.transform.position.y > start);
			Assert.Equal("Idle_loop", bow.currentClip);
			var walker = orc.GetComponent<moveOrcSoldier>();
			for (int step = 0; step < 20 && arrow; step++)
			{
				Do("wait 0.25");
			}
			Assert.Equal(walker.originalDamage - 200, walker.theDamage);
		}

		[Fact]
		public void An_arrow_whose_orc_is_gone_before_it_lands_is_gone_at_the_end_of_its_arc()
		{
			GameObject orc = FirstOrcInReach();
			Put("longbow", -6, orc.transform.position.z);
			Do("wait 2.6");
			GameObject arrow = GameObject.Find("longbow_shot(Clone)");
			// The target is destroyed while the arrow flies; three seconds later the arrow is gone
			// as well.
			Object.Destroy(orc);
			Do("wait 3");
			Assert.False(arrow);
		}

		[Fact]
		public void A_da_vinci_orc_killed_before_it_starts_walking_still_scores_and_is_gone()
		{
			ingame_buttons battle = Battle(2, 1000, KnightCard);
			int cash = battle.TotalCash;
			GameObject orc = Put("OrcDaVinci", 8, 30);
			// Dead is sent before the walk begins. Within 0.1 seconds the orc is removed and the
			// cash has risen.
			orc.SendMessage("Dead");
			Do("wait 0.1");
			Assert.False(orc);
			Assert.True(battle.TotalCash > cash);
		}

		[Fact]
		public void A_shotgun_man_fires_a_four_frame_flash_at_an_orc_ahead()
		{
			GameObject orc = FirstOrcInReach();
			Put("humano_bacamarte", -6, orc.transform.position.z);
			// The flash shows bomb1 first, then bomb4 alone 0.25 seconds later, and 0.2 seconds
			// after that the whole Shotgun object is gone.
			Do("wait 1.1");
			Shotgun flash = Find<Shotgun>();
			Assert.True(flash.bomb1.renderer.enabled);
			Do("wait 0.25");
			Assert.True(flash.bomb4.renderer.enabled && !flash.bomb1.renderer.enabled);
			Do("wait 0.2");
			Assert.False(flash);
		}

		[Fact]
		public void The_hand_bomb_blasts_the_orcs_of_its_lane()
		{
			Battle(18, 2000, "75 695");
			// Within half a second the orc plays its burn clip, within 2.5 seconds it is gone, and
			// the Explosion sound has played.
			GameObject orc = PlaceAheadOfAnOrc(8);
			Do("wait 0.5");
			Assert.Equal("burn", orc.GetComponent<Sprite>().currentClip);
			Do("wait 2");
			Assert.False(orc);
			Assert.Contains("PlayOneShot Explosion on audio2", Log);
		}

		[Fact]
		public void The_rock_takes_blows_changes_its_look_and_breaks_freeing_its_cell()
		{
			ingame_buttons battle = Battle(2, 1000, KnightCard);
			Do("wait 5.1");
			GameObject orc = Orcs.First();
			// z + 1 stays on the orc's row while the orc's z is below a multiple of 10 minus 1,
			// since z / 10 truncates: 30 and 31 both give row 3.
			colisions_rock rock = Put("the_rock", 2, orc.transform.position.z + 1).GetComponent<colisions_rock>();
			// ActiveHumans1 to 5 are picked by the rock's row minus one. Cell 6 is marked by hand
			// because Put marks no cell.
			int[] cells = new[] { battle.ActiveHumans1, battle.ActiveHumans2, battle.ActiveHumans3, battle.ActiveHumans4, battle.ActiveHumans5 }[rock.posY - 1];
			cells[6] = 1;
			// Once Damage is at or below 16000 the rock shows rock2. When dead it shows rock3 and
			// its cell is freed to 0.
			for (int step = 0; step < 100 && rock.Damage > 16000; step++)
			{
				Do("wait 0.2");
			}
			Assert.Equal("rock2", rock.renderer.material.name);
			for (int step = 0; step < 60 && !rock.dead; step++)
			{
				Do("wait 1");
			}
			Assert.Equal("rock3", rock.renderer.material.name);
			Assert.Equal(0, cells[6]);
		}

		/// <summary>Nothing in the tree carries the anvil: it is put on a falling object, as a scene would.</summary>
		[Fact]
		public void A_falling_anvil_that_touches_something_shows_its_score_and_impact_and_is_gone()
		{
			Battle(2, 1000, KnightCard);
			// Both objects need a collider to touch. MakeScore and Impact are set by hand, with
			// Impact set to the block so its clone can be found.
			GameObject block = Host.Make("block", "Untagged");
			block.AddComponent<BoxCollider>();
			GameObject anvil = Host.Make("anvil", "InimigosMontados");
			anvil.AddComponent<BoxCollider>();
			var script = (anvil)anvil.AddComponent(typeof(anvil));
			script.MakeScore = Prefabs.Get("MakeScore");
			script.Impact = block;
			anvil.transform.position = new Vector3(0, 3, 0);
			Host.AddScene(new[] { block, anvil });
			// At y 3 the anvil touches nothing and stays. Moved to y 0.5 it meets the block and is
			// removed, leaving a score popup and a block clone, and its FalhouPergunta message
			// finds no receiver.
			Do("wait 0.1");
			Assert.True(anvil);
			anvil.transform.position = new Vector3(0, 0.5f, 0);
			Do("wait 0.1");
			Assert.False(anvil);
			Assert.NotNull(GameObject.Find("MakeScore(Clone)"));
			Assert.NotNull(GameObject.Find("block(Clone)"));
			Assert.Contains("SendMessage FalhouPergunta has no receiver!", Log);
		}

		[Fact]
		public void Every_unit_and_orc_class_marks_its_wounds_and_dies_at_zero()
		{
			Battle(2, 1000, KnightCard);
			string[] units = { "knight", "knight_golden_sword", "knight_golden_hammer", "machado", "machado_shield", "machado_helmet_shield",
				"arqueiro", "arqueiro_golden", "arqueiro_golden_helmet", "longbow", "longbow_chainmail", "longbow_chainmailfull",
				"humano_bacamarte", "humano_helmet_bacamarte", "gajo_das_bolas", "gajo_das_bolas_helmet" };
			foreach (string name in units)
			{
				var unit = (GameObject)Object.Instantiate(Prefabs.Get(name), new Vector3(0, 0, 70), Quaternion.identity);
				Do("wait 0.1");
				// The unit script is the first one from the Game assembly with a health4 field;
				// Health and health4 are read by reflection.
				var script = (MonoBehaviour)unit.GetComponents(typeof(MonoBehaviour)).First(s => s.GetType().Assembly.GetName().Name == "Game" && s.GetType().GetField("health4") != null);
				int health = (int)script.GetType().GetField("Health").GetValue(script);
				int health4 = (int)script.GetType().GetField("health4").GetValue(script);
				GameObject heart = unit.transform.Find("heart").gameObject;
				// This hit leaves Health at health4 - 1. For example, 2000 and 500 give 1501
				// damage and 499 left, so the heart shows v4.
				unit.SendMessage("TakeDamage", health - health4 + 1);
				Assert.True(heart.renderer.material.mainTexture.name == "v4", name);
				// A second hit of the full starting health reaches zero, so the die clip plays and
				// the heart hides.
				unit.SendMessage("TakeDamage", health);
				Assert.True(unit.GetComponent<Sprite>().currentClip == "die", name);
				Assert.False(heart.renderer.enabled, name);
			}
			string[] orcs = { "orcSoldier", "orcSoldierElite", "ArmoredOrc", "ArmoredOrcElite", "HeavyOrc", "HeavyOrcElite", "Ogre", "OgreBlack",
				"Dragon", "DragonElite1", "DragonElite2", "OrcDaVinci", "OrcArcher", "OrcArcherElite" };
			var spawned = orcs.Select(name => (GameObject)Object.Instantiate(Prefabs.Get(name), new Vector3(5, 0, 70), Quaternion.identity)).ToList();
			// All orcs are made at x 5, z 70 and started with Initialize_Orc, then given 2.5
			// seconds.
			spawned.ForEach(orc => orc.SendMessage("Initialize_Orc"));
			Do("wait 2.5");
			foreach (var (orc, name) in spawned.Zip(orcs))
			{
				// 100 damage wounds without killing, and the tint is read then; the kill must
				// change it again.
				orc.SendMessage("TakeDamage", 100);
				Color wounded = orc.renderer.material.color;
				orc.SendMessage("TakeDamage", 100000);
				Assert.True(orc.tag == "OrcDie", name);
				// The DaVinci orc has no die clip of its own: its move script blows it up.
				Assert.True(orc.GetComponent<Sprite>().currentClip == "die" || name == "OrcDaVinci", name);
				Assert.True(orc.renderer.material.color != wounded, name);
			}
			// Faults mentioning catapulta are tolerated; any other fault fails the test.
			Assert.DoesNotContain(Faults, f => !f.Contains("catapulta"));
		}
	}
}
