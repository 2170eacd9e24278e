/*
 * Draws the battle screen's immediate-mode GUI and runs the result screen of a mini-game. OnGUI
 * chooses between the mini-game screens and the normal pass. In the normal pass, UnitPlacement
 * maps the mouse onto a 9 by 5 grid of cells and hands the hit cell to a per-row handler, and a
 * custom cursor is painted over the hidden system cursor. A nested generator that yields
 * WaitForSeconds shows the mini-game result and pays a win once; after a click and a 0.4 second
 * wait, it resets the anvils and hit arrays and then calls minigameReallyOver. All of this reads
 * and writes shared integer flags on the ingame_buttons instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour
{
	public virtual void UnitPlacement()
	{
		Vector3 mousePos = Input.mousePosition;
		// Input.mousePosition counts y up from the bottom while GUI rects count down from the top,
		// so y is flipped before the Contains tests.
		mousePos.y = Screen.height - mousePos.y;
		// The layout is designed for 1024x768 and scaled to the real screen; at 1280x960 both
		// factors are 1.25.
		float scaleX = (float)Screen.width / 1024f;
		float scaleY = (float)Screen.height / 768f;
		// A right-button press (button 1) during placement cancels it and clears the chosen button
		// and unit type before the grid is checked.
		if (Event.current.type == EventType.MouseDown && Spawn == 1 && Event.current.button == 1 && placing_unit == 1)
		{
			Debug.Log("cancel?");
			placing_unit = -1;
			Cancel_Placement();
			clicked_button = 0;
			UnitType = 0;
		}
		// Columns 1 to 9 and rows 1 to 5 are used, each cell 103 by 128 reference pixels, so the
		// strip left of x 103 and the band above y 128 are not part of the grid.
		int column = 1;
		while (column < 10)
		{
			for (int row = 1; row < 6; row++)
			{
				// Example: a mouse at reference (250, 300) lies in column 2 (206 to 309) and row 2
				// (256 to 384), so SLineY2(2, 2) is called.
				if (new Rect((float)(column * 103) * scaleX, (float)row * 128f * scaleY, 103f * scaleX, 128f * scaleY).Contains(mousePos))
				{
					// Rect.Contains excludes the right and bottom edges, so at most one cell
					// matches; its row picks the handler and both indices are passed on.
					if (row == 1)
					{
						SLineY1(column, row);
					}
					else if (row == 2)
					{
						SLineY2(column, row);
					}
					else if (row == 3)
					{
						SLineY3(column, row);
					}
					else if (row == 4)
					{
						SLineY4(column, row);
					}
					else if (row == 5)
					{
						SLineY5(column, row);
					}
				}
			}
			column++;
		}
	}

	/// <summary>
	/// The battle's GUI pass, once the level has started and while NoRender is clear: the
	/// mini-game screens while a mini-game runs, otherwise the unit buttons, the placement grid and
	/// the cursor; then the tutorial page and the achievement banner while they are up.
	/// </summary>
	public virtual void OnGUI()
	{
		if (NoRender == 0 && Game_Is_Started == 1)
		{
			if (miniGame == 1)
			{
				OnGUI_MiniGames();
			}
			else
			{
				// The cursor is drawn last, so it is painted over whatever the two calls before it
				// draw.
				UnitMoving();
				UnitPlacement();
				render_cursor();
			}
			// The tutorial and achievement overlays are drawn after either branch, so they also
			// appear during a mini-game.
			if (play_the_tutorial == 1)
			{
				PlayTutorial();
			}
			if (unlock_message == 1)
			{
				Achievement_Message();
			}
		}
	}

	/// <summary>
	/// Uses fixed 1024x768 coordinates, unlike the scaled placement grid, and setting GUI.skin.font
	/// also changes the font for later GUI calls.
	/// </summary>
	public virtual void TutCoin()
	{
		GUI.DrawTexture(new Rect(201f, 330f, 512f, 181f), tut_coin);
		GUI.skin.font = myFont;
		GUI.Label(new Rect(360f, 374f, 401f, 30f), "Catapult 19 shots, Clear:");
		GUI.Label(new Rect(360f, 394f, 401f, 30f), "A:200 Coins, AA: 600, AAA: 1600");
		GUI.Label(new Rect(360f, 414f, 401f, 30f), "Archers 29 shots, Clear:");
		GUI.Label(new Rect(360f, 434f, 401f, 30f), "A: 800 Coins, AA: 2400, AAA: 5500");
	}

	/// <summary>
	/// Same panel position as TutCoin, with one more line at y 454 for the machine gun.
	/// </summary>
	public virtual void TutCat()
	{
		GUI.DrawTexture(new Rect(201f, 330f, 512f, 181f), tut_catapult);
		GUI.skin.font = myFont;
		GUI.Label(new Rect(360f, 374f, 401f, 30f), "Catapult 19 shots, Clear:");
		GUI.Label(new Rect(360f, 394f, 401f, 30f), "A:got 01 Range, AA:got 10 Range, AAA: 100");
		GUI.Label(new Rect(360f, 414f, 401f, 30f), "Archers 29 shots, Clear:");
		GUI.Label(new Rect(360f, 434f, 401f, 30f), "A: got 01 Range, AA: got 10 Range, AAA: 100");
		GUI.Label(new Rect(360f, 454f, 401f, 30f), "Machine Gun 999, Clear: A,AA,AAA: 50% Slower");
	}

	/// <summary>
	/// Every branch hides the system cursor and paints a texture at the mouse position, with y
	/// flipped to GUI space.
	/// </summary>
	public virtual void render_tower_cursor()
	{
		bool showTowerCursor = true;
		if (minigame_started == 1)
		{
			// While the bow soldier is visible in a started mini-game, the 83-pixel tower cursor
			// is centred on the mouse by the 42-pixel offset; otherwise the 41-pixel game cursor
			// hangs from the mouse point by its top-left corner.
			if (soldier_bow.renderer.enabled == showTowerCursor)
			{
				Screen.showCursor = false;
				Vector3 mousePos = Input.mousePosition;
				GUI.DrawTexture(new Rect(mousePos.x - 42f, (float)Screen.height - Input.mousePosition.y - 42f, 83f, 83f), tower_Cursor);
			}
			else
			{
				Screen.showCursor = false;
				Vector3 mousePos = Input.mousePosition;
				GUI.DrawTexture(new Rect(mousePos.x, (float)Screen.height - Input.mousePosition.y, 41f, 41f), gameCursor);
			}
		}
		else
		{
			Screen.showCursor = false;
			Vector3 mousePos = Input.mousePosition;
			GUI.DrawTexture(new Rect(mousePos.x, (float)Screen.height - Input.mousePosition.y, 41f, 41f), gameCursor);
		}
	}

	public virtual void render_cursor()
	{
		// Only when tower_cursor is 0; otherwise nothing is drawn and the system cursor state is
		// left as it was.
		if (tower_cursor == 0)
		{
			Screen.showCursor = false;
			Vector3 mousePos = Input.mousePosition;
			GUI.DrawTexture(new Rect(mousePos.x, (float)Screen.height - Input.mousePosition.y, 41f, 41f), gameCursor);
		}
	}

	[Serializable]
	internal sealed class CheckBehaviorMinigameGenerator : GenericGenerator<WaitForSeconds>
	{
		internal ingame_buttons owner;

		public CheckBehaviorMinigameGenerator(ingame_buttons owner_)
		{
			owner = owner_;
		}

		/// <summary>
		/// Each enumeration gets a fresh enumerator bound to the same owner, so its state starts
		/// anew while the flags it works on are shared.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new CheckBehaviorMinigameEnumerator(owner);
		}

		[Serializable]
		internal sealed class CheckBehaviorMinigameEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal ingame_buttons owner;

			public CheckBehaviorMinigameEnumerator(ingame_buttons owner_)
			{
				owner = owner_;
			}

			public override bool MoveNext()
			{
				// State 2 is resumed after the 0.4 second wait, state 1 marks a finished run, and
				// any other state is a first pass.
				switch (_state)
				{
				case 1:
					return false;
				case 2:
				{
					owner.info_minigame_done_pg = 10;
					owner.info_minigame_done_pg = 0;
					owner.miniGame_really_over = 0;
					owner.minigameTime = 0;
					// Each of the five anvils is moved to y 10, keeping its x and z, and the hit
					// and timer slots 0 to 4 are cleared.
					Vector3 anvilPos = owner.anvil1.transform.position;
					anvilPos.y = 10f;
					owner.anvil1.transform.position = anvilPos;
					anvilPos = owner.anvil2.transform.position;
					anvilPos.y = 10f;
					owner.anvil2.transform.position = anvilPos;
					anvilPos = owner.anvil3.transform.position;
					anvilPos.y = 10f;
					owner.anvil3.transform.position = anvilPos;
					anvilPos = owner.anvil4.transform.position;
					anvilPos.y = 10f;
					owner.anvil4.transform.position = anvilPos;
					anvilPos = owner.anvil5.transform.position;
					anvilPos.y = 10f;
					owner.anvil5.transform.position = anvilPos;
					owner.wackAnvil[0] = 0;
					owner.wackTime2[0] = 0;
					owner.wackAnvil[1] = 0;
					owner.wackTime2[1] = 0;
					owner.wackAnvil[2] = 0;
					owner.wackTime2[2] = 0;
					owner.wackAnvil[3] = 0;
					owner.wackTime2[3] = 0;
					owner.wackAnvil[4] = 0;
					owner.wackTime2[4] = 0;
					// minigameReallyOver runs after the reset, and the pay guard is cleared after
					// it, so a later mini-game win can pay again.
					owner.miniGame_really_over = 0;
					owner.minigameReallyOver();
					owner.minigame3_pay_done = 0;
					break;
				}
				default:
					GUI.skin.font = owner.myFont;
					// The result screen appears only when both flags are 1; otherwise this pass
					// draws nothing and the run ends.
					if (owner.info_minigame_done_pg == 1 && owner.minigame_started == 1)
					{
						// Hides both tower soldiers and holds minigameTime at 0 while the result
						// is shown.
						owner.soldier_na_tower.renderer.enabled = false;
						owner.soldier_bow.renderer.enabled = false;
						owner.minigameTime = 0;
						GUI.DrawTexture(new Rect(201f, 330f, 512f, 181f), owner.tutPage);
						if (owner.mini_Game_Type == 2)
						{
							// Type 2 is the only type whose result depends on minigame3_lost;
							// other types show the consolation text with the victory tune.
							if (owner.minigame3_lost == 1)
							{
								GUI.Label(new Rect(360f, 406f, 401f, 30f), "Winner is Knight, Choose action:");
								// minigame_music_started makes the tune switch happen once: the
								// current track is stopped and the new clip plays a single time
								// without looping.
								if (owner.minigame_music_started == 0)
								{
									owner.minigame_music_started = 1;
									owner.audio.Stop();
									owner.audio.clip = owner.defeat_tune;
									owner.audio.loop = false;
									owner.audio.Play();
								}
							}
							else
							{
								GUI.Label(new Rect(360f, 386f, 401f, 30f), "Winner is Player, Action:");
								GUI.Label(new Rect(360f, 406f, 401f, 30f), "Get 125 Points, obtain 1000 Coins");
								// minigame3_pay_done keeps the score and the 1000 coins from being
								// added on every pass; state 2 clears it.
								if (owner.minigame3_pay_done == 0)
								{
									owner.minigame3_pay_done = 1;
									owner.Add_Score();
									owner.TotalCash += 1000;
								}
								if (owner.minigame_music_started == 0)
								{
									owner.minigame_music_started = 1;
									owner.audio.Stop();
									owner.audio.clip = owner.victory_tune;
									owner.audio.loop = false;
									owner.audio.Play();
								}
							}
						}
						else
						{
							GUI.Label(new Rect(360f, 374f, 401f, 30f), "Minigame Over, Choose what to do:");
							GUI.Label(new Rect(360f, 394f, 401f, 30f), "Pay 500 Coins for consolation price");
							if (owner.minigame_music_started == 0)
							{
								owner.minigame_music_started = 1;
								owner.audio.Stop();
								owner.audio.clip = owner.victory_tune;
								owner.audio.loop = false;
								owner.audio.Play();
							}
						}
						owner.time_to_boing += Time.deltaTime;
						// A Fire1 press on the result screen plays the click sound and suspends
						// for 0.4 seconds in state 2, which then runs the reset above.
						if (Input.GetButtonDown("Fire1") && owner.info_minigame_done_pg == 1)
						{
							owner.audio2.SendMessage("Boing", owner.gui_mouse_click);
							return Yield(2, new WaitForSeconds(0.4f));
						}
					}
					break;
				}
				// Both the reset and a pass without a click end here: the state becomes 1 and
				// returning false stops the run.
				YieldDefault(1);
				return false;
			}
		}
	}
}
