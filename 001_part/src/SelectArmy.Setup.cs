/*
 * Runs the army setup screen of a Unity game: a level-1 tutorial drawn page by page with
 * immediate-mode GUI, the screen's startup and re-entry, purchase deductions, and the portraits in
 * six army slots. Start reads the level and cash from PlayerPrefs and decides whether the tutorial
 * runs. Update moves the page counter pg forward on the JUMP button, and PlayTutorial draws the
 * page that pg selects; because it uses GUI calls, it must run during OnGUI. BeginSetup,
 * NextLevelSetup, getMapa and Re_Start bring the screen back with cash and music, and they share
 * the ECRAN_SETUP and NoRender flags. Slots count_1 to count_6 each hold an item id, or -1 when
 * empty; the check_count methods find duplicates and the Render_count methods draw the slots.
 */
using UnityEngine;

public partial class SelectArmy : MonoBehaviour
{
	/// <summary>
	/// Draws only when GAME_LEVEL is 1, whatever play_the_tutorial holds. pg picks the page, and
	/// cannot_click is set again every frame from that page: 0 on pages 6, 9 and 13 and 1 on the
	/// others. Any pg outside 1 to 13 leaves cannot_click as it was and draws only the backing
	/// texture.
	/// </summary>
	public virtual void PlayTutorial ()
	{
		if (GAME_LEVEL == 1) {
			GUI.DrawTexture(new Rect(201, 330, 512, 181), tut_rock);
            // The tutorial font is set here and myFont2 is put back at the end of the block, so
            // GUI drawn after this call uses myFont2.
            GUI.skin.font = myFont;

            if (pg==1) {		cannot_click = 1;
				GUI.Label(new Rect(360,374,401,30),"Welcome! Use the ROCK as your commander.");
				GUI.Label(new Rect(360,394,401,30),"During battle, it can be thrown at the enemy.");
				GUI.Label(new Rect(360,414,401,30),"Use the ROCK when needed..."); }
			
			else if (pg==2) {	cannot_click = 1;
				GUI.Label(new Rect(360,369,401,30),"Introducing your first unit, KNIGHT WITH SPEAR.");
				GUI.Label(new Rect(360,389,401,30),"Click on the WARRIORS icon and buy the unit.");
				GUI.Label(new Rect(360,409,401,30),"You may use it while preparing for battle...");
				GUI.Label(new Rect(360,429,401,30),"But you can buy more in battle, if credits allow.");  }
			
			else if (pg==3) {	cannot_click = 1;
				GUI.Label(new Rect(360,389,401,30),"On the top bar at Game you can see your army.");
				GUI.Label(new Rect(360,409,401,30),"Click JOGAR over this bar, to start the battle.");
				// show_seta and time_to_boing are shared by every arrow page and are not reset
				// when the page changes, so the arrow on a new page may start hidden and may flip
				// sooner than 0.6 s.
				if (show_seta==1) { GUI.DrawTexture(new Rect(918,92,42,43), seta_tutorial); }
				
				// Blink timer: frame time builds up in time_to_boing, and at 0.6 s the arrow flips
				// and the timer goes back to 0. The arrow is therefore shown for 0.6 s and hidden
				// for 0.6 s, and bounce is sent only when it turns on, once per 1.2 s cycle.
				time_to_boing = time_to_boing + Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) { show_seta = 0; } else { show_seta = 1; }
					time_to_boing = 0;
					if (show_seta == 1) { SendMessage("bounce"); }
				}
				} 
			
			else if (pg==4) {	cannot_click = 1;
				GUI.Label(new Rect(360,369,401,30),"You can now select your units dragging them");
				GUI.Label(new Rect(360,389,401,30),"to the army bar. Drag the KNIGHT with SPEAR");
				GUI.Label(new Rect(360,409,401,30),"and drop it on the 1st position of the army...");
				GUI.Label(new Rect(360,429,401,30),"Then you can continue preparing for battle...");
				GUI.Label(new Rect(360,449,401,30),"or purchase more units.");
				if (show_seta==1) { GUI.DrawTexture(new Rect(107,211,42,43), seta_tutorial); }
				
				// Same blink as page 3; only the arrow rectangle differs.
				time_to_boing = time_to_boing + Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) { show_seta = 0; } else { show_seta = 1; }
					time_to_boing = 0;
					if (show_seta == 1) { SendMessage("bounce"); }
				}
				} 

			else if (pg==5) {	cannot_click = 1;
				GUI.Label(new Rect(360,369,401,30),"When you are satisfied with your units");
				GUI.Label(new Rect(360,389,401,30),"hit the purchase button, counted as a minigame.");
				GUI.Label(new Rect(360,409,401,30),"Play the minigame and hit PURCHASE...");
				GUI.Label(new Rect(360,429,401,30),"to buy units, weapons or bombs.");
				// Pages 5, 6 and 11 draw seta_tutorial2; the other arrow pages draw seta_tutorial.
				if (show_seta==1) { GUI.DrawTexture(new Rect(741,177,42,43), seta_tutorial2); }
				
				time_to_boing = time_to_boing + Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) { show_seta = 0; } else { show_seta = 1; }
					time_to_boing = 0;
					if (show_seta == 1) { SendMessage("bounce"); }
				}
				} 

			else if (pg==6) {	cannot_click = 0;
				GUI.Label(new Rect(360,389,401,30),"This is the purchase button. Click on it and play.");
				GUI.Label(new Rect(360,409,401,30),"Yes, this is also a mini-game for you.");
				if (show_seta==1) { GUI.DrawTexture(new Rect(769,603,42,43), seta_tutorial2); }
				
				time_to_boing = time_to_boing + Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) { show_seta = 0; } else { show_seta = 1; }
					time_to_boing = 0;
					if (show_seta == 1) { SendMessage("bounce"); }
				}
				} 
			
			else if (pg==7) {	cannot_click = 1;
				GUI.Label(new Rect(360,369,401,30),"Good. Now you are in the weapons store.");
				GUI.Label(new Rect(360,389,401,30),"For the first battle you don´t need more.");
				GUI.Label(new Rect(360,409,401,30),"You need only to do this if you want more.");
				GUI.Label(new Rect(360,429,401,30),"On the left you have the opponent army.");
				GUI.Label(new Rect(360,449,401,30),"Each battle is won by division of forces.");
				if (show_seta==1) { GUI.DrawTexture(new Rect(274,68,42,43), seta_tutorial); }
				
				time_to_boing = time_to_boing + Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) { show_seta = 0; } else { show_seta = 1; }
					time_to_boing = 0;
					if (show_seta == 1) { SendMessage("bounce"); }
				}
				} 
			
			else if (pg==8) {	cannot_click = 1;
				GUI.Label(new Rect(360,369,401,30),"By strategically allocating your forces, you");
				GUI.Label(new Rect(360,389,401,30),"may overcome the opponent.");
				GUI.Label(new Rect(360,409,401,30),"Some battles are won in just a couple of seconds.");
				GUI.Label(new Rect(360,429,401,30),"But some needed a good strategy behind.");
				 } 
			
			else if (pg==9) {	cannot_click = 0;
				GUI.Label(new Rect(360,389,401,30),"Hit the purchase button to go back to preparation...");
				GUI.Label(new Rect(360,409,401,30),"and then start the battle to save the kingdom.");
				if (show_seta==1) { GUI.DrawTexture(new Rect(274,68,42,43), seta_tutorial); }
				
				time_to_boing = time_to_boing + Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) { show_seta = 0; } else { show_seta = 1; }
					time_to_boing = 0;
					if (show_seta == 1) { SendMessage("bounce"); }
				}
				} 
			
			else if (pg==10) {	cannot_click = 1;
				GUI.Label(new Rect(360,374,401,30),"Oh yeah, before going to our first battle...");
				GUI.Label(new Rect(360,394,401,30),"... I forgot to tell you that you can also dragg");
				GUI.Label(new Rect(360,414,401,30),"bombs, stones and the water pipe to you army.");
				GUI.Label(new Rect(360,434,401,30),"Do not forget to pull the ROCK out...");
				 } 
			
			else if (pg==11) {	cannot_click = 1;
				GUI.Label(new Rect(360,389,401,30),"You are glad to know that you can save game,");
				GUI.Label(new Rect(360,409,401,30),"and when entering again you may continue.");
				if (show_seta==1) { GUI.DrawTexture(new Rect(731,702,42,43), seta_tutorial2); }
				
				time_to_boing = time_to_boing + Time.deltaTime;
				if (time_to_boing >= 0.6f) {
					if (show_seta == 1) { show_seta = 0; } else { show_seta = 1; }
					time_to_boing = 0;
					if (show_seta == 1) { SendMessage("bounce"); }
				}
				} 
			
			else if (pg==12) {	cannot_click = 1;
				GUI.Label(new Rect(360,369,401,30),"Good luck! Remember Battles will get harder");
				GUI.Label(new Rect(360,389,401,30),"and you should treat each one with different");
				GUI.Label(new Rect(360,409,401,30),"strategy. To win it all, you will need to plot");
				GUI.Label(new Rect(360,429,401,30),"how to use your units to their strengths");
				}
			
			else if (pg==13) {  cannot_click = 0;
				play_the_tutorial = 0;}
			
			GUI.skin.font = myFont2;
		}
	}
	
	public virtual void Update ()
	{
		// Runs only while play_the_tutorial is 1; page 13 clears it, so pg stops at 13.
		if (play_the_tutorial == 1) {
			
			// GetButtonDown is true only in the frame the button goes down, so one press moves pg
			// by exactly one page.
			if (Input.GetButtonDown("JUMP")) {
				// On pages 6 and 9 the key is ignored, and this method leaves pg where it is.
				int block_press = 0;
				if (pg == 6) { block_press = 1; }
				if (pg == 9) { block_press = 1; }
				if (block_press == 0) {
					pg = pg + 1;
					// SHOPMUSIC is sent to every script on this GameObject at each page turn.
					SendMessage("SHOPMUSIC"); 
					}
				}
			}
		}

	/// <summary>
	/// Sets the flag that getMapa tests.
	/// </summary>
	public virtual void DontRender ()
	{
		NoRender = 1;
	}
	
	public virtual void Start ()
	{
		NoRender = 0;
		// PlayerPrefs.GetInt returns 0 for a missing key, so with nothing saved GAME_LEVEL is 0
		// and the tutorial is skipped; cash likewise starts at 0.
		GAME_LEVEL = PlayerPrefs.GetInt("Level_Number");
		PlayerCash = PlayerPrefs.GetInt("Final_Score");
		// Time.deltaTime is scaled by timeScale, so this keeps time-based code, including the
		// tutorial arrow blink, running at normal speed.
		Time.timeScale = 1;
		archers_can_select = 0;
		bolas_can_select = 0;
		longbow_can_select = 0;
		shotgun_can_select = 0;
		knight1_select = 0;
		knight2_select = 0;
		knight3_select = 0;
		knight4_select = 0;
		knight5_select = 0;
		machado1_select = 0;
		machado2_select = 0;
		machado3_select = 0;
		machado4_select = 0;
		machado5_select = 0;
		tool1_select = 0;
		tool2_select = 0;
		tool3_select = 0;
		tool4_select = 0;
		tool5_select = 0;
		// On level 1, cannot_click is left for PlayTutorial to set page by page; on other levels
		// clicks are allowed at once.
		if (GAME_LEVEL == 1) { play_the_tutorial = 1; } else { play_the_tutorial = 0; cannot_click = 0; }
		// printCASH gets the loaded cash so the display matches PlayerCash before any purchase.
		SendMessage("printCASH",PlayerCash);
		SelectedTab = 1;
		CheckAvailableUnits();
		shield1.GetComponent<Renderer>().enabled = true;
		shield2.GetComponent<Renderer>().enabled = true;
		shield3.GetComponent<Renderer>().enabled = true;
		shield4.GetComponent<Renderer>().enabled = true;
		shield5.GetComponent<Renderer>().enabled = true;
		shield6.GetComponent<Renderer>().enabled = true;
		dragon_left.GetComponent<Renderer>().enabled = true;
		dragon_right.GetComponent<Renderer>().enabled = true;
		// The score, menu and time tables and the foreground start hidden; the shields, dragons,
		// wood bar and menu_fundo are shown.
		ScoreTable.GetComponent<Renderer>().enabled = false;
		MenuTable.GetComponent<Renderer>().enabled = false;
		TimeTable.GetComponent<Renderer>().enabled = false;
		woodbar.GetComponent<Renderer>().enabled = true;
		foreground.GetComponent<Renderer>().enabled = false;
		menu_fundo.GetComponent<Renderer>().enabled = true;
		// Start plays menus_music; Re_Start, BeginSetup and NextLevelSetup switch to musica.
		GetComponent<AudioSource>().clip = menus_music;
		GetComponent<AudioSource>().loop = true;
		GetComponent<AudioSource>().Play();
		can_render_cursor = 1;
		// The five tool prices start at 0, so as long as they stay 0, MakeMath takes nothing for
		// ids 70 to 74.
		price_hand = 0;
		price_rock = 0;
		price_torno = 0;
		price_grass = 0;
		price_bomb = 0;
		
	}
	
	/// <summary>
	/// Unlike BeginSetup, this keeps the current cash and slot contents. It reprints cash and
	/// level, reloads unit availability, and restores the music and the backG background.
	/// </summary>
	public virtual void Re_Start ()
	{
		ECRAN_SETUP = 1;
		SendMessage("printCASH",PlayerCash);
		SelectedTab = 1;
		gameObject.SendMessage("printlevel",GAME_LEVEL);
		CheckAvailableUnits();
		menu_fundo.GetComponent<Renderer>().enabled = true;
		GetComponent<AudioSource>().clip = musica;
		GetComponent<AudioSource>().loop = true;
		GetComponent<AudioSource>().Play();
		oFundo.GetComponent<Renderer>().material.mainTexture = backG;
	}
	
	/// <summary>
	/// Mapa sends this as the story map starts and again once its Continue has hidden it. The
	/// setup page gives way to the map and hands it the level, then comes back with its own
	/// background and music.
	/// </summary>
	public virtual void getMapa ()
	{
		// The flag makes the two branches take turns: one call hides this screen and passes the
		// level on, and the next restores it. A NoRender value set by DontRender from elsewhere
		// also sends the next call to the restore branch.
		if (NoRender == 0) {
			DontRender();
			// SetLevel goes to every script on this GameObject, carrying the current level.
			SendMessage("SetLevel", GAME_LEVEL);
		} else {
			NoRender = 0;
			Re_Start();
		}
	}
	
	/// <summary>
	/// Starts setup with a given cash value: all six slots are emptied to -1, count_units_selected
	/// goes to 0 and ECRAN_SETUP to 1.
	/// </summary>
	public virtual void BeginSetup (int theCash)
	{
		PlayerCash = theCash;
		SendMessage("printCASH",PlayerCash);
		ECRAN_SETUP = 1;
		CheckAvailableUnits();
		menu_fundo.GetComponent<Renderer>().enabled = true;
		count_units_selected = 0;
		count_1 = -1;
		count_2 = -1;
		count_3 = -1;
		count_4 = -1;
		count_5 = -1;
		count_6 = -1;
		can_render_cursor = 1;
		GetComponent<AudioSource>().clip = musica;
		GetComponent<AudioSource>().loop = true;
		GetComponent<AudioSource>().Play();
	}
	
	/// <summary>
	/// Only clears miniGame; cash and slots are untouched.
	/// </summary>
	public virtual void minigame_Ended ()
	{
		miniGame = 0;
	}
	
	public virtual void NextLevelSetup (int theCash)
	{
		// The body runs only when ECRAN_SETUP is 0, and the flag is cleared afterwards either way.
		// After BeginSetup has set it to 1, a first call here only clears it and a second call
		// resets the screen. Because the body also ends with the flag at 0, further calls each
		// reset again.
		if (ECRAN_SETUP == 0)
		{
			PlayerCash = theCash;
			SendMessage("printCASH",PlayerCash);
			ECRAN_SETUP = 1;
			count_units_selected = 0;
			count_1 = -1;
			count_2 = -1;
			count_3 = -1;
			count_4 = -1;
			count_5 = -1;
			count_6 = -1;
			// The level is saved so the next Start reads it; cash is not saved here.
			PlayerPrefs.SetInt("Level_Number",GAME_LEVEL);
			
			CheckAvailableUnits();
			
			can_render_cursor = 1;
			GetComponent<AudioSource>().clip = musica;
			GetComponent<AudioSource>().loop = true;
			GetComponent<AudioSource>().Play();
		}
		ECRAN_SETUP = 0;
	}
	
	
	/// <summary>
	/// Returns 1 if teste equals the id in any slot other than slot 2, else 0. For example, with
	/// count_1 = 3 and the rest -1, check_count_2(3) is 1 and check_count_2(4) is 0. Empty slots
	/// hold -1, so testing -1 returns 1 whenever another slot is empty.
	/// </summary>
	public virtual int check_count_2 (int teste)
	{
		int r = 0;
		if (count_1== teste) {r= 1;}
		if (count_3== teste) {r= 1;}
		if (count_4== teste) {r= 1;}
		if (count_5== teste) {r= 1;}
		if (count_6== teste) {r= 1;}
		return r;
	}
	
	/// <summary>
	/// Same test as check_count_2 but skipping slot 3; check_count_4 to check_count_6 each skip
	/// their own slot in the same way.
	/// </summary>
	public virtual int check_count_3 (int teste)
	{
		int r = 0;
		if (count_1== teste) {r= 1;}
		if (count_2== teste) {r= 1;}
		if (count_4== teste) {r= 1;}
		if (count_5== teste) {r= 1;}
		if (count_6== teste) {r= 1;}
		return r;
	}
	
	public virtual int check_count_4 (int teste)
	{
		int r = 0;
		if (count_1== teste) {r= 1;}
		if (count_2== teste) {r= 1;}
		if (count_3== teste) {r= 1;}
		if (count_5== teste) {r= 1;}
		if (count_6== teste) {r= 1;}
		return r;
	}
	
	public virtual int check_count_5 (int teste)
	{
		int r = 0;
		if (count_1== teste) {r= 1;}
		if (count_2== teste) {r= 1;}
		if (count_3== teste) {r= 1;}
		if (count_4== teste) {r= 1;}
		if (count_6== teste) {r= 1;}
		return r;
	}
	
	public virtual int check_count_6 (int teste)
	{
		int r = 0;
		if (count_1== teste) {r= 1;}
		if (count_2== teste) {r= 1;}
		if (count_3== teste) {r= 1;}
		if (count_4== teste) {r= 1;}
		if (count_5== teste) {r= 1;}
		return r;
	}
	
	/// <summary>
	/// Takes the price of UnitSelected from PlayerCash, but only while SelectedTab is 5. These
	/// purchase ids differ from slot ids: base units are 1 to 6, their variants are two-digit by
	/// family (11-14, 21-22, 31-34, 41-42, 51-53, 61-63) and tools are 70 to 74. For example, 32
	/// takes price_hammer. Any other id leaves cash unchanged, and the new cash is not reprinted
	/// here.
	/// </summary>
	public virtual void MakeMath ()
	{
		if (SelectedTab == 5)
		{
			if (UnitSelected == 1)
			{
				PlayerCash = PlayerCash - price_knight_sword;
			}
			else if (UnitSelected == 2)
			{
				PlayerCash = PlayerCash - price_archer;
			}
			else if (UnitSelected == 3)
			{
				PlayerCash = PlayerCash - price_axe;
			}
			else if (UnitSelected == 4)
			{
				PlayerCash = PlayerCash - price_longbow;
			}
			else if (UnitSelected == 5)
			{
				PlayerCash = PlayerCash - price_shotgun;
			}
			else if (UnitSelected == 6)
			{
				PlayerCash = PlayerCash - price_bolas;
			}
			else if (UnitSelected == 70)
			{
				PlayerCash = PlayerCash - price_hand;
			}
			else if (UnitSelected == 71)
			{
				PlayerCash = PlayerCash - price_rock;
			}
			else if (UnitSelected == 72)
			{
				PlayerCash = PlayerCash - price_torno;
			}
			else if (UnitSelected == 73)
			{
				PlayerCash = PlayerCash - price_grass;
			}
			else if (UnitSelected == 74)
			{
				PlayerCash = PlayerCash - price_bomb;
			}
			else if (UnitSelected == 11)
			{
				PlayerCash = PlayerCash - price_knight_axe;
			}
			else if (UnitSelected == 12)
			{
				PlayerCash = PlayerCash - price_knight_armor_sword;
			}
			else if (UnitSelected == 13)
			{
				PlayerCash = PlayerCash - price_knight_armor_axe;
			}
			else if (UnitSelected == 14)
			{
				PlayerCash = PlayerCash - price_knight_armor_hammer;
			}
			else if (UnitSelected == 21)
			{
				PlayerCash = PlayerCash - price_archer_armor;
			}
			else if (UnitSelected == 22)
			{
				PlayerCash = PlayerCash - price_archer_armor_helmet;
			}
			else if (UnitSelected == 31)
			{
				PlayerCash = PlayerCash - price_axe_shield;
			}
			else if (UnitSelected == 32)
			{
				PlayerCash = PlayerCash - price_hammer;
			}
			else if (UnitSelected == 33)
			{
				PlayerCash = PlayerCash - price_hammer_shield;
			}
			else if (UnitSelected == 34)
			{
				PlayerCash = PlayerCash - price_hammer_shield_helmet;
			}
			else if (UnitSelected == 41)
			{
				PlayerCash = PlayerCash - price_longbow_half_chain;
			}
			else if (UnitSelected == 42)
			{
				PlayerCash = PlayerCash - price_longbow_full_chain;
			}
			else if (UnitSelected == 51)
			{
				PlayerCash = PlayerCash - price_double_shotgun;
			}
			else if (UnitSelected == 52)
			{
				PlayerCash = PlayerCash - price_shotgun_helmet;
			}
			else if (UnitSelected == 53)
			{
				PlayerCash = PlayerCash - price_double_shotgun_helmet;
			}
			else if (UnitSelected == 61)
			{
				PlayerCash = PlayerCash - price_bolas_bicudas;
			}
			else if (UnitSelected == 62)
			{
				PlayerCash = PlayerCash - price_bolas_helmet;
			}
			else if (UnitSelected == 63)
			{
				PlayerCash = PlayerCash - price_bolas_bicudas_helmet;
			}
		}
	}
	
	/// <summary>
	/// Draws slot 1's portrait at x 205, 92 pixels square with y at -2. Ids 1 to 6 are base units,
	/// 7 to 24 their variants in family order, and 70 to 74 tools. The ids are distinct, so at most
	/// one texture is drawn, and -1 draws nothing.
	/// </summary>
	public virtual void Render_count1 ()
	{
		if (count_1 == 1) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), knight_b1);
		}
		if (count_1 == 2) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), archer_b1);
		}
		if (count_1 == 3) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), axe_b1);
		}
		if (count_1 == 4) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), long_b1);
		}
		if (count_1 == 5) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), bacamarte_b1);
		}
		if (count_1 == 6) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), bolas_b1);
		}
		if (count_1 == 7) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), knight_b2);
		}
		if (count_1 == 8) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), knight_b3);
		}
		if (count_1 == 9) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), knight_b4);
		}
		if (count_1 == 10) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), knight_b5);
		}
		if (count_1 == 11) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), archer_b2);
		}
		if (count_1 == 12) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), archer_b3);
		}
		if (count_1 == 13) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), axe_b2);
		}
		if (count_1 == 14) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), axe_b3);
		}
		if (count_1 == 15) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), axe_b4);
		}
		if (count_1 == 16) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), axe_b5);
		}
		if (count_1 == 17) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), long_b2);
		}
		if (count_1 == 18) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), long_b3);
		}
		if (count_1 == 19) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), bacamarte_b2);
		}
		if (count_1 == 20) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), bacamarte_b3);
		}
		if (count_1 == 21) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), bacamarte_b4);
		}
		if (count_1 == 22) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), bolas_b2);
		}
		if (count_1 == 23) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), bolas_b3);
		}
		if (count_1 == 24) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), bolas_b4);
		}
		if (count_1 == 70) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), hand_pick_portrait);
		}
		if (count_1 == 71) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), Rock_portrait);
		}
		if (count_1 == 72) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), torno_portrait);
		}
		if (count_1 == 73) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), water_portrait);
		}
		if (count_1 == 74) {
			GUI.DrawTexture(new Rect(205, -2, 92, 92), bomb_portrait);
		}
	}

	/// <summary>
	/// Slots 2 to 6 draw their portraits as Render_count1 draws slot 1, each 5 pixels right of its
	/// own slot button (x 304, 410, 515, 620, 730).
	/// </summary>
	public virtual void Render_count2 ()
	{
		Render_slot(count_2, 309);
	}

	public virtual void Render_count3 ()
	{
		Render_slot(count_3, 415);
	}

	public virtual void Render_count4 ()
	{
		Render_slot(count_4, 520);
	}

	public virtual void Render_count5 ()
	{
		Render_slot(count_5, 625);
	}

	public virtual void Render_count6 ()
	{
		Render_slot(count_6, 735);
	}

	/// <summary>
	/// The portrait of a slot id, by the same mapping as Render_count1: ids 1-24 are units and
	/// 70-74 tools; -1 or any other id draws nothing.
	/// </summary>
	void Render_slot (int id, float x)
	{
		// Both arrays are rebuilt on every call, and their order must match the ids Render_count1
		// uses.
		Texture2D[] units = { knight_b1, archer_b1, axe_b1, long_b1, bacamarte_b1, bolas_b1, knight_b2, knight_b3,
			knight_b4, knight_b5, archer_b2, archer_b3, axe_b2, axe_b3, axe_b4, axe_b5, long_b2, long_b3,
			bacamarte_b2, bacamarte_b3, bacamarte_b4, bolas_b2, bolas_b3, bolas_b4 };
		Texture2D[] tools = { hand_pick_portrait, Rock_portrait, torno_portrait, water_portrait, bomb_portrait };
		// Ids map by offset: 13 gives units[12], axe_b2, and 72 gives tools[2], torno_portrait.
		// Any id outside both ranges ends as null and draws nothing.
		Texture2D portrait = id >= 1 && id <= 24 ? units[id - 1] : id >= 70 && id <= 74 ? tools[id - 70] : null;
		if (portrait != null) {
			GUI.DrawTexture(new Rect(x, -2, 92, 92), portrait);
		}
	}
}
