using UnityEngine;

//Main elements used all over the game (virtual buttons, useful functions, endless counter...).
public partial class ingame_buttons : MonoBehaviour {
	
	//Turns the arrays of the current level off & reset basic stuff for next level
	public virtual void  Hide_Level (){
		// Runs before any prop is hidden, so the bomb sound stops even when the level ends with a
		// bomb still active.
		audio2.SendMessage("Pause_ExplosionMusic");//stops the explosive bombs sound if the dude died with a bomb active
		
		
		//hides each level's props & put the level flag to know what are we doing at all time
		if(GAME_LEVEL <= 6){
			game_fundo.renderer.enabled = false;
			game_fundo2.renderer.enabled = false;
			game_fundo3.renderer.enabled = false;
			PlayerPrefs.SetInt("CurrentBackground", 1);
		}
		else if(GAME_LEVEL > 6 && GAME_LEVEL <= 12){
			game4_fundo.renderer.enabled = false;
			game4_fundo1.renderer.enabled = false;
			game4_fundo_move_fog1.renderer.enabled = false;
			game4_fundo_move_fog2.renderer.enabled = false;
			game4_fundo_row1.renderer.enabled = false;
			game4_fundo_row2.renderer.enabled = false;	
			PlayerPrefs.SetInt("CurrentBackground", 2);
		}
		else if(GAME_LEVEL >= 13 && GAME_LEVEL <= 18){
			game2_fundo.renderer.enabled = false;
			game2_fundo2.renderer.enabled = false;	
			game2_fundo3.renderer.enabled = false;
			game_water.renderer.enabled = false;
			game_grass1.renderer.enabled = false;
			game_grass2.renderer.enabled = false;
			game_branch1.renderer.enabled = false;
			game_branch2.renderer.enabled = false;
			game_branch3.renderer.enabled = false;
			game_eyes.renderer.enabled = false;
			PlayerPrefs.SetInt("CurrentBackground", 3);			
		}
		else if(GAME_LEVEL > 18 && GAME_LEVEL <= 24){
			
			fluffysmoke.active = false;
			fireParticle.active = false;
			game5_arm.renderer.enabled = false;
			game5_arm_barrel.renderer.enabled = false;
			game5_tampa_barrel.renderer.enabled = false;
			game5_barril_roda.renderer.enabled = false;
			bigCogWheelRight.renderer.enabled = false;
			fundo5_foreground.renderer.enabled = false;
			chain_cogwheel.renderer.enabled = false;
			horizontal_chain.renderer.enabled = false;
			chain_cogwheel2.renderer.enabled = false;
			cogwheel_left.renderer.enabled = false;
			fire_opacity_100.renderer.enabled = false;
			fire_opacity_variante.renderer.enabled = false;
			laddle.renderer.enabled = false;
			level5_fundo.renderer.enabled = false;
			Plataformas5.renderer.enabled = false;
			smallwood.renderer.enabled = false;
			spices.renderer.enabled = false;
			verticalPress.renderer.enabled = false;
			wheel1.renderer.enabled = false;
			wheel2.renderer.enabled = false;
			PlayerPrefs.SetInt("CurrentBackground", 4);	
		}
		else if(GAME_LEVEL >= 25 && GAME_LEVEL <= 29){
			game3_fundo.renderer.enabled = false;
			game3_fundo1.renderer.enabled = false;
			game3_fundo2.renderer.enabled = false;
			game3_prop1.renderer.enabled = false;
			game3_prop2.renderer.enabled = false;
			game3_prop3.renderer.enabled = false;
			game3_prop4.renderer.enabled = false;
			game3_prop5.renderer.enabled = false;
			game3_prop6.renderer.enabled = false;
			game3_prop7.renderer.enabled = false;
			game3_prop8.renderer.enabled = false;
			PlayerPrefs.SetInt("CurrentBackground", 5);
		}
		else if(GAME_LEVEL > 29 && GAME_LEVEL <= 36){
			game6_fundo.renderer.enabled = false;
			game6_line1.renderer.enabled = false;
			game6_line2.renderer.enabled = false;	
			game6_line3.renderer.enabled = false;
			game6_line4.renderer.enabled = false;
			game6_topBars.renderer.enabled = false;
			game6_barrels.renderer.enabled = false;
			horizontal_chain.renderer.enabled = false;
			shield1_hi.renderer.enabled = false;
			shield2_hi.renderer.enabled = false;
			shield3_hi.renderer.enabled = false;
			shield4_hi.renderer.enabled = false;
			shield5_hi.renderer.enabled = false;
			shield6_hi.renderer.enabled = false;
			chain_cogwheel.renderer.enabled = false;
			PlayerPrefs.SetInt("CurrentBackground", 6);
		}
		else if (GAME_LEVEL >= 40){//Endless background
			game2_fundo.renderer.enabled = false;
			game2_fundo2.renderer.enabled = false;	
			game2_fundo3.renderer.enabled = false;
			game_water.renderer.enabled = false;
			game_grass1.renderer.enabled = false;
			game_grass2.renderer.enabled = false;
			game_branch1.renderer.enabled = false;
			game_branch2.renderer.enabled = false;
			game_branch3.renderer.enabled = false;
			game_eyes.renderer.enabled = false;
			PlayerPrefs.SetInt("CurrentBackground", 3);			
		}
		
		// All six grids are turned off whatever the level. Show_Level turns back on only the grid
		// of the current theme.
		grid1_game.renderer.enabled = false;
		grid2_game.renderer.enabled = false;
		grid3_game.renderer.enabled = false;
		grid4_game.renderer.enabled = false;
		grid5_game.renderer.enabled = false;
		grid6_game.renderer.enabled = false;
		
		TimeTable.renderer.enabled = false;
		shield1.renderer.enabled = false;
		shield2.renderer.enabled = false;
		shield3.renderer.enabled = false;
		shield4.renderer.enabled = false;
		shield5.renderer.enabled = false;
		shield6.renderer.enabled = false;
		
		// These are hidden again after the per-theme branch, so the shield highlights are off on
		// every level, not only the sixth theme.
		shield1_hi.renderer.enabled = false;
		shield2_hi.renderer.enabled = false;
		shield3_hi.renderer.enabled = false;
		shield4_hi.renderer.enabled = false;
		shield5_hi.renderer.enabled = false;
		shield6_hi.renderer.enabled = false;
		
		holder1.renderer.enabled = false;
		holder2.renderer.enabled = false;		
		holder3.renderer.enabled = false;
		holder4.renderer.enabled = false;
		holder5.renderer.enabled = false;
		holder6.renderer.enabled = false;
				
		// GameFlag is cleared here, so any code that reads it sees 0 until a level is shown again.
		GameFlag = 0;
		ScoreTable.renderer.enabled = false;
		MenuTable.renderer.enabled = false;
		
	}
	
	//Turns the arrays of the current level back on
	//this basically works as the same as Hide_Level, but shows the level's props instead of hidding them
	public virtual void  Show_Level (){
		if(GAME_LEVEL <= 6){//Castle
			game_fundo.renderer.enabled = true;
			game_fundo2.renderer.enabled = true;	
			game_fundo3.renderer.enabled = true;
			// The grid option is read again on every show, so a change made in the options applies
			// the next time a level is shown. Only the stored value 1 shows the grid; any other
			// value, including an unset key, hides it.
			grid_on = PlayerPrefs.GetInt("OptionsGrid");
			if (grid_on == 1){
				grid1_game.renderer.enabled = true;
			}
			else{
				grid1_game.renderer.enabled = false;
			}
		}
		else if(GAME_LEVEL > 6 && GAME_LEVEL <= 12){//Forest
			game4_fundo.renderer.enabled = true;
			game4_fundo1.renderer.enabled = true;
			game4_fundo_move_fog1.renderer.enabled = true;
			game4_fundo_move_fog2.renderer.enabled = true;
			game4_fundo_row1.renderer.enabled = true;
			game4_fundo_row2.renderer.enabled = true;
			grid_on = PlayerPrefs.GetInt("OptionsGrid");
			if (grid_on == 1){
				grid2_game.renderer.enabled = true;
			}
			else{
				grid2_game.renderer.enabled = false;
			}
		}
		else if(GAME_LEVEL >= 13 && GAME_LEVEL <= 18){//Swamp
			game2_fundo.renderer.enabled = true;
			game2_fundo2.renderer.enabled = true;	
			game2_fundo3.renderer.enabled = true;
			game_water.renderer.enabled = true;
			game_grass1.renderer.enabled = true;
			game_grass2.renderer.enabled = true;
			game_branch1.renderer.enabled = true;
			game_branch2.renderer.enabled = true;
			game_branch3.renderer.enabled = true;
			game_eyes.renderer.enabled = true;
			grid_on = PlayerPrefs.GetInt("OptionsGrid");
			if (grid_on == 1){
				grid3_game.renderer.enabled = true;
			}
			else{
				grid3_game.renderer.enabled = false;
			}
		}
		else if(GAME_LEVEL > 18 && GAME_LEVEL <= 24){//Rock Tower
			
			// These two use the active flag instead of a renderer, so the whole objects are
			// switched on along with their particle effects.
			fluffysmoke.active = true;
			fireParticle.active = true;
			game5_arm.renderer.enabled = true;
			game5_arm_barrel.renderer.enabled = true;
			game5_tampa_barrel.renderer.enabled = true;
			game5_barril_roda.renderer.enabled = true;
			bigCogWheelRight.renderer.enabled = true;
			fundo5_foreground.renderer.enabled = true;
			chain_cogwheel.renderer.enabled = true;
			horizontal_chain.renderer.enabled = true;
			chain_cogwheel2.renderer.enabled = true;
			cogwheel_left.renderer.enabled = true;
			fire_opacity_100.renderer.enabled = true;
			fire_opacity_variante.renderer.enabled = true;
			laddle.renderer.enabled = true;
			level5_fundo.renderer.enabled = true;
			Plataformas5.renderer.enabled = true;
			smallwood.renderer.enabled = true;
			spices.renderer.enabled = true;
			verticalPress.renderer.enabled = true;
			wheel1.renderer.enabled = true;
			wheel2.renderer.enabled = true;
			grid_on = PlayerPrefs.GetInt("OptionsGrid");
			if (grid_on == 1){
				grid4_game.renderer.enabled = true;
			}
			else{
				grid4_game.renderer.enabled = false;
			}
		}
		else if(GAME_LEVEL >= 25 && GAME_LEVEL <= 29){//Castaway
			game3_fundo.renderer.enabled = true;
			game3_fundo1.renderer.enabled = true;
			game3_fundo2.renderer.enabled = true;
			game3_prop1.renderer.enabled = true;
			game3_prop2.renderer.enabled = true;
			game3_prop3.renderer.enabled = true;
			game3_prop4.renderer.enabled = true;
			game3_prop5.renderer.enabled = true;
			game3_prop6.renderer.enabled = true;
			game3_prop7.renderer.enabled = true;
			game3_prop8.renderer.enabled = true;
			grid_on = PlayerPrefs.GetInt("OptionsGrid");
			if (grid_on == 1){
				grid5_game.renderer.enabled = true;
			}
			else{
				grid5_game.renderer.enabled = false;
			}
		}
		else if(GAME_LEVEL > 29 && GAME_LEVEL <= 36){
			game6_fundo.renderer.enabled = true;
			game6_line1.renderer.enabled = true;
			game6_line2.renderer.enabled = true;	
			game6_line3.renderer.enabled = true;
			game6_line4.renderer.enabled = true;
			game6_topBars.renderer.enabled = true;
			game6_barrels.renderer.enabled = true;
			grid_on = PlayerPrefs.GetInt("OptionsGrid");
			if (grid_on == 1){
				grid6_game.renderer.enabled = true;
			}
			else{
				grid6_game.renderer.enabled = false;
			}			
		}
		else if(GAME_LEVEL >= 40){//This level is just for the endless mode. Should be Devil's Island but its the same as Swamp.
			game2_fundo.renderer.enabled = true;
			game2_fundo2.renderer.enabled = true;	
			game2_fundo3.renderer.enabled = true;
			game_water.renderer.enabled = true;
			game_grass1.renderer.enabled = true;
			game_grass2.renderer.enabled = true;
			game_branch1.renderer.enabled = true;
			game_branch2.renderer.enabled = true;
			game_branch3.renderer.enabled = true;
			game_eyes.renderer.enabled = true;
			grid_on = PlayerPrefs.GetInt("OptionsGrid");
			if (grid_on == 1){
				grid5_game.renderer.enabled = true;
			}
			else{
				grid5_game.renderer.enabled = false;
			}			
		}
	}
	
	//Fog and spices, for the Forest and Rock Tower levels
	public virtual void  Update_Level_Animations (){
		if(GAME_LEVEL > 6 && GAME_LEVEL <= 12){//in this case, the fog
			Vector3 fogPos1 = game4_fundo_move_fog1.transform.position;//This makes the fog move
			// The fog drifts left at 1 unit per second. Wrapping from -21 back to 20.71 makes one
			// pass about 41.7 units long, which takes about 42 seconds.
			fogPos1.x = fogPos1.x - Time.deltaTime;
			game4_fundo_move_fog1.transform.position = fogPos1;
			Vector3 fogPos2 = game4_fundo_move_fog2.transform.position;
			fogPos2.x = fogPos2.x - Time.deltaTime;
			game4_fundo_move_fog2.transform.position = fogPos2;
			
			// The two fog layers are checked separately, so each one wraps on its own without
			// touching the other's position.
			if(game4_fundo_move_fog1.transform.position.x <= -21){//Once it comes to the end of the left side, the fog comes back to this spot again
				fogPos1 = game4_fundo_move_fog1.transform.position;
				fogPos1.x = 20.71f;
				game4_fundo_move_fog1.transform.position = fogPos1;
			}if(game4_fundo_move_fog2.transform.position.x <= -21){
				fogPos2 = game4_fundo_move_fog2.transform.position;
				fogPos2.x = 20.71f;
				game4_fundo_move_fog2.transform.position = fogPos2;
			}
		}
		else if(GAME_LEVEL > 18 && GAME_LEVEL <= 24 && Game_Is_Started == 1){//in this case, the spices + others animated things from rock tower
			// These rotations are in degrees per second: 2 for the big cogwheel, 55 for each
			// wheel, and 70 in the opposite direction for the ladle.
			bigCogWheelRight.transform.Rotate((Time.deltaTime * 2) , 0, 0);//Rotate the spice's cogwheels
			laddle.transform.Rotate((-Time.deltaTime * 70) , 0, 0);
			wheel1.transform.Rotate((Time.deltaTime * 55) , 0, 0);
			wheel2.transform.Rotate((Time.deltaTime * 55) , 0, 0);
			
			Vector3 spicePos = spices.transform.position;
			// The spice starts at x -9.988 and moves right at 0.5 per second, so it reaches -4
			// after about 12 seconds. In that time it drops about 1.7 units at 0.144 per second.
			// spice_num counts each completed drop.
			if(spicePos.x >= -4){//Spice generator. Once it comes to the end of its way, the spice comes back to its starting spot again
				spice_num ++;
				spicePos.x = -9.988452f;
				spicePos.y = 2.962238f;
				spices.transform.position = spicePos;
						
			}else{//making the spice fall
				spicePos.x = spicePos.x + (0.5f*Time.deltaTime);
				spicePos.y = spicePos.y - (0.144f*Time.deltaTime);
				spices.transform.position = spicePos;
			}
			
			//Fire effect for the Rock Tower level, makes the fire inside the whole opacity 1 - 100
			alphaTime += Time.deltaTime;
			// Resetting to 0 throws away any time past 0.1 s, so on slow frames the flicker runs a
			// little slower than ten changes a second.
			if(alphaTime >= 0.1f){//This makes the fire go from 1 to 100 of opacity every tenth of a second
				alphaTime = 0;
				// Random.Range with int arguments never returns the upper bound, so alpha ranges
				// from 0.00 to 0.99 in steps of 0.01. Example: 57 gives an alpha of 0.57.
				int randomNum  = Random.Range(0,100);
				float temp = 0.0f;
				temp = randomNum;
				temp /= 100;
				
				// Getting renderer.material gives this object its own material instance, so only
				// this fire sprite changes opacity.
				Color temp2 = fire_opacity_variante.renderer.material.color;
				temp2.a = temp;//It changes the material color's alpha (to handle transparency)
				fire_opacity_variante.renderer.material.color = temp2;
			}
			
			//Pressing system - Where the man plays as a pressing machine that pinches men and orcs for the Rock Tower level.
			if(waiting_for_press == 0){//not on timeout
				if(pushing_press_up == 1){//pressing the button up
					Vector3 pressPos = verticalPress.transform.position;
					if(pressPos.y < 13){//Until comes to the end of the line, it rotates and moves the button up
						cogwheel_left.transform.Rotate((-Time.deltaTime * 20) , 0, 0);
						pressPos.y = pressPos.y + Time.deltaTime;
						verticalPress.transform.position = pressPos;
					}else {//Otherwise, once ends, it gets on "idle/time out" mode and waits a bit before going down again
						// pushing_press_up is flipped when the stroke ends, so after the pause the
						// press moves in the other direction.
						waiting_for_press = 1;
						pushing_press_up = 0;
						pressTime = 0;
					}
				}else{//moves down the press button
					Vector3 pressPos = verticalPress.transform.position;
					if(pressPos.y > 5){//until comes to the bottom, it rotates and moves the button down
						cogwheel_left.transform.Rotate((Time.deltaTime * 20) , 0, 0);
						pressPos.y = pressPos.y - Time.deltaTime;
						verticalPress.transform.position = pressPos;
					}else{//Otherwise, once ends, it gets on "idle/time out" mode and waits a bit before going up again
						waiting_for_press = 1;
						pushing_press_up = 1;
						pressTime = 0;
					}
				}
			}else{//in timeout
				pressTime = pressTime + Time.deltaTime;
				if(pressTime >= 15){
					waiting_for_press = 0;
				}
			}
		
		}
	}
	
	//Resets the buttons and their cooldowns back to regular for the Endless mode (because those extra items show up and the hability buttons change)
	public virtual void  ResetButtons (){
		//resetting both objects to be possible to get in again, and some other active variables
		bacamarteActivo = 0;
		longbowActivo = 0;
		knightActivo = 0;
		bolasActivo = 0;
		machadoActivo = 0;
		archerActivo = 0;
		bombActivo = 0;
		rockActivo = 0;
		waterActivo = 0;
		tornoActivo = 0;
		bacamarteShotgunActivo = 0;
		bacamarteHelmetActivo = 0;
		bacamarteShotgunHelmetActivo = 0;
		longbowChainmailActivo = 0;
		longbowChainmailFullActivo = 0;
		knightMachadoActivo = 0;
		knightGoldenSwordActivo = 0;
		knightGoldenMachadoActivo = 0;
		knightGoldenHammerActivo = 0;
		bolasSpikesActivo = 0;
		bolasHornsActivo = 0;
		bolasSpikesHornsActivo = 0;
		archerGoldenActivo = 0;
		archerGoldenHelmetActivo = 0;
		machadoShieldActivo = 0;
		machadoHammerActivo = 0;
		machadoHammerShieldActivo = 0;
		machadoHelmetActivo = 0;
			
		bacamarte_cooldownY = 0;
		longbow_cooldownY = 0;
		knight_cooldownY = 0;
		bolas_cooldownY = 0;
		machado_cooldownY = 0;
		archer_cooldownY = 0;
		bomb_cooldownY = 0;
		rock_cooldownY = 0;
		water_cooldownY = 0;
		torno_cooldownY = 0;
		
		bacamarte_shotgun_cooldownY = 0;
		bacamarte_helmet_cooldownY = 0;
		bacamarte_shotgun_helmet_cooldownY = 0;
		longbow_chainmail_cooldownY = 0;
		longbow_chainmail_full_cooldownY = 0;
		knight_machado_cooldownY = 0;
		knight_golden_sword_cooldownY = 0;
		knight_golden_machado_cooldownY = 0;
		knight_golden_hammer_cooldownY = 0;
		bolas_spikes_cooldownY = 0;
		bolas_horns_cooldownY = 0;
		bolas_spikes_horns_cooldownY = 0;
		archer_golden_cooldownY = 0;
		archer_golden_helmet_cooldownY = 0;
		machado_shield_cooldownY = 0;
		machado_hammer_cooldownY = 0;
		machado_hammer_shield_cooldownY = 0;
		machado_helmet_cooldownY = 0;
		
		hand_cooldownY = 0;
		handActivo = 0;
	
		//Resets the shield material and turn off the holes
		shield1.renderer.material.SetFloat("_Fade", 0.99f);
		shield2.renderer.material.SetFloat("_Fade", 0.99f);
		shield3.renderer.material.SetFloat("_Fade", 0.99f);
		shield4.renderer.material.SetFloat("_Fade", 0.99f);
		shield5.renderer.material.SetFloat("_Fade", 0.99f);
		shield6.renderer.material.SetFloat("_Fade", 0.99f);
		shield1_hi.active = false;
		shield2_hi.active = false;
		shield3_hi.active = false;
		shield4_hi.active = false;
		shield5_hi.active = false;
		shield6_hi.active = false;
	}
	
	/// <summary>
	/// Recharges the unit and tool buttons: while a button is not ready, its cooldownY grows by its
	/// T rate each second, and at 1 the button is ready again (its Activo flag is 1).
	/// </summary>
	public virtual void RechargeButtons (){
		Recharge(ref handActivo, ref hand_cooldownY, Thand_cooldownY);
		Recharge(ref bacamarteActivo, ref bacamarte_cooldownY, Tbacamarte_time);
		Recharge(ref longbowActivo, ref longbow_cooldownY, Tlongbow_cooldown_time);
		Recharge(ref knightActivo, ref knight_cooldownY, Tknight_cooldown_time);
		Recharge(ref bolasActivo, ref bolas_cooldownY, Tbolas_cooldown_time);
		Recharge(ref archerActivo, ref archer_cooldownY, Tarcher_cooldown);
		Recharge(ref machadoActivo, ref machado_cooldownY, Tmachado_cooldown_time);
		Recharge(ref bombActivo, ref bomb_cooldownY, Tbomb_cooldownY_time);
		Recharge(ref rockActivo, ref rock_cooldownY, Trock_cooldownY);
		Recharge(ref waterActivo, ref water_cooldownY, Twater_cooldownY);
		Recharge(ref tornoActivo, ref torno_cooldownY, Ttorno_cooldownY);
		Recharge(ref bacamarteShotgunActivo, ref bacamarte_shotgun_cooldownY, TbacamarteShotgun_time);
		Recharge(ref bacamarteHelmetActivo, ref bacamarte_helmet_cooldownY, Tbacamarte_helmet_Time);
		Recharge(ref bacamarteShotgunHelmetActivo, ref bacamarte_shotgun_helmet_cooldownY, Tbacamarte_shotgun_helmet);
		Recharge(ref longbowChainmailActivo, ref longbow_chainmail_cooldownY, Tlongbow_chainmail_time);
		Recharge(ref longbowChainmailFullActivo, ref longbow_chainmail_full_cooldownY, Tlongbow_chainmail_full_time);
		Recharge(ref knightMachadoActivo, ref knight_machado_cooldownY, Tknight_machado);
		Recharge(ref knightGoldenSwordActivo, ref knight_golden_sword_cooldownY, Tknight_golden_sword);
		Recharge(ref knightGoldenMachadoActivo, ref knight_golden_machado_cooldownY, Tknight_golden_machado_time);
		Recharge(ref knightGoldenHammerActivo, ref knight_golden_hammer_cooldownY, Tknight_golden_hammer_time);
		Recharge(ref bolasSpikesActivo, ref bolas_spikes_cooldownY, Tbolas_spikes_cooldown_time);
		Recharge(ref bolasHornsActivo, ref bolas_horns_cooldownY, Tbolas_horns_cooldown_time);
		Recharge(ref bolasSpikesHornsActivo, ref bolas_spikes_horns_cooldownY, Tbolas_spikes_horns);
		Recharge(ref archerGoldenActivo, ref archer_golden_cooldownY, Tarcher_golden_cooldown_time);
		Recharge(ref archerGoldenHelmetActivo, ref archer_golden_helmet_cooldownY, Tarcher_golden_helmet_cooldownY_time);
		Recharge(ref machadoShieldActivo, ref machado_shield_cooldownY, Tmachado_shield_cooldown_time);
		Recharge(ref machadoHammerActivo, ref machado_hammer_cooldownY, Tmachado_hammer_cooldown_time);
		Recharge(ref machadoHammerShieldActivo, ref machado_hammer_shield_cooldownY, Tmachado_hammer_shield_time);
		Recharge(ref machadoHelmetActivo, ref machado_helmet_cooldownY, Tmachado_helmet_cooldown_time);
	}

	void Recharge (ref int activo, ref float cooldownY, float rate){
		if (activo == 0) {
			cooldownY += rate * Time.deltaTime;
			if (cooldownY >= 1) {
				cooldownY = 1;
				activo = 1;
			}
		}
	}

	//Well done function, once you manage to win in the miniagames
	public virtual void  WellDone (){
		int num;
		// All ten slots of each lane are cleared, so each of these arrays needs at least ten
		// entries.
		for(num=0; num < 10; num++){//Destroy the waters
			 waterBoolean1[num] = 0;
			 waterBoolean2[num] = 0;
			 waterBoolean3[num] = 0;
			 waterBoolean4[num] = 0;
			 waterBoolean5[num] = 0;
			 // Destroy takes effect at the end of the frame, so the water objects still exist for
			 // the rest of this frame.
			 Destroy(waterTiles1[num]);
			 Destroy(waterTiles2[num]);
			 Destroy(waterTiles3[num]);
			 Destroy(waterTiles4[num]);
			 Destroy(waterTiles5[num]);
			 
			//Destroy Humans
			 ActiveHumans1[num] = 0;
			 ActiveHumans2[num] = 0;
			 ActiveHumans3[num] = 0;
			 ActiveHumans4[num] = 0;
			 ActiveHumans5[num] = 0;
		}
	
		//"Reseting" humans and orks alive and dead, in the original it was Destroy for the humans and orks than killed the hero and then returning to the main menu
		//This code is necessary for the endless minigame and if the user cancels the minigame and plays this again, making sure that the minigame is always refreshed and the hero
		//doesnt get killed twice by the same units	
		GameObject[] humanos;
		// FindGameObjectsWithTag returns only active objects, so disabled units with these tags
		// survive. Each tag must be defined in the project, or the lookup throws.
		humanos = GameObject.FindGameObjectsWithTag("Humano");
		foreach (GameObject humano in humanos){
			Destroy (humano);
		}
		
		GameObject[] orcs;
		orcs = GameObject.FindGameObjectsWithTag("InimigosMontados");
		foreach (GameObject orc in orcs){
        	Destroy (orc);
    	}
		
		GameObject[] HumansRope;
		HumansRope = GameObject.FindGameObjectsWithTag("FreedomHero2");
		foreach (GameObject HumanRope in HumansRope){
        	Destroy (HumanRope);
    	}
		
		GameObject[] humanosEndless;
		humanosEndless = GameObject.FindGameObjectsWithTag("Endless_human");
		foreach (GameObject HumanosEndless in humanosEndless){
        	Destroy (HumanosEndless);
    	}
		
		GameObject[] orcsEndless;
		orcsEndless = GameObject.FindGameObjectsWithTag("Endless_orc");
		foreach (GameObject OrcsEndless in orcsEndless){
        	Destroy (OrcsEndless);
    	}
		
		GameObject[] ropesEndless;
		ropesEndless = GameObject.FindGameObjectsWithTag("EndlessRopeOff");
		foreach (GameObject RopesEndless in ropesEndless){
        	Destroy (RopesEndless);
    	}
		
		GameObject[] spotlightsEndless;
		spotlightsEndless = GameObject.FindGameObjectsWithTag("spotlight_cast");
		foreach (GameObject SpotlightsEndless in spotlightsEndless){
        	Destroy (SpotlightsEndless);
    	}
		
		OrcDie = 0;
		// -1 means no minigame matched, so the level-advance path runs.
		int minigame_type = -1;
	
		//Winning a minigame
		if(GAME_LEVEL == 3 ){//Water
			minigame_type = 0;
		}
		if(GAME_LEVEL == 5 ){//Pit
			minigame_type = 1;
		}
		if(GAME_LEVEL == 7 ){//Mud
			minigame_type = 2;
		}
		
		//swamp level minigames
		if(GAME_LEVEL == 10 ){//Water
			minigame_type = 0;
		}
		if(GAME_LEVEL == 13 ){//Pit
			minigame_type = 1;
		}
		if(GAME_LEVEL == 16 ){//Mouth
			minigame_type = 2;
		}
		
		//Rock tower level minigames
		if(GAME_LEVEL == 18 ){//Fire
			minigame_type = 0;
		}
		if(GAME_LEVEL == 22 ){//Wall
			minigame_type = 1;
		}
		if(GAME_LEVEL == 26 ){//Boar
			minigame_type = 2;
		}
		
		//Castaway island level minigames 
		if(GAME_LEVEL == 29 ){//Fire
			minigame_type = 0;
		}
		
		endless_type = 0;
		
		// Only levels 3, 5, 7, 10, 13, 16, 18, 22, 26 and 29 start a minigame. Every other level
		// moves on to the next one.
		if(minigame_type >= 0 && minigame_type <= 2){//was playing a minigame, yay
			LetsBegin_MiniGame(minigame_type);//Run the minigame and act accordingly
		}else{//was playing the levels
			NoRender = 1;
			gameObject.SendMessage("RestoreGameObjects");
			
			// The level is raised before it is saved, so "Level_Number" always holds the level to
			// be played next.
			GAME_LEVEL ++;
			Hide_Level();
			GameWindow = 1;  //going to win page
			
			PlayerPrefs.SetInt("Level_Number", GAME_LEVEL);//increasing level for the next one
			PlayerPrefs.SetInt("Final_Score", TotalCash);
			
			Debug.Log("Leveling up");
			Debug.Log(GAME_LEVEL);
			
			
			// This test uses the level after the increment, so it looks at the level being moved
			// to.
			if (GAME_LEVEL == 7){//Swamp Map, go back to the overworld map and unlock all
				Application.ExternalCall("ResetCastleUnlockContext");
			}
			else if (GAME_LEVEL == 36){
				Application.LoadLevel("wintheme5");//go back to the overworld map
			}
			else{		 
				int casflag = PlayerPrefs.GetInt("FlagLocationCastaway");
				int forflag = PlayerPrefs.GetInt("FlagLocationForest");
			
				// Both location flags must be exactly 1 before the shadow knight checks are made.
				// Otherwise the player goes back to the overworld.
				if(casflag == 1 && forflag == 1){//Going to the forest or the castaway level after the castle?
					int forvar = PlayerPrefs.GetInt("ShadowKnightForest");
					if(forvar == 0){
						int casvar = PlayerPrefs.GetInt("ShadowKnightCastaway");
						if(casvar == 0){//Forest
							// With int arguments the result is 1 to 99, so endless_type is always
							// nonzero on this path and 0 on every other.
							endless_type = Random.Range(1,100);
							Application.LoadLevel("overworld");
						}else{//Case the shadow knight has already gone (in a real endless mode this wouldnt count obvs.)
							float OldPercentage;
							OldPercentage = PlayerPrefs.GetFloat ("ShadowPercentage");
							// Each pass lowers the stored percentage by 0.1. With no saved value
							// it starts from 0, so the first pass stores -0.1.
							OldPercentage = OldPercentage - 0.1f;
							PlayerPrefs.SetFloat ("ShadowPercentage", OldPercentage);
							Application.LoadLevel("map_castaway");//Go to the next map if it is completed after the overworld + the shadow orc thing
						}
					}else{
						Application.LoadLevel("map_castaway");//Go to the next map if it is completed after the overworld
					}
				}else{
					Application.LoadLevel("overworld");//go back to the overworld map
				}
			}
		}
	}
}
