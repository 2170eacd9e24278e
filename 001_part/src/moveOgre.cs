/*
 * Moves an enemy leftward along a fixed lane each frame, slows it while it is over a placed water
 * tile, and ends the game once it gets past x = -13. Start waits a random 0, 1 or 2 seconds, sends
 * Advance to itself, and then fetches the ingame_buttons component on the object tagged MainScene;
 * Update reads that component's WaterPlaced flag and its per-lane tile arrays. Stop and Advance
 * pause and resume the motion. SetDamage stores remaining health and tints the material, and
 * IsDead reads that health. Burning and Dead set Died, which halts movement, then destroy the
 * object after two seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class moveOgre : MonoBehaviour

{
		/// <summary>
		/// Nonzero pauses movement. Stop sets it and Advance clears it.
		/// </summary>
		public int stop;
		/// <summary>
		/// Set to 1 by Burning or Dead. While it is nonzero, Update does not move the enemy and
		/// Advance leaves stop alone.
		/// </summary>
		public int Died;
		public GameObject MakeScore;
		public ingame_buttons main_gui;
		public int Down;
		/// <summary>
		/// Seconds since the first Update. Movement starts only once this reaches 0.5.
		/// </summary>
		public float TimePassed;
		public float OriginalY;
		public Material OutofWater;
		public Material InsideWater;
		public float OriginalZ;
		/// <summary>
		/// Remaining health. IsDead reports death once it is zero or below.
		/// </summary>
		public int theDamage;

		
		/// <summary>
		/// How far the water hit box reaches left of a tile's x. The right edge is fixed at tileX +
		/// 0.5.
		/// </summary>
		public float water_size;

		public int originalDamage;

		public moveOgre()
		{
			this.water_size = 0.4f;
		}

		public virtual IEnumerator Start()
		{
			float x = 0;
			// The integer overload excludes the maximum, so the delay is 0, 1 or 2 whole seconds.
			x = Random.Range(0,3);
			
			yield return new WaitForSeconds(x);
			
			// SendMessage calls Advance on every MonoBehaviour of this object. Here that clears
			// stop so Update may move it.
			this.gameObject.SendMessage("Advance");
			this.Died = 0;
			GameObject battle = GameObject.FindWithTag("MainScene");
			// Update skips all motion until this reference is set.
			this.main_gui = ((ingame_buttons)battle.GetComponent(typeof(ingame_buttons)));
		}

		public virtual void SetY(float yy)
		{
			this.OriginalY = yy;
		}

		public virtual void SetZ(float zz)
		{
			this.OriginalZ = zz;
		}

		public virtual void Update()
		{
			int onTile = 0;
			
			this.TimePassed = this.TimePassed + Time.deltaTime;
			// Moving needs four things: not stopped, not dead, half a second elapsed, and main_gui
			// found.
			if (this.stop == 0F && this.Died == 0F && !(this.TimePassed < 0.5F) && this.main_gui)
			{
				this.Down = 0;
				if (this.main_gui.WaterPlaced == 1)
				{
					int inWater = 0;
					
					float tileX = 0;
					// Scans the 10 tile slots of the enemy's lane. Once inWater is 1, the
					// remaining slots are skipped.
					for (int i = 0; i < 10; i = checked(i + 1))
					{
						if (inWater == 0)
						{
							onTile = 0;
							
							// The lane's z picks an array pair: z 10 uses set 5, 20 uses set 4, 30
							// uses set 3, 40 uses set 2 and 50 uses set 1. waterBoolean marks a
							// slot as holding water, and waterTiles gives its object.
							if (this.gameObject.transform.position.z == 10F)
							{
								if (this.main_gui.waterBoolean5[i] == 1)
								{
									tileX = this.main_gui.waterTiles5[i].transform.position.x;
									onTile = 1;
								}
							}
							else
							{
								if (this.gameObject.transform.position.z == 20F)
								{
									if (this.main_gui.waterBoolean4[i] == 1)
									{
										tileX = this.main_gui.waterTiles4[i].transform.position.x;
										onTile = 1;
									}
								}
							}
							if (this.gameObject.transform.position.z == 30F)
							{
								if (this.main_gui.waterBoolean3[i] == 1)
								{
									tileX = this.main_gui.waterTiles3[i].transform.position.x;
									onTile = 1;
								}
							}
							else
							{
								if (this.gameObject.transform.position.z == 40F)
								{
									if (this.main_gui.waterBoolean2[i] == 1)
									{
										tileX = this.main_gui.waterTiles2[i].transform.position.x;
										onTile = 1;
									}
								}
								else
								{
									if (this.gameObject.transform.position.z == 50F)
									{
										if (this.main_gui.waterBoolean1[i] == 1)
										{
											tileX = this.main_gui.waterTiles1[i].transform.position.x;
											onTile = 1;
										}
									}
								}
							}
							if (onTile == 1)
							{
								// The enemy is in water when tileX - water_size <= x <= tileX +
								// 0.5. For example, tileX 3 gives the range 2.6 to 3.5.
								if (!(this.gameObject.transform.position.x > tileX + 0.5F))
								{
									if (!(this.gameObject.transform.position.x < tileX - this.water_size))
									{
										inWater = 1;
										// Down is cleared each frame before this check, so the
										// enemy keeps the slow speed only while over the tile.
										this.Down = 1;
									}
								}
							}
							onTile = 0;
							// A far-off value, so a slot without water cannot match on the
							// previous slot's x.
							tileX = -10000;
						}
					}
				}
				// Speed is 1.1 units per second on land and 0.5 in water, scaled by frame time.
				if (this.Down == 0F)
				{
					Vector3 walk = this.transform.position;
					walk.x = this.transform.position.x - 1.1F * Time.deltaTime;
					this.transform.position = walk;
				}
				else
				{
					Vector3 wade = this.transform.position;
					wade.x = this.transform.position.x - 0.5F * Time.deltaTime;
					this.transform.position = wade;
				}
			}
			Vector3 lane = this.transform.position;
			// This runs every frame, even when stopped or dead, and pins z back to the lane given
			// by SetZ.
			lane.z = this.OriginalZ;
			this.transform.position = lane;
			// Past x = -13 the enemy has reached the end: the game is ended and the enemy removed.
			if (!(this.transform.position.x >= -13F))
			{
				this.game_over();
				Object.Destroy(this.gameObject);
			}
		}

		public virtual void game_over()
		{
			this.main_gui.SendMessage("Game_Over");
		}

		public virtual void Stop()
		{
			this.stop = 1;
		}

		public virtual void Advance()
		{
			if (this.Died == 0F)
			{
				this.stop = 0;
			}
		}

		public virtual int IsDead()
		{
			// Returns 1 for dead and 0 for alive.
			return (this.theDamage <= 0 ? 1 : 0);
		}

		/// <summary>
		/// Stores Dam as remaining health and recolors the material by lowering green and blue
		/// while red stays. Below 3000 both go to 0.8, otherwise to 0.6, whichever originalDamage
		/// is.
		/// </summary>
		public virtual void SetDamage(int Dam)
		{
			this.theDamage = Dam;
			
			if (this.originalDamage == 5000)
			{
				if (this.theDamage < 3000)
				{
					Color tint = this.renderer.material.color;
					tint.g = 0.8F;
					this.renderer.material.color = tint;
					tint = this.renderer.material.color;
					tint.b = 0.8F;
					this.renderer.material.color = tint;
				}
				else
				{
					Color tint = this.renderer.material.color;
					tint.g = 0.6F;
					this.renderer.material.color = tint;
					tint = this.renderer.material.color;
					tint.b = 0.6F;
					this.renderer.material.color = tint;
				}
			}
			else
			{
				if (this.theDamage < 3000)
				{
					Color tint = this.renderer.material.color;
					tint.g = 0.8F;
					this.renderer.material.color = tint;
					tint = this.renderer.material.color;
					tint.b = 0.8F;
					this.renderer.material.color = tint;
				}
				else
				{
					Color tint = this.renderer.material.color;
					tint.g = 0.6F;
					this.renderer.material.color = tint;
					tint = this.renderer.material.color;
					tint.b = 0.6F;
					this.renderer.material.color = tint;
				}
			}
		}

		public virtual void setOriginalDamage(int Dam)
		{
			this.originalDamage = Dam;
		}

		public virtual IEnumerator Burning()
		{
			// Died stops movement. The object is pushed 1 along z and destroyed after 2 seconds,
			// with no score.
			this.Died = 1;
			float pos = this.gameObject.transform.position.z + 1;
			
			Vector3 aux = this.gameObject.transform.position;
			aux.z = pos;
			this.gameObject.transform.position = aux;
			yield return new WaitForSeconds(2);
			Object.Destroy(this.gameObject);
		}

		/// <summary>
		/// The score marker is created and Add_Score sent only after the 2 second wait, at z = 6.
		/// </summary>
		public virtual IEnumerator Dead()
		{
			this.Died = 1;
			float pos = this.gameObject.transform.position.z + 1;
			
			Vector3 aux = this.gameObject.transform.position;
			aux.z = pos;
			this.gameObject.transform.position = aux;
			yield return new WaitForSeconds(2);
			GameObject unidade = ((GameObject)(Instantiate(this.MakeScore, new Vector3(0, 0, 0), Quaternion.identity)));
			unidade.transform.position = this.transform.position;
			int auxpoz = 6;
			
			Vector3 auxposicao = unidade.transform.position;
			auxposicao.z = auxpoz;
			unidade.transform.position = auxposicao;
			// Only Dead adds score; Burning does not.
			this.main_gui.SendMessage("Add_Score");
			Object.Destroy(this.gameObject);
		}

		public virtual void Main()
		{
		}
}
