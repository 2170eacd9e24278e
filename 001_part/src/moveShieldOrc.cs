/*
 * Moves an enemy left along its lane each frame: 1.1 units per second, or 0.5 while over a water
 * tile recorded in the MainScene ingame_buttons component. Past x = -13 it sends Game_Over and
 * removes itself. Start delays by a random whole number of seconds and then finds that component,
 * which Update needs before it moves. SetDamage holds remaining health and tints below 500.
 * Burning hides the enemy behind a Heavy_Burn effect for two seconds. Dead spawns a score marker
 * and sends Add_Score before the object is removed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class moveShieldOrc : MonoBehaviour

{
		public int stop;
		public int Died;
		public GameObject MakeScore;
		public ingame_buttons main_gui;
		public int Down;
		public float OriginalY;
		public Material OutofWater;
		public Material InsideWater;
		public float OriginalZ;
		public float TimePassed;
		public int theDamage;
		/// <summary>
		/// Prefab that Burning spawns at the enemy's position and destroys together with it.
		/// </summary>
		public GameObject Heavy_Burn;

		
		/// <summary>
		/// The widest reach left of the three enemy types. With the right edge at tileX + 0.6,
		/// tileX 3 gives the range 1.4 to 3.6.
		/// </summary>
		public float water_size;

		public int originalDamage;

		public moveShieldOrc()
		{
			this.water_size = 1.6f;
		}

		public virtual IEnumerator Start()
		{
			float x = 0;
			// Whole-second delay of 0, 1 or 2, since the integer overload excludes 3.
			x = Random.Range(0,3);
			
			yield return new WaitForSeconds(x);
			
			this.gameObject.SendMessage("Advance");
			this.Died = 0;
			GameObject battle = GameObject.FindWithTag("MainScene");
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
			// Movement waits for an unpaused, living enemy, 0.5 s elapsed and a found main_gui.
			if (this.stop == 0F && this.Died == 0F && !(this.TimePassed < 0.5F) && this.main_gui)
			{
				this.Down = 0;
				if (this.main_gui.WaterPlaced == 1)
				{
					int inWater = 0;
					
					float tileX = 0;
					// Walks the 10 slots of the lane and stops checking after the first slot with
					// water under the enemy.
					for (int i = 0; i < 10; i = checked(i + 1))
					{
						if (inWater == 0)
						{
							onTile = 0;
							
							// Lane by z: 10 maps to set 5, 20 to set 4, 30 to set 3, 40 to set 2
							// and 50 to set 1. Only slots whose waterBoolean is 1 supply a tileX.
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
								// The enemy is in water when tileX - 1.6 <= x <= tileX + 0.6.
								if (!(this.gameObject.transform.position.x > tileX + 0.6F))
								{
									if (!(this.gameObject.transform.position.x < tileX - this.water_size))
									{
										inWater = 1;
										this.Down = 1;
									}
								}
							}
							onTile = 0;
							// Far-off sentinel, so an empty slot cannot match on an old x.
							tileX = -10000;
						}
					}
				}
				// Down is cleared each frame, so the enemy moves at 0.5 instead of 1.1 only
				// while in water.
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
			// Runs every frame, even when stopped or dead, and resets z to the lane given by SetZ.
			Vector3 lane = this.transform.position;
			lane.z = this.OriginalZ;
			this.transform.position = lane;
			// Reaching x below -13 ends the game and removes this enemy.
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
			// After death, stop can no longer be cleared.
			if (this.Died == 0F)
			{
				this.stop = 0;
			}
		}

		public virtual int IsDead()
		{
			// Returns 1 at zero or negative health, else 0.
			return (this.theDamage <= 0 ? 1 : 0);
		}

		public virtual void SetDamage(int Dam)
		{
			this.theDamage = Dam;
			
			// The threshold is 500 whether or not originalDamage is 800. The tint sets green and
			// blue to 0.6 and is not undone here.
			if (this.originalDamage == 800)
			{
				if (this.theDamage < 500)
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
				if (this.theDamage < 500)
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
			// Hides this mesh so only the burn effect shows. Both objects are destroyed after the
			// 2 second wait.
			this.gameObject.renderer.enabled = false;
			GameObject unidade = ((GameObject)(Instantiate(this.Heavy_Burn, new Vector3(0, 0, 0), Quaternion.identity)));
			unidade.transform.position = this.gameObject.transform.position;
			// Stops Update from moving the enemy while it burns.
			this.Died = 1;
			float pos = this.gameObject.transform.position.z + 1;
			
			Vector3 aux = this.gameObject.transform.position;
			aux.z = pos;
			this.gameObject.transform.position = aux;
			yield return new WaitForSeconds(2);
			Object.Destroy(unidade);
			Object.Destroy(this.gameObject);
		}

		/// <summary>
		/// The score marker is spawned at z = 6 right away, and Add_Score is sent only after the 2
		/// second wait.
		/// </summary>
		public virtual IEnumerator Dead()
		{
			this.Died = 1;
			float pos = this.gameObject.transform.position.z + 1;
			
			Vector3 aux = this.gameObject.transform.position;
			aux.z = pos;
			this.gameObject.transform.position = aux;
			GameObject unidade = ((GameObject)(Instantiate(this.MakeScore, new Vector3(0, 0, 0), Quaternion.identity)));
			unidade.transform.position = this.transform.position;
			int auxpoz = 6;
			
			Vector3 auxposicao = unidade.transform.position;
			auxposicao.z = auxpoz;
			unidade.transform.position = auxposicao;
			yield return new WaitForSeconds(2);
			// Score is reported only after the 2 second wait, and never from Burning.
			this.main_gui.SendMessage("Add_Score");
			Object.Destroy(this.gameObject);
		}

		public virtual void Main()
		{
		}
}
