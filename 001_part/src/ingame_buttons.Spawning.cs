/*
 * Handles enemy spawning in the main game, plus the instruction pages, result panel and lane
 * spawners of the minigames. Spawn_Orcs reschedules itself with Invoke, so one call starts a
 * chain. Each step picks a group size and a unit type from GAME_LEVEL and theLevelTime, hands them
 * to an Add_ method and sets the next delay. The three show_minigameObjectives coroutines draw
 * paged text with immediate-mode GUI, step info_window_pg on clicks and finally set
 * minigame_started; show_well_done_minigame draws the result, pays out once and resets anvils and
 * wack arrays on a click. Line1Y to Line6Y are lane timers that switch between a waiting phase and
 * a burst that instantiates orc prefabs at fixed positions, all sharing state through fields of
 * the partial class.
 */
using UnityEngine;
using System.Collections;

#pragma warning disable 219
#pragma warning disable 414

public partial class ingame_buttons : MonoBehaviour
{
	/// <summary>
	/// Runs one spawn step and, while the game is live, schedules the next one through Invoke by
	/// name, so the chain lasts only as long as each step reschedules. When miniGame, Spawn or
	/// GameOver block it, or GAME_LEVEL is outside 1 to 8, nothing is scheduled and nothing in this
	/// method restarts the chain.
	/// </summary>
	public virtual void Spawn_Orcs()
	{
		bool active = true;
		// Group size passed to the chosen Add_ method; inside the spawn branch it always ends
		// between 1 and 5, because the five tests below cover every roll from 0 to 99.
		int orc_to_generate = 0;
		int orc_random;
		//if the player has opened the menu, the spawn is postponed
		if (menu_open == active)
		{
			// Retries in 3 seconds without spawning, so an open menu delays the chain rather than
			// ending it.
			Invoke("Spawn_Orcs", 3);
		}
		else if (miniGame == 0 && Spawn == 1 && GameOver == 0){
			//set a value between 0 and 100
			orc_random = Random.Range(0, 100);
			//depending on the value returned, a type of orc is selected to spawn
			if (orc_random <= 20)
			{
				orc_to_generate = 1;
			}
			if (orc_random > 20 && orc_random <= 40)
			{
				orc_to_generate = 2;
			}
			if (orc_random > 40 && orc_random <= 60)
			{
				orc_to_generate = 3;
			}
			if (orc_random > 60 && orc_random <= 80)
			{
				orc_to_generate = 4;
			}
			// The integer Range excludes 100, so rolls run 0 to 99; the tests are separate ifs
			// rather than else-ifs, so a roll of exactly 80 matches both the fourth test and this
			// one and ends as 5.
			if (orc_random >= 80)
			{
				orc_to_generate = 5;
			}

			//the type of orc is set by a random value
			int type_of_orc = Random.Range(0, 70);
			// type_of_orc starts as a roll from 0 to 69, but every level from 1 to 8 overwrites
			// it, so that roll only decides the unit on other levels. Levels 1 to 3 always give 5;
			// levels 4 to 7 mix 5 and 15 while theLevelTime is at or under a cutoff and give only
			// 5 afterwards.
			if (GAME_LEVEL <= 2)
			{
				type_of_orc = 5;
			}
			else if (GAME_LEVEL == 3)
			{
				type_of_orc = 5;
			}
			else if (GAME_LEVEL == 4)
			{
				// Example for level 4: at theLevelTime 20 a fresh roll of 37 is under 50 and gives
				// 5, an Add_OrcSoldier call, while a roll of 62 gives 15, an Add_ArmoredOrc call;
				// past 30 only 5 is used.
				if (theLevelTime <= 30)
				{
					// orc_random is reused for this second roll; orc_to_generate was already fixed
					// from the first roll, so the group size is not affected.
					orc_random = Random.Range(0, 100);
					if (orc_random < 50)
					{
						type_of_orc = 5;
					}
					else
					{
						type_of_orc = 15;
					}
				}
				else
				{
					type_of_orc = 5;
				}

			}
			else if (GAME_LEVEL == 5)
			{
				if (theLevelTime <= 30)
				{
					orc_random = Random.Range(0, 100);
					if (orc_random < 30)
					{
						type_of_orc = 5;
					}
					else
					{
						type_of_orc = 15;
					}
				}
				else
				{
					type_of_orc = 5;
				}
			}
			else if (GAME_LEVEL == 6)
			{
				if (theLevelTime <= 40)
				{
					orc_random = Random.Range(0, 100);
					if (orc_random < 40)
					{
						type_of_orc = 5;
					}
					else
					{
						type_of_orc = 15;
					}
				}
				else
				{
					type_of_orc = 5;
				}
			}
			else if (GAME_LEVEL == 7)
			{
				if (theLevelTime <= 44)
				{
					orc_random = Random.Range(0, 100);
					if (orc_random < 65)
					{
						type_of_orc = 5;
					}
					else
					{
						type_of_orc = 15;
					}
				}
				else
				{
					type_of_orc = 5;
				}
			}
			else if (GAME_LEVEL == 8)
			{
				// Level 8 uses three time bands: from 48 on only 5, from 30 up to 48 a 15 percent
				// chance of 5 and otherwise 15, and under 30 a mix where rolls 0 to 29 give 35
				// (Add_HeavyOrc), 30 to 80 give 15 and 81 to 99 give 5.
				if (theLevelTime >= 48)
				{
					type_of_orc = 5;
				}
				else if (theLevelTime >= 30 && theLevelTime < 48)
				{
					orc_random = Random.Range(0, 100);
					if (orc_random < 15)
					{
						type_of_orc = 5;
					}
					else
					{
						type_of_orc = 15;
					}
				}
				else if (theLevelTime < 30)
				{
					orc_random = Random.Range(0, 100);
					if (orc_random < 30)
					{
						type_of_orc = 35;
					}
					else if (orc_random >= 30 && orc_random <= 80)
					{
						type_of_orc = 15;
					}
					else
					{
						type_of_orc = 5;
					}
				}
			}
			// canSpawn gates only the spawn itself; the rescheduling below still runs when it is
			// not 1, so the chain keeps ticking.
			if (canSpawn == 1)
			{
				//an orc is chosen based upon what cost is defined on the ifs bellow
				if (type_of_orc <= 10)
				{
					// type_of_orc is mapped in bands of ten: up to 10, 11 to 20, 21 to 30, 31 to
					// 40, 41 to 50, 51 to 60 and 61 up, each with its own Add_ method; 60 itself
					// lands in the Add_OrcArcher band because the chain is else-if.
					Add_OrcSoldier(orc_to_generate);
				}
				else if (type_of_orc > 10 && type_of_orc <= 20)
				{
					Add_ArmoredOrc(orc_to_generate);
				}
				else if (type_of_orc > 20 && type_of_orc <= 30)
				{
					Add_Dragon(orc_to_generate);
				}
				else if (type_of_orc > 30 && type_of_orc <= 40)
				{
					Add_HeavyOrc(orc_to_generate);
				}
				else if (type_of_orc > 40 && type_of_orc <= 50)
				{
					AddOgre(orc_to_generate);
				}
				else if (type_of_orc > 50 && type_of_orc <= 60)
				{
					Add_OrcArcher(orc_to_generate);
				}
				else if (type_of_orc >= 60)
				{
					Add_OrcDaVinci(orc_to_generate);
				}
			}
			//depending of the level, the time to spawn (and invoke) another orc changes
			if (GAME_LEVEL == 1)
			{
				// Delays are in seconds plus Dificuldade; for example on level 1 at theLevelTime
				// 10 with Dificuldade 0.5 the next call comes after 8 seconds, and at 11 after
				// 9.5.
				if (theLevelTime <= 10)
				{
					Invoke("Spawn_Orcs", 7.5f + Dificuldade);
				}
				else
				{
					Invoke("Spawn_Orcs", 9f + Dificuldade);
				}
			}
			else if (GAME_LEVEL == 2)
			{
				Invoke("Spawn_Orcs", (7.5f + Dificuldade));
			}
			else if(GAME_LEVEL == 3)
			{
				if (theLevelTime <= 40)
				{
					Invoke("Spawn_Orcs", (3.6f + Dificuldade));
				}
				else
				{
					Invoke("Spawn_Orcs", (9f + Dificuldade));
				}
			}
			else if(GAME_LEVEL == 4)
			{
				if (theLevelTime <= 40)
				{
					Invoke("Spawn_Orcs", (4.5f + Dificuldade));
				}
				else
				{
					Invoke("Spawn_Orcs", (8.9f + Dificuldade));
				}
			}
			else if(GAME_LEVEL == 5)
			{
				if (theLevelTime <= 40)
				{
					Invoke("Spawn_Orcs", (4.4f + Dificuldade));
				}
				else
				{
					Invoke("Spawn_Orcs", (8.7f + Dificuldade));
				}
			}
			else if(GAME_LEVEL == 6)
			{
				if (theLevelTime <= 40)
				{
					Invoke("Spawn_Orcs", (4.9f + Dificuldade));
				}
				else
				{
					Invoke("Spawn_Orcs", (8.9f + Dificuldade));
				}
			}
			else if(GAME_LEVEL == 7)
			{
				if (theLevelTime <= 41)
				{
					Invoke("Spawn_Orcs", (5.7f + Dificuldade));
				}
				else
				{
					Invoke("Spawn_Orcs", (8f + Dificuldade));
				}
			}
			else if(GAME_LEVEL == 8)
			{
				// Level 8 nests its bands: up to 20 waits 4 seconds, above 20 up to 41 waits 7.8
				// and above 41 waits 8.5, each plus Dificuldade.
				if (theLevelTime <= 41)
				{
					if (theLevelTime <= 20)
					{
						Invoke("Spawn_Orcs", (4f + Dificuldade));
					}
					else
					{
						Invoke("Spawn_Orcs", (7.8f + Dificuldade));
					}
				}
				else
				{
					Invoke("Spawn_Orcs", (8.5f + Dificuldade));
				}
			}
		}
	}

	/// <summary>
	/// Counts a defeated orc in OrcDie and plays its death sound through PlayOrcDie.
	/// </summary>
	public virtual void Orc_Smashed()
	{
		OrcDie += 1;
		PlayOrcDie();
	}

	/// <summary>
	/// Takes 5 from minigameTime and clamps it at 0, so a value of 3 ends at 0 rather than -2;
	/// Knight_Smashed applies the same rule.
	/// </summary>
	public virtual void seta_Smashed()
	{
		minigameTime += -5;
		if (minigameTime <= 0)
		{
			minigameTime= 0;
		}
	}

	public virtual void Knight_Smashed()
	{
		minigameTime += -5;
		if (minigameTime <= 0)
		{
			minigameTime= 0;
		}
	}

	/// <summary>
	/// Draws the minigame result panel while info_minigame_done_pg and minigame_started are both 1,
	/// and on a click resets the minigame state. It calls GUI methods, so it draws only when
	/// advanced during a GUI pass; the steps after the yield run only when the enumerator is
	/// resumed 0.4 seconds later.
	/// </summary>
	public virtual IEnumerator show_well_done_minigame()
	{
		GUI.skin.font = myFont;
		if (info_minigame_done_pg == 1 && minigame_started == 1)
		{
			// Hides the tower soldier and bow that show_minigameObjectives1 turns on, and holds
			// minigameTime at 0 on every pass while the panel is up.
			soldier_na_tower.renderer.enabled = false;
			soldier_bow.renderer.enabled = false;
			minigameTime = 0;
			var btnArea2 = new Rect(201,330, 512, 181);
			GUI.DrawTexture (btnArea2, tutPage);

			// Type 2 has a lose message and a win message; every other type shows the same victory
			// text.
			if (mini_Game_Type == 2)
			{
				if (minigame3_lost == 1)
				{
					GUI.Label (new Rect(360, 406, 401, 30), "Looks like you lost miserably...");
					// minigame_music_started makes the tune start once instead of restarting on
					// every GUI pass; this method does not clear it.
					if(minigame_music_started == 0)
					{
						minigame_music_started = 1;
						audio.Stop();
						audio.clip = defeat_tune;
						audio.loop = false;
						audio.Play();
					}
				}
				else
				{
					GUI.Label (new Rect(360, 386, 401, 30), "Congratulations, you Win!");
					GUI.Label (new Rect(360, 406, 401, 30), "You won all the money you just lost!");

					// minigame3_pay_done limits the score call and the 1000 cash to one payout per
					// result, however many passes draw the win text; it is cleared again after the
					// click below.
					if (minigame3_pay_done == 0)
					{
						minigame3_pay_done = 1;
						Add_Score();
						TotalCash += 1000;
					}
					if(minigame_music_started == 0)
					{
						minigame_music_started = 1;
						audio.Stop();
						audio.clip = victory_tune;
						audio.loop = false;
						audio.Play();
					}
				}
			}
			else
			{
				GUI.Label (new Rect(360, 374, 401, 30), "Congratulations, by defeating the Ogres");
				GUI.Label (new Rect(360, 394, 401, 30), "you gained 25 thousand gold coins!");

				if(minigame_music_started == 0)
				{
					minigame_music_started = 1;
					audio.Stop();
					audio.clip = victory_tune;
					audio.loop = false;
					audio.Play();
				}
			}
			time_to_boing += (Time.deltaTime * 1);
			// The click handler repeats the info_minigame_done_pg check, so the reset runs only
			// while the panel is still showing.
			if (Input.GetButtonDown ("Click") && info_minigame_done_pg == 1)
			{
				audio2.SendMessage ("PlayHighMouse", gui_mouse_click);
				yield return new WaitForSeconds(0.4f);
				info_minigame_done_pg = 10;
				info_minigame_done_pg = 0;
				miniGame_really_over = 0;
				minigameTime = 0;
				// Each anvil keeps its x and z and is moved to y 10; Vector3 is a struct, so the
				// position is copied, changed and assigned back.
				Vector3 anvilPosition = anvil1.transform.position;
				anvilPosition.y = 10;
				anvil1.transform.position = anvilPosition;
				anvilPosition = anvil2.transform.position;
				anvilPosition.y = 10;
				anvil2.transform.position = anvilPosition;
				anvilPosition = anvil3.transform.position;
				anvilPosition.y = 10;
				anvil3.transform.position = anvilPosition;
				anvilPosition = anvil4.transform.position;
				anvilPosition.y = 10;
				anvil4.transform.position = anvilPosition;
				anvilPosition = anvil5.transform.position;
				anvilPosition.y = 10;
				anvil5.transform.position = anvilPosition;
				// Slots 0 to 4 of wackAnvil and wackTime2 are cleared.
				wackAnvil[0] = 0;
				wackTime2[0] = 0;
				wackAnvil[1] = 0;
				wackTime2[1] = 0;
				wackAnvil[2] = 0;
				wackTime2[2] = 0;
				wackAnvil[3] = 0;
				wackTime2[3] = 0;
				wackAnvil[4] = 0;
				wackTime2[4] = 0;
				miniGame_really_over = 0;
				// minigameReallyOver runs after the fields above are reset, and minigame3_pay_done
				// is cleared last so the next type 2 win pays again.
				minigameReallyOver ();
				minigame3_pay_done = 0;
			}
		}
	}

	/// <summary>
	/// Paged instructions for one minigame: info_window_pg selects the page, and a click seen while
	/// info_clicked is 0 plays the click sound, waits 0.2 seconds and advances the page. Page 3
	/// needs no click and sets info_mini_window and minigame_started. miniGame_really_over is held
	/// at 0 on every pass.
	/// </summary>
	public virtual IEnumerator show_minigameObjectives2()
	{
		GUI.skin.font = myFont;
		miniGame_really_over = 0;
		if (info_window_pg == 1)
		{
			miniGame_really_over = 0;
			var btnArea2 = new Rect(201,330, 512, 181);
			GUI.DrawTexture (btnArea2, tutPage);
			GUI.Label (new Rect(360, 374, 401, 30), "In this minigame you need to defend your orcs");
			GUI.Label (new Rect(360, 394, 401, 30), "against a horde of knights that is going to");
			GUI.Label (new Rect(360, 414, 401, 30), "attack you. You have the advantage, you are");
			GUI.Label (new Rect(360, 434, 401, 30), "armored and armed with heavy war machinery");
			GUI.Label (new Rect(360, 454, 401, 30), "You win by doing the most damage.");

			if (Input.GetButtonDown ("Click"))
			{
				// info_clicked counts clicks and wraps from 2 back to 0, and only a click seen at
				// 0 advances; a page reached with the counter at 1 therefore spends its first
				// click on resetting the counter.
				if (info_clicked == 0)
				{
					info_clicked += 1;
					audio2.SendMessage ("PlayHighMouse", gui_mouse_click);
					yield return new WaitForSeconds(0.2f);
					// The page is checked again after the wait, so this step can only move page 1
					// to 2, even if info_window_pg changed during those 0.2 seconds.
					if(info_window_pg == 1)
					{
						info_window_pg = 2;
					}
				}
				else
				{
					info_clicked += 1;
				}

				if (info_clicked == 2)
				{
					info_clicked = 0;
				}
			}
		}
		else if (info_window_pg == 2)
		{
			var btnArea2 = new Rect(201,330, 512, 181);
			GUI.DrawTexture (btnArea2, tutPage);
			GUI.Label (new Rect(360, 374, 401, 30), "Click anywhere quickly to smash them away.");
			GUI.Label (new Rect(360, 394, 401, 30), "Without making turns or mistakes the knight");
			GUI.Label (new Rect(360, 414, 401, 30), "Good luck!");

			if (Input.GetButtonDown ("Click"))
			{
				if (info_clicked == 0)
				{
					info_clicked += 1;
					audio2.SendMessage ("PlayHighMouse", gui_mouse_click);
					yield return new WaitForSeconds(0.2f);
					if(info_window_pg == 2)
					{
						info_window_pg = 3;
					}
				}
				else
				{
					info_clicked += 1;
				}

				if (info_clicked == 2)
				{
					info_clicked = 0;
				}
			}

			// Blinks the arrow: time_to_boing gathers frame time and every 0.6 seconds show_seta
			// flips, with PlayForwardSound sent only when the arrow turns on, so the sound plays
			// every 1.2 seconds.
			time_to_boing += (Time.deltaTime * 1);
			if (time_to_boing >= (0.6f))
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0;
				if(show_seta == 1)
				{
					SendMessage("PlayForwardSound");
				}
			}
			if(show_seta == 1)
			{
				GUI.DrawTexture (new Rect(738,643,42,43), seta_tutorial_right);
			}
		}
		else if (info_window_pg == 3)
		{
			// Page 3 acts without a click: on a pass with info_clicked at 0 it starts the
			// minigame, and later passes count info_clicked through 1, 2 and back to 0, so the
			// start block runs again each time the counter returns to 0.
			show_seta = 0;
			if (info_clicked == 0)
			{
				info_mini_window = 1;
				info_clicked += 1;
				minigame_started = 1;
				miniGame_really_over = 0;
				audio2.SendMessage ("PlayHighMouse", gui_mouse_click);
				yield return new WaitForSeconds(0.2f);
			}
			else
			{
				info_clicked += 1;
			}

			if (info_clicked == 2)
			{
				info_clicked = 0;
			}
		}
	}

	/// <summary>
	/// Same paged flow as show_minigameObjectives2, but minigameTime is forced to 21 on every pass
	/// before the page test, so the timer cannot run down while these pages are shown; here the
	/// blinking arrow is on page 1.
	/// </summary>
	public virtual IEnumerator show_minigameObjectives1()
	{
		GUI.skin.font = myFont;
		minigameTime = 21;
		miniGame_really_over = 0;
		if (info_window_pg == 1)
		{
			minigameTime = 21;
			miniGame_really_over = 0;
			var btnArea2 = new Rect(201,330, 512, 181);
			GUI.DrawTexture (btnArea2, tutPage);
			GUI.Label (new Rect(360, 374, 401, 30), "In this minigame you have to click ");
			GUI.Label (new Rect(360, 394, 401, 30), "on the Ogre before the time expires.");
			GUI.Label (new Rect(360, 414, 401, 30), "That Ogres have a quality!");

			time_to_boing += (Time.deltaTime * 1);
			if (time_to_boing >= (0.6f))
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0;
				if(show_seta == 1)
				{
					SendMessage("PlayForwardSound");
				}
			}
			if(show_seta == 1)
			{
				GUI.DrawTexture (new Rect(738,643,42,43), seta_tutorial_right);
			}

			if (Input.GetButtonDown ("Click"))
			{
				if (info_clicked == 0)
				{
					info_clicked += 1;
					audio2.SendMessage ("PlayHighMouse", gui_mouse_click);
					yield return new WaitForSeconds(0.2f);
					if(info_window_pg == 1)
					{
						info_window_pg = 2;
					}
				}
				else
				{
					info_clicked += 1;
				}

				if (info_clicked == 2)
				{
					info_clicked = 0;
				}
			}
		}
		else if(info_window_pg == 2)
		{
			var btnArea2 = new Rect(201,330, 512, 181);
			GUI.DrawTexture (btnArea2, tutPage);
			GUI.Label (new Rect(360, 374, 401, 30), "But the Orcs don't really want to die, so ");
			GUI.Label (new Rect(360, 394, 401, 30), "they are going to careful and watch to see");
			GUI.Label (new Rect(360, 414, 401, 30), "if your soldier in the tower have his bow");
			GUI.Label (new Rect(360, 434, 401, 30), "ready to shoot them");

			if (Input.GetButtonDown ("Click"))
			{
				if (info_clicked == 0)
				{
					info_clicked += 1;
					audio2.SendMessage ("PlayHighMouse", gui_mouse_click);
					yield return new WaitForSeconds(0.2f);
					// The tower soldier and bow become visible when page 2 is left;
					// show_well_done_minigame hides them again.
					soldier_na_tower.renderer.enabled = true;
					soldier_bow.renderer.enabled = true;
					if(info_window_pg == 2)
					{
						info_window_pg = 3;
					}
				}
				else
				{
					info_clicked += 1;
				}
				if (info_clicked == 2)
				{
					info_clicked = 0;
				}
			}
		}
		else if (info_window_pg == 3)
		{
			if (info_clicked == 0)
			{
				info_mini_window = 1;
				info_clicked += 1;
				minigame_started = 1;
				miniGame_really_over = 0;
				audio2.SendMessage ("PlayHighMouse", gui_mouse_click);
				yield return new WaitForSeconds(0.2f);
			}
			else
			{
				info_clicked += 1;
			}

			if (info_clicked == 2)
			{
				info_clicked = 0;
			}
		}
	}

	/// <summary>
	/// Same paged flow and the same minigameTime reset to 21 as show_minigameObjectives1, with
	/// different text and no tower soldier.
	/// </summary>
	public virtual IEnumerator show_minigameObjectives()
	{
		GUI.skin.font = myFont;
		minigameTime = 21;
		miniGame_really_over = 0;
		if (info_window_pg == 1)
		{
			minigameTime = 21;
			miniGame_really_over = 0;
			var btnArea2 = new Rect(201,330, 512, 181);
			GUI.DrawTexture (btnArea2, tutPage);
			GUI.Label (new Rect(360, 374, 401, 30), "In this minigame you have to compete ");
			GUI.Label (new Rect(360, 394, 401, 30), "against another summoner of orcs. To win you");
			GUI.Label (new Rect(360, 414, 401, 30), "must be the first to smash the Orcs you have");
			GUI.Label (new Rect(360, 434, 401, 30), "that are going to come in waves on your way.");
			GUI.Label (new Rect(360, 454, 401, 30), "Normal Orcs value 50 Kg and Fat values 80 Kg.");

			time_to_boing += (Time.deltaTime * 1);
			if (time_to_boing >= (0.6f))
			{
				if (show_seta == 1)
				{
					show_seta = 0;
				}
				else
				{
					show_seta = 1;
				}
				time_to_boing = 0;
				if(show_seta == 1)
				{
					SendMessage("PlayForwardSound");
				}
			}
			if(show_seta == 1)
			{
				GUI.DrawTexture (new Rect(738,643,42,43), seta_tutorial_right);
			}

			if (Input.GetButtonDown ("Click"))
			{
				if (info_clicked == 0)
				{
					info_clicked += 1;
					audio2.SendMessage ("PlayHighMouse", gui_mouse_click);
					yield return new WaitForSeconds(0.2f);
					if(info_window_pg == 1)
					{
						info_window_pg = 2;
					}
				}
				else
				{
					info_clicked += 1;
				}

				if (info_clicked == 2)
				{
					info_clicked = 0;
				}
			}
		}
		else if(info_window_pg == 2)
		{
			var btnArea2 = new Rect(201,330, 512, 181);
			GUI.DrawTexture (btnArea2, tutPage);
			GUI.Label (new Rect(360, 374, 401, 30), "To smash them just click on them or slide your ");
			GUI.Label (new Rect(360, 394, 401, 30), "on their way. But if you skip some orcs or fail");
			GUI.Label (new Rect(360, 414, 401, 30), "to make some turns you loose weight so be quick!");
			GUI.Label (new Rect(360, 434, 401, 30), "Good luck!");

			if (Input.GetButtonDown ("Click"))
			{
				if (info_clicked == 0)
				{
					info_clicked += 1;
					audio2.SendMessage ("PlayHighMouse", gui_mouse_click);
					yield return new WaitForSeconds(0.2f);
					if(info_window_pg == 2)
					{
						info_window_pg = 3;
					}
				}
				else
				{
					info_clicked += 1;
				}

				if (info_clicked == 2)
				{
					info_clicked = 0;
				}
			}
		}
		else if (info_window_pg == 3)
		{
			if (info_clicked == 0)
			{
				info_mini_window = 1;
				info_clicked += 1;
				audio2.SendMessage ("PlayHighMouse", gui_mouse_click);
				minigame_started = 1;
				miniGame_really_over = 0;
				yield return new WaitForSeconds(0.2f);
			}
			else
			{
				info_clicked += 1;
			}

			if (info_clicked == 2)
			{
				info_clicked = 0;
			}
		}
	}

	/// <summary>
	/// One lane spawner that accumulates Time.deltaTime, so its timers measure seconds only when it
	/// is called every frame. With new_orc_line1Y at 0 it waits waitTime_line1Y seconds; with it at
	/// 1 it spawns an orc each time minigame3_line1Y passes line1YTiming. The burst ends when
	/// orc1Y_Instanciated goes past total_orc1Y, but an orc is still spawned on that tick, so a
	/// total of 3 gives 4 orcs before the next wait.
	/// </summary>
	public virtual void Line1Y()
	{
		if (new_orc_line1Y == 1)
		{
			minigame3_line1Y += (Time.deltaTime * 1);
			// The test is strictly greater than, so a timer exactly equal to line1YTiming waits
			// one more frame.
			if (!(minigame3_line1Y <= (line1YTiming)))
			{
				minigame3_line1Y = 0;
				orc1Y_Instanciated += 1;
				if (orc1Y_Instanciated > (total_orc1Y))
				{
					audio2.SendMessage ("PlayHighMouse", horses_sound);
					orc1Y_Instanciated = 0;
					new_orc_line1Y = 0;
					waitTime_line1Y = 3;
					// The integer Range excludes the upper bound, so the next burst size is 2 to
					// 6; the wait here is fixed at 3 seconds, while most other lanes pick a random
					// one.
					total_orc1Y = Random.Range(2,7);
					minigame3_line1Y = 0;
				}
				// Spawned from the right edge at x 12.72; lane heights step by 3.76, from -3.76
				// for this lane up to 15.04 for Line6Y.
				GameObject newOrc = (GameObject)Instantiate(orc_right2, new Vector3(0,0,0), Quaternion.identity);
				Vector3 orcPosition = newOrc.transform.position;
				orcPosition.x = 12.72f;
				orcPosition.y = -3.76f;
				newOrc.transform.position = orcPosition;
			}
		}
		else
		{
			minigame3_line1Y += (Time.deltaTime * 1);
			if (minigame3_line1Y >= (waitTime_line1Y))
			{
				minigame3_line1Y = 0;
				new_orc_line1Y = 1;
			}
		}
	}

	/// <summary>
	/// Same two-phase timer as Line1Y for the lane at y 0, spawning from the left at x -15.81.
	/// </summary>
	public virtual void Line2Y()
	{
		if (new_orc_line2Y == 1)
		{
			minigame3_line2Y += (Time.deltaTime * 1);
			if (!(minigame3_line2Y <= (line2YTiming)))
			{
				minigame3_line2Y = 0;
				orc2Y_Instanciated += 1;
				if (orc2Y_Instanciated > (total_orc2Y))
				{
					audio2.SendMessage ("PlayHighMouse", horses_sound);
					orc2Y_Instanciated = 0;
					new_orc_line2Y = 0;
					// Burst size is 2 or 3, and the float Range gives a wait anywhere from 3 to 5
					// seconds.
					total_orc2Y = Random.Range(2,4);
					waitTime_line2Y = Random.Range(3f,5f);
					minigame3_line2Y = 0;
				}
				GameObject newOrc = (GameObject)Instantiate(orc_left2, new Vector3(0,0,0), Quaternion.identity);
				Vector3 orcPosition = newOrc.transform.position;
				orcPosition.x = -15.81f;
				orcPosition.y = 0;
				newOrc.transform.position = orcPosition;
			}
		}
		else
		{
			minigame3_line2Y += (Time.deltaTime * 1);
			if (minigame3_line2Y >= (waitTime_line2Y))
			{
				minigame3_line2Y = 0;
				new_orc_line2Y = 1;
			}
		}
	}

	/// <summary>
	/// Same timer as Line1Y for the left lane at y 3.76; unlike lanes 1, 2, 4 and 6 it plays no
	/// horses_sound when a burst ends.
	/// </summary>
	public virtual void Line3Y()
	{
		if (new_orc_line3Y == 1)
		{
			minigame3_line3Y += (Time.deltaTime * 1);
			if (!(minigame3_line3Y <= (line3YTiming)))
			{
				minigame3_line3Y = 0;
				orc3Y_Instanciated += 1;
				if (orc3Y_Instanciated > (total_orc3Y))
				{
					orc3Y_Instanciated = 0;
					new_orc_line3Y = 0;
					// Next burst size is 3 to 5, with a wait of 1 to 3 seconds.
					total_orc3Y = Random.Range(3,6);
					waitTime_line3Y = Random.Range(1f,3f);
					minigame3_line3Y = 0;
				}
				GameObject newOrc = (GameObject)Instantiate(orc_left2, new Vector3(0,0,0), Quaternion.identity);
				Vector3 orcPosition = newOrc.transform.position;
				orcPosition.x = -15.81f;
				orcPosition.y = 3.76f;
				newOrc.transform.position = orcPosition;
			}
		}
		else
		{
			minigame3_line3Y += (Time.deltaTime * 1);
			if (minigame3_line3Y >= (waitTime_line3Y))
			{
				minigame3_line3Y = 0;
				new_orc_line3Y = 1;
			}
		}
	}

	/// <summary>
	/// Same timer as Line1Y for the right lane at y 7.52, using orc_right1; bursts are always sized
	/// 3, so each gives 4 orcs, with waits of 4 to 7 seconds.
	/// </summary>
	public virtual void Line4Y()
	{
		if (new_orc_line4Y == 1)
		{
			minigame3_line4Y += (Time.deltaTime * 1);
			if (!(minigame3_line4Y <= (line4YTiming)))
			{
				minigame3_line4Y = 0;
				orc4Y_Instanciated += 1;
				if (orc4Y_Instanciated > (total_orc4Y))
				{
					audio2.SendMessage ("PlayHighMouse", horses_sound);
					orc4Y_Instanciated = 0;
					new_orc_line4Y = 0;
					total_orc4Y = 3;
					waitTime_line4Y = Random.Range(4f,7f);
					minigame3_line4Y = 0;
				}
				GameObject newOrc = (GameObject)Instantiate(orc_right1, new Vector3(0,0,0), Quaternion.identity);
				Vector3 orcPosition = newOrc.transform.position;
				orcPosition.x = 12.72f;
				orcPosition.y = 7.52f;
				newOrc.transform.position = orcPosition;
			}
		}
		else
		{
			minigame3_line4Y += (Time.deltaTime * 1);
			if (minigame3_line4Y >= (waitTime_line4Y))
			{
				minigame3_line4Y = 0;
				new_orc_line4Y = 1;
			}
		}
	}

	/// <summary>
	/// Same pattern for the left lane at y 11.28, with a fixed burst size of 3 and no horses_sound.
	/// </summary>
	public virtual void Line5Y()
	{
		if (new_orc_line5Y == 1)
		{
			minigame3_line5Y += (Time.deltaTime * 1);
			if (!(minigame3_line5Y <= (line5YTiming)))
			{
				minigame3_line5Y = 0;
				orc5Y_Instanciated += 1;
				if (orc5Y_Instanciated > (total_orc5Y))
				{
					orc5Y_Instanciated = 0;
					new_orc_line5Y = 0;
					total_orc5Y = 3;
					waitTime_line5Y = Random.Range(4f,7f);
					minigame3_line5Y = 0;
				}
				GameObject newOrc = (GameObject)Instantiate(orc_left2, new Vector3(0,0,0), Quaternion.identity);
				Vector3 orcPosition = newOrc.transform.position;
				orcPosition.x = -15.81f;
				orcPosition.y = 11.28f;
				newOrc.transform.position = orcPosition;
			}
		}
		else
		{
			minigame3_line5Y += (Time.deltaTime * 1);
			if (minigame3_line5Y >= (waitTime_line5Y))
			{
				minigame3_line5Y = 0;
				new_orc_line5Y = 1;
			}
		}
	}

	/// <summary>
	/// Same pattern for the top left lane at y 15.04, with the same size and wait ranges as Line3Y.
	/// </summary>
	public virtual void Line6Y()
	{
		if (new_orc_line6Y == 1)
		{
			minigame3_line6Y += (Time.deltaTime * 1);
			if (!(minigame3_line6Y <= (line6YTiming)))
			{
				minigame3_line6Y = 0;
				orc6Y_Instanciated += 1;
				if (orc6Y_Instanciated > (total_orc6Y))
				{
					audio2.SendMessage ("PlayHighMouse", horses_sound);
					orc6Y_Instanciated = 0;
					new_orc_line6Y = 0;
					total_orc6Y = Random.Range(3,6);
					waitTime_line6Y = Random.Range(1f,3f);
					minigame3_line6Y = 0;
				}
				GameObject newOrc = (GameObject)Instantiate(orc_left2, new Vector3(0,0,0), Quaternion.identity);
				Vector3 orcPosition = newOrc.transform.position;
				orcPosition.x = -15.81f;
				orcPosition.y = 15.04f;
				newOrc.transform.position = orcPosition;
			}
		}
		else
		{
			minigame3_line6Y += (Time.deltaTime * 1);
			if (minigame3_line6Y >= (waitTime_line6Y))
			{
				minigame3_line6Y = 0;
				new_orc_line6Y = 1;
			}
		}
	}

}
