/*
 * Handles row 5 of the placement grid for column ix. While a type is being chosen, it moves that
 * type's preview object to the column. On commit, it spawns the real object there, updates the
 * row's ActiveHumans5, waterBoolean5 and waterTiles5 entries, may charge TotalCash or lower a
 * per-family cap, and clears the selection. Control depends on the shared fields placing_unit (1
 * preview, 2 commit, -1 once a placement finishes), UnitType and offsetY5. A commit moves the
 * preview off the board, to y 40 or 40.03 and for most types x 100, so the same preview object is
 * reused for the next placement.
 */
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour {
	/// <summary>
	/// ix indexes ActiveHumans5, waterBoolean5 and waterTiles5, so it must be within their length
	/// or the first array read throws. A free cell handles every type. A taken cell or a water cell
	/// lets only the bomb (7) commit and the hand (0) preview.
	/// </summary>
	public virtual void SLineY5 ( int ix, int iy ) {
		GameObject spawned;
		// savedX and savedY hold the preview's position, read before the preview is moved away, so
		// a spawned bomb, superBomb, rock or water tile lands where the preview was shown.
		float savedX;
		float savedY;
		GameObject shadow;
		// pos and angles are scratch copies. Transform.position and eulerAngles return Vector3
		// values, so each axis is changed on the copy and then written back; changing a field of
		// the returned value alone would not move anything.
		Vector3 pos;
		Vector3 angles;

		// A regular unit can be placed only if column ix of this row has neither a human mark nor
		// water. Either mark sends control to the else branch at the bottom, where only the bomb
		// and the hand are handled.
		if (ActiveHumans5[ix] == 0 && waterBoolean5[ix] == 0) {

			// Preview mode only repositions the selected type's preview object. Nothing is
			// spawned, charged or marked, so this branch can run on every call without side
			// effects on game state.
			if (placing_unit == 1) {

				if (UnitType == 25) {
					// The column's x is a straight line in ix. For type 25 it is -11.2 + ix ×
					// 2.26, so column 0 is at -11.2 and column 3 at -4.42. The matching commit
					// branch uses the same numbers, so the two must change together or the spawned
					// unit would appear away from its preview.
					pos = machado_shield_trans.transform.position;
					pos.x = -11.2f + ix * 2.26f;
					machado_shield_trans.transform.position = pos;
					pos = machado_shield_trans.transform.position;
					// The row's height comes only from offsetY5 added to a per-type base. With
					// offsetY5 at 0.5, this gives -6.43.
					pos.y = -6.93f + offsetY5;
					machado_shield_trans.transform.position = pos;
					pos = machado_shield_trans.transform.position;
					// z 10 is the depth the spawned unit of this type also gets at commit.
					pos.z = 10;
					machado_shield_trans.transform.position = pos;
				}

				else if (UnitType == 26) {
					pos = machado_hammer_trans.transform.position;
					// Type 26 uses the same line as 25; at ix 9 this gives 9.14.
					pos.x = -11.2f + ix * 2.26f;
					machado_hammer_trans.transform.position = pos;
					pos = machado_hammer_trans.transform.position;
					pos.y = -6.93f + offsetY5;
					machado_hammer_trans.transform.position = pos;
					pos = machado_hammer_trans.transform.position;
					pos.z = 10;
					machado_hammer_trans.transform.position = pos;
				}

				else if (UnitType == 27) {
					pos = machado_hammer_shield_trans.transform.position;
					// Type 27 again uses -11.2 + ix × 2.26; ix 1 gives -8.94.
					pos.x = -11.2f + ix * 2.26f;
					machado_hammer_shield_trans.transform.position = pos;
					pos = machado_hammer_shield_trans.transform.position;
					pos.y = -6.93f + offsetY5;
					machado_hammer_shield_trans.transform.position = pos;
					pos = machado_hammer_shield_trans.transform.position;
					pos.z = 10;
					machado_hammer_shield_trans.transform.position = pos;
				}

				else if (UnitType == 28) {
					pos = machado_helmet_shield_trans.transform.position;
					// Type 28 has its own origin and step, -11.4 + ix × 2.22. Column 4 lands at
					// -2.52 rather than the -2.16 that types 25–27 give.
					pos.x = -11.4f + ix * 2.22f;
					machado_helmet_shield_trans.transform.position = pos;
					pos = machado_helmet_shield_trans.transform.position;
					// Type 28 also has its own y base, -7.1, against -6.93 for the other three
					// types of this prefix.
					pos.y = -7.1f + offsetY5;
					machado_helmet_shield_trans.transform.position = pos;
					pos = machado_helmet_shield_trans.transform.position;
					pos.z = 10;
					machado_helmet_shield_trans.transform.position = pos;
				}

				else if (UnitType == 23) {
					pos = arqueiro_golden_trans.transform.position;
					// Types 23, 24 and 5 share x -11.2 + ix × 2.26 and y base -6.49.
					pos.x = -11.2f + ix * 2.26f;
					arqueiro_golden_trans.transform.position = pos;
					pos = arqueiro_golden_trans.transform.position;
					pos.y = -6.49f + offsetY5;
					arqueiro_golden_trans.transform.position = pos;
					pos = arqueiro_golden_trans.transform.position;
					pos.z = 10;
					arqueiro_golden_trans.transform.position = pos;
				}

				else if (UnitType == 24) {
					pos = arqueiro_golden_helmet_trans.transform.position;
					// For ix 6, this preview sits at x 2.36.
					pos.x = -11.2f + ix * 2.26f;
					arqueiro_golden_helmet_trans.transform.position = pos;
					pos = arqueiro_golden_helmet_trans.transform.position;
					pos.y = -6.49f + offsetY5;
					arqueiro_golden_helmet_trans.transform.position = pos;
					pos = arqueiro_golden_helmet_trans.transform.position;
					pos.z = 10;
					arqueiro_golden_helmet_trans.transform.position = pos;
				}

				else if (UnitType == 16) {
					pos = knight_axe_trans.transform.position;
					// Types 16–19 and 3 share x -11.5 + ix × 2.22; ix 2 gives -7.06.
					pos.x = -11.5f + ix * 2.22f;
					knight_axe_trans.transform.position = pos;
					pos = knight_axe_trans.transform.position;
					pos.y = -7.03f + offsetY5;
					knight_axe_trans.transform.position = pos;
					pos = knight_axe_trans.transform.position;
					pos.z = 10;
					knight_axe_trans.transform.position = pos;
				}

				else if (UnitType == 17) {
					pos = knight_golden_axe_trans.transform.position;
					// ix 5 gives -0.4 here.
					pos.x = -11.5f + ix * 2.22f;
					knight_golden_axe_trans.transform.position = pos;
					pos = knight_golden_axe_trans.transform.position;
					pos.y = -7.03f + offsetY5;
					knight_golden_axe_trans.transform.position = pos;
					pos = knight_golden_axe_trans.transform.position;
					pos.z = 10;
					knight_golden_axe_trans.transform.position = pos;
				}

				else if (UnitType == 18) {
					pos = knight_golden_sword_trans.transform.position;
					pos.x = -11.5f + ix * 2.22f;
					knight_golden_sword_trans.transform.position = pos;
					pos = knight_golden_sword_trans.transform.position;
					// Type 18 differs from the other 16–19 types only in its y base, -6.93 instead
					// of -7.03.
					pos.y = -6.93f + offsetY5;
					knight_golden_sword_trans.transform.position = pos;
					pos = knight_golden_sword_trans.transform.position;
					pos.z = 10;
					knight_golden_sword_trans.transform.position = pos;
				}

				else if (UnitType == 19) {
					pos = knight_golden_hammer_trans.transform.position;
					// ix 8 gives 6.26.
					pos.x = -11.5f + ix * 2.22f;
					knight_golden_hammer_trans.transform.position = pos;
					pos = knight_golden_hammer_trans.transform.position;
					pos.y = -7.03f + offsetY5;
					knight_golden_hammer_trans.transform.position = pos;
					pos = knight_golden_hammer_trans.transform.position;
					pos.z = 10;
					knight_golden_hammer_trans.transform.position = pos;
				}

				else if (UnitType == 14) {
					pos = longbow_chainmail_trans.transform.position;
					// Types 14, 15 and 2 step by 2.25 from -11.7, so column 9 ends at 8.55.
					pos.x = -11.7f + ix * 2.25f;
					longbow_chainmail_trans.transform.position = pos;
					pos = longbow_chainmail_trans.transform.position;
					pos.y = -6.49f + offsetY5;
					longbow_chainmail_trans.transform.position = pos;
					pos = longbow_chainmail_trans.transform.position;
					pos.z = 10;
					longbow_chainmail_trans.transform.position = pos;
				}

				else if (UnitType == 15) {
					pos = longbow_chainmailfull_trans.transform.position;
					// ix 4 gives -2.7.
					pos.x = -11.7f + ix * 2.25f;
					longbow_chainmailfull_trans.transform.position = pos;
					pos = longbow_chainmailfull_trans.transform.position;
					pos.y = -6.49f + offsetY5;
					longbow_chainmailfull_trans.transform.position = pos;
					pos = longbow_chainmailfull_trans.transform.position;
					pos.z = 10;
					longbow_chainmailfull_trans.transform.position = pos;
				}

				else if (UnitType == 20) {
					pos = bolas_horns_trans.transform.position;
					// Types 20–22 step by 2.22 from -12.2, while type 4 steps by 2.26 from the
					// same origin. At column 9 they differ by 0.36: 7.78 against 8.14.
					pos.x = -12.2f + ix * 2.22f;
					bolas_horns_trans.transform.position = pos;
					pos = bolas_horns_trans.transform.position;
					// Types 20–22 and 4 share the highest y base in this method, -5.89.
					pos.y = -5.89f + offsetY5;
					bolas_horns_trans.transform.position = pos;
					pos = bolas_horns_trans.transform.position;
					pos.z = 10;
					bolas_horns_trans.transform.position = pos;
				}

				else if (UnitType == 21) {
					pos = bolas_helmet_trans.transform.position;
					// ix 3 gives -5.54.
					pos.x = -12.2f + ix * 2.22f;
					bolas_helmet_trans.transform.position = pos;
					pos = bolas_helmet_trans.transform.position;
					pos.y = -5.89f + offsetY5;
					bolas_helmet_trans.transform.position = pos;
					pos = bolas_helmet_trans.transform.position;
					pos.z = 10;
					bolas_helmet_trans.transform.position = pos;
				}

				else if (UnitType == 22) {
					pos = bolas_helmet_horns_trans.transform.position;
					pos.x = -12.2f + ix * 2.22f;
					bolas_helmet_horns_trans.transform.position = pos;
					pos = bolas_helmet_horns_trans.transform.position;
					pos.y = -5.89f + offsetY5;
					bolas_helmet_horns_trans.transform.position = pos;
					pos = bolas_helmet_horns_trans.transform.position;
					pos.z = 10;
					bolas_helmet_horns_trans.transform.position = pos;
				}

				else if (UnitType == 11) {
					pos = bacamarte_shotgun_trans.transform.position;
					// Types 11–13 and 1 step by 2.3 from -11.7. Type 13 alone uses y base -6.9
					// instead of -7.12.
					pos.x = -11.7f + ix * 2.3f;
					bacamarte_shotgun_trans.transform.position = pos;
					pos = bacamarte_shotgun_trans.transform.position;
					pos.y = -7.12f + offsetY5;
					bacamarte_shotgun_trans.transform.position = pos;
					pos = bacamarte_shotgun_trans.transform.position;
					pos.z = 10;
					bacamarte_shotgun_trans.transform.position = pos;
				}

				else if (UnitType == 12) {
					pos = bacamarte_helmet_trans.transform.position;
					// ix 6 gives 2.1.
					pos.x = -11.7f + ix * 2.3f;
					bacamarte_helmet_trans.transform.position = pos;
					pos = bacamarte_helmet_trans.transform.position;
					pos.y = -7.12f + offsetY5;
					bacamarte_helmet_trans.transform.position = pos;
					pos = bacamarte_helmet_trans.transform.position;
					pos.z = 10;
					bacamarte_helmet_trans.transform.position = pos;
				}

				else if (UnitType == 13) {
					pos = bacamarte_helmet_shotgun_trans.transform.position;
					pos.x = -11.7f + ix * 2.3f;
					bacamarte_helmet_shotgun_trans.transform.position = pos;
					pos = bacamarte_helmet_shotgun_trans.transform.position;
					pos.y = -6.9f + offsetY5;
					bacamarte_helmet_shotgun_trans.transform.position = pos;
					pos = bacamarte_helmet_shotgun_trans.transform.position;
					pos.z = 10;
					bacamarte_helmet_shotgun_trans.transform.position = pos;
				}

				else if (UnitType == 1) {
					pos = bacamarte_trans.transform.position;
					// ix 0 puts this preview at the origin value itself, -11.7.
					pos.x = -11.7f + ix * 2.3f;
					bacamarte_trans.transform.position = pos;
					pos = bacamarte_trans.transform.position;
					pos.y = -7.12f + offsetY5;
					bacamarte_trans.transform.position = pos;
					pos = bacamarte_trans.transform.position;
					pos.z = 10;
					bacamarte_trans.transform.position = pos;
				}

				else if (UnitType == 2) {
					pos = longbow_trans.transform.position;
					// ix 7 gives 4.05.
					pos.x = -11.7f + ix * 2.25f;
					longbow_trans.transform.position = pos;
					pos = longbow_trans.transform.position;
					pos.y = -6.49f + offsetY5;
					longbow_trans.transform.position = pos;
					pos = longbow_trans.transform.position;
					pos.z = 10;
					longbow_trans.transform.position = pos;
				}

				else if (UnitType == 3) {
					pos = knight_trans.transform.position;
					// ix 9 gives 8.48.
					pos.x = -11.5f + ix * 2.22f;
					knight_trans.transform.position = pos;
					pos = knight_trans.transform.position;
					pos.y = -7.03f + offsetY5;
					knight_trans.transform.position = pos;
					pos = knight_trans.transform.position;
					pos.z = 10;
					knight_trans.transform.position = pos;
				}

				else if (UnitType == 4) {
					pos = bolas_trans.transform.position;
					// Type 4 steps by 2.26, not the 2.22 of types 20–22.
					pos.x = -12.2f + ix * 2.26f;
					bolas_trans.transform.position = pos;
					pos = bolas_trans.transform.position;
					pos.y = -5.89f + offsetY5;
					bolas_trans.transform.position = pos;
					pos = bolas_trans.transform.position;
					pos.z = 10;
					bolas_trans.transform.position = pos;
				}

				else if (UnitType == 5) {
					pos = arqueiro_trans.transform.position;
					// ix 2 gives -6.68.
					pos.x = -11.2f + ix * 2.26f;
					arqueiro_trans.transform.position = pos;
					pos = arqueiro_trans.transform.position;
					pos.y = -6.49f + offsetY5;
					arqueiro_trans.transform.position = pos;
					pos = arqueiro_trans.transform.position;
					pos.z = 10;
					arqueiro_trans.transform.position = pos;
				}

				else if (UnitType == 6) {
					pos = machado_trans.transform.position;
					// ix 8 gives 6.88.
					pos.x = -11.2f + ix * 2.26f;
					machado_trans.transform.position = pos;
					pos = machado_trans.transform.position;
					pos.y = -6.93f + offsetY5;
					machado_trans.transform.position = pos;
					pos = machado_trans.transform.position;
					pos.z = 10;
					machado_trans.transform.position = pos;
				}

				else if (UnitType == 7) {
					pos = bomb_trans.transform.position;
					// The bomb preview uses -11.7 + ix × 2.26 and y -7.5 + offsetY5. The commit
					// reads this position back instead of recomputing it, so these lines alone
					// decide where the bomb lands.
					pos.x = -11.7f + ix * 2.26f;
					bomb_trans.transform.position = pos;
					pos = bomb_trans.transform.position;
					pos.y = -7.5f + offsetY5;
					bomb_trans.transform.position = pos;
					pos = bomb_trans.transform.position;
					pos.z = 10;
					bomb_trans.transform.position = pos;
				}

				else if (UnitType == 0) {
					pos = hand_obj.transform.position;
					// The hand preview changes only x and y, so its z stays at whatever value it
					// already had; ix 4 gives x -2.66.
					pos.x = -11.7f + ix * 2.26f;
					hand_obj.transform.position = pos;
					pos = hand_obj.transform.position;
					pos.y = -7.5f + offsetY5;
					hand_obj.transform.position = pos;
				}

				else if (UnitType == 8) {
					pos = rock_trans.transform.position;
					// ix 7 gives x 4.12 for the rock preview.
					pos.x = -11.7f + ix * 2.26f;
					rock_trans.transform.position = pos;
					pos = rock_trans.transform.position;
					// The rock's y is a fixed -5.929237 with no offsetY5 added, so its preview
					// height does not follow the row offset; the commit copies this value to the
					// rock.
					pos.y = -5.929237f;
					rock_trans.transform.position = pos;
					pos = rock_trans.transform.position;
					pos.z = 10;
					rock_trans.transform.position = pos;
				}

				else if (UnitType == 9) {
					// Levels above 18 and up to 24 use the special water preview and prefab, and
					// every other level uses the regular pair. The commit tests the same range, so
					// preview and tile come from the same variant as long as GAME_LEVEL does not
					// change between the two calls.
					if (GAME_LEVEL > 18 && GAME_LEVEL <= 24) {
						// Water columns come from a ten-entry table rather than a formula; ix 5
						// gives -0.2. An ix outside 0–9 matches no case, so x stays where it was
						// while y and z are still set below.
						if (ix == 0) {
							pos = water_trans_special.transform.position;
							pos.x = -11.4f;
							water_trans_special.transform.position = pos;
						}
						else if (ix == 1) {
							pos = water_trans_special.transform.position;
							pos.x = -9.2f;
							water_trans_special.transform.position = pos;
						}
						else if (ix == 2) {
							pos = water_trans_special.transform.position;
							pos.x = -6.9f;
							water_trans_special.transform.position = pos;
						}
						else if (ix == 3) {
							pos = water_trans_special.transform.position;
							pos.x = -4.7f;
							water_trans_special.transform.position = pos;
						}
						else if (ix == 4) {
							pos = water_trans_special.transform.position;
							pos.x = -2.5f;
							water_trans_special.transform.position = pos;
						}
						else if (ix == 5) {
							pos = water_trans_special.transform.position;
							pos.x = -0.2f;
							water_trans_special.transform.position = pos;
						}
						else if (ix == 6) {
							pos = water_trans_special.transform.position;
							pos.x = 2f;
							water_trans_special.transform.position = pos;
						}
						else if (ix == 7) {
							pos = water_trans_special.transform.position;
							pos.x = 4.2f;
							water_trans_special.transform.position = pos;
						}
						else if (ix == 8) {
							pos = water_trans_special.transform.position;
							pos.x = 6.4f;
							water_trans_special.transform.position = pos;
						}
						else if (ix == 9) {
							pos = water_trans_special.transform.position;
							pos.x = 8.6f;
							water_trans_special.transform.position = pos;
						}

						pos = water_trans_special.transform.position;
						// The special preview sits 2 units lower than the regular one: -9.2
						// against -7.2, each plus offsetY5.
						pos.y = -9.2f + offsetY5;
						water_trans_special.transform.position = pos;
						pos = water_trans_special.transform.position;
						pos.z = 10;
						water_trans_special.transform.position = pos;
					}

					else {
						if (ix == 0) {
							pos = water_trans.transform.position;
							// The regular table holds the same ten x values as the special one, so
							// only y and the object differ between the variants.
							pos.x = -11.4f;
							water_trans.transform.position = pos;
						}
						else if (ix == 1) {
							pos = water_trans.transform.position;
							pos.x = -9.2f;
							water_trans.transform.position = pos;
						}
						else if (ix == 2) {
							pos = water_trans.transform.position;
							pos.x = -6.9f;
							water_trans.transform.position = pos;
						}
						else if (ix == 3) {
							pos = water_trans.transform.position;
							pos.x = -4.7f;
							water_trans.transform.position = pos;
						}
						else if (ix == 4) {
							pos = water_trans.transform.position;
							pos.x = -2.5f;
							water_trans.transform.position = pos;
						}
						else if (ix == 5) {
							pos = water_trans.transform.position;
							pos.x = -0.2f;
							water_trans.transform.position = pos;
						}
						else if (ix == 6) {
							pos = water_trans.transform.position;
							pos.x = 2f;
							water_trans.transform.position = pos;
						}
						else if (ix == 7) {
							pos = water_trans.transform.position;
							pos.x = 4.2f;
							water_trans.transform.position = pos;
						}
						else if (ix == 8) {
							pos = water_trans.transform.position;
							pos.x = 6.4f;
							water_trans.transform.position = pos;
						}
						else if (ix == 9) {
							pos = water_trans.transform.position;
							pos.x = 8.6f;
							water_trans.transform.position = pos;
						}

						pos = water_trans.transform.position;
						pos.y = -7.2f + offsetY5;
						water_trans.transform.position = pos;
						pos = water_trans.transform.position;
						pos.z = 10;
						water_trans.transform.position = pos;
					}
				}

				else if (UnitType == 10) {
					// The Torno preview, like the hand, gets only x and y. ix 1 gives -9.44, and
					// its y base is -7.2.
					pos = TornoTrans.transform.position;
					pos.x = -11.7f + ix * 2.26f;
					TornoTrans.transform.position = pos;
					pos = TornoTrans.transform.position;
					pos.y = -7.2f + offsetY5;
					TornoTrans.transform.position = pos;
				}
			}

			else if (placing_unit == 2) {
				// The cell is marked and placement mode ends before the type is examined. A
				// UnitType that matches no branch below still leaves column ix marked and
				// clicked_button cleared. The bomb, hand, water and Torno branches set the mark
				// back to 0, so only regular units and the rock leave it at 1.
				ActiveHumans5[ix] = 1;
				clicked_button = 0;
				// With -1, neither the preview nor the commit branch matches, so later calls to
				// this method do nothing until placing_unit is set to 1 or 2 again.
				placing_unit = -1;

				if (UnitType == 25) {
					// The preview object is parked at x 100, y 40 rather than destroyed, and the
					// preview branch above moves it back onto the board the next time this type is
					// chosen.
					pos = machado_shield_trans.transform.position;
					pos.x = 100;
					machado_shield_trans.transform.position = pos;
					pos = machado_shield_trans.transform.position;
					pos.y = 40;
					machado_shield_trans.transform.position = pos;
					// audio_done is passed to audio2's PlayIngameUnit. SendMessage runs the
					// receiver immediately and, with default options, logs an error if nothing on
					// audio2 has that method.
					audio2.SendMessage("PlayIngameUnit", audio_done);
					// Instantiate is given the origin, so the new unit starts at (0,0,0) and
					// reaches its cell only through the axis writes that follow.
					spawned = (GameObject)Instantiate(machado_shield, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.2f + ix * 2.26f;
					spawned.transform.position = pos;
					// Add_PositionY carries the row number (5), and Add_PositionX carries the
					// column. The spawned unit relies on both to know which cell it occupies.
					spawned.SendMessage("Add_PositionY", 5);
					// Both messages are delivered before y and z are written, so a receiver that
					// reads its own transform during them sees the final x but y and z still 0.
					spawned.SendMessage("Add_PositionX", ix);
					// ResetSingleButton receives the placed type because it runs before UnitType
					// is cleared; swapping these two lines would pass 0 instead.
					ResetSingleButton(UnitType);
					// Clearing UnitType to 0 does not lead into the UnitType 0 branch further
					// down, because this is an else-if chain that has already matched.
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -6.93f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 26) {
					pos = machado_hammer_trans.transform.position;
					pos.x = 100;
					machado_hammer_trans.transform.position = pos;
					pos = machado_hammer_trans.transform.position;
					pos.y = 40;
					machado_hammer_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					// The prefab field machado_hammer pairs with the preview machado_hammer_trans.
					// Each commit branch names its own prefab, so a new type needs both a preview
					// branch and a commit branch.
					spawned = (GameObject)Instantiate(machado_hammer, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.2f + ix * 2.26f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -6.93f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 27) {
					pos = machado_hammer_shield_trans.transform.position;
					pos.x = 100;
					machado_hammer_shield_trans.transform.position = pos;
					pos = machado_hammer_shield_trans.transform.position;
					pos.y = 40;
					machado_hammer_shield_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					// Spawn x, -11.2 + ix × 2.26, must stay equal to the type 27 preview formula.
					spawned = (GameObject)Instantiate(machado_hammer_shield, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.2f + ix * 2.26f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -6.93f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 28) {
					pos = machado_helmet_shield_trans.transform.position;
					pos.x = 100;
					machado_helmet_shield_trans.transform.position = pos;
					pos = machado_helmet_shield_trans.transform.position;
					pos.y = 40;
					machado_helmet_shield_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(machado_helmet_shield, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					// Type 28 keeps its -11.4 and 2.22 line at commit as well, matching its
					// preview.
					pos.x = -11.4f + ix * 2.22f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -7.1f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 23) {
					pos = arqueiro_golden_trans.transform.position;
					pos.x = 100;
					arqueiro_golden_trans.transform.position = pos;
					pos = arqueiro_golden_trans.transform.position;
					pos.y = 40;
					arqueiro_golden_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					// Type 23 spawns arqueiro_golden and, unlike types 25–28, lowers a cap at the
					// end.
					spawned = (GameObject)Instantiate(arqueiro_golden, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.2f + ix * 2.26f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -6.49f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
					// Types 23, 24 and 5 each lower currentArcherCap by one. checked makes an
					// overflow throw an exception instead of wrapping round.
					currentArcherCap = checked(currentArcherCap - 1);
				}

				else if (UnitType == 24) {
					pos = arqueiro_golden_helmet_trans.transform.position;
					pos.x = 100;
					arqueiro_golden_helmet_trans.transform.position = pos;
					pos = arqueiro_golden_helmet_trans.transform.position;
					pos.y = 40;
					arqueiro_golden_helmet_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(arqueiro_golden_helmet, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.2f + ix * 2.26f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -6.49f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
					currentArcherCap = checked(currentArcherCap - 1);
				}

				else if (UnitType == 16) {
					pos = knight_axe_trans.transform.position;
					pos.x = 100;
					knight_axe_trans.transform.position = pos;
					pos = knight_axe_trans.transform.position;
					pos.y = 40;
					knight_axe_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					// Types 16–19 and 3 change no cap and no cash in this method.
					spawned = (GameObject)Instantiate(knight_axe, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.5f + ix * 2.22f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -7.03f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 17) {
					pos = knight_golden_axe_trans.transform.position;
					pos.x = 100;
					knight_golden_axe_trans.transform.position = pos;
					pos = knight_golden_axe_trans.transform.position;
					pos.y = 40;
					knight_golden_axe_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(knight_golden_axe, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.5f + ix * 2.22f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -7.03f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 18) {
					pos = knight_golden_sword_trans.transform.position;
					pos.x = 100;
					knight_golden_sword_trans.transform.position = pos;
					pos = knight_golden_sword_trans.transform.position;
					pos.y = 40;
					knight_golden_sword_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					// The spawn y here is -6.93, matching the type 18 preview rather than the
					// -7.03 of its neighbours.
					spawned = (GameObject)Instantiate(knight_golden_sword, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.5f + ix * 2.22f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -6.93f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 19) {
					pos = knight_golden_hammer_trans.transform.position;
					pos.x = 100;
					knight_golden_hammer_trans.transform.position = pos;
					pos = knight_golden_hammer_trans.transform.position;
					pos.y = 40;
					knight_golden_hammer_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(knight_golden_hammer, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.5f + ix * 2.22f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -7.03f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 14) {
					pos = longbow_chainmail_trans.transform.position;
					pos.x = 100;
					longbow_chainmail_trans.transform.position = pos;
					pos = longbow_chainmail_trans.transform.position;
					// Types 14, 15, 13, 12, 11, 1 and 2 park their preview at y 40.03 rather than
					// 40; both are far from the row heights set above.
					pos.y = 40.03f;
					longbow_chainmail_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(longbow_chainmail, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.7f + ix * 2.25f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -6.49f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 15) {
					pos = longbow_chainmailfull_trans.transform.position;
					pos.x = 100;
					longbow_chainmailfull_trans.transform.position = pos;
					pos = longbow_chainmailfull_trans.transform.position;
					pos.y = 40.03f;
					longbow_chainmailfull_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					// Type 15 spawns longbow_chainmailfull at the same 2.25-step column as its
					// preview.
					spawned = (GameObject)Instantiate(longbow_chainmailfull, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.7f + ix * 2.25f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -6.49f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 20) {
					pos = bolas_horns_trans.transform.position;
					pos.x = 100;
					bolas_horns_trans.transform.position = pos;
					pos = bolas_horns_trans.transform.position;
					pos.y = 40;
					bolas_horns_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					// The preview is bolas_horns_trans but the prefab is gajo_das_bolas_horns;
					// they are separate fields and must be kept paired.
					spawned = (GameObject)Instantiate(gajo_das_bolas_horns, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -12.2f + ix * 2.22f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -5.89f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
					// Types 20–22 and 4 each lower currentBolasCap by one.
					currentBolasCap = checked(currentBolasCap - 1);
				}

				else if (UnitType == 21) {
					pos = bolas_helmet_trans.transform.position;
					pos.x = 100;
					bolas_helmet_trans.transform.position = pos;
					pos = bolas_helmet_trans.transform.position;
					pos.y = 40;
					bolas_helmet_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(gajo_das_bolas_helmet, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -12.2f + ix * 2.22f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -5.89f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
					currentBolasCap = checked(currentBolasCap - 1);
				}

				else if (UnitType == 22) {
					pos = bolas_helmet_horns_trans.transform.position;
					pos.x = 100;
					bolas_helmet_horns_trans.transform.position = pos;
					pos = bolas_helmet_horns_trans.transform.position;
					pos.y = 40;
					bolas_helmet_horns_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(gajo_das_bolas_helmet_horns, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -12.2f + ix * 2.22f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -5.89f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
					currentBolasCap = checked(currentBolasCap - 1);
				}

				else if (UnitType == 13) {
					pos = bacamarte_helmet_shotgun_trans.transform.position;
					pos.x = 100;
					bacamarte_helmet_shotgun_trans.transform.position = pos;
					pos = bacamarte_helmet_shotgun_trans.transform.position;
					pos.y = 40.03f;
					bacamarte_helmet_shotgun_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					// Types 13, 12, 11 and 1 spawn humano_* prefabs from bacamarte_* previews.
					spawned = (GameObject)Instantiate(humano_shotgun_helmet_bacamarte, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.7f + ix * 2.3f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					// Type 13 spawns at y base -6.9, the same as its preview, while 11, 12 and 1
					// use -7.12.
					pos.y = -6.9f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
					// Types 13, 12, 11 and 1 each lower currentShotgunCap by one.
					currentShotgunCap = checked(currentShotgunCap - 1);
				}

				else if (UnitType == 12) {
					pos = bacamarte_helmet_trans.transform.position;
					pos.x = 100;
					bacamarte_helmet_trans.transform.position = pos;
					pos = bacamarte_helmet_trans.transform.position;
					pos.y = 40.03f;
					bacamarte_helmet_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(humano_helmet_bacamarte, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.7f + ix * 2.3f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -7.12f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
					currentShotgunCap = checked(currentShotgunCap - 1);
				}

				else if (UnitType == 11) {
					pos = bacamarte_shotgun_trans.transform.position;
					pos.x = 100;
					bacamarte_shotgun_trans.transform.position = pos;
					pos = bacamarte_shotgun_trans.transform.position;
					pos.y = 40.03f;
					bacamarte_shotgun_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(humano_shotgun_bacamarte, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.7f + ix * 2.3f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -7.12f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
					currentShotgunCap = checked(currentShotgunCap - 1);
				}

				else if (UnitType == 1) {
					pos = bacamarte_trans.transform.position;
					pos.x = 100;
					bacamarte_trans.transform.position = pos;
					pos = bacamarte_trans.transform.position;
					pos.y = 40.03f;
					bacamarte_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(humano_bacamarte, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.7f + ix * 2.3f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -7.12f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
					currentShotgunCap = checked(currentShotgunCap - 1);
				}

				else if (UnitType == 2) {
					pos = longbow_trans.transform.position;
					pos.x = 100;
					longbow_trans.transform.position = pos;
					pos = longbow_trans.transform.position;
					pos.y = 40.03f;
					longbow_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					// Types 2, 3 and 6, like 14–19 and 25–28, change no cap or cash here.
					spawned = (GameObject)Instantiate(longbow, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.7f + ix * 2.25f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -6.49f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 3) {
					pos = knight_trans.transform.position;
					pos.x = 100;
					knight_trans.transform.position = pos;
					pos = knight_trans.transform.position;
					pos.y = 40;
					knight_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(knight, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.5f + ix * 2.22f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -7.03f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 4) {
					pos = bolas_trans.transform.position;
					pos.x = 100;
					bolas_trans.transform.position = pos;
					pos = bolas_trans.transform.position;
					pos.y = 40;
					bolas_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(gajo_das_bolas, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					// Type 4's spawn x keeps the 2.26 step of its preview; ix 9 gives 8.14.
					pos.x = -12.2f + ix * 2.26f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -5.89f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
					currentBolasCap = checked(currentBolasCap - 1);
				}

				else if (UnitType == 5) {
					pos = arqueiro_trans.transform.position;
					pos.x = 100;
					arqueiro_trans.transform.position = pos;
					pos = arqueiro_trans.transform.position;
					pos.y = 40;
					arqueiro_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(arqueiro, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.2f + ix * 2.26f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -6.49f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
					currentArcherCap = checked(currentArcherCap - 1);
				}

				else if (UnitType == 6) {
					pos = machado_trans.transform.position;
					pos.x = 100;
					machado_trans.transform.position = pos;
					pos = machado_trans.transform.position;
					pos.y = 40;
					machado_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(machado, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = -11.2f + ix * 2.26f;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					ResetSingleButton(UnitType);
					UnitType = 0;
					pos = spawned.transform.position;
					pos.y = -6.93f + offsetY5;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 10;
					spawned.transform.position = pos;
				}

				else if (UnitType == 7) {
					// The bomb lands exactly where its preview was shown, so the preview's x and y
					// are saved before it moves. Read after the move, y would be 40. Only y is
					// parked here, so the bomb preview keeps its column x.
					savedX = bomb_trans.transform.position.x;
					savedY = bomb_trans.transform.position.y;
					pos = bomb_trans.transform.position;
					pos.y = 40;
					bomb_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(bomb, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = savedX;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.y = savedY;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					// The bomb's z is 19. Units use 10, the superBomb 30, the rock 11, and water
					// tiles 62 or 100.
					pos.z = 19;
					spawned.transform.position = pos;
					// This undoes the mark set at the start of the commit. A bomb does not hold
					// the cell, so a unit can still be placed in column ix afterwards.
					ActiveHumans5[ix] = 0;
					// Bombs take row and column through SetArray and SetPosition, not through
					// Add_PositionY.
					spawned.SendMessage("SetArray", 5);
					spawned.SendMessage("SetPosition", ix);
					// The bomb costs 300; checked turns an overflow into an exception.
					TotalCash = checked(TotalCash - 300);
					// Writes the same fixed console message on each free-cell bomb or superBomb
					// drop.
					Debug.Log("aqui");
					ResetSingleButton(UnitType);
					UnitType = 0;
				}

				else if (UnitType == 0) {
					// UnitType 0 previews with hand_obj but spawns superBomb. As with the bomb,
					// the position comes from the preview coordinates saved before parking.
					savedX = hand_obj.transform.position.x;
					savedY = hand_obj.transform.position.y;
					pos = hand_obj.transform.position;
					pos.y = 40;
					hand_obj.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(superBomb, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = savedX;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.y = savedY;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 30;
					spawned.transform.position = pos;
					// The superBomb also leaves the cell free, gets its row and column through
					// SetArray and SetPosition, and costs 300 like the bomb.
					ActiveHumans5[ix] = 0;
					spawned.SendMessage("SetArray", 5);
					spawned.SendMessage("SetPosition", ix);
					TotalCash = checked(TotalCash - 300);
					Debug.Log("aqui");
					ResetSingleButton(UnitType);
					UnitType = 0;
				}

				else if (UnitType == 8) {
					// The rock keeps the mark set at the start of the commit, so unlike the bomb
					// it blocks later placements in column ix. It is the only non-unit here that
					// gets its cell through Add_PositionY and Add_PositionX.
					savedX = rock_trans.transform.position.x;
					savedY = rock_trans.transform.position.y;
					pos = rock_trans.transform.position;
					pos.x = 100;
					rock_trans.transform.position = pos;
					pos = rock_trans.transform.position;
					pos.y = 40;
					rock_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(the_rock, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = savedX;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.y = savedY;
					spawned.transform.position = pos;
					spawned.SendMessage("Add_PositionY", 5);
					spawned.SendMessage("Add_PositionX", ix);
					// The rock is turned to 90° on x and 180° on y in two writes, because each
					// eulerAngles read returns a fresh copy.
					angles = spawned.transform.eulerAngles;
					angles.x = 90;
					spawned.transform.eulerAngles = angles;
					angles = spawned.transform.eulerAngles;
					angles.y = 180;
					spawned.transform.eulerAngles = angles;
					pos = spawned.transform.position;
					// z 11 is one more than the units' 10.
					pos.z = 11;
					spawned.transform.position = pos;
					// The rock costs 200.
					TotalCash = checked(TotalCash - 200);
					ResetSingleButton(UnitType);
					UnitType = 0;
				}

				else if (UnitType == 9) {
					// The outer test already required waterBoolean5[ix] to be 0 and nothing in
					// between changes it, so this test passes whenever control reaches it.
					if (waterBoolean5[ix] == 0) {
						if (GAME_LEVEL > 18 && GAME_LEVEL <= 24) {
							savedX = water_trans_special.transform.position.x;
							savedY = water_trans_special.transform.position.y;
							pos = water_trans_special.transform.position;
							pos.x = 100;
							water_trans_special.transform.position = pos;
							pos = water_trans_special.transform.position;
							pos.y = 40;
							water_trans_special.transform.position = pos;
							audio2.SendMessage("PlayIngameUnit", audio_done);
							// WaterPlaced is set to 1 on every water drop of either variant;
							// nothing in this method reads it.
							WaterPlaced = 1;
							// The tile is stored in waterTiles5[ix], which overwrites whatever
							// reference that slot held. It is offset from the preview by -1.4 in x
							// and +2.45 in y, so a preview at -4.7 puts the tile at -6.1.
							waterTiles5[ix] = (GameObject)Instantiate(waterFull_special, new Vector3(0, 0, 0), Quaternion.identity);
							pos = waterTiles5[ix].transform.position;
							pos.x = savedX - 1.4f;
							waterTiles5[ix].transform.position = pos;
							pos = waterTiles5[ix].transform.position;
							pos.y = savedY + 2.45f;
							waterTiles5[ix].transform.position = pos;
							angles = waterTiles5[ix].transform.eulerAngles;
							angles.x = 90;
							waterTiles5[ix].transform.eulerAngles = angles;
							angles = waterTiles5[ix].transform.eulerAngles;
							angles.y = 180;
							waterTiles5[ix].transform.eulerAngles = angles;
							pos = waterTiles5[ix].transform.position;
							// The special tile uses z 62 and the regular tile z 100.
							pos.z = 62;
							waterTiles5[ix].transform.position = pos;
						}

						else {
							savedX = water_trans.transform.position.x;
							savedY = water_trans.transform.position.y;
							pos = water_trans.transform.position;
							pos.x = 100;
							water_trans.transform.position = pos;
							pos = water_trans.transform.position;
							pos.y = 40;
							water_trans.transform.position = pos;
							audio2.SendMessage("PlayIngameUnit", audio_done);
							WaterPlaced = 1;
							// The regular tile uses the same offsets and rotation as the special
							// one, so the variants differ only in prefab and depth.
							waterTiles5[ix] = (GameObject)Instantiate(waterFull, new Vector3(0, 0, 0), Quaternion.identity);
							pos = waterTiles5[ix].transform.position;
							pos.x = savedX - 1.4f;
							waterTiles5[ix].transform.position = pos;
							pos = waterTiles5[ix].transform.position;
							pos.y = savedY + 2.45f;
							waterTiles5[ix].transform.position = pos;
							angles = waterTiles5[ix].transform.eulerAngles;
							angles.x = 90;
							waterTiles5[ix].transform.eulerAngles = angles;
							angles = waterTiles5[ix].transform.eulerAngles;
							angles.y = 180;
							waterTiles5[ix].transform.eulerAngles = angles;
							pos = waterTiles5[ix].transform.position;
							pos.z = 100;
							waterTiles5[ix].transform.position = pos;
						}

						// The flag is set before RebuildWaterTiles is called, so any read of
						// waterBoolean5 inside that call already includes this column. The human
						// mark returns to 0, and waterBoolean5 alone now keeps regular units out
						// of this column.
						waterBoolean5[ix] = 1;
						RebuildWaterTiles();
						ActiveHumans5[ix] = 0;
						ResetSingleButton(UnitType);
						UnitType = 0;
					}
				}

				else if (UnitType == 10) {
					// The Torno spawns a shadow object, not a unit, at the preview's current
					// position. That copy has to happen before the preview is parked at (100, 40)
					// a few lines later.
					shadow = (GameObject)Instantiate(TornoShadow, new Vector3(0, 0, 0), Quaternion.identity);
					shadow.transform.position = TornoTrans.transform.position;
					angles = shadow.transform.eulerAngles;
					angles.x = 90;
					shadow.transform.eulerAngles = angles;
					angles = shadow.transform.eulerAngles;
					angles.y = 180;
					shadow.transform.eulerAngles = angles;
					pos = TornoTrans.transform.position;
					pos.x = 100;
					TornoTrans.transform.position = pos;
					pos = TornoTrans.transform.position;
					pos.y = 40;
					TornoTrans.transform.position = pos;
					// layLine receives the fixed value -7.8, not a value derived from offsetY5,
					// and setBombLine receives the row number 5.
					shadow.SendMessage("layLine", -7.8f);
					shadow.SendMessage("setBombLine", 5);
					// The Torno leaves the cell free and costs 200, charged after the button
					// reset.
					ActiveHumans5[ix] = 0;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					ResetSingleButton(UnitType);
					UnitType = 0;
					TotalCash = checked(TotalCash - 200);
				}
			}
		}

		else {
			// On a taken or water cell, only the bomb (7) and the hand (0) act. Every other type
			// is ignored, so a regular unit can be neither previewed nor dropped here and its
			// preview stays where it last was.
			if (UnitType == 7) {
				if (placing_unit == 1) {
					// Only x and y change, as in the free-cell bomb preview, so the bomb can still
					// be aimed at a taken column.
					pos = bomb_trans.transform.position;
					pos.x = -11.7f + ix * 2.26f;
					bomb_trans.transform.position = pos;
					pos = bomb_trans.transform.position;
					pos.y = -7.5f + offsetY5;
					bomb_trans.transform.position = pos;
				}

				else if (placing_unit == 2) {
					// Placement mode ends here. Unlike the free-cell bomb, this drop parks the
					// preview at x 100 as well as y 40.
					clicked_button = 0;
					placing_unit = -1;
					savedX = bomb_trans.transform.position.x;
					savedY = bomb_trans.transform.position.y;
					pos = bomb_trans.transform.position;
					pos.x = 100;
					bomb_trans.transform.position = pos;
					pos = bomb_trans.transform.position;
					pos.y = 40;
					bomb_trans.transform.position = pos;
					audio2.SendMessage("PlayIngameUnit", audio_done);
					spawned = (GameObject)Instantiate(bomb, new Vector3(0, 0, 0), Quaternion.identity);
					pos = spawned.transform.position;
					pos.x = savedX;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.y = savedY;
					spawned.transform.position = pos;
					pos = spawned.transform.position;
					pos.z = 19;
					spawned.transform.position = pos;
					// The cell's existing occupant keeps the cell and its occupied mark.
					spawned.SendMessage("SetArray", 5);
					spawned.SendMessage("SetPosition", ix);
					// The cost is 300, as for a free-cell bomb, but this path writes no console
					// message.
					TotalCash = checked(TotalCash - 300);
					ResetSingleButton(UnitType);
					UnitType = 0;
				}
			}

			// This is a separate if, not an else, but after a bomb drop placing_unit is -1, so
			// neither branch runs in the same call.
			if (UnitType == 0) {
				if (placing_unit == 1) {
					// The hand preview uses the same formula as on a free cell, so it still
					// follows taken columns.
					pos = hand_obj.transform.position;
					pos.x = -11.7f + ix * 2.26f;
					hand_obj.transform.position = pos;
					pos = hand_obj.transform.position;
					pos.y = -7.5f + offsetY5;
					hand_obj.transform.position = pos;
				}

				else if (placing_unit == 2) {
					// On a taken cell the hand does not drop. A commit returns to preview mode
					// instead, so UnitType stays 0 and the next call previews again until a free
					// cell is committed.
					placing_unit = 1;
				}
			}
		}
	}
}
