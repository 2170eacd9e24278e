/*
 * Moves a placement marker over one slot of a grid row and, when placement is confirmed, spawns
 * the chosen unit, bomb, rock, water tile or shadow object on that slot. The shared fields
 * placing_unit and UnitType say what happens: placing_unit 1 is hover and 2 is confirm, and
 * UnitType picks the marker transform and the prefab. ActiveHumans1 and waterBoolean1 decide
 * whether the slot at ix counts as free. On hover only a marker moves. On confirm the marker is
 * parked, a clone is instantiated at the hover coordinates and told its slot by message, the
 * button is reset and placement ends, and some branches lower a unit cap or TotalCash. When the
 * slot is taken or holds water, only UnitType 7 can still be dropped, and a click with UnitType 0
 * sends placement back to hover.
 */
using System;
using UnityEngine;
    public partial class ingame_buttons : MonoBehaviour
    {
/// <summary>
/// Handles one slot, ix, for one call, choosing between three top-level paths: a free slot, an
/// occupied slot with UnitType 7, and an occupied slot with UnitType 0. A placing_unit other than 1
/// or 2 changes nothing on any path. So does an occupied slot with any other UnitType. The method
/// returns nothing; all of its effects land on transforms, spawned clones and the shared fields.
/// </summary>
public  virtual   void SLineY1 ( int ix ,   int iy  ) 
	{
// Holds the clone returned by Instantiate in a confirm branch. Hover paths never assign it, and
// each branch reads it only after assigning it. The "as GameObject" casts below give null if a
// prefab field is not a GameObject, and the next transform access would then throw.
GameObject value;
 // A slot is free only when both flags are 0. Any other value, such as 1 after a unit is placed or
 // after water is laid, sends the call to the UnitType 7 or UnitType 0 branches at the end. ix
 // indexes both arrays, so an ix outside their length throws before anything moves.
 if (ActiveHumans1[ix] == 0 && waterBoolean1[ix] == 0)
			{
				// Hover phase: only the matching marker transform moves, and no flag, cap or cash
				// value changes. It can run on every hover call without side effects on game
				// state.
				if (placing_unit == 1)
{
// Example for UnitType 25 at ix 3: x = -11.2 + 3 * 2.26 = -4.42, y = 4.19 + offsetY and z = 50.
// For ix 0 the x is -11.2, and for ix 9 it is 9.14. The confirm branch for 25 repeats these
// numbers, so a change here must be matched there or the unit lands away from its preview.
if(UnitType == 25){
float NewPosX525 = -11.2f + (ix*2.26f);
// transform.position returns a Vector3 struct copy. Each axis is therefore changed on a local copy
// and written back, and every block below does this read-modify-write once per axis. Assigning to
// transform.position.x directly would not compile.
Vector3 NewSPos25 = machado_shield_trans.transform.position;
NewSPos25.x = NewPosX525;
machado_shield_trans.transform.position = NewSPos25;
float NewPosX625 = 4.19f + (offsetY);
Vector3 NewSPos26 = machado_shield_trans.transform.position;
NewSPos26.y = NewPosX625;
machado_shield_trans.transform.position = NewSPos26;
// The int 50 converts to the float z. Every marker in the hover branch gets z 50 except the
// UnitType 10 marker, which keeps its own z.
int NewPosX725 = 50 ;
Vector3 NewSPos27 = machado_shield_trans.transform.position;
NewSPos27.z = NewPosX725;
machado_shield_trans.transform.position = NewSPos27;
}
else if(UnitType == 26){
// UnitTypes 25, 26, 27, 23, 24, 5 and 6 share the base -11.2 and the step 2.26. They differ only
// in the y base: 4.19 here and for 27 and 6, and 4.65 for 23, 24 and 5.
float NewPosX526 = -11.2f + (ix*2.26f);
Vector3 NewSPos28 = machado_hammer_trans.transform.position;
NewSPos28.x = NewPosX526;
machado_hammer_trans.transform.position = NewSPos28;
float NewPosX626 = 4.19f + (offsetY);
Vector3 NewSPos29 = machado_hammer_trans.transform.position;
NewSPos29.y = NewPosX626;
machado_hammer_trans.transform.position = NewSPos29;
int NewPosX726 = 50 ;
Vector3 NewSPos30 = machado_hammer_trans.transform.position;
NewSPos30.z = NewPosX726;
machado_hammer_trans.transform.position = NewSPos30;
}
else if(UnitType == 27){
float NewPosX527 = -11.2f + (ix*2.26f);
Vector3 NewSPos31 = machado_hammer_shield_trans.transform.position;
NewSPos31.x = NewPosX527;
machado_hammer_shield_trans.transform.position = NewSPos31;
float NewPosX627 = 4.19f + (offsetY);
Vector3 NewSPos32 = machado_hammer_shield_trans.transform.position;
NewSPos32.y = NewPosX627;
machado_hammer_shield_trans.transform.position = NewSPos32;
int NewPosX727 = 50 ;
Vector3 NewSPos33 = machado_hammer_shield_trans.transform.position;
NewSPos33.z = NewPosX727;
machado_hammer_shield_trans.transform.position = NewSPos33;
}
else if(UnitType == 28){
// UnitType 28 uses its own base -11.4, step 2.22 and y 4.05. At ix 3 this gives x = -11.4 + 6.66 =
// -4.74, which is 0.32 left of UnitType 25 at the same slot.
float NewPosX528 = -11.4f + (ix*2.22f);
Vector3 NewSPos34 = machado_helmet_shield_trans.transform.position;
NewSPos34.x = NewPosX528;
machado_helmet_shield_trans.transform.position = NewSPos34;
float NewPosX628 = 4.05f + (offsetY);
Vector3 NewSPos35 = machado_helmet_shield_trans.transform.position;
NewSPos35.y = NewPosX628;
machado_helmet_shield_trans.transform.position = NewSPos35;
int NewPosX728 = 50 ;
Vector3 NewSPos36 = machado_helmet_shield_trans.transform.position;
NewSPos36.z = NewPosX728;
machado_helmet_shield_trans.transform.position = NewSPos36;
}
else if(UnitType == 23){
// The y base 4.65 for UnitTypes 23, 24 and 5 is the highest among these marker types except the
// 5.28 used by 20, 21, 22 and 4. With offsetY 0.5 it puts the marker at y 5.15.
float NewPosX529 = -11.2f + (ix*2.26f);
Vector3 NewSPos37 = arqueiro_golden_trans.transform.position;
NewSPos37.x = NewPosX529;
arqueiro_golden_trans.transform.position = NewSPos37;
float NewPosX629 = 4.65f + (offsetY);
Vector3 NewSPos38 = arqueiro_golden_trans.transform.position;
NewSPos38.y = NewPosX629;
arqueiro_golden_trans.transform.position = NewSPos38;
int NewPosX729 = 50 ;
Vector3 NewSPos39 = arqueiro_golden_trans.transform.position;
NewSPos39.z = NewPosX729;
arqueiro_golden_trans.transform.position = NewSPos39;
}
else if(UnitType == 24){
float NewPosX530 = -11.2f + (ix*2.26f);
Vector3 NewSPos40 = arqueiro_golden_helmet_trans.transform.position;
NewSPos40.x = NewPosX530;
arqueiro_golden_helmet_trans.transform.position = NewSPos40;
float NewPosX630 = 4.65f + (offsetY);
Vector3 NewSPos41 = arqueiro_golden_helmet_trans.transform.position;
NewSPos41.y = NewPosX630;
arqueiro_golden_helmet_trans.transform.position = NewSPos41;
int NewPosX730 = 50 ;
Vector3 NewSPos42 = arqueiro_golden_helmet_trans.transform.position;
NewSPos42.z = NewPosX730;
arqueiro_golden_helmet_trans.transform.position = NewSPos42;
}
else if(UnitType == 16){
// UnitTypes 16 to 19 and 3 use base -11.5 and step 2.22, so ix 9 gives x = -11.5 + 19.98 = 8.48.
// The y base is 4 for 16, 17 and 19, but 4.11 for 18 and for 3.
float NewPosX531 = -11.5f + (ix*2.22f);
Vector3 NewSPos43 = knight_axe_trans.transform.position;
NewSPos43.x = NewPosX531;
knight_axe_trans.transform.position = NewSPos43;
float NewPosX631 = 4f + (offsetY);
Vector3 NewSPos44 = knight_axe_trans.transform.position;
NewSPos44.y = NewPosX631;
knight_axe_trans.transform.position = NewSPos44;
int NewPosX731 = 50 ;
Vector3 NewSPos45 = knight_axe_trans.transform.position;
NewSPos45.z = NewPosX731;
knight_axe_trans.transform.position = NewSPos45;
}
else if(UnitType == 17){
float NewPosX532 = -11.5f + (ix*2.22f);
Vector3 NewSPos46 = knight_golden_axe_trans.transform.position;
NewSPos46.x = NewPosX532;
knight_golden_axe_trans.transform.position = NewSPos46;
float NewPosX632 = 4f + (offsetY);
Vector3 NewSPos47 = knight_golden_axe_trans.transform.position;
NewSPos47.y = NewPosX632;
knight_golden_axe_trans.transform.position = NewSPos47;
int NewPosX732 = 50 ;
Vector3 NewSPos48 = knight_golden_axe_trans.transform.position;
NewSPos48.z = NewPosX732;
knight_golden_axe_trans.transform.position = NewSPos48;
}
else if(UnitType == 18){
float NewPosX533 = -11.5f + (ix*2.22f);
Vector3 NewSPos49 = knight_golden_sword_trans.transform.position;
NewSPos49.x = NewPosX533;
knight_golden_sword_trans.transform.position = NewSPos49;
float NewPosX633 = 4.11f + (offsetY);
Vector3 NewSPos50 = knight_golden_sword_trans.transform.position;
NewSPos50.y = NewPosX633;
knight_golden_sword_trans.transform.position = NewSPos50;
int NewPosX733 = 50 ;
Vector3 NewSPos51 = knight_golden_sword_trans.transform.position;
NewSPos51.z = NewPosX733;
knight_golden_sword_trans.transform.position = NewSPos51;
}
else if(UnitType == 19){
float NewPosX534 = -11.5f + (ix*2.22f);
Vector3 NewSPos52 = knight_golden_hammer_trans.transform.position;
NewSPos52.x = NewPosX534;
knight_golden_hammer_trans.transform.position = NewSPos52;
float NewPosX634 = 4f + (offsetY);
Vector3 NewSPos53 = knight_golden_hammer_trans.transform.position;
NewSPos53.y = NewPosX634;
knight_golden_hammer_trans.transform.position = NewSPos53;
int NewPosX734 = 50 ;
Vector3 NewSPos54 = knight_golden_hammer_trans.transform.position;
NewSPos54.z = NewPosX734;
knight_golden_hammer_trans.transform.position = NewSPos54;
}
else if(UnitType == 14){
float NewPosX535 = -11.7f + (ix*2.25f);
Vector3 NewSPos55 = longbow_chainmail_trans.transform.position;
NewSPos55.x = NewPosX535;
longbow_chainmail_trans.transform.position = NewSPos55;
float NewPosX635 = 4.66f + (offsetY);
Vector3 NewSPos56 = longbow_chainmail_trans.transform.position;
NewSPos56.y = NewPosX635;
longbow_chainmail_trans.transform.position = NewSPos56;
int NewPosX735 = 50 ;
Vector3 NewSPos57 = longbow_chainmail_trans.transform.position;
NewSPos57.z = NewPosX735;
longbow_chainmail_trans.transform.position = NewSPos57;
}
else if(UnitType == 15){
float NewPosX536 = -11.7f + (ix*2.25f);
Vector3 NewSPos58 = longbow_chainmailfull_trans.transform.position;
NewSPos58.x = NewPosX536;
longbow_chainmailfull_trans.transform.position = NewSPos58;
float NewPosX636 = 4.66f + (offsetY);
Vector3 NewSPos59 = longbow_chainmailfull_trans.transform.position;
NewSPos59.y = NewPosX636;
longbow_chainmailfull_trans.transform.position = NewSPos59;
int NewPosX736 = 50 ;
Vector3 NewSPos60 = longbow_chainmailfull_trans.transform.position;
NewSPos60.z = NewPosX736;
longbow_chainmailfull_trans.transform.position = NewSPos60;
}
else if(UnitType == 20){
float NewPosX537 = -12.2f + (ix*2.22f);
Vector3 NewSPos61 = bolas_horns_trans.transform.position;
NewSPos61.x = NewPosX537;
bolas_horns_trans.transform.position = NewSPos61;
float NewPosX637 = 5.28f + (offsetY);
Vector3 NewSPos62 = bolas_horns_trans.transform.position;
NewSPos62.y = NewPosX637;
bolas_horns_trans.transform.position = NewSPos62;
int NewPosX737 = 50 ;
Vector3 NewSPos63 = bolas_horns_trans.transform.position;
NewSPos63.z = NewPosX737;
bolas_horns_trans.transform.position = NewSPos63;
}
else if(UnitType == 21){
float NewPosX538 = -12.2f + (ix*2.22f);
Vector3 NewSPos64 = bolas_helmet_trans.transform.position;
NewSPos64.x = NewPosX538;
bolas_helmet_trans.transform.position = NewSPos64;
float NewPosX638 = 5.28f + (offsetY);
Vector3 NewSPos65 = bolas_helmet_trans.transform.position;
NewSPos65.y = NewPosX638;
bolas_helmet_trans.transform.position = NewSPos65;
int NewPosX738 = 50 ;
Vector3 NewSPos66 = bolas_helmet_trans.transform.position;
NewSPos66.z = NewPosX738;
bolas_helmet_trans.transform.position = NewSPos66;
}
else if(UnitType == 22){
float NewPosX539 = -12.2f + (ix*2.22f);
Vector3 NewSPos67 = bolas_helmet_horns_trans.transform.position;
NewSPos67.x = NewPosX539;
bolas_helmet_horns_trans.transform.position = NewSPos67;
float NewPosX639 = 5.28f + (offsetY);
Vector3 NewSPos68 = bolas_helmet_horns_trans.transform.position;
NewSPos68.y = NewPosX639;
bolas_helmet_horns_trans.transform.position = NewSPos68;
int NewPosX739 = 50 ;
Vector3 NewSPos69 = bolas_helmet_horns_trans.transform.position;
NewSPos69.z = NewPosX739;
bolas_helmet_horns_trans.transform.position = NewSPos69;
}
else if(UnitType == 11){
// UnitTypes 11, 12, 13 and 1 use base -11.7 and step 2.3, so ix 9 gives x = 9.0. The y base is
// 4.03 for all of them except UnitType 13, which uses 4.2.
float NewPosX540 = -11.7f + (ix*2.3f);
Vector3 NewSPos70 = bacamarte_shotgun_trans.transform.position;
NewSPos70.x = NewPosX540;
bacamarte_shotgun_trans.transform.position = NewSPos70;
float NewPosX640 = 4.03f + (offsetY);
Vector3 NewSPos71 = bacamarte_shotgun_trans.transform.position;
NewSPos71.y = NewPosX640;
bacamarte_shotgun_trans.transform.position = NewSPos71;
int NewPosX740 = 50 ;
Vector3 NewSPos72 = bacamarte_shotgun_trans.transform.position;
NewSPos72.z = NewPosX740;
bacamarte_shotgun_trans.transform.position = NewSPos72;
}
else if(UnitType == 12){
float NewPosX541 = -11.7f + (ix*2.3f);
Vector3 NewSPos73 = bacamarte_helmet_trans.transform.position;
NewSPos73.x = NewPosX541;
bacamarte_helmet_trans.transform.position = NewSPos73;
float NewPosX641 = 4.03f + (offsetY);
Vector3 NewSPos74 = bacamarte_helmet_trans.transform.position;
NewSPos74.y = NewPosX641;
bacamarte_helmet_trans.transform.position = NewSPos74;
int NewPosX741 = 50 ;
Vector3 NewSPos75 = bacamarte_helmet_trans.transform.position;
NewSPos75.z = NewPosX741;
bacamarte_helmet_trans.transform.position = NewSPos75;
}
else if(UnitType == 13){
float NewPosX542 = -11.7f + (ix*2.3f);
Vector3 NewSPos76 = bacamarte_helmet_shotgun_trans.transform.position;
NewSPos76.x = NewPosX542;
bacamarte_helmet_shotgun_trans.transform.position = NewSPos76;
float NewPosX642 = 4.2f + (offsetY);
Vector3 NewSPos77 = bacamarte_helmet_shotgun_trans.transform.position;
NewSPos77.y = NewPosX642;
bacamarte_helmet_shotgun_trans.transform.position = NewSPos77;
int NewPosX742 = 50 ;
Vector3 NewSPos78 = bacamarte_helmet_shotgun_trans.transform.position;
NewSPos78.z = NewPosX742;
bacamarte_helmet_shotgun_trans.transform.position = NewSPos78;
}
else if(UnitType == 1){
float NewPosX543 = -11.7f + (ix*2.3f);
Vector3 NewSPos79 = bacamarte_trans.transform.position;
NewSPos79.x = NewPosX543;
bacamarte_trans.transform.position = NewSPos79;
float NewPosX643 = 4.03f + (offsetY);
Vector3 NewSPos80 = bacamarte_trans.transform.position;
NewSPos80.y = NewPosX643;
bacamarte_trans.transform.position = NewSPos80;
int NewPosX743 = 50 ;
Vector3 NewSPos81 = bacamarte_trans.transform.position;
NewSPos81.z = NewPosX743;
bacamarte_trans.transform.position = NewSPos81;
}
else if(UnitType == 2){
// UnitType 2 mirrors UnitTypes 14 and 15 in all three coordinates. Its confirm branch, unlike
// theirs, changes no cap.
float NewPosX544 = -11.7f + (ix*2.25f);
Vector3 NewSPos82 = longbow_trans.transform.position;
NewSPos82.x = NewPosX544;
longbow_trans.transform.position = NewSPos82;
float NewPosX644 = 4.66f + (offsetY);
Vector3 NewSPos83 = longbow_trans.transform.position;
NewSPos83.y = NewPosX644;
longbow_trans.transform.position = NewSPos83;
int NewPosX744 = 50 ;
Vector3 NewSPos84 = longbow_trans.transform.position;
NewSPos84.z = NewPosX744;
longbow_trans.transform.position = NewSPos84;
}
else if(UnitType == 3){
// UnitType 3 shares the 4.11 y base with UnitType 18 and the x formula with UnitTypes 16 to 19.
float NewPosX545 = -11.5f + (ix*2.22f);
Vector3 NewSPos85 = knight_trans.transform.position;
NewSPos85.x = NewPosX545;
knight_trans.transform.position = NewSPos85;
float NewPosX645 = 4.11f + (offsetY);
Vector3 NewSPos86 = knight_trans.transform.position;
NewSPos86.y = NewPosX645;
knight_trans.transform.position = NewSPos86;
int NewPosX745 = 50 ;
Vector3 NewSPos87 = knight_trans.transform.position;
NewSPos87.z = NewPosX745;
knight_trans.transform.position = NewSPos87;
}
else if(UnitType == 4){
// UnitType 4 uses step 2.26 where its horned and helmeted variants use 2.22. Its confirm branch
// repeats 2.26, so preview and spawn still agree.
float NewPosX546 = -12.2f + (ix*2.26f);
Vector3 NewSPos88 = bolas_trans.transform.position;
NewSPos88.x = NewPosX546;
bolas_trans.transform.position = NewSPos88;
float NewPosX646 = 5.28f + (offsetY);
Vector3 NewSPos89 = bolas_trans.transform.position;
NewSPos89.y = NewPosX646;
bolas_trans.transform.position = NewSPos89;
int NewPosX746 = 50 ;
Vector3 NewSPos90 = bolas_trans.transform.position;
NewSPos90.z = NewPosX746;
bolas_trans.transform.position = NewSPos90;
}
else if(UnitType == 5){
float NewPosX547 = -11.2f + (ix*2.26f);
Vector3 NewSPos91 = arqueiro_trans.transform.position;
NewSPos91.x = NewPosX547;
arqueiro_trans.transform.position = NewSPos91;
float NewPosX647 = 4.65f + (offsetY);
Vector3 NewSPos92 = arqueiro_trans.transform.position;
NewSPos92.y = NewPosX647;
arqueiro_trans.transform.position = NewSPos92;
int NewPosX747 = 50 ;
Vector3 NewSPos93 = arqueiro_trans.transform.position;
NewSPos93.z = NewPosX747;
arqueiro_trans.transform.position = NewSPos93;
}
else if(UnitType == 6){
float NewPosX548 = -11.2f + (ix*2.26f);
Vector3 NewSPos94 = machado_trans.transform.position;
NewSPos94.x = NewPosX548;
machado_trans.transform.position = NewSPos94;
float NewPosX648 = 4.19f + (offsetY);
Vector3 NewSPos95 = machado_trans.transform.position;
NewSPos95.y = NewPosX648;
machado_trans.transform.position = NewSPos95;
int NewPosX748 = 50 ;
Vector3 NewSPos96 = machado_trans.transform.position;
NewSPos96.z = NewPosX748;
machado_trans.transform.position = NewSPos96;
}
else if(UnitType == 7){
// The bomb marker sits at y 3.6 + offsetY. The bomb confirm steps do not recompute y; they read
// the marker's current x and y back, so whatever this hover wrote is where the bomb appears.
float NewPosX549 = -11.7f + (ix*2.26f);
Vector3 NewSPos97 = bomb_trans.transform.position;
NewSPos97.x = NewPosX549;
bomb_trans.transform.position = NewSPos97;
float NewPosX649 = 3.6f + (offsetY);
Vector3 NewSPos98 = bomb_trans.transform.position;
NewSPos98.y = NewPosX649;
bomb_trans.transform.position = NewSPos98;
int NewPosX749 = 50 ;
Vector3 NewSPos99 = bomb_trans.transform.position;
NewSPos99.z = NewPosX749;
bomb_trans.transform.position = NewSPos99;
}
else if(UnitType == 0){
// For UnitType 0 the marker is hand_obj. Its confirm step in this branch spawns superBomb at the
// position read back from hand_obj.
float NewPosX550 = -11.7f + (ix*2.26f);
Vector3 NewSPos100 = hand_obj.transform.position;
NewSPos100.x = NewPosX550;
hand_obj.transform.position = NewSPos100;
float NewPosX650 = 4.2f + (offsetY);
Vector3 NewSPos101 = hand_obj.transform.position;
NewSPos101.y = NewPosX650;
hand_obj.transform.position = NewSPos101;
int NewPosX750 = 50 ;
Vector3 NewSPos102 = hand_obj.transform.position;
NewSPos102.z = NewPosX750;
hand_obj.transform.position = NewSPos102;
}
else if(UnitType == 8){
float NewPosX551 = -11.7f + (ix*2.26f);
Vector3 NewSPos103 = rock_trans.transform.position;
NewSPos103.x = NewPosX551;
rock_trans.transform.position = NewSPos103;
// The rock marker's y is fixed at 4.7465, with no offsetY added. Because the rock confirm step
// copies this y, the rock's height does not follow offsetY.
float NewPosX651 = 4.7465f ;
Vector3 NewSPos104 = rock_trans.transform.position;
NewSPos104.y = NewPosX651;
rock_trans.transform.position = NewSPos104;
int NewPosX751 = 50 ;
Vector3 NewSPos105 = rock_trans.transform.position;
NewSPos105.z = NewPosX751;
rock_trans.transform.position = NewSPos105;
}
else if(UnitType == 9){
// GAME_LEVEL 19 to 24 inclusive selects the special water marker, with y base 2.3; every other
// level uses water_trans, with y base 3.9. For example, level 18 takes the else branch and level
// 24 takes this one.
if(GAME_LEVEL > 18 && GAME_LEVEL <= 24){
// Water x comes from a fixed table rather than from a base plus a step. Example: ix 5 gives -0.20,
// and ix 9 gives 8.6. For an ix outside 0 to 9 no x is written, so the marker keeps its previous x
// while y and z below are still set.
if(ix == 0){
float NewPosX552 = -11.4f ;
Vector3 NewSPos106 = water_trans_special.transform.position;
NewSPos106.x = NewPosX552;
water_trans_special.transform.position = NewSPos106;
}
else
if(ix == 1){
float NewPosX552 = -9.2f ;
Vector3 NewSPos107 = water_trans_special.transform.position;
NewSPos107.x = NewPosX552;
water_trans_special.transform.position = NewSPos107;
}
else
if(ix == 2){
float NewPosX552 = -6.9f ;
Vector3 NewSPos108 = water_trans_special.transform.position;
NewSPos108.x = NewPosX552;
water_trans_special.transform.position = NewSPos108;
}
else
if(ix == 3){
float NewPosX552 = -4.7f ;
Vector3 NewSPos109 = water_trans_special.transform.position;
NewSPos109.x = NewPosX552;
water_trans_special.transform.position = NewSPos109;
}
else
if(ix == 4){
float NewPosX552 = -2.5f ;
Vector3 NewSPos110 = water_trans_special.transform.position;
NewSPos110.x = NewPosX552;
water_trans_special.transform.position = NewSPos110;
}
else
if(ix == 5){
float NewPosX552 = -0.20f ;
Vector3 NewSPos111 = water_trans_special.transform.position;
NewSPos111.x = NewPosX552;
water_trans_special.transform.position = NewSPos111;
}
else
if(ix == 6){
float NewPosX552 = 2.0f ;
Vector3 NewSPos112 = water_trans_special.transform.position;
NewSPos112.x = NewPosX552;
water_trans_special.transform.position = NewSPos112;
}
else
if(ix == 7){
float NewPosX552 = 4.2f ;
Vector3 NewSPos113 = water_trans_special.transform.position;
NewSPos113.x = NewPosX552;
water_trans_special.transform.position = NewSPos113;
}
else
if(ix == 8){
float NewPosX552 = 6.4f ;
Vector3 NewSPos114 = water_trans_special.transform.position;
NewSPos114.x = NewPosX552;
water_trans_special.transform.position = NewSPos114;
}
else
if(ix == 9){
float NewPosX552 = 8.6f ;
Vector3 NewSPos115 = water_trans_special.transform.position;
NewSPos115.x = NewPosX552;
water_trans_special.transform.position = NewSPos115;
}
// The y and z lines run for every ix, after the table has or has not set x. With offsetY 0 the
// special marker sits at y 2.3.
float NewPosX553 = 2.3f + (offsetY);
Vector3 NewSPos116 = water_trans_special.transform.position;
NewSPos116.y = NewPosX553;
water_trans_special.transform.position = NewSPos116;
int NewPosX753 = 50 ;
Vector3 NewSPos117 = water_trans_special.transform.position;
NewSPos117.z = NewPosX753;
water_trans_special.transform.position = NewSPos117;
}
else{
// The table here holds the same ten x values as the special branch; only the transform and the y
// base 3.9 differ.
if(ix == 0){
float NewPosX554 = -11.4f ;
Vector3 NewSPos118 = water_trans.transform.position;
NewSPos118.x = NewPosX554;
water_trans.transform.position = NewSPos118;
}
else
if(ix == 1){
float NewPosX554 = -9.2f ;
Vector3 NewSPos119 = water_trans.transform.position;
NewSPos119.x = NewPosX554;
water_trans.transform.position = NewSPos119;
}
else
if(ix == 2){
float NewPosX554 = -6.9f ;
Vector3 NewSPos120 = water_trans.transform.position;
NewSPos120.x = NewPosX554;
water_trans.transform.position = NewSPos120;
}
else
if(ix == 3){
float NewPosX554 = -4.7f ;
Vector3 NewSPos121 = water_trans.transform.position;
NewSPos121.x = NewPosX554;
water_trans.transform.position = NewSPos121;
}
else
if(ix == 4){
float NewPosX554 = -2.5f ;
Vector3 NewSPos122 = water_trans.transform.position;
NewSPos122.x = NewPosX554;
water_trans.transform.position = NewSPos122;
}
else
if(ix == 5){
float NewPosX554 = -0.20f ;
Vector3 NewSPos123 = water_trans.transform.position;
NewSPos123.x = NewPosX554;
water_trans.transform.position = NewSPos123;
}
else
if(ix == 6){
float NewPosX554 = 2.0f ;
Vector3 NewSPos124 = water_trans.transform.position;
NewSPos124.x = NewPosX554;
water_trans.transform.position = NewSPos124;
}
else
if(ix == 7){
float NewPosX554 = 4.2f ;
Vector3 NewSPos125 = water_trans.transform.position;
NewSPos125.x = NewPosX554;
water_trans.transform.position = NewSPos125;
}
else
if(ix == 8){
float NewPosX554 = 6.4f ;
Vector3 NewSPos126 = water_trans.transform.position;
NewSPos126.x = NewPosX554;
water_trans.transform.position = NewSPos126;
}
else
if(ix == 9){
float NewPosX554 = 8.6f ;
Vector3 NewSPos127 = water_trans.transform.position;
NewSPos127.x = NewPosX554;
water_trans.transform.position = NewSPos127;
}
// The normal water marker's y is 3.9 + offsetY. With offsetY 0.5 it sits at y 4.4. The water
// confirm step later reads this value back.
float NewPosX555 = 3.9f + (offsetY);
Vector3 NewSPos128 = water_trans.transform.position;
NewSPos128.y = NewPosX555;
water_trans.transform.position = NewSPos128;
int NewPosX755 = 50 ;
Vector3 NewSPos129 = water_trans.transform.position;
NewSPos129.z = NewPosX755;
water_trans.transform.position = NewSPos129;
}
}
else if(UnitType == 10){
// The UnitType 10 marker gets x and y but no z. It keeps whatever z it already had, and the
// confirm step copies its whole position, z included, to the spawned shadow.
float NewPosX556 = -11.7f + (ix*2.26f);
Vector3 NewSPos130 = TornoTrans.transform.position;
NewSPos130.x = NewPosX556;
TornoTrans.transform.position = NewSPos130;
float NewPosX656 = 3.9f + (offsetY);
Vector3 NewSPos131 = TornoTrans.transform.position;
NewSPos131.y = NewPosX656;
TornoTrans.transform.position = NewSPos131;
}
				} else if (placing_unit == 2) {
					// Every unit branch leaves this 1 in place, and so does the rock branch. The
					// bomb, superBomb, water and UnitType 10 branches write 0 back before
					// returning.
					ActiveHumans1[ix] = 1;
					clicked_button = 0;
					// With placing_unit at -1, a later call matches neither 1 nor 2. Such a call
					// does nothing here until other code sets placing_unit again.
					placing_unit = -1;
					// Unit confirm order: park the marker, play the sound, spawn at the origin,
					// set x, send Add_PositionY and Add_PositionX, then set y and z. x, y and z repeat
					// the hover formulas, so the unit lands where the preview was.
					if(UnitType == 25){
// Parks the marker at x 100 and y 40. That x lies far outside the row's hover range, which tops
// out near 9.14 at ix 9. z stays at the 50 from hover.
int NewPosX1057 = 100 ;
Vector3 NewSPos132 = machado_shield_trans.transform.position;
NewSPos132.x = NewPosX1057;
machado_shield_trans.transform.position = NewSPos132;
int NewPosX1157 = 40 ;
Vector3 NewSPos133 = machado_shield_trans.transform.position;
NewSPos133.y = NewPosX1157;
machado_shield_trans.transform.position = NewSPos133;
audio2.SendMessage("PlaySnd" , audio_done);
// The clone starts at the origin with no rotation, and its x, y and z are then set one by one.
// That is why Add_PositionY and Add_PositionX run while y and z are still 0.
value = UnityEngine.Object.Instantiate(this.machado_shield, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1657 = -11.2f + (ix*2.26f);
Vector3 NewSPos134 = value.transform.position;
NewSPos134.x = NewPosX1657;
value.transform.position = NewSPos134;
// GameObject.SendMessage looks up the method by its string name on every component of the clone
// and calls it right away. Renaming a receiving method breaks this only at run time. With the
// default options, a missing receiver produces an error.
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
// ResetSingleButton must run before UnitType is cleared so that it receives the type just placed.
// Swapping these two lines would pass 0 instead.
ResetSingleButton ( UnitType );
// The branches form one else-if chain, so setting UnitType to 0 here does not enter the UnitType 0
// branch further down. The next call also finds placing_unit at -1, so no path reacts to this 0
// yet.
UnitType = 0;
// Because SendMessage runs its receivers synchronously, these y and z writes come after the
// handlers. If a handler moved the transform, these lines overwrite its y and z.
float NewPosX1257 = 4.19f + (offsetY);
Vector3 NewSPos135 = value.transform.position;
NewSPos135.y = NewPosX1257;
value.transform.position = NewSPos135;
int NewPosX1357 = 50 ;
Vector3 NewSPos136 = value.transform.position;
NewSPos136.z = NewPosX1357;
value.transform.position = NewSPos136;
}
else if(UnitType == 26){
int NewPosX1058 = 100 ;
Vector3 NewSPos137 = machado_hammer_trans.transform.position;
NewSPos137.x = NewPosX1058;
machado_hammer_trans.transform.position = NewSPos137;
int NewPosX1158 = 40 ;
Vector3 NewSPos138 = machado_hammer_trans.transform.position;
NewSPos138.y = NewPosX1158;
machado_hammer_trans.transform.position = NewSPos138;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.machado_hammer, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1658 = -11.2f + (ix*2.26f);
Vector3 NewSPos139 = value.transform.position;
NewSPos139.x = NewPosX1658;
value.transform.position = NewSPos139;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1258 = 4.19f + (offsetY);
Vector3 NewSPos140 = value.transform.position;
NewSPos140.y = NewPosX1258;
value.transform.position = NewSPos140;
int NewPosX1358 = 50 ;
Vector3 NewSPos141 = value.transform.position;
NewSPos141.z = NewPosX1358;
value.transform.position = NewSPos141;
}
else if(UnitType == 27){
int NewPosX1059 = 100 ;
Vector3 NewSPos142 = machado_hammer_shield_trans.transform.position;
NewSPos142.x = NewPosX1059;
machado_hammer_shield_trans.transform.position = NewSPos142;
int NewPosX1159 = 40 ;
Vector3 NewSPos143 = machado_hammer_shield_trans.transform.position;
NewSPos143.y = NewPosX1159;
machado_hammer_shield_trans.transform.position = NewSPos143;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.machado_hammer_shield, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1659 = -11.2f + (ix*2.26f);
Vector3 NewSPos144 = value.transform.position;
NewSPos144.x = NewPosX1659;
value.transform.position = NewSPos144;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1259 = 4.19f + (offsetY);
Vector3 NewSPos145 = value.transform.position;
NewSPos145.y = NewPosX1259;
value.transform.position = NewSPos145;
int NewPosX1359 = 50 ;
Vector3 NewSPos146 = value.transform.position;
NewSPos146.z = NewPosX1359;
value.transform.position = NewSPos146;
}
else if(UnitType == 28){
int NewPosX1060 = 100 ;
Vector3 NewSPos147 = machado_helmet_shield_trans.transform.position;
NewSPos147.x = NewPosX1060;
machado_helmet_shield_trans.transform.position = NewSPos147;
int NewPosX1160 = 40 ;
Vector3 NewSPos148 = machado_helmet_shield_trans.transform.position;
NewSPos148.y = NewPosX1160;
machado_helmet_shield_trans.transform.position = NewSPos148;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.machado_helmet_shield, new Vector3(), Quaternion.identity) as GameObject;
// UnitType 28 repeats its hover numbers: -11.4 + ix * 2.22 and 4.05 + offsetY. At ix 0 that gives
// -11.4.
float NewPosX1660 = -11.4f + (ix*2.22f);
Vector3 NewSPos149 = value.transform.position;
NewSPos149.x = NewPosX1660;
value.transform.position = NewSPos149;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1260 = 4.05f + (offsetY);
Vector3 NewSPos150 = value.transform.position;
NewSPos150.y = NewPosX1260;
value.transform.position = NewSPos150;
int NewPosX1360 = 50 ;
Vector3 NewSPos151 = value.transform.position;
NewSPos151.z = NewPosX1360;
value.transform.position = NewSPos151;
}
else if(UnitType == 23){
int NewPosX1061 = 100 ;
Vector3 NewSPos152 = arqueiro_golden_trans.transform.position;
NewSPos152.x = NewPosX1061;
arqueiro_golden_trans.transform.position = NewSPos152;
int NewPosX1161 = 40 ;
Vector3 NewSPos153 = arqueiro_golden_trans.transform.position;
NewSPos153.y = NewPosX1161;
arqueiro_golden_trans.transform.position = NewSPos153;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.arqueiro_golden, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1661 = -11.2f + (ix*2.26f);
Vector3 NewSPos154 = value.transform.position;
NewSPos154.x = NewPosX1661;
value.transform.position = NewSPos154;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1261 = 4.65f + (offsetY);
Vector3 NewSPos155 = value.transform.position;
NewSPos155.y = NewPosX1261;
value.transform.position = NewSPos155;
int NewPosX1361 = 50 ;
Vector3 NewSPos156 = value.transform.position;
NewSPos156.z = NewPosX1361;
value.transform.position = NewSPos156;
// Only UnitTypes 23, 24 and 5 lower currentArcherCap, by 1 per placement. Placing one at a cap of
// 3 leaves 2.
int archerTemp = currentArcherCap ;
int num38 = archerTemp-1;
currentArcherCap=num38;
}
else if(UnitType == 24){
int NewPosX1062 = 100 ;
Vector3 NewSPos157 = arqueiro_golden_helmet_trans.transform.position;
NewSPos157.x = NewPosX1062;
arqueiro_golden_helmet_trans.transform.position = NewSPos157;
int NewPosX1162 = 40 ;
Vector3 NewSPos158 = arqueiro_golden_helmet_trans.transform.position;
NewSPos158.y = NewPosX1162;
arqueiro_golden_helmet_trans.transform.position = NewSPos158;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.arqueiro_golden_helmet, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1662 = -11.2f + (ix*2.26f);
Vector3 NewSPos159 = value.transform.position;
NewSPos159.x = NewPosX1662;
value.transform.position = NewSPos159;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1262 = 4.65f + (offsetY);
Vector3 NewSPos160 = value.transform.position;
NewSPos160.y = NewPosX1262;
value.transform.position = NewSPos160;
int NewPosX1362 = 50 ;
Vector3 NewSPos161 = value.transform.position;
NewSPos161.z = NewPosX1362;
value.transform.position = NewSPos161;
int archerTemp = currentArcherCap ;
int num39 = archerTemp-1;
currentArcherCap=num39;
}
else if(UnitType == 16){
int NewPosX1063 = 100 ;
Vector3 NewSPos162 = knight_axe_trans.transform.position;
NewSPos162.x = NewPosX1063;
knight_axe_trans.transform.position = NewSPos162;
int NewPosX1163 = 40 ;
Vector3 NewSPos163 = knight_axe_trans.transform.position;
NewSPos163.y = NewPosX1163;
knight_axe_trans.transform.position = NewSPos163;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.knight_axe, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1663 = -11.5f + (ix*2.22f);
Vector3 NewSPos164 = value.transform.position;
NewSPos164.x = NewPosX1663;
value.transform.position = NewSPos164;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1263 = 4f + (offsetY);
Vector3 NewSPos165 = value.transform.position;
NewSPos165.y = NewPosX1263;
value.transform.position = NewSPos165;
int NewPosX1363 = 50 ;
Vector3 NewSPos166 = value.transform.position;
NewSPos166.z = NewPosX1363;
value.transform.position = NewSPos166;
}
else if(UnitType == 17){
int NewPosX1064 = 100 ;
Vector3 NewSPos167 = knight_golden_axe_trans.transform.position;
NewSPos167.x = NewPosX1064;
knight_golden_axe_trans.transform.position = NewSPos167;
int NewPosX1164 = 40 ;
Vector3 NewSPos168 = knight_golden_axe_trans.transform.position;
NewSPos168.y = NewPosX1164;
knight_golden_axe_trans.transform.position = NewSPos168;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.knight_golden_axe, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1664 = -11.5f + (ix*2.22f);
Vector3 NewSPos169 = value.transform.position;
NewSPos169.x = NewPosX1664;
value.transform.position = NewSPos169;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1264 = 4f + (offsetY);
Vector3 NewSPos170 = value.transform.position;
NewSPos170.y = NewPosX1264;
value.transform.position = NewSPos170;
int NewPosX1364 = 50 ;
Vector3 NewSPos171 = value.transform.position;
NewSPos171.z = NewPosX1364;
value.transform.position = NewSPos171;
}
else if(UnitType == 18){
int NewPosX1065 = 100 ;
Vector3 NewSPos172 = knight_golden_sword_trans.transform.position;
NewSPos172.x = NewPosX1065;
knight_golden_sword_trans.transform.position = NewSPos172;
int NewPosX1165 = 40 ;
Vector3 NewSPos173 = knight_golden_sword_trans.transform.position;
NewSPos173.y = NewPosX1165;
knight_golden_sword_trans.transform.position = NewSPos173;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.knight_golden_sword, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1665 = -11.5f + (ix*2.22f);
Vector3 NewSPos174 = value.transform.position;
NewSPos174.x = NewPosX1665;
value.transform.position = NewSPos174;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1265 = 4.11f + (offsetY);
Vector3 NewSPos175 = value.transform.position;
NewSPos175.y = NewPosX1265;
value.transform.position = NewSPos175;
int NewPosX1365 = 50 ;
Vector3 NewSPos176 = value.transform.position;
NewSPos176.z = NewPosX1365;
value.transform.position = NewSPos176;
}
else if(UnitType == 19){
int NewPosX1066 = 100 ;
Vector3 NewSPos177 = knight_golden_hammer_trans.transform.position;
NewSPos177.x = NewPosX1066;
knight_golden_hammer_trans.transform.position = NewSPos177;
int NewPosX1166 = 40 ;
Vector3 NewSPos178 = knight_golden_hammer_trans.transform.position;
NewSPos178.y = NewPosX1166;
knight_golden_hammer_trans.transform.position = NewSPos178;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.knight_golden_hammer, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1666 = -11.5f + (ix*2.22f);
Vector3 NewSPos179 = value.transform.position;
NewSPos179.x = NewPosX1666;
value.transform.position = NewSPos179;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1266 = 4f + (offsetY);
Vector3 NewSPos180 = value.transform.position;
NewSPos180.y = NewPosX1266;
value.transform.position = NewSPos180;
int NewPosX1366 = 50 ;
Vector3 NewSPos181 = value.transform.position;
NewSPos181.z = NewPosX1366;
value.transform.position = NewSPos181;
}
else if(UnitType == 14){
int NewPosX1067 = 100 ;
Vector3 NewSPos182 = longbow_chainmail_trans.transform.position;
NewSPos182.x = NewPosX1067;
longbow_chainmail_trans.transform.position = NewSPos182;
// UnitTypes 14, 15, 2, 11, 12, 13 and 1 park their marker at y 40.03, while the other branches use
// 40. x is 100 in every branch.
float NewPosX1167 = 40.03f ;
Vector3 NewSPos183 = longbow_chainmail_trans.transform.position;
NewSPos183.y = NewPosX1167;
longbow_chainmail_trans.transform.position = NewSPos183;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.longbow_chainmail, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1667 = -11.7f + (ix*2.25f);
Vector3 NewSPos184 = value.transform.position;
NewSPos184.x = NewPosX1667;
value.transform.position = NewSPos184;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1267 = 4.66f + (offsetY);
Vector3 NewSPos185 = value.transform.position;
NewSPos185.y = NewPosX1267;
value.transform.position = NewSPos185;
int NewPosX1367 = 50 ;
Vector3 NewSPos186 = value.transform.position;
NewSPos186.z = NewPosX1367;
value.transform.position = NewSPos186;
}
else if(UnitType == 15){
int NewPosX1068 = 100 ;
Vector3 NewSPos187 = longbow_chainmailfull_trans.transform.position;
NewSPos187.x = NewPosX1068;
longbow_chainmailfull_trans.transform.position = NewSPos187;
float NewPosX1168 = 40.03f ;
Vector3 NewSPos188 = longbow_chainmailfull_trans.transform.position;
NewSPos188.y = NewPosX1168;
longbow_chainmailfull_trans.transform.position = NewSPos188;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.longbow_chainmailfull, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1668 = -11.7f + (ix*2.25f);
Vector3 NewSPos189 = value.transform.position;
NewSPos189.x = NewPosX1668;
value.transform.position = NewSPos189;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1268 = 4.66f + (offsetY);
Vector3 NewSPos190 = value.transform.position;
NewSPos190.y = NewPosX1268;
value.transform.position = NewSPos190;
int NewPosX1368 = 50 ;
Vector3 NewSPos191 = value.transform.position;
NewSPos191.z = NewPosX1368;
value.transform.position = NewSPos191;
}
else if(UnitType == 20){
int NewPosX1069 = 100 ;
Vector3 NewSPos192 = bolas_horns_trans.transform.position;
NewSPos192.x = NewPosX1069;
bolas_horns_trans.transform.position = NewSPos192;
int NewPosX1169 = 40 ;
Vector3 NewSPos193 = bolas_horns_trans.transform.position;
NewSPos193.y = NewPosX1169;
bolas_horns_trans.transform.position = NewSPos193;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.gajo_das_bolas_horns, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1669 = -12.2f + (ix*2.22f);
Vector3 NewSPos194 = value.transform.position;
NewSPos194.x = NewPosX1669;
value.transform.position = NewSPos194;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1269 = 5.28f + (offsetY);
Vector3 NewSPos195 = value.transform.position;
NewSPos195.y = NewPosX1269;
value.transform.position = NewSPos195;
int NewPosX1369 = 50 ;
Vector3 NewSPos196 = value.transform.position;
NewSPos196.z = NewPosX1369;
value.transform.position = NewSPos196;
// UnitTypes 20, 21, 22 and 4 lower currentBolasCap by 1 each. No other branch in this method
// touches that cap.
int bolasTemp = currentBolasCap ;
int num40 = bolasTemp-1;
currentBolasCap=num40;
}
else if(UnitType == 21){
int NewPosX1070 = 100 ;
Vector3 NewSPos197 = bolas_helmet_trans.transform.position;
NewSPos197.x = NewPosX1070;
bolas_helmet_trans.transform.position = NewSPos197;
int NewPosX1170 = 40 ;
Vector3 NewSPos198 = bolas_helmet_trans.transform.position;
NewSPos198.y = NewPosX1170;
bolas_helmet_trans.transform.position = NewSPos198;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.gajo_das_bolas_helmet, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1670 = -12.2f + (ix*2.22f);
Vector3 NewSPos199 = value.transform.position;
NewSPos199.x = NewPosX1670;
value.transform.position = NewSPos199;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1270 = 5.28f + (offsetY);
Vector3 NewSPos200 = value.transform.position;
NewSPos200.y = NewPosX1270;
value.transform.position = NewSPos200;
int NewPosX1370 = 50 ;
Vector3 NewSPos201 = value.transform.position;
NewSPos201.z = NewPosX1370;
value.transform.position = NewSPos201;
int bolasTemp = currentBolasCap ;
int num41 = bolasTemp-1;
currentBolasCap=num41;
}
else if(UnitType == 22){
int NewPosX1071 = 100 ;
Vector3 NewSPos202 = bolas_helmet_horns_trans.transform.position;
NewSPos202.x = NewPosX1071;
bolas_helmet_horns_trans.transform.position = NewSPos202;
int NewPosX1171 = 40 ;
Vector3 NewSPos203 = bolas_helmet_horns_trans.transform.position;
NewSPos203.y = NewPosX1171;
bolas_helmet_horns_trans.transform.position = NewSPos203;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.gajo_das_bolas_helmet_horns, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1671 = -12.2f + (ix*2.22f);
Vector3 NewSPos204 = value.transform.position;
NewSPos204.x = NewPosX1671;
value.transform.position = NewSPos204;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1271 = 5.28f + (offsetY);
Vector3 NewSPos205 = value.transform.position;
NewSPos205.y = NewPosX1271;
value.transform.position = NewSPos205;
int NewPosX1371 = 50 ;
Vector3 NewSPos206 = value.transform.position;
NewSPos206.z = NewPosX1371;
value.transform.position = NewSPos206;
int bolasTemp = currentBolasCap ;
int num42 = bolasTemp-1;
currentBolasCap=num42;
}
else if(UnitType == 13){
int NewPosX1072 = 100 ;
Vector3 NewSPos207 = bacamarte_helmet_shotgun_trans.transform.position;
NewSPos207.x = NewPosX1072;
bacamarte_helmet_shotgun_trans.transform.position = NewSPos207;
float NewPosX1172 = 40.03f ;
Vector3 NewSPos208 = bacamarte_helmet_shotgun_trans.transform.position;
NewSPos208.y = NewPosX1172;
bacamarte_helmet_shotgun_trans.transform.position = NewSPos208;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.humano_shotgun_helmet_bacamarte, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1672 = -11.7f + (ix*2.3f);
Vector3 NewSPos209 = value.transform.position;
NewSPos209.x = NewPosX1672;
value.transform.position = NewSPos209;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1272 = 4.2f + (offsetY);
Vector3 NewSPos210 = value.transform.position;
NewSPos210.y = NewPosX1272;
value.transform.position = NewSPos210;
int NewPosX1372 = 50 ;
Vector3 NewSPos211 = value.transform.position;
NewSPos211.z = NewPosX1372;
value.transform.position = NewSPos211;
// UnitTypes 13, 12, 11 and 1 share currentShotgunCap. Placing any of the four lowers it by 1.
int shotgunTemp = currentShotgunCap ;
int num43 = shotgunTemp-1;
currentShotgunCap=num43;
}
else if(UnitType == 12){
int NewPosX1073 = 100 ;
Vector3 NewSPos212 = bacamarte_helmet_trans.transform.position;
NewSPos212.x = NewPosX1073;
bacamarte_helmet_trans.transform.position = NewSPos212;
float NewPosX1173 = 40.03f ;
Vector3 NewSPos213 = bacamarte_helmet_trans.transform.position;
NewSPos213.y = NewPosX1173;
bacamarte_helmet_trans.transform.position = NewSPos213;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.humano_helmet_bacamarte, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1673 = -11.7f + (ix*2.3f);
Vector3 NewSPos214 = value.transform.position;
NewSPos214.x = NewPosX1673;
value.transform.position = NewSPos214;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1273 = 4.03f + (offsetY);
Vector3 NewSPos215 = value.transform.position;
NewSPos215.y = NewPosX1273;
value.transform.position = NewSPos215;
int NewPosX1373 = 50 ;
Vector3 NewSPos216 = value.transform.position;
NewSPos216.z = NewPosX1373;
value.transform.position = NewSPos216;
int shotgunTemp = currentShotgunCap ;
int num44 = shotgunTemp-1;
currentShotgunCap=num44;
}
else if(UnitType == 11){
int NewPosX1074 = 100 ;
Vector3 NewSPos217 = bacamarte_shotgun_trans.transform.position;
NewSPos217.x = NewPosX1074;
bacamarte_shotgun_trans.transform.position = NewSPos217;
float NewPosX1174 = 40.03f ;
Vector3 NewSPos218 = bacamarte_shotgun_trans.transform.position;
NewSPos218.y = NewPosX1174;
bacamarte_shotgun_trans.transform.position = NewSPos218;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.humano_shotgun_bacamarte, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1674 = -11.7f + (ix*2.3f);
Vector3 NewSPos219 = value.transform.position;
NewSPos219.x = NewPosX1674;
value.transform.position = NewSPos219;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1274 = 4.03f + (offsetY);
Vector3 NewSPos220 = value.transform.position;
NewSPos220.y = NewPosX1274;
value.transform.position = NewSPos220;
int NewPosX1374 = 50 ;
Vector3 NewSPos221 = value.transform.position;
NewSPos221.z = NewPosX1374;
value.transform.position = NewSPos221;
int shotgunTemp = currentShotgunCap ;
int num45 = shotgunTemp-1;
currentShotgunCap=num45;
}
else if(UnitType == 1){
int NewPosX1075 = 100 ;
Vector3 NewSPos222 = bacamarte_trans.transform.position;
NewSPos222.x = NewPosX1075;
bacamarte_trans.transform.position = NewSPos222;
float NewPosX1175 = 40.03f ;
Vector3 NewSPos223 = bacamarte_trans.transform.position;
NewSPos223.y = NewPosX1175;
bacamarte_trans.transform.position = NewSPos223;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.humano_bacamarte, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1675 = -11.7f + (ix*2.3f);
Vector3 NewSPos224 = value.transform.position;
NewSPos224.x = NewPosX1675;
value.transform.position = NewSPos224;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1275 = 4.03f + (offsetY);
Vector3 NewSPos225 = value.transform.position;
NewSPos225.y = NewPosX1275;
value.transform.position = NewSPos225;
int NewPosX1375 = 50 ;
Vector3 NewSPos226 = value.transform.position;
NewSPos226.z = NewPosX1375;
value.transform.position = NewSPos226;
int shotgunTemp = currentShotgunCap ;
int num46 = shotgunTemp-1;
currentShotgunCap=num46;
}
else if(UnitType == 2){
int NewPosX1076 = 100 ;
Vector3 NewSPos227 = longbow_trans.transform.position;
NewSPos227.x = NewPosX1076;
longbow_trans.transform.position = NewSPos227;
float NewPosX1176 = 40.03f ;
Vector3 NewSPos228 = longbow_trans.transform.position;
NewSPos228.y = NewPosX1176;
longbow_trans.transform.position = NewSPos228;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.longbow, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1676 = -11.7f + (ix*2.25f);
Vector3 NewSPos229 = value.transform.position;
NewSPos229.x = NewPosX1676;
value.transform.position = NewSPos229;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1276 = 4.66f + (offsetY);
Vector3 NewSPos230 = value.transform.position;
NewSPos230.y = NewPosX1276;
value.transform.position = NewSPos230;
int NewPosX1376 = 50 ;
Vector3 NewSPos231 = value.transform.position;
NewSPos231.z = NewPosX1376;
value.transform.position = NewSPos231;
}
else if(UnitType == 3){
int NewPosX1077 = 100 ;
Vector3 NewSPos232 = knight_trans.transform.position;
NewSPos232.x = NewPosX1077;
knight_trans.transform.position = NewSPos232;
int NewPosX1177 = 40 ;
Vector3 NewSPos233 = knight_trans.transform.position;
NewSPos233.y = NewPosX1177;
knight_trans.transform.position = NewSPos233;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.knight, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1677 = -11.5f + (ix*2.22f);
Vector3 NewSPos234 = value.transform.position;
NewSPos234.x = NewPosX1677;
value.transform.position = NewSPos234;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1277 = 4.11f + (offsetY);
Vector3 NewSPos235 = value.transform.position;
NewSPos235.y = NewPosX1277;
value.transform.position = NewSPos235;
int NewPosX1377 = 50 ;
Vector3 NewSPos236 = value.transform.position;
NewSPos236.z = NewPosX1377;
value.transform.position = NewSPos236;
}
else if(UnitType == 4){
int NewPosX1078 = 100 ;
Vector3 NewSPos237 = bolas_trans.transform.position;
NewSPos237.x = NewPosX1078;
bolas_trans.transform.position = NewSPos237;
int NewPosX1178 = 40 ;
Vector3 NewSPos238 = bolas_trans.transform.position;
NewSPos238.y = NewPosX1178;
bolas_trans.transform.position = NewSPos238;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.gajo_das_bolas, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1678 = -12.2f + (ix*2.26f);
Vector3 NewSPos239 = value.transform.position;
NewSPos239.x = NewPosX1678;
value.transform.position = NewSPos239;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1278 = 5.28f + (offsetY);
Vector3 NewSPos240 = value.transform.position;
NewSPos240.y = NewPosX1278;
value.transform.position = NewSPos240;
int NewPosX1378 = 50 ;
Vector3 NewSPos241 = value.transform.position;
NewSPos241.z = NewPosX1378;
value.transform.position = NewSPos241;
int bolasTemp = currentBolasCap ;
int num47 = bolasTemp-1;
currentBolasCap=num47;
}
else if(UnitType == 5){
int NewPosX1079 = 100 ;
Vector3 NewSPos242 = arqueiro_trans.transform.position;
NewSPos242.x = NewPosX1079;
arqueiro_trans.transform.position = NewSPos242;
int NewPosX1179 = 40 ;
Vector3 NewSPos243 = arqueiro_trans.transform.position;
NewSPos243.y = NewPosX1179;
arqueiro_trans.transform.position = NewSPos243;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.arqueiro, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1679 = -11.2f + (ix*2.26f);
Vector3 NewSPos244 = value.transform.position;
NewSPos244.x = NewPosX1679;
value.transform.position = NewSPos244;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1279 = 4.65f + (offsetY);
Vector3 NewSPos245 = value.transform.position;
NewSPos245.y = NewPosX1279;
value.transform.position = NewSPos245;
int NewPosX1379 = 50 ;
Vector3 NewSPos246 = value.transform.position;
NewSPos246.z = NewPosX1379;
value.transform.position = NewSPos246;
int archerTemp = currentArcherCap ;
int num48 = archerTemp-1;
currentArcherCap=num48;
}
else if(UnitType == 6){
int NewPosX1080 = 100 ;
Vector3 NewSPos247 = machado_trans.transform.position;
NewSPos247.x = NewPosX1080;
machado_trans.transform.position = NewSPos247;
int NewPosX1180 = 40 ;
Vector3 NewSPos248 = machado_trans.transform.position;
NewSPos248.y = NewPosX1180;
machado_trans.transform.position = NewSPos248;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.machado, new Vector3(), Quaternion.identity) as GameObject;
float NewPosX1680 = -11.2f + (ix*2.26f);
Vector3 NewSPos249 = value.transform.position;
NewSPos249.x = NewPosX1680;
value.transform.position = NewSPos249;
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
ResetSingleButton ( UnitType );
UnitType = 0;
float NewPosX1280 = 4.19f + (offsetY);
Vector3 NewSPos250 = value.transform.position;
NewSPos250.y = NewPosX1280;
value.transform.position = NewSPos250;
int NewPosX1380 = 50 ;
Vector3 NewSPos251 = value.transform.position;
NewSPos251.z = NewPosX1380;
value.transform.position = NewSPos251;
}
else if(UnitType == 7){
// Reads the marker's x and y before parking it, because parking overwrites exactly those two
// values. Without the saved copy the bomb would spawn at x 100, y 40.
Vector3 NewxPos25 = bomb_trans.transform.position;
float savedX = NewxPos25.x;
Vector3 NewyPos25 = bomb_trans.transform.position;
float savedY = NewyPos25.y;
int NewPosX1081 = 100 ;
Vector3 NewSPos252 = bomb_trans.transform.position;
NewSPos252.x = NewPosX1081;
bomb_trans.transform.position = NewSPos252;
int NewPosX1181 = 40 ;
Vector3 NewSPos253 = bomb_trans.transform.position;
NewSPos253.y = NewPosX1181;
bomb_trans.transform.position = NewSPos253;
audio2.SendMessage("PlaySnd" , audio_done);
// The bomb takes the saved marker y unchanged. The hover already set that y to 3.6 + offsetY, so
// with offsetY 0.5 the bomb lands at 4.1. The occupied-slot bomb path below adds offsetY on top of
// its saved y.
value = UnityEngine.Object.Instantiate(this.bomb, new Vector3(), Quaternion.identity) as GameObject;
float NewxPos2 = savedX;
Vector3 NewxPos3 = value.transform.position;
float NewPosX1681 = NewxPos2;
NewxPos3.x = NewPosX1681;
value.transform.position = NewxPos3;
float NewyPosY = savedY;
Vector3 NewYPos = value.transform.position;
float NewPosX1281 = NewyPosY ;
NewYPos.y = NewPosX1281;
value.transform.position = NewYPos;
// Bombs sit at z 19, and this holds in both bomb paths. Units and markers use z 50.
int NewPosX1381 = 19 ;
Vector3 NewSPos254 = value.transform.position;
NewSPos254.z = NewPosX1381;
value.transform.position = NewSPos254;
// Bombs are told their slot through SetArray and SetPosition instead of the Add_PositionY and
// Add_PositionX messages that units and the rock receive.
value.SendMessage("SetArray" , 1);
value.SendMessage("SetPosition" , ix);
// Writes 0 back over the 1 set when the confirm began, so a bomb leaves the slot free for a later
// unit.
ActiveHumans1[ix] = 0;
// Each bomb costs 300. The deduction comes after the spawn and the messages.
TotalCash=TotalCash - 300 ;
ResetSingleButton ( UnitType );
UnitType = 0;
}
else if(UnitType == 0){
// UnitType 0 on a free slot spawns superBomb at the point where hand_obj was hovering. It follows
// the same save, park and spawn order as the bomb.
Vector3 NewxPos26 = hand_obj.transform.position;
float savedX = NewxPos26.x;
Vector3 NewyPos26 = hand_obj.transform.position;
float savedY = NewyPos26.y;
int NewPosX1082 = 100 ;
Vector3 NewSPos255 = hand_obj.transform.position;
NewSPos255.x = NewPosX1082;
hand_obj.transform.position = NewSPos255;
int NewPosX1182 = 40 ;
Vector3 NewSPos256 = hand_obj.transform.position;
NewSPos256.y = NewPosX1182;
hand_obj.transform.position = NewSPos256;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.superBomb, new Vector3(), Quaternion.identity) as GameObject;
float NewxPos4 = savedX;
Vector3 NewxPos5 = value.transform.position;
float NewPosX1682 = NewxPos4;
NewxPos5.x = NewPosX1682;
value.transform.position = NewxPos5;
float NewyPos1 = savedY;
Vector3 NewyPos2 = value.transform.position;
float NewPosX1282 = NewyPos1;
NewyPos2.y = NewPosX1282;
value.transform.position = NewyPos2;
// The super bomb uses z 28.44328 and otherwise gets the same SetArray and SetPosition messages,
// the same flag reset and the same 300 cost as the bomb.
float NewPosX1382 = 28.44328f ;
Vector3 NewSPos257 = value.transform.position;
NewSPos257.z = NewPosX1382;
value.transform.position = NewSPos257;
value.SendMessage("SetArray" , 1);
value.SendMessage("SetPosition" , ix);
ActiveHumans1[ix] = 0;
TotalCash=TotalCash - 300 ;
ResetSingleButton ( UnitType );
UnitType = 0;
}
else if(UnitType == 8){
// Saves the rock marker's x and y before parking it. The spawned rock therefore lands at the hover
// x and at the fixed y 4.7465.
Vector3 NewxPos27 = rock_trans.transform.position;
float savedX = NewxPos27.x;
Vector3 NewyPos27 = rock_trans.transform.position;
float savedY = NewyPos27.y;
int NewPosX1083 = 100 ;
Vector3 NewSPos258 = rock_trans.transform.position;
NewSPos258.x = NewPosX1083;
rock_trans.transform.position = NewSPos258;
int NewPosX1183 = 40 ;
Vector3 NewSPos259 = rock_trans.transform.position;
NewSPos259.y = NewPosX1183;
rock_trans.transform.position = NewSPos259;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.the_rock, new Vector3(), Quaternion.identity) as GameObject;
float NewxPos6 = savedX;
Vector3 NewxPos7 = value.transform.position;
float NewPosX1683 = NewxPos6;
NewxPos7.x = NewPosX1683;
value.transform.position = NewxPos7;
float NewyPos3 = savedY;
Vector3 NewyPos4 = value.transform.position;
float NewPosX1283 = NewyPos3;
NewyPos4.y = NewPosX1283;
value.transform.position = NewyPos4;
// Rotation is written as Euler angles, x 90 and then y 180, with each axis read back and written
// separately. The water tiles and the UnitType 10 shadow use the same two steps.
int NewPosX1383 = 90 ;
Vector3 NewSPos260 = value.transform.eulerAngles;
NewSPos260.x = NewPosX1383;
value.transform.eulerAngles = NewSPos260;
int NewPosX1484 = 180 ;
Vector3 NewSPos261 = value.transform.eulerAngles;
NewSPos261.y = NewPosX1484;
value.transform.eulerAngles = NewSPos261;
// Unlike the bombs, the rock receives the unit messages and leaves ActiveHumans1[ix] at 1, so the
// slot stays taken.
value.SendMessage("Add_PositionY" , 1);
value.SendMessage("Add_PositionX" , ix);
// The rock's z of 51 is set after the messages, so any handler that moved z is overwritten.
int NewPosX1584 = 51 ;
Vector3 NewSPos262 = value.transform.position;
NewSPos262.z = NewPosX1584;
value.transform.position = NewSPos262;
// A rock costs 200. Units placed in this method cost nothing here.
TotalCash=TotalCash - 200 ;
ResetSingleButton ( UnitType );
UnitType = 0;
}
else if(UnitType == 9){
// The outer guard already requires waterBoolean1[ix] to be 0, so this test always passes when
// reached.
if (waterBoolean1[ix] == 0){
if(GAME_LEVEL > 18 && GAME_LEVEL <= 24){
// The special water path saves the marker's x and y first and parks the marker only after the tile
// is built. The normal path parks it first; either order works because the values are saved
// beforehand.
Vector3 NewxPos28 = water_trans_special.transform.position;
float waterRemove = NewxPos28.x;
Vector3 NewyPos28 = water_trans_special.transform.position;
float waterRemoveY = NewyPos28.y;
audio2.SendMessage("PlaySnd" , audio_done);
WaterPlaced=1;
// The tile clone is kept in waterTiles1[ix], so later code can reach it by slot. WaterPlaced is
// set to 1 in both water paths.
waterTiles1[ix] = UnityEngine.Object.Instantiate(this.waterFull_special, new Vector3() , Quaternion.identity) as GameObject;
float NewxPos5 = waterRemove;
// The tile sits 1.4 left of the marker. Example: the special marker at ix 5 has x -0.20, so the
// tile goes to -1.6.
float WaterX = NewxPos5- 1.4f;
Vector3 NewPGrid = waterTiles1 [ix].transform.position;
float NewPosX1585 = WaterX;
NewPGrid.x = NewPosX1585;
waterTiles1 [ix].transform.position = NewPGrid;
float NewyPos5 = waterRemoveY;
// The saved y already contains offsetY from the hover, and offsetY is added again here along with
// 1.45. With offsetY 0 the special tile lands at 2.3 + 1.45 = 3.75. With offsetY 0.5 it lands at
// 2.8 + 0.5 + 1.45 = 4.75.
float waterY = NewyPos5+offsetY + 1.45f ;
Vector3 NewPGrid1 = waterTiles1 [ix].transform.position;
float NewPosX1685 = waterY;
NewPGrid1.y = NewPosX1685;
waterTiles1 [ix].transform.position = NewPGrid1;
int NewPosX1785 = 90 ;
Vector3 NewSPos263 = waterTiles1 [ix].transform.eulerAngles;
NewSPos263.x = NewPosX1785;
waterTiles1 [ix].transform.eulerAngles = NewSPos263;
int NewPosX1885 = 180 ;
Vector3 NewSPos264 = waterTiles1 [ix].transform.eulerAngles;
NewSPos264.y = NewPosX1885;
waterTiles1 [ix].transform.eulerAngles = NewSPos264;
// Special tiles sit at z 62, while the normal tiles below use z 100.
int NewPosX1985 = 62 ;
Vector3 NewPGrid2 = waterTiles1 [ix].transform.position;
float NewPosX2085 = NewPosX1985;
NewPGrid2.z = NewPosX2085;
waterTiles1 [ix].transform.position = NewPGrid2;
int NewPosX2185 = 100 ;
Vector3 NewSPos265 = water_trans_special.transform.position;
NewSPos265.x = NewPosX2185;
water_trans_special.transform.position = NewSPos265;
int NewPosX2285 = 40 ;
Vector3 NewSPos266 = water_trans_special.transform.position;
NewSPos266.y = NewPosX2285;
water_trans_special.transform.position = NewSPos266;
}else{
Vector3 NewxPos29 = water_trans.transform.position;
float waterRemove1 = NewxPos29.x;
Vector3 NewyPos29 = water_trans.transform.position;
float waterRemoveY1 = NewyPos29.y;
int NewPosX2385 = 100 ;
Vector3 NewSPos267 = water_trans.transform.position;
NewSPos267.x = NewPosX2385;
water_trans.transform.position = NewSPos267;
int NewPosX2485 = 40 ;
Vector3 NewSPos268 = water_trans.transform.position;
NewSPos268.y = NewPosX2485;
water_trans.transform.position = NewSPos268;
audio2.SendMessage("PlaySnd" , audio_done);
WaterPlaced=1;
// The normal path mirrors the special one with waterFull and water_trans. With offsetY 0 its tile
// y is 3.9 + 1.45 = 5.35.
waterTiles1[ix] = UnityEngine.Object.Instantiate(this.waterFull, new Vector3() , Quaternion.identity) as GameObject;
float NewxPos6 = waterRemove1;
float WaterX1 = NewxPos6- 1.4f;
Vector3 NewPGrid3 = waterTiles1 [ix].transform.position;
float NewPosX2585 = WaterX1;
NewPGrid3.x = NewPosX2585;
waterTiles1 [ix].transform.position = NewPGrid3;
float NewyPos6 = waterRemoveY1;
float waterY1 = NewyPos6+offsetY + 1.45f ;
Vector3 NewPGrid4 = waterTiles1 [ix].transform.position;
float NewPosX2685 = waterY1;
NewPGrid4.y = NewPosX2685;
waterTiles1 [ix].transform.position = NewPGrid4;
int NewPosX2785 = 90 ;
Vector3 NewSPos269 = waterTiles1 [ix].transform.eulerAngles;
NewSPos269.x = NewPosX2785;
waterTiles1 [ix].transform.eulerAngles = NewSPos269;
int NewPosX2885 = 180 ;
Vector3 NewSPos270 = waterTiles1 [ix].transform.eulerAngles;
NewSPos270.y = NewPosX2885;
waterTiles1 [ix].transform.eulerAngles = NewSPos270;
int NewPosX2985 = 100 ;
Vector3 NewPGrid5 = waterTiles1 [ix].transform.position;
float NewPosX3085 = NewPosX2985;
NewPGrid5.z = NewPosX3085;
waterTiles1 [ix].transform.position = NewPGrid5;
}
// The water flag is set before RebuildWaterTiles runs, so the rebuild sees this slot as water.
// From then on, calls for this ix skip the free-slot branch.
waterBoolean1[ix] = 1;
RebuildWaterTiles ();
// Water does not count as a unit, so the 1 set at the start of the confirm is cleared again.
ActiveHumans1[ix] = 0;
ResetSingleButton ( UnitType );
UnitType = 0;
}
}
else if(UnitType == 10){
// The shadow copies the whole marker position, including the z that the hover left untouched, and
// only then is the marker parked.
value = UnityEngine.Object.Instantiate(this.TornoShadow, new Vector3(), Quaternion.identity) as GameObject;
value.transform.position = TornoTrans.transform.position;
int NewPosX3185 = 90 ;
Vector3 NewSPos271 = value.transform.eulerAngles;
NewSPos271.x = NewPosX3185;
value.transform.eulerAngles = NewSPos271;
int NewPosX3285 = 180 ;
Vector3 NewSPos272 = value.transform.eulerAngles;
NewSPos272.y = NewPosX3285;
value.transform.eulerAngles = NewSPos272;
int NewPosX3385 = 100 ;
Vector3 NewSPos273 = TornoTrans.transform.position;
NewSPos273.x = NewPosX3385;
TornoTrans.transform.position = NewSPos273;
int NewPosX3485 = 40 ;
Vector3 NewSPos274 = TornoTrans.transform.position;
NewSPos274.y = NewPosX3485;
TornoTrans.transform.position = NewSPos274;
// offsetValue receives 3.9f, the same base the hover used for this marker's y. UseUnit receives 1.
value.SendMessage("offsetValue" , 3.9f);
value.SendMessage("UseUnit" , 1);
// Like the bombs and water, this object leaves the slot free again.
ActiveHumans1[ix] = 0;
audio2.SendMessage("PlaySnd" , audio_done);
ResetSingleButton ( UnitType );
UnitType = 0;
// The 200 is charged after UnitType is cleared; the cost does not depend on UnitType, so this
// order has no effect on it.
TotalCash=TotalCash - 200 ;
}
}
		} else if (UnitType == 7) {
			if (placing_unit == 1) {
// Sets x and y only. z keeps whatever the bomb marker last had, which is 50 if a free-slot hover
// ran earlier.
float NewPosX1686 = -11.7f + (ix*2.26f);
Vector3 NewSPos275 = bomb_trans.transform.position;
NewSPos275.x = NewPosX1686;
bomb_trans.transform.position = NewSPos275;
float NewPosX1786 = 3.6f + (offsetY);
Vector3 NewSPos276 = bomb_trans.transform.position;
NewSPos276.y = NewPosX1786;
bomb_trans.transform.position = NewSPos276;
} else if (placing_unit == 2) {
// This confirm does not touch ActiveHumans1. It still ends placement the same way the free-slot
// confirm does.
clicked_button = 0;
placing_unit = -1;
Vector3 NewxPos30 = bomb_trans.transform.position;
float savedX = NewxPos30.x;
// Both coordinates are read before the marker is parked at 100 and 40 below.
float savedY = (bomb_trans.transform.position.y);
int NewPosX3585 = 100 ;
Vector3 NewSPos277 = bomb_trans.transform.position;
NewSPos277.x = NewPosX3585;
bomb_trans.transform.position = NewSPos277;
int NewPosX3685 = 40 ;
Vector3 NewSPos278 = bomb_trans.transform.position;
NewSPos278.y = NewPosX3685;
bomb_trans.transform.position = NewSPos278;
audio2.SendMessage("PlaySnd" , audio_done);
value = UnityEngine.Object.Instantiate(this.bomb, new Vector3(), Quaternion.identity) as GameObject;
float NewxPos7 = savedX;
Vector3 NewxPos8 = value.transform.position;
float NewPosX1587 = NewxPos7;
NewxPos8.x = NewPosX1587;
value.transform.position = NewxPos8;
float NewyPos7 = savedY;
// Here offsetY is added to a saved y that already includes it from the hover. With offsetY 0.5, a
// hover y of 4.1 spawns the bomb at 4.6, which is 0.5 higher than a bomb dropped on a free slot.
float NewyPosY1 = NewyPos7+offsetY ;
Vector3 NewYPos1 = value.transform.position;
float NewPosX1687 = NewyPosY1;
NewYPos1.y = NewPosX1687;
value.transform.position = NewYPos1;
int NewPosX1787 = 19 ;
Vector3 NewSPos279 = value.transform.position;
NewSPos279.z = NewPosX1787;
value.transform.position = NewSPos279;
value.SendMessage("SetArray" , 1);
value.SendMessage("SetPosition" , ix);
// The slot keeps its flag, so a unit standing there still holds it.
TotalCash=TotalCash - 300 ;
// As in every confirm branch, the button is reset with the current type before UnitType is
// cleared.
ResetSingleButton ( UnitType );
UnitType = 0;
}
} else if (UnitType == 0) {
if (placing_unit == 1) {
int NewPosX1188 = 100 ;
Vector3 NewSPos280 = hand_obj.transform.position;
NewSPos280.x = NewPosX1188;
hand_obj.transform.position = NewSPos280;
int NewPosX1288 = 40 ;
Vector3 NewSPos281 = hand_obj.transform.position;
NewSPos281.y = NewPosX1288;
hand_obj.transform.position = NewSPos281;
} else if (placing_unit == 2) {
// A click here spawns nothing and puts placing_unit back to 1. Placement stays active, and the
// next hover over a free slot shows the marker again.
placing_unit = 1;
}
}
	}
    }
