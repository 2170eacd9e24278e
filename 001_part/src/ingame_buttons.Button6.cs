/*
 * Drives the sixth unit slot of the in-game selection bar, and the per-frame pass over all six
 * slots. UnitMoving flips the mouse position into GUI coordinates and tests it against each slot's
 * rectangle. It calls the slot's hover or off handler, then always draws that slot's label. For
 * slot six, box6 holds a unit type index from 0 to 28, or -1 for an empty slot. The handlers copy
 * that type's cooldown into the shared coolDownType field and push it to the slot's shader; on a
 * click, Button6 checks the type's availability flag and cash cost before storing box6 in
 * UnitType.
 */
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour
{
	/// <summary>
	/// Hover handler for slot six, run on every call while the cursor is over the slot.
	/// </summary>
	public virtual void  Button6()
	{
		Vector3 mousePos = Input.mousePosition;
		mousePos.y = Screen.height - mousePos.y;
		
		// Each type index reads its own cooldown field, and the same table is repeated in
		// Button6Off. If box6 is outside 0 to 28, coolDownType keeps whatever value the last
		// handler left in it.
		if (box6 == 0)
		{
			coolDownType = hand_cooldownY;
		}
		else if (box6 == 1)
		{
			coolDownType = bacamarte_cooldownY;
		}
		else if (box6 == 2)
		{
			coolDownType = longbow_cooldownY;
		}
		else if (box6 == 3)
		{
			coolDownType = knight_cooldownY;
		}
		else if (box6 == 4)
		{
			coolDownType = bolas_cooldownY;
		}
		else if (box6 == 5)
		{
			coolDownType = archer_cooldownY;
		}
		else if (box6 == 6)
		{
			coolDownType = machado_cooldownY;
		}
		else if (box6 == 7)
		{
			coolDownType = bomb_cooldownY;
		}
		else if (box6 == 8)
		{
			coolDownType = rock_cooldownY;
		}
		else if (box6 == 9)
		{
			coolDownType = water_cooldownY;
		}
		else if (box6 == 10)
		{
			coolDownType = torno_cooldownY;
		}
		else if (box6 == 11)
		{
			coolDownType = bacamarte_shotgun_cooldownY;
		}
		else if (box6 == 12)
		{
			coolDownType = bacamarte_helmet_cooldownY;
		}
		else if (box6 == 13)
		{
			coolDownType = bacamarte_shotgun_helmet_cooldownY;
		}
		else if (box6 == 14)
		{
			coolDownType = longbow_chainmail_cooldownY;
		}
		else if (box6 == 15)
		{
			coolDownType = longbow_chainmail_full_cooldownY;
		}
		else if (box6 == 16)
		{
			coolDownType = knight_machado_cooldownY;
		}
		else if (box6 == 17)
		{
			coolDownType = knight_golden_sword_cooldownY;
		}
		else if (box6 == 18)
		{
			coolDownType = knight_golden_machado_cooldownY;
		}
		else if (box6 == 19)
		{
			coolDownType = knight_golden_hammer_cooldownY;
		}
		else if (box6 == 20)
		{
			coolDownType = bolas_spikes_cooldownY;
		}
		else if (box6 == 21)
		{
			coolDownType = bolas_horns_cooldownY;
		}
		else if (box6 == 22)
		{
			coolDownType = bolas_spikes_horns_cooldownY;
		}
		else if (box6 == 23)
		{
			coolDownType = archer_golden_cooldownY;
		}
		else if (box6 == 24)
		{
			coolDownType = archer_golden_helmet_cooldownY;
		}
		else if (box6 == 25)
		{
			coolDownType = machado_shield_cooldownY;
		}
		else if (box6 == 26)
		{
			coolDownType = machado_hammer_cooldownY;
		}
		else if (box6 == 27)
		{
			coolDownType = machado_hammer_shield_cooldownY;
		}
		else if (box6 == 28)
		{
			coolDownType = machado_helmet_cooldownY;
		}
		
		// A cooldown of 0.98 or more leaves the material untouched. Otherwise the shader's
		// _Ydimension gets 0.99 minus the cooldown: 0.25 gives 0.74, and 0 gives 0.99 through
		// either branch.
		if(coolDownType < 0.98f)
		{
			if(coolDownType == 0)
			{
				shield6.renderer.material.SetFloat("_Ydimension",0.99f);
			}
			else
			{
				float subtraendo = 0;
				subtraendo = coolDownType;
				shield6.renderer.material.SetFloat("_Ydimension",0.99f - subtraendo);
			}
		}
		
		// activo starts at 0, so a box6 outside 0 to 28 falls through to the error sound.
		int activo = default(int);
		
		if(clicked_button == 1)
		{
			if(box6 == 0)
			{
				activo = handActivo;
			}
			else if(box6 == 1)
			{
				activo = bacamarteActivo;
			}
			else if(box6 == 2)
			{
				activo = longbowActivo;
			}
			else if(box6 == 3)
			{
				activo = knightActivo;
			}
			else if(box6 == 4)
			{
				activo = bolasActivo;
			}
			else if(box6 == 5)
			{
				activo = archerActivo;
			}
			else if(box6 == 6)
			{
				activo = machadoActivo;
			}
			else if(box6 == 7)
			{
				activo = bombActivo;
			}
			else if(box6 == 8)
			{
				activo = rockActivo;
			}
			else if(box6 == 9)
			{
				activo = waterActivo;
			}
			else if(box6 == 10)
			{
				activo = tornoActivo;
			}
			else if(box6 == 11)
			{
				activo = bacamarteShotgunActivo;
			}
			else if(box6 == 12)
			{
				activo = bacamarteHelmetActivo;
			}
			else if(box6 == 13)
			{
				activo = bacamarteShotgunHelmetActivo;
			}
			else if(box6 == 14)
			{
				activo = longbowChainmailActivo;
			}
			else if(box6 == 15)
			{
				activo = longbowChainmailFullActivo;
			}
			else if(box6 == 16)
			{
				activo = knightMachadoActivo;
			}
			else if(box6 == 17)
			{
				activo = knightGoldenSwordActivo;
			}
			else if(box6 == 18)
			{
				activo = knightGoldenMachadoActivo;
			}
			else if(box6 == 19)
			{
				activo = knightGoldenHammerActivo;
			}
			else if(box6 == 20)
			{
				activo = bolasSpikesActivo;
			}
			else if(box6 == 21)
			{
				activo = bolasHornsActivo;
			}
			else if(box6 == 22)
			{
				activo = bolasSpikesHornsActivo;
			}
			else if(box6 == 23)
			{
				activo = archerGoldenActivo;
			}
			else if(box6 == 24)
			{
				activo = archerGoldenHelmetActivo;
			}
			else if(box6 == 25)
			{
				activo = machadoShieldActivo;
			}
			else if(box6 == 26)
			{
				activo = machadoHammerActivo;
			}
			else if(box6 == 27)
			{
				activo = machadoHammerShieldActivo;
			}
			else if(box6 == 28)
			{
				activo = machadoHelmetActivo;
			}
			
			// Only types 0, 7, 8, 9 and 10 have a cash gate, and these costs must match the ones
			// RenderButton6 displays. Example: box6 7 with TotalCash 250 gives 250 - 300 = -50, so
			// activo becomes 0 and the error sound plays. Cash is only compared here, never
			// deducted.
			if(box6 == 0 && (TotalCash - 600) < 0)
			{
				activo = 0;
			}
			
			if(box6 == 7 && (TotalCash - 300) < 0)
			{
				activo = 0;
			}
			
			if(box6 == 8 && (TotalCash - 200) < 0)
			{
				activo = 0;
			}
			
			if(box6 == 9 && (TotalCash - 200) < 0)
			{
				activo = 0;
			}
			
			if(box6 == 10 && (TotalCash - 200) < 0)
			{
				activo = 0;
			}
			
			if(activo == 1)
			{
				// Selection only goes ahead while UnitType is 0. Otherwise an available click
				// plays no sound and changes nothing.
				if(UnitType == 0)
				{
					// -1 is promoted to 1 so the next check passes in the same call. Any
					// placing_unit value other than -1 or 1 blocks the selection.
					if(placing_unit == -1)
					{
						placing_unit = 1;
					}
					
					if(placing_unit == 1)
					{
						// PlaySoundEffect is invoked by name through SendMessage. Hiding
						// shield6_hi removes the slot's highlight once the type is picked.
						audio2.SendMessage("PlaySoundEffect",select_audio);
						UnitType = box6;
						shield6_hi.active = false;
					}
				}
			}
			else
			{
				audio2.SendMessage("PlaySoundEffect",error_audio);
			}
		}
	}

	/// <summary>
	/// Off handler, used while the cursor is outside slot six. It refreshes the cooldown shading
	/// exactly as Button6 does but ignores clicks, so the bar keeps updating when not hovered.
	/// </summary>
	public virtual void  Button6Off()
	{
		Vector3 mousePos = Input.mousePosition;
		mousePos.y = Screen.height - mousePos.y;
		
		if (box6 == 0)
		{
			coolDownType = hand_cooldownY;
		}
		else if (box6 == 1)
		{
			coolDownType = bacamarte_cooldownY;
		}
		else if (box6 == 2)
		{
			coolDownType = longbow_cooldownY;
		}
		else if (box6 == 3)
		{
			coolDownType = knight_cooldownY;
		}
		else if (box6 == 4)
		{
			coolDownType = bolas_cooldownY;
		}
		else if (box6 == 5)
		{
			coolDownType = archer_cooldownY;
		}
		else if (box6 == 6)
		{
			coolDownType = machado_cooldownY;
		}
		else if (box6 == 7)
		{
			coolDownType = bomb_cooldownY;
		}
		else if (box6 == 8)
		{
			coolDownType = rock_cooldownY;
		}
		else if (box6 == 9)
		{
			coolDownType = water_cooldownY;
		}
		else if (box6 == 10)
		{
			coolDownType = torno_cooldownY;
		}
		else if (box6 == 11)
		{
			coolDownType = bacamarte_shotgun_cooldownY;
		}
		else if (box6 == 12)
		{
			coolDownType = bacamarte_helmet_cooldownY;
		}
		else if (box6 == 13)
		{
			coolDownType = bacamarte_shotgun_helmet_cooldownY;
		}
		else if (box6 == 14)
		{
			coolDownType = longbow_chainmail_cooldownY;
		}
		else if (box6 == 15)
		{
			coolDownType = longbow_chainmail_full_cooldownY;
		}
		else if (box6 == 16)
		{
			coolDownType = knight_machado_cooldownY;
		}
		else if (box6 == 17)
		{
			coolDownType = knight_golden_sword_cooldownY;
		}
		else if (box6 == 18)
		{
			coolDownType = knight_golden_machado_cooldownY;
		}
		else if (box6 == 19)
		{
			coolDownType = knight_golden_hammer_cooldownY;
		}
		else if (box6 == 20)
		{
			coolDownType = bolas_spikes_cooldownY;
		}
		else if (box6 == 21)
		{
			coolDownType = bolas_horns_cooldownY;
		}
		else if (box6 == 22)
		{
			coolDownType = bolas_spikes_horns_cooldownY;
		}
		else if (box6 == 23)
		{
			coolDownType = archer_golden_cooldownY;
		}
		else if (box6 == 24)
		{
			coolDownType = archer_golden_helmet_cooldownY;
		}
		else if (box6 == 25)
		{
			coolDownType = machado_shield_cooldownY;
		}
		else if (box6 == 26)
		{
			coolDownType = machado_hammer_cooldownY;
		}
		else if (box6 == 27)
		{
			coolDownType = machado_hammer_shield_cooldownY;
		}
		else if (box6 == 28)
		{
			coolDownType = machado_helmet_cooldownY;
		}
		
		if(coolDownType < 0.98f)
		{
			if(coolDownType == 0)
			{
				shield6.renderer.material.SetFloat("_Ydimension",0.99f);
			}
			else
			{
				float subtraendo = 0;
				subtraendo = coolDownType;
				shield6.renderer.material.SetFloat("_Ydimension",0.99f - subtraendo);
			}
		}
	}

	/// <summary>
	/// Draws the number under slot six. Types 1 and 11 to 13 show currentShotgunCap, types 5, 23
	/// and 24 show currentArcherCap, and types 4 and 20 to 22 show currentBolasCap. Any other type
	/// shows its cash cost, or the infinite_sign texture when it has none.
	/// </summary>
	public virtual void  RenderButton6()
	{
		Vector3 mousePos = Input.mousePosition;
		mousePos.y = Screen.height - mousePos.y;
		
		if (box6 == 1 || box6 == 11 || box6 == 12 || box6 == 13 || box6 == 5 || box6 == 23 || box6 == 12 || box6 == 24 || box6 == 4 || box6 == 20 || box6 == 21 || box6 == 22)
		{
			//caps
			
			int difCor = 1;
			
			// GUI.color is a struct, so each channel is edited on a local copy and written back.
			// All three channels end at 1, both before and after the label.
			Color oldGUIColor = GUI.color;
			oldGUIColor.r = difCor;
			GUI.color = oldGUIColor;
			
			difCor = 1;
			
			oldGUIColor = GUI.color;
			oldGUIColor.g = difCor;
			GUI.color = oldGUIColor;
			
			difCor = 1;
			
			oldGUIColor = GUI.color;
			oldGUIColor.b = difCor;
			GUI.color = oldGUIColor;
			
			if (box6 == 1 || box6 == 11 || box6 == 12 || box6 == 13)
			{
				GUI.Label (new Rect(807,83,100,30), currentShotgunCap.ToString());
			}
			else if (box6 == 5 || box6 == 23 || box6 == 12 || box6 == 24)
			{
				GUI.Label (new Rect(807,83,100,30), currentArcherCap.ToString());
			}
			else if (box6 == 4 || box6 == 20 || box6 == 21 || box6 == 22)
			{
				GUI.Label (new Rect(807,83,100,30), currentBolasCap.ToString());
			}
			
			difCor = 1;
			
			oldGUIColor = GUI.color;
			oldGUIColor.r = difCor;
			GUI.color = oldGUIColor;
			
			difCor = 1;
			
			oldGUIColor = GUI.color;
			oldGUIColor.g = difCor;
			GUI.color = oldGUIColor;
			
			difCor = 1;
			
			oldGUIColor = GUI.color;
			oldGUIColor.b = difCor;
			GUI.color = oldGUIColor;
		}
		else
		{
			int texto = 0;
			
			if (box6 == 0)
			{
				texto = 600;
			}
			if (box6 == 7)
			{
				texto = 300;
			}
			if (box6 == 8)
			{
				texto = 200;
			}
			if (box6 == 9)
			{
				texto = 200;
			}
			if (box6 == 10)
			{
				texto = 200;
			}
			
			GUI.skin.font = myFont4;

			// texto stays 0 for every type without a cost. That includes an empty slot at -1,
			// because UnitMoving renders unconditionally, so the infinity sign is drawn.
			if(texto > 0)
			{
				GUI.Label (new Rect(799,83,100,30), texto.ToString());
			}
			else
			{
				GUI.DrawTexture(new Rect(797,91,24,10),infinite_sign);
			}
			
			GUI.skin.font = myFont4;
		}
	}

	/// <summary>
	/// Must run from OnGUI, because the render calls use Unity's immediate-mode GUI.
	/// Input.mousePosition counts y from the bottom of the screen, while GUI rectangles count from
	/// the top, hence the flip. On a 768-pixel screen a cursor at y 700 becomes 68, which is inside
	/// the -6 to 92 band of the slot rectangles.
	/// </summary>
	public virtual void  UnitMoving()
	{
		Vector3 mousePos = Input.mousePosition;
		mousePos.y = Screen.height - mousePos.y;
		
		// Slot one is handled without an empty check. Slots two to six skip both handlers when
		// their box is -1 but are still rendered.
		if(new Rect(206, -6, 98, 98).Contains(mousePos))
		{
			Button1();
		}
		else
		{
			Button1Off();
		}
		RenderButton1();
		
		if(box2 != -1)
		{
			if(new Rect(310, -6, 98, 98).Contains(mousePos))
			{
				Button2();
			}
			else
			{
				Button2Off();
			}
		}
		RenderButton2();
		
		if(box3 != -1)
		{
			if(new Rect(414, -6, 98, 98).Contains(mousePos))
			{
				Button3();
			}
			else
			{
				Button3Off();
			}
		}
		RenderButton3();
		
		if(box4 != -1)
		{
			if(new Rect(517, -6, 98, 98).Contains(mousePos))
			{
				Button4();
			}
			else
			{
				Button4Off();
			}
		}
		RenderButton4();
		
		if(box5 != -1)
		{
			if(new Rect(625, -6, 98, 98).Contains(mousePos))
			{
				Button5();
			}
			else
			{
				Button5Off();
			}
		}
		RenderButton5();
		
		if(box6 != -1)
		{
			// Slot six spans x 730 to 828, which covers the label positions near x 800 used in
			// RenderButton6.
			if(new Rect(730,-6,98,98).Contains(mousePos))
			{
				Button6();
			}
			else
			{
				Button6Off();
			}
		}
		RenderButton6();
	}
}
