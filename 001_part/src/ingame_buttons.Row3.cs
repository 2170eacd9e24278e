/*
 * Places items on row 3 of the field. Called with a slot index, the code either moves the floating
 * preview of the selected item over that slot or, on confirm, turns the preview into a real object
 * there. The shared field placing_unit picks the mode: 1 previews and 2 confirms. UnitType picks
 * the item, and a confirm on a free slot resets placing_unit to -1, clicked_button to 0 and
 * UnitType to 0 after ResetSingleButton gets the old type. Slot state lives in ActiveHumans3 and
 * waterBoolean3, and waterTiles3 keeps the spawned water objects. Bombs, rock, water and torno are
 * dropped where their preview stands, so a preview call for the same slot must come before the
 * confirm.
 */
using System;
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour {
    /// <summary>
    /// ix is the slot in row 3. It indexes ActiveHumans3, waterBoolean3 and waterTiles3, and it
    /// sets x by base plus ix times step, with base and step chosen per unit type. The method
    /// returns nothing: its effects are on preview objects, newly spawned objects and shared fields
    /// such as placing_unit, UnitType, TotalCash and the per-type caps. On a free slot, a
    /// placing_unit other than 1 or 2 changes nothing.
    /// </summary>
    public virtual void SLineY3(int ix, int iy) {
        // Holds the object made by Instantiate in the confirm branches; each branch sends it
        // messages and then finishes its position.
        GameObject spawned;
        // savedX and savedY record where the preview stood before it is parked away, so bomb,
        // super bomb, rock and water can be spawned on that exact spot.
        float savedX;
        float savedY;
        // Used only by the torno branch, for the shadow object it spawns.
        GameObject shadow;
        // Scratch copy for position and euler edits. Vector3 is a struct, so one component is
        // changed on the copy and the whole value is written back; assigning transform.position.x
        // directly would not compile.
        Vector3 trs;
        // A slot counts as free only when no unit holds it and no water lies on it. Every unit,
        // rock, water and torno path needs a free slot, while the else branch at the end lets only
        // the bomb and the super bomb act on a taken one.
        if (ActiveHumans3[ix] == 0 && waterBoolean3[ix] == 0) {
            // Preview mode. The current type's floating object is moved over slot ix and nothing
            // else changes, so this can run again and again as the pointer moves across slots.
            if (placing_unit == 1) {
                if (UnitType == 25) {
                    trs = machado_shield_trans.transform.position;
                    // Example for ix 3: x = -11.2 + 3 * 2.26 = -4.42. The confirm step spawns the
                    // real unit with the same formula, so preview and unit line up.
                    trs.x = (-11.2f) + (ix * 2.26f);
                    machado_shield_trans.transform.position = trs;
                    trs = machado_shield_trans.transform.position;
                    // offsetY3 is added to the y of every preview and unit in this row except the
                    // rock, so it shifts the whole row up or down.
                    trs.y = (-1.34f) + (offsetY3);
                    machado_shield_trans.transform.position = trs;
                    trs = machado_shield_trans.transform.position;
                    // z 30 is the depth shared by unit previews and spawned units on a free slot.
                    trs.z = 30;
                    machado_shield_trans.transform.position = trs;
                } else if (UnitType == 26) {
                    // Same x and y offsets as type 25; only the preview object differs.
                    trs = machado_hammer_trans.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    machado_hammer_trans.transform.position = trs;
                    trs = machado_hammer_trans.transform.position;
                    trs.y = (-1.34f) + (offsetY3);
                    machado_hammer_trans.transform.position = trs;
                    trs = machado_hammer_trans.transform.position;
                    trs.z = 30;
                    machado_hammer_trans.transform.position = trs;
                } else if (UnitType == 27) {
                    // Same offsets as types 25 and 26, with the hammer-and-shield preview.
                    trs = machado_hammer_shield_trans.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    machado_hammer_shield_trans.transform.position = trs;
                    trs = machado_hammer_shield_trans.transform.position;
                    trs.y = (-1.34f) + (offsetY3);
                    machado_hammer_shield_trans.transform.position = trs;
                    trs = machado_hammer_shield_trans.transform.position;
                    trs.z = 30;
                    machado_hammer_shield_trans.transform.position = trs;
                } else if (UnitType == 28) {
                    // Type 28 has its own base -11.4, step 2.22 and y -1.48; for ix 9 that puts x
                    // at -11.4 + 19.98 = 8.58.
                    trs = machado_helmet_shield_trans.transform.position;
                    trs.x = (-11.4f) + (ix * 2.22f);
                    machado_helmet_shield_trans.transform.position = trs;
                    trs = machado_helmet_shield_trans.transform.position;
                    trs.y = (-1.48f) + (offsetY3);
                    machado_helmet_shield_trans.transform.position = trs;
                    trs = machado_helmet_shield_trans.transform.position;
                    trs.z = 30;
                    machado_helmet_shield_trans.transform.position = trs;
                } else if (UnitType == 23) {
                    // Archer previews sit higher than axe units, at y -0.9 + offsetY3, with the
                    // same x formula as the axe types.
                    trs = arqueiro_golden_trans.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    arqueiro_golden_trans.transform.position = trs;
                    trs = arqueiro_golden_trans.transform.position;
                    trs.y = (-0.9f) + (offsetY3);
                    arqueiro_golden_trans.transform.position = trs;
                    trs = arqueiro_golden_trans.transform.position;
                    trs.z = 30;
                    arqueiro_golden_trans.transform.position = trs;
                } else if (UnitType == 24) {
                    // Same offsets as type 23.
                    trs = arqueiro_golden_helmet_trans.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    arqueiro_golden_helmet_trans.transform.position = trs;
                    trs = arqueiro_golden_helmet_trans.transform.position;
                    trs.y = (-0.9f) + (offsetY3);
                    arqueiro_golden_helmet_trans.transform.position = trs;
                    trs = arqueiro_golden_helmet_trans.transform.position;
                    trs.z = 30;
                    arqueiro_golden_helmet_trans.transform.position = trs;
                } else if (UnitType == 16) {
                    // Knight types share base -11.5 and step 2.22, so ix 0 gives -11.5 and ix 9
                    // gives 8.48.
                    trs = knight_axe_trans.transform.position;
                    trs.x = (-11.5f) + (ix * 2.22f);
                    knight_axe_trans.transform.position = trs;
                    trs = knight_axe_trans.transform.position;
                    trs.y = (-1.46f) + (offsetY3);
                    knight_axe_trans.transform.position = trs;
                    trs = knight_axe_trans.transform.position;
                    trs.z = 30;
                    knight_axe_trans.transform.position = trs;
                } else if (UnitType == 17) {
                    // Same offsets as type 16.
                    trs = knight_golden_axe_trans.transform.position;
                    trs.x = (-11.5f) + (ix * 2.22f);
                    knight_golden_axe_trans.transform.position = trs;
                    trs = knight_golden_axe_trans.transform.position;
                    trs.y = (-1.46f) + (offsetY3);
                    knight_golden_axe_trans.transform.position = trs;
                    trs = knight_golden_axe_trans.transform.position;
                    trs.z = 30;
                    knight_golden_axe_trans.transform.position = trs;
                } else if (UnitType == 18) {
                    // Type 18 differs from the other knights only in its y of -1.36 instead of
                    // -1.46.
                    trs = knight_golden_sword_trans.transform.position;
                    trs.x = (-11.5f) + (ix * 2.22f);
                    knight_golden_sword_trans.transform.position = trs;
                    trs = knight_golden_sword_trans.transform.position;
                    trs.y = (-1.36f) + (offsetY3);
                    knight_golden_sword_trans.transform.position = trs;
                    trs = knight_golden_sword_trans.transform.position;
                    trs.z = 30;
                    knight_golden_sword_trans.transform.position = trs;
                } else if (UnitType == 19) {
                    // Same offsets as types 16 and 17.
                    trs = knight_golden_hammer_trans.transform.position;
                    trs.x = (-11.5f) + (ix * 2.22f);
                    knight_golden_hammer_trans.transform.position = trs;
                    trs = knight_golden_hammer_trans.transform.position;
                    trs.y = (-1.46f) + (offsetY3);
                    knight_golden_hammer_trans.transform.position = trs;
                    trs = knight_golden_hammer_trans.transform.position;
                    trs.z = 30;
                    knight_golden_hammer_trans.transform.position = trs;
                } else if (UnitType == 14) {
                    // Longbow types use base -11.7 and step 2.25: ix 5 gives -11.7 + 11.25 =
                    // -0.45.
                    trs = longbow_chainmail_trans.transform.position;
                    trs.x = (-11.7f) + (ix * 2.25f);
                    longbow_chainmail_trans.transform.position = trs;
                    trs = longbow_chainmail_trans.transform.position;
                    trs.y = (-0.9f) + (offsetY3);
                    longbow_chainmail_trans.transform.position = trs;
                    trs = longbow_chainmail_trans.transform.position;
                    trs.z = 30;
                    longbow_chainmail_trans.transform.position = trs;
                } else if (UnitType == 15) {
                    // Same offsets as type 14.
                    trs = longbow_chainmailfull_trans.transform.position;
                    trs.x = (-11.7f) + (ix * 2.25f);
                    longbow_chainmailfull_trans.transform.position = trs;
                    trs = longbow_chainmailfull_trans.transform.position;
                    trs.y = (-0.9f) + (offsetY3);
                    longbow_chainmailfull_trans.transform.position = trs;
                    trs = longbow_chainmailfull_trans.transform.position;
                    trs.z = 30;
                    longbow_chainmailfull_trans.transform.position = trs;
                } else if (UnitType == 20) {
                    // The three bolas variants step by 2.22 from -12.2, while the plain bolas type
                    // 4 steps by 2.26. The two layouts differ by 0.04 per slot, which reaches 0.36
                    // at ix 9.
                    trs = bolas_horns_trans.transform.position;
                    trs.x = (-12.2f) + (ix * 2.22f);
                    bolas_horns_trans.transform.position = trs;
                    trs = bolas_horns_trans.transform.position;
                    trs.y = (-0.27f) + (offsetY3);
                    bolas_horns_trans.transform.position = trs;
                    trs = bolas_horns_trans.transform.position;
                    trs.z = 30;
                    bolas_horns_trans.transform.position = trs;
                } else if (UnitType == 21) {
                    // Same offsets as type 20.
                    trs = bolas_helmet_trans.transform.position;
                    trs.x = (-12.2f) + (ix * 2.22f);
                    bolas_helmet_trans.transform.position = trs;
                    trs = bolas_helmet_trans.transform.position;
                    trs.y = (-0.27f) + (offsetY3);
                    bolas_helmet_trans.transform.position = trs;
                    trs = bolas_helmet_trans.transform.position;
                    trs.z = 30;
                    bolas_helmet_trans.transform.position = trs;
                } else if (UnitType == 22) {
                    // Same offsets as types 20 and 21.
                    trs = bolas_helmet_horns_trans.transform.position;
                    trs.x = (-12.2f) + (ix * 2.22f);
                    bolas_helmet_horns_trans.transform.position = trs;
                    trs = bolas_helmet_horns_trans.transform.position;
                    trs.y = (-0.27f) + (offsetY3);
                    bolas_helmet_horns_trans.transform.position = trs;
                    trs = bolas_helmet_horns_trans.transform.position;
                    trs.z = 30;
                    bolas_helmet_horns_trans.transform.position = trs;
                } else if (UnitType == 11) {
                    // Bacamarte types step 2.3 from -11.7, the widest spacing in this method: ix 9
                    // gives exactly 9.0.
                    trs = bacamarte_shotgun_trans.transform.position;
                    trs.x = (-11.7f) + (ix * 2.3f);
                    bacamarte_shotgun_trans.transform.position = trs;
                    trs = bacamarte_shotgun_trans.transform.position;
                    trs.y = (-1.5f) + (offsetY3);
                    bacamarte_shotgun_trans.transform.position = trs;
                    trs = bacamarte_shotgun_trans.transform.position;
                    trs.z = 30;
                    bacamarte_shotgun_trans.transform.position = trs;
                } else if (UnitType == 12) {
                    // Same offsets as type 11.
                    trs = bacamarte_helmet_trans.transform.position;
                    trs.x = (-11.7f) + (ix * 2.3f);
                    bacamarte_helmet_trans.transform.position = trs;
                    trs = bacamarte_helmet_trans.transform.position;
                    trs.y = (-1.5f) + (offsetY3);
                    bacamarte_helmet_trans.transform.position = trs;
                    trs = bacamarte_helmet_trans.transform.position;
                    trs.z = 30;
                    bacamarte_helmet_trans.transform.position = trs;
                } else if (UnitType == 13) {
                    // Type 13 is the only bacamarte variant whose y is -1.3 instead of -1.5.
                    trs = bacamarte_helmet_shotgun_trans.transform.position;
                    trs.x = (-11.7f) + (ix * 2.3f);
                    bacamarte_helmet_shotgun_trans.transform.position = trs;
                    trs = bacamarte_helmet_shotgun_trans.transform.position;
                    trs.y = (-1.3f) + (offsetY3);
                    bacamarte_helmet_shotgun_trans.transform.position = trs;
                    trs = bacamarte_helmet_shotgun_trans.transform.position;
                    trs.z = 30;
                    bacamarte_helmet_shotgun_trans.transform.position = trs;
                } else if (UnitType == 1) {
                    // Plain bacamarte, with the same offsets as type 11.
                    trs = bacamarte_trans.transform.position;
                    trs.x = (-11.7f) + (ix * 2.3f);
                    bacamarte_trans.transform.position = trs;
                    trs = bacamarte_trans.transform.position;
                    trs.y = (-1.5f) + (offsetY3);
                    bacamarte_trans.transform.position = trs;
                    trs = bacamarte_trans.transform.position;
                    trs.z = 30;
                    bacamarte_trans.transform.position = trs;
                } else if (UnitType == 2) {
                    // Plain longbow, with the same offsets as types 14 and 15.
                    trs = longbow_trans.transform.position;
                    trs.x = (-11.7f) + (ix * 2.25f);
                    longbow_trans.transform.position = trs;
                    trs = longbow_trans.transform.position;
                    trs.y = (-0.9f) + (offsetY3);
                    longbow_trans.transform.position = trs;
                    trs = longbow_trans.transform.position;
                    trs.z = 30;
                    longbow_trans.transform.position = trs;
                } else if (UnitType == 3) {
                    // Plain knight, with the same offsets as type 16.
                    trs = knight_trans.transform.position;
                    trs.x = (-11.5f) + (ix * 2.22f);
                    knight_trans.transform.position = trs;
                    trs = knight_trans.transform.position;
                    trs.y = (-1.46f) + (offsetY3);
                    knight_trans.transform.position = trs;
                    trs = knight_trans.transform.position;
                    trs.z = 30;
                    knight_trans.transform.position = trs;
                } else if (UnitType == 4) {
                    // Plain bolas uses step 2.26 where its variants use 2.22; for ix 4 that gives
                    // x = -12.2 + 9.04 = -3.16.
                    trs = bolas_trans.transform.position;
                    trs.x = (-12.2f) + (ix * 2.26f);
                    bolas_trans.transform.position = trs;
                    trs = bolas_trans.transform.position;
                    trs.y = (-0.27f) + (offsetY3);
                    bolas_trans.transform.position = trs;
                    trs = bolas_trans.transform.position;
                    trs.z = 30;
                    bolas_trans.transform.position = trs;
                } else if (UnitType == 5) {
                    // Plain archer, with the same offsets as type 23.
                    trs = arqueiro_trans.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    arqueiro_trans.transform.position = trs;
                    trs = arqueiro_trans.transform.position;
                    trs.y = (-0.9f) + (offsetY3);
                    arqueiro_trans.transform.position = trs;
                    trs = arqueiro_trans.transform.position;
                    trs.z = 30;
                    arqueiro_trans.transform.position = trs;
                } else if (UnitType == 6) {
                    // Plain axe unit, with the same offsets as type 25.
                    trs = machado_trans.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    machado_trans.transform.position = trs;
                    trs = machado_trans.transform.position;
                    trs.y = (-1.34f) + (offsetY3);
                    machado_trans.transform.position = trs;
                    trs = machado_trans.transform.position;
                    trs.z = 30;
                    machado_trans.transform.position = trs;
                } else if (UnitType == 7) {
                    // The bomb preview on a free slot uses z 30; over a taken slot the branch near
                    // the end uses z 20 for the same preview.
                    trs = bomb_trans.transform.position;
                    trs.x = (-11.7f) + (ix * 2.26f);
                    bomb_trans.transform.position = trs;
                    trs = bomb_trans.transform.position;
                    trs.y = (-2f) + (offsetY3);
                    bomb_trans.transform.position = trs;
                    trs = bomb_trans.transform.position;
                    trs.z = 30;
                    bomb_trans.transform.position = trs;
                } else if (UnitType == 0) {
                    // Type 0 previews with hand_obj, and its confirm spawns superBomb from the
                    // spot this puts it on.
                    trs = hand_obj.transform.position;
                    trs.x = (-11.7f) + (ix * 2.26f);
                    hand_obj.transform.position = trs;
                    trs = hand_obj.transform.position;
                    trs.y = (-2f) + (offsetY3);
                    hand_obj.transform.position = trs;
                    trs = hand_obj.transform.position;
                    trs.z = 30;
                    hand_obj.transform.position = trs;
                } else if (UnitType == 8) {
                    trs = rock_trans.transform.position;
                    trs.x = (-11.7f) + (ix * 2.26f);
                    rock_trans.transform.position = trs;
                    trs = rock_trans.transform.position;
                    // The rock's y is a fixed -0.46678 with no offsetY3, so it does not follow the
                    // row offset. The confirm copies this y to the spawned rock.
                    trs.y = (-0.46678f);
                    rock_trans.transform.position = trs;
                    trs = rock_trans.transform.position;
                    trs.z = 30;
                    rock_trans.transform.position = trs;
                } else if (UnitType == 9) {
                    // Levels 19 through 24 use the special water preview and prefab. All other
                    // levels use the plain ones, which have different y and z values.
                    if (GAME_LEVEL > 18 && GAME_LEVEL <= 24) {
                        if (ix == 0) {
                            // Water x comes from a table, not a formula, with gaps of 2.2 or 2.3
                            // (-11.4, -9.2, -6.9 and on). An ix outside 0 to 9 matches no case and
                            // leaves x where it was.
                            trs = water_trans_special.transform.position;
                            trs.x = -11.4f;
                            water_trans_special.transform.position = trs;
                        } else if (ix == 1) {
                            trs = water_trans_special.transform.position;
                            trs.x = -9.2f;
                            water_trans_special.transform.position = trs;
                        } else if (ix == 2) {
                            trs = water_trans_special.transform.position;
                            trs.x = -6.9f;
                            water_trans_special.transform.position = trs;
                        } else if (ix == 3) {
                            trs = water_trans_special.transform.position;
                            trs.x = -4.7f;
                            water_trans_special.transform.position = trs;
                        } else if (ix == 4) {
                            trs = water_trans_special.transform.position;
                            trs.x = -2.5f;
                            water_trans_special.transform.position = trs;
                        } else if (ix == 5) {
                            trs = water_trans_special.transform.position;
                            trs.x = -0.2f;
                            water_trans_special.transform.position = trs;
                        } else if (ix == 6) {
                            trs = water_trans_special.transform.position;
                            trs.x = 2f;
                            water_trans_special.transform.position = trs;
                        } else if (ix == 7) {
                            trs = water_trans_special.transform.position;
                            trs.x = 4.2f;
                            water_trans_special.transform.position = trs;
                        } else if (ix == 8) {
                            trs = water_trans_special.transform.position;
                            trs.x = 6.4f;
                            water_trans_special.transform.position = trs;
                        } else if (ix == 9) {
                            trs = water_trans_special.transform.position;
                            trs.x = 8.6f;
                            water_trans_special.transform.position = trs;
                        }
                        // The special water preview's y is -3.3 + offsetY3, which is 1.6 below the
                        // plain one.
                        trs = water_trans_special.transform.position;
                        trs.y = (-3.3f) + (offsetY3);
                        water_trans_special.transform.position = trs;
                        trs = water_trans_special.transform.position;
                        trs.z = 30;
                        water_trans_special.transform.position = trs;
                    } else {
                        if (ix == 0) {
                            // Same x table as the special preview.
                            trs = water_trans.transform.position;
                            trs.x = -11.4f;
                            water_trans.transform.position = trs;
                        } else if (ix == 1) {
                            trs = water_trans.transform.position;
                            trs.x = -9.2f;
                            water_trans.transform.position = trs;
                        } else if (ix == 2) {
                            trs = water_trans.transform.position;
                            trs.x = -6.9f;
                            water_trans.transform.position = trs;
                        } else if (ix == 3) {
                            trs = water_trans.transform.position;
                            trs.x = -4.7f;
                            water_trans.transform.position = trs;
                        } else if (ix == 4) {
                            trs = water_trans.transform.position;
                            trs.x = -2.5f;
                            water_trans.transform.position = trs;
                        } else if (ix == 5) {
                            trs = water_trans.transform.position;
                            trs.x = -0.2f;
                            water_trans.transform.position = trs;
                        } else if (ix == 6) {
                            trs = water_trans.transform.position;
                            trs.x = 2f;
                            water_trans.transform.position = trs;
                        } else if (ix == 7) {
                            trs = water_trans.transform.position;
                            trs.x = 4.2f;
                            water_trans.transform.position = trs;
                        } else if (ix == 8) {
                            trs = water_trans.transform.position;
                            trs.x = 6.4f;
                            water_trans.transform.position = trs;
                        } else if (ix == 9) {
                            trs = water_trans.transform.position;
                            trs.x = 8.6f;
                            water_trans.transform.position = trs;
                        }
                        // The plain water preview's y is -1.7 + offsetY3.
                        trs = water_trans.transform.position;
                        trs.y = (-1.7f) + (offsetY3);
                        water_trans.transform.position = trs;
                        trs = water_trans.transform.position;
                        trs.z = 30;
                        water_trans.transform.position = trs;
                    }
                } else if (UnitType == 10) {
                    // The torno preview gets x and y only; its z keeps whatever value it had.
                    trs = TornoTrans.transform.position;
                    trs.x = (-11.7f) + (ix * 2.26f);
                    TornoTrans.transform.position = trs;
                    trs = TornoTrans.transform.position;
                    trs.y = (-1.7f) + (offsetY3);
                    TornoTrans.transform.position = trs;
                }
            } else if (placing_unit == 2) {
                // Confirm mode. The slot is marked taken and the mode cleared before the type is
                // looked at, so these three writes happen for every type. The bomb, super bomb,
                // water and torno branches then set ActiveHumans3[ix] back to 0 because they leave
                // no unit in the slot.
                ActiveHumans3[ix] = 1;
                clicked_button = 0;
                placing_unit = (-1);
                if (UnitType == 25) {
                    // The preview is parked at x 100, y 40, away from the slot positions, instead
                    // of being destroyed; the preview branch above moves the same object back for
                    // the next placement.
                    trs = machado_shield_trans.transform.position;
                    trs.x = 100;
                    machado_shield_trans.transform.position = trs;
                    trs = machado_shield_trans.transform.position;
                    trs.y = 40;
                    machado_shield_trans.transform.position = trs;
                    // SendMessage finds Play_Mosquete_2 by name on audio2's components at run time
                    // and passes audio_done to it; a misspelt name shows up only at run time.
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    // Instantiate at the origin, then set x. The y and z are still 0 when
                    // Add_PositionY and Add_PositionX are delivered.
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(machado_shield, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    spawned.transform.position = trs;
                    // 3 is this row's number. The same value goes to SetArray for bombs and to
                    // verificaGolden for the torno further down.
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    // UnitType is cleared only after ResetSingleButton has been given the placed
                    // type; swapping the two lines would pass 0 instead.
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    // The remaining y and z writes go to the local spawned, so clearing UnitType
                    // before them does not change where the unit ends up.
                    trs = spawned.transform.position;
                    trs.y = (-1.34f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 26) {
                    trs = machado_hammer_trans.transform.position;
                    trs.x = 100;
                    machado_hammer_trans.transform.position = trs;
                    trs = machado_hammer_trans.transform.position;
                    trs.y = 40;
                    machado_hammer_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    // Same order as type 25: park the preview, play the sound, spawn, set x, send
                    // row and slot, reset the button, then set y and z.
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(machado_hammer, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.34f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 27) {
                    trs = machado_hammer_shield_trans.transform.position;
                    trs.x = 100;
                    machado_hammer_shield_trans.transform.position = trs;
                    trs = machado_hammer_shield_trans.transform.position;
                    trs.y = 40;
                    machado_hammer_shield_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(machado_hammer_shield, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.34f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 28) {
                    trs = machado_helmet_shield_trans.transform.position;
                    trs.x = 100;
                    machado_helmet_shield_trans.transform.position = trs;
                    trs = machado_helmet_shield_trans.transform.position;
                    trs.y = 40;
                    machado_helmet_shield_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    // Type 28 spawns with base -11.4, step 2.22 and y -1.48, matching its preview.
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(machado_helmet_shield, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.4f) + (ix * 2.22f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.48f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 23) {
                    trs = arqueiro_golden_trans.transform.position;
                    trs.x = 100;
                    arqueiro_golden_trans.transform.position = trs;
                    trs = arqueiro_golden_trans.transform.position;
                    trs.y = 40;
                    arqueiro_golden_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(arqueiro_golden, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-0.9f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                    // Each archer placement lowers currentArcherCap by one, and types 23, 24 and 5
                    // all draw on this same cap. checked makes an integer overflow throw an
                    // OverflowException instead of wrapping.
                    currentArcherCap = checked(currentArcherCap - 1);
                } else if (UnitType == 24) {
                    trs = arqueiro_golden_helmet_trans.transform.position;
                    trs.x = 100;
                    arqueiro_golden_helmet_trans.transform.position = trs;
                    trs = arqueiro_golden_helmet_trans.transform.position;
                    trs.y = 40;
                    arqueiro_golden_helmet_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(arqueiro_golden_helmet, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-0.9f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                    // Same archer cap as type 23.
                    currentArcherCap = checked(currentArcherCap - 1);
                } else if (UnitType == 16) {
                    trs = knight_axe_trans.transform.position;
                    trs.x = 100;
                    knight_axe_trans.transform.position = trs;
                    trs = knight_axe_trans.transform.position;
                    trs.y = 40;
                    knight_axe_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    // Knight types leave every cap unchanged. In this method only archer, bolas
                    // and bacamarte types count against a cap.
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(knight_axe, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.5f) + (ix * 2.22f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.46f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 17) {
                    trs = knight_golden_axe_trans.transform.position;
                    trs.x = 100;
                    knight_golden_axe_trans.transform.position = trs;
                    trs = knight_golden_axe_trans.transform.position;
                    trs.y = 40;
                    knight_golden_axe_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(knight_golden_axe, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.5f) + (ix * 2.22f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.46f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 18) {
                    trs = knight_golden_sword_trans.transform.position;
                    trs.x = 100;
                    knight_golden_sword_trans.transform.position = trs;
                    trs = knight_golden_sword_trans.transform.position;
                    trs.y = 40;
                    knight_golden_sword_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(knight_golden_sword, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.5f) + (ix * 2.22f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.36f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 19) {
                    trs = knight_golden_hammer_trans.transform.position;
                    trs.x = 100;
                    knight_golden_hammer_trans.transform.position = trs;
                    trs = knight_golden_hammer_trans.transform.position;
                    trs.y = 40;
                    knight_golden_hammer_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(knight_golden_hammer, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.5f) + (ix * 2.22f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.46f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 14) {
                    trs = longbow_chainmail_trans.transform.position;
                    trs.x = 100;
                    longbow_chainmail_trans.transform.position = trs;
                    trs = longbow_chainmail_trans.transform.position;
                    // Bacamarte and longbow previews are parked at y 40.03 rather than 40; all
                    // previews share the parking x of 100.
                    trs.y = 40.03f;
                    longbow_chainmail_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(longbow_chainmail, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.7f) + (ix * 2.25f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-0.9f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 15) {
                    trs = longbow_chainmailfull_trans.transform.position;
                    trs.x = 100;
                    longbow_chainmailfull_trans.transform.position = trs;
                    trs = longbow_chainmailfull_trans.transform.position;
                    trs.y = 40.03f;
                    longbow_chainmailfull_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(longbow_chainmailfull, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.7f) + (ix * 2.25f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-0.9f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 20) {
                    trs = bolas_horns_trans.transform.position;
                    trs.x = 100;
                    bolas_horns_trans.transform.position = trs;
                    trs = bolas_horns_trans.transform.position;
                    trs.y = 40;
                    bolas_horns_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(gajo_das_bolas_horns, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-12.2f) + (ix * 2.22f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-0.27f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                    // Bolas types 20, 21, 22 and 4 share currentBolasCap, and each placement takes
                    // one.
                    currentBolasCap = checked(currentBolasCap - 1);
                } else if (UnitType == 21) {
                    trs = bolas_helmet_trans.transform.position;
                    trs.x = 100;
                    bolas_helmet_trans.transform.position = trs;
                    trs = bolas_helmet_trans.transform.position;
                    trs.y = 40;
                    bolas_helmet_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(gajo_das_bolas_helmet, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-12.2f) + (ix * 2.22f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-0.27f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                    currentBolasCap = checked(currentBolasCap - 1);
                } else if (UnitType == 22) {
                    trs = bolas_helmet_horns_trans.transform.position;
                    trs.x = 100;
                    bolas_helmet_horns_trans.transform.position = trs;
                    trs = bolas_helmet_horns_trans.transform.position;
                    trs.y = 40;
                    bolas_helmet_horns_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(gajo_das_bolas_helmet_horns, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-12.2f) + (ix * 2.22f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-0.27f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                    currentBolasCap = checked(currentBolasCap - 1);
                } else if (UnitType == 13) {
                    trs = bacamarte_helmet_shotgun_trans.transform.position;
                    trs.x = 100;
                    bacamarte_helmet_shotgun_trans.transform.position = trs;
                    trs = bacamarte_helmet_shotgun_trans.transform.position;
                    trs.y = 40.03f;
                    bacamarte_helmet_shotgun_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    // Type 13's unit spawns with y -1.3, as its preview did.
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(humano_shotgun_helmet_bacamarte, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.7f) + (ix * 2.3f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.3f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                    // Types 13, 12, 11 and 1 all draw on currentShotgunCap.
                    currentShotgunCap = checked(currentShotgunCap - 1);
                } else if (UnitType == 12) {
                    trs = bacamarte_helmet_trans.transform.position;
                    trs.x = 100;
                    bacamarte_helmet_trans.transform.position = trs;
                    trs = bacamarte_helmet_trans.transform.position;
                    trs.y = 40.03f;
                    bacamarte_helmet_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(humano_helmet_bacamarte, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.7f) + (ix * 2.3f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.5f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                    currentShotgunCap = checked(currentShotgunCap - 1);
                } else if (UnitType == 11) {
                    trs = bacamarte_shotgun_trans.transform.position;
                    trs.x = 100;
                    bacamarte_shotgun_trans.transform.position = trs;
                    trs = bacamarte_shotgun_trans.transform.position;
                    trs.y = 40.03f;
                    bacamarte_shotgun_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(humano_shotgun_bacamarte, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.7f) + (ix * 2.3f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.5f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                    currentShotgunCap = checked(currentShotgunCap - 1);
                } else if (UnitType == 1) {
                    trs = bacamarte_trans.transform.position;
                    trs.x = 100;
                    bacamarte_trans.transform.position = trs;
                    trs = bacamarte_trans.transform.position;
                    trs.y = 40.03f;
                    bacamarte_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(humano_bacamarte, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.7f) + (ix * 2.3f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.5f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                    currentShotgunCap = checked(currentShotgunCap - 1);
                } else if (UnitType == 2) {
                    trs = longbow_trans.transform.position;
                    trs.x = 100;
                    longbow_trans.transform.position = trs;
                    trs = longbow_trans.transform.position;
                    trs.y = 40.03f;
                    longbow_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    // Longbow types 2, 14 and 15 use no cap in this method.
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(longbow, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.7f) + (ix * 2.25f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-0.9f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 3) {
                    trs = knight_trans.transform.position;
                    trs.x = 100;
                    knight_trans.transform.position = trs;
                    trs = knight_trans.transform.position;
                    trs.y = 40;
                    knight_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(knight, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.5f) + (ix * 2.22f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.46f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 4) {
                    trs = bolas_trans.transform.position;
                    trs.x = 100;
                    bolas_trans.transform.position = trs;
                    trs = bolas_trans.transform.position;
                    trs.y = 40;
                    bolas_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    // Plain bolas spawns with step 2.26, like its preview.
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(gajo_das_bolas, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-12.2f) + (ix * 2.26f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-0.27f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                    currentBolasCap = checked(currentBolasCap - 1);
                } else if (UnitType == 5) {
                    trs = arqueiro_trans.transform.position;
                    trs.x = 100;
                    arqueiro_trans.transform.position = trs;
                    trs = arqueiro_trans.transform.position;
                    trs.y = 40;
                    arqueiro_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(arqueiro, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-0.9f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                    // Plain archer shares currentArcherCap with the golden archer types.
                    currentArcherCap = checked(currentArcherCap - 1);
                } else if (UnitType == 6) {
                    trs = machado_trans.transform.position;
                    trs.x = 100;
                    machado_trans.transform.position = trs;
                    trs = machado_trans.transform.position;
                    trs.y = 40;
                    machado_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    // Types 6 and 25 to 27 share x and y offsets and take no cap.
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(machado, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = (-11.2f) + (ix * 2.26f);
                    spawned.transform.position = trs;
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    trs = spawned.transform.position;
                    trs.y = (-1.34f) + (offsetY3);
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 30;
                    spawned.transform.position = trs;
                } else if (UnitType == 7) {
                    // The bomb lands where its preview stands, not at a slot formula, so a preview
                    // call for this slot must have run first. With ix 2 that spot is x = -11.7 +
                    // 4.52 = -7.18, y = -2 + offsetY3.
                    savedX = bomb_trans.transform.position.x;
                    savedY = bomb_trans.transform.position.y;
                    trs = bomb_trans.transform.position;
                    trs.x = 100;
                    bomb_trans.transform.position = trs;
                    trs = bomb_trans.transform.position;
                    trs.y = 40;
                    bomb_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    // The bomb is spawned at the origin; the saved x and y are applied afterwards,
                    // and it gets z 19 instead of the units' 30.
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(bomb, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = savedX;
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.y = savedY;
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 19;
                    spawned.transform.position = trs;
                    // A bomb does not keep the slot: the flag set to 1 on entry is put back to 0,
                    // so the slot stays free.
                    ActiveHumans3[ix] = 0;
                    // Bombs get the row and slot as SetArray and SetPosition, not Add_PositionY and
                    // Add_PositionX.
                    spawned.SendMessage("SetArray", 3);
                    spawned.SendMessage("SetPosition", ix);
                    // The bomb costs 300, taken from TotalCash here. The unit branches above take
                    // no cash in this method.
                    TotalCash = checked(TotalCash - 300);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                } else if (UnitType == 0) {
                    // Type 0 drops a super bomb at the hand preview's spot with z 34. It frees the
                    // slot again and costs 300, like the bomb.
                    savedX = hand_obj.transform.position.x;
                    savedY = hand_obj.transform.position.y;
                    trs = hand_obj.transform.position;
                    trs.x = 100;
                    hand_obj.transform.position = trs;
                    trs = hand_obj.transform.position;
                    trs.y = 40;
                    hand_obj.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(superBomb, new Vector3(0, 0, 0), Quaternion.identity)));
                    trs = spawned.transform.position;
                    trs.x = savedX;
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.y = savedY;
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.z = 34;
                    spawned.transform.position = trs;
                    ActiveHumans3[ix] = 0;
                    spawned.SendMessage("SetArray", 3);
                    spawned.SendMessage("SetPosition", ix);
                    TotalCash = checked(TotalCash - 300);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                } else if (UnitType == 8) {
                    // The rock is placed from its preview's x and y, which for a free slot means y
                    // -0.46678 whatever offsetY3 is.
                    savedX = rock_trans.transform.position.x;
                    savedY = rock_trans.transform.position.y;
                    trs = rock_trans.transform.position;
                    trs.x = 100;
                    rock_trans.transform.position = trs;
                    trs = rock_trans.transform.position;
                    trs.y = 40;
                    rock_trans.transform.position = trs;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    spawned = ((GameObject)(UnityEngine.Object.Instantiate(the_rock, new Vector3(0, 0, 0), Quaternion.identity)));
                    // Unlike the bombs, the rock receives its row and slot through Add_PositionY
                    // and Add_PositionX, as a unit does, and before its x and y are copied from
                    // the preview.
                    spawned.SendMessage("Add_PositionY", 3);
                    spawned.SendMessage("Add_PositionX", ix);
                    trs = spawned.transform.position;
                    trs.x = savedX;
                    spawned.transform.position = trs;
                    trs = spawned.transform.position;
                    trs.y = savedY;
                    spawned.transform.position = trs;
                    // trs is reused for eulerAngles: x 90 and y 180 turn the rock, the same turn
                    // given to water tiles and the torno shadow.
                    trs = spawned.transform.eulerAngles;
                    trs.x = 90;
                    spawned.transform.eulerAngles = trs;
                    trs = spawned.transform.eulerAngles;
                    trs.y = 180;
                    spawned.transform.eulerAngles = trs;
                    trs = spawned.transform.position;
                    trs.z = 31;
                    spawned.transform.position = trs;
                    // The rock costs 200. ActiveHumans3[ix] stays 1, so unlike bombs and water the
                    // rock keeps the slot taken.
                    TotalCash = checked(TotalCash - 200);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                } else if (UnitType == 9) {
                    // waterBoolean3[ix] records water on the slot; water goes down only while it
                    // is 0.
                    if (waterBoolean3[ix] == 0) {
                        if (GAME_LEVEL > 18 && GAME_LEVEL <= 24) {
                            // The tile is placed from the preview's spot, with x minus 1.4 and y
                            // plus 2.3. For ix 4 on level 20, x -2.5 becomes -3.9 and y -3.3 +
                            // offsetY3 becomes -1.0 + offsetY3.
                            savedX = water_trans_special.transform.position.x;
                            savedY = water_trans_special.transform.position.y;
                            trs = water_trans_special.transform.position;
                            trs.x = 100;
                            water_trans_special.transform.position = trs;
                            trs = water_trans_special.transform.position;
                            trs.y = 40;
                            water_trans_special.transform.position = trs;
                            audio2.SendMessage("Play_Mosquete_2", audio_done);
                            // WaterPlaced is set to 1 on both level paths before the tile is
                            // created.
                            WaterPlaced = 1;
                            // The new tile is stored in waterTiles3[ix], which replaces the
                            // reference that element held.
                            waterTiles3[ix] = ((GameObject)(UnityEngine.Object.Instantiate(waterFull_special, new Vector3(0, 0, 0), Quaternion.identity)));
                            trs = waterTiles3[ix].transform.position;
                            trs.x = savedX - 1.4f;
                            waterTiles3[ix].transform.position = trs;
                            trs = waterTiles3[ix].transform.position;
                            trs.y = savedY + 2.3f;
                            waterTiles3[ix].transform.position = trs;
                            trs = waterTiles3[ix].transform.eulerAngles;
                            trs.x = 90;
                            waterTiles3[ix].transform.eulerAngles = trs;
                            trs = waterTiles3[ix].transform.eulerAngles;
                            trs.y = 180;
                            waterTiles3[ix].transform.eulerAngles = trs;
                            trs = waterTiles3[ix].transform.position;
                            // Special tiles use z 62 and plain tiles z 100.
                            trs.z = 62;
                            waterTiles3[ix].transform.position = trs;
                        } else {
                            // On plain water, y is raised by 2.5: a preview at -1.7 + offsetY3
                            // yields a tile at 0.8 + offsetY3. x is shifted by -1.4, as on the
                            // special path.
                            savedX = water_trans.transform.position.x;
                            savedY = water_trans.transform.position.y;
                            trs = water_trans.transform.position;
                            trs.x = 100;
                            water_trans.transform.position = trs;
                            trs = water_trans.transform.position;
                            trs.y = 40;
                            water_trans.transform.position = trs;
                            audio2.SendMessage("Play_Mosquete_2", audio_done);
                            WaterPlaced = 1;
                            waterTiles3[ix] = ((GameObject)(UnityEngine.Object.Instantiate(waterFull, new Vector3(0, 0, 0), Quaternion.identity)));
                            trs = waterTiles3[ix].transform.position;
                            trs.x = savedX - 1.4f;
                            waterTiles3[ix].transform.position = trs;
                            trs = waterTiles3[ix].transform.position;
                            trs.y = savedY + 2.5f;
                            waterTiles3[ix].transform.position = trs;
                            trs = waterTiles3[ix].transform.eulerAngles;
                            trs.x = 90;
                            waterTiles3[ix].transform.eulerAngles = trs;
                            trs = waterTiles3[ix].transform.eulerAngles;
                            trs.y = 180;
                            waterTiles3[ix].transform.eulerAngles = trs;
                            trs = waterTiles3[ix].transform.position;
                            trs.z = 100;
                            waterTiles3[ix].transform.position = trs;
                        }
                        // waterBoolean3[ix] is set before RebuildWaterTiles is called, so the flag
                        // is already 1 during that call.
                        waterBoolean3[ix] = 1;
                        RebuildWaterTiles();
                        // ActiveHumans3[ix] goes back to 0, but units still cannot use the slot,
                        // because the test at the top also needs waterBoolean3[ix] to be 0.
                        ActiveHumans3[ix] = 0;
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                    }
                } else if (UnitType == 10) {
                    // The torno shadow takes the preview's full position, z included. In preview
                    // mode TornoTrans gets no z, so the shadow keeps whatever z the preview had.
                    shadow = ((GameObject)(UnityEngine.Object.Instantiate(TornoShadow, new Vector3(0, 0, 0), Quaternion.identity)));
                    shadow.transform.position = TornoTrans.transform.position;
                    trs = shadow.transform.eulerAngles;
                    trs.x = 90;
                    shadow.transform.eulerAngles = trs;
                    trs = shadow.transform.eulerAngles;
                    trs.y = 180;
                    shadow.transform.eulerAngles = trs;
                    trs = TornoTrans.transform.position;
                    trs.x = 100;
                    TornoTrans.transform.position = trs;
                    trs = TornoTrans.transform.position;
                    trs.y = 40;
                    TornoTrans.transform.position = trs;
                    // verificaGolden gets the row number 3 and plusMinusDegl2 gets -2.15; both are
                    // looked up by name on the shadow's components.
                    shadow.SendMessage("verificaGolden", 3);
                    shadow.SendMessage("plusMinusDegl2", (-2.15f));
                    // The torno frees the slot again and costs 200.
                    ActiveHumans3[ix] = 0;
                    audio2.SendMessage("Play_Mosquete_2", audio_done);
                    ResetSingleButton(UnitType);
                    UnitType = 0;
                    TotalCash = checked(TotalCash - 200);
                }
            }
        } else {
            // On a taken or watered slot only the bomb (7) and the super bomb (0) do anything.
            // Every other type is ignored here in both modes, so its preview stays where it last
            // was.
            if (UnitType == 7) {
                if (placing_unit == 1) {
                    // Over a taken slot the bomb preview uses z 20, not the 30 used on a free
                    // slot; x and y use the same formulas.
                    trs = bomb_trans.transform.position;
                    trs.x = (-11.7f) + (ix * 2.26f);
                    bomb_trans.transform.position = trs;
                    trs = bomb_trans.transform.position;
                    trs.y = (-2f) + (offsetY3);
                    bomb_trans.transform.position = trs;
                    trs = bomb_trans.transform.position;
                    trs.z = 20;
                    bomb_trans.transform.position = trs;
                } else {
                    if (placing_unit == 2) {
                        // Dropping the bomb on a taken slot repeats the free-slot bomb steps: it
                        // spawns at the preview's saved x and y with z 19.
                        savedX = bomb_trans.transform.position.x;
                        savedY = bomb_trans.transform.position.y;
                        trs = bomb_trans.transform.position;
                        trs.x = 100;
                        bomb_trans.transform.position = trs;
                        trs = bomb_trans.transform.position;
                        trs.y = 40;
                        bomb_trans.transform.position = trs;
                        audio2.SendMessage("Play_Mosquete_2", audio_done);
                        spawned = ((GameObject)(UnityEngine.Object.Instantiate(bomb, new Vector3(0, 0, 0), Quaternion.identity)));
                        trs = spawned.transform.position;
                        trs.x = savedX;
                        spawned.transform.position = trs;
                        trs = spawned.transform.position;
                        trs.y = savedY;
                        spawned.transform.position = trs;
                        trs = spawned.transform.position;
                        trs.z = 19;
                        spawned.transform.position = trs;
                        // The slot keeps its occupied flag, so a unit standing there still holds
                        // it.
                        spawned.SendMessage("SetArray", 3);
                        spawned.SendMessage("SetPosition", ix);
                        // As in the free-slot confirm, placing_unit and clicked_button are reset
                        // on this path.
                        clicked_button = 0;
                        placing_unit = (-1);
                        // Same 300 cost as a bomb on a free slot.
                        TotalCash = checked(TotalCash - 300);
                        ResetSingleButton(UnitType);
                        UnitType = 0;
                    }
                }
            } else {
                // The super bomb can be previewed over a taken slot but not dropped there.
                if (UnitType == 0) {
                    if (placing_unit == 1) {
                        // Only x and y are moved over a taken slot; z keeps its last value.
                        trs = hand_obj.transform.position;
                        trs.x = (-11.7f) + (ix * 2.26f);
                        hand_obj.transform.position = trs;
                        trs = hand_obj.transform.position;
                        trs.y = (-2f) + (offsetY3);
                        hand_obj.transform.position = trs;
                    } else {
                        if (placing_unit == 2) {
                            // A confirm here spawns nothing: placing_unit goes back to 1, so the
                            // super bomb stays selected in preview mode, and UnitType, cash and
                            // the slot are unchanged.
                            placing_unit = 1;
                        }
                    }
                }
            }
        }
    }
}
