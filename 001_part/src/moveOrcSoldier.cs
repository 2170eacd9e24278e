/*
 * Moves an enemy leftward along its lane each frame: 0.6 units per second on land and 0.2 in
 * water. It ends the game when the enemy gets past x = -13. After a random start delay, the enemy
 * finds the MainScene ingame_buttons component, whose water flags and tiles Update checks per
 * lane. SetDamage sets remaining health and applies a one-way tint below a threshold chosen by
 * originalDamage. Burning removes the enemy silently. Dead spawns a score marker and reports
 * Add_Score to main_gui.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class moveOrcSoldier : MonoBehaviour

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
		/// Water hit box reach left of a tile's x. With the right edge at tileX + 0.7, tileX 3
		/// gives the range 2.1 to 3.7.
		/// </summary>
		public float water_size;

		public int originalDamage;

		public moveOrcSoldier()
		{
			this.water_size = 0.9f;
		}

		public virtual void SetY(float yy)
		{
			this.OriginalY = yy;
		}

		public virtual void SetZ(float zz)
		{
			this.OriginalZ = zz;
		}

		public virtual IEnumerator Start()
		{
			float x = 0;
			// The integer overload gives 0, 1 or 2, so the wait is that many whole seconds.
			x = Random.Range(0,3);
			
			yield return new WaitForSeconds(x);
			
			this.gameObject.SendMessage("Advance");
			this.Died = 0;
			GameObject battle = GameObject.FindWithTag("MainScene");
			this.main_gui = ((ingame_buttons)battle.GetComponent(typeof(ingame_buttons)));
		}

		public virtual void Update()
		{
			int onTile = 0;
			
			this.TimePassed = this.TimePassed + Time.deltaTime;
			// No motion until half a second has passed, the enemy is neither stopped nor dead, and
			// main_gui is set.
			if (this.stop == 0F && this.Died == 0F && !(this.TimePassed < 0.5F) && this.main_gui)
			{
				this.Down = 0;
				if (this.main_gui.WaterPlaced == 1)
				{
					int inWater = 0;
					
					float tileX = 0;
					// Checks the 10 slots of the lane picked by z (10 maps to set 5, up to 50
					// mapping to set 1) and stops at the first slot with water under the enemy.
					for (int i = 0; i < 10; i = checked(i + 1))
					{
						if (inWater == 0)
						{
							onTile = 0;
							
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
								// The enemy is in water when tileX - 0.9 <= x <= tileX + 0.7.
								if (!(this.gameObject.transform.position.x > tileX + 0.7F))
								{
									if (!(this.gameObject.transform.position.x < tileX - this.water_size))
									{
										inWater = 1;
										this.Down = 1;
									}
								}
							}
							onTile = 0;
							// Makes sure a slot without water cannot reuse the previous slot's x.
							tileX = -10000;
						}
					}
				}
				// Down is cleared each frame, so the speed is 0.2 only while the enemy is in
				// water.
				if (this.Down == 0F)
				{
					Vector3 walk = this.transform.position;
					// 0.6 units per second. For example, 100 frames of 0.01 s move the enemy 0.6
					// left.
					walk.x = this.transform.position.x - 0.6F * Time.deltaTime;
					this.transform.position = walk;
				}
				else
				{
					Vector3 wade = this.transform.position;
					wade.x = this.transform.position.x - 0.2F * Time.deltaTime;
					this.transform.position = wade;
				}
			}
			Vector3 lane = this.transform.position;
			// This runs every frame, even when stopped or dead, and restores the lane z given by
			// SetZ.
			lane.z = this.OriginalZ;
			this.transform.position = lane;
			// Past x = -13 the enemy reaches the end: Game_Over is sent and the enemy removed.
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
			// Once Died is set, Advance cannot resume movement.
			if (this.Died == 0F)
			{
				this.stop = 0;
			}
		}

		public virtual int IsDead()
		{
			// Returns 1 when health is zero or below, else 0.
			return (this.theDamage <= 0 ? 1 : 0);
		}

		/// <summary>
		/// Stores health. If originalDamage is 1000, the tint applies below 500; for any other
		/// value it applies below 600. The tint sets green and blue to 0.6, and nothing in this
		/// class restores the color.
		/// </summary>
		public virtual void SetDamage(int Dam)
		{
			this.theDamage = Dam;
			
			if (this.originalDamage == 1000)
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
				if (this.theDamage < 600)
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
			// Died halts Update movement. The enemy shifts 1 along z and is destroyed after 2
			// seconds, with no score.
			this.Died = 1;
			float pos = this.gameObject.transform.position.z + 1;
			
			Vector3 aux = this.gameObject.transform.position;
			aux.z = pos;
			this.gameObject.transform.position = aux;
			yield return new WaitForSeconds(2);
			Object.Destroy(this.gameObject);
		}

		/// <summary>
		/// Unlike moveOgre, the score marker appears at once and only Add_Score waits the 2
		/// seconds.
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
			// Score is added only here, after the wait; Burning never sends it.
			this.main_gui.SendMessage("Add_Score");
			Object.Destroy(this.gameObject);
		}

		public virtual void Main()
		{
		}
}
