/*
 * Handles two jobs for the in-game unit buttons: cancelling a unit or item, and playing sounds.
 * ResetSingleButton takes a unit id and matches it to a group of related ids. It zeroes the Activo
 * flag and cooldownY value of every variant in that group. It also resets the shield and highlight
 * of each of the six boxes whose id belongs to the group. Cancel_Placement plays an error sound
 * and moves every placement preview object to a fixed spot. The remaining methods each send one
 * audio clip to the shared audio2 object through SendMessage("setSource", clip).
 */
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour {

	/// <summary>
	/// Ids are grouped by the switch cases, not handled one by one: any id in a group clears the
	/// state of the whole group. For example, valor 25 also clears every knight flag and cooldown,
	/// and valor 12 also clears archer and bacamarte state. Every id from 0 to 28 falls in some
	/// case. Negative ids, or ids above 28, match no case, so the method does nothing for them.
	/// Calling it twice with the same id leaves the same result as calling it once.
	/// </summary>
	public virtual void ResetSingleButton (int valor){
		switch (valor) { //when we cancel the element in box1 or 2, we have to reopen the shield

			// Axe ids (6, 25–28) and knight ids (3, 16–19) share one case. Either set of ids
			// resets both families and re-checks all six boxes for ids from both lists.
			case 6:
			case 25:
			case 26:
			case 27:
			case 28:
			case 3:
			case 16:
			case 17:
			case 18:
			case 19:

				// Each variant of the family is cleared, not only the variant named by valor. A
				// box holding another variant of the same family therefore loses its active state
				// as well.
				machadoActivo = 0;
				machadoShieldActivo = 0;
				machadoHammerActivo = 0;
				machadoHammerShieldActivo = 0;
				machadoHelmetActivo = 0;
				
				// The cooldownY values are cleared together with the Activo flags, so a cancelled
				// variant restarts with no cooldown left.
				machado_cooldownY =0;
				machado_shield_cooldownY =0;
				machado_hammer_cooldownY =0;
				machado_hammer_shield_cooldownY =0;
				machado_helmet_cooldownY = 0;

				knightActivo = 0;
				knightMachadoActivo = 0;
				knightGoldenSwordActivo = 0;
				knightGoldenMachadoActivo = 0;
				knightGoldenHammerActivo = 0;
				
				knight_cooldownY = 0;
				knight_machado_cooldownY = 0;
				knight_golden_sword_cooldownY = 0;
				knight_golden_machado_cooldownY = 0;
				knight_golden_hammer_cooldownY = 0;
				
				// Each box is tested on its own, so several boxes holding the same family each get
				// their shield reset. Boxes holding ids outside this group keep their current
				// shield state. Example: valor 17 with box2 == 26 and box5 == 3 resets shield2 and
				// shield5 only.
				if(box1 == 6 || box1 == 25 || box1 == 26 || box1 == 27 || box1 == 28 ){ //axe
					// Writes 0.99 to the _Cutoff property of the shield material. Under the usual
					// alpha-test meaning of _Cutoff, a value this close to 1 drops nearly every
					// pixel. The matching _hi object is switched off in the next line.
					shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield1_hi.active = false;
				}
				if(box2 == 6 || box2 == 25 || box2 == 26 || box2 == 27 || box2 == 28 ){ //axe
					shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield2_hi.active = false;
				}
				if(box3 == 6 || box3 == 25 || box3 == 26 || box3 == 27 || box3 == 28 ){ //axe
					shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield3_hi.active = false;
				}
				if(box4 == 6 || box4 == 25 || box4 == 26 || box4 == 27 || box4 == 28 ){ //axe
					shield4.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield4_hi.active = false;
				}
				if(box5 == 6 || box5 == 25 || box5 == 26 || box5 == 27 || box5 == 28 ){ //axe
					shield5.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield5_hi.active = false;
				}
				if(box6 == 6 || box6 == 25 || box6 == 26 || box6 == 27 || box6 == 28 ){ //axe
					shield6.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield6_hi.active = false;
				}

				//KNIGHT
				if(box1 == 3 || box1 == 16 || box1 == 17 || box1 == 18 || box1 == 19 ){ //knight
					// The same shield reset is repeated for knight ids. A box with an axe id and a
					// box with a knight id are both handled in one call.
					shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield1_hi.active = false;
				}
				
				if(box2 == 3 || box2 == 16 || box2 == 17 || box2 == 18 || box2 == 19 ){ //knight
					shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield2_hi.active = false;
				}
				
				if(box3 == 3 || box3 == 16 || box3 == 17 || box3 == 18 || box3 == 19 ){ //knight
					shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield3_hi.active = false;
				}
				
				if(box4 == 3 || box4 == 16 || box4 == 17 || box4 == 18 || box4 == 19 ){ //knight
					shield4.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield4_hi.active = false;
				}
				
				if(box5 == 3 || box5 == 16 || box5 == 17 || box5 == 18 || box5 == 19 ){ //knight
					shield5.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield5_hi.active = false;
				}
				
				if(box6 == 3 || box6 == 16 || box6 == 17 || box6 == 18 || box6 == 19 ){ //knight
					shield6.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield6_hi.active = false;
				}

			break;

			// Three families share this case: archer (5, 23, 24), bacamarte (4, 20–22) and bolas
			// (1, 11–13). Any of these ids clears the flags and cooldowns of all three families.
			// It also resets shields in boxes holding any of these ids.
			case 5:
			case 23:
			case 24:

				case 4:
			case 20:
			case 21:
			case 22:
				
				case 1:
			case 11:
			case 12:
			case 13:

				// The archer fields cleared here belong to the ids 5, 23 and 24. Longbow ids 2, 14
				// and 15 have their own separate case below.
				archerActivo = 0;
				archerGoldenActivo = 0;
				archerGoldenHelmetActivo = 0;
				
				archer_cooldownY = 0;
				archer_golden_cooldownY = 0;
				archer_golden_helmet_cooldownY = 0;
				
				bolasActivo = 0;
				bolasSpikesActivo = 0;
				bolasHornsActivo = 0;
				bolasSpikesHornsActivo = 0;
				
				bolas_cooldownY = 0;
				bolas_spikes_cooldownY = 0;
				bolas_horns_cooldownY = 0;
				bolas_spikes_horns_cooldownY = 0;

				bacamarteActivo = 0;
				bacamarteShotgunActivo = 0;
				bacamarteHelmetActivo = 0;
				bacamarteShotgunHelmetActivo = 0;

				bacamarte_cooldownY = 0;
				bacamarte_shotgun_cooldownY = 0;
				bacamarte_helmet_cooldownY = 0;
				bacamarte_shotgun_helmet_cooldownY = 0;
			
				// The box checks below cover all three families of this case, in the order bolas,
				// archer, bacamarte. The order does not matter, because each check writes the same
				// values.
				if(box1 == 1 || box1 == 11 || box1 == 12 || box1 == 13 ){ //bolas
					shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield1_hi.active = false;
				}

				if(box2 == 1 || box2 == 11 || box2 == 12 || box2 == 13 ){ //bolas
					shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield2_hi.active = false;
				}
		
				if(box3 == 1 || box3 == 11 || box3 == 12 || box3 == 13 ){ //bolas
					shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield3_hi.active = false;
				}

				if(box4 == 1 || box4 == 11 || box4 == 12 || box4 == 13 ){ //bolas
					shield4.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield4_hi.active = false;
				}
				
				if(box5 == 1 || box5 == 11 || box5 == 12 || box5 == 13 ){ //bolas
					shield5.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield5_hi.active = false;
				}
				
				if(box6 == 1 || box6 == 11 || box6 == 12 || box6 == 13 ){ //bolas
					shield6.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield6_hi.active = false;
				}

			//ARCHER
				if(box1 == 5 || box1 == 23 || box1 == 24 ){ //archer
					shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield1_hi.active = false;
				}
				if(box2 == 5 || box2 == 23 || box2 == 24 ){ //archer
					shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield2_hi.active = false;
				}
				if(box3 == 5 || box3 == 23 || box3 == 24 ){ //archer
					shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield3_hi.active = false;
				}
				if(box4 == 5 || box4 == 23 || box4 == 24 ){ //archer
					shield4.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield4_hi.active = false;
				}
				if(box5 == 5 || box5 == 23 || box5 == 24 ){ //archer
					shield5.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield5_hi.active = false;
				}
				if(box6 == 5 || box6 == 23 || box6 == 24 ){ //archer
					shield6.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield6_hi.active = false;
				}

				//Bacamarte
				
				if(box1 == 4 || box1 == 20 || box1 == 21 || box1 == 22 ){ //bacamarte
					shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield1_hi.active = false;
				}
				if(box2 == 4 || box2 == 20 || box2 == 21 || box2 == 22 ){ //bacamarte
					shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield2_hi.active = false;
				}
				if(box3 == 4 || box3 == 20 || box3 == 21 || box3 == 22 ){ //bacamarte
					shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield3_hi.active = false;
				}
				if(box4 == 4 || box4 == 20 || box4 == 21 || box4 == 22 ){ //bacamarte
					shield4.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield4_hi.active = false;
				}
				if(box5 == 4 || box5 == 20 || box5 == 21 || box5 == 22 ){ //bacamarte
					shield5.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield5_hi.active = false;
				}
				if(box6 == 4 || box6 == 20 || box6 == 21 || box6 == 22 ){ //bacamarte
					shield6.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield6_hi.active = false;
				}
			break;

			// Longbow ids 2, 14 and 15 form a group on their own. Cancelling one of them leaves
			// every other family untouched.
			case 2:
			case 14:
			case 15:
				longbowActivo = 0;
				longbowChainmailActivo = 0;
				longbowChainmailFullActivo = 0;
				
				longbow_cooldownY = 0;
				longbow_chainmail_cooldownY = 0;
				longbow_chainmail_full_cooldownY = 0;
				
				if(box1 == 2 || box1 == 14 || box1 == 15 ){ //Arqueiro
					shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield1_hi.active = false;
				}
				if(box2 == 2 || box2 == 14 || box2 == 15 ){ //Arqueiro
					shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield2_hi.active = false;
				}
				if(box3 == 2 || box3 == 14 || box3 == 15 ){ //Arqueiro
					shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield3_hi.active = false;
				}
				if(box4 == 2 || box4 == 14 || box4 == 15 ){ //Arqueiro
					shield4.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield4_hi.active = false;
				}
				if(box5 == 2 || box5 == 14 || box5 == 15 ){ //Arqueiro
					shield5.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield5_hi.active = false;
				}
				if(box6 == 2 || box6 == 14 || box6 == 15 ){ //Arqueiro
					shield6.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield6_hi.active = false;
				}

			break;

			// Each of the single-id cases from here on (0, 7, 8, 9, 10) clears one flag and one
			// cooldown. It resets only the boxes holding exactly that id.
			case 0:
				hand_cooldownY = 0;
				handActivo = 0;
			
				if(box1 == 0){ //hand
					shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield1_hi.active = false;
				}
				if(box2 == 0){ //hand
					shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield2_hi.active = false;
				}
				if(box3 == 0){ //hand
					shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield3_hi.active = false;
				}
				if(box4 == 0){ //hand
					shield4.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield4_hi.active = false;
				}
				if(box5 == 0){ //hand
					shield5.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield5_hi.active = false;
				}
				if(box6 == 0){ //hand
					shield6.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield6_hi.active = false;
				}

			break;
		
			// Bombs, id 7, follow the same single-id pattern as the hand case above.
			case 7:
				bombActivo = 0;
				bomb_cooldownY = 0;
			
				if(box1 == 7){ //bombs
					shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield1_hi.active = false;
				}
				if(box2 == 7){ //bombs
					shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield2_hi.active = false;
				}
				if(box3 == 7){ //bombs
					shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield3_hi.active = false;
				}
				if(box4 == 7){ //bombs
					shield4.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield4_hi.active = false;
				}
				if(box5 == 7){ //bombs
					shield5.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield5_hi.active = false;
				}
				if(box6 == 7){ //bombs
					shield6.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield6_hi.active = false;
				}
			break;

			// Rocks, id 8, follow the same single-id pattern.
			case 8:
				rockActivo = 0;
				rock_cooldownY = 0;
			
				if(box1 == 8){ //rocks
					shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield1_hi.active = false;
				}
				if(box2 == 8){ //rocks
					shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield2_hi.active = false;
				}
				if(box3 == 8){ //rocks
					shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield3_hi.active = false;
				}
				if(box4 == 8){ //rocks
					shield4.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield4_hi.active = false;
				}
				if(box5 == 8){ //rocks
					shield5.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield5_hi.active = false;
				}
				if(box6 == 8){ //rocks
					shield6.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield6_hi.active = false;
				}
			break;

			// Water, id 9, clears waterActivo and water_cooldownY. It resets shields in boxes
			// holding 9.
			case 9:
				waterActivo = 0;
				water_cooldownY = 0;
			
				if(box1 == 9){ //water
					shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield1_hi.active = false;
				}
				if(box2 == 9){ //water
					shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield2_hi.active = false;
				}
				if(box3 == 9){ //water
					shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield3_hi.active = false;
				}
				if(box4 == 9){ //water
					shield4.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield4_hi.active = false;
				}
				if(box5 == 9){ //water
					shield5.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield5_hi.active = false;
				}
				if(box6 == 9){ //water
					shield6.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield6_hi.active = false;
				}
			break;

			// Torno, id 10, is the last case. Ids above this value that are not listed in the
			// earlier groups fall through with no effect.
			case 10:
				tornoActivo = 0;
				torno_cooldownY = 0;
			
				if(box1 == 10){ //torno
					shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield1_hi.active = false;
				}
				if(box2 == 10){ //torno
					shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield2_hi.active = false;
				}
				if(box3 == 10){ //torno
					shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield3_hi.active = false;
				}
				if(box4 == 10){ //torno
					shield4.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield4_hi.active = false;
				}
				if(box5 == 10){ //torno
					shield5.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield5_hi.active = false;
				}
				if(box6 == 10){ //torno
					shield6.renderer.material.SetFloat("_Cutoff", 0.99f);
					shield6_hi.active = false;
				}
			break;
		}

	}


	public virtual void RebuildWaterTiles (){

	}


	/// <summary>
	/// Plays the error clip, then moves every placement preview object to x = 100 and y = 40 (40.03
	/// for some). Each object keeps its own z value. The method changes no Activo flags, cooldowns
	/// or shields; that work is done by ResetSingleButton.
	/// </summary>
	public virtual void Cancel_Placement (){
		// SendMessage calls the method named setSource on audio2's components, passing the clip.
		// By Unity's default, a message with no receiver logs an error.
		audio2.SendMessage("setSource",error_audio);

		Vector3 pos;
		
		// Transform.position returns a Vector3, which is a struct, so it comes back as a copy. A
		// coordinate therefore has to be changed on a local copy and written back. Assigning to
		// transform.position.x directly does not compile in C#.
		pos = machado_shield_trans.transform.position; pos.x = 100; machado_shield_trans.transform.position = pos;
		// x and y are written back in two separate steps. Reading position again before the second
		// step keeps the x value just stored, so the object ends at (100, 40, original z).
		pos = machado_shield_trans.transform.position; pos.y = 40; machado_shield_trans.transform.position = pos;
	
		pos = machado_hammer_trans.transform.position; pos.x = 100; machado_hammer_trans.transform.position = pos;
		pos = machado_hammer_trans.transform.position; pos.y = 40; machado_hammer_trans.transform.position = pos;
	
		pos = machado_hammer_shield_trans.transform.position; pos.x = 100; machado_hammer_shield_trans.transform.position = pos;
		pos = machado_hammer_shield_trans.transform.position; pos.y = 40; machado_hammer_shield_trans.transform.position = pos;
	
		pos = machado_helmet_shield_trans.transform.position; pos.x = 100; machado_helmet_shield_trans.transform.position = pos;
		pos = machado_helmet_shield_trans.transform.position; pos.y = 40; machado_helmet_shield_trans.transform.position = pos;
	
		pos = arqueiro_golden_trans.transform.position; pos.x = 100; arqueiro_golden_trans.transform.position = pos;
		pos = arqueiro_golden_trans.transform.position; pos.y = 40; arqueiro_golden_trans.transform.position = pos;
		
		pos = arqueiro_golden_helmet_trans.transform.position; pos.x = 100; arqueiro_golden_helmet_trans.transform.position = pos;
		pos = arqueiro_golden_helmet_trans.transform.position; pos.y = 40; arqueiro_golden_helmet_trans.transform.position = pos;
		
		pos = knight_axe_trans.transform.position; pos.x = 100; knight_axe_trans.transform.position = pos;
		pos = knight_axe_trans.transform.position; pos.y = 40; knight_axe_trans.transform.position = pos;
		
		pos = knight_golden_axe_trans.transform.position; pos.x = 100; knight_golden_axe_trans.transform.position = pos;
		pos = knight_golden_axe_trans.transform.position; pos.y = 40; knight_golden_axe_trans.transform.position = pos;
		
		pos = knight_golden_sword_trans.transform.position; pos.x = 100; knight_golden_sword_trans.transform.position = pos;
		pos = knight_golden_sword_trans.transform.position; pos.y = 40; knight_golden_sword_trans.transform.position = pos;
		
		pos = knight_golden_hammer_trans.transform.position; pos.x = 100; knight_golden_hammer_trans.transform.position = pos;
		pos = knight_golden_hammer_trans.transform.position; pos.y = 40; knight_golden_hammer_trans.transform.position = pos;
		
		pos = longbow_chainmail_trans.transform.position; pos.x = 100; longbow_chainmail_trans.transform.position = pos;
		// The longbow objects, and the bacamarte objects further down, are parked at y = 40.03
		// instead of 40. All other preview objects use 40.
		pos = longbow_chainmail_trans.transform.position; pos.y = 40.03f; longbow_chainmail_trans.transform.position = pos;
		
		pos = longbow_chainmailfull_trans.transform.position; pos.x = 100; longbow_chainmailfull_trans.transform.position = pos;
		pos = longbow_chainmailfull_trans.transform.position; pos.y = 40.03f; longbow_chainmailfull_trans.transform.position = pos;
		
		pos = bolas_horns_trans.transform.position; pos.x = 100; bolas_horns_trans.transform.position = pos;
		pos = bolas_horns_trans.transform.position; pos.y = 40; bolas_horns_trans.transform.position = pos;
		
		pos = bolas_helmet_trans.transform.position; pos.x = 100; bolas_helmet_trans.transform.position = pos;
		pos = bolas_helmet_trans.transform.position; pos.y = 40; bolas_helmet_trans.transform.position = pos;
		
		pos = bolas_helmet_horns_trans.transform.position; pos.x = 100; bolas_helmet_horns_trans.transform.position = pos;
		pos = bolas_helmet_horns_trans.transform.position; pos.y = 40; bolas_helmet_horns_trans.transform.position = pos;
		
		pos = bacamarte_helmet_shotgun_trans.transform.position; pos.x = 100; bacamarte_helmet_shotgun_trans.transform.position = pos;
		pos = bacamarte_helmet_shotgun_trans.transform.position; pos.y = 40.03f; bacamarte_helmet_shotgun_trans.transform.position = pos;
		
		pos = bacamarte_helmet_trans.transform.position; pos.x = 100; bacamarte_helmet_trans.transform.position = pos;
		pos = bacamarte_helmet_trans.transform.position; pos.y = 40.03f; bacamarte_helmet_trans.transform.position = pos;
		
		pos = bacamarte_shotgun_trans.transform.position; pos.x = 100; bacamarte_shotgun_trans.transform.position = pos;
		pos = bacamarte_shotgun_trans.transform.position; pos.y = 40.03f; bacamarte_shotgun_trans.transform.position = pos;
		
		pos = bacamarte_trans.transform.position; pos.x = 100; bacamarte_trans.transform.position = pos;
		pos = bacamarte_trans.transform.position; pos.y = 40.03f; bacamarte_trans.transform.position = pos;
	
		pos = longbow_trans.transform.position; pos.x = 100; longbow_trans.transform.position = pos;
		pos = longbow_trans.transform.position; pos.y = 40.03f; longbow_trans.transform.position = pos;
	
		pos = knight_trans.transform.position; pos.x = 100; knight_trans.transform.position = pos;
		pos = knight_trans.transform.position; pos.y = 40; knight_trans.transform.position = pos;
	
		pos = bolas_trans.transform.position; pos.x = 100; bolas_trans.transform.position = pos;
		pos = bolas_trans.transform.position; pos.y = 40; bolas_trans.transform.position = pos;
	
		pos = arqueiro_trans.transform.position; pos.x = 100; arqueiro_trans.transform.position = pos;
		pos = arqueiro_trans.transform.position; pos.y = 40; arqueiro_trans.transform.position = pos;
	
		pos = machado_trans.transform.position; pos.x = 100; machado_trans.transform.position = pos;
		pos = machado_trans.transform.position; pos.y = 40; machado_trans.transform.position = pos;
	
		pos = bomb_trans.transform.position; pos.x = 100; bomb_trans.transform.position = pos;
		pos = bomb_trans.transform.position; pos.y = 40; bomb_trans.transform.position = pos;

		pos = rock_trans.transform.position; pos.x = 100; rock_trans.transform.position = pos;
		pos = rock_trans.transform.position; pos.y = 40; rock_trans.transform.position = pos;

		pos = water_trans.transform.position; pos.x = 100; water_trans.transform.position = pos;
		pos = water_trans.transform.position; pos.y = 40; water_trans.transform.position = pos;
		
		// water_trans_special is parked separately from water_trans. Both end at the same x and y,
		// so both previews are moved away on cancel.
		pos = water_trans_special.transform.position; pos.x = 100; water_trans_special.transform.position = pos;
		pos = water_trans_special.transform.position; pos.y = 40; water_trans_special.transform.position = pos;
		
		// TornoTrans is the last preview object moved. An object not listed in this method stays
		// wherever it was during placement.
		pos = TornoTrans.transform.position; pos.x = 100; TornoTrans.transform.position = pos;
		pos = TornoTrans.transform.position; pos.y = 40; TornoTrans.transform.position = pos;
	}

	/// <summary>
	/// Each sound helper from here on forwards exactly one clip field to audio2 via setSource.
	/// Which sound is heard depends only on which clip is assigned to that field.
	/// </summary>
	public virtual void GUI_error (){
		audio2.SendMessage("setSource",gui_mouse_error);
	}
	
	/// <summary>
	/// Sends the clip stored in gui_going. The method name differs from the field name.
	/// </summary>
	public virtual void GUI_boing (){
		audio2.SendMessage("setSource",gui_going);
	}

	public virtual void GUI_click (){
		audio2.SendMessage("setSource",gui_mouse_click);
	}

	/// <summary>
	/// Sends gui_unit_added. Delete_Unit below sends the matching gui_unit_deleted clip.
	/// </summary>
	public virtual void Add_Unit (){
		audio2.SendMessage("setSource",gui_unit_added);
	}
	
	public virtual void Delete_Unit (){
		audio2.SendMessage("setSource",gui_unit_deleted);
	}

	public virtual void Unit_Over (){
		audio2.SendMessage("setSource",gui_mouse_over);
	}

	/// <summary>
	/// heli_explode and BombExplodes send the same Explosion clip, so both events sound alike
	/// unless that field changes.
	/// </summary>
	public virtual void heli_explode (){
		audio2.SendMessage("setSource",Explosion);
	}

	public virtual void BombExplodes (){
		audio2.SendMessage("setSource",Explosion);
	}

	/// <summary>
	/// Sends bolasHit, the clip for bolas hits. It uses the same setSource path as every other
	/// sound helper.
	/// </summary>
	public virtual void Bolas_Hitting (){
		audio2.SendMessage("setSource",bolasHit);
	}


}
