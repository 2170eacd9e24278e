/*
 * Runs a main menu drawn with Unity's immediate-mode GUI on a fixed 1024x768 layout, and keeps
 * saved progress, volume, difficulty and fullscreen choices in PlayerPrefs. Start reads the saved
 * level to decide whether the resume board is shown and whether the quick and endless boards are
 * unlocked, and it restores a level and score stashed by a quick or endless run. OnGUI draws
 * transparent buttons over the 3D menu boards, and a click raises one of the mode flags. While any
 * flag is up, the hover effects and most buttons are skipped, and the matching do_ method draws
 * its panel on each GUI pass. The shared alpha_color drives every black overlay: panels raise it
 * to 0.6, Back_to_Menu lowers it to 0, and do_Exit raises it to 1 before loading another scene.
 * Input.mousePosition counts y from the bottom while GUI rects count from the top, so many hit
 * tests flip y as 768 minus the mouse y.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class main_menu : MonoBehaviour {

	/// <summary>
	/// Object whose AudioSource plays every click sound; its volume is the one the Volume slider
	/// edits and saves as FakeVolume.
	/// </summary>
	public AudioClip button_click;
	public GameObject fakeAudio;
	public Font font1, font2, font3, font4;
	public GameObject new_game_board, resume_game_board;
	public GameObject guy_new_game_01, guy_new_game_02;
	public Texture2D continue_normal, continue_high;
	/// <summary>
	/// True when the saved Level_Number is above 1; it gates the resume board, its hover label, its
	/// button and do_Resume.
	/// </summary>
	public bool can_resume = false;
	public GameObject endless_normal, quick_normal;
	public Texture2D endless_normal_texture, endless_high_texture;
	public Texture2D quick_normal_texture, quick_high_texture;
	public GameObject the_resume_board, the_resume_cord1, the_resume_cord2;
	public MovieTexture Intro_movie;
	/// <summary>
	/// 1 unlocks the quick and endless boards and buttons, and it makes do_Exit restore a stashed
	/// save on resume; it is read from and written to the game_final_done key.
	/// </summary>
	public int game_final_done = 0;
	public Texture2D frame_normal, frame_high;
	public Texture2D scene1, scene2, scene3, scene4, scene5, scene6;
	public GameObject holder1, holder2;

	/// <summary>
	/// Difficulty stored under the Dificuldade key; the shown code writes only 0, 0.1f and 0.2f and
	/// cycles through them in Dificulty_Settings.
	/// </summary>
	public float Dificuldade = 0;
	public GameObject ShieldHi;
	public Texture2D casualD, normalD, hardD;
	
	/// <summary>
	/// Level_Number as read after any stashed save was restored; mouse_resume_over turns it into
	/// the world-stage label.
	/// </summary>
	public int cNivel = -1;

	/// <summary>
	/// Mode flags raised by OnGUI's buttons; each one routes OnGUI to its do_ method, and while any
	/// is true the hover effects and most main buttons are skipped.
	/// </summary>
	public bool start_game = false;
	public bool resume_game = false;
	public bool exit_game = false;
	public bool options_game = false;
	public bool do_menu = false;
	public bool credits_game = false;
	public bool quick_game = false;
	public bool endless_game = false;
	
	public int game_starting_animations = 0;
	public float animations_timer = 0;
	
	public Texture2D gameCursor;
	/// <summary>
	/// Stretched over the whole 1024x768 GUI area and tinted by alpha_color for every dim and fade.
	/// </summary>
	public Texture2D black_texture_to_fade;
	
	/* OPTIONS MENU */
	public GameObject options_normal, options_over;
	
	/// <summary>
	/// While true, OnGUI calls do_Exit on every pass, which darkens the screen and loads a scene
	/// once it is fully black.
	/// </summary>
	public bool fade_in = false;
	public Texture2D options_window;
	
	public GameObject fire;
	/// <summary>
	/// Flicker accumulator that grows by 250 per second and is compared with change_value in
	/// fire_flicker.
	/// </summary>
	public float change_fire_alpha = 0;
	/// <summary>
	/// Threshold the accumulator must reach before the fire's alpha changes; redrawn at random
	/// after each change.
	/// </summary>
	public int change_value = 30;
	/// <summary>
	/// Last alpha given to the fire material, from 0.1 to 0.9.
	/// </summary>
	public float valor_alpha;

	public Texture2D new_game_normal_texture, new_game_highlight_texture;
	public GameObject new_game_Object;

	public GameObject resume_game_Object;
	public Texture2D resume_game_normal_texture, resume_game_highlight_texture;
	public int XXAA,XXBB;
	
	public GameObject exit_game_Object;
	public Texture2D exit_game_normal_texture, exit_game_highlight_texture;
	
	public GameObject credits_game_Object;
	public Texture2D credits_game_normal_texture, credits_game_highlight_texture;
	
	/// <summary>
	/// Alpha of the full-screen black overlay, shared by every panel, Back_to_Menu and do_Exit;
	/// whichever of them runs in a pass changes it for the others.
	/// </summary>
	public float alpha_color = 0;
	public Texture2D button_back_normal, button_back_highlight;
	public Texture2D empty_checkbox, dagger_checkbox;

	public Texture2D bar_to_slide, slider;
	
	public int XXX, YYY;
	
	/// <summary>
	/// 1 while a PlayClick coroutine is waiting out its 0.6 second gap, 0 otherwise.
	/// </summary>
	public int timerClick = 0;
	
	/// <summary>
	/// Quick game scenario picked in do_Quick, from 1 to 6 in a three-by-two grid of thumbnails.
	/// </summary>
	public int scenario_selected = 1;
	
	/// <summary>
	/// Slider knob offsets in pixels from 0 to 219: volumeX mirrors fakeAudio's volume and the
	/// FakeVolume key, soundX mirrors this object's audio volume and the Volume key.
	/// </summary>
	public float volumeX = 0;
	public float soundX = 0;
	
	public int ASAX,ASAY;
	
	/// <summary>
	/// Credits scroll offset in pixels, raised by DoCreditsScroll and set back to 0 at 1740 or when
	/// the credits panel closes.
	/// </summary>
	public int y1;
	
	/// <summary>
	/// Seconds of deltaTime gathered since y1 last moved.
	/// </summary>
	public float time_to_move = 0;
	
	/// <summary>
	/// Screen y of the last credit line handed to Print_Credit.
	/// </summary>
	public int valorY;

/// <summary>
/// Sets each of the 22 achievement keys, Achievement_1 to Achievement_22, to 0.
/// </summary>
public virtual void ResetAchievements()
	{
		PlayerPrefs.SetInt("Achievement_1", 0);
		PlayerPrefs.SetInt("Achievement_2", 0);
		PlayerPrefs.SetInt("Achievement_3", 0);
		PlayerPrefs.SetInt("Achievement_4", 0);
		PlayerPrefs.SetInt("Achievement_5", 0);
		PlayerPrefs.SetInt("Achievement_6", 0);
		PlayerPrefs.SetInt("Achievement_7", 0);
		PlayerPrefs.SetInt("Achievement_8", 0);
		PlayerPrefs.SetInt("Achievement_9", 0);
		PlayerPrefs.SetInt("Achievement_10", 0);
		PlayerPrefs.SetInt("Achievement_11", 0);
		PlayerPrefs.SetInt("Achievement_12", 0);
		PlayerPrefs.SetInt("Achievement_13", 0);
		PlayerPrefs.SetInt("Achievement_14", 0);
		PlayerPrefs.SetInt("Achievement_15", 0);
		PlayerPrefs.SetInt("Achievement_16", 0);
		PlayerPrefs.SetInt("Achievement_17", 0);
		PlayerPrefs.SetInt("Achievement_18", 0);
		PlayerPrefs.SetInt("Achievement_19", 0);
		PlayerPrefs.SetInt("Achievement_20", 0);
		PlayerPrefs.SetInt("Achievement_21", 0);
		PlayerPrefs.SetInt("Achievement_22", 0);
	}
	
	/// <summary>
	/// Called every frame: keeps the fire flickering and handles three keys that rewrite saved
	/// progress. Input.GetKey is true on every frame the key is held, so each block repeats, and
	/// each rewrite is followed by updateMainMenu so the boards match the new values at once.
	/// </summary>
	public virtual void Update() {

		fire_flicker();
		
		if (Input.GetKey(KeyCode.H))
		{
			// H marks the game as finished, which makes updateMainMenu show the quick and endless
			// boards.
			game_final_done = 1;
			PlayerPrefs.SetInt("game_final_done",game_final_done);
			updateMainMenu();
		}
		
		if (Input.GetKey(KeyCode.N))
		{
			// N clears the finished mark, puts progress back to level 1 with score 400 and zeroes
			// every achievement, so the resume board hides.
			game_final_done = 0;
			PlayerPrefs.SetInt("game_final_done",game_final_done);
			
			PlayerPrefs.SetInt("Level_Number", 1);
			PlayerPrefs.SetInt("Final_Score", 400);
			ResetAchievements();
			updateMainMenu();
		}
		
		if (Input.GetKey(KeyCode.B))
		{
			// B moves progress to level 34 with score 5000; that is above 1, so the resume board
			// shows, and mouse_resume_over labels it 6-5 unless a stash restored in updateMainMenu
			// replaces it.
			PlayerPrefs.SetInt("Level_Number", 34);
			PlayerPrefs.SetInt("Final_Score", 5000);
			updateMainMenu();
		}
	}

	/// <summary>
	/// Repeats the save-reading part of Start without the time and volume setup, for use after
	/// progress changes while the menu is open.
	/// </summary>
	public virtual void updateMainMenu()
	{
		int LevelX = PlayerPrefs.GetInt("Level_Number");
		
		// A missing Level_Number reads as 0, so a fresh save also counts as nothing to resume.
		if (LevelX <=1)
		{
			can_resume = false;
		}
		else
		{
			can_resume = true;
		}
		
		if (can_resume == false)
		{
			// Hides the renderers of the resume board and its cords and deactivates both holders;
			// the transparent resume button in OnGUI is gated by can_resume as well.
			the_resume_board.renderer.active = false;
			the_resume_cord1.renderer.active = false;
			the_resume_cord2.renderer.active = false;
			holder1.active = false;
			holder2.active = false;
		} else {
			the_resume_board.renderer.active = true;
			the_resume_cord1.renderer.active = true;
			the_resume_cord2.renderer.active = true;
			holder1.active = true;
			holder2.active = true;
		}
		
		// Clears the QuickGame key each time the menu is refreshed; do_Quick and do_Endless set it
		// to 1 again just before loading their scene.
		PlayerPrefs.SetInt("QuickGame", 0);
		
		Dificuldade = PlayerPrefs.GetFloat("Dificuldade");
		
		game_final_done = PlayerPrefs.GetInt("game_final_done");
		
		// someSave holds a level stashed by do_Quick or do_Endless before they overwrite
		// Level_Number, with the score in someSaveI, and -1 means nothing is stashed. A value
		// other than -1 is copied back and the stash is marked empty. A missing someSave reads as
		// 0, which is not -1, so a first launch writes Level_Number 0, Final_Score 0 and someSave
		// -1.
		int someSaveX = PlayerPrefs.GetInt("someSave");
		
		if (someSaveX!=-1)
		{
			int a = PlayerPrefs.GetInt("someSave");
			int b = PlayerPrefs.GetInt("someSaveI");
		
			Debug.Log ( a );
			Debug.Log ( b );
		
			PlayerPrefs.SetInt("Level_Number", a);
			PlayerPrefs.SetInt("Final_Score", b);
			PlayerPrefs.SetInt("someSave", -1);
		}
		
		// Read after the restore above so the resume label reflects the restored level.
		cNivel = PlayerPrefs.GetInt("Level_Number");
		
		// The bonus boards are shown only after the game has been finished once.
		if (game_final_done ==1)
		{
			endless_normal.renderer.active =true;
			quick_normal.renderer.active =true;
		} else { 
			endless_normal.renderer.active =false;
			quick_normal.renderer.active =false;
		}
	}
	
	/// <summary>
	/// Unity calls this once when the menu scene starts; it sets time and audio and then reads the
	/// save as updateMainMenu does.
	/// </summary>
	public virtual void Start() {
		
		// Every fade here advances by Time.deltaTime, which is 0 while timeScale is 0, so a scale
		// left at 0 would freeze the menu's fades.
		Time.timeScale =1;
		
		 // Both volumes default to 1 when never saved.
		 audio.volume = PlayerPrefs.GetFloat("Volume", 1.0f);
		 fakeAudio.audio.volume = PlayerPrefs.GetFloat("FakeVolume", 1.0f);
		 
		  // Turns volumes from 0..1 into knob offsets on the 219 px slider track; for example a
		  // volume of 0.5 places the knob 109.5 px right of the track's start at 443.
		  volumeX = fakeAudio.audio.volume*219;
		 soundX = audio.volume*219;
		
		// The steps from here on match updateMainMenu, so a change to one needs the same change in
		// the other for the two to stay alike.
		int LevelX = PlayerPrefs.GetInt("Level_Number");

		if (LevelX <=1)
		{
			can_resume = false;
		}
		else
		{
			can_resume = true;
		}
		
		
		if (can_resume == false)
		{
			the_resume_board.renderer.active = false;
			the_resume_cord1.renderer.active = false;
			the_resume_cord2.renderer.active = false;
			holder1.active = false;
			holder2.active = false;
		} else {
			the_resume_board.renderer.active = true;
			the_resume_cord1.renderer.active = true;
			the_resume_cord2.renderer.active = true;
			holder1.active = true;
			holder2.active = true;
		}
		
		PlayerPrefs.SetInt("QuickGame", 0);
		
		Dificuldade = PlayerPrefs.GetFloat("Dificuldade");
		
		game_final_done = PlayerPrefs.GetInt("game_final_done");
		
		// Restores a stashed level and score under the same rules as updateMainMenu.
		int someSaveX = PlayerPrefs.GetInt("someSave");
		
		if (someSaveX!=-1)
		{
			int a = PlayerPrefs.GetInt("someSave");
			int b = PlayerPrefs.GetInt("someSaveI");
		
			Debug.Log ( a );
			Debug.Log ( b );
		
			PlayerPrefs.SetInt("Level_Number", a);
			PlayerPrefs.SetInt("Final_Score", b);
			PlayerPrefs.SetInt("someSave", -1);
		}
		
		cNivel = PlayerPrefs.GetInt("Level_Number");
		
		if (game_final_done ==1)
		{
			endless_normal.renderer.active =true;
			quick_normal.renderer.active =true;
		} else { 
			endless_normal.renderer.active =false;
			quick_normal.renderer.active =false;
		}
		
	}
	
	/// <summary>
	/// Runs on each GUI pass after the new game button sets start_game. With a resumable save it
	/// draws a confirmation panel over a dimmed screen. Without one it goes straight to the
	/// fade-out, which do_Exit finishes by resetting progress and loading scene 3.
	/// </summary>
	public virtual void do_Start()
	{
		bool will_do_it_01 = true;
		
		if (start_game == will_do_it_01)
		{
			if (can_resume == will_do_it_01)
			{
				// The overlay darkens by 0.5 alpha per second and stops at 0.6, so from 0 it takes
				// 1.2 seconds to reach full dimness.
				alpha_color +=0.5f*Time.deltaTime;
				if (alpha_color<=0.6f)
				{
					
				} else {
					alpha_color =0.6f;
				}
				
				int b = 0;
				
				// GUI.color tints everything drawn after it, so each alpha or channel change below
				// lasts until it is set again.
				float BlackGui = alpha_color;
				Color PretoGui = GUI.color;
				PretoGui.a = BlackGui;
				GUI.color = PretoGui;
				GUI.DrawTexture(new Rect(0, 0, 1024,768), black_texture_to_fade);
				
				
				float WhiteGui = 1f;
				Color WhiteUIo = GUI.color;
				WhiteUIo.a = WhiteGui;
				GUI.color = WhiteUIo;
				GUI.DrawTexture(new Rect(154,96,716,556),options_window);
				
				// Zeroes red, green and blue one channel at a time while keeping alpha, making the
				// question text black.
				int red_color = 0;
				Color PretoGuiR;
				PretoGuiR = GUI.color;
				PretoGuiR.r = red_color;
				GUI.color = PretoGuiR;
				
				int green_color = 0;
				Color PretoGuiG;
				PretoGuiG = GUI.color;
				PretoGuiG.g = green_color;
				GUI.color = PretoGuiG;
				
				int blue_color = 0;
				Color PretoGuiB;
				PretoGuiB = GUI.color;
				PretoGuiB.b = blue_color;
				GUI.color = PretoGuiB;
				
				GUI.skin.font =font2;
				GUI.Label(new Rect(298,208,800,100), "YOU WISH TO CONTINUE WHERE");
				GUI.Label(new Rect(266,252,800,100), "YOU LAST LEFT THE GAME...");
				GUI.Label(new Rect(425,294,800,100), "CONTINUE FROM");
				GUI.Label(new Rect(298,336,800,100), "YOUR LAST LEVEL CHECKPOINT?");
				GUI.Label(new Rect(412,380,800,100), " ( Y / N)");
				
				// Restores white so the buttons below draw in their own colors.
				int red_colorX = 1;
				Color PretoGuiRX;
				PretoGuiRX = GUI.color;
				PretoGuiRX.r = red_colorX;
				GUI.color = PretoGuiRX;
				
				int green_colorX = 1;
				Color PretoGuiGX;
				PretoGuiGX = GUI.color;
				PretoGuiGX.g = green_colorX;
				GUI.color = PretoGuiGX;
				
				int blue_colorX = 1;
				Color PretoGuiBX;
				PretoGuiBX = GUI.color;
				PretoGuiBX.b = blue_colorX;
				GUI.color = PretoGuiBX;
				
				GUI.skin.font = font1;
				// Drawn first, then overdrawn at the same rect by the continue texture below.
				GUI.DrawTexture(new Rect(531,638,308,124), button_back_normal);
				
				// Hit test in mouse coordinates, whose y is measured from the bottom, so y 24 to
				// 148 is the bottom strip where the buttons at GUI y 638 sit.
				if (Input.mousePosition.x>=205 && Input.mousePosition.x <=510 && Input.mousePosition.y>=24 && Input.mousePosition.y<=148)
				{
					b=1;
					
					// GetButton reports the held state, so this acts on every pass while the
					// button is down, not once per click. The left button closes the panel and
					// returns to the main menu without touching the save.
					if (Input.GetButton ("Mouse_Button_Left") == true)
					{
						fakeAudio.audio.PlayOneShot(button_click);
						start_game = false;
					}
				}
				
				if (b==0)
				{
					GUI.DrawTexture(new Rect(205,638,308,124), button_back_normal);
				}
				else
				{
					GUI.DrawTexture(new Rect(205,638,308,124), button_back_highlight);
				}
				
				b=0;
				
				if (Input.mousePosition.x>=531 && Input.mousePosition.x <=840 && Input.mousePosition.y>=24 && Input.mousePosition.y<=148)
				{
					b=1;
					
					if (Input.GetButton ("Mouse_Button_Left") == true)
					{
						// The right button discards the save. can_resume false sends later passes
						// to the else branch below, fade_in starts do_Exit, alpha_color restarts
						// the fade from clear, and start_game stays true so do_Exit resets
						// progress and loads scene 3. Level_Number 1, Final_Score 400 and someSave
						// -1 are written now as well, so no stash is restored over the new game.
						fakeAudio.audio.PlayOneShot(button_click);
						can_resume = false;
						animations_timer += Time.deltaTime;
						game_starting_animations = 1;
						fade_in = true;
						alpha_color = 0;
						start_game = true;
						
						PlayerPrefs.SetInt("Level_Number", 1);
						PlayerPrefs.SetInt("Final_Score", 400);
						PlayerPrefs.SetInt("someSave",-1);
					}
				}
				
				if (b==0)
				{
					GUI.DrawTexture(new Rect(531,638,308,124), continue_normal);
				}
				else
				{
					GUI.DrawTexture(new Rect(531,638,308,124), continue_high);
				}
				
			} else {
				// With no save to lose, the fade-out starts at once.
				animations_timer += Time.deltaTime;
				game_starting_animations = 1;
				fade_in = true;
			}
		}
	}

	
	/// <summary>
	/// Called from OnGUI only while can_resume is true; once the resume button has set resume_game
	/// it turns on fade_in, and do_Exit loads scene 2 when the screen is black.
	/// </summary>
	public virtual void do_Resume()
	{
		bool will_do_it_03 = true;
		
		if (resume_game == will_do_it_03)
		{			
			game_starting_animations = 2;
			
			fade_in = true;
		}
	}

	/// <summary>
	/// Changes the fire material's alpha at random moments. The counter grows by 250 per second,
	/// and when it reaches change_value a new threshold from 0 to 39 is drawn and the alpha jumps
	/// to a random tenth from 0.1 to 0.9. For example a threshold of 30 is reached after 0.12
	/// seconds, while a threshold of 0 fires again on the next frame.
	/// </summary>
	public virtual void fire_flicker()
	{
		change_fire_alpha+=Time.deltaTime*250;
		
		if (change_fire_alpha >= change_value)
		{
			// Random.Range with integers excludes the upper bound, so the threshold is 0 to 39.
			change_value = Random.Range(0, 40);
			
			change_fire_alpha = 0;
			
			// The integer range 1 to 9, divided by 10 below, gives an alpha of 0.1 to 0.9, so this
			// path never makes the fire fully clear or fully opaque.
			valor_alpha =Random.Range(1, 10);
			valor_alpha/=10;
			
			float tableb = valor_alpha;
			// Color is a struct, so the material color is copied, edited and written back.
			Color tablec = fire.renderer.material.color;
	    	tablec.a = tableb;
			fire.renderer.material.color = tablec;
	    }
	}
	
	/// <summary>
	/// Hover effect for the options board: the plain renderer is shown by default and swapped for
	/// the highlighted one while the mouse is inside the square at x 560 to 710, y 204 to 354 from
	/// the bottom.
	/// </summary>
	public virtual void mouse_options_over()
	{
		options_normal.renderer.enabled=true;
		options_over.renderer.enabled=false;
		
		if (Input.mousePosition.x >= 560 && Input.mousePosition.x <= 710 && Input.mousePosition.y >= 204 && Input.mousePosition.y <= 354)//new guy
		{
			options_normal.renderer.enabled=false;
			options_over.renderer.enabled=true;
		}
	}
	
	/// <summary>
	/// Puts the plain texture back on every pass and swaps in the highlight only while the mouse is
	/// over the new game area, so leaving the area undoes the highlight with no extra state.
	/// </summary>
	public virtual void mouse_newgame_over()
	{	
		new_game_Object.renderer.material.mainTexture = new_game_normal_texture;
		
		if (Input.mousePosition.x >= 600 && Input.mousePosition.x <= 840 && Input.mousePosition.y >= 628 && Input.mousePosition.y <= 712)
		{
			new_game_Object.renderer.material.mainTexture = new_game_highlight_texture;
		}
	}

	/// <summary>
	/// Highlights the resume board on hover and draws the saved position from cNivel as a
	/// world-stage label, in groups of six levels.
	/// </summary>
	public virtual void mouse_resume_over()
	{	
		resume_game_Object.renderer.material.mainTexture = resume_game_normal_texture;
		
		int levelF =0;
		
		if (Input.mousePosition.x >= 640 && Input.mousePosition.x <= 910  && Input.mousePosition.y >= 487 && Input.mousePosition.y <= 577)
		{
			resume_game_Object.renderer.material.mainTexture = resume_game_highlight_texture;
		}
		
		GUI.skin.font =font4;
		
		// Levels below 7 print cNivel itself as the stage, so a level of 0 shows as 1-0.
		if (cNivel <7)
		{
			GUI.Label(new Rect(679,266,300,100), "LEVEL 1-");
			
			GUI.Label(new Rect(710,273,300,100), cNivel.ToString());
			
		} else if (cNivel >=7 && cNivel <13)
		{
			// Levels 7 to 12 map to stages 1 to 6 of world 2; for example cNivel 9 gives LEVEL 2-
			// and 3.
			GUI.Label(new Rect(679,266,300,100), "LEVEL 2-");
			
			levelF=0;
			
			if (cNivel==7)
			{
				levelF=1;
			}
			
			if (cNivel==8)
			{
				levelF=2;
			}
			
			if (cNivel==9)
			{
				levelF=3;
			}
			
			if (cNivel==10)
			{
				levelF=4;
			}
			
			if (cNivel==11)
			{
				levelF=5;
			}
			
			if (cNivel==12)
			{
				levelF=6;
			}
			
			GUI.Label(new Rect(710,273,300,100), levelF.ToString());
			
		} else if (cNivel >=13 && cNivel <19)
		{
			// Levels 13 to 18 form world 3 in the same way.
			GUI.Label(new Rect(679,266,300,100), "LEVEL 3-");
			
			levelF=0;
			
			if (cNivel==13)
			{
				levelF=1;
			}
			
			if (cNivel==14)
			{
				levelF=2;
			}
			
			if (cNivel==15)
			{
				levelF=3;
			}
			
			if (cNivel==16)
			{
				levelF=4;
			}
			
			if (cNivel==17)
			{
				levelF=5;
			}
			
			if (cNivel==18)
			{
				levelF=6;
			}
			
			GUI.Label(new Rect(710,273,300,100), levelF.ToString());
			
		} else if (cNivel >=19 && cNivel <25)
		{
			// Levels 19 to 24 form world 4; levelF is not reset here, but it still holds its
			// starting 0.
			GUI.Label(new Rect(679,266,300,100), "LEVEL 4-");
			
			if (cNivel==19)
			{
				levelF=1;
			}
			
			if (cNivel==20)
			{
				levelF=2;
			}
			
			if (cNivel==21)
			{
				levelF=3;
			}
			
			if (cNivel==22)
			{
				levelF=4;
			}
			
			if (cNivel==23)
			{
				levelF=5;
			}
			
			if (cNivel==24)
			{
				levelF=6;
			}
			
			GUI.Label(new Rect(710,273,300,100), levelF.ToString());
			
		} else if (cNivel >=25 && cNivel <30)
		{
			// World 5 holds only five levels, 25 to 29, so level 30 starts world 6; the scenario
			// starts in do_Quick, 1, 7, 13, 19, 25 and 30, match these group boundaries.
			GUI.Label(new Rect(679,266,300,100), "LEVEL 5-");
			
			if (cNivel==25)
			{
				levelF=1;
			}
			
			if (cNivel==26)
			{
				levelF=2;
			}
			
			if (cNivel==27)
			{
				levelF=3;
			}
			
			if (cNivel==28)
			{
				levelF=4;
			}
			
			if (cNivel==29)
			{
				levelF=5;
			}
			
			GUI.Label(new Rect(710,273,300,100), levelF.ToString());
			
		} else if (cNivel >=30)
		{
			// Everything from 30 up is world 6: levels 30 to 35 give stages 1 to 6, and anything
			// above 35 leaves levelF at 0 and shows 6-0.
			GUI.Label(new Rect(679,266,300,100), "LEVEL 6-");
			
			if (cNivel==30)
			{
				levelF=1;
			}
			
			if (cNivel==31)
			{
				levelF=2;
			}
			
			if (cNivel==32)
			{
				levelF=3;
			}
			
			if (cNivel==33)
			{
				levelF=4;
			}
			
			if (cNivel==34)
			{
				levelF=5;
			}
			
			if (cNivel==35)
			{
				levelF=6;
			}
			
			GUI.Label(new Rect(710,273,300,100), levelF.ToString());
		}
		
	}
	
	/// <summary>
	/// Highlights the quick board on hover. The mouse y is flipped as 768 minus y, which assumes a
	/// 768 px high screen, so the range 293 to 385 lines up with the quick button rect drawn at GUI
	/// y 293 in OnGUI.
	/// </summary>
	public virtual void mouse_quickgame_over()
	{
		quick_normal.renderer.material.mainTexture = quick_normal_texture;
		
		float QuickY;
		
		if (Input.mousePosition.x >= 771 && Input.mousePosition.x <= 1024)//new guy
		{
			QuickY = 768 - Input.mousePosition.y;
			
			if (QuickY >=293 && QuickY<=385)
			{
				quick_normal.renderer.material.mainTexture = quick_high_texture;
			}
		}
	}
	
	/// <summary>
	/// Same test as the quick board, one row lower at GUI y 416 to 504, matching the endless button
	/// at GUI y 416.
	/// </summary>
	public virtual void mouse_endless_over()
	{
		endless_normal.renderer.material.mainTexture = endless_normal_texture;
		
		float QuickY;
		
		if (Input.mousePosition.x >= 771 && Input.mousePosition.x <= 1024)//new guy
		{
			QuickY = 768 - Input.mousePosition.y;
			
			if (QuickY >=416 && QuickY<=504)
			{
				endless_normal.renderer.material.mainTexture = endless_high_texture;
			}
		}
	}
	
	/// <summary>
	/// Highlights the exit board while the mouse is in the lower-left corner, x 15 to 155 and y 26
	/// to 126 from the bottom.
	/// </summary>
	public virtual void mouse_exit_over()
	{
		exit_game_Object.renderer.material.mainTexture = exit_game_normal_texture;
		
		if (Input.mousePosition.x >= 15 && Input.mousePosition.x <= 155 && Input.mousePosition.y >= 26 && Input.mousePosition.y <= 126)//new guy
		{
			exit_game_Object.renderer.material.mainTexture = exit_game_highlight_texture;
		}
	}
	
	/// <summary>
	/// Highlights the credits board on hover; the test area lies about where the credits button at
	/// GUI 410,310 falls once y is flipped.
	/// </summary>
	public virtual void mouse_credits_over()
	{
		credits_game_Object.renderer.material.mainTexture = credits_game_normal_texture;
		
		if (Input.mousePosition.x >= 410 && Input.mousePosition.x <= 480 && Input.mousePosition.y >= 391 && Input.mousePosition.y <= 461)//new guy
		{
			credits_game_Object.renderer.material.mainTexture = credits_game_highlight_texture;
		}
	}
	
	/// <summary>
	/// Draws and handles the difficulty shield on every OnGUI pass, whichever panel is open. A
	/// hover test lights ShieldHi, a transparent button cycles the stored value, and a small
	/// texture names the current setting.
	/// </summary>
	public virtual void Dificulty_Settings()
	{
	
		// Hidden first and shown only while the mouse is over the 120 px shield square, using the
		// same flipped y as the button below.
		ShieldHi.active = false;
		
		float dificultadeLevel;
		
		if (Input.mousePosition.x>=832 && Input.mousePosition.x <=952)
		{
			dificultadeLevel = 768 - Input.mousePosition.y;
			
			if (dificultadeLevel>=627 && dificultadeLevel <=747)
			{
				ShieldHi.active = true;
			}
		}
		
		
		// Each click steps 0.2f to 0.1f, 0.1f to 0, and 0 back to 0.2f, writing the key and the
		// field together.
		if (GUI.Button(new Rect (832,627,120,120),string.Empty,string.Empty))
		{
			fakeAudio.audio.PlayOneShot(button_click);
			Dificuldade = PlayerPrefs.GetFloat("Dificuldade");
			// The chain compares floats exactly, which matches because the shown code stores only
			// these three literals; a click leaves any other stored value as it is.
			if (Dificuldade == 0.2f)
			{
				PlayerPrefs.SetFloat("Dificuldade", 0.1f);
				Dificuldade = 0.1f;
			} else if (Dificuldade == 0.1f)
			{
				PlayerPrefs.SetFloat("Dificuldade", 0);
				Dificuldade = 0;
			} else if (Dificuldade == 0)
			{
				PlayerPrefs.SetFloat("Dificuldade", 0.2f);
				Dificuldade = 0.2f;
			}
		}
		
		// A missing key reads as 0, so a fresh save shows the hard texture, and a value outside
		// the three draws no label.
		Dificuldade = PlayerPrefs.GetFloat("Dificuldade");

		if (Dificuldade == 0.2f)
		{
			GUI.DrawTexture(new Rect(861,693,63,24), casualD);
		}
		else if (Dificuldade == 0.1f)
		{
			GUI.DrawTexture(new Rect(861,693,63,24), normalD);
		}
		else if (Dificuldade == 0)
		{
			GUI.DrawTexture(new Rect(861,693,63,24), hardD);
		}
		
	}
	
	/// <summary>
	/// Unity may call this several times per frame, once per GUI event, so the buttons, fades and
	/// held-mouse checks here run on each event. Order matters: buttons first, then panels, then
	/// the cursor, then the exit fade on top.
	/// </summary>
	public virtual void OnGUI () {
		
		bool bool_test02 = true;
		
		// The bonus buttons sit over the quick and endless boards and exist only after the game is
		// finished; the quick button is not gated by the other mode flags, and endless stays
		// clickable until quick is picked.
		if (game_final_done==1)
		{
			if (GUI.Button(new Rect(761,293,254,93),string.Empty,"Empty_Button_Style_Menu"))
			{
				fakeAudio.audio.PlayOneShot(button_click);
				quick_game = true;
			}
			
			if (quick_game == false)
			{
				if (GUI.Button(new Rect(761,416,254,93),string.Empty,"Empty_Button_Style_Menu"))
				{
					fakeAudio.audio.PlayOneShot(button_click);
					endless_game = true;
				}
			}
		}
		
		// Drawn before any panel so an open panel's overlay is painted over it.
		Dificulty_Settings();
		
		// Hover effects run only with no mode flag up, so the boards stop reacting once a panel
		// opens.
		if (start_game == false)
		{
			if (resume_game == false)
			{
				if (options_game == false)
				{
					if (do_menu == false)
					{
						if (credits_game == false)
						{
							if (quick_game == false)
							{
								if (endless_game == false)
								{
									mouse_credits_over();
									mouse_exit_over();
									
									// The resume hover also draws the level label, so the label
									// shows only while the menu is idle and a save exists.
									if (can_resume ==  bool_test02)
									{
										mouse_resume_over();
									}
									
									mouse_newgame_over();
									mouse_options_over();
									
									if (game_final_done == 1)
									{
										mouse_quickgame_over();
										mouse_endless_over();
									}
								}
							}
						}
					}
				}
			}
		}
		
		// bool_test02 now stands for false: each button below is created only while every mode
		// flag it checks is false.
		bool_test02 = false;
		
		if (credits_game == bool_test02)
		{
			if (start_game == bool_test02)
			{
				if (resume_game == bool_test02)
				{
					if (options_game == bool_test02)
					{
						if (do_menu == bool_test02)
						{
							if (exit_game == bool_test02)
							{
								if (quick_game == bool_test02)
								{
									if (endless_game == bool_test02)
									{
										// Credits area at GUI 410,310, 70 px square; a click opens
										// the credits panel on the next pass.
										if (GUI.Button(new Rect(410,310,70,70),string.Empty,"Empty_Button_Style_Menu"))
										{
											credits_game = true;
											fakeAudio.audio.PlayOneShot(button_click);
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		if (exit_game == bool_test02)
		{
			if (start_game == bool_test02)
			{
				if (resume_game == bool_test02)
				{
					if (options_game == bool_test02)
					{
						if (do_menu == bool_test02)
						{
							if (credits_game == bool_test02)
							{
								if (quick_game == bool_test02)
								{
									if (endless_game == bool_test02)
									{
										// Exit area in the bottom-left of GUI space; fade_in makes
										// do_Exit darken the screen and then load scene 7.
										if (GUI.Button(new Rect(15,656,140,82),string.Empty,"Empty_Button_Style_Menu"))
										{
											exit_game = true;
											fade_in = true;
											fakeAudio.audio.PlayOneShot(button_click);
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		if (start_game == bool_test02)
		{
			if (resume_game == bool_test02)
			{
				if (exit_game == bool_test02)
				{
					if (options_game == bool_test02)
					{
						if (do_menu == bool_test02)
						{
							if (credits_game == bool_test02)
							{
								if (quick_game == bool_test02)
								{
									if (endless_game == bool_test02)
									{
										// New game area; do_Start then asks for confirmation if a
										// save exists.
										if (GUI.Button(new Rect(600,56,240,82),string.Empty,"Empty_Button_Style_Menu"))
										{
											start_game = true;
											fakeAudio.audio.PlayOneShot(button_click);
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		// The resume button exists only with a save beyond level 1.
		if (can_resume == true)
		{
			if (start_game == bool_test02)
			{
				if (exit_game == bool_test02)
				{
					if (options_game == bool_test02)
					{
						if (do_menu == bool_test02)
						{
							if (credits_game == bool_test02)
							{
								if (quick_game == bool_test02)
								{
									if (endless_game == bool_test02)
									{
										if (GUI.Button(new Rect(640,186,270,82),string.Empty,"Empty_Button_Style_Menu"))
										{
											resume_game = true;
											fakeAudio.audio.PlayOneShot(button_click);
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		if (options_game == bool_test02)
		{
			if (start_game == bool_test02)
			{
				if (resume_game == bool_test02)
				{
					if (exit_game == bool_test02)
					{
						if (do_menu == bool_test02)
						{
							if (credits_game == bool_test02)
							{
								if (quick_game == bool_test02)
								{
									if (endless_game == bool_test02)
									{
										// Options area over the options board.
										if (GUI.Button(new Rect(560,426,150,150),string.Empty,"Empty_Button_Style_Menu"))
										{
											options_game = true;
											fakeAudio.audio.PlayOneShot(button_click);
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		// bool_test02 is true again for the flag checks that dispatch to the panels.
		bool_test02 = true;
		
		// do_Start checks start_game itself, so it is called on every pass.
		do_Start();//new game guy
		
		// do_Resume is reached only with a save; otherwise resume_game is ignored here.
		if (can_resume ==  bool_test02)
		{
			do_Resume();//resume guy
		}
		
		if (options_game ==  bool_test02)
		{
			do_Options();
		}
		
		if (credits_game ==  bool_test02)
		{
			do_Credits();
		}
		
		if (quick_game ==  bool_test02)
		{
			do_Quick();
		}
		
		if (endless_game ==  bool_test02)
		{
			do_Endless();
		}
		
		if (do_menu ==  bool_test02)
		{
			Back_to_Menu();
		}
		
		// The cursor is drawn after the panels so it stays above them, but before do_Exit so the
		// final fade covers it too.
		render_cursor();
		
		if (fade_in ==  bool_test02)
		{
			do_Exit();
		}
	}

	/// <summary>
	/// Plays the click sound at most once per 0.6 seconds while a slider is dragged: the first call
	/// sets timerClick and waits, and calls made while it is 1 end at once without sound.
	/// </summary>
	public virtual IEnumerator PlayClick() {

		if (timerClick==0)
		{
			timerClick = 1;
			
			fakeAudio.audio.PlayOneShot(button_click);
			
			yield return new WaitForSeconds(0.6f);
			
			timerClick = 0;
		}
	}
	
	/// <summary>
	/// Runs on each GUI pass after the endless button. It fades the screen to full black at 0.5 per
	/// second, about 2 seconds from clear, then stashes the real progress, writes the endless
	/// starting values and loads scene 10.
	/// </summary>
	public virtual void do_Endless()
	{
		// Written on every pass during the fade, not once.
		PlayerPrefs.SetInt("QuickGame",1);
		PlayerPrefs.SetFloat("Bonus", 0.0f);
		
		alpha_color +=0.5f*Time.deltaTime;
		if (alpha_color<=1)
		{
			
		} else {
			alpha_color =1;
			
			// The stash is taken only when none is held, so a second bonus run does not overwrite
			// the real progress with bonus values; Start, updateMainMenu and do_Exit copy it back
			// later.
			int somerandom = PlayerPrefs.GetInt("someSave");
			
			if (somerandom == -1)
			{
				int currentLevelCheck = PlayerPrefs.GetInt("Level_Number");
				int currentScoreCheck = PlayerPrefs.GetInt("Final_Score");
				
				PlayerPrefs.SetInt("someSave",currentLevelCheck);
				PlayerPrefs.SetInt("someSaveI",currentScoreCheck);
			}
			
			PlayerPrefs.SetInt("Actual_Level", 1);
			PlayerPrefs.SetInt("Level_Number", 45);
			PlayerPrefs.SetInt("Final_Score", 8000);
			
			Application.LoadLevel(10);
		}
		
		
		GUI.skin.font =font3;
		
		
		// The overlay's alpha follows alpha_color, and alpha is then put back to 1 so later GUI
		// drawing is not faded.
		float BlackGui = alpha_color;
		Color PretoGui = GUI.color;
		PretoGui.a = BlackGui;
		GUI.color = PretoGui;
		GUI.DrawTexture(new Rect(0, 0, 1024,768), black_texture_to_fade);
		
		float WhiteGui = 1f;
		Color WhiteUIo = GUI.color;
		WhiteUIo.a = WhiteGui;
		GUI.color = WhiteUIo;
	}

	/// <summary>
	/// Scenario picker for quick games, drawn on each pass after the quick button. It dims the
	/// screen to 0.6, shows six thumbnails and frames the selected one. On continue it stashes the
	/// real progress, writes the chosen scenario's starting level and score and loads scene 10.
	/// </summary>
	public virtual void do_Quick()
	{
		alpha_color +=0.5f*Time.deltaTime;
		if (alpha_color<=0.6f)
		{
			
		} else {
			alpha_color =0.6f;
		}
		
		GUI.skin.font =font3;
		
		float BlackGui = alpha_color;
		Color PretoGui = GUI.color;
		PretoGui.a = BlackGui;
		GUI.color = PretoGui;
		GUI.DrawTexture(new Rect(0, 0, 1024,768), black_texture_to_fade);
		
		float WhiteGui = 1f;
		Color WhiteUIo = GUI.color;
		WhiteUIo.a = WhiteGui;
		GUI.color = WhiteUIo;
		GUI.DrawTexture(new Rect(154,96,716,556),options_window);
		
		// Thumbnails sit in three columns at x 256, 440 and 625 and two rows at y 177 and 325;
		// each frame below is drawn about 5 px larger on every side.
		GUI.DrawTexture(new Rect(256,177,170,132), scene1);
		GUI.DrawTexture(new Rect(440,177,170,132), scene2);
		GUI.DrawTexture(new Rect(625,177,170,132), scene3);
		
		GUI.DrawTexture(new Rect(256,325,170,132), scene4);
		GUI.DrawTexture(new Rect(440,325,170,132), scene5);
		GUI.DrawTexture(new Rect(625,325,170,132), scene6);
		
		// Only the selected scenario gets frame_high and, inside its branch, the black SELECT
		// SCENARIO label, whose x differs per scenario.
		if (scenario_selected == 1)
		{
			GUI.DrawTexture(new Rect(251,172,180,143), frame_high);
			
			GUI.skin.font =font3;
			
			// Black for the label, then white again so the frames after it keep their colors.
			int red_color = 0;
			Color PretoGuiR;
			PretoGuiR = GUI.color;
			PretoGuiR.r = red_color;
			GUI.color = PretoGuiR;
			
			int green_color = 0;
			Color PretoGuiG;
			PretoGuiG = GUI.color;
			PretoGuiG.g = green_color;
			GUI.color = PretoGuiG;
			
			int blue_color = 0;
			Color PretoGuiB;
			PretoGuiB = GUI.color;
			PretoGuiB.b = blue_color;
			GUI.color = PretoGuiB;
			
			GUI.Label(new Rect(360,478,800,100), "SELECT SCENARIO:");
			
			int red_colorX = 1;
			Color PretoGuiRX;
			PretoGuiRX = GUI.color;
			PretoGuiRX.r = red_colorX;
			GUI.color = PretoGuiRX;
			
			int green_colorX = 1;
			Color PretoGuiGX;
			PretoGuiGX = GUI.color;
			PretoGuiGX.g = green_colorX;
			GUI.color = PretoGuiGX;
			
			int blue_colorX = 1;
			Color PretoGuiBX;
			PretoGuiBX = GUI.color;
			PretoGuiBX.b = blue_colorX;
			GUI.color = PretoGuiBX;
		} else
		{
			GUI.DrawTexture(new Rect(251,172,180,143), frame_normal);
		}
		
		if (scenario_selected == 2)
		{
			GUI.DrawTexture(new Rect(435,172,180,143), frame_high);
			
			GUI.skin.font =font3;
			
			int red_color = 0;
			Color PretoGuiR;
			PretoGuiR = GUI.color;
			PretoGuiR.r = red_color;
			GUI.color = PretoGuiR;
			
			int green_color = 0;
			Color PretoGuiG;
			PretoGuiG = GUI.color;
			PretoGuiG.g = green_color;
			GUI.color = PretoGuiG;
			
			int blue_color = 0;
			Color PretoGuiB;
			PretoGuiB = GUI.color;
			PretoGuiB.b = blue_color;
			GUI.color = PretoGuiB;
			
			GUI.Label(new Rect(375,478,800,100), "SELECT SCENARIO:");
			
			int red_colorX = 1;
			Color PretoGuiRX;
			PretoGuiRX = GUI.color;
			PretoGuiRX.r = red_colorX;
			GUI.color = PretoGuiRX;
			
			int green_colorX = 1;
			Color PretoGuiGX;
			PretoGuiGX = GUI.color;
			PretoGuiGX.g = green_colorX;
			GUI.color = PretoGuiGX;
			
			int blue_colorX = 1;
			Color PretoGuiBX;
			PretoGuiBX = GUI.color;
			PretoGuiBX.b = blue_colorX;
			GUI.color = PretoGuiBX;
		} else
		{
			GUI.DrawTexture(new Rect(435,172,180,143), frame_normal);
		}
		
		if (scenario_selected == 3)
		{
			GUI.DrawTexture(new Rect(619,172,180,143), frame_high);
			
			GUI.skin.font =font3;
			
			int red_color = 0;
			Color PretoGuiR;
			PretoGuiR = GUI.color;
			PretoGuiR.r = red_color;
			GUI.color = PretoGuiR;
			
			int green_color = 0;
			Color PretoGuiG;
			PretoGuiG = GUI.color;
			PretoGuiG.g = green_color;
			GUI.color = PretoGuiG;
			
			int blue_color = 0;
			Color PretoGuiB;
			PretoGuiB = GUI.color;
			PretoGuiB.b = blue_color;
			GUI.color = PretoGuiB;
			
			GUI.Label(new Rect(280,478,800,100), "SELECT SCENARIO:");
			
			int red_colorX = 1;
			Color PretoGuiRX;
			PretoGuiRX = GUI.color;
			PretoGuiRX.r = red_colorX;
			GUI.color = PretoGuiRX;
			
			int green_colorX = 1;
			Color PretoGuiGX;
			PretoGuiGX = GUI.color;
			PretoGuiGX.g = green_colorX;
			GUI.color = PretoGuiGX;
			
			int blue_colorX = 1;
			Color PretoGuiBX;
			PretoGuiBX = GUI.color;
			PretoGuiBX.b = blue_colorX;
			GUI.color = PretoGuiBX;
		} else
		{
			GUI.DrawTexture(new Rect(619,172,180,143), frame_normal);
		}
		
		if (scenario_selected == 4)
		{
			GUI.DrawTexture(new Rect(251,321,180,143), frame_high);
			
			GUI.skin.font =font3;
			
			int red_color = 0;
			Color PretoGuiR;
			PretoGuiR = GUI.color;
			PretoGuiR.r = red_color;
			GUI.color = PretoGuiR;
			
			int green_color = 0;
			Color PretoGuiG;
			PretoGuiG = GUI.color;
			PretoGuiG.g = green_color;
			GUI.color = PretoGuiG;
			
			int blue_color = 0;
			Color PretoGuiB;
			PretoGuiB = GUI.color;
			PretoGuiB.b = blue_color;
			GUI.color = PretoGuiB;
			
			GUI.Label(new Rect(315,478,800,100), "SELECT SCENARIO:");
			
			int red_colorX = 1;
			Color PretoGuiRX;
			PretoGuiRX = GUI.color;
			PretoGuiRX.r = red_colorX;
			GUI.color = PretoGuiRX;
			
			int green_colorX = 1;
			Color PretoGuiGX;
			PretoGuiGX = GUI.color;
			PretoGuiGX.g = green_colorX;
			GUI.color = PretoGuiGX;
			
			int blue_colorX = 1;
			Color PretoGuiBX;
			PretoGuiBX = GUI.color;
			PretoGuiBX.b = blue_colorX;
			GUI.color = PretoGuiBX;
		} else
		{
			GUI.DrawTexture(new Rect(251,321,180,143), frame_normal);
		}
		
		if (scenario_selected == 5)
		{
			GUI.DrawTexture(new Rect(435,321,180,143), frame_high);
			
			GUI.skin.font =font3;
			
			int red_color = 0;
			Color PretoGuiR;
			PretoGuiR = GUI.color;
			PretoGuiR.r = red_color;
			GUI.color = PretoGuiR;
			
			int green_color = 0;
			Color PretoGuiG;
			PretoGuiG = GUI.color;
			PretoGuiG.g = green_color;
			GUI.color = PretoGuiG;
			
			int blue_color = 0;
			Color PretoGuiB;
			PretoGuiB = GUI.color;
			PretoGuiB.b = blue_color;
			GUI.color = PretoGuiB;
			
			GUI.Label(new Rect(354,478,800,100), "SELECT SCENARIO:");
			
			int red_colorX = 1;
			Color PretoGuiRX;
			PretoGuiRX = GUI.color;
			PretoGuiRX.r = red_colorX;
			GUI.color = PretoGuiRX;
			
			int green_colorX = 1;
			Color PretoGuiGX;
			PretoGuiGX = GUI.color;
			PretoGuiGX.g = green_colorX;
			GUI.color = PretoGuiGX;
			
			int blue_colorX = 1;
			Color PretoGuiBX;
			PretoGuiBX = GUI.color;
			PretoGuiBX.b = blue_colorX;
			GUI.color = PretoGuiBX;
		} else
		{
			GUI.DrawTexture(new Rect(435,321,180,143), frame_normal);
		}
		
		if (scenario_selected == 6)
		{
			GUI.DrawTexture(new Rect(619,321,180,143), frame_high);
			
			GUI.skin.font =font3;
			
			int red_color = 0;
			Color PretoGuiR;
			PretoGuiR = GUI.color;
			PretoGuiR.r = red_color;
			GUI.color = PretoGuiR;
			
			int green_color = 0;
			Color PretoGuiG;
			PretoGuiG = GUI.color;
			PretoGuiG.g = green_color;
			GUI.color = PretoGuiG;
			
			int blue_color = 0;
			Color PretoGuiB;
			PretoGuiB = GUI.color;
			PretoGuiB.b = blue_color;
			GUI.color = PretoGuiB;
			
			GUI.Label(new Rect(375,478,800,100), "SELECT SCENARIO:");
			
			int red_colorX = 1;
			Color PretoGuiRX;
			PretoGuiRX = GUI.color;
			PretoGuiRX.r = red_colorX;
			GUI.color = PretoGuiRX;
			
			int green_colorX = 1;
			Color PretoGuiGX;
			PretoGuiGX = GUI.color;
			PretoGuiGX.g = green_colorX;
			GUI.color = PretoGuiGX;
			
			int blue_colorX = 1;
			Color PretoGuiBX;
			PretoGuiBX = GUI.color;
			PretoGuiBX.b = blue_colorX;
			GUI.color = PretoGuiBX;
		} else
		{
			GUI.DrawTexture(new Rect(619,321,180,143), frame_normal);
		}
		
		// Transparent buttons over the six frames; a click selects that scenario, and the
		// highlight follows on the next pass.
		if (GUI.Button(new Rect(251,172,180,143),string.Empty,"Empty_Button_Style_Menu"))
		{
			fakeAudio.audio.PlayOneShot(button_click);
			scenario_selected = 1;
		}
		
		
		if (GUI.Button(new Rect(435,172,180,143),string.Empty,"Empty_Button_Style_Menu"))
		{
			fakeAudio.audio.PlayOneShot(button_click);
			scenario_selected = 2;
		}
		
		if (GUI.Button(new Rect(619,172,180,143),string.Empty,"Empty_Button_Style_Menu"))
		{
			fakeAudio.audio.PlayOneShot(button_click);
			scenario_selected = 3;
		}
		
		if (GUI.Button(new Rect(251,321,180,143),string.Empty,"Empty_Button_Style_Menu"))
		{
			fakeAudio.audio.PlayOneShot(button_click);
			scenario_selected = 4;
		}
		
		if (GUI.Button(new Rect(435,321,180,143),string.Empty,"Empty_Button_Style_Menu"))
		{
			fakeAudio.audio.PlayOneShot(button_click);
			scenario_selected = 5;
		}
		
		if (GUI.Button(new Rect(619,321,180,143),string.Empty,"Empty_Button_Style_Menu"))
		{
			fakeAudio.audio.PlayOneShot(button_click);
			scenario_selected = 6;
		}
		
		// Back art drawn under the continue slot first, then overdrawn below.
		GUI.DrawTexture(new Rect(531,638,308,124), button_back_normal);
		
		int b = 0;
		
		// The left button closes the picker while held: with quick_game false do_Quick is no
		// longer called, so the overlay vanishes at once and alpha_color is left at 0.6 for the
		// next panel.
		if (Input.mousePosition.x>=205 && Input.mousePosition.x <=510 && Input.mousePosition.y>=24 && Input.mousePosition.y<=148)
		{
			b=1;
			
			if (Input.GetButton ("Mouse_Button_Left") == true)
			{
				fakeAudio.audio.PlayOneShot(button_click);
				quick_game = false;
			}
		}
		
		if (b==0)
		{
			GUI.DrawTexture(new Rect(205,638,308,124), button_back_normal);
		}
		else
		{
			GUI.DrawTexture(new Rect(205,638,308,124), button_back_highlight);
		}
		
		b=0;
		
		// The right button starts the chosen scenario.
		if (Input.mousePosition.x>=531 && Input.mousePosition.x <=840 && Input.mousePosition.y>=24 && Input.mousePosition.y<=148)
		{
			b=1;
			
			if (Input.GetButton ("Mouse_Button_Left") == true)
			{
				fakeAudio.audio.PlayOneShot(button_click);
				// QuickGame is cleared here and set to 1 again inside the chosen branch before
				// loading; fade_in makes do_Exit run, but with start, resume and exit all false it
				// only draws the fade.
				PlayerPrefs.SetInt("QuickGame",0);
				fade_in = true;
				// Scenario starting values: 1 gives level 1 and score 400, 2 gives level 7 and
				// 2000, and 3 to 6 give levels 13, 19, 25 and 30 with 3000, the first level of
				// each world in mouse_resume_over.
				if (scenario_selected ==1)
				{
					// Same stash rule as do_Endless: the real level and score are saved only when
					// none is held.
					int somerandom = PlayerPrefs.GetInt("someSave");
					
					if (somerandom == -1)
					{
						int currentLevelCheck = PlayerPrefs.GetInt("Level_Number");
						int currentScoreCheck = PlayerPrefs.GetInt("Final_Score");
						
						PlayerPrefs.SetInt("someSave",currentLevelCheck);
						PlayerPrefs.SetInt("someSaveI",currentScoreCheck);
					}
					
					PlayerPrefs.SetInt("Level_Number",1);
					PlayerPrefs.SetInt("Final_Score",400);
					PlayerPrefs.SetInt("QuickGame",1);
					// Actual_Level is 0 here, while do_Endless writes 1.
					PlayerPrefs.SetInt("Actual_Level", 0);
					Application.LoadLevel(10);
					
				} else if (scenario_selected ==2)
				{
					int somerandom = PlayerPrefs.GetInt("someSave");
					
					if (somerandom == -1)
					{
						int currentLevelCheck = PlayerPrefs.GetInt("Level_Number");
						int currentScoreCheck = PlayerPrefs.GetInt("Final_Score");
						
						PlayerPrefs.SetInt("someSave",currentLevelCheck);
						PlayerPrefs.SetInt("someSaveI",currentScoreCheck);
					}
					
					PlayerPrefs.SetInt("Level_Number",7);
					PlayerPrefs.SetInt("Final_Score",2000);
					
					PlayerPrefs.SetInt("QuickGame",1);
					PlayerPrefs.SetInt("Actual_Level", 0);
					Application.LoadLevel(10);
				} else if (scenario_selected ==3)
				{
					int somerandom = PlayerPrefs.GetInt("someSave");
					
					if (somerandom == -1)
					{
						int currentLevelCheck = PlayerPrefs.GetInt("Level_Number");
						int currentScoreCheck = PlayerPrefs.GetInt("Final_Score");
						
						PlayerPrefs.SetInt("someSave",currentLevelCheck);
						PlayerPrefs.SetInt("someSaveI",currentScoreCheck);
					}
					
					PlayerPrefs.SetInt("Level_Number",13);
					PlayerPrefs.SetInt("Final_Score",3000);
					
					PlayerPrefs.SetInt("QuickGame",1);
					PlayerPrefs.SetInt("Actual_Level", 0);
					Application.LoadLevel(10);
				} else if (scenario_selected ==4)
				{
					int somerandom = PlayerPrefs.GetInt("someSave");
					
					if (somerandom == -1)
					{
						int currentLevelCheck = PlayerPrefs.GetInt("Level_Number");
						int currentScoreCheck = PlayerPrefs.GetInt("Final_Score");
						
						PlayerPrefs.SetInt("someSave",currentLevelCheck);
						PlayerPrefs.SetInt("someSaveI",currentScoreCheck);
					}
					
					PlayerPrefs.SetInt("Level_Number",19);
					PlayerPrefs.SetInt("Final_Score",3000);
					
					PlayerPrefs.SetInt("QuickGame",1);
					PlayerPrefs.SetInt("Actual_Level", 0);
					Application.LoadLevel(10);
				} else if (scenario_selected ==5)
				{
					int somerandom = PlayerPrefs.GetInt("someSave");
					
					if (somerandom == -1)
					{
						int currentLevelCheck = PlayerPrefs.GetInt("Level_Number");
						int currentScoreCheck = PlayerPrefs.GetInt("Final_Score");
						
						PlayerPrefs.SetInt("someSave",currentLevelCheck);
						PlayerPrefs.SetInt("someSaveI",currentScoreCheck);
					}
					
					PlayerPrefs.SetInt("Level_Number",25);
					PlayerPrefs.SetInt("Final_Score",3000);
					
					PlayerPrefs.SetInt("QuickGame",1);
					PlayerPrefs.SetInt("Actual_Level", 0);
					Application.LoadLevel(10);
				} else if (scenario_selected ==6)
				{
					int somerandom = PlayerPrefs.GetInt("someSave");
					
					if (somerandom == -1)
					{
						int currentLevelCheck = PlayerPrefs.GetInt("Level_Number");
						int currentScoreCheck = PlayerPrefs.GetInt("Final_Score");
						
						PlayerPrefs.SetInt("someSave",currentLevelCheck);
						PlayerPrefs.SetInt("someSaveI",currentScoreCheck);
					}
					
					PlayerPrefs.SetInt("Level_Number",30);
					PlayerPrefs.SetInt("Final_Score",3000);
					
					PlayerPrefs.SetInt("QuickGame",1);
					PlayerPrefs.SetInt("Actual_Level", 0);
					Application.LoadLevel(10);
				}
			}
		}
		
		// Continue art follows the hover result of the test above.
		if (b==0)
		{
			GUI.DrawTexture(new Rect(531,638,308,124), continue_normal);
		}
		else
		{
			GUI.DrawTexture(new Rect(531,638,308,124), continue_high);
		}
		
	}

	/// <summary>
	/// Options panel drawn on each pass after the options button. It dims the screen, shows two
	/// volume sliders and a fullscreen checkbox, and its back button starts the fade back to the
	/// menu and saves the fullscreen state.
	/// </summary>
	public virtual void do_Options()
	{
		bool bool_test02 = true;
		
		alpha_color +=0.5f*Time.deltaTime;
		if (alpha_color<=0.6f)
		{
			
		} else {
			alpha_color =0.6f;
		}
		
		GUI.skin.font =font3;
		
		float BlackGui = alpha_color;
		Color PretoGui = GUI.color;
		PretoGui.a = BlackGui;
		GUI.color = PretoGui;
		GUI.DrawTexture(new Rect(0, 0, 1024,768), black_texture_to_fade);
		
		float WhiteGui = 1f;
		Color WhiteUIo = GUI.color;
		WhiteUIo.a = WhiteGui;
		GUI.color = WhiteUIo;
		GUI.DrawTexture(new Rect(154,96,716,556),options_window);
		
		int b = 0;
		
		// The back area only changes its art here; the click itself is taken by the transparent
		// button at the end.
		if (Input.mousePosition.x>=354 && Input.mousePosition.x <=662 && Input.mousePosition.y>=24 && Input.mousePosition.y<=148)
		{
			b=1;
		}
		
		if (b==0)
		{
			GUI.DrawTexture(new Rect(354,638,308,124), button_back_normal);
		}
		else
		{
			GUI.DrawTexture(new Rect(354,638,308,124), button_back_highlight);
		}
		
		// Labels in black, then white again for the slider art.
		color_Black();
		
		GUI.Label(new Rect(262,174,800,100), "Volume:");
		
		GUI.Label(new Rect(262,316,800,100), "Sound:");
		
		GUI.Label(new Rect(262,499,800,100), "Fullscreen");
		
		color_White();
		
		GUI.DrawTexture(new Rect(423,259, 291,35),slider);
		
		GUI.DrawTexture(new Rect(423,405, 291,35),slider);
		
		GUI.DrawTexture(new Rect(646,495, 80,82),empty_checkbox);
		
		// The dagger mark drawn over the checkbox shows that fullscreen is on.
		if (Screen.fullScreen == bool_test02)
		{
			GUI.DrawTexture(new Rect(638,492, 93,78),dagger_checkbox);
		}
		
		if (GUI.Button(new Rect (639,487,93,93),string.Empty,"Empty_Button_Style_Menu"))
		{
			// Toggles fullscreen and re-applies the fixed 1024x768 size that the whole layout
			// assumes.
			Screen.fullScreen = !Screen.fullScreen;
			
		    Screen.SetResolution (1024,768, Screen.fullScreen);
			
			fakeAudio.audio.PlayOneShot(button_click);
		}

		// Start of the knob travel: offsets 0 to 219 move the 35 px knob's left edge from x 443 to
		// 662.
		int sliderminleft = 443;
		
		GUI.DrawTexture(new Rect(sliderminleft + volumeX, 224, 35, 90), bar_to_slide);
		
		GUI.DrawTexture(new Rect(sliderminleft + soundX, 370, 35, 90), bar_to_slide);
		
		// Both sliders follow the mouse while the left button is held, and a knob moves only while
		// the cursor stays within 60 px of either side of it.
		if (Input.GetButton ("Mouse_Button_Left") == true)
		{
			// Volume row: mouse y 454 to 544 from the bottom is the knob drawn at GUI y 224 with
			// height 90.
			if (Input.mousePosition.x>=sliderminleft + volumeX - 60 && Input.mousePosition.x<=sliderminleft + volumeX + 35 + 60 && Input.mousePosition.y>=454 && Input.mousePosition.y<=544)
			{
				// Subtracting 16 centers the 35 px knob on the cursor; for example mouse x 600
				// gives 600 - 443 - 16 = 141, a volume of 141/219, about 0.64.
				volumeX = Input.mousePosition.x - sliderminleft - 16;
				
				if (volumeX <0)
				{
					volumeX =0;
				}
				
				if (volumeX >219)
				{
					volumeX =219;
				}
				
				float setVolumeX = 0;
				
				setVolumeX = volumeX/219;
				
				// This slider sets fakeAudio, which plays the click sounds, and saves it as
				// FakeVolume; the click below lets the player hear the new level.
				fakeAudio.audio.volume = setVolumeX;
				
				PlayerPrefs.SetFloat("FakeVolume", setVolumeX);
				
				StartCoroutine(PlayClick());
			}
			
			
			// Sound row: mouse y 308 to 398 is the knob at GUI y 370; it sets this object's own
			// audio and the Volume key that Start reads back.
			if (Input.mousePosition.x>=sliderminleft + soundX - 60 && Input.mousePosition.x <= sliderminleft + soundX + 35 + 60 && Input.mousePosition.y>=308 && Input.mousePosition.y<=398)
			{
				soundX = Input.mousePosition.x - sliderminleft - 16;
				
				if (soundX <0)
				{
					soundX =0;
				}
				
				if (soundX >219)
				{
					soundX =219;
				}
				
				float setVolumeZ = 0;
				
				setVolumeZ = soundX/219;
				audio.volume = setVolumeZ;
				
				PlayerPrefs.SetFloat("Volume", setVolumeZ);
			}
		}
		
		// Back: do_menu makes Back_to_Menu lower the overlay, and the fullscreen state is saved as
		// 1 or 0 under isFullscreen.
		if (GUI.Button(new Rect(379,656,260,82),string.Empty,"Empty_Button_Style_Menu"))
		{
			fakeAudio.audio.PlayOneShot(button_click);
			do_menu = true;	
			options_game = false;
			
			int valor = 0;
			
			if (Screen.fullScreen == bool_test02)
			{
				valor =1;
			} else { 
				valor =0;
			}
			
			PlayerPrefs.SetInt("isFullscreen", valor);
		}
	}
	
	/// <summary>
	/// Sets GUI.color's red, green and blue to 0 one at a time and keeps its alpha, so the text
	/// drawn next is black at the current transparency.
	/// </summary>
	public virtual void color_Black()
	{
		int red_color = 0;
		Color PretoGuiR;
		PretoGuiR = GUI.color;
		PretoGuiR.r = red_color;
		GUI.color = PretoGuiR;
		
		int green_color = 0;
		Color PretoGuiG;
		PretoGuiG = GUI.color;
		PretoGuiG.g = green_color;
		GUI.color = PretoGuiG;
		
		int blue_color = 0;
		Color PretoGuiB;
		PretoGuiB = GUI.color;
		PretoGuiB.b = blue_color;
		GUI.color = PretoGuiB;
	}
	
	/// <summary>
	/// Counterpart of color_Black: sets red, green and blue to 1 and keeps alpha.
	/// </summary>
	public virtual void color_White()
	{
		int red_color = 1;
		Color PretoGuiR;
		PretoGuiR = GUI.color;
		PretoGuiR.r = red_color;
		GUI.color = PretoGuiR;
		
		int green_color = 1;
		Color PretoGuiG;
		PretoGuiG = GUI.color;
		PretoGuiG.g = green_color;
		GUI.color = PretoGuiG;
		
		int blue_color = 1;
		Color PretoGuiB;
		PretoGuiB = GUI.color;
		PretoGuiB.b = blue_color;
		GUI.color = PretoGuiB;
	}

	/// <summary>
	/// Draws one scrolling credit line. Its screen y is the start position yoriginal minus the
	/// scroll offset y4, so lines move up as y4 grows. Only y from 151 to 571 is drawn: near the
	/// bottom alpha rises from 0 at 570 to 1.0 at 546, near the top it falls from 0.9 at 161 to 0
	/// at 152, and lines in between keep the caller's alpha. For example yoriginal 731 with y4 170
	/// gives y5 561 and alpha 0.4.
	/// </summary>
	public virtual void Print_Credit(int x1, int y4, int yoriginal, string texto)
	{
		int y5=yoriginal-y4;
		valorY =y5;
		
		if (y5<=571 && y5>=151)
		{
			// The bottom fade steps are 2 to 4 px wide; 571 and 570 both get alpha 0 and are
			// skipped by the check at the end.
			if (y5>=570)
			{
				float formulax = 0f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5>=567 && y5<570)
			{
				float formulax = 0.1f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5>=564 && y5<567)
			{
				float formulax = 0.2f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5>=562 && y5<564)
			{
				float formulax = 0.3f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5>=560 && y5<562)
			{
				float formulax = 0.4f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5>=558 && y5<560)
			{
				float formulax = 0.5f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5>=556 && y5<558)
			{
				float formulax = 0.6f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5>=552 && y5<556)
			{
				float formulax = 0.7f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5>=550 && y5<552)
			{
				float formulax = 0.8f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5>=548 && y5<550)
			{
				float formulax = 0.9f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5>=546 && y5<548)
			{
				float formulax = 1.0f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			}
			
			// Top fade: with an integer y5 each test matches a single value, so 161 gives 0.9, and
			// 152 or less gives 0.
			if (y5<=161 && y5>160)
			{
				float formulax = 0.9f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5<=160 && y5>159)
			{
				float formulax = 0.8f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5<=159 && y5>158)
			{
				float formulax = 0.7f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5<=158 && y5>157)
			{
				float formulax = 0.6f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5<=157 && y5>156)
			{
				float formulax = 0.5f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5<=156 && y5>155)
			{
				float formulax = 0.4f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5<=155 && y5>154)
			{
				float formulax = 0.3f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5<=154 && y5>153)
			{
				float formulax = 0.2f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5<=153 && y5>152)
			{
				float formulax = 0.1f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			} else if (y5<=152)
			{
				float formulax = 0.0f;
				
				Color reduzX = GUI.color;
				reduzX.a = formulax;
				GUI.color = reduzX;
			}
			
			// Lines at alpha 0 are not drawn; GUI.color keeps the alpha set here after the call,
			// which is why the caller sets alpha again before most lines.
			if (GUI.color.a <=0)
			{
				
			} else {
				GUI.Label(new Rect(x1,y5,800,100), texto);
			}
		}
		
	}

	/// <summary>
	/// Draws the credits roll inside the credits panel. y1 rises by one pixel once time_to_move has
	/// gathered more than 0.1 seconds of deltaTime. Headings use font2 in black and names use font1
	/// in 0.3 grey, and each entry passes its own start y to Print_Credit.
	/// </summary>
	public virtual void DoCreditsScroll()
	{
		// Offset added to most start positions, pushing those entries 160 px further below the
		// visible band.
		int test_me = 160;
		
		int red_color = 0;
		Color PretoGuiR;
		PretoGuiR = GUI.color;
		PretoGuiR.r = red_color;
		GUI.color = PretoGuiR;
		
		int green_color = 0;
		Color PretoGuiG;
		PretoGuiG = GUI.color;
		PretoGuiG.g = green_color;
		GUI.color = PretoGuiG;
		
		int blue_color = 0;
		Color PretoGuiB;
		PretoGuiB = GUI.color;
		PretoGuiB.b = blue_color;
		GUI.color = PretoGuiB;
		
		// Set the GUI font
		GUI.skin.font =font2;
					
		time_to_move +=Time.deltaTime;
		if (time_to_move > 0.1f)
		{
			time_to_move = 0;
			y1+=1;
		}
					
		float alfaY1 = 1f;
		Color XX1 = GUI.color;
		XX1.a = alfaY1;
		GUI.color = XX1;
		// Start y 571 is the bottom edge of the visible band, so this heading is the first to fade
		// in.
		Print_Credit(441,y1,571,"CREDITOS");
		
		float alfaY2 = 1f;
		Color XX2 = GUI.color;
		XX2.a = alfaY2;
		GUI.color = XX2;
		Print_Credit(416,y1,571+test_me,"ILUMINATION");
		
		float alfaY3 = 1f;
		Color XX3 = GUI.color;
		XX3.a = alfaY3;
		GUI.color = XX3;
		Print_Credit(375,y1,760+test_me,"DALDELIN");
		
		float alfaY4 = 1f;
		Color XX4 = GUI.color;
		XX4.a = alfaY4;
		GUI.color = XX4;
		Print_Credit(335,y1,889+test_me,"TELLAVIO");
		
		float alfaY5 = 1f;
		Color XX5 = GUI.color;
		XX5.a = alfaY5;
		GUI.color = XX5;
		Print_Credit(471,y1,1018+test_me,"PUBLISHER");
		
		float alfaY6 = 1f;
		Color XX6 = GUI.color;
		XX6.a = alfaY6;
		GUI.color = XX6;
		Print_Credit(450,y1,1267+test_me,"ILUMINATION");
		
		float alfaY7 = 1f;
		Color XX7 = GUI.color;
		XX7.a = alfaY7;
		GUI.color = XX7;
		Print_Credit(440,y1,1546+test_me,"PROJECT TEAM");
		
		float alfaY8 = 1f;
		Color XX8 = GUI.color;
		XX8.a = alfaY8;
		GUI.color = XX8;
		Print_Credit(411,y1,1675+test_me,"1ST YEAR MASTER");
		
		float alfaY9 = 1f;
		Color XX9 = GUI.color;
		XX9.a = alfaY9;
		GUI.color = XX9;
		
		// Grey tint for the names that follow, with alpha left at 1.
		float c1 = 0.3f;
		Color C1X = GUI.color;
		C1X.r = c1;
		GUI.color = C1X;
		
		float c2 = 0.3f;
		Color C2X = GUI.color;
		C2X.g = c2;
		GUI.color = C2X;
		
		float c3 = 0.3f;
		Color C3X = GUI.color;
		C3X.b = c3;
		GUI.color = C3X;
		
		GUI.skin.font =font1;
		
		float alfaY20 = 1f;
		Color XX20 = GUI.color;
		XX20.a = alfaY20;
		GUI.color = XX20;
		
		// These two entries have no 160 offset; starting at 625 and 655 they reach the band's
		// bottom edge once y1 is 54 and 84.
		Print_Credit(412,y1,625,"TELVETIX");
		Print_Credit(400,y1,655,"FENRONIX");
		
		Print_Credit(412,y1,625+test_me,"TELVETIX");
		
		float alfaY21 = 1f;
		Color XX21 = GUI.color;
		XX21.a = alfaY21;
		GUI.color = XX21;
		Print_Credit(400,y1,655+test_me,"FENRONIX");
		
		float alfaY22 = 1f;
		Color XX22 = GUI.color;
		XX22.a = alfaY22;
		GUI.color = XX22;
		Print_Credit(419,y1,685+test_me,"ELRITIA");
		
		float alfaY23 = 1f;
		Color XX23 = GUI.color;
		XX23.a = alfaY23;
		GUI.color = XX23;
		Print_Credit(412,y1,814+test_me,"LORLABEX");
		
		float alfaY24 = 1f;
		Color XX24 = GUI.color;
		XX24.a = alfaY24;
		GUI.color = XX24;
		Print_Credit(400,y1,943+test_me,"TORVAREX");
		
		float alfaY25 = 1f;
		Color XX25 = GUI.color;
		XX25.a = alfaY25;
		GUI.color = XX25;
		Print_Credit(416,y1,1072+test_me,"FENNOVEL");
		
		float alfaY26 = 1f;
		Color XX26 = GUI.color;
		XX26.a = alfaY26;
		GUI.color = XX26;
		Print_Credit(400,y1,1102+test_me,"VALVAREN");
		
		float alfaY27 = 1f;
		Color XX27 = GUI.color;
		XX27.a = alfaY27;
		GUI.color = XX27;
		Print_Credit(380,y1,1132+test_me,"ZENRERO");
		
		float alfaY28 = 1f;
		Color XX28 = GUI.color;
		XX28.a = alfaY28;
		GUI.color = XX28;
		Print_Credit(426,y1,1162+test_me,"ZALLATO");
		
		float alfaY29 = 1f;
		Color XX29 = GUI.color;
		XX29.a = alfaY29;
		GUI.color = XX29;
		Print_Credit(412,y1,1192+test_me,"ELRITIA");
		
		float alfaY30 = 1f;
		Color XX30 = GUI.color;
		XX30.a = alfaY30;
		GUI.color = XX30;
		Print_Credit(385,y1,1321+test_me,"SELVOTIA");
		
		float alfaY31 = 1f;
		Color XX31 = GUI.color;
		XX31.a = alfaY31;
		GUI.color = XX31;
		Print_Credit(387,y1,1351+test_me,"QUAMENEX");
		
		float alfaY32 = 1f;
		Color XX32 = GUI.color;
		XX32.a = alfaY32;
		GUI.color = XX32;
		Print_Credit(407,y1,1381+test_me,"ALVAREN");
		
		float alfaY33 = 1f;
		Color XX33 = GUI.color;
		XX33.a = alfaY33;
		GUI.color = XX33;
		Print_Credit(427,y1,1411+test_me,"BRIRONIX");
		
		float alfaY34 = 1f;
		Color XX34 = GUI.color;
		XX34.a = alfaY34;
		GUI.color = XX34;
		Print_Credit(420,y1,1441+test_me,"DALROTOR");
		
		float alfaY35 = 1f;
		Color XX35 = GUI.color;
		XX35.a = alfaY35;
		GUI.color = XX35;
		Print_Credit(373,y1,1471+test_me,"RALNOVIA");
		
		float alfaY37 = 1f;
		Color XX37 = GUI.color;
		XX37.a = alfaY37;
		GUI.color = XX37;
		Print_Credit(410,y1,1600+test_me,"BRABERO");
		
		float alfaY38 = 1f;
		Color XX38 = GUI.color;
		XX38.a = alfaY38;
		GUI.color = XX38;
		// The last entry starts at 1889 and reaches the band's top edge at 151 when y1 is 1738,
		// just before the wrap at 1740 restarts the roll.
		Print_Credit(435,y1,1729+test_me,"ZENSAVAN");
		
		float alfaY36 = 1f;
		Color XX36 = GUI.color;
		XX36.a = alfaY36;
		GUI.color = XX36;
		
		// White again so later drawing in this GUI pass, such as the cursor, is not tinted.
		int red_color2 = 1;
		Color PretoGuiR2;
		PretoGuiR2 = GUI.color;
		PretoGuiR2.r = red_color2;
		GUI.color = PretoGuiR2;
		
		int green_color2 = 1;
		Color PretoGuiG2;
		PretoGuiG2 = GUI.color;
		PretoGuiG2.g = green_color2;
		GUI.color = PretoGuiG2;
		
		int blue_color2 = 1;
		Color PretoGuiB2;
		PretoGuiB2 = GUI.color;
		PretoGuiB2.b = blue_color2;
		GUI.color = PretoGuiB2;
		
		if (y1>=1740)
		{
			y1=0;
		}
	}

	/// <summary>
	/// Credits panel drawn on each pass after the credits button: it dims to 0.6, draws the back
	/// art with hover, runs the roll, and its back button starts the fade back and rewinds the
	/// roll.
	/// </summary>
	public virtual void do_Credits()
	{
		alpha_color +=0.5f*Time.deltaTime;
		if (alpha_color<=0.6f)
		{
			
		} else {
			alpha_color =0.6f;
		}
		
		float BlackGui = alpha_color;
		Color PretoGui = GUI.color;
		PretoGui.a = BlackGui;
		GUI.color = PretoGui;
		GUI.DrawTexture(new Rect(0, 0, 1024,768), black_texture_to_fade);
		
		float WhiteGui = 1f;
		Color WhiteUIo = GUI.color;
		WhiteUIo.a = WhiteGui;
		GUI.color = WhiteUIo;
		GUI.DrawTexture(new Rect(154,96,716,556),options_window);
		
		int b = 0;
		
		if (Input.mousePosition.x>=354 && Input.mousePosition.x <=662 && Input.mousePosition.y>=24 && Input.mousePosition.y<=148)
		{
			b=1;
		}
		
		if (b==0)
		{
			GUI.DrawTexture(new Rect(354,638,308,124), button_back_normal);
		}
		else
		{
			GUI.DrawTexture(new Rect(354,638,308,124), button_back_highlight);
		}
		
		DoCreditsScroll();
		
		if (GUI.Button(new Rect(379,656,260,82),string.Empty,"Empty_Button_Style_Menu"))
		{
			do_menu = true;	
			credits_game = false;
			// Rewinding y1 makes the next visit start from the first heading.
			y1=0;
			fakeAudio.audio.PlayOneShot(button_click);
		}
	}

	/// <summary>
	/// Fades the overlay out at 0.5 per second after a panel's back button, so from 0.6 it takes
	/// 1.2 seconds. Clearing do_menu at 0 lets OnGUI show the hover effects and main buttons again,
	/// which stay hidden until then.
	/// </summary>
	public virtual void Back_to_Menu()
	{
		alpha_color -=0.5f*Time.deltaTime;
		
		if (alpha_color >=0)
		{
			
		} else {
			alpha_color =0;
			do_menu = false;
		}
		
		float BlackGui = alpha_color;
		Color PretoGui = GUI.color;
		PretoGui.a = BlackGui;
		GUI.color = PretoGui;
		GUI.DrawTexture(new Rect(0, 0, 1024,768), black_texture_to_fade);
		
		float WhiteGui = 1f;
		Color WhiteUIo = GUI.color;
		WhiteUIo.a = WhiteGui;
		GUI.color = WhiteUIo;
	}

	/// <summary>
	/// Final fade before leaving the menu, run on every pass while fade_in is true. The overlay
	/// gains 0.5 alpha per second with no cap, and at 1 or more the mode flag picks the scene: exit
	/// loads 7, new game resets progress and loads 3, and resume loads 2. With none of these flags
	/// set, as after do_Quick, it only keeps drawing the fade.
	/// </summary>
	public virtual void do_Exit()
	{
		bool bool_test02 = true;
		
		alpha_color +=0.5f*Time.deltaTime;
		
		float BlackGui = alpha_color;
		Color PretoGui = GUI.color;
		PretoGui.a = BlackGui;
		GUI.color = PretoGui;
		GUI.DrawTexture(new Rect(0, 0, 1024,768), black_texture_to_fade);
		
		float WhiteGui = 1f;
		Color WhiteUIo = GUI.color;
		WhiteUIo.a = WhiteGui;
		GUI.color = WhiteUIo;

		if (alpha_color >=1f)
		{
			if (exit_game == bool_test02)
			{
				Application.LoadLevel(7);
			}
			
			if (start_game == bool_test02)
			{
				// A new game wipes progress, the bonus flag, the fullscreen key, Actual_Level and
				// any stash.
				PlayerPrefs.SetInt("Level_Number", 1);
				PlayerPrefs.SetInt("Final_Score", 400);
				PlayerPrefs.SetInt("QuickGame",0);
				PlayerPrefs.SetInt("isFullscreen",0);
				PlayerPrefs.SetInt("Actual_Level",0);
				PlayerPrefs.SetInt("someSave",-1);
				
				Application.LoadLevel(3);
			} else if (resume_game == bool_test02)
			{
				PlayerPrefs.SetInt("QuickGame",0);
				
				// A held stash is copied back into Level_Number and Final_Score before loading
				// only after the game has been finished; otherwise the current values are used as
				// they stand.
				if (game_final_done == 1)
				{
					PlayerPrefs.SetInt("isFullscreen",0);
				
					int somerandom = PlayerPrefs.GetInt("someSave");
					
					if (somerandom != -1)
					{
						int a = PlayerPrefs.GetInt("someSave");
						int b = PlayerPrefs.GetInt("someSaveI");
						
						Debug.Log ( a );
						Debug.Log ( b );
						
						PlayerPrefs.SetInt("Level_Number", a);
						PlayerPrefs.SetInt("Final_Score", b);
						PlayerPrefs.SetInt("Actual_Level",0);
						PlayerPrefs.SetInt("someSave",-1);
					}
				}
				
				Application.LoadLevel(2);
			}
		}
	}

	/// <summary>
	/// Hides the system cursor and draws gameCursor with its top-left corner at the mouse, turning
	/// the bottom-up mouse y into GUI's top-down y with Screen.height.
	/// </summary>
	public virtual void render_cursor()
	{
		Screen.showCursor = false;
			
	    GUI.DrawTexture(new Rect(Input.mousePosition.x,Screen.height-Input.mousePosition.y,41,41), gameCursor);
	}
	
	public virtual void Main () {
	}
}
