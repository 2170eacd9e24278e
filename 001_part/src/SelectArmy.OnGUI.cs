/*
 * Draws and runs the army setup screen on each OnGUI call. It shows up to six chosen-unit slots
 * that are removed by clicking, and an Add button that puts the current UnitSelected into the next
 * free slot. A card grid sets UnitSelected, and the screen also draws the cash label, the Go and
 * menu buttons, and the tutorial and cursor overlays. The army is kept in the fields count_1 to
 * count_6, filled from slot 1 with unit codes and padded with -1; count_units_selected says how
 * many are filled. Adding checks price and per-type flags, asks check_count_N whether slot N may
 * take the code, then sends HighlightSoldier and calls MakeMath, while removing passes the code to
 * GiveCash and shifts later slots down. Other components on the same GameObject are driven by
 * SendMessage method names such as HighlightSoldier, UnHighlight, RestrainMaterial and
 * ChangeCategory.
 */
using UnityEngine;

public partial class SelectArmy : MonoBehaviour {
	
	/// <summary>
	/// Unity calls OnGUI several times per frame, once for each GUI event such as layout, repaint
	/// and mouse input. Every counter bumped in this method therefore moves per call rather than
	/// per frame. Each GUI.Button reports a click only during the input event that completes it, so
	/// click handling runs once per click even though drawing repeats.
	/// </summary>
	public void OnGUI() {
		//----------------------
		
		int onit = 0;
		
		// A nonzero NoRender skips this whole method, including the tutorial and cursor drawing at
		// the end, so nothing on the screen is drawn or clickable while it is set.
		if(NoRender == 0){
			//---------------
			
			
			
			
			//-------------------------
			//// IF ON THE SETUP PAGE ////
			//-------------------------
			
			
			
			
			
			if(ECRAN_SETUP == 1){
			
				//---
				
				
				int cx = 110;
				// Gate for the slot 1 remove button and the Add hover highlight. It starts open,
				// and the cannot_click test below is what can close it.
				int Can_Click_in_First_Card = 1;
				
				if(play_the_tutorial == 1){
					if(pg >= 6){
						Can_Click_in_First_Card = 1;
					}
				}
				
				// cannot_click overrides everything set before it. When it is 1, the first card
				// and the Add highlight stay disabled whatever the tutorial page is.
				if(cannot_click == 1){
					Can_Click_in_First_Card = 0;
				}
				
				//---
				
				
				
				//// Button 1
				
				
				if(Can_Click_in_First_Card == 1 && show_knight == 0){
					// Input.mousePosition counts y up from the bottom of the screen, while GUI
					// rects count down from the top, so the y test compares against Screen.height
					// minus the GUI edges. With Screen.height 768, mouse y from 128 to 188 is
					// accepted, which is GUI y 580 to 640 over the Add button; x is the same in
					// both systems.
					if(Input.mousePosition.x >= 806){
						if(Input.mousePosition.x <= 960){
							if(Input.mousePosition.y >= (Screen.height - 640)){
								if(Input.mousePosition.y <= (Screen.height - 580)){
									// Hover overlay for the Add button, drawn over the transparent
									// button at 790,570 further down. It only draws and takes no
									// clicks; the click itself is handled by that later button.
									GUI.DrawTexture(new Rect(807, 585, 144, 54), addover);
								}
							}
						}
					}
					
					// addunit drives the short pressed animation of the Add button. It is 0 until
					// the first Add click sets it to 1, and from then on it is never 0 again in
					// this method, so this block keeps running.
					if(addunit != 0){
						// Time.deltaTime is the same for every OnGUI call within one frame, so the
						// value climbs on every call, not once per frame. At 60 frames per second
						// each call adds about 0.58, so starting from 1 it passes 15 after roughly
						// 24 calls.
						addunit += 35 *Time.deltaTime;
						
						
						// The pressed texture shows only while the counter is at most 15. After
						// that addunit keeps growing and nothing more is drawn until the next Add
						// click puts it back to 1.
						if(addunit <= 15){
							GUI.DrawTexture(new Rect(807, 585, 144, 54), addclick);
						}
					}
				}
				
				//---
				
				
				
				//// Render the Selected Units ////
				
				
				if(count_units_selected > 0){
					
					float size_fonts = 1.4f;
					
					
					//// Start the Numbers ////
					
					
					
					
					if(Input.mousePosition.x >= 200){
						// Slot 1 hover zone: screen x 200 to 300 and, after the y flip, GUI y 20
						// to 120, which is roughly the 100 by 100 button drawn at 200,0. Leaving
						// the zone on any side hits one of the else branches, which reset scaleX1
						// to 0.
						if(Input.mousePosition.x <= 300){
							if(Input.mousePosition.y >= (Screen.height - 120)){
								if(Input.mousePosition.y <= (Screen.height - 20)){
									
									
									// scaleX1 counts OnGUI calls spent hovering slot 1 and stops
									// at 20. Any nonzero value also makes slot 1 the one drawn
									// last in the render pass below.
									if(scaleX1 < 20){
										scaleX1++;
										
										// Fires only on the call where the counter becomes 2, so
										// HighlightSoldier is sent once per hover instead of on
										// every call. Leaving and entering the zone again restarts
										// the count and sends it again.
										if(scaleX1 == 2){
											SendMessage("HighlightSoldier");
										}
									}
									
									
									// Removal is blocked while show_knight is nonzero. Slot 1 also
									// needs the first-card gate, which slots 2 to 6 do not check.
									if(show_knight == 0){
										if(Can_Click_in_First_Card == 1){
											// Transparent button drawn with the skin style named
											// empty, placed over slot 1. GUI.Button returns true
											// only on the input event that completes a click
											// inside its rect.
											if(GUI.Button(new Rect(200, 0, 100, 100), "", "empty")){
												
												// With more than one unit, removing slot 1 shifts
												// every later slot down one place and blanks slot 6,
												// so the filled slots stay packed from slot 1.
												// Example: slots 2, 13, 4 with count 3 become 13, 4,
												// -1, -1, -1, -1 with count 2.
												if(count_units_selected > 1){

													count_units_selected--;
													
													// The removed code goes to GiveCash before the shift
													// overwrites count_1; doing the shift first would
													// pass the next slot's code instead.
													GiveCash(count_1);
													
													count_1 = count_2;
													count_2 = count_3;
													count_3 = count_4;
													count_4 = count_5;
													count_5 = count_6;
													
													// Slot 6 has nothing after it to move in, so after
													// any shift it is set to -1.
													count_6 = -1;
													
													// UnHighlight follows every removal, pairing with
													// the HighlightSoldier sent when the hover began.
													SendMessage("UnHighlight");
													
												}
												else{
													// Only one unit is left: its code goes to GiveCash,
													// slot 1 becomes -1 and count_units_selected is
													// forced to 0, leaving an empty army.
													GiveCash(count_1);
													
													count_1 = -1;
													
													count_units_selected = 0;
													SendMessage("UnHighlight");
													
													// Tutorial page 9 moves to 10 only when the last
													// remaining unit is removed this way. Removing from
													// other slots, or while more units remain, does not
													// advance it.
													if(play_the_tutorial == 1 && pg == 9){
														pg++;
													}
												}
												
											}
										}
									}
									
								}
								else{
									// Each else branch clears the hover counter when the mouse is
									// outside the zone on one side, so scaleX1 is nonzero only
									// while the mouse is inside all four bounds.
									scaleX1 = 0;
								}
							}
							else{
								scaleX1 = 0;
							}
						}
						else{
							scaleX1 = 0;
						}
					}
					else{
						scaleX1 = 0;
					}
					
					
					
					
					// Slot 2 hover zone: screen x 304 to 400 and the same GUI y band of 20 to 120
					// as slot 1.
					if(Input.mousePosition.x >= 304){
						if(Input.mousePosition.x <= 400){
							if(Input.mousePosition.y >= (Screen.height - 120)){
								if(Input.mousePosition.y <= (Screen.height - 20)){
									
									// Same per-call hover counter as slot 1, for slot 2;
									// HighlightSoldier goes out once, when it reaches 2.
									if(scaleX2 < 20){
										scaleX2++;
										
										if(scaleX2 == 2){
											SendMessage("HighlightSoldier");
										}
									}
									
									// Slot 2 removal checks only show_knight. It does not use the
									// first-card gate or cannot_click.
									if(show_knight == 0){
										if(GUI.Button(new Rect(304, 0, 100, 100), "", "empty")){
											// At least two units means slot 2 is filled. Its code
											// goes to GiveCash, slots 3 to 6 move down one place
											// and slot 6 becomes -1. Example: 1, 8, 17 with count
											// 3 become 1, 17, -1 with count 2.
											if(count_units_selected >= 2){
												
												count_units_selected--;
												GiveCash(count_2);
												
												count_2 = count_3;
												count_3 = count_4;
												count_4 = count_5;
												count_5 = count_6;
												
												count_6 = -1;
												
												SendMessage("UnHighlight");
												
											}
										}
									}
									
								}
								else{
									scaleX2 = 0;
								}
							}
							else{
								scaleX2 = 0;
							}
						}
						else{
							scaleX2 = 0;
						}
					}
					else{
						scaleX2 = 0;
					}
					
						
					
					
					// Slot 3 hover zone: screen x 410 to 500 and GUI y 20 to 120.
					if(Input.mousePosition.x >= 410){
						if(Input.mousePosition.x <= 500){
							if(Input.mousePosition.y >= (Screen.height - 120)){
								if(Input.mousePosition.y <= (Screen.height - 20)){
									
									
									// Counts hover calls for slot 3 up to 20; the value 2 is the
									// single point where HighlightSoldier is sent.
									if(scaleX3 < 20){
										scaleX3++;
										
										if(scaleX3 == 2){
											SendMessage("HighlightSoldier");
										}
									}
									
									
									if(show_knight == 0){
										if(GUI.Button(new Rect(410, 0, 100, 100), "", "empty")){
											// Slot 3 is filled only when three or more units are
											// chosen. Its code goes to GiveCash and slots 4 to 6
											// slide down into 3 to 5.
											if(count_units_selected >= 3){
												
												count_units_selected--;
												GiveCash(count_3);
												
												count_3 = count_4;
												count_4 = count_5;
												count_5 = count_6;
												 
												count_6 = -1;
												
												SendMessage("UnHighlight");
												
											}
										}
									}
									
								}
								else{
									scaleX3 = 0;
								}
							}
							else{
								scaleX3 = 0;
							}
						}
						else{
							scaleX3 = 0;
						}
					}
					else{
						scaleX3 = 0;
					}
					
					
					
					
					// Slot 4 hover zone: screen x 515 to 610 and GUI y 20 to 120.
					if(Input.mousePosition.x >= 515){
						if(Input.mousePosition.x <= 610){
							if(Input.mousePosition.y >= (Screen.height - 120)){
								if(Input.mousePosition.y <= (Screen.height - 20)){
									
									
									if(scaleX4 < 20){
										scaleX4++;
										
										if(scaleX4 == 2){
											SendMessage("HighlightSoldier");
										}
									}
									
									
									
									if(show_knight == 0){
										if(GUI.Button(new Rect(515, 0, 100, 100), "", "empty")){
											// Slot 4 removal needs at least four units. Slots 5
											// and 6 move down and slot 6 is blanked; with six
											// units, slot 4 ends up holding the old slot 5 code
											// and slot 5 the old slot 6 code.
											if(count_units_selected >= 4){
												
												count_units_selected--;
												GiveCash(count_4);
												 
												count_4 = count_5;
												count_5 = count_6;
												 
												count_6 = -1;
												
												SendMessage("UnHighlight");
												
											}
										}
									}
									
								}
								else{
									scaleX4 = 0;
								}
							}
							else{
								scaleX4 = 0;
							}
						}
						else{
							scaleX4 = 0;
						}
					}
					else{
						scaleX4 = 0;
					}
					
					
					
					
					// Slot 5 hover zone: screen x 620 to 720 and GUI y 20 to 120.
					if(Input.mousePosition.x >= 620){
						if(Input.mousePosition.x <= 720){
							if(Input.mousePosition.y >= (Screen.height - 120)){
								if(Input.mousePosition.y <= (Screen.height - 20)){
									
									
									if(scaleX5 < 20){
										scaleX5++;
										
										if(scaleX5 == 2){
											SendMessage("HighlightSoldier");
										}
									}
									
									if(show_knight == 0){
										if(GUI.Button(new Rect(620, 0, 100, 100), "", "empty")){
											// Removing slot 5 copies slot 6 into it. With six
											// units the old slot 6 code moves to slot 5 and slot 6
											// becomes -1; with exactly five units the copy just
											// moves the -1 already in slot 6.
											if(count_units_selected >= 5){
												
												count_units_selected--;
												GiveCash(count_5);
												count_5 = count_6;
												 
												count_6 = -1;
												
												SendMessage("UnHighlight");
												
											}	
										}
									}
									
								}
								else{
									scaleX5 = 0;
								}
							}
							else{
								scaleX5 = 0;
							}
						}
						else{
							scaleX5 = 0;
						}
					}
					else{
						scaleX5 = 0;
					}
					

					
					
					// Slot 6 hover zone: screen x 730 to 830 and GUI y 20 to 120.
					if(Input.mousePosition.x >= 730){
						if(Input.mousePosition.x <= 830){
							if(Input.mousePosition.y >= (Screen.height - 120)){
								if(Input.mousePosition.y <= (Screen.height - 20)){
									
									
									if(scaleX6 < 20){
										scaleX6++;
										
										if(scaleX6 == 2){
											SendMessage("HighlightSoldier");
										}
									}
									
									if(show_knight == 0){
										if(GUI.Button(new Rect(730, 0, 100, 100), "", "empty")){
											// Slot 6 is the end of the list, so removal only
											// blanks it and lowers the count, with no shifting.
											if(count_units_selected >= 6){
												
												count_units_selected--;
												GiveCash(count_6);
												 
												count_6 = -1;
												
												SendMessage("UnHighlight");
												
											}
										}
									}
									
									
								}
								else{
									scaleX6 = 0;
								}
							}
							else{
								scaleX6 = 0;
							}
						}
						else{
							scaleX6 = 0;
						}
					}
					else{
						scaleX6 = 0;
					}
					
					//// End the Numbers ////
					
					
					//// Render the Selected Units ////
					
					//// Zoom In in the one that have the mouse ////
					
					
					if(scaleX1 != 0){
						// IMGUI paints in call order, so the hovered slot is rendered last to lie
						// over its neighbours. Here slot 1 is hovered, so slots 2 to 6 go first
						// and Render_count1 runs at the end. Each Render_countN runs only for a
						// slot holding a code, -1 meaning empty.
						if(count_2 != -1){
							Render_count2();
						}
						if(count_3 != -1){
							Render_count3();
						}
						if(count_4 != -1){
							Render_count4();
						}
						if(count_5 != -1){
							Render_count5();
						}
						if(count_6 != -1){
							Render_count6();
						}
						
						
						// Slot 1 is drawn last so its enlarged view sits over the others.
						if(count_1 != -1){
							Render_count1();
						}
					}
					else if(scaleX2 != 0){
						// The else-if chain takes the lowest-numbered nonzero hover counter. Here
						// that is slot 2, which is left out of the first pass and drawn after the
						// rest.
						if(count_1 != -1){
							Render_count1();
						}
						if(count_3 != -1){
							Render_count3();
						}
						if(count_4 != -1){
							Render_count4();
						}
						if(count_5 != -1){
							Render_count5();
						}
						if(count_6 != -1){
							Render_count6();
						}
						
						// Slot 2 drawn after every other filled slot so it ends up on top.
						if(count_2 != -1){
							Render_count2();
						}
					}
					else if(scaleX3 != 0){
						// Slot 3 hovered: slots 1, 2, 4, 5 and 6 draw first, then slot 3 on top.
						if(count_1 != -1){
							Render_count1();
						}
						if(count_2 != -1){
							Render_count2();
						}
						if(count_4 != -1){
							Render_count4();
						}
						if(count_5 != -1){
							Render_count5();
						}
						if(count_6 != -1){
							Render_count6();
						}
						
						if(count_3 != -1){
							Render_count3();
						}
					}
					else if(scaleX4 != 0){
						// Slot 4 hovered: the other filled slots draw in order, skipping 4, which
						// comes last.
						if(count_1 != -1){
							Render_count1();
						}
						if(count_2 != -1){
							Render_count2();
						}
						if(count_3 != -1){
							Render_count3();
						}
						if(count_5 != -1){
							Render_count5();
						}
						if(count_6 != -1){
							Render_count6();
						}
						
						if(count_4 != -1){
							Render_count4();
						}
					}
					else if(scaleX5 != 0){
						// Slot 5 hovered: slot 5 is held back and drawn after slot 6.
						if(count_1 != -1){
							Render_count1();
						}
						if(count_2 != -1){
							Render_count2();
						}
						if(count_3 != -1){
							Render_count3();
						}
						if(count_4 != -1){
							Render_count4();
						}
						if(count_6 != -1){
							Render_count6();
						}
						
						if(count_5 != -1){
							Render_count5();
						}
					}
					else{
						// No hover counter on slots 1 to 5 is set, which covers both no hover and
						// a hover on slot 6. Slots draw in order 1 to 6, so slot 6 is already last
						// and on top.
						if(count_1 != -1){
							Render_count1();
						}
						if(count_2 != -1){
							Render_count2();
						}
						if(count_3 != -1){
							Render_count3();
						}
						if(count_4 != -1){
							Render_count4();
						}
						if(count_5 != -1){
							Render_count5();
						}
						if(count_6 != -1){
							Render_count6();
						}
					}
					
					
				}
				
				
				//// End the Area Where it Reders the Guys Selected ////
				
				
				
				
				
				//---
				
				
				
				//// Button Add Unit ////
				
				int check_enough = 0;
				
				int Enough_Units = 0;
				
				if(GAME_LEVEL == 1){
					Enough_Units = 1;
				}
				else if(GAME_LEVEL == 2){
					Enough_Units = 2;
				}
				else if(GAME_LEVEL == 3){
					Enough_Units = 3;
				}
				else if(GAME_LEVEL == 4){
					Enough_Units = 4;
				}
				else if(GAME_LEVEL == 5){
					Enough_Units = 5;
				}
				else if(GAME_LEVEL == 6){
					Enough_Units = 6;
				}
				
				
				if(GAME_LEVEL == 1 && count_units_selected < 1){
					check_enough = 1;
				}

				if(GAME_LEVEL == 2 && count_units_selected < 2){
					check_enough = 1;
				}

				if(GAME_LEVEL == 3 && count_units_selected < 3){
					check_enough = 1;
				}
				
				if(GAME_LEVEL == 4 && count_units_selected < 4){
					check_enough = 1;
				}
				
				if(GAME_LEVEL == 5 && count_units_selected < 5){
					check_enough = 1;
				}
								
				if(GAME_LEVEL == 6 && count_units_selected < 6){
					check_enough = 1;
				}
				
				check_enough = 1;
				
				
				
				
				
				// Gate for the Add button. It starts open and only cannot_click == 1 closes it.
				int can_click_in_go = 1;
				
				if(play_the_tutorial == 0){
					can_click_in_go = 1;
				}
				
				if(pg >= 6){
					can_click_in_go = 1;
				}
				
				// cannot_click shuts the Add button the same way it shuts the first card, so while
				// it is 1 no unit can be added or removed from slot 1.
				if(cannot_click == 1){
					can_click_in_go = 0;
				}
				
				// The Add button also needs show_knight to be 0, the same condition that guards
				// every slot removal.
				if(show_knight == 0){
					if(can_click_in_go == 1){
						// Transparent Add button covering GUI x 790 to 960 and y 570 to 650, under
						// the addover highlight drawn earlier. Everything down to the end of the
						// tab branches runs only on the event that completes a click here.
						if(GUI.Button(new Rect(790, 570, 170, 80), "", "empty")){
						
							if(check_enough == 0){
								SendMessage("RestrainMaterial");
							}
							else if(check_enough == 1){
								// Restarts the pressed animation. addunit goes back to 1, so
								// addclick shows until the per-call climb passes 15 again.
								addunit = 1;
								
								// Tutorial page 6 moves to 7 on an Add click. This happens before
								// the unit dispatch, so the page advances even if no unit is then
								// placed.
								if(play_the_tutorial == 1 && pg == 6){
									pg++;
								}
								
								////
								//--------------------------------
								
								
								if(SelectedTab == 5){
									// SelectedTab 5 is the card grid. UnitSelected holds the value
									// set by the last card clicked, and each branch turns it into
									// a slot code: 1 to 6 keep their number, 11 to 14 become 7 to
									// 10, 21 and 22 become 11 and 12, 31 to 34 become 13 to 16, 41
									// and 42 become 17 and 18, 51 to 53 become 19 to 21, 61 to 63
									// become 22 to 24, and tools 70 to 74 keep theirs.
									if(UnitSelected == 1){ // Knight Simples
										// Compares PlayerCash with the price only; this branch
										// itself changes no cash value.
										if(PlayerCash >= price_knight_sword){
											// knight1_select becomes 1 after a successful
											// placement, so while it stays 1 this button cannot
											// add another plain knight.
											if(knight1_select == 0){
												// The target slot is always the next free one,
												// count_units_selected + 1. Slot 1 needs no
												// check_count call because the list is empty at that
												// point.
												if((count_units_selected + 1) == 1){
													count_1 = 1;
													
													count_units_selected++;
													SendMessage("HighlightSoldier");
													MakeMath();
													knight1_select = 1;
												}
												else if((count_units_selected + 1) == 2){
													// For slots 2 to 6, check_count_N is asked about the
													// code first. 0 lets it in; anything else sends
													// RestrainMaterial and leaves the list, the count
													// and knight1_select untouched.
													onit = check_count_2(1);
													
													if(onit == 0){
														// Stores code 1 in slot 2, raises the count to 2,
														// asks for the highlight, runs MakeMath and marks
														// the plain knight as taken.
														count_2 = 1;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														knight1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 3){
													// Third slot: with two units chosen,
													// check_count_3(1) decides whether code 1 goes into
													// count_3.
													onit = check_count_3(1);
													
													if(onit == 0){
														count_3 = 1;
														SendMessage("HighlightSoldier");
														count_units_selected++;
														MakeMath();
														knight1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 4){
													// Fourth slot, same pattern, with check_count_4
													// deciding.
													onit = check_count_4(1);
													
													if(onit == 0){
														count_4 = 1;
														 
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														knight1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 5){
													// Fifth slot; a refusal keeps count_units_selected
													// at 4, so the next Add click tries slot 5 again.
													onit = check_count_5(1);
													
													if(onit == 0){
														count_5 = 1;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														knight1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 6){
													// Slot 6 is the last case. When six units are
													// chosen, count + 1 is 7, no branch matches, and the
													// click only restarts the animation and possibly
													// moves the tutorial page.
													onit = check_count_6(1);
													
													if(onit == 0){
														count_6 = 1;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														knight1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
											}
										}
									}
									else if(UnitSelected == 2){ // Archers Simples
										// The plain archer is guarded by archers_can_select, not
										// by a per-variant flag. The codes 21 and 22 below check
										// and set the same flag, so once any archer is added from
										// this grid, no other archer can be added here.
										if(PlayerCash >= price_archer){
											if(archers_can_select == 0){
												if((count_units_selected + 1) == 1){
													// The plain archer is stored in the slots as code 2.
													count_1 = 2;
													
													count_units_selected++;
													SendMessage("HighlightSoldier");
													MakeMath();
													archers_can_select = 1;
												}
												else if((count_units_selected + 1) == 2){
													// Second slot for the archer: check_count_2(2) must
													// return 0, or RestrainMaterial is sent and
													// archers_can_select stays 0.
													onit = check_count_2(2);
													
													if(onit == 0){
														count_2 = 2;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														archers_can_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 3){
													onit = check_count_3(2);
													
													if(onit == 0){
														count_3 = 2;
														SendMessage("HighlightSoldier");
														count_units_selected++;
														MakeMath();
														archers_can_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 4){
													onit = check_count_4(2);
													
													if(onit == 0){
														count_4 = 2;
														 
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														archers_can_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 5){
													onit = check_count_5(2);
													
													if(onit == 0){
														count_5 = 2;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														archers_can_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 6){
													// Last slot for the archer. Like every branch here,
													// it only fills slot 6 when exactly five units are
													// already chosen.
													onit = check_count_6(2);
													
													if(onit == 0){
														count_6 = 2;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														archers_can_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
											}
										}
									}
									else if(UnitSelected == 3){ // AxeGuy Simples
										// Axe man, code 3, guarded by machado1_select. Each axe
										// variant has its own flag, machado1 to machado5, so
										// different axe variants can share the army.
										if(PlayerCash >= price_axe){
											if(machado1_select == 0){
												if((count_units_selected + 1) == 1){
													// An empty army takes the axe man straight into slot
													// 1 without a check_count call.
													count_1 = 3;
													
													count_units_selected++;
													SendMessage("HighlightSoldier");
													MakeMath();
													machado1_select = 1;
												}
												else if((count_units_selected + 1) == 2){
													// Slot 2 for code 3: on refusal, machado1_select
													// stays 0, so the player can try again later.
													onit = check_count_2(3);
													
													if(onit == 0){
														count_2 = 3;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														machado1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 3){
													onit = check_count_3(3);
													
													if(onit == 0){
														count_3 = 3;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														machado1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 4){
													onit = check_count_4(3);
													
													if(onit == 0){
														count_4 = 3;
														 
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														machado1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 5){
													onit = check_count_5(3);
													
													if(onit == 0){
														count_5 = 3;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														machado1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 6){
													onit = check_count_6(3);
													
													if(onit == 0){
														count_6 = 3;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														machado1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 4){ // Longbow
										// Plain longbow, code 4, guarded by longbow_can_select.
										// Codes 41 and 42 share that flag, so one longbow of any
										// kind can come from this grid.
										if(PlayerCash >= price_longbow){
											if(longbow_can_select == 0){
												if((count_units_selected + 1) == 1){
													count_1 = 4;
													
													count_units_selected++;
													SendMessage("HighlightSoldier");
													// Here the flag is set before MakeMath rather than
													// after; both end up done before the branch returns.
													longbow_can_select = 1;
													MakeMath();
												}
												else if((count_units_selected + 1) == 2){
													onit = check_count_2(4);
													
													if(onit == 0){
														count_2 = 4;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														longbow_can_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 3){
													onit = check_count_3(4);
													
													if(onit == 0){
														count_3 = 4;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														longbow_can_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 4){
													// Slot 4 for the longbow: check_count_4(4) decides,
													// and the count is raised after HighlightSoldier and
													// MakeMath in this branch.
													onit = check_count_4(4);
													
													if(onit == 0){
														count_4 = 4;
														SendMessage("HighlightSoldier");
														MakeMath();
														longbow_can_select = 1;
														count_units_selected++;
														
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 5){
													onit = check_count_5(4);
													
													if(onit == 0){
														count_5 = 4;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														longbow_can_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 6){
													onit = check_count_6(4);
													
													if(onit == 0){
														count_6 = 4;
														SendMessage("HighlightSoldier");
														MakeMath();
														longbow_can_select = 1;
														count_units_selected++;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 5){ // Shotgun
										// Plain shotgun, code 5, guarded by shotgun_can_select.
										// Codes 51, 52 and 53 share that flag.
										if(PlayerCash >= price_shotgun){
											if(shotgun_can_select == 0){
												if((count_units_selected + 1) == 1){
													// First slot for code 5. In this branch the count is
													// raised last, after the message, MakeMath and the
													// flag.
													count_1 = 5;
													
													SendMessage("HighlightSoldier");
													MakeMath();
													shotgun_can_select = 1;
													count_units_selected++;
												}
												else if((count_units_selected + 1) == 2){
													onit = check_count_2(5);
													
													if(onit == 0){
														count_2 = 5;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														shotgun_can_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 3){
													onit = check_count_3(5);
													
													if(onit == 0){
														count_3 = 5;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														shotgun_can_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 4){
													onit = check_count_4(5);
													
													if(onit == 0){
														count_4 = 5;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														shotgun_can_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 5){
													// Fifth slot for the shotgun, same refusal rule as
													// the others.
													onit = check_count_5(5);
													
													if(onit == 0){
														count_5 = 5;
														SendMessage("HighlightSoldier");
														MakeMath();
														shotgun_can_select = 1;
														count_units_selected++;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 6){
													onit = check_count_6(5);
													
													if(onit == 0){
														count_6 = 5;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														shotgun_can_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}	
											}
										}
									}
									else if(UnitSelected == 6){ // Bolas
										// Bolas unit, code 6, guarded by bolas_can_select. Codes
										// 61, 62 and 63 share that flag.
										if(PlayerCash >= price_bolas){
											if(bolas_can_select == 0){
												if((count_units_selected + 1) == 1){
													count_1 = 6;
													
													SendMessage("HighlightSoldier");
													MakeMath();
													bolas_can_select = 1;
													count_units_selected++;
												}
												else if((count_units_selected + 1) == 2){
													// Second slot for code 6: the flag is set before
													// MakeMath here; on refusal nothing changes except
													// the RestrainMaterial message.
													onit = check_count_2(6);
													
													if(onit == 0){
														count_2 = 6;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														bolas_can_select = 1;
														MakeMath();
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 3){
													onit = check_count_3(6);
													
													if(onit == 0){
														count_3 = 6;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														bolas_can_select = 1;
														MakeMath();
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 4){
													onit = check_count_4(6);
													
													if(onit == 0){
														count_4 = 6;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														bolas_can_select = 1;
														MakeMath();
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 5){
													onit = check_count_5(6);
													
													if(onit == 0){
														count_5 = 6;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														bolas_can_select = 1;
														MakeMath();
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 6){
													onit = check_count_6(6);
													
													if(onit == 0){
														count_6 = 6;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														bolas_can_select = 1;
														MakeMath();
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}	
											}
										}
									}
									else if(UnitSelected == 11){ // Knight With Axe
										// From here on, the upgraded cards need the price and
										// their unlock flag at 1, plus a free type flag. This
										// knight is stored as code 7, unlocked by
										// knight_simple_with_axe and guarded by its own
										// knight2_select.
										if(PlayerCash >= price_knight_axe){
											if(PlayerCash >= price_knight_axe){
												if(knight_simple_with_axe == 1){
													if(knight2_select == 0){
														if((count_units_selected + 1) == 1){
															// Code 7 into slot 1 for an empty army;
															// knight2_select then keeps this card from adding a
															// second one.
															count_1 = 7;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
															knight2_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 7: check_count_2 is asked with the
															// slot code 7, not the card value 11.
															onit = check_count_2(7);
															
															if(onit == 0){
																count_2 = 7;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight2_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(7);
															
															if(onit == 0){
																count_3 = 7;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight2_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(7);
															
															if(onit == 0){
																count_4 = 7;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight2_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(7);
															
															if(onit == 0){
																count_5 = 7;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight2_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															// Slot 6 for code 7, reached only with five units
															// already chosen.
															onit = check_count_6(7);
															
															if(onit == 0){
																count_6 = 7;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight2_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									else if(UnitSelected == 12){ // Knight With Sword and Armor
										// Card value 12 becomes code 8. It needs
										// price_knight_armor_sword and knight_armor_with_sword,
										// and is guarded by knight3_select.
										if(PlayerCash >= price_knight_armor_sword){
											if(PlayerCash >= price_knight_armor_sword){
												if(knight_armor_with_sword == 1){
													if(knight3_select == 0){
														// Code 8 into an empty army; this branch calls
														// MakeMath before raising the count and setting
														// knight3_select.
														if((count_units_selected + 1) == 1){
															count_1 = 8;
															SendMessage("HighlightSoldier");
															MakeMath();
															count_units_selected++;
															knight3_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 8: a nonzero check_count_2 result
															// sends RestrainMaterial and leaves knight3_select
															// at 0.
															onit = check_count_2(8);
															
															if(onit == 0){
																count_2 = 8;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight3_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(8);
															
															if(onit == 0){
																count_3 = 8;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight3_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(8);
															
															if(onit == 0){
																count_4 = 8;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight3_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(8);
															
															if(onit == 0){
																count_5 = 8;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight3_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(8);
															
															if(onit == 0){
																count_6 = 8;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight3_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									else if(UnitSelected == 13){ // Knight with Armor and Axe
										// Card value 13 becomes code 9. It needs
										// price_knight_armor_axe and knight_armor_with_axe, and is
										// guarded by knight4_select.
										if(PlayerCash >= price_knight_armor_axe){
											if(PlayerCash >= price_knight_armor_axe){
												if(knight_armor_with_axe == 1){
													if(knight4_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 9;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
															knight4_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 9, with the same check-then-store
															// order as every other branch.
															onit = check_count_2(9);
															
															if(onit == 0){
																count_2 = 9;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight4_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(9);
															
															if(onit == 0){
																count_3 = 9;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight4_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(9);
															
															if(onit == 0){
																count_4 = 9;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight4_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(9);
															
															if(onit == 0){
																// Slot 5 for code 9; the parentheses around 9 do not
																// change the value.
																count_5 = (9);
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight4_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(9);
															
															if(onit == 0){
																count_6 = 9;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight4_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									else if(UnitSelected == 14){ // Knight with Armor and Hammer
										// Card value 14 becomes code 10. It needs
										// price_knight_armor_hammer and knight_armor_with_hammer,
										// and is guarded by knight5_select.
										if(PlayerCash >= price_knight_armor_hammer){
											if(PlayerCash >= price_knight_armor_hammer){
												if(knight_armor_with_hammer == 1){
													if(knight5_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 10;
															SendMessage("HighlightSoldier");
															MakeMath();
															count_units_selected++;
															knight5_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 10: check_count_2(10) must return
															// 0.
															onit = check_count_2(10);
															
															if(onit == 0){
																count_2 = 10;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight5_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(10);
															
															if(onit == 0){
																count_3 = 10;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight5_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(10);
															
															if(onit == 0){
																count_4 = 10;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight5_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(10);
															
															if(onit == 0){
																count_5 = 10;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight5_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(10);
															
															if(onit == 0){
																count_6 = (10);
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																knight5_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 21){ // Archer Armor
										// Card value 21 becomes code 11. It needs
										// price_archer_armor and archer_half_Armor, and shares
										// archers_can_select with the plain archer, so it is
										// refused once any archer was added here.
										if(PlayerCash >= price_archer_armor){
											if(PlayerCash >= price_archer_armor){
												if(archer_half_Armor == 1){
													if(archers_can_select == 0){
														if((count_units_selected + 1) == 1){
															// Code 11 into slot 1; setting archers_can_select
															// also blocks codes 2 and 12 from this grid.
															count_1 = 11;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
															archers_can_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															onit = check_count_2(11);
															
															if(onit == 0){
																count_2 = 11;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																archers_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(11);
															
															if(onit == 0){
																count_3 = 11;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																archers_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(11);
															
															if(onit == 0){
																count_4 = 11;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																archers_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(11);
															
															if(onit == 0){
																count_5 = 11;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																archers_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(11);
															
															if(onit == 0){
																count_6 = 11;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																archers_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 22){ // Archer Full
										// Card value 22 becomes code 12. It needs
										// price_archer_armor_helmet and archer_full_Armor, and is
										// also guarded by the shared archer flag.
										if(PlayerCash >= price_archer_armor_helmet){
											if(PlayerCash >= price_archer_armor_helmet){
												if(archer_full_Armor == 1){
													if(archers_can_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 12;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
															archers_can_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 12: if check_count_2 refuses, the
															// shared archer flag stays 0 and other archers
															// remain addable.
															onit = check_count_2(12);
															
															if(onit == 0){
																count_2 = 12;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																archers_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(12);
															
															if(onit == 0){
																count_3 = 12;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																archers_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(12);
															
															if(onit == 0){
																count_4 = 12;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																archers_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(12);
															
															if(onit == 0){
																count_5 = 12;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																archers_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(12);
															
															if(onit == 0){
																count_6 = 12;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																archers_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 31){ // AXE With Shield
										// Card value 31 becomes code 13. It needs price_axe_shield
										// and Axe_guy_Shield, and is guarded by machado2_select.
										if(PlayerCash >= price_axe_shield){
											if(PlayerCash >= price_axe_shield){
												if(Axe_guy_Shield == 1){
													if(machado2_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 13;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
															machado2_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 13, placed only when check_count_2
															// returns 0.
															onit = check_count_2(13);
															
															if(onit == 0){
																count_2 = 13;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado2_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(13);
															
															if(onit == 0){
																count_3 = 13;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado2_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(13);
															
															if(onit == 0){
																count_4 = 13;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado2_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(13);
															
															if(onit == 0){
																count_5 = 13;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado2_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(13);
															
															if(onit == 0){
																count_6 = 13;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado2_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 32){ // Hammer
										// Card value 32 becomes code 14. It needs price_hammer and
										// Axe_guy_hammer, and is guarded by machado3_select.
										if(PlayerCash >= price_hammer){
											if(PlayerCash >= price_hammer){
												if(Axe_guy_hammer == 1){
													if(machado3_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 14;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
															machado3_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 14; on success the count goes from
															// 1 to 2 before MakeMath runs.
															onit = check_count_2(14);
															
															if(onit == 0){
																count_2 = 14;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado3_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(14);
															
															if(onit == 0){
																count_3 = 14;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado3_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(14);
															
															if(onit == 0){
																count_4 = 14;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado3_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(14);
															
															if(onit == 0){
																count_5 = 14;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado3_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(14);
															
															if(onit == 0){
																count_6 = 14;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado3_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 33){ // Hammer Shield
										// Card value 33 becomes code 15. It needs
										// price_hammer_shield and Axe_guy_hammer_shield, and is
										// guarded by machado4_select.
										if(PlayerCash >= price_hammer_shield){
											if(PlayerCash >= price_hammer_shield){
												if(Axe_guy_hammer_shield == 1){
													if(machado4_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 15;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
															machado4_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 15, same check and store.
															onit = check_count_2(15);
															
															if(onit == 0){
																count_2 = 15;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado4_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(15);
															
															if(onit == 0){
																count_3 = 15;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado4_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(15);
															
															if(onit == 0){
																count_4 = 15;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado4_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(15);
															
															if(onit == 0){
																count_5 = 15;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado4_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(15);
															
															if(onit == 0){
																count_6 = 15;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado4_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 34){ // Full Axe Man Armor
										// Card value 34 becomes code 16. It is priced with
										// price_hammer_shield_helmet, unlocked by Axe_guy_full and
										// guarded by machado5_select.
										if(PlayerCash >= price_hammer_shield_helmet){
											if(PlayerCash >= price_hammer_shield_helmet){
												if(Axe_guy_full == 1){
													if(machado5_select == 0){
														if((count_units_selected + 1) == 1){
															// Code 16 into slot 1; MakeMath runs before the
															// count is raised in this branch.
															count_1 = 16;
															SendMessage("HighlightSoldier");
															MakeMath();
															count_units_selected++;
															machado5_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															onit = check_count_2(16);
															
															if(onit == 0){
																count_2 = 16;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado5_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(16);
															
															if(onit == 0){
																count_3 = 16;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado5_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(16);
															
															if(onit == 0){
																count_4 = 16;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado5_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(16);
															
															if(onit == 0){
																count_5 = (16);
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado5_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(16);
															
															if(onit == 0){
																count_6 = 16;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																machado5_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									//---
									
									else if(UnitSelected == 41){ // Longbow With Chain
										// Card value 41 becomes code 17. It needs
										// price_longbow_half_chain and longbow_half_armor, and
										// shares longbow_can_select with codes 4 and 18.
										if(PlayerCash >= price_longbow_half_chain){
											if(PlayerCash >= price_longbow_half_chain){
												if(longbow_half_armor == 1){
													if(longbow_can_select == 0){
														if((count_units_selected + 1) == 1){
															// Code 17 into slot 1; the shared longbow flag is
															// set before the count is raised here.
															count_1 = 17;
															SendMessage("HighlightSoldier");
															MakeMath();
															longbow_can_select = 1;
															count_units_selected++;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 17: a refusal keeps the longbow
															// flag at 0.
															onit = check_count_2(17);
															
															if(onit == 0){
																count_2 = 17;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																longbow_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(17);
															
															if(onit == 0){
																count_3 = 17;
																longbow_can_select = 1;
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(17);
															
															if(onit == 0){
																count_4 = 17;
																longbow_can_select = 1;
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(17);
															
															if(onit == 0){
																count_5 = 17;
																longbow_can_select = 1;
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(17);
															
															if(onit == 0){
																count_6 = 17;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																longbow_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 42){ // Longbow With Full Chain
										// Card value 42 becomes code 18. It needs
										// price_longbow_full_chain and longbow_full_armor, and is
										// guarded by the shared longbow flag.
										if(PlayerCash >= price_longbow_full_chain){
											if(PlayerCash >= price_longbow_full_chain){
												if(longbow_full_armor == 1){
													if(longbow_can_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 18;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
															longbow_can_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 18, following the same rule.
															onit = check_count_2(18);
															
															if(onit == 0){
																count_2 = 18;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																longbow_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(18);
															
															if(onit == 0){
																count_3 = 18;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																longbow_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(18);
															
															if(onit == 0){
																count_4 = 18;
																longbow_can_select = 1;
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(18);
															
															if(onit == 0){
																count_5 = 18;
																
																count_units_selected++;
																longbow_can_select = 1;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(18);
															
															if(onit == 0){
																count_6 = 18;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																longbow_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									//---
									
									else if(UnitSelected == 51){ // Shotgun With Lanças Double
										// Card value 51 becomes code 19. It needs
										// price_double_shotgun and Bacamarte_double_shotgun, and
										// shares shotgun_can_select with codes 5, 20 and 21.
										if(PlayerCash >= price_double_shotgun){
											if(PlayerCash >= price_double_shotgun){
												if(Bacamarte_double_shotgun == 1){
													if(shotgun_can_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 19;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
															shotgun_can_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 19: check_count_2 decides, as for
															// every slot after the first.
															onit = check_count_2(19);
															
															if(onit == 0){
																count_2 = 19;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																shotgun_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(19);
															
															if(onit == 0){
																count_3 = 19;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																shotgun_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(19);
															
															if(onit == 0){
																count_4 = 19;
																
																count_units_selected++;
																shotgun_can_select = 1;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(19);
															
															if(onit == 0){
																count_5 = 19;
																
																count_units_selected++;	
																SendMessage("HighlightSoldier");
																MakeMath();
																shotgun_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(19);
															
															if(onit == 0){
																count_6 = 19;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																shotgun_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 52){ // Shotgun With Lanças and Helmet
										// Card value 52 becomes code 20. It needs
										// price_shotgun_helmet and Bacamarte_shotgun_helmet, and
										// is guarded by the shared shotgun flag.
										if(PlayerCash >= price_shotgun_helmet){
											if(PlayerCash >= price_shotgun_helmet){
												if(Bacamarte_shotgun_helmet == 1){
													if(shotgun_can_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 20;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
															shotgun_can_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 20; success sets the shotgun flag,
															// which then blocks 5, 19 and 21 on this grid.
															onit = check_count_2(20);
															
															if(onit == 0){
																count_2 = 20;
																
																count_units_selected++;	
																SendMessage("HighlightSoldier");
																MakeMath();
																shotgun_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(20);
															
															if(onit == 0){
																count_3 = 20;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																shotgun_can_select = 1;
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(20);
															
															if(onit == 0){
																count_4 = 20;
																
																count_units_selected++;
																shotgun_can_select = 1;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(20);
															
															if(onit == 0){
																count_5 = 20;
																
																count_units_selected++;
																shotgun_can_select = 1;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(20);
															
															if(onit == 0){
																count_6 = 20;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																shotgun_can_select = 1;
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 53){ // Shotgun With Lanças Double and Helmet
										// Card value 53 becomes code 21. It needs
										// price_double_shotgun_helmet and
										// Bacamarte_double_shotgun_helmet, and is guarded by the
										// shared shotgun flag.
										if(PlayerCash >= price_double_shotgun_helmet){
											if(PlayerCash >= price_double_shotgun_helmet){
												if(Bacamarte_double_shotgun_helmet == 1){
													if(shotgun_can_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 21;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
															shotgun_can_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 21, placed only when check_count_2
															// returns 0.
															onit = check_count_2(21);
															
															if(onit == 0){
																count_2 = 21;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																shotgun_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(21);
															
															if(onit == 0){
																count_3 = 21;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																shotgun_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(21);
															
															if(onit == 0){
																count_4 = 21;
																
																count_units_selected++;
																shotgun_can_select = 1;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(21);
															
															if(onit == 0){
																count_5 = 21;
																
																count_units_selected++;
																shotgun_can_select = 1;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(21);
															
															if(onit == 0){
																count_6 = 21;
																count_units_selected++;
																SendMessage("HighlightSoldier");
																shotgun_can_select = 1;
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									//---
									
									else if(UnitSelected == 61){ // Bolas With Picos
										// Card value 61 becomes code 22. It needs
										// price_bolas_bicudas and Bolas_guy_picos, and shares
										// bolas_can_select with codes 6, 23 and 24.
										if(PlayerCash >= price_bolas_bicudas){
											if(PlayerCash >= price_bolas_bicudas){
												if(Bolas_guy_picos == 1){
													if(bolas_can_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 22;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															bolas_can_select = 1;
															MakeMath();
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 22: on success the shared bolas
															// flag is set, and later bolas cards are refused on
															// this grid.
															onit = check_count_2(22);
															
															if(onit == 0){
																count_2 = 22;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																bolas_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(22);
															
															if(onit == 0){
																count_3 = 22;
																
																count_units_selected++;
																
																bolas_can_select = 1;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(22);
															
															if(onit == 0){
																count_4 = 22;
																
																count_units_selected++;
																
																bolas_can_select = 1;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(22);
															
															if(onit == 0){
																count_5 = 22;
																
																count_units_selected++;
																
																bolas_can_select = 1;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(22);
															
															if(onit == 0){
																count_6 = 22;
																
																count_units_selected++;
																
																bolas_can_select = 1;
																SendMessage("HighlightSoldier");
																MakeMath();
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 62){ // Bolas With Helmet
										// Card value 62 becomes code 23. It needs
										// price_bolas_helmet and Bolas_guy_helmet, and is guarded
										// by the shared bolas flag.
										if(PlayerCash >= price_bolas_helmet){
											if(PlayerCash >= price_bolas_helmet){
												if(Bolas_guy_helmet == 1){
													if(bolas_can_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 23;
															SendMessage("HighlightSoldier");
															MakeMath();
															count_units_selected++;
															bolas_can_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 23, same rule as the other slots.
															onit = check_count_2(23);
															
															if(onit == 0){
																count_2 = 23;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																bolas_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(23);
															
															if(onit == 0){
																count_3 = 23;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																bolas_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(23);
															
															if(onit == 0){
																count_4 = 23;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																bolas_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(23);
															
															if(onit == 0){
																count_5 = 23;
																SendMessage("HighlightSoldier");
																MakeMath();
																count_units_selected++;
																bolas_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(23);
															
															if(onit == 0){
																count_6 = 23;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																bolas_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 63){ // Bolas With Helmet and Picos
										// Card value 63 becomes code 24. It needs
										// price_bolas_bicudas_helmet and Bolas_guy_full, and is
										// guarded by the shared bolas flag.
										if(PlayerCash >= price_bolas_bicudas_helmet){
											if(PlayerCash >= price_bolas_bicudas_helmet){
												if(Bolas_guy_full == 1){
													if(bolas_can_select == 0){
														if((count_units_selected + 1) == 1){
															count_1 = 24;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
															bolas_can_select = 1;
														}
														else if((count_units_selected + 1) == 2){
															// Slot 2 for code 24; a refusal sends
															// RestrainMaterial and keeps the flag clear.
															onit = check_count_2(24);
															
															if(onit == 0){
																count_2 = 24;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																bolas_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 3){
															onit = check_count_3(24);
															
															if(onit == 0){
																count_3 = 24;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																bolas_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 4){
															onit = check_count_4(24);
															
															if(onit == 0){
																count_4 = 24;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																bolas_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 5){
															onit = check_count_5(24);
															
															if(onit == 0){
																count_5 = 24;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																bolas_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
														else if((count_units_selected + 1) == 6){
															onit = check_count_6(24);
															
															if(onit == 0){
																count_6 = 24;
																
																count_units_selected++;
																SendMessage("HighlightSoldier");
																MakeMath();
																bolas_can_select = 1;
															}
															else{
																SendMessage("RestrainMaterial");
															}
														}
													}
												}
											}
										}
									}
									
									//---
									
									else if(UnitSelected == 70){ // Hand
										// Tools have no unlock check in this branch and store
										// their card value itself as the slot code, here 70.
										// tool1_select allows this tool once.
										if(PlayerCash >= price_hand){
											if(tool1_select == 0){
												if((count_units_selected + 1) == 1){
													// Code 70 into an empty army, the same way a unit
													// would be placed.
													count_1 = 70;
													
													count_units_selected++;
													SendMessage("HighlightSoldier");
													MakeMath();
													tool1_select = 1;
												}
												else if((count_units_selected + 1) == 2){
													// Slot 2 for tool code 70: check_count_2 is asked
													// just as for soldiers, so tools and soldiers share
													// the same six slots.
													onit = check_count_2(70);
													
													if(onit == 0){
														count_2 = 70;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 3){
													onit = check_count_3(70);
													
													if(onit == 0){
														count_3 = 70;
														SendMessage("HighlightSoldier");
														MakeMath();
														count_units_selected++;
														tool1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 4){
													onit = check_count_4(70);
													
													if(onit == 0){
														count_4 = 70;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 5){
													onit = check_count_5(70);
													
													if(onit == 0){
														count_5 = 70;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 6){
													onit = check_count_6(70);
													
													if(onit == 0){
														count_6 = 70;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool1_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}	
											}
										}
									}
									else if(UnitSelected == 71){ // Rock
										// Tool code 71, guarded by tool2_select and priced with
										// price_rock.
										if(PlayerCash >= price_rock){
											if(tool2_select == 0){
												if((count_units_selected + 1) == 1){
													count_1 = 71;
													
													count_units_selected++;
													SendMessage("HighlightSoldier");
													MakeMath();
													tool2_select = 1;
												}
												else if((count_units_selected + 1) == 2){
													// Slot 2 for code 71, placed only on a 0 from
													// check_count_2.
													onit = check_count_2(71);
													
													if(onit == 0){
														count_2 = 71;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool2_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 3){
													onit = check_count_3(71);
													
													if(onit == 0){
														count_3 = 71;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool2_select = 1;
														count_units_selected++;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 4){
													onit = check_count_4(71);
													
													if(onit == 0){
														count_4 = 71;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool2_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 5){
													onit = check_count_5(71);
													
													if(onit == 0){
														count_5 = 71;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool2_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 6){
													onit = check_count_6(71);
													
													if(onit == 0){
														count_6 = 71;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool2_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}	
											}
										}
									}
									else if(UnitSelected == 72){ // Torno
										// Tool code 72, guarded by tool3_select and priced with
										// price_torno.
										if(PlayerCash >= price_torno){
											if(tool3_select == 0){
												if((count_units_selected + 1) == 1){
													count_1 = 72;
													
													count_units_selected++;
													SendMessage("HighlightSoldier");
													MakeMath();
													tool3_select = 1;
												}
												else if((count_units_selected + 1) == 2){
													// Slot 2 for code 72, same check and store.
													onit = check_count_2(72);
													
													if(onit == 0){
														count_2 = 72;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool3_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 3){
													onit = check_count_3(72);
													
													if(onit == 0){
														count_3 = 72;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool3_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 4){
													onit = check_count_4(72);
													
													if(onit == 0){
														count_4 = 72;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool3_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 5){
													onit = check_count_5(72);
													
													if(onit == 0){
														count_5 = 72;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool3_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 6){
													onit = check_count_6(72);
													
													if(onit == 0){
														count_6 = 72;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool3_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}	
											}
										}
									}
									else if(UnitSelected == 73){ // Grass
										// Tool code 73, guarded by tool4_select and priced with
										// price_grass.
										if(PlayerCash >= price_grass){
											if(tool4_select == 0){
												if((count_units_selected + 1) == 1){
													count_1 = 73;
													
													count_units_selected++;
													SendMessage("HighlightSoldier");
													tool4_select = 1;
													MakeMath();
												}
												else if((count_units_selected + 1) == 2){
													// Slot 2 for code 73; success raises the count and
													// sets tool4_select.
													onit = check_count_2(73);
													
													if(onit == 0){
														count_2 = 73;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool4_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 3){
													onit = check_count_3(73);
													
													if(onit == 0){
														count_3 = 73;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool4_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 4){
													onit = check_count_4(73);
													
													if(onit == 0){
														count_4 = 73;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool4_select = 1;
														count_units_selected++;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 5){
													onit = check_count_5(73);
													
													if(onit == 0){
														count_5 = 73;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool4_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 6){
													onit = check_count_6(73);
													
													if(onit == 0){
														count_6 = 73;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool4_select = 1;
														count_units_selected++;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}	
											}
										}
									}
									else if(UnitSelected == 74){ // Bomba
										// Tool code 74, guarded by tool5_select and priced with
										// price_bomb.
										if(PlayerCash >= price_bomb){
											if(tool5_select == 0){
												if((count_units_selected + 1) == 1){
													count_1 = 74;
													
													SendMessage("HighlightSoldier");
													count_units_selected++;
													MakeMath();
													tool5_select = 1;
												}
												else if((count_units_selected + 1) == 2){
													// Slot 2 for code 74; in this branch MakeMath and
													// the flag come before the HighlightSoldier message.
													onit = check_count_2(74);
													
													if(onit == 0){
														count_2 = 74;
														
														count_units_selected++;
														MakeMath();
														tool5_select = 1;
														SendMessage("HighlightSoldier");
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 3){
													onit = check_count_3(74);
													
													if(onit == 0){
														count_3 = 74;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool5_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 4){
													onit = check_count_4(74);
													
													if(onit == 0){
														count_4 = 74;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool5_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 5){
													onit = check_count_5(74);
													
													if(onit == 0){
														count_5 = 74;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool5_select = 1;
														count_units_selected++;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}
												else if((count_units_selected + 1) == 6){
													onit = check_count_6(74);
													
													if(onit == 0){
														count_6 = 74;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
														tool5_select = 1;
													}
													else{
														SendMessage("RestrainMaterial");
													}
												}	
											}
										}
									}
									
									
									
									
								}
								
								
								
								////
								
								
								if(SelectedTab == 3){
									
									// SelectedTab 3 reads a base unit from UnitSelected and a
									// variant from UnitSelectedUpgrade, 11 to 14, and maps the
									// pair to the same slot codes as the card grid; knight plus 11
									// gives code 7. This tab checks price and unlock flags but
									// never reads or sets the once-per-type flags, so only
									// check_count_N limits repeats.
									if(UnitSelected == 1){ // Knights 
										if(UnitSelectedUpgrade == 11){
											if(PlayerCash >= price_knight_axe){
												if(knight_simple_with_axe == 1){
													if((count_units_selected + 1) == 1){
														// Code 7 into an empty army, with no knight2_select
														// bookkeeping on this tab.
														count_1 = 7;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 7: check_count_2 is the only thing
														// that can refuse it here.
														onit = check_count_2(7);
														
														if(onit == 0){
															count_2 = 7;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(7);
														
														if(onit == 0){
															count_3 = 7;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(7);
														
														if(onit == 0){
															count_4 = 7;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(7);
														
														if(onit == 0){
															// Slot 5 for code 7; the parentheses do not change
															// the stored value.
															count_5 = (7);
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(7);
														
														if(onit == 0){
															count_6 = 7;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
										else if(UnitSelectedUpgrade == 12){ // Knight With Sword and Armor
											// Knight with upgrade 12 maps to code 8, the same code
											// card value 12 gives on the card grid.
											if(PlayerCash >= price_knight_armor_sword){
												if(knight_armor_with_sword == 1){
													if((count_units_selected + 1) == 1){
														// Code 8 into slot 1; MakeMath runs before the count
														// is raised in this branch.
														count_1 = 8;
														SendMessage("HighlightSoldier");
														MakeMath();
														count_units_selected++;
													}
													else if((count_units_selected + 1) == 2){
														onit = check_count_2(8);
														
														if(onit == 0){
															count_2 = 8;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(8);
														
														if(onit == 0){
															count_3 = 8;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(8);
														
														if(onit == 0){
															count_4 = 8;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(8);
														
														if(onit == 0){
															count_5 = 8;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(8);
														
														if(onit == 0){
															count_6 = 8;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
										else if(UnitSelectedUpgrade == 13){ // Knight with Armor and Axe
											// Knight with upgrade 13 maps to code 9.
											if(PlayerCash >= price_knight_armor_axe){
												if(knight_armor_with_axe == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 9;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 9, refused with RestrainMaterial
														// when check_count_2 is nonzero.
														onit = check_count_2(9);
														
														if(onit == 0){
															count_2 = 9;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(9);
														
														if(onit == 0){
															count_3 = 9;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(9);
														
														if(onit == 0){
															count_4 = 9;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(9);
														
														if(onit == 0){
															count_5 = (9);
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(9);
														
														if(onit == 0){
															count_6 = 9;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
										else if(UnitSelectedUpgrade == 14){ // Knight with Armor and Hammer
											// Knight with upgrade 14 maps to code 10.
											if(PlayerCash >= price_knight_armor_hammer){
												if(knight_armor_with_hammer == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 10;
														SendMessage("HighlightSoldier");
														MakeMath();
														count_units_selected++;
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 10, same pattern.
														onit = check_count_2(10);
														
														if(onit == 0){
															count_2 = 10;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(10);
														
														if(onit == 0){
															count_3 = 10;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(10);
														
														if(onit == 0){
															count_4 = 10;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(10);
														
														if(onit == 0){
															count_5 = 10;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(10);
														
														if(onit == 0){
															count_6 = (10);
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
									}
									
									
									else if(UnitSelected == 2){ // Archers
										// Archer with upgrade 11 maps to code 11;
										// archers_can_select is ignored on this tab.
										if(UnitSelectedUpgrade == 11){
											if(PlayerCash >= price_archer_armor){
												if(archer_half_Armor == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 11;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 11: check_count_2 decides.
														onit = check_count_2(11);
														
														if(onit == 0){
															count_2 = 11;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(11);
														
														if(onit == 0){
															count_3 = 11;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(11);
														
														if(onit == 0){
															count_4 = 11;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(11);
														
														if(onit == 0){
															count_5 = 11;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(11);
														
														if(onit == 0){
															count_6 = 11;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
										else if(UnitSelectedUpgrade == 12){ // Archer Full
											// Archer with upgrade 12 maps to code 12.
											if(PlayerCash >= price_archer_armor_helmet){
												if(archer_full_Armor == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 12;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 12, same placement rule.
														onit = check_count_2(12);
														
														if(onit == 0){
															count_2 = 12;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(12);
														
														if(onit == 0){
															count_3 = 12;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(12);
														
														if(onit == 0){
															count_4 = 12;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(12);
														
														if(onit == 0){
															count_5 = 12;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(12);
														
														if(onit == 0){
															count_6 = 12;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 3){ // AxeMan's
										// Axe man with upgrade 11 maps to code 13.
										if(UnitSelectedUpgrade == 11){
											if(PlayerCash >= price_axe_shield){
												if(Axe_guy_Shield == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 13;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 13, placed on a 0 from
														// check_count_2.
														onit = check_count_2(13);
														
														if(onit == 0){
															count_2 = 13;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(13);
														
														if(onit == 0){
															count_3 = 13;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(13);
														
														if(onit == 0){
															count_4 = 13;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(13);
														
														if(onit == 0){
															count_5 = 13;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(13);
														
														if(onit == 0){
															count_6 = 13;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
										else if(UnitSelectedUpgrade == 12){ // Hammer
											// Axe man with upgrade 12 maps to code 14.
											if(PlayerCash >= price_hammer){
												if(Axe_guy_hammer == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 14;
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 14, same placement rule.
														onit = check_count_2(14);
														
														if(onit == 0){
															count_2 = 14;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(14);
														
														if(onit == 0){
															count_3 = 14;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(14);
														
														if(onit == 0){
															count_4 = 14;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(14);
														
														if(onit == 0){
															count_5 = 14;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(14);
														
														if(onit == 0){
															count_6 = 14;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
										else if(UnitSelectedUpgrade == 13){ // Hammer Shield
											// Axe man with upgrade 13 maps to code 15.
											if(PlayerCash >= price_hammer_shield){
												if(Axe_guy_hammer_shield == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 15;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 15: check_count_2 decides.
														onit = check_count_2(15);
														
														if(onit == 0){
															count_2 = 15;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(15);
														
														if(onit == 0){
															count_3 = 15;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(15);
														
														if(onit == 0){
															count_4 = 15;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(15);
														
														if(onit == 0){
															count_5 = 15;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(15);
														
														if(onit == 0){
															count_6 = 15;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
										else if(UnitSelectedUpgrade == 14){ // Full Axe Man Armor
											// Axe man with upgrade 14 maps to code 16, priced with
											// price_hammer_shield_helmet.
											if(PlayerCash >= price_hammer_shield_helmet){
												if(Axe_guy_full == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 16;
														SendMessage("HighlightSoldier");
														MakeMath();
														count_units_selected++;
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 16, refused with RestrainMaterial
														// when check_count_2 is nonzero.
														onit = check_count_2(16);
														
														if(onit == 0){
															count_2 = 16;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(16);
														
														if(onit == 0){
															count_3 = 16;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(16);
														
														if(onit == 0){
															count_4 = 16;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(16);
														
														if(onit == 0){
															count_5 = (16);
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(16);
														
														if(onit == 0){
															count_6 = 16;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
									}
									
									
									else if(UnitSelected == 4){ // Longbow's
										// Longbow with upgrade 11 maps to code 17.
										if(UnitSelectedUpgrade == 11){
											if(PlayerCash >= price_longbow_half_chain){
												if(longbow_half_armor == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 17;
														SendMessage("HighlightSoldier");
														MakeMath();
														count_units_selected++;
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 17, same placement rule.
														onit = check_count_2(17);
														
														if(onit == 0){
															count_2 = 17;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(17);
														
														if(onit == 0){
															count_3 = 17;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(17);
														
														if(onit == 0){
															count_4 = 17;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(17);
														
														if(onit == 0){
															count_5 = 17;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(17);
														
														if(onit == 0){
															count_6 = 17;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
										else if(UnitSelectedUpgrade == 12){ // // Longbow With Full Chain
											// Longbow with upgrade 12 maps to code 18.
											if(PlayerCash >= price_longbow_full_chain){
												if(longbow_full_armor == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 18;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 18: check_count_2 decides.
														onit = check_count_2(18);
														
														if(onit == 0){
															count_2 = 18;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(18);
														
														if(onit == 0){
															count_3 = 18;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(18);
														
														if(onit == 0){
															count_4 = 18;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(18);
														
														if(onit == 0){
															count_5 = 18;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(18);
														
														if(onit == 0){
															count_6 = 18;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
									}
									
									else if(UnitSelected == 5){ // // Shotgun's
										// Shotgun with upgrade 11 maps to code 19.
										if(UnitSelectedUpgrade == 11){
											if(PlayerCash >= price_double_shotgun){
												if(Bacamarte_double_shotgun == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 19;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 19, placed on a 0 from
														// check_count_2.
														onit = check_count_2(19);
														
														if(onit == 0){
															count_2 = 19;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(19);
														
														if(onit == 0){
															count_3 = 19;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(19);
														
														if(onit == 0){
															count_4 = 19;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(19);
														
														if(onit == 0){
															count_5 = 19;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(19);
														
														if(onit == 0){
															count_6 = 19;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
										else if(UnitSelectedUpgrade == 12){ // // Shotgun With Helmet
											// Shotgun with upgrade 12 maps to code 20.
											if(PlayerCash >= price_shotgun_helmet){
												if(Bacamarte_shotgun_helmet == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 20;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 20, same placement rule.
														onit = check_count_2(20);
														
														if(onit == 0){
															count_2 = 20;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(20);
														
														if(onit == 0){
															count_3 = 20;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(20);
														
														if(onit == 0){
															count_4 = 20;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(20);
														
														if(onit == 0){
															count_5 = 20;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(20);
														
														if(onit == 0){
															count_6 = 20;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
										else if(UnitSelectedUpgrade == 13){ // // Shotgun With Lanças Double and Helmet
											// Shotgun with upgrade 13 maps to code 21.
											if(PlayerCash >= price_double_shotgun_helmet){
												if(Bacamarte_double_shotgun_helmet == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 21;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 21: check_count_2 decides.
														onit = check_count_2(21);
														
														if(onit == 0){
															count_2 = 21;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(21);
														
														if(onit == 0){
															count_3 = 21;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(21);
														
														if(onit == 0){
															count_4 = 21;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(21);
														
														if(onit == 0){
															count_5 = 21;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(21);
														
														if(onit == 0){
															count_6 = 21;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
									}
									
									
									else if(UnitSelected == 6){ // // MEN WITH Bolas
										// Bolas unit with upgrade 11 maps to code 22.
										if(UnitSelectedUpgrade == 11){
											if(PlayerCash >= price_bolas_bicudas){
												if(Bolas_guy_picos == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 22;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 22, same placement rule.
														onit = check_count_2(22);
														
														if(onit == 0){
															count_2 = 22;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(22);
														
														if(onit == 0){
															count_3 = 22;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(22);
														
														if(onit == 0){
															count_4 = 22;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(22);
														
														if(onit == 0){
															count_5 = 22;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(22);
														
														if(onit == 0){
															count_6 = 22;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
										else if(UnitSelectedUpgrade == 12){ // // MEN WITH Bolas And Helmet
											// Bolas unit with upgrade 12 maps to code 23.
											if(PlayerCash >= price_bolas_helmet){
												if(Bolas_guy_helmet == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 23;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 23, placed on a 0 from
														// check_count_2.
														onit = check_count_2(23);
														
														if(onit == 0){
															count_2 = 23;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(23);
														
														if(onit == 0){
															count_3 = 23;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(23);
														
														if(onit == 0){
															count_4 = 23;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(23);
														
														if(onit == 0){
															count_5 = 23;
															SendMessage("HighlightSoldier");
															MakeMath();
															count_units_selected++;
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(23);
														
														if(onit == 0){
															count_6 = 23;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
										else if(UnitSelectedUpgrade == 13){ // // MEN WITH Bolas, Bicos and Helmet
											// Bolas unit with upgrade 13 maps to code 24.
											if(PlayerCash >= price_bolas_bicudas_helmet){
												if(Bolas_guy_full == 1){
													if((count_units_selected + 1) == 1){
														count_1 = 24;
														
														count_units_selected++;
														SendMessage("HighlightSoldier");
														MakeMath();
													}
													else if((count_units_selected + 1) == 2){
														// Slot 2 for code 24, refused with RestrainMaterial
														// when check_count_2 is nonzero.
														onit = check_count_2(24);
														
														if(onit == 0){
															count_2 = 24;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 3){
														onit = check_count_3(24);
														
														if(onit == 0){
															count_3 = 24;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 4){
														onit = check_count_4(24);
														
														if(onit == 0){
															count_4 = 24;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 5){
														onit = check_count_5(24);
														
														if(onit == 0){
															count_5 = 24;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
													else if((count_units_selected + 1) == 6){
														onit = check_count_6(24);
														
														if(onit == 0){
															count_6 = 24;
															
															count_units_selected++;
															SendMessage("HighlightSoldier");
															MakeMath();
														}
														else{
															SendMessage("RestrainMaterial");
														}
													}
												}
											}
										}
									}
									
								}
								
								
								////
								
								
								if(SelectedTab == 1){
									// SelectedTab 1 places the six base units by their own
									// numbers, 1 to 6. There is no price, unlock or once-per-type
									// check, so only check_count_N can refuse a slot.
									if(UnitSelected == 1){ // Knights 
										// Example: with two units chosen, count + 1 is 3, so
										// check_count_3(1) decides whether code 1 goes into
										// count_3.
										if((count_units_selected + 1) == 1){
											count_1 = 1;
											
											count_units_selected++;
											SendMessage("HighlightSoldier");
											MakeMath();
										}
										else if((count_units_selected + 1) == 2){
											// Slot 2 for code 1; on refusal, count_units_selected
											// stays at 1.
											onit = check_count_2(1);
											
											if(onit == 0){
												count_2 = 1;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 3){
											onit = check_count_3(1);
											
											if(onit == 0){
												count_3 = 1;
												SendMessage("HighlightSoldier");
												count_units_selected++;
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 4){
											onit = check_count_4(1);
											
											if(onit == 0){
												count_4 = 1;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 5){
											onit = check_count_5(1);
											
											if(onit == 0){
												count_5 = 1;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 6){
											onit = check_count_6(1);
											
											if(onit == 0){
												count_6 = 1;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
									}
									
									
									else if(UnitSelected == 2){ // Archers
										// Archer, code 2, with only check_count_N as a limit on
										// this tab.
										if((count_units_selected + 1) == 1){
											count_1 = 2;
											
											count_units_selected++;
											SendMessage("HighlightSoldier");
											MakeMath();
										}
										else if((count_units_selected + 1) == 2){
											// Slot 2 for code 2, same placement rule.
											onit = check_count_2(2);
											
											if(onit == 0){
												count_2 = 2;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 3){
											onit = check_count_3(2);
											
											if(onit == 0){
												count_3 = 2;
												SendMessage("HighlightSoldier");
												count_units_selected++;
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 4){
											onit = check_count_4(2);
											
											if(onit == 0){
												count_4 = 2;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 5){
											onit = check_count_5(2);
											
											if(onit == 0){
												count_5 = 2;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 6){
											onit = check_count_6(2);
											
											if(onit == 0){
												count_6 = 2;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
									}
									 
									else if(UnitSelected == 3){ // AxeMan's
										// Axe man, code 3, placed the same way.
										if((count_units_selected + 1) == 1){
											count_1 = 3;
											
											count_units_selected++;
											SendMessage("HighlightSoldier");
											MakeMath();
										}
										else if((count_units_selected + 1) == 2){
											// Slot 2 for code 3: check_count_2 decides.
											onit = check_count_2(3);
											
											if(onit == 0){
												count_2 = 3;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 3){
											onit = check_count_3(3);
											
											if(onit == 0){
												count_3 = 3;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 4){
											onit = check_count_4(3);
											
											if(onit == 0){
												count_4 = 3;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 5){
											onit = check_count_5(3);
											
											if(onit == 0){
												count_5 = 3;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 6){
											onit = check_count_6(3);
											
											if(onit == 0){
												count_6 = 3;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
									}
									
									else if(UnitSelected == 4){ // Longbow's
										// Longbow, code 4, placed the same way.
										if((count_units_selected + 1) == 1){
											count_1 = 4;
											
											count_units_selected++;
											SendMessage("HighlightSoldier");
											MakeMath();
										}
										else if((count_units_selected + 1) == 2){
											// Slot 2 for code 4, same placement rule.
											onit = check_count_2(4);
											
											if(onit == 0){
												count_2 = 4;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 3){
											onit = check_count_3(4);
											
											if(onit == 0){
												count_3 = 4;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 4){
											onit = check_count_4(4);
											
											if(onit == 0){
												count_4 = 4;
												SendMessage("HighlightSoldier");
												MakeMath();
												count_units_selected++;
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 5){
											onit = check_count_5(4);
											
											if(onit == 0){
												count_5 = 4;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 6){
											onit = check_count_6(4);
											
											if(onit == 0){
												count_6 = 4;
												SendMessage("HighlightSoldier");
												MakeMath();
												count_units_selected++;
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
									}
									
									else if(UnitSelected == 5){ // // ShotGun
										// Shotgun, code 5; MakeMath runs before the count is
										// raised for slot 1 here.
										if((count_units_selected + 1) == 1){
											count_1 = 5;
											SendMessage("HighlightSoldier");
											MakeMath();
											count_units_selected++;
										}
										else if((count_units_selected + 1) == 2){
											// Slot 2 for code 5: check_count_2 decides.
											onit = check_count_2(5);
											
											if(onit == 0){
												count_2 = 5;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 3){
											onit = check_count_3(5);
											
											if(onit == 0){
												count_3 = 5;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 4){
											onit = check_count_4(5);
											
											if(onit == 0){
												count_4 = 5;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 5){
											onit = check_count_5(5);
											
											if(onit == 0){
												count_5 = 5;
												SendMessage("HighlightSoldier");
												MakeMath();
												count_units_selected++;
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 6){
											onit = check_count_6(5);
											
											if(onit == 0){
												count_6 = 5;
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}	
									}
									else if(UnitSelected == 6){ // // MEN WITH Bolas
										// Bolas unit, code 6, placed the same way.
										if((count_units_selected + 1) == 1){
											count_1 = 6;
											
											count_units_selected++;
											SendMessage("HighlightSoldier");
											MakeMath();
										}
										else if((count_units_selected + 1) == 2){
											// Slot 2 for code 6, refused with RestrainMaterial
											// when check_count_2 is nonzero.
											onit = check_count_2(6);
											
											if(onit == 0){
												count_2 = 6;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 3){
											onit = check_count_3(6);
											
											if(onit == 0){
												count_3 = 6;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 4){
											onit = check_count_4(6);
											
											if(onit == 0){
												count_4 = 6;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 5){
											onit = check_count_5(6);
											
											if(onit == 0){
												count_5 = 6;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 6){
											onit = check_count_6(6);
											
											if(onit == 0){
												count_6 = 6;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
									}
									
								}
								
								
								//--------------------------------
								//----
								
								
								
								//// Button Material ////
								
								if(GUI.Button(new Rect(46, 282, 67, 85), "", "empty")){
									// Material picker: this button sets UnitSelected to 30 and
									// sends ChangeCategory. The SelectedTab 2 branch below turns
									// 30 to 34 into slot codes.
									UnitSelected = 30;
									SendMessage("ChangeCategory");
								}
								
								// Portrait drawn under the next button, which sets code 31.
								GUI.DrawTexture(new Rect(140, 254, 150, 153), portrait_rock);
								
								
								if(GUI.Button(new Rect(156, 290, 110, 80), "", "empty")){
									// Sets UnitSelected to 31 and sends ChangeCategory.
									UnitSelected = 31;
									SendMessage("ChangeCategory");
								}
								
								// Portrait drawn under the button that sets code 32.
								GUI.DrawTexture(new Rect(275, 264, 150, 153), portrait_torno);
								
								
								if(GUI.Button(new Rect(286, 289, 108, 81), "", "empty")){
									// Sets UnitSelected to 32 and sends ChangeCategory.
									UnitSelected = 32;
									SendMessage("ChangeCategory");
								}
								
								// Portrait drawn under the button that sets code 33.
								GUI.DrawTexture(new Rect(416, 265, 120, 123), portrait_water);
								
								
								if(GUI.Button(new Rect(424, 287, 80, 78), "", "empty")){
									// Sets UnitSelected to 33 and sends ChangeCategory.
									UnitSelected = 33;
									SendMessage("ChangeCategory");
								}
								
								
								// Portrait drawn under the button that sets code 34.
								GUI.DrawTexture(new Rect(22, 380, 121, 94), portrait_bomb);
								
								
								if(GUI.Button(new Rect(40, 383, 85, 77), "", "empty")){
									// Sets UnitSelected to 34 and sends ChangeCategory.
									UnitSelected = 34;
									SendMessage("ChangeCategory");
								}
								
								//---
								
								
								if(SelectedTab == 2){
									// SelectedTab 2 stores the material codes 30 to 34 as they
									// stand, with no price, unlock or flag check; only
									// check_count_N can refuse a slot.
									if(UnitSelected == 30){ // Rock
										if((count_units_selected + 1) == 1){
											count_1 = 30;
											
											count_units_selected++;
											SendMessage("HighlightSoldier");
											MakeMath();
										}
										else if((count_units_selected + 1) == 2){
											// Slot 2 for code 30, placed on a 0 from
											// check_count_2.
											onit = check_count_2(30);
											
											if(onit == 0){
												count_2 = 30;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 3){
											onit = check_count_3(30);
											
											if(onit == 0){
												count_3 = 30;
												SendMessage("HighlightSoldier");
												MakeMath();
												count_units_selected++;
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 4){
											onit = check_count_4(30);
											
											if(onit == 0){
												count_4 = 30;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 5){
											onit = check_count_5(30);
											
											if(onit == 0){
												count_5 = 30;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 6){
											onit = check_count_6(30);
											
											if(onit == 0){
												count_6 = 30;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
									}
									else if(UnitSelected == 31){
										// Code 31 is placed the same way as 30, into the next free
										// slot.
										if((count_units_selected + 1) == 1){
											count_1 = 31;
											
											count_units_selected++;
											SendMessage("HighlightSoldier");
											MakeMath();
										}
										else if((count_units_selected + 1) == 2){
											// Slot 2 for code 31, same placement rule.
											onit = check_count_2(31);
											
											if(onit == 0){
												count_2 = 31;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 3){
											onit = check_count_3(31);
											
											if(onit == 0){
												count_3 = 31;
												SendMessage("HighlightSoldier");
												MakeMath();
												count_units_selected++;
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 4){
											onit = check_count_4(31);
											
											if(onit == 0){
												count_4 = 31;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 5){
											onit = check_count_5(31);
											
											if(onit == 0){
												count_5 = 31;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 6){
											onit = check_count_6(31);
											
											if(onit == 0){
												count_6 = 31;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
									}
									else if(UnitSelected == 32){
										// Code 32, same placement rule.
										if((count_units_selected + 1) == 1){
											count_1 = 32;
											
											count_units_selected++;
											SendMessage("HighlightSoldier");
											MakeMath();
										}
										else if((count_units_selected + 1) == 2){
											// Slot 2 for code 32: check_count_2 decides.
											onit = check_count_2(32);
											
											if(onit == 0){
												count_2 = 32;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 3){
											onit = check_count_3(32);
											
											if(onit == 0){
												count_3 = 32;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 4){
											onit = check_count_4(32);
											
											if(onit == 0){
												count_4 = 32;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 5){
											onit = check_count_5(32);
											
											if(onit == 0){
												count_5 = 32;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 6){
											onit = check_count_6(32);
											
											if(onit == 0){
												count_6 = 32;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
									}
									else if(UnitSelected == 33){
										// Code 33, same placement rule.
										if((count_units_selected + 1) == 1){
											count_1 = 33;
											
											count_units_selected++;
											SendMessage("HighlightSoldier");
											MakeMath();
										}
										else if((count_units_selected + 1) == 2){
											// Slot 2 for code 33, refused with RestrainMaterial
											// when check_count_2 is nonzero.
											onit = check_count_2(33);
											
											if(onit == 0){
												count_2 = 33;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 3){
											onit = check_count_3(33);
											
											if(onit == 0){
												count_3 = 33;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 4){
											onit = check_count_4(33);
											
											if(onit == 0){
												count_4 = 33;
												SendMessage("HighlightSoldier");
												MakeMath();
												count_units_selected++;
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 5){
											onit = check_count_5(33);
											
											if(onit == 0){
												count_5 = 33;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 6){
											onit = check_count_6(33);
											
											if(onit == 0){
												count_6 = 33;
												SendMessage("HighlightSoldier");
												MakeMath();
												count_units_selected++;
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
									}
									else if(UnitSelected == 34){
										// Code 34, same placement rule; in slot 1 the highlight
										// message comes before the count is raised.
										if((count_units_selected + 1) == 1){
											count_1 = 34;
											SendMessage("HighlightSoldier");
											count_units_selected++;
											MakeMath();
										}
										else if((count_units_selected + 1) == 2){
											// Slot 2 for code 34; MakeMath runs before
											// HighlightSoldier in this branch.
											onit = check_count_2(34);
											
											if(onit == 0){
												count_2 = 34;
												
												count_units_selected++;
												MakeMath();
												SendMessage("HighlightSoldier");
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 3){
											onit = check_count_3(34);
											
											if(onit == 0){
												count_3 = 34;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 4){
											onit = check_count_4(34);
											
											if(onit == 0){
												count_4 = 34;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 5){
											onit = check_count_5(34);
											
											if(onit == 0){
												count_5 = 34;
												SendMessage("HighlightSoldier");
												MakeMath();
												count_units_selected++;
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
										else if((count_units_selected + 1) == 6){
											onit = check_count_6(34);
											
											if(onit == 0){
												count_6 = 34;
												
												count_units_selected++;
												SendMessage("HighlightSoldier");
												MakeMath();
											}
											else{
												SendMessage("RestrainMaterial");
											}
										}
									}
									
								}
								
							}
							
						}
						
					}
				
				
				}
				
				////
				
				
				SelectedTab = 5;
				
				if(SelectedTab == 5){
					//// Knight Simples ////
					
					
					if(PlayerCash >= price_knight_sword && knight_simple_available == 1){ // Knight Simples
						// Plain knight card: it needs both affordability and
						// knight_simple_available, or the locked image is drawn instead. Once
						// knight1_select marks it as added, the card fades to alpha 0.2; GUI.color
						// tints everything drawn until it is set back.
						if(knight1_select == 1){
							// Only the alpha changes; the current r, g and b of GUI.color are
							// kept.
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(35, 138, 73, 90), Knight_0);
						
						// Card click sets UnitSelected to 1 and sends ChangeCategory. No second
						// cash check is made, because the enclosing condition already required
						// PlayerCash >= price_knight_sword.
						if(GUI.Button(new Rect(25, 142, 93, 85), "", "empty")){
							UnitSelected = 1;
							SendMessage("ChangeCategory");
						}
						
						// Restores full alpha so the next card starts opaque whatever this card's
						// state was.
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						// Locked placeholder: a button showing locked_soldier whose result is
						// ignored, so clicking it does nothing.
						GUI.Button(new Rect(40, 147, 67, 85), locked_soldier, "empty");
					}
					
					
					//// Knight with Axe ////
					
					
					if(knight_simple_with_axe == 1){ 
						
						// For unlockable cards the price check only fades the card; it still draws
						// and can be clicked.
						if(PlayerCash < price_knight_axe){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						// Already-added fades the same way. Both tests set the same 0.2 alpha, so
						// a card that is both unaffordable and added is no fainter.
						if(knight2_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(160, 140, 61, 90), Knight_1);
				
						// A click sets UnitSelected to 11 even when the unit is unaffordable, but
						// ChangeCategory is sent only when it is affordable. The Add click later
						// checks the price again before placing.
						if(GUI.Button(new Rect(145, 142, 93, 85), "", "empty")){
							UnitSelected = 11;
							
							if(PlayerCash >= price_knight_axe){
								SendMessage("ChangeCategory");
							}
								
						}
						
						// Alpha back to 1 after the card, matching the reset done for every card.
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(160, 147, 67, 85), locked_soldier, "empty");
					}
					
					
					//// Knight with Sword and Armor ////
					
					
					if(knight_armor_with_sword == 1){ 
						
						// Fades the armoured sword knight when unaffordable; a click sets card
						// value 12, which Add turns into code 8.
						if(PlayerCash < price_knight_armor_sword){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						// knight3_select fades the card after the armoured sword knight has been
						// added from this grid.
						if(knight3_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(280, 136, 64, 90), Knight_2);
				
						if(GUI.Button(new Rect(265, 142, 93, 75), "", "empty")){
							UnitSelected = 12;
							
							if(PlayerCash >= price_knight_armor_sword){
								SendMessage("ChangeCategory");
							}
							
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(280, 147, 64, 75), locked_soldier, "empty");
					}
					
					
					
					//// Knight with Armor and Axe ////
					
					
					if(knight_armor_with_axe == 1){ 
						
						// Fades the armoured axe knight when unaffordable; card value 13 becomes
						// code 9 on Add.
						if(PlayerCash < price_knight_armor_axe){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(knight4_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(400, 140, 61, 90), Knight_3);
				
						// Sets UnitSelected to 13 on any click, sending ChangeCategory only when
						// affordable.
						if(GUI.Button(new Rect(385, 142, 95, 79), "", "empty")){
							UnitSelected = 13;
							
							if(PlayerCash >= price_knight_armor_axe){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(400, 147, 62, 79), locked_soldier, "empty");
					}
					
					
					//// Knight with Armor and Hammer ////
					
					
					if(knight_armor_with_hammer == 1){ 
						
						// Fades the armoured hammer knight when unaffordable; card value 14
						// becomes code 10 on Add.
						if(PlayerCash < price_knight_armor_hammer){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(knight5_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(520, 139, 81, 95), Knight_4);
				
						// Sets UnitSelected to 14; ChangeCategory only when the price is met.
						if(GUI.Button(new Rect(505, 142, 95, 79), "", "empty")){
							UnitSelected = 14;
							
							if(PlayerCash >= price_knight_armor_hammer){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(520, 147, 63, 79), locked_soldier, "empty");
					}
					
					
					//// Archer Simples  ////
					
					
					if(archer_simple == 1){ 
						
						// All three archer cards fade on archers_can_select, the shared archer
						// flag, so adding any archer dims every archer card.
						if(PlayerCash < price_archer){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(archers_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(627, 149, 92, 80), Archer_1);
				
						// Plain archer card sets UnitSelected to 2.
						if(GUI.Button(new Rect(620, 142, 100, 80), "", "empty")){
							UnitSelected = 2;
							
							if(PlayerCash >= price_archer){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(640, 147, 110, 80), locked_soldier, "empty");
					}
					
					
					//// Archer with Half Armor ////
					
					
					if(archer_half_Armor == 1){ 
						
						// Half-armour archer: fades when unaffordable or when any archer was
						// added; card value 21 becomes code 11.
						if(PlayerCash < price_archer_armor){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(archers_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(25, 276, 92, 80), Archer_2);
				
						if(GUI.Button(new Rect(20, 270, 113, 89), "", "empty")){
							UnitSelected = 21;
							
							if(PlayerCash >= price_archer_armor){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(40, 275, 113, 79), locked_soldier, "empty");
					}
					
					
					//// Archer with Full Armor ////
					
					
					if(archer_full_Armor == 1){ 
						
						// Full-armour archer: same fading rules; card value 22 becomes code 12.
						if(PlayerCash < price_archer_armor_helmet){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(archers_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(150, 271, 82, 85), Archer_3);
				
						if(GUI.Button(new Rect(145, 270, 98, 88), "", "empty")){
							UnitSelected = 22;
							
							if(PlayerCash >= price_archer_armor_helmet){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(160, 275, 98, 88), locked_soldier, "empty");
					}
					
					
					//// Axe man  ////
					
					
					if(Axe_guy_Simple == 1){ 
						
						// Axe man card fades on its own machado1_select, so other axe variants
						// stay bright after it is added.
						if(PlayerCash < price_axe){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(machado1_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(266, 290, 80, 64), Axe_0);
				
						// Sets UnitSelected to 3; ChangeCategory only when affordable.
						if(GUI.Button(new Rect(260, 270, 108, 91), "", "empty")){
							UnitSelected = 3;
							
							if(PlayerCash >= price_axe){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(280, 275, 108, 91), locked_soldier, "empty");
					}
					
					
					//// Axe man  with Shield ////
					
					
					if(Axe_guy_Shield == 1){ 
						
						// Shield axe man card: card value 31 becomes code 13 on Add, guarded by
						// machado2_select.
						if(PlayerCash < price_axe_shield){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(machado2_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(390, 292, 77, 64), Axe_1);
				
						// Sets UnitSelected to 31 on any click; ChangeCategory only when
						// PlayerCash covers price_axe_shield.
						if(GUI.Button(new Rect(380, 270, 102, 87), "", "empty")){
							UnitSelected = 31;
							
							if(PlayerCash >= price_axe_shield){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(400, 275, 102, 87), locked_soldier, "empty");
					}
					
					
					//// Axe man with Hammer ////
					
					
					if(Axe_guy_hammer == 1){ 
						
						// Hammer axe man card: card value 32 becomes code 14, guarded by
						// machado3_select.
						if(PlayerCash < price_hammer){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(machado3_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(510, 290, 90, 64), Axe_2);
				
						if(GUI.Button(new Rect(500, 270, 102, 88), "", "empty")){
							UnitSelected = 32;
							
							if(PlayerCash >= price_hammer){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(520, 275, 102, 88), locked_soldier, "empty");
					}
					
					
					//// Axe man with Hammer and shield ////
					
					
					if(Axe_guy_hammer_shield == 1){ 
						
						// Hammer and shield card: card value 33 becomes code 15, guarded by
						// machado4_select.
						if(PlayerCash < price_hammer_shield){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(machado4_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(615, 293, 105, 64), Axe_3);
				
						if(GUI.Button(new Rect(620, 270, 104, 91), "", "empty")){
							UnitSelected = 33;
							
							if(PlayerCash >= price_hammer_shield){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(640, 275, 104, 91), locked_soldier, "empty");
					}
					
					
					//// Axe man with : Hammer, Shield and Helmet ////
					
					
					if(Axe_guy_full == 1){ 
						
						// Full axe man card: card value 34 becomes code 16, guarded by
						// machado5_select and priced with price_hammer_shield_helmet.
						if(PlayerCash < price_hammer_shield_helmet){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(machado5_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(26, 400, 94, 78), Axe_4);
				
						if(GUI.Button(new Rect(20, 390, 104, 88), "", "empty")){
							UnitSelected = 34;
							
							if(PlayerCash >= price_hammer_shield_helmet){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(40, 400, 104, 88), locked_soldier, "empty");
					}
					
					
					//////---------------------------------------------------------------
					
					
					if(longbow_guy_is_available == 1){ 
						
						// All longbow cards fade together on longbow_can_select, the flag shared
						// by codes 4, 17 and 18.
						if(PlayerCash < price_longbow){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(longbow_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(151, 390, 81, 90), Long_0);
				
						// Plain longbow card sets UnitSelected to 4.
						if(GUI.Button(new Rect(145, 390, 95, 88), "", "empty")){
							UnitSelected = 4;
							
							if(PlayerCash >= price_longbow){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(160, 400, 95, 88), locked_soldier, "empty");
					}
					//--
					
					
					
					
					
					if(longbow_half_armor == 1){ 
						
						// Half-chain longbow card: card value 41 becomes code 17.
						if(PlayerCash < price_longbow_half_chain){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(longbow_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(270, 390, 76, 90), Long_1);
				
						if(GUI.Button(new Rect(260, 390, 100, 88), "", "empty")){
							UnitSelected = 41;
							
							if(PlayerCash >= price_longbow_half_chain){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(280, 400, 100, 88), locked_soldier, "empty");
					}
					//--
					
					
					
					if(longbow_full_armor == 1){ 
						
						// Full-chain longbow card: card value 42 becomes code 18.
						if(PlayerCash < price_longbow_full_chain){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(longbow_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(394, 390, 80, 90), Long_2);
				
						if(GUI.Button(new Rect(390, 390, 88, 88), "", "empty")){
							UnitSelected = 42;
							
							if(PlayerCash >= price_longbow_full_chain){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(400, 400, 88, 88), locked_soldier, "empty");
					}
					
					
					//////---------------------------------------------------------------
					
					if(Bacamarte_simple_available == 1){ 
						
						// All shotgun cards fade together on shotgun_can_select, shared by codes
						// 5, 19, 20 and 21.
						if(PlayerCash < price_shotgun){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(shotgun_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(511, 400, 85, 80), Bacamarte_0);
				
						// Plain shotgun card sets UnitSelected to 5.
						if(GUI.Button(new Rect(505, 390, 95, 87), "", "empty")){
							UnitSelected = 5;
							
							if(PlayerCash >= price_shotgun){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(520, 400, 95, 87), locked_soldier, "empty");
					}
					//--
					
					
					if(Bacamarte_double_shotgun == 1){ 
						
						// Double shotgun card: card value 51 becomes code 19.
						if(PlayerCash < price_double_shotgun){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(shotgun_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(633, 400, 80, 80), Bacamarte_1);
				
						if(GUI.Button(new Rect(624, 390, 90, 88), "", "empty")){
							UnitSelected = 51;
							
							if(PlayerCash >= price_double_shotgun){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(640, 400, 90, 88), locked_soldier, "empty");
					}
					//--
					
					
					if(Bacamarte_shotgun_helmet == 1){ 
						
						// Shotgun with helmet card: card value 52 becomes code 20.
						if(PlayerCash < price_shotgun_helmet){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(shotgun_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(30, 520, 75, 90), Bacamarte_2);
				
						if(GUI.Button(new Rect(25, 520, 94, 93), "", "empty")){
							UnitSelected = 52;
							
							if(PlayerCash >= price_shotgun_helmet){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(40, 526, 94, 93), locked_soldier, "empty");
					}
					//--
					
					
					
					if(Bacamarte_double_shotgun_helmet == 1){ 
						
						// Double shotgun with helmet card: card value 53 becomes code 21.
						if(PlayerCash < price_double_shotgun_helmet){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(shotgun_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(155, 520, 75, 90), Bacamarte_3);
				
						if(GUI.Button(new Rect(150, 520, 87, 93), "", "empty")){
							UnitSelected = 53;
							
							if(PlayerCash >= price_double_shotgun_helmet){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(160, 526, 87, 93), locked_soldier, "empty");
					}
					
					
					//////
					
					
					if(Bolas_guy == 1){ 
						
						// All bolas cards fade together on bolas_can_select, shared by codes 6,
						// 22, 23 and 24.
						if(PlayerCash < price_bolas){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(bolas_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(270, 520, 83, 90), Bolas_0);
				
						// Plain bolas card sets UnitSelected to 6.
						if(GUI.Button(new Rect(265, 520, 100, 96), "", "empty")){
							UnitSelected = 6;
							
							if(PlayerCash >= price_bolas){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(280, 526, 100, 96), locked_soldier, "empty");
					}
					//--
					
					
					
					if(Bolas_guy_picos == 1){ 
						
						// Bolas card with value 61, which Add turns into code 22.
						if(PlayerCash < price_bolas_bicudas){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(bolas_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(390, 512, 81, 98), Bolas_1);
				
						if(GUI.Button(new Rect(380, 520, 100, 96), "", "empty")){
							UnitSelected = 61;
							
							if(PlayerCash >= price_bolas_bicudas){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(400, 526, 100, 96), locked_soldier, "empty");
					}
					//--
					
					
					
					if(Bolas_guy_helmet == 1){ 
						
						// Bolas with helmet card: card value 62 becomes code 23.
						if(PlayerCash < price_bolas_helmet){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(bolas_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(510, 520, 83, 90), Bolas_2);
				
						if(GUI.Button(new Rect(505, 520, 100, 86), "", "empty")){
							UnitSelected = 62;
							
							if(PlayerCash >= price_bolas_helmet){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(520, 526, 100, 86), locked_soldier, "empty");
					}
					
					
					//--
					
					
					
					if(Bolas_guy_full == 1){ 
						
						// Full bolas card: card value 63 becomes code 24.
						if(PlayerCash < price_bolas_bicudas_helmet){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(bolas_can_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(632, 512, 81, 98), Bolas_3);
				
						if(GUI.Button(new Rect(630, 520, 93, 95), "", "empty")){
							UnitSelected = 63;
							
							if(PlayerCash >= price_bolas_bicudas_helmet){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(640, 526, 93, 95), locked_soldier, "empty");
					}
					
					
					//// TOOLS ////
					
					
					if(PickTool == 1){
						// Tool cards work like the soldier cards, but each tool has its own select
						// flag and locked_tool replaces locked_soldier when unavailable. PickTool
						// gates this first tool, value 70.
						if(PlayerCash < price_hand){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(tool1_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(30, 660, 90, 77), portrait_hand);
				
						if(GUI.Button(new Rect(25, 645, 100, 100), "", "empty")){
							UnitSelected = 70;
							
							if(PlayerCash >= price_hand){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(40, 660, 100, 100), locked_tool, "empty");
					}
					
					
					//--
					
					
					if(Rock_is_available == 1){
						// Tool value 71 is faded by tool2_select once added, or when price_rock is
						// above PlayerCash.
						if(PlayerCash < price_rock){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(tool2_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(150, 655, 85, 85), portrait_rock);
				
						if(GUI.Button(new Rect(138, 645, 100, 100), "", "empty")){
							UnitSelected = 71;
							
							if(PlayerCash >= price_rock){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(160, 660, 100, 100), locked_tool, "empty");
					}
					
					
					//--
					
					
					if(Torno_is_Available == 1){
						// Tool value 72, faded on tool3_select or when price_torno cannot be paid.
						if(PlayerCash < price_torno){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(tool3_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(268, 674, 90, 51), portrait_torno);
				
						if(GUI.Button(new Rect(260, 645, 100, 100), "", "empty")){
							UnitSelected = 72;
							
							if(PlayerCash >= price_torno){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(280, 660, 100, 100), locked_tool, "empty");
					}
					
					
					//--
					
					
					if(Grass_is_available == 1){
						// Tool value 73, faded on tool4_select or when price_grass cannot be paid.
						if(PlayerCash < price_grass){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(tool4_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(405, 665, 57, 66), portrait_water);
				
						if(GUI.Button(new Rect(380, 645, 105, 105), "", "empty")){
							UnitSelected = 73;
							
							if(PlayerCash >= price_grass){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(400, 660, 105, 105), locked_tool, "empty");
					}
					
					
					//--
					
					
					if(Bombs_is_available == 1){
						// Tool value 74, faded on tool5_select or when price_bomb cannot be paid.
						if(PlayerCash < price_bomb){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						if(tool5_select == 1){
							GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 0.2f);
						}
						
						GUI.DrawTexture(new Rect(510, 660, 90, 77), portrait_bomb);
				
						if(GUI.Button(new Rect(505, 645, 100, 100), "", "empty")){
							UnitSelected = 74;
							
							if(PlayerCash >= price_bomb){
								SendMessage("ChangeCategory");
							}
						}
						
						GUI.color = new Color(GUI.color.r, GUI.color.g, GUI.color.b, 1);
					}
					else{
						GUI.Button(new Rect(520, 660, 100, 100), locked_tool, "empty");
					}
					
				}
				
				//---------------------------------------------
					
					
					Units_Info(); // If Any of the Units are selected, show his/her info...
					
				//---------------------------------------------
				
				
				Enough_Units = 6;
				
				if(GAME_LEVEL == 1){
					Enough_Units = 1;
				}
				else if(GAME_LEVEL == 2){
					Enough_Units = 2;
				}
				else if(GAME_LEVEL == 3){
					Enough_Units = 3;
				}
				else if(GAME_LEVEL == 4){
					Enough_Units = 4;
				}
				else if(GAME_LEVEL == 5){
					Enough_Units = 5;
				}
				else if(GAME_LEVEL == 6){
					Enough_Units = 6;
				}
				
				//---------------------------------------------
					
					
					GUI.color = new Color(0, GUI.color.g, GUI.color.b, GUI.color.a);
					// Three statements each replace one channel and keep the others, so GUI.color
					// ends as r 0, g 0.5, b 0.5 with the current alpha. This is the tint the cash
					// label is drawn in.
					GUI.color = new Color(GUI.color.r, 0.5f, GUI.color.b, GUI.color.a);
					GUI.color = new Color(GUI.color.r, GUI.color.g, 0.5f, GUI.color.a);
					
					
					//// Show the Cash Value in Title Menu
					
					GUI.skin.font = myFont3;
					
					// PlayerCash is copied into a local int and joined with an empty string to
					// form the label text, so 350 shows as 350.
					int check23 = 0;
					
					check23 = PlayerCash;
					
					// Cash label at GUI x 872, y 60, drawn with myFont3 set just above.
					GUI.Label(new Rect(872, 60, 600, 42), "" + check23);
					
					
					// Switches back to myFont2 so later text is not drawn with the cash font.
					GUI.skin.font = myFont2;
					
					
					//---------------------------------------------
					
					GUI.color = new Color(1, GUI.color.g, GUI.color.b, GUI.color.a);
					// Resets the three colour channels to 1 so the Go and menu art below is drawn
					// untinted.
					GUI.color = new Color(GUI.color.r, 1, GUI.color.b, GUI.color.a);
					GUI.color = new Color(GUI.color.r, GUI.color.g, 1, GUI.color.a);
					
					
					// The Go button and the troop banner appear only outside the tutorial.
					if(play_the_tutorial == 0){
					
						//////////////////
						
						
						if(count_units_selected >= 1){ // Go! Go! Go!
						
							// The Go art needs at least one chosen unit. It is drawn at rest, and
							// the hover version is painted over it only while the mouse is inside
							// the area below.
							GUI.DrawTexture(new Rect(755, 669, 249, 82), letsPlay);
							
							// Go hover area: screen x 756 to 1000 and, after the y flip, GUI y 670
							// to 750.
							if(Input.mousePosition.x >= 756){
								if(Input.mousePosition.x <= 1000){
									if(Input.mousePosition.y >= (Screen.height - 750)){
										if(Input.mousePosition.y <= (Screen.height - 670)){
											
											GUI.DrawTexture(new Rect(755, 669, 249, 82), letsPlayOver);
							
											// The click starts the match. ChangeCategory is sent,
											// then ECRAN_SETUP goes to 0 so this whole setup block
											// is skipped from the next call on, then
											// Start_the_game runs with the current GAME_LEVEL.
											if(GUI.Button(new Rect(756, 670, 245, 80), "", "empty")){
												SendMessage("ChangeCategory");
												
												ECRAN_SETUP = 0;
												
												Start_the_game(GAME_LEVEL);
											}
											
											
										}
									}
								}
							}
							
						}
						
						//////////////////
						
						
						if(render_troops == 1){
							// Troop banner drawn when render_troops was set elsewhere.
							GUI.DrawTexture(new Rect(250, 400, 512, 125), SelectTroops);
						}
						// render_troops is a one-shot flag cleared on the same call that drew the
						// banner, so other code must set it again for the banner to show on a
						// later call.
						render_troops = 0;
						
						
						
						//////////////////
					}
					
					
					Rect rectangle;
					// Menu hot area in GUI coordinates: x 16, y -2, width 1186 - 1005 = 181 and
					// height 8 + 122 = 130, so it covers GUI x 16 to 197 and y -2 to 128.
					rectangle = new Rect(16, -2, (1186 - 1005), (8 + 122));
					
			
					Vector3 mousePos; 
					bool insideRect = false;
					
					mousePos = Input.mousePosition;
					
					// Flips the mouse y into GUI space so Rect.Contains can compare it with the
					// rectangle. With Screen.height 768 and mouse y 700, the point is at GUI y 68,
					// inside the area.
					mousePos.y = Screen.height - mousePos.y;
					
					// Inside the area, insideRect switches the button art to its highlighted
					// version below.
					if(rectangle.Contains(mousePos)){
						
						insideRect = true;
						
						// Acts on mouse-down rather than through GUI.Button, so the scene changes
						// on press. Only the OnGUI call handling the MouseDown event sees this
						// event type, so it fires once per press.
						if(Event.current.type == EventType.MouseDown){
							SendMessage("ChangeCategory");
							
							// Level 1 goes back to the Menu scene and any other level to the
							// Levels scene. Application.LoadLevel loads by scene name, so both
							// names must be scenes in the build.
							if(GAME_LEVEL == 1){
								Application.LoadLevel("Menu");
							}
							else{
								Application.LoadLevel("Levels");
							}
							
						}
							
					}
					
					if(insideRect == true){
						
						// Highlighted menu art while the mouse is over the area; the plain art is
						// drawn otherwise.
						GUI.DrawTexture(new Rect(26, -2, 139, 100), menu_button_high);
					}
					else{
						GUI.DrawTexture(new Rect(26, -2, 139, 100), menu_button);
					}
				
				
				
				
				
			}
			
			
			
			//-------------------------
			
			
			
			
			//-------------------------
			
			
			
			if(play_the_tutorial == 1){
				// PlayTutorial runs whenever the tutorial flag is set, on the setup page or not,
				// as long as NoRender is 0. Its overlay is drawn after the setup screen, so it
				// lies on top of it.
				PlayTutorial();
			}
			
			
			
			
			// The custom cursor is drawn only on the setup page and when no mini game is running.
			// Coming last in the method, it is painted over everything else.
			if(miniGame == 0 && ECRAN_SETUP == 1){
				render_cursor();
			}	
		}
		
		
		
	}
	
}
