/*
 * Sets up the in-game button screen when the scene starts, and fills six shield slots with button
 * textures. Start clears the per-round arrays and counters, sets the six box values to -1, hides
 * the three background objects and loads both volumes from PlayerPrefs, turning each one into a
 * slider position. Each setboxN stores an index in its own box field and hides its shield. When
 * the index is not -1, it shows the shield again with one of 29 button textures, picked by a chain
 * of comparisons. Only setbox6 then enables the renderers of the side shields, dragons, tables and
 * wood bar; no other method here turns those on.
 */
using UnityEngine;

public partial class ingame_buttons : MonoBehaviour {

	/// <summary>
	/// Unity calls Start once, before the first Update of this enabled script. It writes the box
	/// fields directly instead of calling setboxN, so the shield objects keep whatever active state
	/// and texture the scene gave them until a setboxN call changes them.
	/// </summary>
	public virtual void Start () {
		// GetInt without a default returns 0 when the key has never been saved, so on a first run
		// grid_on is 0.
		grid_on = PlayerPrefs.GetInt("Grid_On");
		// timeScale is global to every script, and it is reset to 1 here so that time-scaled
		// movement runs. Without this, a value of 0 left by an earlier pause would keep the round
		// frozen.
		Time.timeScale = 1.000000f;
		// The bomb counter starts at 0 for each round.
		Bomb_Present = 0;
		// The bound is fixed at 10, so each of the ten arrays below must hold at least 10
		// elements. A shorter array throws IndexOutOfRangeException, which stops Start before the
		// box values, backgrounds and volumes are set. Any elements past index 9 are left
		// untouched.
		for(int a = 0; a < 10; a++)
		{
			// The five ActiveHumans arrays are cleared in the same pass; for a = 3, slot 3 of
			// every array becomes 0.
			ActiveHumans1[a] = 0;
			ActiveHumans2[a] = 0;
			ActiveHumans3[a] = 0;
			ActiveHumans4[a] = 0;
			ActiveHumans5[a] = 0;
			// The five waterBoolean arrays are ints and are zeroed alongside the human arrays, so
			// every slot at indexes 0 to 9 starts the round at 0.
			waterBoolean1[a] = 0;
			waterBoolean2[a] = 0;
			waterBoolean3[a] = 0;
			waterBoolean4[a] = 0;
			waterBoolean5[a] = 0;
		}
		// NoRender is set back to 0 for each new round.
		NoRender = 0;
		// Only indexes 0 to 4 of wackMole are cleared, so that array needs at least five elements.
		wackMole[0] = 0;
		wackMole[1] = 0;
		wackMole[2] = 0;
		wackMole[3] = 0;
		wackMole[4] = 0;
		// -1 is the value setboxN treats as an empty slot: it hides the shield and picks no
		// texture. Because these are plain field writes, no shield is hidden here.
		box1 = -1;
		box2 = -1;
		box3 = -1;
		box4 = -1;
		box5 = -1;
		box6 = -1;
		// The level counter always starts at 1, whatever level was reached before.
		GAME_LEVEL = 1;
		// Turning off only the renderer hides each background, but the objects stay active, so any
		// scripts on them keep running.
		game_fundo.renderer.enabled = false;
		game_fundo2.renderer.enabled = false;
		game_fundo3.renderer.enabled = false;
		// The default of 1f gives full volume when "FakeVolume" has never been stored.
		// audio2.audio is the AudioSource on the same GameObject as audio2.
		audio2.audio.volume = PlayerPrefs.GetFloat("FakeVolume",1f);
		// This sets this object's own AudioSource from "Volume", which also defaults to 1f when
		// the key is missing.
		audio.volume = PlayerPrefs.GetFloat("Volume",1f);
		volumeX = (audio2.audio.volume * 219);
		soundX = (audio.audio.volume * 219);
	}
	
	/// <summary>
	/// This fills slot 1. The argument is stored in box1 first, so the chain below reads box1 and
	/// b1 as the same value.
	/// </summary>
	public virtual void setbox1(int b1) {
		box1 = b1;
		// The shield is hidden before the test, so a -1 leaves it hidden; every other value turns
		// it back on at the next step.
		shield1.active = false;
		if(b1 != -1)
		{
			// The shield becomes active for every value other than -1, even one that matches no
			// texture below.
			shield1.active = true;
			// The chain tests box1 against 0, 1, 2 and so on up to 28, and stops at the first
			// match. Values 0 to 10 use the single-number textures; higher values use the two-part
			// names.
			if(box1 == 0)
			{
				// Accessing renderer.material gives this renderer its own material instance, so
				// changing mainTexture leaves other objects that share the original material
				// unchanged.
				shield1.renderer.material.mainTexture = button0;
			}
			else
			{
				if(box1 == 1)
				{
					shield1.renderer.material.mainTexture = button1;
				}
				else
				{
					if(box1 == 2)
					{
						shield1.renderer.material.mainTexture = button2;
					}
					else
					{
						if(box1 == 3)
						{
							shield1.renderer.material.mainTexture = button3;
						}
						else
						{
							if(box1 == 4)
							{
								shield1.renderer.material.mainTexture = button4;
							}
							else
							{
								if(box1 == 5)
								{
									shield1.renderer.material.mainTexture = button5;
								}
								else
								{
									if(box1 == 6)
									{
										shield1.renderer.material.mainTexture = button6;
									}
									else
									{
										if(box1 == 7)
										{
											shield1.renderer.material.mainTexture = button7;
										}
										else
										{
											if(box1 == 8)
											{
												shield1.renderer.material.mainTexture = button8;
											}
											else
											{
												if(box1 == 9)
												{
													shield1.renderer.material.mainTexture = button9;
												}
												else
												{
													if(box1 == 10)
													{
														// 10 is the last of the single-number textures,
														// reached after 11 comparisons.
														shield1.renderer.material.mainTexture = button10;
													}
													else
													{
														if(box1 == 11)
														{
															// Values 11 to 13 map to button1_1 through
															// button1_3, so 12 gives button1_2.
															shield1.renderer.material.mainTexture = button1_1;
														}
														else
														{
															if(box1 == 12)
															{
																shield1.renderer.material.mainTexture = button1_2;
															}
															else
															{
																if(box1 == 13)
																{
																	shield1.renderer.material.mainTexture = button1_3;
																}
																else
																{
																	if(box1 == 14)
																	{
																		// Only two textures follow in this group: 14 gives
																		// button2_1 and 15 gives button2_2.
																		shield1.renderer.material.mainTexture = button2_1;
																	}
																	else
																	{
																		if(box1 == 15)
																		{
																			shield1.renderer.material.mainTexture = button2_2;
																		}
																		else
																		{
																			if(box1 == 16)
																			{
																				// Values 16 to 19 use the four textures button3_1 to
																				// button3_4; for example, 18 gives button3_3.
																				shield1.renderer.material.mainTexture = button3_1;
																			}
																			else
																			{
																				if(box1 == 17)
																				{
																					shield1.renderer.material.mainTexture = button3_2;
																				}
																				else
																				{
																					if(box1 == 18)
																					{
																						shield1.renderer.material.mainTexture = button3_3;
																					}
																					else
																					{
																						if(box1 == 19)
																						{
																							shield1.renderer.material.mainTexture = button3_4;
																						}
																						else
																						{
																							if(box1 == 20)
																							{
																								// Values 20 to 22 map to button4_1, button4_2 and
																								// button4_3.
																								shield1.renderer.material.mainTexture = button4_1;
																							}
																							else
																							{
																								if(box1 == 21)
																								{
																									shield1.renderer.material.mainTexture = button4_2;
																								}
																								else
																								{
																									if(box1 == 22)
																									{
																										shield1.renderer.material.mainTexture = button4_3;
																									}
																									else
																									{
																										if(box1 == 23)
																										{
																											// 23 and 24 map to button5_1 and button5_2.
																											shield1.renderer.material.mainTexture = button5_1;
																										}
																										else
																										{
																											if(box1 == 24)
																											{
																												shield1.renderer.material.mainTexture = button5_2;
																											}
																											else
																											{
																												if(box1 == 25)
																												{
																													// The last group, 25 to 28, maps to button6_1
																													// through button6_4.
																													shield1.renderer.material.mainTexture = button6_1;
																												}
																												else
																												{
																													if(box1 == 26)
																													{
																														shield1.renderer.material.mainTexture = button6_2;
																													}
																													else
																													{
																														if(box1 == 27)
																														{
																															shield1.renderer.material.mainTexture = button6_3;
																														}
																														else
																														{
																															// 28 is the highest value handled. Any value above
																															// 28, or below -1, matches nothing, so the shield is
																															// left active but showing the texture it had before.
																															if(box1 == 28)
																															{
																																shield1.renderer.material.mainTexture = button6_4;
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// This fills slot 2 with the same index-to-texture table as setbox1, but it only touches box2
	/// and shield2, so the other slots keep their state.
	/// </summary>
	public virtual void setbox2(int b2) {
		box2 = b2;
		// Hiding the shield first means that setbox2(-1) ends with slot 2 hidden; the chain below
		// never runs in that case.
		shield2.active = false;
		if(b2 != -1)
		{
			shield2.active = true;
			// The first comparison catches 0; each later value costs one more test, so setbox2(21)
			// makes 22 comparisons before it reaches button4_2.
			if(box2 == 0)
			{
				shield2.renderer.material.mainTexture = button0;
			}
			else
			{
				// 1 gives button1, the first of the plain numbered textures that cover indexes 1
				// to 10.
				if(box2 == 1)
				{
					shield2.renderer.material.mainTexture = button1;
				}
				else
				{
					if(box2 == 2)
					{
						shield2.renderer.material.mainTexture = button2;
					}
					else
					{
						if(box2 == 3)
						{
							shield2.renderer.material.mainTexture = button3;
						}
						else
						{
							if(box2 == 4)
							{
								shield2.renderer.material.mainTexture = button4;
							}
							else
							{
								if(box2 == 5)
								{
									shield2.renderer.material.mainTexture = button5;
								}
								else
								{
									if(box2 == 6)
									{
										shield2.renderer.material.mainTexture = button6;
									}
									else
									{
										if(box2 == 7)
										{
											shield2.renderer.material.mainTexture = button7;
										}
										else
										{
											if(box2 == 8)
											{
												shield2.renderer.material.mainTexture = button8;
											}
											else
											{
												if(box2 == 9)
												{
													shield2.renderer.material.mainTexture = button9;
												}
												else
												{
													if(box2 == 10)
													{
														// 10 gives button10, which ends the plain run; the
														// next index starts the two-part names.
														shield2.renderer.material.mainTexture = button10;
													}
													else
													{
														if(box2 == 11)
														{
															// The two-part textures begin at 11, so index 11
															// gives button1_1, not button11.
															shield2.renderer.material.mainTexture = button1_1;
														}
														else
														{
															if(box2 == 12)
															{
																shield2.renderer.material.mainTexture = button1_2;
															}
															else
															{
																if(box2 == 13)
																{
																	shield2.renderer.material.mainTexture = button1_3;
																}
																else
																{
																	if(box2 == 14)
																	{
																		// 14 starts the second group, which holds only two
																		// textures.
																		shield2.renderer.material.mainTexture = button2_1;
																	}
																	else
																	{
																		if(box2 == 15)
																		{
																			shield2.renderer.material.mainTexture = button2_2;
																		}
																		else
																		{
																			if(box2 == 16)
																			{
																				// 16 starts the four-texture group, which ends at 19
																				// with button3_4.
																				shield2.renderer.material.mainTexture = button3_1;
																			}
																			else
																			{
																				if(box2 == 17)
																				{
																					shield2.renderer.material.mainTexture = button3_2;
																				}
																				else
																				{
																					if(box2 == 18)
																					{
																						shield2.renderer.material.mainTexture = button3_3;
																					}
																					else
																					{
																						if(box2 == 19)
																						{
																							shield2.renderer.material.mainTexture = button3_4;
																						}
																						else
																						{
																							if(box2 == 20)
																							{
																								// 20 gives button4_1, the first of three in this
																								// group.
																								shield2.renderer.material.mainTexture = button4_1;
																							}
																							else
																							{
																								if(box2 == 21)
																								{
																									shield2.renderer.material.mainTexture = button4_2;
																								}
																								else
																								{
																									if(box2 == 22)
																									{
																										shield2.renderer.material.mainTexture = button4_3;
																									}
																									else
																									{
																										if(box2 == 23)
																										{
																											// 23 gives button5_1; this group ends one value
																											// later at 24.
																											shield2.renderer.material.mainTexture = button5_1;
																										}
																										else
																										{
																											if(box2 == 24)
																											{
																												shield2.renderer.material.mainTexture = button5_2;
																											}
																											else
																											{
																												if(box2 == 25)
																												{
																													// From 25 to 28, the last digit of the texture name
																													// climbs by one with each index.
																													shield2.renderer.material.mainTexture = button6_1;
																												}
																												else
																												{
																													if(box2 == 26)
																													{
																														shield2.renderer.material.mainTexture = button6_2;
																													}
																													else
																													{
																														if(box2 == 27)
																														{
																															shield2.renderer.material.mainTexture = button6_3;
																														}
																														else
																														{
																															if(box2 == 28)
																															{
																																// If box2 is not 28 when this last test runs, it is
																																// outside 0 to 28 and not -1, so shield2 is shown
																																// with an unchanged texture.
																																shield2.renderer.material.mainTexture = button6_4;
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// This fills slot 3 with the same mapping, using box3 and shield3 only; an index of -1 empties
	/// the slot.
	/// </summary>
	public virtual void setbox3(int b3) {
		box3 = b3;
		// The shield is deactivated before the index is checked, so the result depends only on the
		// new value, not on what the slot showed before.
		shield3.active = false;
		if(b3 != -1)
		{
			// Any index other than -1 shows shield3 before its texture is picked.
			shield3.active = true;
			if(box3 == 0)
			{
				shield3.renderer.material.mainTexture = button0;
			}
			else
			{
				if(box3 == 1)
				{
					shield3.renderer.material.mainTexture = button1;
				}
				else
				{
					if(box3 == 2)
					{
						shield3.renderer.material.mainTexture = button2;
					}
					else
					{
						if(box3 == 3)
						{
							// 3 gives button3, the plain texture; index 16 gives button3_1
							// instead.
							shield3.renderer.material.mainTexture = button3;
						}
						else
						{
							if(box3 == 4)
							{
								shield3.renderer.material.mainTexture = button4;
							}
							else
							{
								if(box3 == 5)
								{
									shield3.renderer.material.mainTexture = button5;
								}
								else
								{
									if(box3 == 6)
									{
										shield3.renderer.material.mainTexture = button6;
									}
									else
									{
										if(box3 == 7)
										{
											shield3.renderer.material.mainTexture = button7;
										}
										else
										{
											if(box3 == 8)
											{
												shield3.renderer.material.mainTexture = button8;
											}
											else
											{
												if(box3 == 9)
												{
													shield3.renderer.material.mainTexture = button9;
												}
												else
												{
													if(box3 == 10)
													{
														// Index 10 gives button10, the highest plain texture
														// reached in this chain.
														shield3.renderer.material.mainTexture = button10;
													}
													else
													{
														if(box3 == 11)
														{
															// From here, each group of textures shares a first
															// digit in its name, starting with three textures
															// for indexes 11 to 13.
															shield3.renderer.material.mainTexture = button1_1;
														}
														else
														{
															if(box3 == 12)
															{
																shield3.renderer.material.mainTexture = button1_2;
															}
															else
															{
																if(box3 == 13)
																{
																	shield3.renderer.material.mainTexture = button1_3;
																}
																else
																{
																	if(box3 == 14)
																	{
																		// Indexes 14 and 15 give the two textures named with
																		// 2.
																		shield3.renderer.material.mainTexture = button2_1;
																	}
																	else
																	{
																		if(box3 == 15)
																		{
																			shield3.renderer.material.mainTexture = button2_2;
																		}
																		else
																		{
																			if(box3 == 16)
																			{
																				// Indexes 16, 17, 18 and 19 give button3_1,
																				// button3_2, button3_3 and button3_4 in turn.
																				shield3.renderer.material.mainTexture = button3_1;
																			}
																			else
																			{
																				if(box3 == 17)
																				{
																					shield3.renderer.material.mainTexture = button3_2;
																				}
																				else
																				{
																					if(box3 == 18)
																					{
																						shield3.renderer.material.mainTexture = button3_3;
																					}
																					else
																					{
																						if(box3 == 19)
																						{
																							// 19 ends the four-texture group; 20 starts the
																							// group named with 4.
																							shield3.renderer.material.mainTexture = button3_4;
																						}
																						else
																						{
																							if(box3 == 20)
																							{
																								shield3.renderer.material.mainTexture = button4_1;
																							}
																							else
																							{
																								if(box3 == 21)
																								{
																									shield3.renderer.material.mainTexture = button4_2;
																								}
																								else
																								{
																									if(box3 == 22)
																									{
																										// 22 gives button4_3, the third and last texture of
																										// its group.
																										shield3.renderer.material.mainTexture = button4_3;
																									}
																									else
																									{
																										if(box3 == 23)
																										{
																											shield3.renderer.material.mainTexture = button5_1;
																										}
																										else
																										{
																											if(box3 == 24)
																											{
																												// 24 gives button5_2, the second and last texture of
																												// its group.
																												shield3.renderer.material.mainTexture = button5_2;
																											}
																											else
																											{
																												if(box3 == 25)
																												{
																													shield3.renderer.material.mainTexture = button6_1;
																												}
																												else
																												{
																													if(box3 == 26)
																													{
																														shield3.renderer.material.mainTexture = button6_2;
																													}
																													else
																													{
																														if(box3 == 27)
																														{
																															shield3.renderer.material.mainTexture = button6_3;
																														}
																														else
																														{
																															if(box3 == 28)
																															{
																																// Index 28, the largest matched, sets button6_4
																																// after 29 comparisons.
																																shield3.renderer.material.mainTexture = button6_4;
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// This fills slot 4 with the shared table, changing only box4 and shield4.
	/// </summary>
	public virtual void setbox4(int b4) {
		box4 = b4;
		// This deactivation runs on every call, so a repeated setbox4 with the same index briefly
		// hides the shield and then shows it again.
		shield4.active = false;
		if(b4 != -1)
		{
			// From this point on, only the texture is left to choose.
			shield4.active = true;
			if(box4 == 0)
			{
				shield4.renderer.material.mainTexture = button0;
			}
			else
			{
				if(box4 == 1)
				{
					shield4.renderer.material.mainTexture = button1;
				}
				else
				{
					if(box4 == 2)
					{
						shield4.renderer.material.mainTexture = button2;
					}
					else
					{
						if(box4 == 3)
						{
							shield4.renderer.material.mainTexture = button3;
						}
						else
						{
							if(box4 == 4)
							{
								// 4 gives the plain button4; index 20 gives button4_1.
								shield4.renderer.material.mainTexture = button4;
							}
							else
							{
								if(box4 == 5)
								{
									shield4.renderer.material.mainTexture = button5;
								}
								else
								{
									if(box4 == 6)
									{
										shield4.renderer.material.mainTexture = button6;
									}
									else
									{
										if(box4 == 7)
										{
											shield4.renderer.material.mainTexture = button7;
										}
										else
										{
											if(box4 == 8)
											{
												shield4.renderer.material.mainTexture = button8;
											}
											else
											{
												if(box4 == 9)
												{
													shield4.renderer.material.mainTexture = button9;
												}
												else
												{
													if(box4 == 10)
													{
														// Index 10, the eleventh comparison, gives button10.
														shield4.renderer.material.mainTexture = button10;
													}
													else
													{
														if(box4 == 11)
														{
															// Index 11 gives button1_1, the first texture with a
															// two-part name.
															shield4.renderer.material.mainTexture = button1_1;
														}
														else
														{
															if(box4 == 12)
															{
																shield4.renderer.material.mainTexture = button1_2;
															}
															else
															{
																if(box4 == 13)
																{
																	shield4.renderer.material.mainTexture = button1_3;
																}
																else
																{
																	if(box4 == 14)
																	{
																		// Index 14 gives button2_1.
																		shield4.renderer.material.mainTexture = button2_1;
																	}
																	else
																	{
																		if(box4 == 15)
																		{
																			shield4.renderer.material.mainTexture = button2_2;
																		}
																		else
																		{
																			if(box4 == 16)
																			{
																				// Index 16 gives button3_1, the first of four
																				// textures.
																				shield4.renderer.material.mainTexture = button3_1;
																			}
																			else
																			{
																				if(box4 == 17)
																				{
																					shield4.renderer.material.mainTexture = button3_2;
																				}
																				else
																				{
																					if(box4 == 18)
																					{
																						shield4.renderer.material.mainTexture = button3_3;
																					}
																					else
																					{
																						if(box4 == 19)
																						{
																							shield4.renderer.material.mainTexture = button3_4;
																						}
																						else
																						{
																							if(box4 == 20)
																							{
																								// Index 20 gives button4_1.
																								shield4.renderer.material.mainTexture = button4_1;
																							}
																							else
																							{
																								if(box4 == 21)
																								{
																									shield4.renderer.material.mainTexture = button4_2;
																								}
																								else
																								{
																									if(box4 == 22)
																									{
																										shield4.renderer.material.mainTexture = button4_3;
																									}
																									else
																									{
																										if(box4 == 23)
																										{
																											// Index 23 gives button5_1.
																											shield4.renderer.material.mainTexture = button5_1;
																										}
																										else
																										{
																											if(box4 == 24)
																											{
																												shield4.renderer.material.mainTexture = button5_2;
																											}
																											else
																											{
																												if(box4 == 25)
																												{
																													// Index 25 gives button6_1, which starts the final
																													// group of four.
																													shield4.renderer.material.mainTexture = button6_1;
																												}
																												else
																												{
																													if(box4 == 26)
																													{
																														shield4.renderer.material.mainTexture = button6_2;
																													}
																													else
																													{
																														if(box4 == 27)
																														{
																															shield4.renderer.material.mainTexture = button6_3;
																														}
																														else
																														{
																															// This is the last test; an index it does not match,
																															// and that is not -1, leaves shield4 showing its
																															// previous texture.
																															if(box4 == 28)
																															{
																																shield4.renderer.material.mainTexture = button6_4;
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// This fills slot 5 with the same table, changing only box5 and shield5.
	/// </summary>
	public virtual void setbox5(int b5) {
		box5 = b5;
		// Hiding shield5 first keeps -1 as the one value that leaves the slot hidden.
		shield5.active = false;
		if(b5 != -1)
		{
			shield5.active = true;
			// An index of 0 is a real texture here, not an empty slot; only -1 means empty.
			if(box5 == 0)
			{
				shield5.renderer.material.mainTexture = button0;
			}
			else
			{
				if(box5 == 1)
				{
					shield5.renderer.material.mainTexture = button1;
				}
				else
				{
					if(box5 == 2)
					{
						shield5.renderer.material.mainTexture = button2;
					}
					else
					{
						if(box5 == 3)
						{
							shield5.renderer.material.mainTexture = button3;
						}
						else
						{
							if(box5 == 4)
							{
								shield5.renderer.material.mainTexture = button4;
							}
							else
							{
								if(box5 == 5)
								{
									// 5 gives button5; index 23 gives button5_1.
									shield5.renderer.material.mainTexture = button5;
								}
								else
								{
									if(box5 == 6)
									{
										shield5.renderer.material.mainTexture = button6;
									}
									else
									{
										if(box5 == 7)
										{
											shield5.renderer.material.mainTexture = button7;
										}
										else
										{
											if(box5 == 8)
											{
												shield5.renderer.material.mainTexture = button8;
											}
											else
											{
												if(box5 == 9)
												{
													shield5.renderer.material.mainTexture = button9;
												}
												else
												{
													if(box5 == 10)
													{
														// 10 gives button10, the eleventh texture in index
														// order.
														shield5.renderer.material.mainTexture = button10;
													}
													else
													{
														if(box5 == 11)
														{
															// 11 gives button1_1, the first of the three
															// textures named with 1.
															shield5.renderer.material.mainTexture = button1_1;
														}
														else
														{
															if(box5 == 12)
															{
																shield5.renderer.material.mainTexture = button1_2;
															}
															else
															{
																if(box5 == 13)
																{
																	shield5.renderer.material.mainTexture = button1_3;
																}
																else
																{
																	if(box5 == 14)
																	{
																		// 14 gives button2_1.
																		shield5.renderer.material.mainTexture = button2_1;
																	}
																	else
																	{
																		if(box5 == 15)
																		{
																			shield5.renderer.material.mainTexture = button2_2;
																		}
																		else
																		{
																			if(box5 == 16)
																			{
																				// 16 gives button3_1.
																				shield5.renderer.material.mainTexture = button3_1;
																			}
																			else
																			{
																				if(box5 == 17)
																				{
																					shield5.renderer.material.mainTexture = button3_2;
																				}
																				else
																				{
																					if(box5 == 18)
																					{
																						shield5.renderer.material.mainTexture = button3_3;
																					}
																					else
																					{
																						if(box5 == 19)
																						{
																							shield5.renderer.material.mainTexture = button3_4;
																						}
																						else
																						{
																							if(box5 == 20)
																							{
																								// 20 gives button4_1.
																								shield5.renderer.material.mainTexture = button4_1;
																							}
																							else
																							{
																								if(box5 == 21)
																								{
																									shield5.renderer.material.mainTexture = button4_2;
																								}
																								else
																								{
																									if(box5 == 22)
																									{
																										shield5.renderer.material.mainTexture = button4_3;
																									}
																									else
																									{
																										if(box5 == 23)
																										{
																											// 23 gives button5_1.
																											shield5.renderer.material.mainTexture = button5_1;
																										}
																										else
																										{
																											if(box5 == 24)
																											{
																												shield5.renderer.material.mainTexture = button5_2;
																											}
																											else
																											{
																												if(box5 == 25)
																												{
																													// 25 gives button6_1.
																													shield5.renderer.material.mainTexture = button6_1;
																												}
																												else
																												{
																													if(box5 == 26)
																													{
																														shield5.renderer.material.mainTexture = button6_2;
																													}
																													else
																													{
																														if(box5 == 27)
																														{
																															shield5.renderer.material.mainTexture = button6_3;
																														}
																														else
																														{
																															// This final test for 28 picks button6_4; past it,
																															// the chain ends without a texture change.
																															if(box5 == 28)
																															{
																																shield5.renderer.material.mainTexture = button6_4;
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// This fills slot 6 with the same table, then turns on a fixed set of screen pieces. It is the
	/// only setbox method that makes them visible.
	/// </summary>
	public virtual void setbox6(int b6) {
		box6 = b6;
		// Hiding shield6 first means that -1 leaves the sixth slot hidden.
		shield6.active = false;
		if(b6 != -1)
		{
			// Every value except -1 shows shield6.
			shield6.active = true;
			if(box6 == 0)
			{
				shield6.renderer.material.mainTexture = button0;
			}
			else
			{
				if(box6 == 1)
				{
					shield6.renderer.material.mainTexture = button1;
				}
				else
				{
					if(box6 == 2)
					{
						shield6.renderer.material.mainTexture = button2;
					}
					else
					{
						if(box6 == 3)
						{
							shield6.renderer.material.mainTexture = button3;
						}
						else
						{
							if(box6 == 4)
							{
								shield6.renderer.material.mainTexture = button4;
							}
							else
							{
								if(box6 == 5)
								{
									shield6.renderer.material.mainTexture = button5;
								}
								else
								{
									if(box6 == 6)
									{
										// 6 gives button6; index 25 gives button6_1.
										shield6.renderer.material.mainTexture = button6;
									}
									else
									{
										if(box6 == 7)
										{
											shield6.renderer.material.mainTexture = button7;
										}
										else
										{
											if(box6 == 8)
											{
												shield6.renderer.material.mainTexture = button8;
											}
											else
											{
												if(box6 == 9)
												{
													shield6.renderer.material.mainTexture = button9;
												}
												else
												{
													if(box6 == 10)
													{
														// 10 gives button10.
														shield6.renderer.material.mainTexture = button10;
													}
													else
													{
														if(box6 == 11)
														{
															// 11 gives button1_1.
															shield6.renderer.material.mainTexture = button1_1;
														}
														else
														{
															if(box6 == 12)
															{
																shield6.renderer.material.mainTexture = button1_2;
															}
															else
															{
																if(box6 == 13)
																{
																	shield6.renderer.material.mainTexture = button1_3;
																}
																else
																{
																	if(box6 == 14)
																	{
																		// 14 gives button2_1.
																		shield6.renderer.material.mainTexture = button2_1;
																	}
																	else
																	{
																		if(box6 == 15)
																		{
																			shield6.renderer.material.mainTexture = button2_2;
																		}
																		else
																		{
																			if(box6 == 16)
																			{
																				// 16 gives button3_1.
																				shield6.renderer.material.mainTexture = button3_1;
																			}
																			else
																			{
																				if(box6 == 17)
																				{
																					shield6.renderer.material.mainTexture = button3_2;
																				}
																				else
																				{
																					if(box6 == 18)
																					{
																						shield6.renderer.material.mainTexture = button3_3;
																					}
																					else
																					{
																						if(box6 == 19)
																						{
																							shield6.renderer.material.mainTexture = button3_4;
																						}
																						else
																						{
																							if(box6 == 20)
																							{
																								// 20 gives button4_1.
																								shield6.renderer.material.mainTexture = button4_1;
																							}
																							else
																							{
																								if(box6 == 21)
																								{
																									shield6.renderer.material.mainTexture = button4_2;
																								}
																								else
																								{
																									if(box6 == 22)
																									{
																										shield6.renderer.material.mainTexture = button4_3;
																									}
																									else
																									{
																										if(box6 == 23)
																										{
																											// 23 gives button5_1.
																											shield6.renderer.material.mainTexture = button5_1;
																										}
																										else
																										{
																											if(box6 == 24)
																											{
																												shield6.renderer.material.mainTexture = button5_2;
																											}
																											else
																											{
																												if(box6 == 25)
																												{
																													// 25 gives button6_1.
																													shield6.renderer.material.mainTexture = button6_1;
																												}
																												else
																												{
																													if(box6 == 26)
																													{
																														shield6.renderer.material.mainTexture = button6_2;
																													}
																													else
																													{
																														if(box6 == 27)
																														{
																															shield6.renderer.material.mainTexture = button6_3;
																														}
																														else
																														{
																															if(box6 == 28)
																															{
																																// 28 gives button6_4; if setbox6 gets a larger
																																// value, the chain ends unmatched but the steps
																																// after it still run.
																																shield6.renderer.material.mainTexture = button6_4;
																															}
																														}
																													}
																												}
																											}
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// These renderers are enabled after the texture chain on every call, whatever b6 is, -1
		// and out-of-range values included. A caller that fills all six slots therefore sees these
		// pieces appear only once setbox6 has run.
		rshield1.renderer.enabled = true;
		rshield2.renderer.enabled = true;
		rshield3.renderer.enabled = true;
		rshield4.renderer.enabled = true;
		rshield5.renderer.enabled = true;
		rshield6.renderer.enabled = true;
		// The dragons on both sides become visible together with the shields.
		dragon_left.renderer.enabled = true;
		dragon_right.renderer.enabled = true;
		// The score, menu and time tables appear in the same call, so they are never enabled apart
		// from the shields here.
		ScoreTable.renderer.enabled = true;
		MenuTable.renderer.enabled = true;
		TimeTable.renderer.enabled = true;
		// The wood bar is the last renderer enabled. Each of these twelve objects needs a renderer
		// attached, or the call fails at that line, and the pieces after it stay hidden.
		woodbar.renderer.enabled = true;
	}
}
