/*
 * Works the first three unit slots of an in-game button bar, where the fields box1, box2 and box3
 * each hold a unit-type code from 0 to 28. Button1, Button2 and Button3 first read the slot's
 * cooldown into the shared coolDownType field and write it to that slot's shield material as an
 * alpha cutoff. On a click they then check the type's availability flag and, for the five priced
 * types, TotalCash, before either storing the slot's type in UnitType or playing an error sound.
 * Button1Off and Button2Off only refresh the cutoff, and RenderButton1 and RenderButton2 draw a
 * cap counter, a price or an infinity sign under the slot. Because coolDownType is one field
 * shared by every slot, each call overwrites the value that the previous call left there.
 */
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour {

   /// <summary>
   /// Runs the cooldown refresh for slot 1 and, when clicked_button is 1, also handles a click on
   /// it. The click path can change UnitType and placing_unit and play one of two sounds through
   /// audio2.
   /// </summary>
   public virtual void Button1()
   {
      // Converts the mouse position to GUI coordinates with the origin at the top left. For
      // example, with Screen.height 600 and a mouse y of 100, pos.y becomes 500.
      Vector3 pos = default(Vector3);
      pos = Input.mousePosition;
      pos.y = ((Screen.height - pos.y));
      // Maps each box1 code from 0 to 28 to its cooldown field. For any other code no branch runs,
      // so coolDownType keeps whatever the last call, possibly for another slot, left in it.
      if (box1 == 0)
      {
         coolDownType = hand_cooldownY;
      }
      else if (box1 == 1)
      {
         coolDownType = bacamarte_cooldownY;
      }
      else if (box1 == 2)
      {
         coolDownType = longbow_cooldownY;
      }
      else if (box1 == 3)
      {
         coolDownType = knight_cooldownY;
      }
      else if (box1 == 4)
      {
         coolDownType = bolas_cooldownY;
      }
      else if (box1 == 5)
      {
         coolDownType = archer_cooldownY;
      }
      else if (box1 == 6)
      {
         coolDownType = machado_cooldownY;
      }
      else if (box1 == 7)
      {
         coolDownType = bomb_cooldownY;
      }
      else if (box1 == 8)
      {
         coolDownType = rock_cooldownY;
      }
      else if (box1 == 9)
      {
         coolDownType = water_cooldownY;
      }
      else if (box1 == 10)
      {
         coolDownType = torno_cooldownY;
      }
      else if (box1 == 11)
      {
         coolDownType = bacamarte_shotgun_cooldownY;
      }
      else if (box1 == 12)
      {
         coolDownType = bacamarte_helmet_cooldownY;
      }
      else if (box1 == 13)
      {
         coolDownType = bacamarte_shotgun_helmet_cooldownY;
      }
      else if (box1 == 14)
      {
         coolDownType = longbow_chainmail_cooldownY;
      }
      else if (box1 == 15)
      {
         coolDownType = longbow_chainmail_full_cooldownY;
      }
      else if (box1 == 16)
      {
         coolDownType = knight_machado_cooldownY;
      }
      else if (box1 == 17)
      {
         coolDownType = knight_golden_sword_cooldownY;
      }
      else if (box1 == 18)
      {
         coolDownType = knight_golden_machado_cooldownY;
      }
      else if (box1 == 19)
      {
         coolDownType = knight_golden_hammer_cooldownY;
      }
      else if (box1 == 20)
      {
         coolDownType = bolas_spikes_cooldownY;
      }
      else if (box1 == 21)
      {
         coolDownType = bolas_horns_cooldownY;
      }
      else if (box1 == 22)
      {
         coolDownType = bolas_spikes_horns_cooldownY;
      }
      else if (box1 == 23)
      {
         coolDownType = archer_golden_cooldownY;
      }
      else if (box1 == 24)
      {
         coolDownType = archer_golden_helmet_cooldownY;
      }
      else if (box1 == 25)
      {
         coolDownType = machado_shield_cooldownY;
      }
      else if (box1 == 26)
      {
         coolDownType = machado_hammer_cooldownY;
      }
      else if (box1 == 27)
      {
         coolDownType = machado_hammer_shield_cooldownY;
      }
      else if (box1 == 28)
      {
         coolDownType = machado_helmet_cooldownY;
      }
      // Cooldown values of 0.98 or more leave the material untouched, so the cutoff set by an
      // earlier call stays in place.
      if (!(coolDownType >= 0.98f))
      {
         // Zero gets 0.99 directly, the same value the subtraction below would give for zero.
         if (coolDownType == 0)
         {
            shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
         }
         else
         {
            float sum = 0;
            sum = coolDownType;
            // Subtracts the cooldown from 0.99. For example, 0.25 gives a cutoff of 0.74, and any
            // cooldown between 0 and 0.98 gives a cutoff between 0.01 and 0.99.
            shield1.renderer.material.SetFloat("_Cutoff", 0.99f - sum);
         }
      }
      // Only the click path below can select a unit; without a click the method ends after
      // refreshing the shield.
      if (clicked_button == 1)
      {
         // Starts at 0, so a box1 code that matches no branch below ends in the error sound.
         int unitShop = 0;
         // Reads the availability flag for the slot's type. Only a flag value of exactly 1 lets
         // the selection go ahead further down.
         if (box1 == 0)
         {
            unitShop = handActivo;
         }
         else if (box1 == 1)
         {
            unitShop = bacamarteActivo;
         }
         else if (box1 == 2)
         {
            unitShop = longbowActivo;
         }
         else if (box1 == 3)
         {
            unitShop = knightActivo;
         }
         else if (box1 == 4)
         {
            unitShop = bolasActivo;
         }
         else if (box1 == 5)
         {
            unitShop = archerActivo;
         }
         else if (box1 == 6)
         {
            unitShop = machadoActivo;
         }
         else if (box1 == 7)
         {
            unitShop = bombActivo;
         }
         else if (box1 == 8)
         {
            unitShop = rockActivo;
         }
         else if (box1 == 9)
         {
            unitShop = waterActivo;
         }
         else if (box1 == 10)
         {
            unitShop = tornoActivo;
         }
         else if (box1 == 11)
         {
            unitShop = bacamarteShotgunActivo;
         }
         else if (box1 == 12)
         {
            unitShop = bacamarteHelmetActivo;
         }
         else if (box1 == 13)
         {
            unitShop = bacamarteShotgunHelmetActivo;
         }
         else if (box1 == 14)
         {
            unitShop = longbowChainmailActivo;
         }
         else if (box1 == 15)
         {
            unitShop = longbowChainmailFullActivo;
         }
         else if (box1 == 16)
         {
            unitShop = knightMachadoActivo;
         }
         else if (box1 == 17)
         {
            unitShop = knightGoldenSwordActivo;
         }
         else if (box1 == 18)
         {
            unitShop = knightGoldenMachadoActivo;
         }
         else if (box1 == 19)
         {
            unitShop = knightGoldenHammerActivo;
         }
         else if (box1 == 20)
         {
            unitShop = bolasSpikesActivo;
         }
         else if (box1 == 21)
         {
            unitShop = bolasHornsActivo;
         }
         else if (box1 == 22)
         {
            unitShop = bolasSpikesHornsActivo;
         }
         else if (box1 == 23)
         {
            unitShop = archerGoldenActivo;
         }
         else if (box1 == 24)
         {
            unitShop = archerGoldenHelmetActivo;
         }
         else if (box1 == 25)
         {
            unitShop = machadoShieldActivo;
         }
         else if (box1 == 26)
         {
            unitShop = machadoHammerActivo;
         }
         else if (box1 == 27)
         {
            unitShop = machadoHammerShieldActivo;
         }
         else if (box1 == 28)
         {
            unitShop = machadoHelmetActivo;
         }
         // These five checks apply only to the priced types, whose prices must match those drawn
         // by RenderButton1. For example, with TotalCash 250 and box1 7, 250 minus 300 is
         // negative, so unitShop becomes 0 and the error sound plays. No cash is taken here.
         if (box1 == 0 && 
         TotalCash - 600 < 0)
         {
            unitShop = 0;
         }
         if (box1 == 7 && 
         TotalCash - 300 < 0)
         {
            unitShop = 0;
         }
         if (box1 == 8 && 
         TotalCash - 200 < 0)
         {
            unitShop = 0;
         }
         if (box1 == 9 && 
         TotalCash - 200 < 0)
         {
            unitShop = 0;
         }
         if (box1 == 10 && 
         TotalCash - 200 < 0)
         {
            unitShop = 0;
         }
         // Any flag value other than 1, such as 0 or 2, takes the error branch.
         if (unitShop == 1)
         {
            // A new type is selected only while UnitType is 0. If UnitType is already nonzero,
            // nothing happens and no sound plays.
            if (UnitType == 0)
            {
               // A placing_unit value of -1 is promoted to 1 so the next check passes. Any other
               // value except 1 blocks the selection silently.
               if (placing_unit == -1)
               {
                  placing_unit = 1;
               }
               if (placing_unit == 1)
               {
                  // SendMessage calls PlayUnitSelectAudioClip by name on the components of
                  // audio2's GameObject, passing the clip as its argument.
                  audio2.SendMessage("PlayUnitSelectAudioClip", select_audio);
                  // Stores the slot's code as the chosen type. For code 0, UnitType stays 0, so
                  // the gate above still lets a later click through.
                  UnitType = box1;
                  shield1_hi.active = false;
               }
            }
         }
         else
         {
            // Runs for an unavailable or unaffordable type, and also when no branch matched box1.
            audio2.SendMessage("PlayUnitSelectAudioClip", error_audio);
         }
      }
   }

   /// <summary>
   /// Does the same cooldown lookup and shield update as Button1, but has no click handling, so it
   /// can run without touching the selection state.
   /// </summary>
   public virtual void Button1Off()
   {
      Vector3 pos = default(Vector3);
      pos = Input.mousePosition;
      pos.y = ((Screen.height - pos.y));
      if (box1 == 0)
      {
         coolDownType = hand_cooldownY;
      }
      else if (box1 == 1)
      {
         coolDownType = bacamarte_cooldownY;
      }
      else if (box1 == 2)
      {
         coolDownType = longbow_cooldownY;
      }
      else if (box1 == 3)
      {
         coolDownType = knight_cooldownY;
      }
      else if (box1 == 4)
      {
         coolDownType = bolas_cooldownY;
      }
      else if (box1 == 5)
      {
         coolDownType = archer_cooldownY;
      }
      else if (box1 == 6)
      {
         coolDownType = machado_cooldownY;
      }
      else if (box1 == 7)
      {
         coolDownType = bomb_cooldownY;
      }
      else if (box1 == 8)
      {
         coolDownType = rock_cooldownY;
      }
      else if (box1 == 9)
      {
         coolDownType = water_cooldownY;
      }
      else if (box1 == 10)
      {
         coolDownType = torno_cooldownY;
      }
      else if (box1 == 11)
      {
         coolDownType = bacamarte_shotgun_cooldownY;
      }
      else if (box1 == 12)
      {
         coolDownType = bacamarte_helmet_cooldownY;
      }
      else if (box1 == 13)
      {
         coolDownType = bacamarte_shotgun_helmet_cooldownY;
      }
      else if (box1 == 14)
      {
         coolDownType = longbow_chainmail_cooldownY;
      }
      else if (box1 == 15)
      {
         coolDownType = longbow_chainmail_full_cooldownY;
      }
      else if (box1 == 16)
      {
         coolDownType = knight_machado_cooldownY;
      }
      else if (box1 == 17)
      {
         coolDownType = knight_golden_sword_cooldownY;
      }
      else if (box1 == 18)
      {
         coolDownType = knight_golden_machado_cooldownY;
      }
      else if (box1 == 19)
      {
         coolDownType = knight_golden_hammer_cooldownY;
      }
      else if (box1 == 20)
      {
         coolDownType = bolas_spikes_cooldownY;
      }
      else if (box1 == 21)
      {
         coolDownType = bolas_horns_cooldownY;
      }
      else if (box1 == 22)
      {
         coolDownType = bolas_spikes_horns_cooldownY;
      }
      else if (box1 == 23)
      {
         coolDownType = archer_golden_cooldownY;
      }
      else if (box1 == 24)
      {
         coolDownType = archer_golden_helmet_cooldownY;
      }
      else if (box1 == 25)
      {
         coolDownType = machado_shield_cooldownY;
      }
      else if (box1 == 26)
      {
         coolDownType = machado_hammer_cooldownY;
      }
      else if (box1 == 27)
      {
         coolDownType = machado_hammer_shield_cooldownY;
      }
      else if (box1 == 28)
      {
         coolDownType = machado_helmet_cooldownY;
      }
      // Uses the same threshold and the same 0.99 formula as Button1; the two must stay in step so
      // slot 1's shield looks the same whichever method drew it last.
      if (!(coolDownType >= 0.98f))
      {
         if (coolDownType == 0)
         {
            shield1.renderer.material.SetFloat("_Cutoff", 0.99f);
         }
         else
         {
            float sum = 0;
            sum = coolDownType;
            shield1.renderer.material.SetFloat("_Cutoff", 0.99f - sum);
         }
      }
   }

   /// <summary>
   /// Draws the text under slot 1. GUI calls such as GUI.Label and GUI.DrawTexture only work during
   /// an OnGUI pass.
   /// </summary>
   public virtual void RenderButton1()
   {
      int unitPrice = default(int);
      // These codes are the types shown with a cap counter instead of a price: 1, 11, 12 and 13
      // show the shotgun cap, 5, 23 and 24 the archer cap, and 4, 20, 21 and 22 the bolas cap.
      if (box1 == 1 || box1 == 11 || box1 == 12 || box1 == 13 || box1 == 5 || box1 == 23 || box1 == 12 || box1 == 24 || box1 == 4 || box1 == 20 || box1 == 21 || box1 == 22)
      {
         // Sets red, green and blue to 1 while keeping the current alpha, so the label draws
         // untinted but stays as transparent as before.
         Color color = GUI.color;
         color.r = 1;
         color.g = 1;
         color.b = 1;
         GUI.color = color;
         if (box1 == 1 || box1 == 11 || box1 == 12 || box1 == 13)
         {
            // The cap labels sit at x 277, five pixels to the right of the price label below.
            GUI.Label(new Rect(277f, 83f, 100f, 30f), currentShotgunCap.ToString());
         }
         else if (box1 == 5 || box1 == 23 || box1 == 12 || box1 == 24)
         {
            GUI.Label(new Rect(277f, 83f, 100f, 30f), currentArcherCap.ToString());
         }
         else if (box1 == 4 || box1 == 20 || box1 == 21 || box1 == 22)
         {
            GUI.Label(new Rect(277f, 83f, 100f, 30f), currentBolasCap.ToString());
         }
         // Writes the same white color again after the label, so GUI.color stays white with the
         // original alpha for whatever draws next.
         Color resetColor = GUI.color;
         resetColor.r = 1;
         resetColor.g = 1;
         resetColor.b = 1;
         GUI.color = resetColor;
      }
      else
      {
         // Switches to myFont4 only for the price or infinity sign and switches back to myFont at
         // the end of the branch.
         GUI.skin.font = myFont4;
         // The prices 600, 300, 200, 200 and 200 for codes 0, 7, 8, 9 and 10 repeat the amounts
         // checked against TotalCash in Button1.
         unitPrice = 0;
         if (box1 == 0)
         {
            unitPrice = 600;
         }
         if (box1 == 7)
         {
            unitPrice = 300;
         }
         if (box1 == 8)
         {
            unitPrice = 200;
         }
         if (box1 == 9)
         {
            unitPrice = 200;
         }
         if (box1 == 10)
         {
            unitPrice = 200;
         }
         // Every other code has a price of 0 here and shows the infinite_sign texture, drawn 8
         // pixels lower and 2 pixels further left than the price text.
         if (unitPrice > 0)
         {
            GUI.Label(new Rect(272f, 83f, 100f, 30f), unitPrice.ToString());
         }
         else
         {
            GUI.DrawTexture(new Rect(270f, 91f, 24f, 10f), infinite_sign);
         }
         // Restores myFont as the skin font, so later GUI text in the same pass does not inherit
         // myFont4.
         GUI.skin.font = myFont;
      }
   }

   /// <summary>
   /// Does the same work as Button1 for slot 2, using box2, shield2 and shield2_hi. The cooldown
   /// refresh and the click handling follow the same rules.
   /// </summary>
   public virtual void Button2()
   {
      Vector3 pos = default(Vector3);
      // Here sum is declared once for the whole method instead of inside the branch that uses it;
      // the result is the same.
      float sum = default(float);
      pos = Input.mousePosition;
      pos.y = ((Screen.height - pos.y));
      // Uses the same code-to-cooldown table as slot 1. A box2 code outside 0 to 28 reuses the
      // coolDownType left by the previous call, for example the one from Button1.
      if (box2 == 0)
      {
         coolDownType = hand_cooldownY;
      }
      else if (box2 == 1)
      {
         coolDownType = bacamarte_cooldownY;
      }
      else if (box2 == 2)
      {
         coolDownType = longbow_cooldownY;
      }
      else if (box2 == 3)
      {
         coolDownType = knight_cooldownY;
      }
      else if (box2 == 4)
      {
         coolDownType = bolas_cooldownY;
      }
      else if (box2 == 5)
      {
         coolDownType = archer_cooldownY;
      }
      else if (box2 == 6)
      {
         coolDownType = machado_cooldownY;
      }
      else if (box2 == 7)
      {
         coolDownType = bomb_cooldownY;
      }
      else if (box2 == 8)
      {
         coolDownType = rock_cooldownY;
      }
      else if (box2 == 9)
      {
         coolDownType = water_cooldownY;
      }
      else if (box2 == 10)
      {
         coolDownType = torno_cooldownY;
      }
      else if (box2 == 11)
      {
         coolDownType = bacamarte_shotgun_cooldownY;
      }
      else if (box2 == 12)
      {
         coolDownType = bacamarte_helmet_cooldownY;
      }
      else if (box2 == 13)
      {
         coolDownType = bacamarte_shotgun_helmet_cooldownY;
      }
      else if (box2 == 14)
      {
         coolDownType = longbow_chainmail_cooldownY;
      }
      else if (box2 == 15)
      {
         coolDownType = longbow_chainmail_full_cooldownY;
      }
      else if (box2 == 16)
      {
         coolDownType = knight_machado_cooldownY;
      }
      else if (box2 == 17)
      {
         coolDownType = knight_golden_sword_cooldownY;
      }
      else if (box2 == 18)
      {
         coolDownType = knight_golden_machado_cooldownY;
      }
      else if (box2 == 19)
      {
         coolDownType = knight_golden_hammer_cooldownY;
      }
      else if (box2 == 20)
      {
         coolDownType = bolas_spikes_cooldownY;
      }
      else if (box2 == 21)
      {
         coolDownType = bolas_horns_cooldownY;
      }
      else if (box2 == 22)
      {
         coolDownType = bolas_spikes_horns_cooldownY;
      }
      else if (box2 == 23)
      {
         coolDownType = archer_golden_cooldownY;
      }
      else if (box2 == 24)
      {
         coolDownType = archer_golden_helmet_cooldownY;
      }
      else if (box2 == 25)
      {
         coolDownType = machado_shield_cooldownY;
      }
      else if (box2 == 26)
      {
         coolDownType = machado_hammer_cooldownY;
      }
      else if (box2 == 27)
      {
         coolDownType = machado_hammer_shield_cooldownY;
      }
      else if (box2 == 28)
      {
         coolDownType = machado_helmet_cooldownY;
      }
      // Writes to shield2's material, so slot 2's overlay does not depend on slot 1's.
      if (!(coolDownType >= 0.98f))
      {
         if (coolDownType == 0)
         {
            shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
         }
         else
         {
            sum = 0;
            sum = coolDownType;
            shield2.renderer.material.SetFloat("_Cutoff", 0.99f - sum);
         }
      }
      // Declared outside the click block but still defaults to 0, so an unmatched box2 code still
      // gives the error sound.
      int unitShop = default(int);
      if (clicked_button == 1)
      {
         if (box2 == 0)
         {
            unitShop = handActivo;
         }
         else if (box2 == 1)
         {
            unitShop = bacamarteActivo;
         }
         else if (box2 == 2)
         {
            unitShop = longbowActivo;
         }
         else if (box2 == 3)
         {
            unitShop = knightActivo;
         }
         else if (box2 == 4)
         {
            unitShop = bolasActivo;
         }
         else if (box2 == 5)
         {
            unitShop = archerActivo;
         }
         else if (box2 == 6)
         {
            unitShop = machadoActivo;
         }
         else if (box2 == 7)
         {
            unitShop = bombActivo;
         }
         else if (box2 == 8)
         {
            unitShop = rockActivo;
         }
         else if (box2 == 9)
         {
            unitShop = waterActivo;
         }
         else if (box2 == 10)
         {
            unitShop = tornoActivo;
         }
         else if (box2 == 11)
         {
            unitShop = bacamarteShotgunActivo;
         }
         else if (box2 == 12)
         {
            unitShop = bacamarteHelmetActivo;
         }
         else if (box2 == 13)
         {
            unitShop = bacamarteShotgunHelmetActivo;
         }
         else if (box2 == 14)
         {
            unitShop = longbowChainmailActivo;
         }
         else if (box2 == 15)
         {
            unitShop = longbowChainmailFullActivo;
         }
         else if (box2 == 16)
         {
            unitShop = knightMachadoActivo;
         }
         else if (box2 == 17)
         {
            unitShop = knightGoldenSwordActivo;
         }
         else if (box2 == 18)
         {
            unitShop = knightGoldenMachadoActivo;
         }
         else if (box2 == 19)
         {
            unitShop = knightGoldenHammerActivo;
         }
         else if (box2 == 20)
         {
            unitShop = bolasSpikesActivo;
         }
         else if (box2 == 21)
         {
            unitShop = bolasHornsActivo;
         }
         else if (box2 == 22)
         {
            unitShop = bolasSpikesHornsActivo;
         }
         else if (box2 == 23)
         {
            unitShop = archerGoldenActivo;
         }
         else if (box2 == 24)
         {
            unitShop = archerGoldenHelmetActivo;
         }
         else if (box2 == 25)
         {
            unitShop = machadoShieldActivo;
         }
         else if (box2 == 26)
         {
            unitShop = machadoHammerActivo;
         }
         else if (box2 == 27)
         {
            unitShop = machadoHammerShieldActivo;
         }
         else if (box2 == 28)
         {
            unitShop = machadoHelmetActivo;
         }
         // Uses the same price gates as slot 1. For example, box2 9 with TotalCash 199 gives minus
         // 1, so selection is refused; with 200 it gives 0, which is not below 0, so it is
         // allowed.
         if (box2 == 0 && 
         TotalCash - 600 < 0)
         {
            unitShop = 0;
         }
         if (box2 == 7 &&
         TotalCash - 300 < 0)
         {
            unitShop = 0;
         }
         if (box2 == 8 &&
         TotalCash - 200 < 0)
         {
            unitShop = 0;
         }
         if (box2 == 9 && 
         TotalCash - 200 < 0)
         {
            unitShop = 0;
         }
         if (box2 == 10 && 
         TotalCash - 200 < 0)
         {
            unitShop = 0;
         }
         if (unitShop == 1)
         {
            if (UnitType == 0)
            {
               if (placing_unit == -1)
               {
                  placing_unit = 1;
               }
               // Here the highlight is turned off before UnitType is set, the reverse of slot 1's
               // order. Both happen in the same call, so the order has no effect between them.
               if (placing_unit == 1)
               {
                  audio2.SendMessage("PlayUnitSelectAudioClip", select_audio);
                  shield2_hi.active = false;
                  UnitType = box2;
               }
            }
         }
         else
         {
            audio2.SendMessage("PlayUnitSelectAudioClip", error_audio);
         }
      }
   }

   /// <summary>
   /// Refreshes only slot 2's shield cutoff, using the same lookup and formula as Button2, with no
   /// click handling.
   /// </summary>
   public virtual void Button2Off()
   {
      Vector3 pos = default(Vector3);
      pos = Input.mousePosition;
      pos.y = ((Screen.height - pos.y));
      if (box2 == 0)
      {
         coolDownType = hand_cooldownY;
      }
      else if (box2 == 1)
      {
         coolDownType = bacamarte_cooldownY;
      }
      else if (box2 == 2)
      {
         coolDownType = longbow_cooldownY;
      }
      else if (box2 == 3)
      {
         coolDownType = knight_cooldownY;
      }
      else if (box2 == 4)
      {
         coolDownType = bolas_cooldownY;
      }
      else if (box2 == 5)
      {
         coolDownType = archer_cooldownY;
      }
      else if (box2 == 6)
      {
         coolDownType = machado_cooldownY;
      }
      else if (box2 == 7)
      {
         coolDownType = bomb_cooldownY;
      }
      else if (box2 == 8)
      {
         coolDownType = rock_cooldownY;
      }
      else if (box2 == 9)
      {
         coolDownType = water_cooldownY;
      }
      else if (box2 == 10)
      {
         coolDownType = torno_cooldownY;
      }
      else if (box2 == 11)
      {
         coolDownType = bacamarte_shotgun_cooldownY;
      }
      else if (box2 == 12)
      {
         coolDownType = bacamarte_helmet_cooldownY;
      }
      else if (box2 == 13)
      {
         coolDownType = bacamarte_shotgun_helmet_cooldownY;
      }
      else if (box2 == 14)
      {
         coolDownType = longbow_chainmail_cooldownY;
      }
      else if (box2 == 15)
      {
         coolDownType = longbow_chainmail_full_cooldownY;
      }
      else if (box2 == 16)
      {
         coolDownType = knight_machado_cooldownY;
      }
      else if (box2 == 17)
      {
         coolDownType = knight_golden_sword_cooldownY;
      }
      else if (box2 == 18)
      {
         coolDownType = knight_golden_machado_cooldownY;
      }
      else if (box2 == 19)
      {
         coolDownType = knight_golden_hammer_cooldownY;
      }
      else if (box2 == 20)
      {
         coolDownType = bolas_spikes_cooldownY;
      }
      else if (box2 == 21)
      {
         coolDownType = bolas_horns_cooldownY;
      }
      else if (box2 == 22)
      {
         coolDownType = bolas_spikes_horns_cooldownY;
      }
      else if (box2 == 23)
      {
         coolDownType = archer_golden_cooldownY;
      }
      else if (box2 == 24)
      {
         coolDownType = archer_golden_helmet_cooldownY;
      }
      else if (box2 == 25)
      {
         coolDownType = machado_shield_cooldownY;
      }
      else if (box2 == 26)
      {
         coolDownType = machado_hammer_cooldownY;
      }
      else if (box2 == 27)
      {
         coolDownType = machado_hammer_shield_cooldownY;
      }
      else if (box2 == 28)
      {
         coolDownType = machado_helmet_cooldownY;
      }
      if (!(coolDownType >= 0.98f))
      {
         if (coolDownType == 0)
         {
            shield2.renderer.material.SetFloat("_Cutoff", 0.99f);
         }
         else
         {
            float sum = 0;
            sum = coolDownType;
            shield2.renderer.material.SetFloat("_Cutoff", 0.99f - sum);
         }
      }
   }

   /// <summary>
   /// Draws slot 2's cap counter, price or infinity sign. It uses the same type groups and prices
   /// as RenderButton1, shifted to the right on screen.
   /// </summary>
   public virtual void RenderButton2()
   {
      Vector3 pos = default(Vector3);
      int unitPrice = default(int);
      pos = Input.mousePosition;
      pos.y = ((Screen.height - pos.y));
      // Uses the same three cap groups as slot 1. A maintainer adding a capped type must extend
      // this list as well as the matching one in RenderButton1.
      if (box2 == 1 || box2 == 11 || box2 == 12 || box2 == 13 || box2 == 5 || box2 == 23 || box2 == 12 || box2 == 24 || box2 == 4 || box2 == 20 || box2 == 21 || box2 == 22)
      {
         Color color = GUI.color;
         color.r = 1;
         color.g = 1;
         color.b = 1;
         GUI.color = color;
         // Cap labels for slot 2 sit at x 383, 106 pixels to the right of slot 1's.
         if (box2 == 1 || box2 == 11 || box2 == 12 || box2 == 13)
         {
            GUI.Label(new Rect(383f, 83f, 100f, 30f), currentShotgunCap.ToString());
         }
         else if (box2 == 5 || box2 == 23 || box2 == 12 || box2 == 24)
         {
            GUI.Label(new Rect(383f, 83f, 100f, 30f), currentArcherCap.ToString());
         }
         else
         {
            if (box2 == 4 || box2 == 20 || box2 == 21 ||
            box2 == 22)
            {
               GUI.Label(new Rect(383f, 83f, 100f, 30f), currentBolasCap.ToString());
            }
         }
         // Resets the color to white with the existing alpha, as slot 1 does.
         Color resetColor = GUI.color;
         resetColor.r = 1;
         resetColor.g = 1;
         resetColor.b = 1;
         GUI.color = resetColor;
      }
      else
      {
         // Price 0 means no fixed price, and the infinity texture is drawn instead of a number.
         unitPrice = 0;
         GUI.skin.font = myFont4;
         if (box2 == 0)
         {
            unitPrice = 600;
         }
         if (box2 == 7)
         {
            unitPrice = 300;
         }
         if (box2 == 8)
         {
            unitPrice = 200;
         }
         if (box2 == 9)
         {
            unitPrice = 200;
         }
         if (box2 == 10)
         {
            unitPrice = 200;
         }
         // The price label is at x 378 and the infinity sign at x 374, keeping the same offsets
         // from the cap label position as in slot 1.
         if (unitPrice > 0)
         {
            GUI.Label(new Rect(378f, 83f, 100f, 30f), unitPrice.ToString());
         }
         else
         {
            GUI.DrawTexture(new Rect(374f, 91f, 24f, 10f), infinite_sign);
         }
         // Puts back myFont, so the font change stays inside this branch.
         GUI.skin.font = myFont;
      }
   }

   /// <summary>
   /// Does the same work as Button1 and Button2 for slot 3, reading box3 and writing shield3 and
   /// shield3_hi.
   /// </summary>
   public virtual void Button3()
   {
      Vector3 pos = default(Vector3);
      float sum = default(float);
      pos = Input.mousePosition;
      pos.y = ((Screen.height - pos.y));
      // Uses the same table of 29 codes as the other slots. A maintainer adding a type must add it
      // to every slot's chain, and to the Activo chain further down.
      if (box3 == 0)
      {
         coolDownType = hand_cooldownY;
      }
      else if (box3 == 1)
      {
         coolDownType = bacamarte_cooldownY;
      }
      else if (box3 == 2)
      {
         coolDownType = longbow_cooldownY;
      }
      else if (box3 == 3)
      {
         coolDownType = knight_cooldownY;
      }
      else if (box3 == 4)
      {
         coolDownType = bolas_cooldownY;
      }
      else if (box3 == 5)
      {
         coolDownType = archer_cooldownY;
      }
      else if (box3 == 6)
      {
         coolDownType = machado_cooldownY;
      }
      else if (box3 == 7)
      {
         coolDownType = bomb_cooldownY;
      }
      else if (box3 == 8)
      {
         coolDownType = rock_cooldownY;
      }
      else if (box3 == 9)
      {
         coolDownType = water_cooldownY;
      }
      else if (box3 == 10)
      {
         coolDownType = torno_cooldownY;
      }
      else if (box3 == 11)
      {
         coolDownType = bacamarte_shotgun_cooldownY;
      }
      else if (box3 == 12)
      {
         coolDownType = bacamarte_helmet_cooldownY;
      }
      else if (box3 == 13)
      {
         coolDownType = bacamarte_shotgun_helmet_cooldownY;
      }
      else if (box3 == 14)
      {
         coolDownType = longbow_chainmail_cooldownY;
      }
      else if (box3 == 15)
      {
         coolDownType = longbow_chainmail_full_cooldownY;
      }
      else if (box3 == 16)
      {
         coolDownType = knight_machado_cooldownY;
      }
      else if (box3 == 17)
      {
         coolDownType = knight_golden_sword_cooldownY;
      }
      else if (box3 == 18)
      {
         coolDownType = knight_golden_machado_cooldownY;
      }
      else if (box3 == 19)
      {
         coolDownType = knight_golden_hammer_cooldownY;
      }
      else if (box3 == 20)
      {
         coolDownType = bolas_spikes_cooldownY;
      }
      else if (box3 == 21)
      {
         coolDownType = bolas_horns_cooldownY;
      }
      else if (box3 == 22)
      {
         coolDownType = bolas_spikes_horns_cooldownY;
      }
      else if (box3 == 23)
      {
         coolDownType = archer_golden_cooldownY;
      }
      else if (box3 == 24)
      {
         coolDownType = archer_golden_helmet_cooldownY;
      }
      else if (box3 == 25)
      {
         coolDownType = machado_shield_cooldownY;
      }
      else if (box3 == 26)
      {
         coolDownType = machado_hammer_cooldownY;
      }
      else if (box3 == 27)
      {
         coolDownType = machado_hammer_shield_cooldownY;
      }
      else if (box3 == 28)
      {
         coolDownType = machado_helmet_cooldownY;
      }
      // Sets the alpha cutoff on shield3's material; values from 0.98 upward leave its cutoff
      // unchanged.
      if (!(coolDownType >= 0.98f))
      {
         if (coolDownType == 0)
         {
            shield3.renderer.material.SetFloat("_Cutoff", 0.99f);
         }
         else
         {
            sum = 0;
            sum = coolDownType;
            shield3.renderer.material.SetFloat("_Cutoff", 0.99f - sum);
         }
      }
      int unitShop = default(int);
      // The click path below runs the same availability, price, UnitType and placing_unit gates as
      // the other slots.
      if (clicked_button == 1)
      {
         if (box3 == 0)
         {
            unitShop = handActivo;
         }
         else if (box3 == 1)
         {
            unitShop = bacamarteActivo;
         }
         else if (box3 == 2)
         {
            unitShop = longbowActivo;
         }
         else if (box3 == 3)
         {
            unitShop = knightActivo;
         }
         else if (box3 == 4)
         {
            unitShop = bolasActivo;
         }
         else if (box3 == 5)
         {
            unitShop = archerActivo;
         }
         else if (box3 == 6)
         {
            unitShop = machadoActivo;
         }
         else if (box3 == 7)
         {
            unitShop = bombActivo;
         }
         else if (box3 == 8)
         {
            unitShop = rockActivo;
         }
         else if (box3 == 9)
         {
            unitShop = waterActivo;
         }
         else if (box3 == 10)
         {
            unitShop = tornoActivo;
         }
         else if (box3 == 11)
         {
            unitShop = bacamarteShotgunActivo;
         }
         else if (box3 == 12)
         {
            unitShop = bacamarteHelmetActivo;
         }
         else if (box3 == 13)
         {
            unitShop = bacamarteShotgunHelmetActivo;
         }
         else if (box3 == 14)
         {
            unitShop = longbowChainmailActivo;
         }
         else if (box3 == 15)
         {
            unitShop = longbowChainmailFullActivo;
         }
         else if (box3 == 16)
         {
            unitShop = knightMachadoActivo;
         }
         else if (box3 == 17)
         {
            unitShop = knightGoldenSwordActivo;
         }
         else if (box3 == 18)
         {
            unitShop = knightGoldenMachadoActivo;
         }
         else if (box3 == 19)
         {
            unitShop = knightGoldenHammerActivo;
         }
         else if (box3 == 20)
         {
            unitShop = bolasSpikesActivo;
         }
         else if (box3 == 21)
         {
            unitShop = bolasHornsActivo;
         }
         else if (box3 == 22)
         {
            unitShop = bolasSpikesHornsActivo;
         }
         else if (box3 == 23)
         {
            unitShop = archerGoldenActivo;
         }
         else if (box3 == 24)
         {
            unitShop = archerGoldenHelmetActivo;
         }
         else if (box3 == 25)
         {
            unitShop = machadoShieldActivo;
         }
         else if (box3 == 26)
         {
            unitShop = machadoHammerActivo;
         }
         else if (box3 == 27)
         {
            unitShop = machadoHammerShieldActivo;
         }
         else if (box3 == 28)
         {
            unitShop = machadoHelmetActivo;
         }
         // Uses the same prices as the other slots: 600 for code 0, 300 for code 7, and 200 for
         // codes 8, 9 and 10.
         if (box3 == 0 && 
         TotalCash - 600 < 0)
         {
            unitShop = 0;
         }
         if (box3 == 7 && 
         TotalCash - 300 < 0)
         {
            unitShop = 0;
         }
         if (box3 == 8 && 
         TotalCash - 200 < 0)
         {
            unitShop = 0;
         }
         if (box3 == 9 && 
         TotalCash - 200 < 0)
         {
            unitShop = 0;
         }
         if (box3 == 10 && 
         TotalCash - 200 < 0)
         {
            unitShop = 0;
         }
         // Selection needs a flag of exactly 1 plus UnitType 0 and a placing_unit of -1 or 1. Only
         // the first condition failing plays the error sound.
         if (unitShop == 1)
         {
            if (UnitType == 0)
            {
               if (placing_unit == -1)
               {
                  placing_unit = 1;
               }
               if (placing_unit == 1)
               {
                  // Plays the select sound and then sets UnitType, so a second click before
                  // UnitType is cleared elsewhere selects nothing and plays no sound.
                  audio2.SendMessage("PlayUnitSelectAudioClip", select_audio);
                  UnitType = box3;
                  shield3_hi.active = false;
               }
            }
         }
         else
         {
            audio2.SendMessage("PlayUnitSelectAudioClip", error_audio);
         }
      }
   }

}
