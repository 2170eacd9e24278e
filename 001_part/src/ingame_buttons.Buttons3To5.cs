/*
 * Drives the third, fourth and fifth slots of an in-game button bar. Each slot holds an index
 * (box3, box4, box5) from 0 to 28 that chooses which unit or bomb it offers. The Off methods and
 * Button4/Button5 read that slot's cooldown field into the shared coolDownType and write it into
 * the _Cutoff float of the slot's shield material. On clicked_button == 1, Button4 and Button5
 * also check the matching Activo flag and a cash cost before setting UnitType to the slot index.
 * The RenderButton methods use Unity's immediate-mode GUI to draw a cap count, a cash cost or an
 * infinity texture beside each slot. The cash costs (600, 300, 200) appear both in the click
 * checks and in the render code.
 */
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour {

	/// <summary>
	/// Refreshes slot 3's cooldown display without handling a click. It picks the cooldown field
	/// for box3, stores it in coolDownType and, when that is below 0.98, writes 0.99 minus it into
	/// shield3's material _Cutoff.
	/// </summary>
	public virtual void Button3Off () {
		Vector3 mousePos = Input.mousePosition;
		mousePos.y = Screen.height-mousePos.y;
		// Indices 0 to 6 and 11 to 28 pick unit cooldowns and 7 to 10 pick bomb cooldowns. Any
		// other box3 value matches no branch, so coolDownType keeps whatever the previously run
		// button method left in it.
		if(box3 == 0){
			coolDownType = hand_cooldownY;
		}
		else if(box3 == 1){
			coolDownType = bacamarte_cooldownY;
		}
		else if(box3 == 2){
			coolDownType = longbow_cooldownY;
		}
		else if(box3 == 3){
			coolDownType = knight_cooldownY;
		}
		else if(box3 == 4){
			coolDownType = bolas_cooldownY;
		}
		else if(box3 == 5){
			coolDownType = archer_cooldownY;
		}
		else if(box3 == 6){
			coolDownType = machado_cooldownY;
		}
		//--BOMBS
		else if(box3 == 7){
			coolDownType = bomb_cooldownY;
		}
		else if(box3 == 8){
			coolDownType = rock_cooldownY;
		}
		else if(box3 == 9){
			coolDownType = water_cooldownY;
		}
		else if(box3 == 10){
			coolDownType = torno_cooldownY;
		}
		//--- Units
		else if(box3 == 11){
			coolDownType = bacamarte_shotgun_cooldownY;
		}
		else if(box3 == 12){
			coolDownType = bacamarte_helmet_cooldownY;
		}
		else if(box3 == 13){
			coolDownType = bacamarte_shotgun_helmet_cooldownY;
		}
		else if(box3 == 14){
			coolDownType = longbow_chainmail_cooldownY;
		}
		else if(box3 == 15){
			coolDownType = longbow_chainmail_full_cooldownY;
		}
		else if(box3 == 16){
			coolDownType = knight_machado_cooldownY;
		}
		else if(box3 == 17){
			coolDownType = knight_golden_sword_cooldownY;
		}
		else if(box3 == 18){
			coolDownType = knight_golden_machado_cooldownY;
		}
		else if(box3 == 19){
			coolDownType = knight_golden_hammer_cooldownY;
		}
		else if(box3 == 20){
			coolDownType = bolas_spikes_cooldownY;
		}
		else if(box3 == 21){
			coolDownType = bolas_horns_cooldownY;
		}
		else if(box3 == 22){
			coolDownType = bolas_spikes_horns_cooldownY;
		}
		else if(box3 == 23){
			coolDownType = archer_golden_cooldownY;
		}
		else if(box3 == 24){
			coolDownType = archer_golden_helmet_cooldownY;
		}
		else if(box3 == 25){
			coolDownType = machado_shield_cooldownY;
		}
		else if(box3 == 26){
			coolDownType = machado_hammer_cooldownY;
		}
		else if(box3 == 27){
			coolDownType = machado_hammer_shield_cooldownY;
		}
		else if(box3 == 28){
			coolDownType = machado_helmet_cooldownY;
		}
		
		
		//----------
		if(coolDownType < 0.98f){
			// Only values under 0.98 reach here. At 0.98 or above no SetFloat call is made, so the
			// material keeps the cutoff from its last call. A cooldown of exactly 0 writes 0.99,
			// which is also what the formula below would give.
			if(coolDownType == 0){
				//----- SHADER EFFECT -----
				shield3.renderer.material.SetFloat("_Cutoff",0.99f);
			}
			else{
				
				// For a cooldown of 0.25 the cutoff becomes 0.99 - 0.25 = 0.74, and a cooldown of
				// 0.9 gives 0.09. Negative values also pass the 0.98 test and give cutoffs above
				// 0.99.
				var shaderFloat = 0.0f;
				//-----------------------
				shaderFloat = coolDownType;
				//RELOAD COOLDOWN:
				//SHADER EFFECT
				shield3.renderer.material.SetFloat("_Cutoff",0.99f-shaderFloat);
			}
		}
	}

	/// <summary>
	/// Draws slot 3's caption with immediate-mode GUI, so it has an effect only while called during
	/// an OnGUI pass. Slots in the cap group show a live cap counter at x 490, and all others show
	/// their cash cost or an infinity texture at x 485.
	/// </summary>
	public virtual void RenderButton3 () {
		Vector3 mousePos = Input.mousePosition;
		mousePos.y = Screen.height-mousePos.y;
		// Membership test for the three cap groups. The value 12 is listed twice, and because the
		// shotgun branch below tests 12 first, a slot of 12 shows the shotgun cap.
		if( box3 == 1 || box3 == 11 || box3 == 12 || box3 == 13 || box3 == 5 || box3 == 23 || box3 == 12 || box3 == 24 || box3 == 4 || box3 == 20 || box3 == 21 || box3 == 22){
			//Change Color to White
			GUI.color = new Color(1, 1, 1, GUI.color.a);
			
			//--- DRAW CAP PENDENTS FOR RAFT UPGRADES
			if(box3 == 1 || box3 == 11 || box3 == 12 || box3 == 13 ){
				//--shotgun
				GUI.Label(new Rect (490,83,100,30 ), currentShotgunCap.ToString());
				
			}
			else if(box3 == 5 || box3 == 23 || box3 == 12 || box3 == 24 ){
				//---- archer
				GUI.Label(new Rect (490,83,100,30 ), currentArcherCap.ToString());
			}
			
			
			else if(box3 == 4 || box3 == 20 || box3 == 21 || box3 == 22 ){
				//-- BOLAS
				GUI.Label(new Rect (490,83,100,30 ), currentBolasCap.ToString());
			}
			
			//Change Color to REsume Default
			GUI.color = new Color(1, 1, 1, GUI.color.a);
			
		}
		else{
			// cashX stays 0 for every index except 0 and 7 to 10, and a 0 makes the else branch
			// below draw the infinity texture. The costs match the cash thresholds that Button4
			// and Button5 check on click, so changing a price means changing both places.
			var cashX = 0;
		
			
			
			
			if( box3 == 0){cashX = 600;}	
			if( box3 == 7){cashX = 300;}	
			if( box3 == 8){cashX = 200;}	
			if( box3 == 9){cashX = 200;}	
			if( box3 == 10){cashX = 200;}						
			
			// myFont4 is swapped in only for the cost text and replaced by myFont afterwards, so
			// later GUI calls in the same pass keep the default font.
			GUI.skin.font = myFont4;
			// A positive cost is printed as a number in a 100 by 30 rect at (485, 83). Otherwise
			// the 24 by 10 infinity texture is drawn 4 pixels further left and 8 pixels lower, at
			// (481, 91).
			if(cashX > 0)
				{
				GUI.Label(new Rect ((485),83,100,30), cashX.ToString());
				}
			else
				{
				//Draw INIFITE SIGN
				
				GUI.DrawTexture(new Rect((485)-4,91,24,10), infinite_sign);
				}
			
			GUI.skin.font = myFont;
		}
		
	}
	
	/// <summary>
	/// Handles slot 4 for the current frame. It refreshes the cooldown cutoff exactly like
	/// Button4Off and, when clicked_button is 1, tries to start placing the slot's unit or bomb.
	/// The click path needs the slot's Activo flag to be 1, enough cash where a cost applies,
	/// UnitType to be 0 and placing_unit to be -1 or 1. A failed flag or cash check plays
	/// error_audio, while a busy UnitType or any other placing_unit value does nothing.
	/// </summary>
	public virtual void Button4 () {
		Vector3 mousePos = Input.mousePosition;
		mousePos.y = Screen.height-mousePos.y;
		
		
		
		
		// Same 29-way mapping as Button4Off, writing the shared coolDownType. Indices outside 0 to
		// 28 leave it unchanged.
		if(box4 == 0){
			coolDownType = hand_cooldownY;
		}
		else if(box4 == 1){
			coolDownType = bacamarte_cooldownY;
		}
		else if(box4 == 2){
			coolDownType = longbow_cooldownY;
		}
		else if(box4 == 3){
			coolDownType = knight_cooldownY;
		}
		else if(box4 == 4){
			coolDownType = bolas_cooldownY;
		}
		else if(box4 == 5){
			coolDownType = archer_cooldownY;
		}
		else if(box4 == 6){
			coolDownType = machado_cooldownY;
		}
		//--BOMBS
		else if(box4 == 7){
			coolDownType = bomb_cooldownY;
		}
		else if(box4 == 8){
			coolDownType = rock_cooldownY;
		}
		else if(box4 == 9){
			coolDownType = water_cooldownY;
		}
		else if(box4 == 10){
			coolDownType = torno_cooldownY;
		}
		//--- Units
		else if(box4 == 11){
			coolDownType = bacamarte_shotgun_cooldownY;
		}
		else if(box4 == 12){
			coolDownType = bacamarte_helmet_cooldownY;
		}
		else if(box4 == 13){
			coolDownType = bacamarte_shotgun_helmet_cooldownY;
		}
		else if(box4 == 14){
			coolDownType = longbow_chainmail_cooldownY;
		}
		else if(box4 == 15){
			coolDownType = longbow_chainmail_full_cooldownY;
		}
		else if(box4 == 16){
			coolDownType = knight_machado_cooldownY;
		}
		else if(box4 == 17){
			coolDownType = knight_golden_sword_cooldownY;
		}
		else if(box4 == 18){
			coolDownType = knight_golden_machado_cooldownY;
		}
		else if(box4 == 19){
			coolDownType = knight_golden_hammer_cooldownY;
		}
		else if(box4 == 20){
			coolDownType = bolas_spikes_cooldownY;
		}
		else if(box4 == 21){
			coolDownType = bolas_horns_cooldownY;
		}
		else if(box4 == 22){
			coolDownType = bolas_spikes_horns_cooldownY;
		}
		else if(box4 == 23){
			coolDownType = archer_golden_cooldownY;
		}
		else if(box4 == 24){
			coolDownType = archer_golden_helmet_cooldownY;
		}
		else if(box4 == 25){
			coolDownType = machado_shield_cooldownY;
		}
		else if(box4 == 26){
			coolDownType = machado_hammer_cooldownY;
		}
		else if(box4 == 27){
			coolDownType = machado_hammer_shield_cooldownY;
		}
		else if(box4 == 28){
			coolDownType = machado_helmet_cooldownY;
		}
		
		
		//----------
		if(coolDownType < 0.98f){
			// Same cutoff rule as the other slots, applied to shield4. A cooldown of 0.5, for
			// example, gives 0.49, and values of 0.98 or more leave the material untouched.
			if(coolDownType == 0){
				//----- SHADER EFFECT -----
				shield4.renderer.material.SetFloat("_Cutoff",0.99f);
			}
			else{
				
				var shaderFloat = 0.0f;
				//-----------------------
				shaderFloat = coolDownType;
				//RELOAD COOLDOWN:
				//SHADER EFFECT
				shield4.renderer.material.SetFloat("_Cutoff",0.99f-shaderFloat);
			}
		}
		
		//----------------------
		if(clicked_button == 1){		
		
			//--ACTIVATED YET?
			var Activo = 0;
			// Activo starts at 0, so a box4 outside 0 to 28 fails the check below and plays the
			// error sound. Each index copies its matching availability flag, and only a value of
			// exactly 1 counts as available.
			if(box4 == 0){
				Activo = handActivo;
			}
			else if(box4 == 1){
				Activo = bacamarteActivo;
			}
			else if(box4 == 2){
				Activo = longbowActivo;
			}
			else if(box4 == 3){
				Activo = knightActivo;
			}
			else if(box4 == 4){
				Activo = bolasActivo;
			}
			else if(box4 == 5){
				Activo = archerActivo;
			}
			else if(box4 == 6){		
				Activo = machadoActivo;
			}
			//--BOMBS
			else if(box4 == 7){
				Activo = bombActivo;
			}
			else if(box4 == 8){
				Activo = rockActivo;
			}
			else if(box4 == 9){
				Activo = waterActivo;
			}
			else if(box4 == 10){
				Activo = tornoActivo;
			}
			//--- Units
			else if(box4 == 11){
				Activo = bacamarteShotgunActivo;
			}
			else if(box4 == 12){
				Activo = bacamarteHelmetActivo;
			}
			else if(box4 == 13){
				Activo = bacamarteShotgunHelmetActivo;
			}
			else if(box4 == 14){
				Activo = longbowChainmailActivo;
			}
			else if(box4 == 15){
				Activo = longbowChainmailFullActivo;
			}
			else if(box4 == 16){
				Activo = knightMachadoActivo;
			}
			else if(box4 == 17){
				Activo = knightGoldenSwordActivo;
			}
			else if(box4 == 18){
				Activo = knightGoldenMachadoActivo;
			}
			else if(box4 == 19){
				Activo = knightGoldenHammerActivo;
			}
			else if(box4 == 20){
				Activo = bolasSpikesActivo;
			}
			else if(box4 == 21){
				Activo = bolasHornsActivo;
			}
			else if(box4 == 22){
				Activo = bolasSpikesHornsActivo;
			}
			else if(box4 == 23){
				Activo = archerGoldenActivo;
			}
			else if(box4 == 24){
				Activo = archerGoldenHelmetActivo;
			}
			else if(box4 == 25){
				Activo = machadoShieldActivo;
			}
			else if(box4 == 26){
				Activo = machadoHammerActivo;
			}
			else if(box4 == 27){
				Activo = machadoHammerShieldActivo;
			}
			else if(box4 == 28){
				Activo = machadoHelmetActivo;
			}
			//---------------
			
			
			//---------------
			if(box4 == 0 && System.Convert.ToInt32(TotalCash - 600) < 0){
				Activo = 0;
			}
			if(box4 == 7 && System.Convert.ToInt32(TotalCash - 300) < 0){
				Activo = 0;
			}	
			if(box4 == 8 && System.Convert.ToInt32(TotalCash - 200) < 0){
				Activo = 0;
			}			
			if(box4 == 9 && System.Convert.ToInt32(TotalCash - 200) < 0){
				Activo = 0;
			}				
			if(box4 == 10 && System.Convert.ToInt32(TotalCash - 200) < 0){
				Activo = 0;
			}				
			
			// Selection proceeds only while UnitType is 0. If another type is already chosen, the
			// click is ignored with neither the select nor the error sound.
			if(Activo == 1){
				if(UnitType == 0){
					
					// A placing_unit of -1 is promoted to 1 so the next check passes in the same
					// call. A value of 1 is accepted as is, and any other value stops the
					// selection here.
					if(placing_unit == -1){
						placing_unit = 1;
					}	
					if(placing_unit == 1){						
						// Unity's SendMessage asks the scripts on audio2's object to run a method
						// named Reproducir_audio, passing select_audio as its argument.
						audio2.SendMessage("Reproducir_audio", select_audio);
						
						// Storing the slot index in UnitType marks it as the chosen type, which
						// later clicks see through the UnitType == 0 test. A box4 of 0 stores 0,
						// the same value that test treats as free.
						UnitType = box4;
						// Turns off slot 4's highlight object once the selection is made.
						shield4_hi.active = false;
					}
					
				
				}
			}
			
			else{
				// Reached when the looked-up flag is not 1 or the cash check above zeroed it.
				audio2.SendMessage("Reproducir_audio", error_audio);
			}
			
		}
	}

	/// <summary>
	/// Cooldown-only pass for slot 4. It does the same lookup and shield4 cutoff update as Button4,
	/// with no click handling, availability check or sound.
	/// </summary>
	public virtual void Button4Off () {
		Vector3 mousePos = Input.mousePosition;
		mousePos.y = Screen.height-mousePos.y;
		
		//----------------------
		if(box4 == 0){
			coolDownType = hand_cooldownY;
		}
		else if(box4 == 1){
			coolDownType = bacamarte_cooldownY;
		}
		else if(box4 == 2){
			coolDownType = longbow_cooldownY;
		}
		else if(box4 == 3){
			coolDownType = knight_cooldownY;
		}
		else if(box4 == 4){
			coolDownType = bolas_cooldownY;
		}
		else if(box4 == 5){
			coolDownType = archer_cooldownY;
		}
		else if(box4 == 6){
			coolDownType = machado_cooldownY;
		}
		//--BOMBS
		else if(box4 == 7){
			coolDownType = bomb_cooldownY;
		}
		else if(box4 == 8){
			coolDownType = rock_cooldownY;
		}
		else if(box4 == 9){
			coolDownType = water_cooldownY;
		}
		else if(box4 == 10){
			coolDownType = torno_cooldownY;
		}
		//--- Units
		else if(box4 == 11){
			coolDownType = bacamarte_shotgun_cooldownY;
		}
		else if(box4 == 12){
			coolDownType = bacamarte_helmet_cooldownY;
		}
		else if(box4 == 13){
			coolDownType = bacamarte_shotgun_helmet_cooldownY;
		}
		else if(box4 == 14){
			coolDownType = longbow_chainmail_cooldownY;
		}
		else if(box4 == 15){
			coolDownType = longbow_chainmail_full_cooldownY;
		}
		else if(box4 == 16){
			coolDownType = knight_machado_cooldownY;
		}
		else if(box4 == 17){
			coolDownType = knight_golden_sword_cooldownY;
		}
		else if(box4 == 18){
			coolDownType = knight_golden_machado_cooldownY;
		}
		else if(box4 == 19){
			coolDownType = knight_golden_hammer_cooldownY;
		}
		else if(box4 == 20){
			coolDownType = bolas_spikes_cooldownY;
		}
		else if(box4 == 21){
			coolDownType = bolas_horns_cooldownY;
		}
		else if(box4 == 22){
			coolDownType = bolas_spikes_horns_cooldownY;
		}
		else if(box4 == 23){
			coolDownType = archer_golden_cooldownY;
		}
		else if(box4 == 24){
			coolDownType = archer_golden_helmet_cooldownY;
		}
		else if(box4 == 25){
			coolDownType = machado_shield_cooldownY;
		}
		else if(box4 == 26){
			coolDownType = machado_hammer_cooldownY;
		}
		else if(box4 == 27){
			coolDownType = machado_hammer_shield_cooldownY;
		}
		else if(box4 == 28){
			coolDownType = machado_helmet_cooldownY;
		}
		
		
		//----------
		if(coolDownType < 0.98f){
			// As in Button4, a cooldown of 0 writes 0.99 and lower cooldowns shrink the cutoff;
			// for example, 0.4 gives 0.59.
			if(coolDownType == 0){
				//----- SHADER EFFECT -----
				shield4.renderer.material.SetFloat("_Cutoff",0.99f);
			}
			else{
				
				var shaderFloat = 0.0f;
				//-----------------------
				shaderFloat = coolDownType;
				//RELOAD COOLDOWN:
				//SHADER EFFECT
				shield4.renderer.material.SetFloat("_Cutoff",0.99f-shaderFloat);
			}
		}
		//----------------------
	}

	/// <summary>
	/// Slot 4's caption, drawn like RenderButton3 but with cap counters at x 595 and costs at x
	/// 590.
	/// </summary>
	public virtual void RenderButton4 () {
		Vector3 mousePos = Input.mousePosition;
		mousePos.y = Screen.height-mousePos.y;
		// Cap group: 1, 11, 12 and 13 show currentShotgunCap, 5, 23 and 24 show currentArcherCap,
		// and 4 and 20 to 22 show currentBolasCap. GUI.color is set to white with its current
		// alpha both before and after, so the block leaves the color white rather than restoring
		// an earlier tint.
		if( box4 == 1 || box4 == 11 || box4 == 12 || box4 == 13 || box4 == 5 || box4 == 23 || box4 == 12 || box4 == 24 || box4 == 4 || box4 == 20 || box4 == 21 || box4 == 22){
			//Change Color to White
			GUI.color = new Color(1, 1, 1, GUI.color.a);
			
			//--- DRAW CAP PENDENTS FOR RAFT UPGRADES
			if(box4 == 1 || box4 == 11 || box4 == 12 || box4 == 13 ){
				//--shotgun
				GUI.Label(new Rect (595,83,100,30 ), currentShotgunCap.ToString());
				
			}
			else if(box4 == 5 || box4 == 23 || box4 == 12 || box4 == 24 ){
				//---- archer
				GUI.Label(new Rect (595,83,100,30 ), currentArcherCap.ToString());
			}
			
			
			else if(box4 == 4 || box4 == 20 || box4 == 21 || box4 == 22 ){
				//-- BOLAS
				GUI.Label(new Rect (595,83,100,30 ), currentBolasCap.ToString());
			}
			
			//Change Color to REsume Default
			GUI.color = new Color(1, 1, 1, GUI.color.a);
			
		}
		else{
			// Cost lookup: 600 for index 0, 300 for 7 and 200 for 8 to 10. Every other non-cap
			// index keeps 0 and gets the infinity texture.
			var cashX = 0;
			
			
			
			
			if( box4 == 0){cashX = 600;}	
			if( box4 == 7){cashX = 300;}	
			if( box4 == 8){cashX = 200;}	
			if( box4 == 9){cashX = 200;}	
			if( box4 == 10){cashX = 200;}	
			
			
			// myFont4 is used only for this caption, and myFont is set back at the end of the
			// branch.
			GUI.skin.font = myFont4;
			if(cashX > 0)
				{
				// The infinity texture in the else branch sits 3 pixels left of this label, at
				// (587, 91).
				GUI.Label(new Rect ((590),83,100,30), cashX.ToString());
				}
			else
				{
				//Draw INIFITE SIGN
				
				GUI.DrawTexture(new Rect((590)-3,91,24,10), infinite_sign);
				}
			GUI.skin.font = myFont;
		}
	}

	/// <summary>
	/// Slot 5 version of Button4, using box5, shield5 and shield5_hi. The cooldown refresh runs on
	/// every call, and the selection logic runs only when clicked_button is 1.
	/// </summary>
	public virtual void Button5 () {
		Vector3 mousePos = Input.mousePosition;
		mousePos.y = Screen.height-mousePos.y;
		
		
		//----UPDATE COOLDOWN -------------
		if(box5 == 0){
			coolDownType = hand_cooldownY;
		}
		else if(box5 == 1){
			coolDownType = bacamarte_cooldownY;
		}
		else if(box5 == 2){
			coolDownType = longbow_cooldownY;
		}
		else if(box5 == 3){
			coolDownType = knight_cooldownY;
		}
		else if(box5 == 4){
			coolDownType = bolas_cooldownY;
		}
		else if(box5 == 5){
			coolDownType = archer_cooldownY;
		}
		else if(box5 == 6){
			coolDownType = machado_cooldownY;
		}
		//--BOMBS
		else if(box5 == 7){
			coolDownType = bomb_cooldownY;
		}
		else if(box5 == 8){
			coolDownType = rock_cooldownY;
		}
		else if(box5 == 9){
			coolDownType = water_cooldownY;
		}
		else if(box5 == 10){
			coolDownType = torno_cooldownY;
		}
		//--- Units
		else if(box5 == 11){
			coolDownType = bacamarte_shotgun_cooldownY;
		}
		else if(box5 == 12){
			coolDownType = bacamarte_helmet_cooldownY;
		}
		else if(box5 == 13){
			coolDownType = bacamarte_shotgun_helmet_cooldownY;
		}
		else if(box5 == 14){
			coolDownType = longbow_chainmail_cooldownY;
		}
		else if(box5 == 15){
			coolDownType = longbow_chainmail_full_cooldownY;
		}
		else if(box5 == 16){
			coolDownType = knight_machado_cooldownY;
		}
		else if(box5 == 17){
			coolDownType = knight_golden_sword_cooldownY;
		}
		else if(box5 == 18){
			coolDownType = knight_golden_machado_cooldownY;
		}
		else if(box5 == 19){
			coolDownType = knight_golden_hammer_cooldownY;
		}
		else if(box5 == 20){
			coolDownType = bolas_spikes_cooldownY;
		}
		else if(box5 == 21){
			coolDownType = bolas_horns_cooldownY;
		}
		else if(box5 == 22){
			coolDownType = bolas_spikes_horns_cooldownY;
		}
		else if(box5 == 23){
			coolDownType = archer_golden_cooldownY;
		}
		else if(box5 == 24){
			coolDownType = archer_golden_helmet_cooldownY;
		}
		else if(box5 == 25){
			coolDownType = machado_shield_cooldownY;
		}
		else if(box5 == 26){
			coolDownType = machado_hammer_cooldownY;
		}
		else if(box5 == 27){
			coolDownType = machado_hammer_shield_cooldownY;
		}
		else if(box5 == 28){
			coolDownType = machado_helmet_cooldownY;
		}
		//----------
		if(coolDownType < 0.98f){
			// Cutoff for shield5 is 0.99 at zero cooldown and 0.99 minus the cooldown below 0.98
			// (0.7 gives 0.29). From 0.98 up it is left untouched.
			if(coolDownType == 0){
				//----- SHADER EFFECT -----
				shield5.renderer.material.SetFloat("_Cutoff",0.99f);
			}
			else{
				
				var shaderFloat = 0.0f;
				//-----------------------
				shaderFloat = coolDownType;
				//RELOAD COOLDOWN:
				//SHADER EFFECT
				shield5.renderer.material.SetFloat("_Cutoff",0.99f-shaderFloat);
			}
		}
		
		
		//----- ACTIVATED VALUES -----
		if(clicked_button == 1){
			//--ACTIVATED YET?
			var Activo = 0;
			// Looks up the availability flag for box5. Indices outside 0 to 28 leave Activo at 0
			// and end in the error sound.
			if(box5 == 0){
				Activo = handActivo;
			}
			else if(box5 == 1){
				Activo = bacamarteActivo;
			}
			else if(box5 == 2){
				Activo = longbowActivo;
			}
			else if(box5 == 3){
				Activo = knightActivo;
			}
			else if(box5 == 4){
				Activo = bolasActivo;
			}
			else if(box5 == 5){
				Activo = archerActivo;
			}
			else if(box5 == 6){		
				Activo = machadoActivo;
			}
			//--BOMBS
			else if(box5 == 7){
				Activo = bombActivo;
			}
			else if(box5 == 8){
				Activo = rockActivo;
			}
			else if(box5 == 9){
				Activo = waterActivo;
			}
			else if(box5 == 10){
				Activo = tornoActivo;
			}
			//--- Units
			else if(box5 == 11){
				Activo = bacamarteShotgunActivo;
			}
			else if(box5 == 12){
				Activo = bacamarteHelmetActivo;
			}
			else if(box5 == 13){
				Activo = bacamarteShotgunHelmetActivo;
			}
			else if(box5 == 14){
				Activo = longbowChainmailActivo;
			}
			else if(box5 == 15){
				Activo = longbowChainmailFullActivo;
			}
			else if(box5 == 16){
				Activo = knightMachadoActivo;
			}
			else if(box5 == 17){
				Activo = knightGoldenSwordActivo;
			}
			else if(box5 == 18){
				Activo = knightGoldenMachadoActivo;
			}
			else if(box5 == 19){
				Activo = knightGoldenHammerActivo;
			}
			else if(box5 == 20){
				Activo = bolasSpikesActivo;
			}
			else if(box5 == 21){
				Activo = bolasHornsActivo;
			}
			else if(box5 == 22){
				Activo = bolasSpikesHornsActivo;
			}
			else if(box5 == 23){
				Activo = archerGoldenActivo;
			}
			else if(box5 == 24){
				Activo = archerGoldenHelmetActivo;
			}
			else if(box5 == 25){
				Activo = machadoShieldActivo;
			}
			else if(box5 == 26){
				Activo = machadoHammerActivo;
			}
			else if(box5 == 27){
				Activo = machadoHammerShieldActivo;
			}
			else if(box5 == 28){
				Activo = machadoHelmetActivo;
			}
			//---------------
			
			
			//---------------
			if(box5 == 0 && System.Convert.ToInt32(TotalCash - 600) < 0){
				Activo = 0;
			}
			if(box5 == 7 && System.Convert.ToInt32(TotalCash - 300) < 0){
				Activo = 0;
			}	
			if(box5 == 8 && System.Convert.ToInt32(TotalCash - 200) < 0){
				Activo = 0;
			}			
			if(box5 == 9 && System.Convert.ToInt32(TotalCash - 200) < 0){
				Activo = 0;
			}				
			if(box5 == 10 && System.Convert.ToInt32(TotalCash - 200) < 0){
				Activo = 0;
			}				
			
			// Only a flag of 1 selects. A free UnitType and a placing_unit of -1 or 1 are also
			// needed, or the click does nothing.
			if(Activo == 1){
				if(UnitType == 0){
					
					if(placing_unit == -1){
						placing_unit = 1;
					}	
					if(placing_unit == 1){						
						audio2.SendMessage("Reproducir_audio", select_audio);
						
						// UnitType takes the slot index and shield5_hi is switched off, completing
						// the selection for this click.
						UnitType = box5;
						shield5_hi.active = false;
					}
					
				
				}
			}
			
			else{
				// Plays error_audio through the same Reproducir_audio message when the flag is not
				// 1 or cash is short.
				audio2.SendMessage("Reproducir_audio", error_audio);
			}
			
		}
	}

	/// <summary>
	/// Cooldown-only update for slot 5, matching the first half of Button5 without reading
	/// clicked_button.
	/// </summary>
	public virtual void Button5Off () {
		Vector3 mousePos = Input.mousePosition;
		mousePos.y = Screen.height-mousePos.y;
		
		//----UPDATE COOLDOWN -------------
		if(box5 == 0){
			coolDownType = hand_cooldownY;
		}
		else if(box5 == 1){
			coolDownType = bacamarte_cooldownY;
		}
		else if(box5 == 2){
			coolDownType = longbow_cooldownY;
		}
		else if(box5 == 3){
			coolDownType = knight_cooldownY;
		}
		else if(box5 == 4){
			coolDownType = bolas_cooldownY;
		}
		else if(box5 == 5){
			coolDownType = archer_cooldownY;
		}
		else if(box5 == 6){
			coolDownType = machado_cooldownY;
		}
		//--BOMBS
		else if(box5 == 7){
			coolDownType = bomb_cooldownY;
		}
		else if(box5 == 8){
			coolDownType = rock_cooldownY;
		}
		else if(box5 == 9){
			coolDownType = water_cooldownY;
		}
		else if(box5 == 10){
			coolDownType = torno_cooldownY;
		}
		//--- Units
		else if(box5 == 11){
			coolDownType = bacamarte_shotgun_cooldownY;
		}
		else if(box5 == 12){
			coolDownType = bacamarte_helmet_cooldownY;
		}
		else if(box5 == 13){
			coolDownType = bacamarte_shotgun_helmet_cooldownY;
		}
		else if(box5 == 14){
			coolDownType = longbow_chainmail_cooldownY;
		}
		else if(box5 == 15){
			coolDownType = longbow_chainmail_full_cooldownY;
		}
		else if(box5 == 16){
			coolDownType = knight_machado_cooldownY;
		}
		else if(box5 == 17){
			coolDownType = knight_golden_sword_cooldownY;
		}
		else if(box5 == 18){
			coolDownType = knight_golden_machado_cooldownY;
		}
		else if(box5 == 19){
			coolDownType = knight_golden_hammer_cooldownY;
		}
		else if(box5 == 20){
			coolDownType = bolas_spikes_cooldownY;
		}
		else if(box5 == 21){
			coolDownType = bolas_horns_cooldownY;
		}
		else if(box5 == 22){
			coolDownType = bolas_spikes_horns_cooldownY;
		}
		else if(box5 == 23){
			coolDownType = archer_golden_cooldownY;
		}
		else if(box5 == 24){
			coolDownType = archer_golden_helmet_cooldownY;
		}
		else if(box5 == 25){
			coolDownType = machado_shield_cooldownY;
		}
		else if(box5 == 26){
			coolDownType = machado_hammer_cooldownY;
		}
		else if(box5 == 27){
			coolDownType = machado_hammer_shield_cooldownY;
		}
		else if(box5 == 28){
			coolDownType = machado_helmet_cooldownY;
		}
		//----------
		if(coolDownType < 0.98f){
			// Below 0.98 the shield5 cutoff is rewritten; otherwise it keeps its last value.
			if(coolDownType == 0){
				//----- SHADER EFFECT -----
				shield5.renderer.material.SetFloat("_Cutoff",0.99f);
			}
			else{
				
				var shaderFloat = 0.0f;
				//-----------------------
				shaderFloat = coolDownType;
				//RELOAD COOLDOWN:
				//SHADER EFFECT
				shield5.renderer.material.SetFloat("_Cutoff",0.99f-shaderFloat);
			}
		}
		//----------------------
	}

	/// <summary>
	/// Slot 5 caption: cap counters at x 703, costs at x 698 and the infinity texture at (693, 91).
	/// </summary>
	public virtual void RenderButton5 () {

	
	
	Vector3 mousePos = Input.mousePosition;
		mousePos.y = Screen.height-mousePos.y;
		// The value 12 appears in both the shotgun and archer tests. The shotgun test runs first,
		// so 12 shows currentShotgunCap.
		if( box5 == 1 || box5 == 11 || box5 == 12 || box5 == 13 || box5 == 5 || box5 == 23 || box5 == 12 || box5 == 24 || box5 == 4 || box5 == 20 || box5 == 21 || box5 == 22){
			//Change Color to White
			GUI.color = new Color(1, 1, 1, GUI.color.a);
			
			//--- DRAW CAP PENDENTS FOR RAFT UPGRADES
			if(box5 == 1 || box5 == 11 || box5 == 12 || box5 == 13 ){
				//--shotgun
				GUI.Label(new Rect (703,83,100,30 ), currentShotgunCap.ToString());
				
			}
			else if(box5 == 5 || box5 == 23 || box5 == 12 || box5 == 24 ){
				//---- archer
				GUI.Label(new Rect (703,83,100,30 ), currentArcherCap.ToString());
			}
			
			
			else if(box5 == 4 || box5 == 20 || box5 == 21 || box5 == 22 ){
				//-- BOLAS
				GUI.Label(new Rect (703,83,100,30 ), currentBolasCap.ToString());
			}
			
			//Change Color to REsume Default
			GUI.color = new Color(1, 1, 1, GUI.color.a);
			
		}
		else{
			var cashX = 0;
			
			
			
			
			// These prices are the same figures Button5 checks against TotalCash, so keep the two
			// in step when changing one.
			if( box5 == 0){cashX = 600;}	
			if( box5 == 7){cashX = 300;}	
			if( box5 == 8){cashX = 200;}	
			if( box5 == 9){cashX = 200;}	
			if( box5 == 10){cashX = 200;}	
			
			
			GUI.skin.font = myFont4;
			if(cashX > 0)
				{
				
				GUI.Label(new Rect ((698),83,100,30), cashX.ToString());
				}
			else
				{
				//Draw INIFITE SIGN
				
				GUI.DrawTexture(new Rect((698)-5,91,24,10), infinite_sign);
				}
			// Restores myFont so GUI calls after this one do not inherit the cost font.
			GUI.skin.font = myFont;
		}
	
	
	
	
	
	}

}
