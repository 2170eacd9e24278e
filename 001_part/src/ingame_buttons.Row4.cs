/*
 * Handles pointer input for the fourth board row. SLineY4 takes a column index and, depending on
 * placing_unit, either moves the preview object for the selected UnitType over that cell or
 * commits the placement. A commit parks the preview far to the side, spawns the matching prefab at
 * the cell, and tells it its row and column through SendMessage. It then clears the selection with
 * ResetSingleButton and UnitType = 0. The method shares state with the rest of the class:
 * ActiveHumans4 and waterBoolean4 decide which cells take units, some placements charge TotalCash
 * or lower the archer, bolas and shotgun counters, and water records its tile in waterTiles4
 * before RebuildWaterTiles runs. Bombs, the rock and water take their final spot from wherever the
 * preview was last moved, so the hover call matters as much as the click.
 */
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour {
	
	/// <summary>
	/// Single entry point for row 4, with ix as the zero-based column. placing_unit picks the mode:
	/// 1 moves a preview, 2 places, and any other value, such as the -1 written after a placement,
	/// does nothing on any path. UnitType selects which preview and which prefab are used. Units
	/// need a cell that is free and dry. The bomb (7) and the hand (0) also have handling for cells
	/// that fail that test.
	/// </summary>
	public virtual void SLineY4 (int ix, int iy) {
		// A cell accepts a new unit only when no unit is recorded there and it holds no water.
		// Both arrays are indexed by ix without a range check, so ix must be a valid column for
		// them, or the lookup throws IndexOutOfRangeException.
		if (ActiveHumans4[ix] == 0 && waterBoolean4[ix] == 0) {
				// Hover mode: every branch below only moves an existing preview object, and
				// nothing is spawned or charged. Column x follows base + ix * step, and row y is a
				// per-type base plus offsetY4, which shifts the whole row up or down together.
				if (placing_unit == 1) {
					if (UnitType==25) {
						// Each of the three assignments replaces one coordinate. A Transform
						// position is a struct and has to be written back whole. Together they put
						// the preview at x = -11.2 + ix * 2.26, y = -4.14 + offsetY4 and z = 20.
						// For ix = 3 that gives x = -11.2 + 6.78 = -4.42.
						machado_shield_trans.transform.position = new Vector3(-11.2f+ ix* 2.26f, machado_shield_trans.transform.position.y, machado_shield_trans.transform.position.z);
						machado_shield_trans.transform.position = new Vector3(machado_shield_trans.transform.position.x, -4.14f +offsetY4, machado_shield_trans.transform.position.z);
						machado_shield_trans.transform.position = new Vector3(machado_shield_trans.transform.position.x, machado_shield_trans.transform.position.y, 20);
					} else if (UnitType==26) {
						// Same layout as type 25 (x base -11.2, step 2.26, y -4.14), so the axe
						// variants 25, 26, 27 and 6 line up on one spot per column.
						machado_hammer_trans.transform.position = new Vector3(-11.2f+ ix* 2.26f, machado_hammer_trans.transform.position.y, machado_hammer_trans.transform.position.z);
						machado_hammer_trans.transform.position = new Vector3(machado_hammer_trans.transform.position.x, -4.14f +offsetY4, machado_hammer_trans.transform.position.z);
						machado_hammer_trans.transform.position = new Vector3(machado_hammer_trans.transform.position.x, machado_hammer_trans.transform.position.y, 20);
					} else if (UnitType==27) {
						machado_hammer_shield_trans.transform.position = new Vector3(-11.2f+ ix* 2.26f, machado_hammer_shield_trans.transform.position.y, machado_hammer_shield_trans.transform.position.z);
						machado_hammer_shield_trans.transform.position = new Vector3(machado_hammer_shield_trans.transform.position.x, -4.14f +offsetY4, machado_hammer_shield_trans.transform.position.z);
						machado_hammer_shield_trans.transform.position = new Vector3(machado_hammer_shield_trans.transform.position.x, machado_hammer_shield_trans.transform.position.y, 20);
					} else if (UnitType==28) {
						// Type 28 uses its own base and step: x = -11.4 + ix * 2.22 and y -4.34.
						// With ix = 9 its x is -11.4 + 19.98 = 8.58, against 9.14 for type 25 with
						// the 2.26 step, so the gap between families grows with the column.
						machado_helmet_shield_trans.transform.position = new Vector3(-11.4f+ ix* 2.22f, machado_helmet_shield_trans.transform.position.y, machado_helmet_shield_trans.transform.position.z);
						machado_helmet_shield_trans.transform.position = new Vector3(machado_helmet_shield_trans.transform.position.x, -4.34f +offsetY4, machado_helmet_shield_trans.transform.position.z);
						machado_helmet_shield_trans.transform.position = new Vector3(machado_helmet_shield_trans.transform.position.x, machado_helmet_shield_trans.transform.position.y, 20);
					}else if (UnitType==23) {
						// Archer previews (types 23, 24 and 5) share x = -11.2 + ix * 2.26 with
						// the axe group but sit higher, at y -3.7 + offsetY4.
						arqueiro_golden_trans.transform.position = new Vector3(-11.2f+ ix* 2.26f, arqueiro_golden_trans.transform.position.y, arqueiro_golden_trans.transform.position.z);
						arqueiro_golden_trans.transform.position = new Vector3(arqueiro_golden_trans.transform.position.x, -3.7f +offsetY4, arqueiro_golden_trans.transform.position.z);
						arqueiro_golden_trans.transform.position = new Vector3(arqueiro_golden_trans.transform.position.x, arqueiro_golden_trans.transform.position.y, 20);
					} else if (UnitType==24) {
						arqueiro_golden_helmet_trans.transform.position = new Vector3(-11.2f+ ix* 2.26f, arqueiro_golden_helmet_trans.transform.position.y, arqueiro_golden_helmet_trans.transform.position.z);
						arqueiro_golden_helmet_trans.transform.position = new Vector3(arqueiro_golden_helmet_trans.transform.position.x, -3.7f +offsetY4, arqueiro_golden_helmet_trans.transform.position.z);
						arqueiro_golden_helmet_trans.transform.position = new Vector3(arqueiro_golden_helmet_trans.transform.position.x, arqueiro_golden_helmet_trans.transform.position.y, 20);
					} else if (UnitType==16) {
						// Knight previews (16, 17, 19 and 3) use x = -11.5 + ix * 2.22 and y -4.26
						// + offsetY4. For ix = 0 the x is just the base, -11.5.
						knight_axe_trans.transform.position = new Vector3(-11.5f+ ix* 2.22f, knight_axe_trans.transform.position.y, knight_axe_trans.transform.position.z);
						knight_axe_trans.transform.position = new Vector3(knight_axe_trans.transform.position.x, -4.26f +offsetY4, knight_axe_trans.transform.position.z);
						knight_axe_trans.transform.position = new Vector3(knight_axe_trans.transform.position.x, knight_axe_trans.transform.position.y, 20);
					} else if (UnitType==17) {
						knight_golden_axe_trans.transform.position = new Vector3(-11.5f+ ix* 2.22f, knight_golden_axe_trans.transform.position.y, knight_golden_axe_trans.transform.position.z);
						knight_golden_axe_trans.transform.position = new Vector3(knight_golden_axe_trans.transform.position.x, -4.26f +offsetY4, knight_golden_axe_trans.transform.position.z);
						knight_golden_axe_trans.transform.position = new Vector3(knight_golden_axe_trans.transform.position.x, knight_golden_axe_trans.transform.position.y, 20);
					} else if (UnitType==18) {
						knight_golden_sword_trans.transform.position = new Vector3(-11.5f+ ix* 2.22f, knight_golden_sword_trans.transform.position.y, knight_golden_sword_trans.transform.position.z);
						// Only this knight variant uses -4.16 instead of -4.26 for its height. The
						// commit branch for type 18 repeats the same value, so the placed knight
						// matches its preview.
						knight_golden_sword_trans.transform.position = new Vector3(knight_golden_sword_trans.transform.position.x, -4.16f +offsetY4, knight_golden_sword_trans.transform.position.z);
						knight_golden_sword_trans.transform.position = new Vector3(knight_golden_sword_trans.transform.position.x, knight_golden_sword_trans.transform.position.y, 20);
					} else if (UnitType==19) {
						knight_golden_hammer_trans.transform.position = new Vector3(-11.5f+ ix* 2.22f, knight_golden_hammer_trans.transform.position.y, knight_golden_hammer_trans.transform.position.z);
						knight_golden_hammer_trans.transform.position = new Vector3(knight_golden_hammer_trans.transform.position.x, -4.26f +offsetY4, knight_golden_hammer_trans.transform.position.z);
						knight_golden_hammer_trans.transform.position = new Vector3(knight_golden_hammer_trans.transform.position.x, knight_golden_hammer_trans.transform.position.y, 20);
					} else if (UnitType==14) {
						// Longbow previews (14, 15 and 2) use x = -11.7 + ix * 2.25 and y -3.71 +
						// offsetY4.
						longbow_chainmail_trans.transform.position = new Vector3(-11.7f+ ix* 2.25f, longbow_chainmail_trans.transform.position.y, longbow_chainmail_trans.transform.position.z);
						longbow_chainmail_trans.transform.position = new Vector3(longbow_chainmail_trans.transform.position.x, -3.71f +offsetY4, longbow_chainmail_trans.transform.position.z);
						longbow_chainmail_trans.transform.position = new Vector3(longbow_chainmail_trans.transform.position.x, longbow_chainmail_trans.transform.position.y, 20);
					}else if (UnitType==15) {
						longbow_chainmailfull_trans.transform.position = new Vector3(-11.7f+ ix* 2.25f, longbow_chainmailfull_trans.transform.position.y, longbow_chainmailfull_trans.transform.position.z);
						longbow_chainmailfull_trans.transform.position = new Vector3(longbow_chainmailfull_trans.transform.position.x, -3.71f +offsetY4, longbow_chainmailfull_trans.transform.position.z);
						longbow_chainmailfull_trans.transform.position = new Vector3(longbow_chainmailfull_trans.transform.position.x, longbow_chainmailfull_trans.transform.position.y, 20);
					} else if (UnitType==20) {
						// Bolas variants 20 to 22 step by 2.22 from -12.2, while plain type 4
						// steps by 2.26 from the same base. At ix = 5 that gives -1.1 against
						// -0.9.
						bolas_horns_trans.transform.position = new Vector3(-12.2f+ ix* 2.22f, bolas_horns_trans.transform.position.y, bolas_horns_trans.transform.position.z);
						bolas_horns_trans.transform.position = new Vector3(bolas_horns_trans.transform.position.x, -3.08f +offsetY4, bolas_horns_trans.transform.position.z);
						bolas_horns_trans.transform.position = new Vector3(bolas_horns_trans.transform.position.x, bolas_horns_trans.transform.position.y, 20);
					} else if (UnitType==21) {
						bolas_helmet_trans.transform.position = new Vector3(-12.2f+ ix* 2.22f, bolas_helmet_trans.transform.position.y, bolas_helmet_trans.transform.position.z);
						bolas_helmet_trans.transform.position = new Vector3(bolas_helmet_trans.transform.position.x, -3.08f +offsetY4, bolas_helmet_trans.transform.position.z);
						bolas_helmet_trans.transform.position = new Vector3(bolas_helmet_trans.transform.position.x, bolas_helmet_trans.transform.position.y, 20);
					} else if (UnitType==22) {
						bolas_helmet_horns_trans.transform.position = new Vector3(-12.2f+ ix* 2.22f, bolas_helmet_horns_trans.transform.position.y, bolas_helmet_horns_trans.transform.position.z);
						bolas_helmet_horns_trans.transform.position = new Vector3(bolas_helmet_horns_trans.transform.position.x, -3.08f +offsetY4, bolas_helmet_horns_trans.transform.position.z);
						bolas_helmet_horns_trans.transform.position = new Vector3(bolas_helmet_horns_trans.transform.position.x, bolas_helmet_horns_trans.transform.position.y, 20);
					} else if (UnitType==11) {
						// Bacamarte previews (11, 12, 13 and 1) use the widest step, x = -11.7 +
						// ix * 2.3, and y -4.33 + offsetY4. Type 13 alone sits at -4.12.
						bacamarte_shotgun_trans.transform.position = new Vector3(-11.7f+ ix* 2.3f, bacamarte_shotgun_trans.transform.position.y, bacamarte_shotgun_trans.transform.position.z);
						bacamarte_shotgun_trans.transform.position = new Vector3(bacamarte_shotgun_trans.transform.position.x, -4.33f +offsetY4, bacamarte_shotgun_trans.transform.position.z);
						bacamarte_shotgun_trans.transform.position = new Vector3(bacamarte_shotgun_trans.transform.position.x, bacamarte_shotgun_trans.transform.position.y, 20);
					} else if (UnitType==12) {
						bacamarte_helmet_trans.transform.position = new Vector3(-11.7f+ ix* 2.3f, bacamarte_helmet_trans.transform.position.y, bacamarte_helmet_trans.transform.position.z);
						bacamarte_helmet_trans.transform.position = new Vector3(bacamarte_helmet_trans.transform.position.x, -4.33f +offsetY4, bacamarte_helmet_trans.transform.position.z);
						bacamarte_helmet_trans.transform.position = new Vector3(bacamarte_helmet_trans.transform.position.x, bacamarte_helmet_trans.transform.position.y, 20);
					} else if (UnitType==13) {
						bacamarte_helmet_shotgun_trans.transform.position = new Vector3(-11.7f+ ix* 2.3f, bacamarte_helmet_shotgun_trans.transform.position.y, bacamarte_helmet_shotgun_trans.transform.position.z);
						bacamarte_helmet_shotgun_trans.transform.position = new Vector3(bacamarte_helmet_shotgun_trans.transform.position.x, -4.12f +offsetY4, bacamarte_helmet_shotgun_trans.transform.position.z);
						bacamarte_helmet_shotgun_trans.transform.position = new Vector3(bacamarte_helmet_shotgun_trans.transform.position.x, bacamarte_helmet_shotgun_trans.transform.position.y, 20);
					} else if (UnitType==1) {
						bacamarte_trans.transform.position = new Vector3(-11.7f+ ix* 2.3f, bacamarte_trans.transform.position.y, bacamarte_trans.transform.position.z);
						bacamarte_trans.transform.position = new Vector3(bacamarte_trans.transform.position.x, -4.33f +offsetY4, bacamarte_trans.transform.position.z);
						bacamarte_trans.transform.position = new Vector3(bacamarte_trans.transform.position.x, bacamarte_trans.transform.position.y, 20);
					} else if (UnitType==2) {
						longbow_trans.transform.position = new Vector3(-11.7f+ ix* 2.25f, longbow_trans.transform.position.y, longbow_trans.transform.position.z);
						longbow_trans.transform.position = new Vector3(longbow_trans.transform.position.x, -3.71f +offsetY4, longbow_trans.transform.position.z);
						longbow_trans.transform.position = new Vector3(longbow_trans.transform.position.x, longbow_trans.transform.position.y, 20);
					} else if (UnitType==3) {
						knight_trans.transform.position = new Vector3(-11.5f+ ix* 2.22f, knight_trans.transform.position.y, knight_trans.transform.position.z);
						knight_trans.transform.position = new Vector3(knight_trans.transform.position.x, -4.26f +offsetY4, knight_trans.transform.position.z);
						knight_trans.transform.position = new Vector3(knight_trans.transform.position.x, knight_trans.transform.position.y, 20);
					} else if (UnitType==4) {
						bolas_trans.transform.position = new Vector3(-12.2f+ ix* 2.26f, bolas_trans.transform.position.y, bolas_trans.transform.position.z);
						bolas_trans.transform.position = new Vector3(bolas_trans.transform.position.x, -3.08f +offsetY4, bolas_trans.transform.position.z);
						bolas_trans.transform.position = new Vector3(bolas_trans.transform.position.x, bolas_trans.transform.position.y, 20);
					} else if (UnitType==5) {
						arqueiro_trans.transform.position = new Vector3(-11.2f+ ix* 2.26f, arqueiro_trans.transform.position.y, arqueiro_trans.transform.position.z);
						arqueiro_trans.transform.position = new Vector3(arqueiro_trans.transform.position.x, -3.7f +offsetY4, arqueiro_trans.transform.position.z);
						arqueiro_trans.transform.position = new Vector3(arqueiro_trans.transform.position.x, arqueiro_trans.transform.position.y, 20);
					} else if (UnitType==6) {
						machado_trans.transform.position = new Vector3(-11.2f+ ix* 2.26f, machado_trans.transform.position.y, machado_trans.transform.position.z);
						machado_trans.transform.position = new Vector3(machado_trans.transform.position.x, -4.14f +offsetY4, machado_trans.transform.position.z);
						machado_trans.transform.position = new Vector3(machado_trans.transform.position.x, machado_trans.transform.position.y, 20);
					} else if (UnitType==7) {
						// The bomb preview uses the generic grid (base -11.7, step 2.26) and y
						// -4.8 + offsetY4. Its z here is 20, while the same preview over a blocked
						// cell, further down, goes to z 10.
						bomb_trans.transform.position = new Vector3(-11.7f+ ix* 2.26f, bomb_trans.transform.position.y, bomb_trans.transform.position.z);
						bomb_trans.transform.position = new Vector3(bomb_trans.transform.position.x, -4.8f +offsetY4, bomb_trans.transform.position.z);
						bomb_trans.transform.position = new Vector3(bomb_trans.transform.position.x, bomb_trans.transform.position.y, 20);
					} else if (UnitType==0) {
						// Type 0 moves hand_obj, the preview for the superBomb spawned on click.
						// UnitType is reset to 0 after every placement, so once placing_unit is 1
						// again, a hover lands in this branch unless another type has been
						// selected.
						hand_obj.transform.position = new Vector3(-11.7f+ ix* 2.26f, hand_obj.transform.position.y, hand_obj.transform.position.z);
						hand_obj.transform.position = new Vector3(hand_obj.transform.position.x, -4.8f +offsetY4, hand_obj.transform.position.z);
						hand_obj.transform.position = new Vector3(hand_obj.transform.position.x, hand_obj.transform.position.y, 20);
					} else if (UnitType==8) {
						// The rock's x follows the generic grid, but its y is a fixed -3.307577
						// with no offsetY4 term. Changing offsetY4 therefore moves every other
						// row-4 preview but not this one.
						rock_trans.transform.position = new Vector3(-11.7f+ ix* 2.26f, rock_trans.transform.position.y, rock_trans.transform.position.z);
						rock_trans.transform.position = new Vector3(rock_trans.transform.position.x, -3.307577f, rock_trans.transform.position.z);  // took out "offsetY4" because we want it off the ground!
						rock_trans.transform.position = new Vector3(rock_trans.transform.position.x, rock_trans.transform.position.y, 20);
					} else if (UnitType==9) {
						// GAME_LEVEL 19 through 24 use water_trans_special, and every other level
						// uses water_trans. The commit branch tests the same range, so hover and
						// click pick the same water family as long as GAME_LEVEL does not change
						// between them.
						if (GAME_LEVEL >18 && GAME_LEVEL <=24) { // special boards with special water tiles!
							// Water x comes from a table rather than the base + ix * step rule.
							// Columns 0 to 9 map to -11.4, -9.2, -6.9 and so on up to 8.6, about
							// 2.2 apart. For an ix outside 0 to 9 no entry matches, so the preview
							// keeps its old x while y and z are still set.
							if (ix == 0) water_trans_special.transform.position = new Vector3(-11.4f, water_trans_special.transform.position.y, water_trans_special.transform.position.z);
							else if (ix == 1) water_trans_special.transform.position = new Vector3(-9.2f, water_trans_special.transform.position.y, water_trans_special.transform.position.z);
							else if (ix == 2) water_trans_special.transform.position = new Vector3(-6.9f, water_trans_special.transform.position.y, water_trans_special.transform.position.z);
							else if (ix == 3) water_trans_special.transform.position = new Vector3(-4.7f, water_trans_special.transform.position.y, water_trans_special.transform.position.z);
							else if (ix == 4) water_trans_special.transform.position = new Vector3(-2.5f, water_trans_special.transform.position.y, water_trans_special.transform.position.z);
							else if (ix == 5) water_trans_special.transform.position = new Vector3(-0.2f, water_trans_special.transform.position.y, water_trans_special.transform.position.z);
							else if (ix == 6) water_trans_special.transform.position = new Vector3(2f, water_trans_special.transform.position.y, water_trans_special.transform.position.z);
							else if (ix == 7) water_trans_special.transform.position = new Vector3(4.2f, water_trans_special.transform.position.y, water_trans_special.transform.position.z);
							else if (ix == 8) water_trans_special.transform.position = new Vector3(6.4f, water_trans_special.transform.position.y, water_trans_special.transform.position.z);
							else if (ix == 9) water_trans_special.transform.position = new Vector3(8.6f, water_trans_special.transform.position.y, water_trans_special.transform.position.z);
							
							// Special water previews sit lower than regular ones: y -6.2 +
							// offsetY4 instead of -4.5 + offsetY4. Both use z 20.
							water_trans_special.transform.position = new Vector3(water_trans_special.transform.position.x, -6.2f +offsetY4, water_trans_special.transform.position.z);
							water_trans_special.transform.position = new Vector3(water_trans_special.transform.position.x, water_trans_special.transform.position.y, 20);
						} else {					
							// Same ten-entry column table as the special water, applied to
							// water_trans.
							if (ix == 0) water_trans.transform.position = new Vector3(-11.4f, water_trans.transform.position.y, water_trans.transform.position.z);
							else if (ix == 1) water_trans.transform.position = new Vector3(-9.2f, water_trans.transform.position.y, water_trans.transform.position.z);
							else if (ix == 2) water_trans.transform.position = new Vector3(-6.9f, water_trans.transform.position.y, water_trans.transform.position.z);
							else if (ix == 3) water_trans.transform.position = new Vector3(-4.7f, water_trans.transform.position.y, water_trans.transform.position.z);
							else if (ix == 4) water_trans.transform.position = new Vector3(-2.5f, water_trans.transform.position.y, water_trans.transform.position.z);
							else if (ix == 5) water_trans.transform.position = new Vector3(-0.2f, water_trans.transform.position.y, water_trans.transform.position.z);
							else if (ix == 6) water_trans.transform.position = new Vector3(2f, water_trans.transform.position.y, water_trans.transform.position.z);
							else if (ix == 7) water_trans.transform.position = new Vector3(4.2f, water_trans.transform.position.y, water_trans.transform.position.z);
							else if (ix == 8) water_trans.transform.position = new Vector3(6.4f, water_trans.transform.position.y, water_trans.transform.position.z);
							else if (ix == 9) water_trans.transform.position = new Vector3(8.6f, water_trans.transform.position.y, water_trans.transform.position.z);
							
							// The regular water preview height is the one the commit branch reads
							// back as waterY, so the placed tile's height depends on this value
							// plus 2.45.
							water_trans.transform.position = new Vector3(water_trans.transform.position.x, -4.5f +offsetY4, water_trans.transform.position.z);
							water_trans.transform.position = new Vector3(water_trans.transform.position.x, water_trans.transform.position.y, 20);
						}
					} else if (UnitType==10) {
						// The tornado preview only gets x and y, and its z is left as it was,
						// unlike the other previews, which are set to 20.
						TornoTrans.transform.position = new Vector3(-11.7f+ ix* 2.26f, TornoTrans.transform.position.y, TornoTrans.transform.position.z);
						TornoTrans.transform.position = new Vector3(TornoTrans.transform.position.x, -4.5f +offsetY4, TornoTrans.transform.position.z);
					} 
				} else if (placing_unit == 2) {
					ActiveHumans4[ix]=1;
					clicked_button = 0;
					// With placing_unit at -1, later calls skip both the hover and the commit
					// branches until something else sets it to 1 or 2 again.
					placing_unit = -1;
					if (UnitType==25) {
						// The preview is parked at x 100, y 40, far outside the column range used
						// above, rather than destroyed. The same preview object can then be moved
						// again by the next hover.
						machado_shield_trans.transform.position = new Vector3(100, machado_shield_trans.transform.position.y, machado_shield_trans.transform.position.z);
						machado_shield_trans.transform.position = new Vector3(machado_shield_trans.transform.position.x, 40, machado_shield_trans.transform.position.z);
						// Asks the components on audio2 to run PlayOneShot with audio_done.
						// SendMessage finds the method by name at run time, so a missing receiver
						// shows up only when this line runs.
						audio2.SendMessage("PlayOneShot", audio_done);
						// The prefab is created at the origin and then moved. The x is set before
						// the row and column messages, and y and z only afterwards.
						GameObject machadoshieldclone = Instantiate(machado_shield, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
						machadoshieldclone.transform.position = new Vector3(-11.2f+ ix* 2.26f, machadoshieldclone.transform.position.y, machadoshieldclone.transform.position.z);
						// Every placed object gets its row (4) through Add_PositionY and learns
						// its column through Add_PositionX. Receivers on the prefab must accept
						// these messages or SendMessage will log an error.
						machadoshieldclone.SendMessage("Add_PositionY", 4);
						machadoshieldclone.SendMessage("Add_PositionX", ix);
						// ResetSingleButton receives the type being placed, so it has to run
						// before UnitType is cleared on the next line. Swapping the two would pass
						// 0, the super bomb's type, instead.
						ResetSingleButton(UnitType);
						UnitType = 0;
						// SendMessage calls its receivers at once, so while Add_PositionY and
						// Add_PositionX ran, the clone already had its column x but still y 0 and
						// z 0 from Instantiate. Only now does it get the same y and z as its
						// preview: -4.14 + offsetY4 and 20.
						machadoshieldclone.transform.position = new Vector3(machadoshieldclone.transform.position.x, -4.14f +offsetY4, machadoshieldclone.transform.position.z);
						machadoshieldclone.transform.position = new Vector3(machadoshieldclone.transform.position.x, machadoshieldclone.transform.position.y, 20);
					} else if (UnitType==26) {
						// Types 26, 27 and 28 repeat the commit sequence of type 25 with their own
						// preview and prefab: park, sound, spawn, x, messages, reset, then height
						// and depth. None of the axe units changes TotalCash or a cap counter
						// here.
						machado_hammer_trans.transform.position = new Vector3(100, machado_hammer_trans.transform.position.y, machado_hammer_trans.transform.position.z);
						machado_hammer_trans.transform.position = new Vector3(machado_hammer_trans.transform.position.x, 40, machado_hammer_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						// The hammer axe is placed exactly like the shield axe: x -11.2 + ix *
						// 2.26 and, below, y -4.14 + offsetY4.
						GameObject machadohammerclone = Instantiate(machado_hammer, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
						machadohammerclone.transform.position = new Vector3(-11.2f+ ix* 2.26f, machadohammerclone.transform.position.y, machadohammerclone.transform.position.z); 
						machadohammerclone.SendMessage("Add_PositionY", 4);
						machadohammerclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						machadohammerclone.transform.position = new Vector3(machadohammerclone.transform.position.x, -4.14f +offsetY4, machadohammerclone.transform.position.z);
						machadohammerclone.transform.position = new Vector3(machadohammerclone.transform.position.x, machadohammerclone.transform.position.y, 20);
					} else if (UnitType==27) {
						machado_hammer_shield_trans.transform.position = new Vector3(100, machado_hammer_shield_trans.transform.position.y, machado_hammer_shield_trans.transform.position.z);
						machado_hammer_shield_trans.transform.position = new Vector3(machado_hammer_shield_trans.transform.position.x, 40, machado_hammer_shield_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject machadohammershieldclone = Instantiate(machado_hammer_shield, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
						machadohammershieldclone.transform.position = new Vector3(-11.2f+ ix* 2.26f, machadohammershieldclone.transform.position.y, machadohammershieldclone.transform.position.z); 
						machadohammershieldclone.SendMessage("Add_PositionY", 4);
						machadohammershieldclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						machadohammershieldclone.transform.position = new Vector3(machadohammershieldclone.transform.position.x, -4.14f +offsetY4, machadohammershieldclone.transform.position.z);
						machadohammershieldclone.transform.position = new Vector3(machadohammershieldclone.transform.position.x, machadohammershieldclone.transform.position.y, 20);
					} else if (UnitType==28) {
						machado_helmet_shield_trans.transform.position = new Vector3(100, machado_helmet_shield_trans.transform.position.y, machado_helmet_shield_trans.transform.position.z);
						machado_helmet_shield_trans.transform.position = new Vector3(machado_helmet_shield_trans.transform.position.x, 40, machado_helmet_shield_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject machadohelmetshieldclone = Instantiate(machado_helmet_shield, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
						// x uses the same -11.4 + ix * 2.22 rule as the type 28 preview, so the
						// placed unit appears exactly where the hover showed it.
						machadohelmetshieldclone.transform.position = new Vector3(-11.4f+ ix* 2.22f, machadohelmetshieldclone.transform.position.y, machadohelmetshieldclone.transform.position.z); 
						machadohelmetshieldclone.SendMessage("Add_PositionY", 4);
						machadohelmetshieldclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						machadohelmetshieldclone.transform.position = new Vector3(machadohelmetshieldclone.transform.position.x, -4.34f +offsetY4, machadohelmetshieldclone.transform.position.z);
						machadohelmetshieldclone.transform.position = new Vector3(machadohelmetshieldclone.transform.position.x, machadohelmetshieldclone.transform.position.y, 20);
					} else if (UnitType==23) {
						arqueiro_golden_trans.transform.position = new Vector3(100, arqueiro_golden_trans.transform.position.y, arqueiro_golden_trans.transform.position.z);
						arqueiro_golden_trans.transform.position = new Vector3(arqueiro_golden_trans.transform.position.x, 40, arqueiro_golden_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						// The golden archer uses the archer grid, -11.2 + ix * 2.26 for x and -3.7
						// + offsetY4 for y, as its preview did.
						GameObject arqueirogoldenclone = Instantiate(arqueiro_golden, new Vector3 (0,0,0), Quaternion.identity) as GameObject;
						arqueirogoldenclone.transform.position = new Vector3(-11.2f+ ix* 2.26f, arqueirogoldenclone.transform.position.y, arqueirogoldenclone.transform.position.z); 
						arqueirogoldenclone.SendMessage("Add_PositionY", 4);
						arqueirogoldenclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						arqueirogoldenclone.transform.position = new Vector3(arqueirogoldenclone.transform.position.x, -3.7f +offsetY4, arqueirogoldenclone.transform.position.z);
						arqueirogoldenclone.transform.position = new Vector3(arqueirogoldenclone.transform.position.x, arqueirogoldenclone.transform.position.y, 20);
						// Each archer placed (types 23, 24 and 5) lowers currentArcherCap by one.
						currentArcherCap--;
					} else if (UnitType==24) {
						
						arqueiro_golden_helmet_trans.transform.position = new Vector3(100, arqueiro_golden_helmet_trans.transform.position.y, arqueiro_golden_helmet_trans.transform.position.z);
						arqueiro_golden_helmet_trans.transform.position = new Vector3(arqueiro_golden_helmet_trans.transform.position.x, 40, arqueiro_golden_helmet_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject arqueirogoldenhclone = Instantiate(arqueiro_golden_helmet, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
						arqueirogoldenhclone.transform.position = new Vector3(-11.2f+ ix* 2.26f, arqueirogoldenhclone.transform.position.y, arqueirogoldenhclone.transform.position.z); 
						arqueirogoldenhclone.SendMessage("Add_PositionY", 4);
						arqueirogoldenhclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						arqueirogoldenhclone.transform.position = new Vector3(arqueirogoldenhclone.transform.position.x, -3.7f +offsetY4, arqueirogoldenhclone.transform.position.z);
						arqueirogoldenhclone.transform.position = new Vector3(arqueirogoldenhclone.transform.position.x, arqueirogoldenhclone.transform.position.y, 20);
						currentArcherCap--;
					} else if (UnitType==16) {
						// Knight commits (16 to 19 and 3) follow the same sequence with the knight
						// grid x = -11.5 + ix * 2.22. They change no cap counter.
						knight_axe_trans.transform.position = new Vector3(100, knight_axe_trans.transform.position.y, knight_axe_trans.transform.position.z);
						knight_axe_trans.transform.position = new Vector3(knight_axe_trans.transform.position.x, 40, knight_axe_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject knightaxeclone = Instantiate(knight_axe, new Vector3 (0,0,0), Quaternion.identity) as GameObject;
						knightaxeclone.transform.position = new Vector3(-11.5f+ ix* 2.22f, knightaxeclone.transform.position.y, knightaxeclone.transform.position.z); 
						knightaxeclone.SendMessage("Add_PositionY", 4);
						knightaxeclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						knightaxeclone.transform.position = new Vector3(knightaxeclone.transform.position.x, -4.26f +offsetY4, knightaxeclone.transform.position.z);
						knightaxeclone.transform.position = new Vector3(knightaxeclone.transform.position.x, knightaxeclone.transform.position.y, 20);
					} else if (UnitType==17) {
						knight_golden_axe_trans.transform.position = new Vector3(100, knight_golden_axe_trans.transform.position.y, knight_golden_axe_trans.transform.position.z);
						knight_golden_axe_trans.transform.position = new Vector3(knight_golden_axe_trans.transform.position.x, 40, knight_golden_axe_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject knightgoldenaxeclone = Instantiate(knight_golden_axe, new Vector3 (0,0,0), Quaternion.identity) as GameObject;
						knightgoldenaxeclone.transform.position = new Vector3(-11.5f+ ix* 2.22f, knightgoldenaxeclone.transform.position.y, knightgoldenaxeclone.transform.position.z); 
						knightgoldenaxeclone.SendMessage("Add_PositionY", 4);
						knightgoldenaxeclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						knightgoldenaxeclone.transform.position = new Vector3(knightgoldenaxeclone.transform.position.x, -4.26f +offsetY4, knightgoldenaxeclone.transform.position.z);
						knightgoldenaxeclone.transform.position = new Vector3(knightgoldenaxeclone.transform.position.x, knightgoldenaxeclone.transform.position.y, 20);
					} else if (UnitType==18) {
						knight_golden_sword_trans.transform.position = new Vector3(100, knight_golden_sword_trans.transform.position.y, knight_golden_sword_trans.transform.position.z);
						knight_golden_sword_trans.transform.position = new Vector3(knight_golden_sword_trans.transform.position.x, 40, knight_golden_sword_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject knightgoldenswordclone = Instantiate(knight_golden_sword, new Vector3 (0,0,0), Quaternion.identity) as GameObject;
						knightgoldenswordclone.transform.position = new Vector3(-11.5f+ ix* 2.22f, knightgoldenswordclone.transform.position.y, knightgoldenswordclone.transform.position.z); 
						knightgoldenswordclone.SendMessage("Add_PositionY", 4);
						knightgoldenswordclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						// The golden-sword knight gets -4.16 + offsetY4, the height its preview
						// used, rather than the -4.26 of the other knights.
						knightgoldenswordclone.transform.position = new Vector3(knightgoldenswordclone.transform.position.x, -4.16f +offsetY4, knightgoldenswordclone.transform.position.z);
						knightgoldenswordclone.transform.position = new Vector3(knightgoldenswordclone.transform.position.x, knightgoldenswordclone.transform.position.y, 20);
					} else if (UnitType==19) {
						knight_golden_hammer_trans.transform.position = new Vector3(100, knight_golden_hammer_trans.transform.position.y, knight_golden_hammer_trans.transform.position.z);
						knight_golden_hammer_trans.transform.position = new Vector3(knight_golden_hammer_trans.transform.position.x, 40, knight_golden_hammer_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject knightgoldenhammerclone = Instantiate(knight_golden_hammer, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
						knightgoldenhammerclone.transform.position = new Vector3(-11.5f+ ix* 2.22f, knightgoldenhammerclone.transform.position.y, knightgoldenhammerclone.transform.position.z); 
						knightgoldenhammerclone.SendMessage("Add_PositionY", 4);
						knightgoldenhammerclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						knightgoldenhammerclone.transform.position = new Vector3(knightgoldenhammerclone.transform.position.x, -4.26f +offsetY4, knightgoldenhammerclone.transform.position.z);
						knightgoldenhammerclone.transform.position = new Vector3(knightgoldenhammerclone.transform.position.x, knightgoldenhammerclone.transform.position.y, 20);
					} else if (UnitType==14) {
						longbow_chainmail_trans.transform.position = new Vector3(100, longbow_chainmail_trans.transform.position.y, longbow_chainmail_trans.transform.position.z);
						// Longbow and bacamarte previews are parked at y 40.03 rather than 40. The
						// x is still 100, so the preview ends up off the grid either way.
						longbow_chainmail_trans.transform.position = new Vector3(longbow_chainmail_trans.transform.position.x, 40.03f, longbow_chainmail_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject longbowchainmailclone = Instantiate(longbow_chainmail, new Vector3 (0,0,0), Quaternion.identity) as GameObject;
						// Longbow clones use step 2.25 from -11.7, matching their preview. For ix
						// = 4 that is -11.7 + 9 = -2.7.
						longbowchainmailclone.transform.position = new Vector3(-11.7f+ ix* 2.25f, longbowchainmailclone.transform.position.y, longbowchainmailclone.transform.position.z); 
						longbowchainmailclone.SendMessage("Add_PositionY", 4);
						longbowchainmailclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						longbowchainmailclone.transform.position = new Vector3(longbowchainmailclone.transform.position.x, -3.71f +offsetY4, longbowchainmailclone.transform.position.z);
						longbowchainmailclone.transform.position = new Vector3(longbowchainmailclone.transform.position.x, longbowchainmailclone.transform.position.y, 20);
					} else if (UnitType==15) {
						longbow_chainmailfull_trans.transform.position = new Vector3(100, longbow_chainmailfull_trans.transform.position.y, longbow_chainmailfull_trans.transform.position.z);
						longbow_chainmailfull_trans.transform.position = new Vector3(longbow_chainmailfull_trans.transform.position.x, 40.03f, longbow_chainmailfull_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject longbowchainmailfullclone = Instantiate(longbow_chainmailfull, new Vector3 (0,0,0), Quaternion.identity) as GameObject;
						longbowchainmailfullclone.transform.position = new Vector3(-11.7f+ ix* 2.25f, longbowchainmailfullclone.transform.position.y, longbowchainmailfullclone.transform.position.z); 
						longbowchainmailfullclone.SendMessage("Add_PositionY", 4);
						longbowchainmailfullclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						longbowchainmailfullclone.transform.position = new Vector3(longbowchainmailfullclone.transform.position.x, -3.71f +offsetY4, longbowchainmailfullclone.transform.position.z);
						longbowchainmailfullclone.transform.position = new Vector3(longbowchainmailfullclone.transform.position.x, longbowchainmailfullclone.transform.position.y, 20);
					} else if (UnitType==20) {
						bolas_horns_trans.transform.position = new Vector3(100, bolas_horns_trans.transform.position.y, bolas_horns_trans.transform.position.z);
						bolas_horns_trans.transform.position = new Vector3(bolas_horns_trans.transform.position.x, 40, bolas_horns_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						// The bolas prefabs are the gajo_das_bolas fields, while the preview
						// fields are named bolas_*. The UnitType branch is what pairs each preview
						// with its prefab.
						GameObject bolashornsclone = Instantiate(gajo_das_bolas_horns, new Vector3 (0,0,0), Quaternion.identity) as GameObject; 
						bolashornsclone.transform.position = new Vector3(-12.2f+ ix* 2.22f, bolashornsclone.transform.position.y, bolashornsclone.transform.position.z); 
						bolashornsclone.SendMessage("Add_PositionY",4);
						bolashornsclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						bolashornsclone.transform.position = new Vector3(bolashornsclone.transform.position.x, -3.08f +offsetY4, bolashornsclone.transform.position.z);
						bolashornsclone.transform.position = new Vector3(bolashornsclone.transform.position.x, bolashornsclone.transform.position.y, 20);
						// Each bolas placement (types 20, 21, 22 and 4) lowers currentBolasCap by
						// one.
						currentBolasCap--;
					} else if (UnitType==21) {
						bolas_helmet_trans.transform.position = new Vector3(100, bolas_helmet_trans.transform.position.y, bolas_helmet_trans.transform.position.z);
						bolas_helmet_trans.transform.position = new Vector3(bolas_helmet_trans.transform.position.x, 40, bolas_helmet_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject bolashelmetclone = Instantiate(gajo_das_bolas_helmet, new Vector3 (0,0,0), Quaternion.identity) as GameObject; 
						bolashelmetclone.transform.position = new Vector3(-12.2f+ ix* 2.22f, bolashelmetclone.transform.position.y, bolashelmetclone.transform.position.z); 
						bolashelmetclone.SendMessage("Add_PositionY",4);
						bolashelmetclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						bolashelmetclone.transform.position = new Vector3(bolashelmetclone.transform.position.x, -3.08f +offsetY4, bolashelmetclone.transform.position.z);
						bolashelmetclone.transform.position = new Vector3(bolashelmetclone.transform.position.x, bolashelmetclone.transform.position.y, 20);
						currentBolasCap--;
					} else if (UnitType==22) {
						bolas_helmet_horns_trans.transform.position = new Vector3(100, bolas_helmet_horns_trans.transform.position.y, bolas_helmet_horns_trans.transform.position.z);
						bolas_helmet_horns_trans.transform.position = new Vector3(bolas_helmet_horns_trans.transform.position.x, 40, bolas_helmet_horns_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject bolashelmethornsclone = Instantiate(gajo_das_bolas_helmet_horns, new Vector3 (0,0,0), Quaternion.identity) as GameObject; 
						bolashelmethornsclone.transform.position = new Vector3(-12.2f+ ix* 2.22f, bolashelmethornsclone.transform.position.y, bolashelmethornsclone.transform.position.z); 
						bolashelmethornsclone.SendMessage("Add_PositionY",4);
						bolashelmethornsclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						bolashelmethornsclone.transform.position = new Vector3(bolashelmethornsclone.transform.position.x, -3.08f +offsetY4, bolashelmethornsclone.transform.position.z);
						bolashelmethornsclone.transform.position = new Vector3(bolashelmethornsclone.transform.position.x, bolashelmethornsclone.transform.position.y, 20);
						currentBolasCap--;
					} else if (UnitType==13) {
						bacamarte_helmet_shotgun_trans.transform.position = new Vector3(100, bacamarte_helmet_shotgun_trans.transform.position.y, bacamarte_helmet_shotgun_trans.transform.position.z);
						bacamarte_helmet_shotgun_trans.transform.position = new Vector3(bacamarte_helmet_shotgun_trans.transform.position.x, 40.03f, bacamarte_helmet_shotgun_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						// The helmet-and-shotgun bacamarte later gets y -4.12 + offsetY4, matching
						// its preview, rather than the -4.33 of the other bacamarte types.
						GameObject bacamartehelmetshotgunclone = Instantiate(humano_shotgun_helmet_bacamarte, new Vector3 (0,0,0), Quaternion.identity) as GameObject; 
						bacamartehelmetshotgunclone.transform.position = new Vector3(-11.7f+ ix* 2.3f, bacamartehelmetshotgunclone.transform.position.y, bacamartehelmetshotgunclone.transform.position.z); 
						bacamartehelmetshotgunclone.SendMessage("Add_PositionY",4);
						bacamartehelmetshotgunclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						bacamartehelmetshotgunclone.transform.position = new Vector3(bacamartehelmetshotgunclone.transform.position.x, -4.12f +offsetY4, bacamartehelmetshotgunclone.transform.position.z);
						bacamartehelmetshotgunclone.transform.position = new Vector3(bacamartehelmetshotgunclone.transform.position.x, bacamartehelmetshotgunclone.transform.position.y, 20);
						// All four bacamarte types (13, 12, 11 and 1) lower currentShotgunCap by
						// one.
						currentShotgunCap--;
					} else if (UnitType==12) {
						bacamarte_helmet_trans.transform.position = new Vector3(100, bacamarte_helmet_trans.transform.position.y, bacamarte_helmet_trans.transform.position.z);
						bacamarte_helmet_trans.transform.position = new Vector3(bacamarte_helmet_trans.transform.position.x, 40.03f, bacamarte_helmet_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject bacamartehelmetclone = Instantiate(humano_helmet_bacamarte, new Vector3 (0,0,0), Quaternion.identity) as GameObject; 
						bacamartehelmetclone.transform.position = new Vector3(-11.7f+ ix* 2.3f, bacamartehelmetclone.transform.position.y, bacamartehelmetclone.transform.position.z); 
						bacamartehelmetclone.SendMessage("Add_PositionY",4);
						bacamartehelmetclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						bacamartehelmetclone.transform.position = new Vector3(bacamartehelmetclone.transform.position.x, -4.33f +offsetY4, bacamartehelmetclone.transform.position.z);
						bacamartehelmetclone.transform.position = new Vector3(bacamartehelmetclone.transform.position.x, bacamartehelmetclone.transform.position.y, 20);
						currentShotgunCap--;
					} else if (UnitType==11) {
						bacamarte_shotgun_trans.transform.position = new Vector3(100, bacamarte_shotgun_trans.transform.position.y, bacamarte_shotgun_trans.transform.position.z);
						bacamarte_shotgun_trans.transform.position = new Vector3(bacamarte_shotgun_trans.transform.position.x, 40.03f, bacamarte_shotgun_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject humanoshotgunbacamarteclone = Instantiate(humano_shotgun_bacamarte, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
						humanoshotgunbacamarteclone.transform.position = new Vector3(-11.7f+ ix* 2.3f, humanoshotgunbacamarteclone.transform.position.y, humanoshotgunbacamarteclone.transform.position.z); 
						humanoshotgunbacamarteclone.SendMessage("Add_PositionY",4);
						humanoshotgunbacamarteclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						humanoshotgunbacamarteclone.transform.position = new Vector3(humanoshotgunbacamarteclone.transform.position.x, -4.33f +offsetY4, humanoshotgunbacamarteclone.transform.position.z);
						humanoshotgunbacamarteclone.transform.position = new Vector3(humanoshotgunbacamarteclone.transform.position.x, humanoshotgunbacamarteclone.transform.position.y, 20);
						currentShotgunCap--;
					} else if (UnitType==1) {
						bacamarte_trans.transform.position = new Vector3(100, bacamarte_trans.transform.position.y, bacamarte_trans.transform.position.z);
						bacamarte_trans.transform.position = new Vector3(bacamarte_trans.transform.position.x, 40.03f, bacamarte_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject humanobacamarteclone = Instantiate(humano_bacamarte, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
						humanobacamarteclone.transform.position = new Vector3(-11.7f+ ix* 2.3f, humanobacamarteclone.transform.position.y, humanobacamarteclone.transform.position.z); 
						humanobacamarteclone.SendMessage("Add_PositionY",4);
						humanobacamarteclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						humanobacamarteclone.transform.position = new Vector3(humanobacamarteclone.transform.position.x, -4.33f +offsetY4, humanobacamarteclone.transform.position.z);
						humanobacamarteclone.transform.position = new Vector3(humanobacamarteclone.transform.position.x, humanobacamarteclone.transform.position.y, 20);
						currentShotgunCap--;
					} else if (UnitType==2) {
						// Plain longbows follow the longbow grid and change no cap counter, unlike
						// the archers.
						longbow_trans.transform.position = new Vector3(100, longbow_trans.transform.position.y, longbow_trans.transform.position.z);
						longbow_trans.transform.position = new Vector3(longbow_trans.transform.position.x, 40.03f, longbow_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject longbowclone = Instantiate(longbow, new Vector3 (0,0,0), Quaternion.identity) as GameObject;
						longbowclone.transform.position = new Vector3(-11.7f+ ix* 2.25f, longbowclone.transform.position.y, longbowclone.transform.position.z); 
						longbowclone.SendMessage("Add_PositionY",4);
						longbowclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						longbowclone.transform.position = new Vector3(longbowclone.transform.position.x, -3.71f +offsetY4, longbowclone.transform.position.z);
						longbowclone.transform.position = new Vector3(longbowclone.transform.position.x, longbowclone.transform.position.y, 20);
					}  else if (UnitType==3) {
						knight_trans.transform.position = new Vector3(100, knight_trans.transform.position.y, knight_trans.transform.position.z);
						knight_trans.transform.position = new Vector3(knight_trans.transform.position.x, 40, knight_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject knightclone = Instantiate(knight, new Vector3 (0,0,0), Quaternion.identity) as GameObject;
						knightclone.transform.position = new Vector3(-11.5f+ ix* 2.22f, knightclone.transform.position.y, knightclone.transform.position.z); 
						knightclone.SendMessage("Add_PositionY",4);
						knightclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						knightclone.transform.position = new Vector3(knightclone.transform.position.x, -4.26f +offsetY4, knightclone.transform.position.z);
						knightclone.transform.position = new Vector3(knightclone.transform.position.x, knightclone.transform.position.y, 20);
					}  else if (UnitType==4) {
						bolas_trans.transform.position = new Vector3(100, bolas_trans.transform.position.y, bolas_trans.transform.position.z);
						bolas_trans.transform.position = new Vector3(bolas_trans.transform.position.x, 40, bolas_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject bolasclone = Instantiate(gajo_das_bolas, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
						// Plain bolas steps by 2.26 here, the same as its preview, whereas the
						// bolas variants step by 2.22.
						bolasclone.transform.position = new Vector3(-12.2f+ ix* 2.26f, bolasclone.transform.position.y, bolasclone.transform.position.z); 
						bolasclone.SendMessage("Add_PositionY",4);
						bolasclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						bolasclone.transform.position = new Vector3(bolasclone.transform.position.x, -3.08f +offsetY4, bolasclone.transform.position.z);
						bolasclone.transform.position = new Vector3(bolasclone.transform.position.x, bolasclone.transform.position.y, 20);
						currentBolasCap--;
					}  else if (UnitType==5) {
						arqueiro_trans.transform.position = new Vector3(100, arqueiro_trans.transform.position.y, arqueiro_trans.transform.position.z);
						arqueiro_trans.transform.position = new Vector3(arqueiro_trans.transform.position.x, 40, arqueiro_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject arqueiroclone = Instantiate(arqueiro, new Vector3 (0,0,0), Quaternion.identity) as GameObject;
						arqueiroclone.transform.position = new Vector3(-11.2f+ ix* 2.26f, arqueiroclone.transform.position.y, arqueiroclone.transform.position.z); 
						arqueiroclone.SendMessage("Add_PositionY",4);
						arqueiroclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						arqueiroclone.transform.position = new Vector3(arqueiroclone.transform.position.x, -3.7f +offsetY4, arqueiroclone.transform.position.z);
						arqueiroclone.transform.position = new Vector3(arqueiroclone.transform.position.x, arqueiroclone.transform.position.y, 20);
						currentArcherCap--;
					}  else if (UnitType==6) {
						machado_trans.transform.position = new Vector3(100, machado_trans.transform.position.y, machado_trans.transform.position.z);
						machado_trans.transform.position = new Vector3(machado_trans.transform.position.x, 40, machado_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject machadoclone = Instantiate(machado, new Vector3 (0,0,0), Quaternion.identity) as GameObject; 
						machadoclone.transform.position = new Vector3(-11.2f+ ix* 2.26f, machadoclone.transform.position.y, machadoclone.transform.position.z); 
						machadoclone.SendMessage("Add_PositionY",4);
						machadoclone.SendMessage("Add_PositionX", ix);
						ResetSingleButton(UnitType);
						UnitType = 0;
						machadoclone.transform.position = new Vector3(machadoclone.transform.position.x, -4.14f +offsetY4, machadoclone.transform.position.z);
						machadoclone.transform.position = new Vector3(machadoclone.transform.position.x, machadoclone.transform.position.y, 20);
					} else if (UnitType==7) {
						// The bomb reads the preview's x and y before parking it, and the clone
						// goes to those copies instead of a position computed from ix. If the
						// preview was last moved over another cell, the clone appears there, while
						// SetPosition still reports ix.
						float bombaX = bomb_trans.transform.position.x;
						float bombaY = bomb_trans.transform.position.y;
						bomb_trans.transform.position = new Vector3(100, bomb_trans.transform.position.y, bomb_trans.transform.position.z);
						bomb_trans.transform.position = new Vector3(bomb_trans.transform.position.x, 40, bomb_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject bombaclone = Instantiate(bomb, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
						float xPosition = bombaX;
						bombaclone.transform.position = new Vector3(xPosition, bombaclone.transform.position.y, bombaclone.transform.position.z);
						float yPosition = bombaY;
						bombaclone.transform.position = new Vector3(bombaclone.transform.position.x, yPosition, bombaclone.transform.position.z);
						// The row goes in the SetArray message below.
						int bombDepth = 19;
						// The bomb sits at z 19, against 20 for units. The super bomb below uses
						// 30 and the rock 21.
						bombaclone.transform.position = new Vector3(bombaclone.transform.position.x, bombaclone.transform.position.y, bombDepth);
						// The cell was marked taken at the start of commit mode. Clearing it again
						// leaves the column open for a unit after the bomb.
						ActiveHumans4[ix]=0;
						// The bomb learns its row through SetArray and its column through
						// SetPosition, not through the Add_Position messages the units get, so its
						// prefab needs receivers with these names.
						bombaclone.SendMessage("SetArray", 4);
						bombaclone.SendMessage("SetPosition", ix);
						// Each bomb costs 300, taken from TotalCash after the clone has been set
						// up.
						TotalCash -=  300;
						ResetSingleButton(UnitType);
						UnitType = 0;
					} else if (UnitType==0) {
						// Type 0 follows the bomb path with hand_obj as the preview and superBomb
						// as the prefab, reusing the local names bombaX and bombaclone. It costs
						// the same 300 and also frees the cell again.
						float bombaX = hand_obj.transform.position.x;
						float bombaY = hand_obj.transform.position.y;
						hand_obj.transform.position = new Vector3(100, hand_obj.transform.position.y, hand_obj.transform.position.z);
						hand_obj.transform.position = new Vector3(hand_obj.transform.position.x, 40, hand_obj.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject bombaclone = Instantiate(superBomb, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
						float xPosition = bombaX;
						bombaclone.transform.position = new Vector3(xPosition, bombaclone.transform.position.y, bombaclone.transform.position.z);
						float yPosition = bombaY;
						bombaclone.transform.position = new Vector3(bombaclone.transform.position.x, yPosition, bombaclone.transform.position.z);
						int bombDepth = 30;
						// The super bomb goes to z 30 instead of the bomb's 19, and receives the
						// same SetArray 4 and SetPosition ix messages afterwards.
						bombaclone.transform.position = new Vector3(bombaclone.transform.position.x, bombaclone.transform.position.y, bombDepth);
						ActiveHumans4[ix]=0;
						bombaclone.SendMessage("SetArray", 4);
						bombaclone.SendMessage("SetPosition", ix);
						TotalCash -=  300;
						ResetSingleButton(UnitType);
						UnitType = 0;
					} else if (UnitType==8) {
						// Like the bomb, the rock takes its final x and y from the preview's last
						// position. For the rock that height is always the fixed -3.307577 set in
						// hover mode.
						float rockX = rock_trans.transform.position.x;
						float rockY = rock_trans.transform.position.y;
						rock_trans.transform.position = new Vector3(100, rock_trans.transform.position.y, rock_trans.transform.position.z);
						rock_trans.transform.position = new Vector3(rock_trans.transform.position.x, 40, rock_trans.transform.position.z);
						audio2.SendMessage("PlayOneShot", audio_done);
						GameObject rockclone = Instantiate(the_rock, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
						float xPosition = rockX;
						rockclone.transform.position = new Vector3(xPosition, rockclone.transform.position.y, rockclone.transform.position.z);
						float yPosition = rockY;
						rockclone.transform.position = new Vector3(rockclone.transform.position.x, yPosition, rockclone.transform.position.z);
						// Unlike the bombs, the rock gets the unit-style Add_PositionY and
						// Add_PositionX messages.
						rockclone.SendMessage("Add_PositionY", 4);
						rockclone.SendMessage("Add_PositionX", ix);
						// The rock is turned to 90 degrees on x and 180 on y, the same pair of
						// angles later given to water tiles and the tornado shadow.
						rockclone.transform.eulerAngles = new Vector3(90, rockclone.transform.eulerAngles.y, rockclone.transform.eulerAngles.z);
						rockclone.transform.eulerAngles = new Vector3(rockclone.transform.eulerAngles.x, 180, rockclone.transform.eulerAngles.z);
						// The rock costs 200 and, unlike the bomb, leaves ActiveHumans4 set, so the
						// cell stays blocked.
						float rockDepth = 21;
						rockclone.transform.position = new Vector3(rockclone.transform.position.x, rockclone.transform.position.y, rockDepth);
						TotalCash -=  200;
						ResetSingleButton(UnitType);
						UnitType = 0;
					} else if (UnitType==9) {
						// Water is placed at most once per column. Once waterBoolean4[ix] is 1,
						// this block and the whole free-cell path are skipped for that column.
						if (waterBoolean4[ix]==0) {
							if (GAME_LEVEL >18 && GAME_LEVEL <=24) { // special boards with special water tiles!
								// waterX is read before the preview moves, and waterY after the x
								// move but before the y move, so both still hold the hovered spot.
								float waterX = water_trans_special.transform.position.x;
								water_trans_special.transform.position = new Vector3(100, water_trans_special.transform.position.y, water_trans_special.transform.position.z);
								float waterY = water_trans_special.transform.position.y;
								water_trans_special.transform.position = new Vector3(water_trans_special.transform.position.x, 40, water_trans_special.transform.position.z);
								audio2.SendMessage("PlayOneShot", audio_done);
								// WaterPlaced is set to 1 on each water placement and is not
								// cleared anywhere in this method.
								WaterPlaced = 1;
								// The instance is stored in waterTiles4 under its column,
								// replacing whatever reference that slot held.
								waterTiles4[ix] = Instantiate(waterFull_special, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
								// The tile is offset from the preview by -1.4 in x and +2.45 in y.
								// For column 3 on a regular board, x = -4.7 - 1.4 = -6.1 and y =
								// (-4.5 + offsetY4) + 2.45 = -2.05 + offsetY4.
								waterTiles4[ix].transform.position = new Vector3(waterX-1.4f, waterTiles4[ix].transform.position.y, waterTiles4[ix].transform.position.z);
								waterTiles4[ix].transform.position = new Vector3(waterTiles4[ix].transform.position.x, waterY+2.45f, waterTiles4[ix].transform.position.z);
								waterTiles4[ix].transform.eulerAngles = new Vector3(90, waterTiles4[ix].transform.eulerAngles.y, waterTiles4[ix].transform.eulerAngles.z);
								waterTiles4[ix].transform.eulerAngles = new Vector3(waterTiles4[ix].transform.eulerAngles.x, 180, waterTiles4[ix].transform.eulerAngles.z);
								// Special tiles use z 62, while the regular tiles in the next
								// branch use z 100.
								waterTiles4[ix].transform.position = new Vector3(waterTiles4[ix].transform.position.x, waterTiles4[ix].transform.position.y, 62);	
								
							} else {
								float waterX = water_trans.transform.position.x;
								water_trans.transform.position = new Vector3(100, water_trans.transform.position.y, water_trans.transform.position.z);
								float waterY = water_trans.transform.position.y;
								water_trans.transform.position = new Vector3(water_trans.transform.position.x, 40, water_trans.transform.position.z);
								audio2.SendMessage("PlayOneShot", audio_done);
								WaterPlaced = 1;
								// Regular boards use the waterFull prefab with the same -1.4 and
								// +2.45 offsets as the special tiles.
								waterTiles4[ix] = Instantiate(waterFull, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
								waterTiles4[ix].transform.position = new Vector3(waterX-1.4f, waterTiles4[ix].transform.position.y, waterTiles4[ix].transform.position.z);
								waterTiles4[ix].transform.position = new Vector3(waterTiles4[ix].transform.position.x, waterY+2.45f, waterTiles4[ix].transform.position.z);
								waterTiles4[ix].transform.eulerAngles = new Vector3(90, waterTiles4[ix].transform.eulerAngles.y, waterTiles4[ix].transform.eulerAngles.z);
								waterTiles4[ix].transform.eulerAngles = new Vector3(waterTiles4[ix].transform.eulerAngles.x, 180, waterTiles4[ix].transform.eulerAngles.z);
								waterTiles4[ix].transform.position = new Vector3(waterTiles4[ix].transform.position.x, waterTiles4[ix].transform.position.y, 100);	
							}
							// waterBoolean4 is set before RebuildWaterTiles runs, so the rebuild
							// already sees the new tile. The unit flag is then cleared because
							// water, not a unit, fills the cell, and the outer test keeps units
							// out through waterBoolean4.
							waterBoolean4[ix]=1;
							RebuildWaterTiles();
							ActiveHumans4[ix]=0;
							// Water placement changes no TotalCash, unlike the bombs, the rock and
							// the tornado.
							ResetSingleButton(UnitType);
							UnitType = 0;
						}
					} else if (UnitType==10) {
						// The shadow is spawned and moved to the preview's position before the
						// preview is parked. Copying afterwards would put it at x 100, y 40.
						GameObject tornosh3 = Instantiate(TornoShadow, new Vector3 (0,0,0), Quaternion.identity) as GameObject; 
						tornosh3.transform.position = TornoTrans.transform.position;
						tornosh3.transform.eulerAngles = new Vector3(90, tornosh3.transform.eulerAngles.y, tornosh3.transform.eulerAngles.z);
						tornosh3.transform.eulerAngles = new Vector3(tornosh3.transform.eulerAngles.x, 180, tornosh3.transform.eulerAngles.z);
						TornoTrans.transform.position = new Vector3(100, TornoTrans.transform.position.y, TornoTrans.transform.position.z);
						TornoTrans.transform.position = new Vector3(TornoTrans.transform.position.x, 40, TornoTrans.transform.position.z);
						
						// The tornado costs 200 and gets no column message.
						tornosh3.SendMessage("moveWaterDown", -4.57f);
						// moveWaterDown receives -4.57 and UnitHealth receives 4. Both reach the
						// shadow's components by name through SendMessage.
						tornosh3.SendMessage("UnitHealth", 4);
						// The tornado leaves the cell free, as the bombs and water do, and costs
						// 200, taken after the selection reset.
						ActiveHumans4[ix]=0;
						audio2.SendMessage("PlayOneShot", audio_done);
						ResetSingleButton(UnitType);
						UnitType = 0;
						TotalCash -=  200;
						
					}
				}
		} else if (UnitType==7) {
			// Reached only when the cell already has a unit or water and UnitType is 7. Only types
			// 7 and 0 have a path for such a cell; any other type does nothing there.
			if (placing_unit == 1) {
				bomb_trans.transform.position = new Vector3(-11.7f+ ix* 2.26f, bomb_trans.transform.position.y, bomb_trans.transform.position.z);
				bomb_trans.transform.position = new Vector3(bomb_trans.transform.position.x, -4.8f +offsetY4, bomb_trans.transform.position.z);
				// Over a blocked cell the bomb preview goes to z 10 instead of 20.
				bomb_trans.transform.position = new Vector3(bomb_trans.transform.position.x, bomb_trans.transform.position.y, 10);
			} else if (placing_unit == 2) {
				// Same placement as the bomb on a free cell, with the same reset at the start.
				clicked_button = 0;
				// ActiveHumans4 is not touched on this path, so the unit or water already in the
				// cell stays recorded after the bomb is dropped.
				placing_unit = -1;
				float bombaX = bomb_trans.transform.position.x;
				float bombaY = bomb_trans.transform.position.y;
				bomb_trans.transform.position = new Vector3(100, bomb_trans.transform.position.y, bomb_trans.transform.position.z);
				bomb_trans.transform.position = new Vector3(bomb_trans.transform.position.x, 40, bomb_trans.transform.position.z);
				audio2.SendMessage("PlayOneShot", audio_done);
				GameObject bombaclone = Instantiate(bomb, new Vector3 (0,0,0), Quaternion.identity) as GameObject;  
				float xPosition = bombaX;
				bombaclone.transform.position = new Vector3(xPosition, bombaclone.transform.position.y, bombaclone.transform.position.z);
				float yPosition = bombaY;
				bombaclone.transform.position = new Vector3(bombaclone.transform.position.x, yPosition, bombaclone.transform.position.z);
				int bombDepth = 19;
				bombaclone.transform.position = new Vector3(bombaclone.transform.position.x, bombaclone.transform.position.y, bombDepth);
				bombaclone.SendMessage("SetArray", 4);
				bombaclone.SendMessage("SetPosition", ix);
				// Same 300 cost and the same SetArray 4 and SetPosition ix messages as on a free
				// cell.
				TotalCash -=  300;
				ResetSingleButton(UnitType);
				UnitType = 0;
			}
		} else if (UnitType==0) {
			// Over a blocked cell the hand preview gets only x and y, keeping whatever z it had.
			if (placing_unit == 1) {
				hand_obj.transform.position = new Vector3(-11.7f+ ix* 2.26f, hand_obj.transform.position.y, hand_obj.transform.position.z);
				hand_obj.transform.position = new Vector3(hand_obj.transform.position.x, -4.8f +offsetY4, hand_obj.transform.position.z);
			} else if (placing_unit == 2) {
				// A click with the hand on a blocked cell places nothing and switches back to
				// hover mode. The super bomb can therefore only be dropped on a free, dry cell.
				placing_unit = 1;
			}
			
		}
	} // end of Y4
	
}
