/*
 * Three Unity components: a rock obstacle, an object that follows the mouse horizontally, and a
 * relay that passes a fixed damage amount to another object. The rock treats Damage as hit points.
 * Arrows and mounted enemies wear it down, and it swaps materials as it weakens. At zero it
 * explodes, tells the main scene to recalculate and clear its grid cell, then removes itself. Its
 * Update scans tagged enemies every frame while it is alive. After death it makes one more pass to
 * release the enemies that were touching it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class colisions_rock : MonoBehaviour
{
	public int fight = 0;
	public int inside = 0;
	public int go_idle = 0;
	public int Dead_meat = 0;
	public int Give_Instructions = 0;
	public float conta = 1;
	public GameObject MainScene;
	public float counter_sword = 0;
	public int myUnit;
	public GameObject current_gameOBJ;
	public int conta_som = 0;
	public int posX = 0;
	public int posY = 0;
	public bool dead = false;
	/// <summary>
	/// Hit points; Start resets them to 20000 whatever the inspector holds.
	/// </summary>
	public int Damage = 20000;
	public GameObject rockExplode;
	public Material rock2;
	public Material rock3;
	/// <summary>
	/// Tracks the applied stage (0 original, 1 rock2, 2 rock3) so each material is assigned only
	/// once.
	/// </summary>
	public int omaterial = 0;
	public int Ttipo;

	public virtual void Start()
	{
		MainScene = GameObject.FindWithTag("MainScene");
		Damage = 20000;
	}

	public virtual void Add_PositionX( int posicaoX  )
	{
		this.posX = posicaoX;
	}

	public virtual void Add_PositionY( int posicaoY  )
	{
		this.posY = posicaoY;
	}

	public virtual IEnumerator wait(  )
	{
		yield return new UnityEngine.WaitForSeconds(0.1f);
	}

	public virtual void Fight(  )
	{
	}

	public virtual void setTipo( int tipo  )
	{
		Ttipo = tipo;
	}

	public virtual void ArrowDamage( int myDamage  )
	{
		// Arrow hits are scaled by 100: a myDamage of 50 removes 5000, taking 20000 to 15000 and
		// switching to rock2.
		Damage -= myDamage * 100;
		// Above 16000 and below 5000 the current material is left unchanged.
		if ( Damage >= 10000 &&  Damage <= 16000 )
		{
			if ( omaterial != 1 )
			{
				omaterial = 1;
				this.gameObject.renderer.material = rock2;
			}
		}
		else if ( Damage >= 5000 &&  Damage < 10000 )
		{
			if ( omaterial != 2 )
			{
				omaterial = 2;
				this.gameObject.renderer.material = rock3;
			}
		}
		// The dead flag keeps the death sequence from running twice when more damage arrives
		// afterwards.
		if ( !dead &&  Damage <= 0 )
		{
			dead = true;
			Dead_meat = 1;
			Give_Instructions = 0;
			GameObject explosion;
			Vector3 rockPosition = gameObject.transform.position;
			// Moving the rock one step back in z makes the later scan at z - 2 match the row that
			// was at z - 1, where the attacking enemies stand.
			rockPosition.z = (float)(gameObject.transform.position.z + 1);
			gameObject.transform.position = rockPosition;
			MainScene.SendMessage("CalculaPosicoes");
			// The explosion is created at the origin, then placed on the rock with its z forced to
			// 80.
			explosion = (GameObject)Instantiate(rockExplode, new Vector3(0, 0, 0), Quaternion.identity);
			explosion.transform.position = gameObject.transform.position;
			int newZ = 80;
			Vector3 explosionPosition = explosion.transform.position;
			explosionPosition.z = newZ;
			explosion.transform.position = explosionPosition;
			gameObject.SendMessage("Dead");
		}
	}

	public virtual void TakeDamage()
	{
		// Ttipo 0 loses 100 per call and any other type loses 1000, so 20000 points last 200 or 20
		// calls.
		if ( Ttipo == 0 )
		{
			Damage -= 100;
		}
		else
		{
			Damage -= 1000;
		}
		if ( Damage >= 10000 &&  Damage <= 16000 )
		{
			if ( omaterial != 1 )
			{
				omaterial = 1;
				this.gameObject.renderer.material = rock2;
			}
		}
		else if ( Damage >= 5000 &&  Damage < 10000 )
		{
			if ( omaterial != 2 )
			{
				omaterial = 2;
				this.gameObject.renderer.material = rock3;
			}
		}
		if ( !dead &&  Damage <= 0 )
		{
			dead = true;
			Dead_meat = 1;
			Give_Instructions = 0;
			GameObject explosion;
			Vector3 rockPosition = gameObject.transform.position;
			rockPosition.z = (float)(gameObject.transform.position.z + 1);
			gameObject.transform.position = rockPosition;
			MainScene.SendMessage("CalculaPosicoes");
			explosion = (GameObject)Instantiate(rockExplode, new Vector3(0, 0, 0), Quaternion.identity);
			explosion.transform.position = gameObject.transform.position;
			int newZ = 80;
			Vector3 explosionPosition = explosion.transform.position;
			explosionPosition.z = newZ;
			explosion.transform.position = explosionPosition;
			gameObject.SendMessage("Dead");
		}
	}

	public virtual void Update()
	{
		GameObject[] gameObjects;
		if ( Dead_meat == 0 )
		{
			conta_som = 0;
			// Counts seconds since the last rock sound so the sound plays at most once per 0.3
			// seconds.
			counter_sword += 1 * Time.deltaTime;
			inside = 0;
			gameObjects = null;
			gameObjects = (GameObject[])GameObject.FindGameObjectsWithTag("InimigosMontados");
			int i = 0;
			// The i counter advances with the foreach, so gameObjects[i] is the same element as
			// obj.
			foreach (GameObject obj in gameObjects)
			{
				// An enemy counts as touching only if its z is exactly one less than the rock's
				// and its x lies within 4 units to the right. Each touching enemy causes one
				// TakeDamage call per frame.
				if ( gameObjects[i].transform.position.z == this.transform.position.z - 1 )
				{
					if ( gameObjects[i].transform.position.x > this.transform.position.x )
					{
						if ( gameObjects[i].transform.position.x < this.transform.position.x + 4 )
						{
							gameObjects[i].SendMessage("lifebar_fight");
							gameObjects[i].SendMessage("meat_to_attack");
							gameObject.SendMessage("meat_to_attack");
							fight = 1;
							TakeDamage();
							if ( counter_sword > 0.3f &&  conta_som == 0 )
							{
								MainScene.SendMessage("SoundManager_Rocks");
								counter_sword = 0;
								conta_som = 1;
							}
						}
					}
				}
				i = i + 1;
			}
		}
		else if ( Give_Instructions == 0 )
		{
			// Set before the scan so this post-death pass runs only once.
			Give_Instructions = 1;
			gameObjects = (GameObject[])GameObject.FindGameObjectsWithTag("InimigosMontados");
			int i = 0;
			foreach (GameObject obj in gameObjects)
			{
				if ( gameObjects[i].transform.position.z == this.transform.position.z - 2 )
				{
					if ( gameObjects[i].transform.position.x > this.transform.position.x )
					{
						if ( gameObjects[i].transform.position.x < this.transform.position.x + 4 )
						{
							gameObjects[i].SendMessage("Animation_Die");
							gameObjects[i].SendMessage("Add_InArray");
							StartCoroutine_Auto(wait());
						}
					}
				}
				i = i + 1;
			}
		}
	}

	public virtual IEnumerator Dead(  )
	{
		// Hides the rock, clears its X and Y grid cells in the main scene, and destroys the object
		// after two seconds.
		transform.renderer.enabled = false;
		MainScene.SendMessage("ClearArrayX", posX);
		MainScene.SendMessage("ClearArrayY", posY);
		yield return new UnityEngine.WaitForSeconds(2);
		Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}

}
[Serializable]
public class cube_follow : MonoBehaviour
{
	public Camera MainCamera;

	public virtual void Update()
	{
		Vector3 ray;
		// Converts the mouse position to world space and copies only x, keeping the object's own y
		// and z.
		ray = MainCamera.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0));
		Vector3 position = transform.position;
		position.x = ray.x;
		transform.position = position;
	}

	public virtual void Main()
	{
	}

}
[Serializable]
public class damage : MonoBehaviour
{
	public GameObject orcBody;

	public virtual void MakeDamage()
	{
		// Always passes 6000 to the orc body's TakeExtraDemage handler.
		orcBody.SendMessage("TakeExtraDemage", 6000);
	}

	public virtual void Main()
	{
	}

}
