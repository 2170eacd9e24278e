/*
 * Sets the in-game controller's starting values, checks and shows achievements, plays the orc,
 * catapult and knight sounds, moves the talking knight and draws the tutorial pages.
 * Unlock_Achievement compares saved PlayerPrefs counters with thresholds and sets unlock_message
 * and achievment_type, which Achievement_Message reads to draw a banner for 8.6 seconds before
 * clearing both. Most clips go to audio2 through SendMessage("PlayOneShot", clip), and a few play
 * on this object's own AudioSource. MakeGrr, KnightMove2, PlayTutorial and Achievement_Message add
 * Time.deltaTime to a timer, so their timing holds only when they are called once per frame. Flags
 * such as play_begin, play_win and play_lose stop the same kind of voice line from overlapping.
 */
using UnityEngine;
using System.Collections;

	public partial class ingame_buttons : MonoBehaviour {
		
		/// <summary>
		/// Gives the partial class its starting values for arrays, timers, caps and counters. Unity
		/// applies serialized field values after construction, so any of these fields that the
		/// scene serializes take their scene value instead.
		/// </summary>
		public ingame_buttons () {
			// The wack arrays and orcM share a length of 5. The ActiveHumans, waterTiles and
			// waterBoolean groups use 10, one array of each for five numbered sets.
			orcM = new GameObject[5];
			wackTime = new float[5];
			wackDir = new int[5];
			wackFaction = new int[5];
			wackAnvil = new int[5];
			wackTime2 = new float[5];
			px = 0.785f;
			nativeVerticalResolution = 512f;
			placing_unit = -1;
			ActiveHumans1 = new int[10];
			ActiveHumans2 = new int[10];
			ActiveHumans3 = new int[10];
			ActiveHumans4 = new int[10];
			ActiveHumans5 = new int[10];
			waterTiles1 = new GameObject[10];
			waterTiles2 = new GameObject[10];
			waterTiles3 = new GameObject[10];
			waterTiles4 = new GameObject[10];
			waterTiles5 = new GameObject[10];
			waterBoolean1 = new int[10];
			waterBoolean2 = new int[10];
			waterBoolean3 = new int[10];
			waterBoolean4 = new int[10];
			waterBoolean5 = new int[10];
			// wackMole has the same length of 5 as the other wack arrays.
			wackMole = new int[5];
			box1 = -1;
			box2 = -1;
			box3 = -1;
			box4 = -1;
			box5 = -1;
			box6 = -1;
			GAME_LEVEL = 1; 
			
			// Per-unit recharge rates: the share of a full recharge regained each second, so higher
			// values recharge faster (RechargeButtons).
			Tbacamarte_time = 0.06f;
			TbacamarteShotgun_time = 0.04f;
			Tbacamarte_helmet_Time = 0.02f;
			Tbacamarte_shotgun_helmet = 0.06f;
			Tlongbow_cooldown_time = 0.02f;
			Tlongbow_chainmail_time = 0.03f;
			Tlongbow_chainmail_full_time = 0.04f;
			Tknight_cooldown_time = 0.06f;
			Tknight_machado = 0.09f;
			Tknight_golden_sword = 0.06f;
			Tknight_golden_machado_time = 0.04f;
			Tknight_golden_hammer_time = 0.05f;
			Tbolas_cooldown_time = 0.08f;
			Tbolas_spikes_cooldown_time = 0.06f;
			Tbolas_horns_cooldown_time = 0.06f;
			Tbolas_spikes_horns = 0.07f;
			Tmachado_cooldown_time = 0.08f;
			Tmachado_shield_cooldown_time = 0.06f;
			Tmachado_hammer_cooldown_time = 0.05f;
			Tmachado_hammer_shield_time = 0.05f; 
			Tmachado_helmet_cooldown_time = 0.05f;
			Tarcher_cooldown = 0.05f;
			Tarcher_golden_cooldown_time = 0.02f;
			Tarcher_golden_helmet_cooldownY_time = 0.03f;
			Tbomb_cooldownY_time = 0.05f;
			Trock_cooldownY = 0.06f;
			Twater_cooldownY = 0.06f;
			Ttorno_cooldownY = 0.06f;
			Thand_cooldownY = 0.06f;
			// Five rising Y offsets, from 0.8 to 1.3 in steps of 0.1 or 0.2.
			offsetY = 0.8f;
			offsetY2 = 0.9f;
			offsetY3 = 1.1f;
			offsetY4 = 1.2f;
			offsetY5 = 1.3f;
			// The first growl comes after 15 seconds. MakeGrr then picks each later wait from 28
			// to 36 seconds.
			timeToGRRR = 15f;
			achievment_type = -1;
			pg=1;
			xxx_1=1;
			aax=207;
			// Each cap and its current value both start at 10.
			ArcherCap=10;
			BolasCap=10;
			ShotgunCap=10;
			currentArcherCap=10;
			currentBolasCap=10;
			currentShotgunCap=10;
			goup = 1;
			info_window_pg = 1;
			minigameTime = 21f;
			info_minigame_done_pg = 1;
			line1YTiming = 0.6f;
			// Eight lines each get a timing, a wait and a total. Only new_orc_line1Y and
			// new_orc_line5Y start at 1, and the other lines keep the int default of 0.
			new_orc_line1Y = 1;
			waitTime_line1Y = 3f;
			total_orc1Y = 5;
			line2YTiming = 0.6f;
			waitTime_line2Y = 5f;
			total_orc2Y = 3;
			line3YTiming = 0.6f;
			waitTime_line3Y = 3.5f;
			total_orc3Y = 4;
			line4YTiming = 0.1f;
			waitTime_line4Y = 2.5f;
			total_orc4Y = 4;
			line5YTiming = 0.6f;
			new_orc_line5Y = 1;
			waitTime_line5Y = 3f;
			total_orc5Y = 5;
			line6YTiming = 0.8f;
			waitTime_line6Y = 5f;
			total_orc6Y = 3;
			line7YTiming = 0.1f;
			waitTime_line7Y = 2.5f;
			total_orc7Y = 4;
			line8YTiming = 0.1f;
			waitTime_line8Y = 2.5f;
			total_orc8Y = 4;
			pushing_press_up = 1;
			OrcsToKill = 10;
			// Spawning starts enabled. Tutorial page 10 also sets canSpawn back to 1.
			canSpawn = 1;
			theLevelTime=50f;
			flagID=5;
			oldLevel = -1;
			tutcoin_time = 10f;
			tutcat_time = 10f;
		}
		
		public virtual void catapult_fire () {
			// SendMessage calls any method named PlayOneShot on audio2's GameObject and passes the
			// clip as its argument.
			audio2.SendMessage("PlayOneShot",cataplut_shoot); 
			// Counts the shots on this controller only. The kill totals that Unlock_Achievement
			// reads come from PlayerPrefs, not from this counter.
			catapult_fire_count++;
		}
		public virtual void catapult_recharge () {
			audio2.SendMessage("PlayOneShot",catapult_load); 
		}
		/// <summary>
		/// Draws through GUI.DrawTexture, so it only works inside OnGUI. The whole banner uses
		/// fixed pixel rects.
		/// </summary>
		public virtual void Achievement_Message () {
			
			// The timer grows with each call. At about 60 calls a second, the banner clears after
			// roughly 516 calls.
			unlock_msg += Time.deltaTime;
			
			GUI.DrawTexture(new Rect (245,230,512,54),Achievement_unlock);
			
			// achievment_type picks the badge under the shared banner. Any value outside 1 to 12,
			// such as the starting -1, draws only the banner.
			if (achievment_type == 1) {
				GUI.DrawTexture(new Rect (433,292,117,220),catapults_kill50);
			} else if (achievment_type == 2) {
				GUI.DrawTexture(new Rect (433,292,117,220),catapults_kills300);
			} else if (achievment_type == 3) {
				GUI.DrawTexture(new Rect (444,292,99,217),close_combat100);
			} else if (achievment_type == 4) {
				GUI.DrawTexture(new Rect (444,292,99,217),close_combat300);
			} else if (achievment_type == 5) {
				GUI.DrawTexture(new Rect (424,292,160,167),ranged_500);
			} else if (achievment_type == 6) {
				GUI.DrawTexture(new Rect (424,292,160,167),ranged_1000);
			} else if (achievment_type == 7) {
				GUI.DrawTexture(new Rect (459,292,91,192),multiple_catapults_150);
			} else if (achievment_type == 8) {
				GUI.DrawTexture(new Rect (449,292,130,186),skyKills50);
			} else if (achievment_type == 9) {
				GUI.DrawTexture(new Rect (449,292,130,186),skyKills300);
			} else if (achievment_type == 10) {
				GUI.DrawTexture(new Rect (437,292,140,163),tool_Kills50);
			} else if (achievment_type == 11) {
				GUI.DrawTexture(new Rect (437,292,140,163),tool_Kills300);
			} else if (achievment_type == 12) {
				GUI.DrawTexture(new Rect (419,292,166,207),totalHoney100);
			}
			
			// Resetting unlock_msg lets the next banner start its 8.6-second count from zero.
			if (unlock_msg >= 8.6f) {
				unlock_message = 0;
				unlock_msg = 0;
			}
			
			
		}
		/// <summary>
		/// Each achievement is saved as an "unlockN" int in PlayerPrefs. GetInt returns 0 for a
		/// missing key, so a fresh install counts as all locked. Setting the key to 1 makes each
		/// unlock fire only once across sessions.
		/// </summary>
		public virtual void Unlock_Achievement () {
			// Read from saved prefs, so it reflects totals from every past game as well as this
			// one.
			int nk1 = PlayerPrefs.GetInt("TotalCatapultKills");
			// unlock1 needs 50 kills and unlock2 needs 300; both are checked inside the 50-kill
			// block.
			if (nk1 >= 50) {
				// When several thresholds are crossed in the same call, each one sets
				// achievment_type in turn and the last one wins. For example, 320 catapult kills
				// on fresh prefs set unlock1, unlock2 and then unlock7, so only badge 7 is drawn,
				// although the sound plays three times.
				int nw1 = PlayerPrefs.GetInt("unlock1");
				if (nw1 == 0) {
					PlayerPrefs.SetInt("unlock1",1);
					unlock_message = 1;
					achievment_type = 1;
					audio2.SendMessage("PlayOneShot",achiev_sound); 
				}
				int nw2 = PlayerPrefs.GetInt("unlock2");
				if (nw2 == 0 && nk1 >= 300) {
					PlayerPrefs.SetInt("unlock2",1);
					unlock_message = 1;
					achievment_type = 2;
					audio2.SendMessage("PlayOneShot",achiev_sound); 
				}
			}
			
			// These checks use strict greater-than, so exactly 100 kills does not unlock 3, while
			// the catapult checks use >=.
			int nk2 = PlayerPrefs.GetInt("CloseCombat_Kills");
			if (nk2 > 100) {
				int nw3 = PlayerPrefs.GetInt("unlock3");
				if (nw3 == 0) {
					PlayerPrefs.SetInt("unlock3",1);
					unlock_message = 1;
					achievment_type = 3;
					audio2.SendMessage("PlayOneShot",achiev_sound); 
				}
				int nw4 = PlayerPrefs.GetInt("unlock4");
				if (nw4 == 0 && nk2 > 300) {
					PlayerPrefs.SetInt("unlock4",1);
					unlock_message = 1;
					achievment_type = 4;
					audio2.SendMessage("PlayOneShot",achiev_sound); 
				}
			}
			
			// nk3 is read, but the test below uses nk2, the CloseCombat_Kills value.
			int nk3 = PlayerPrefs.GetInt("orcsTotal");
			// Unlocks 5 and 6 need more than 500 and more than 1000 of the same counter as unlocks
			// 3 and 4.
			if (nk2 > 500) {
				int nw5 = PlayerPrefs.GetInt("unlock5");
				if (nw5 == 0) {
					PlayerPrefs.SetInt("unlock5",1);
					unlock_message = 1;
					achievment_type = 5;
					audio2.SendMessage("PlayOneShot",achiev_sound); 
				}
				int nw6 = PlayerPrefs.GetInt("unlock6");
				if (nw6 == 0 && nk2 > 1000) {
					PlayerPrefs.SetInt("unlock6",1);
					unlock_message = 1;
					achievment_type = 6;
					audio2.SendMessage("PlayOneShot",achiev_sound); 
				}
			}
			
			// Reads the same key as nk1 again. 150 catapult kills unlocks 7 whether or not unlock2
			// has fired.
			int nk4 = PlayerPrefs.GetInt("TotalCatapultKills");
			if (nk4>= 150) {
				int nw7 = PlayerPrefs.GetInt("unlock7");
				if (nw7 == 0) {
					PlayerPrefs.SetInt("unlock7",1);
					unlock_message = 1;
					achievment_type = 7;
					audio2.SendMessage("PlayOneShot",achiev_sound); 
				}
			}
			
			
			int nk5 = PlayerPrefs.GetInt("SkyKills");
			// Sky kills unlock 8 above 50 and 9 above 300.
			if (nk5 > 50) {
				int nw8 = PlayerPrefs.GetInt("unlock8");
				if (nw8 == 0) {
					PlayerPrefs.SetInt("unlock8",1);
					unlock_message = 1;
					achievment_type = 8;
					audio2.SendMessage("PlayOneShot",achiev_sound); 
				}
				int nw9 = PlayerPrefs.GetInt("unlock9");
				if (nw9 == 0 && nk5 > 300) {
					PlayerPrefs.SetInt("unlock9",1);
					unlock_message = 1;
					achievment_type = 9;
					audio2.SendMessage("PlayOneShot",achiev_sound); 
				}
			}
			
			int nk6 = PlayerPrefs.GetInt("orkeel");
			// The orkeel counter unlocks 10 above 50 and 11 above 300.
			if (nk6 > 50) {
				int nw10 = PlayerPrefs.GetInt("unlock10");
				if (nw10 == 0) {
					PlayerPrefs.SetInt("unlock10",1);
					unlock_message = 1;
					achievment_type = 10;
					audio2.SendMessage("PlayOneShot",achiev_sound); 
				}
				int nw11 = PlayerPrefs.GetInt("unlock11");
				if (nw11 == 0 && nk6 > 300) {
					PlayerPrefs.SetInt("unlock11",1);
					unlock_message = 1;
					achievment_type = 11;
					audio2.SendMessage("PlayOneShot",achiev_sound); 
				}
			}
			
			int nk7 = PlayerPrefs.GetInt("lifes_taken");
			// Uses >= here, so exactly 100 is enough for unlock12.
			if (nk7 >= 100) {
				// This nw8 is a new local in this block's scope. It reads unlock12, not unlock8.
				int nw8 = PlayerPrefs.GetInt("unlock12");
				if (nw8 == 0) {
					PlayerPrefs.SetInt("unlock12",1);
					unlock_message = 1;
					achievment_type = 12;
					audio2.SendMessage("PlayOneShot",achiev_sound); 
				}
			}
		}
		public virtual void RocksBreak () {
			// Plays on this GameObject's own AudioSource through the legacy audio property, not
			// through audio2.
			audio.PlayOneShot(rock_breaks);
		}
		
		public virtual void PlaceKnight () {
			audio.PlayOneShot(place_knight);
		}
		
		public virtual void PlayOrcsBegin () {
			
			// play_begin is set and never cleared here, so the opening line plays once until
			// something else resets the flag.
			if (play_begin == 0) {
				play_begin = 1;
				// The int overload of Random.Range leaves out its upper bound, so the value is 0
				// to 79 and each of the eight bands of 10 has a 1 in 8 chance. The last test,
				// below 80, is always true for whatever is left.
				int aleatorio_begin = Random.Range(0,80);
				if (aleatorio_begin < 10) {
					audio2.SendMessage("PlayOneShot",begin1); 
				} else if (aleatorio_begin >= 10 && aleatorio_begin < 20) {
					audio2.SendMessage("PlayOneShot",begin2); 
				} else if (aleatorio_begin >= 20 && aleatorio_begin < 30) {
					audio2.SendMessage("PlayOneShot",begin3); 
				} else if (aleatorio_begin >= 30 && aleatorio_begin < 40) {
					audio2.SendMessage("PlayOneShot",begin4); 
				} else if (aleatorio_begin >= 40 && aleatorio_begin < 50) {
					audio2.SendMessage("PlayOneShot",begin5); 
				} else if (aleatorio_begin >= 50 && aleatorio_begin < 60) {
					audio2.SendMessage("PlayOneShot",begin6); 
				} else if (aleatorio_begin >= 60 && aleatorio_begin < 70) {
					audio2.SendMessage("PlayOneShot",begin7); 
				} else if (aleatorio_begin < 80) {
					audio2.SendMessage("PlayOneShot",begin8);
				}
			}
		}
		
		/// <summary>
		/// Runs as a coroutine and does nothing unless started with StartCoroutine, as Game_Over
		/// does. play_win blocks a second win line for 5 seconds.
		/// </summary>
		public virtual IEnumerator PlayOrcsWin () {
			if (play_win == 0) {
				play_win = 1;
				// Gives 0 to 19. Values below 10 play orcs_win1, and the other 10 values meet the
				// below-40 test and play orcs_win2, so each clip has an even chance.
				int Randome = Random.Range(0,20);
				
				if (Randome < 10) {
					audio2.SendMessage("PlayOneShot",orcs_win1);
				} else if (Randome < 40) {
					audio2.SendMessage("PlayOneShot",orcs_win2);
				} 
				
				// The flag is cleared only after the wait, so calls within those 5 seconds skip
				// the whole body.
				yield return new WaitForSeconds(5);
				play_win = 0;
			}
		}
		public virtual IEnumerator PlayOrcsLoose () {
			if (play_lose == 0) {
				play_lose = 1;
				// Gives 0 to 39, four bands of 10, so each lose clip has a 1 in 4 chance.
				int Randome = Random.Range(0,40);
				
				if (Randome < 10) {
					audio2.SendMessage("PlayOneShot",orcs_loose1);
				} else if (Randome >= 10 && Randome < 20) {
					audio2.SendMessage("PlayOneShot",orcs_loose2);
				} else if (Randome >= 20 && Randome < 30) {
					audio2.SendMessage("PlayOneShot",orcs_loose3);
				} else if (Randome < 40) {
					audio2.SendMessage("PlayOneShot",orcs_loose4);
				} 
				
				yield return new WaitForSeconds(5);
				play_lose = 0;
			}
		}
		/// <summary>
		/// Adds frame time to grrTime and plays one growl each time grrTime passes the current
		/// wait.
		/// </summary>
		public virtual void MakeGrr () { 
			grrTime+=Time.deltaTime;
			if (grrTime >= timeToGRRR) {
				grrTime = 0;
				// Random.Range(1,10) gives 1 to 9, so the next wait is 28 to 36 seconds, and
				// grrTime restarts from 0.
				timeToGRRR = 27 + Random.Range(1,10);
				// Gives 0 to 109, eleven bands of 10. The final else covers 100 to 109 and plays
				// orcs_grr6, so all eleven clips are equally likely.
				int somar1 = Random.Range(0,110);
				if (somar1 < 10) {
					audio2.SendMessage("PlayOneShot",orcs_grr1);
				} else if (somar1 >= 10 && somar1 < 20) {
					audio2.SendMessage("PlayOneShot",orcs_grr2);
				} else if (somar1 >= 20 && somar1 < 30) {
					audio2.SendMessage("PlayOneShot",orcs_grr3);
				} else if (somar1 >= 30 && somar1 < 40) {
					audio2.SendMessage("PlayOneShot",orcs_grr4);
				} else if (somar1 >= 40 && somar1 < 50) {
					audio2.SendMessage("PlayOneShot",orcs_grr5);
				} else if (somar1 >= 50 && somar1 < 60) {
					audio2.SendMessage("PlayOneShot",growl1);
				} else if (somar1 >= 60 && somar1 < 70) {
					audio2.SendMessage("PlayOneShot",growl2);
				} else if (somar1 >= 70 && somar1 < 80) {
					audio2.SendMessage("PlayOneShot",growl3);
				} else if (somar1 >= 80 && somar1 < 90) {
					audio2.SendMessage("PlayOneShot",growl4);
				} else if (somar1 >= 90 && somar1 < 100) {
					audio2.SendMessage("PlayOneShot",growl5);
				} else {
					audio2.SendMessage("PlayOneShot",orcs_grr6);
				}
			}
		}
		public virtual void PlayOrcDie () {
			// Same split as MakeGrr: 0 to 109 in eleven bands, each die clip at 1 in 11, with
			// orcs_die11 taking 100 to 109.
			int somar2 = Random.Range(0,110);
			if (somar2 < 10) {
				audio2.SendMessage("PlayOneShot",orcs_die1);
			} else if (somar2 >= 10 && somar2 < 20) {
				audio2.SendMessage("PlayOneShot",orcs_die2);
			} else if (somar2 >= 20 && somar2 < 30) {
				audio2.SendMessage("PlayOneShot",orcs_die3);
			} else if (somar2 >= 30 && somar2 < 40) {
				audio2.SendMessage("PlayOneShot",orcs_die4);
			} else if (somar2 >= 40 && somar2 < 50) {
				audio2.SendMessage("PlayOneShot",orcs_die5);
			} else if (somar2 >= 50 && somar2 < 60) {
				audio2.SendMessage("PlayOneShot",orcs_die6);
			} else if (somar2 >= 60 && somar2 < 70) {
				audio2.SendMessage("PlayOneShot",orcs_die7);
			} else if (somar2 >= 70 && somar2 < 80) {
				audio2.SendMessage("PlayOneShot",orcs_die8);
			} else if (somar2 >= 80 && somar2 < 90) {
				audio2.SendMessage("PlayOneShot",orcs_die9);
			} else if (somar2 >= 90 && somar2 < 100) {
				audio2.SendMessage("PlayOneShot",orcs_die10);
			} else {
				audio2.SendMessage("PlayOneShot",orcs_die11);
			}
		}
		/// <summary>
		/// A three-state walk for TalkingKnight. State 0 walks right at 8 units a second until x is
		/// above -10, then talks. State 1 waits. State 2 runs left until x is -16 or less, then
		/// hides the knight and returns to state 0.
		/// </summary>
		public virtual void KnightMove2 () {
			if (Knight_FSM == 0) {
				// The knight must start at x of -10 or less. Starting to the right of that skips
				// the walk and starts talking on the first call.
				if (TalkingKnight.transform.position.x <= -10) {
					TalkingKnight.transform.position = new Vector3 (TalkingKnight.transform.position.x + 8 * Time.deltaTime, TalkingKnight.transform.position.y, TalkingKnight.transform.position.z);
				} else {
					TalkingKnight.animation.Play("knight-0_talk");
					Knight_FSM=1;
					render_troops = 1;
					audio.PlayOneShot(talk);
				}
			} else if (Knight_FSM == 1) {
				// At 0.3 a second, talk_count reaches 2 after about 6.7 seconds of frames.
				talk_count+=0.3f * Time.deltaTime;
				render_troops = 1;
				if (talk_count >= 2) {
					Knight_FSM=2;
					talk_count = 0;
					TalkingKnight.animation.Play("knight-0_run");
				}
			} else if (Knight_FSM == 2) {
				TalkingKnight.transform.position = new Vector3 (TalkingKnight.transform.position.x - 8 * Time.deltaTime, TalkingKnight.transform.position.y, TalkingKnight.transform.position.z);
				if (TalkingKnight.transform.position.x <= -16) {
					// show_knight = 0 presumably stops the callers that run this method, and the
					// reset to state 0 lets the next showing walk in again.
					show_knight=0;
					Knight_FSM=0;
				}
			}
		}
		
		/// <summary>
		/// Draws one tutorial page chosen by pg through the GUI calls, so it must run inside OnGUI.
		/// It swaps to myFont for the text and puts myFont2 back at the end.
		/// </summary>
		public virtual void PlayTutorial () {
			GUI.skin.font = myFont;
			if (pg == 1){ 
				GUI.DrawTexture (new Rect (201,330,512,181), tutPage);
				GUI.Label(new Rect (360,374,401,30),"Hello, I'm Squeeb, I'm your friend and i'm here to help.");
				GUI.Label(new Rect (360,394,401,30),"We are on the Thottak Broken Island and the Invaders has");
				GUI.Label(new Rect (360,414,401,30),"decided to take it over......       ");
			}else if (pg == 2){ 
				GUI.DrawTexture (new Rect (201,330,512,181), tutPage);
				GUI.Label(new Rect(360,374,401,30),"As you can see over on your left you have LOTS of magic hats,     ");
				GUI.Label(new Rect(360,394,401,30),"click on a hat to see what you can summon with it.     ");
				
				// The arrows are drawn only on calls when show_seta is 1, which makes them blink.
				if (show_seta == 1) {
				
					GUI.DrawTexture (new Rect (950,140,42,43), seta_tutorial_right);
					GUI.DrawTexture (new Rect (950,280,42,43), seta_tutorial_right);
					GUI.DrawTexture (new Rect (950,400,42,43), seta_tutorial_right);
					GUI.DrawTexture (new Rect (950,520,42,43), seta_tutorial_right);
					GUI.DrawTexture (new Rect (950,640,42,43), seta_tutorial_right);
				}
				// Every 0.6 seconds show_seta flips, and PlaySeta is sent only when it turns on,
				// so the sound comes once every 1.2 seconds. The timer and flag are shared by all
				// pages, so the blink carries on from where the previous page left it.
				time_to_boing+=Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) {
						show_seta = 0;
					} else {
						show_seta = 1;
					}
					time_to_boing = 0;
					if (show_seta == 1) {
						// SendMessage without a target goes to this GameObject's components, so a
						// PlaySeta method must exist on one of them.
						SendMessage("PlaySeta");
					}
				}
			}else if (pg == 3){ 
				GUI.DrawTexture (new Rect (201,330,512,181), tutPage);
				GUI.Label(new Rect (360,374,401,30),"Sometimes the hats have more items to spawn, over here you can");
				GUI.Label(new Rect (360,394,401,30),"change what item you want to spawn.  ");
				if (show_seta == 1) {
					// The same blink as page 2, now on five arrows at the left edge.
					GUI.DrawTexture (new Rect (90,140,42,43), seta_tutorial_left);
					GUI.DrawTexture (new Rect (90,280,42,43), seta_tutorial_left);
					GUI.DrawTexture (new Rect (90,400,42,43), seta_tutorial_left);
					GUI.DrawTexture (new Rect (90,520,42,43), seta_tutorial_left);
					GUI.DrawTexture (new Rect (90,640,42,43), seta_tutorial_left);
				}
				time_to_boing+=Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) {
						show_seta = 0;
					} else {
						show_seta = 1;
					}
					time_to_boing = 0;
					if (show_seta == 1) {
						SendMessage("PlaySeta");
					}
				}
			}else if (pg == 4){ 
				GUI.DrawTexture (new Rect (201,330,512,181), tutPage);
				GUI.Label(new Rect (360,374,401,30),"First i must warn you that your wizard hat is KIND of");
				GUI.Label(new Rect (360,394,401,30),"dangerous for him to wear. But i'm sure it will be ");
				GUI.Label(new Rect (360,414,401,30),"okay if it's for a very good reason! ");
				GUI.Label(new Rect (360,434,401,30),"When you have enough MAGIC to use them, they turn all orange");
				if (show_seta == 1) {
					// A single arrow. Pages 4, 5, 6 and 8 point at different screen spots with the
					// same blink timing.
					GUI.DrawTexture (new Rect (261,63,42,43), seta_tutorial);
				}
				time_to_boing+=Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) {
						show_seta = 0;
					} else {
						show_seta = 1;
					}
					time_to_boing = 0;
					if (show_seta == 1) {
						SendMessage("PlaySeta");
					}
				}
			}else if (pg == 5){ 
				GUI.DrawTexture (new Rect (201,330,512,181), tutPage);
				GUI.Label(new Rect (360,374,401,30),"Magic is created when you touch the orcs or when");
				GUI.Label(new Rect (360,394,401,30),"they reach close to your flag, so try and");
				GUI.Label(new Rect (360,414,401,30),"touch them if you can! The magic bar will");
				GUI.Label(new Rect (360,434,401,30),"appear on top of the hats when they are usable.");
				if (show_seta == 1) {
					GUI.DrawTexture (new Rect (280,102,42,43), seta_tutorial);
				}
				time_to_boing+=Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) {
						show_seta = 0;
					} else {
						show_seta = 1;
					}
					time_to_boing = 0;
					if (show_seta == 1) {
						SendMessage("PlaySeta");
					}
				}
			}else if (pg == 6){ 
				GUI.DrawTexture (new Rect (201,330,512,181), tutPage);
				GUI.Label(new Rect (360,374,401,30),"You can touch the hat cover to activate the");
				GUI.Label(new Rect (360,394,401,30),"orc bonus! This is very good because sometimes");
				GUI.Label(new Rect (360,414,401,30),"it will give you some new hats or magic for");
				GUI.Label(new Rect (360,434,401,30),"you to summon something seriously powerful! ");
				if (show_seta == 1) {
					GUI.DrawTexture (new Rect (196,547,42,43), seta_tutorial);
				}
				time_to_boing+=Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) {
						show_seta = 0;
					} else {
						show_seta = 1;
					}
					time_to_boing = 0;
					if (show_seta == 1) {
						SendMessage("PlaySeta");
					}
				}
			}else if (pg == 7){ 
				// Pages 7 and 9 have no arrow, so time_to_boing does not advance on them.
				GUI.DrawTexture (new Rect (201,330,512,181), tutPage); 
				GUI.Label(new Rect (360,374,401,30),"Using charcoal you can destroy the rocks which sometimes");
				GUI.Label(new Rect (360,394,401,30),"you will have to use a lot of it to destroy all the rocks."); 
				GUI.Label(new Rect (360,414,401,30),"Use the left, right and down trolls to move your");
				GUI.Label(new Rect (360,434,401,30),"machine. Also press the down switch to shoot!."); 
			}else if (pg == 8){ 
				GUI.DrawTexture (new Rect (201,330,512,181), tutPage);
				GUI.Label(new Rect (360,394,401,30),"And remember to keep the sheep");
				GUI.Label(new Rect (360,414,401,30),"safe, if the necromancers catch it, you lose!");
				if (show_seta == 1) {
					GUI.DrawTexture (new Rect (799,702,42,43), seta_tutorial2);
				}
				time_to_boing+=Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) {
						show_seta = 0;
					} else {
						show_seta = 1;
					}
					time_to_boing = 0;
					if (show_seta == 1) {
						SendMessage("PlaySeta");
					}
				}
			}else if (pg == 9){ 
				GUI.DrawTexture (new Rect (201,330,512,181), tutPage);
				GUI.Label(new Rect (360,374,401,30),"you should be alright now Squeeb. Whatch out for the");
				GUI.Label(new Rect (360,394,401,30),"gyrocopters! They are tougher to kill.");
				GUI.Label(new Rect (360,414,401,30),"Collect as much crystal as you can! It's very valuable.");
			}else if (pg == 10){ 
				// Page 10 ends the tutorial, lets the waves bring orcs and starts the orcs' opening
				// line.
				play_the_tutorial=0;
				// Running this each call while pg stays 10 is harmless, because PlayOrcsBegin's
				// play_begin guard lets the line play only once.
				canSpawn = 1;
				PlayOrcsBegin();
			}
			GUI.skin.font = myFont2;
		}
		
		/// <summary>
		/// Sets GameOver, which stops the waves and the catapults. Nothing here sets gameover_done,
		/// so if it stays 0 while this is called each frame, the music restarts and a new win
		/// coroutine starts each time; PlayOrcsWin's own guard limits only the voice.
		/// </summary>
		public virtual void Game_Over () {
			GameOver = 1;
			if (gameover_done == 0) {
				// Starts the win voice as a coroutine so its 5-second wait runs across frames
				// instead of blocking.
				StartCoroutine(PlayOrcsWin());
				Game_About_To_Be_Over = 1;
				// Stopping first and turning looping off swaps whatever was playing for the defeat
				// tune, which then plays once and stops.
				audio.Stop();
				audio.clip = defeat_tune;
				audio.loop = false;
				audio.Play();
			}
		}
	}
