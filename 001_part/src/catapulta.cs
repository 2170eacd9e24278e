/*
 * Runs a catapult: holding the fire button with the cursor over it turns colher, and releasing
 * fires a tiro_pedra whose target x depends on the colher angle. A 20-second reload follows.
 * Update handles the button, the firing and the colher's return. OnGUI does the aiming and sets
 * colher_clickada, which Update needs before it fires. Each frame updatePos also messages tagged
 * objects just in front of the catapult. TakeDamage lowers hit points, swaps the heart texture
 * and, at zero, runs the Dead coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class catapulta : MonoBehaviour
{
	public Transform mother;

	public GameObject colher;

	public bool clicked_button;

	public GameObject pedra;

	public GameObject tiro_pedra;

	public GameObject explode;

	public ingame_buttons main_gui;

	public GameObject heart;

	public Texture2D v2;

	public Texture2D v3;

	public Texture2D v4;

	/// <summary>
	/// Which heart texture is showing: 3 = v2, 2 = v3, 1 = v4, 0 = none yet. Each texture is
	/// therefore assigned only once.
	/// </summary>
	public int valor;

	public int health2;

	public int health3;

	public int health4;

	/// <summary>
	/// Set to 1 while a shot is reloading. Update counts tempo_da_pedra up to 20 s and then
	/// restores pedra and all aiming flags.
	/// </summary>
	public int pedra_lancada;

	public float tempo_da_pedra;

	/// <summary>
	/// Set to 1 by Dead, which stops updatePos.
	/// </summary>
	public int Dead_meat;

	public float counter_sword;

	public int posX;

	public int posY;

	public GameObject MainScene;

	public int Give_Instructions;

	/// <summary>
	/// Remaining hit points, starting at 2000. The health fields hold the texture thresholds.
	/// </summary>
	public int Damage;

	public bool dead;

	/// <summary>
	/// 0 when ready to aim. 1 from release until colher has rotated back past 65 degrees.
	/// </summary>
	public int Shoot;

	/// <summary>
	/// Set by OnGUI while the cursor is over the catapult during a held button. Update fires on
	/// release only if it is 1.
	/// </summary>
	public int colher_clickada;

	/// <summary>
	/// Limits the aiming sound to once per shot. It is cleared during the reload.
	/// </summary>
	public int play_sound;

	public catapulta()
	{
		Damage = 2000;
	}

	public virtual void Add_PositionX(int posicaoX)
	{
		posX = posicaoX;
	}

	public virtual void setTipo(int tipo)
	{
	}

	public virtual void Add_PositionY(int posicaoY)
	{
		posY = posicaoY;
	}

	public virtual void Update()
	{
		if (pedra_lancada == 1)
		{
			play_sound = 0;
			tempo_da_pedra += Time.deltaTime;
			// After 20 s pedra is shown again and the catapult returns to the ready state.
			if (!(tempo_da_pedra <= 20f))
			{
				tempo_da_pedra = 0f;
				pedra_lancada = 0;
				pedra.renderer.enabled = true;
				colher_clickada = 0;
				clicked_button = false;
				Shoot = 0;
			}
		}
		if (Shoot == 0)
		{
			if (Input.GetButtonDown((string)SystemDebug.Decode(-1348977742)) && main_gui.GameOver == 0)
			{
				clicked_button = true;
			}
			if (Input.GetButtonUp((string)SystemDebug.Decode(-1348977742)) && main_gui.GameOver == 0)
			{
				if (colher_clickada == 1)
				{
					pedra_lancada = 1;
					clicked_button = false;
					Shoot = 1;
					colher_clickada = 0;
					pedra.renderer.enabled = false;
					Vector3 vector = default(Vector3);
					vector.x = 15.84918f;
					vector.y = ((Component)this).transform.position.y;
					vector.z = 0f;
					// The colher angle picks the target x. Angles above 300 are first folded to
					// 360 minus the angle. Smaller angles then give larger x, from 0 at 58 or more
					// up to 15.84918 at 6 or less. For example, 40 falls in (39, 42] and gives x =
					// 6.
					float num = colher.transform.eulerAngles.x;
					if (!(num <= 300f))
					{
						num = 360f - num;
					}
					if (!(num < 58f))
					{
						vector.x = 0f;
					}
					else if (!(num <= 54f))
					{
						vector.x = 1f;
					}
					else if (!(num <= 52f) && !(num >= 54f))
					{
						vector.x = 2f;
					}
					else if (!(num <= 48f) && !(num > 52f))
					{
						vector.x = 3.5f;
					}
					else if (!(num <= 42f) && !(num > 48f))
					{
						vector.x = 5f;
					}
					else if (!(num <= 39f) && !(num > 42f))
					{
						vector.x = 6f;
					}
					else if (!(num <= 35f) && !(num > 39f))
					{
						vector.x = 7f;
					}
					else if (!(num <= 32f) && !(num > 35f))
					{
						vector.x = 8f;
					}
					else if (!(num <= 28f) && !(num > 32f))
					{
						vector.x = 9f;
					}
					else if (!(num <= 25f) && !(num > 28f))
					{
						vector.x = 10f;
					}
					else if (!(num <= 22f) && !(num > 25f))
					{
						vector.x = 11f;
					}
					else if (!(num <= 18f) && !(num > 22f))
					{
						vector.x = 12f;
					}
					else if (!(num <= 12f) && !(num > 18f))
					{
						vector.x = 13f;
					}
					else if (!(num <= 6f) && !(num > 12f))
					{
						vector.x = 14.84918f;
					}
					else if (!(num > 6f))
					{
						vector.x = 15.84918f;
					}
					Vector3 eulerAngles = colher.transform.eulerAngles;
					// Colher snaps back to 65 degrees at launch. Update's Shoot branch then
					// rotates it until its x angle exceeds 65, which sets Shoot back to 0.
					eulerAngles.x = 65f;
					colher.transform.eulerAngles = eulerAngles;
					MainScene.SendMessage((string)SystemDebug.Decode(-1348949978));
					colher_clickada = 0;
					// The projectile starts at pedra's position but on mother's z, is yawed 90
					// degrees, and receives the target vector by message.
					GameObject gameObject = (GameObject)UnityEngine.Object.Instantiate(tiro_pedra, new Vector3(0f, 0f, 0f), Quaternion.identity);
					gameObject.transform.position = pedra.transform.position;
					Vector3 position = gameObject.transform.position;
					float z = (position.z = mother.position.z);
					Vector3 vector2 = (gameObject.transform.position = position);
					int num2 = 90;
					Vector3 eulerAngles2 = gameObject.transform.eulerAngles;
					float y = (eulerAngles2.y = num2);
					Vector3 vector3 = (gameObject.transform.eulerAngles = eulerAngles2);
					gameObject.SendMessage((string)SystemDebug.Decode(-1348949966), vector);
				}
				else
				{
					clicked_button = false;
				}
			}
		}
		else if (!((float)(int)colher.transform.eulerAngles.x <= 0f))
		{
			if (!(colher.transform.eulerAngles.x > 65f))
			{
				colher.transform.Rotate((-Vector3.forward * Time.deltaTime) * 350f, Space.World);
			}
			else
			{
				colher_clickada = 0;
				Shoot = 0;
			}
		}
		else
		{
			float y2 = 65f;
			Vector3 eulerAngles3 = colher.transform.eulerAngles;
			float x = (eulerAngles3.x = y2);
			Vector3 vector4 = (colher.transform.eulerAngles = eulerAngles3);
		}
		updatePos();
	}

	public virtual void Start()
	{
		MainScene = GameObject.FindWithTag((string)SystemDebug.Decode(-1348976084));
		main_gui = (ingame_buttons)MainScene.GetComponent(typeof(ingame_buttons));
		health2 = 1600;
		health3 = 1200;
		health4 = 800;
	}

	public virtual void updatePos()
	{
		// Only tagged objects on the lane one unit lower in z, with x strictly between this x and
		// x + 2, are affected. Each of them gets two messages every frame.
		if (Dead_meat == 0)
		{
			int num = 0;
			counter_sword += 1f * Time.deltaTime;
			int num2 = 0;
			GameObject[] array = null;
			array = GameObject.FindGameObjectsWithTag((string)SystemDebug.Decode(-1348976065));
			GameObject[] array2 = array;
			foreach (GameObject gameObject in array2)
			{
				if (gameObject.transform.position.z == ((Component)this).transform.position.z - 1f)
				{
					if (!(gameObject.transform.position.x <= ((Component)this).transform.position.x) && !(gameObject.transform.position.x >= ((Component)this).transform.position.x + 2f))
					{
						num2 = 1;
						gameObject.SendMessage((string)SystemDebug.Decode(-1348950014));
						gameObject.SendMessage((string)SystemDebug.Decode(-1348949993));
						// Counter_sword is reset after the first object that gets the third
						// message. Later objects in the same loop see 0, so at most one object
						// gets it per 0.3 s.
						if (!(counter_sword <= 0.3f))
						{
							gameObject.SendMessage((string)SystemDebug.Decode(-1348949989), ((Component)this).gameObject);
							if (num == 0)
							{
								num = 1;
								MainScene.SendMessage((string)SystemDebug.Decode(-1348949515));
								counter_sword = 0f;
							}
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Called from Dead. Messages every tagged object on the z - 1 lane within 4 units of x on
	/// either side.
	/// </summary>
	public virtual void SearchOrcs()
	{
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag((string)SystemDebug.Decode(-1348976065));
		GameObject[] array2 = array;
		foreach (GameObject gameObject in array2)
		{
			if (gameObject.transform.position.z == ((Component)this).transform.position.z - 1f)
			{
				if (!(gameObject.transform.position.x <= ((Component)this).transform.position.x))
				{
					float num = gameObject.transform.position.x - ((Component)this).transform.position.x;
					if (!(num >= 4f))
					{
						gameObject.SendMessage((string)SystemDebug.Decode(-1348976101));
					}
				}
				else
				{
					float num = ((Component)this).transform.position.x - gameObject.transform.position.x;
					if (!(num >= 4f))
					{
						gameObject.SendMessage((string)SystemDebug.Decode(-1348976101));
					}
				}
			}
		}
	}

	public virtual void TakeDamage(int myDamage)
	{
		Damage -= myDamage;
		Estragos();
		// The dead flag makes the death sequence start only once, even if more damage arrives.
		// Damage can keep falling below zero.
		if (!dead && Damage <= 0)
		{
			heart.renderer.enabled = false;
			dead = true;
			StartCoroutine_Auto(Dead());
		}
	}

	public virtual void Estragos()
	{
		// Checks run from the lowest threshold up, so Damage 1000 skips the v4 test and shows v3.
		// At 1600 or more no texture changes.
		if (Damage < health4)
		{
			if (valor != 1)
			{
				valor = 1;
				heart.renderer.material.mainTexture = v4;
			}
		}
		else if (Damage < health3)
		{
			if (valor != 2)
			{
				heart.renderer.material.mainTexture = v3;
				valor = 2;
			}
		}
		else if (Damage < health2 && valor != 3)
		{
			heart.renderer.material.mainTexture = v2;
			valor = 3;
		}
	}

	public virtual IEnumerator Dead()
	{
		Dead_meat = 1;
		// Reports posX and posY, stored earlier by Add_PositionX and Add_PositionY, to the scene
		// before the explosion.
		MainScene.SendMessage((string)SystemDebug.Decode(-1348949894), posX);
		MainScene.SendMessage((string)SystemDebug.Decode(-1348949932), posY);
		GameObject tiro = (GameObject)UnityEngine.Object.Instantiate(explode, new Vector3(0f, 0f, 0f), Quaternion.identity);
		tiro.transform.position = ((Component)this).transform.position;
		Vector3 position = tiro.transform.position;
		// The explosion sits one unit lower in z, on the same lane that SearchOrcs and updatePos
		// check.
		float z = (position.z = tiro.transform.position.z - 1f);
		Vector3 vector = (tiro.transform.position = position);
		Vector3 eulerAngles = tiro.transform.eulerAngles;
		float x = (eulerAngles.x = -90f);
		Vector3 vector2 = (tiro.transform.eulerAngles = eulerAngles);
		MainScene.SendMessage((string)SystemDebug.Decode(-1348975617));
		SearchOrcs();
		// The object stays for one second after the explosion before it is destroyed.
		yield return new WaitForSeconds(1f);
		UnityEngine.Object.Destroy(((Component)this).gameObject);
	}

	public virtual void OnGUI()
	{
		// Aiming needs no reload in progress, a pressed button and Shoot 0. Leaving the hit box
		// clears clicked_button but leaves colher_clickada as it was.
		if (pedra_lancada == 0 && clicked_button == true)
		{
			if (Shoot == 0)
			{
				if (!(colher.transform.eulerAngles.x <= 300f))
				{
					int num = 65;
					Vector3 eulerAngles = colher.transform.eulerAngles;
					float x = (eulerAngles.x = num);
					Vector3 vector = (colher.transform.eulerAngles = eulerAngles);
				}
				// Builds a hit box around the catapult's screen point, with y flipped into GUI
				// space: x from -70 to +40 and GUI y from -30 to +70. For example, screen point
				// (400, 300) on a 768-pixel screen gives x 330 to 440 and GUI y 438 to 538.
				Vector2 vector2 = (Vector2)Camera.main.WorldToScreenPoint(((Component)this).transform.position);
				if (!(Input.mousePosition.x < vector2.x - 70f) && !(Input.mousePosition.x > vector2.x + 40f))
				{
					float num2 = (float)Screen.height - vector2.y - 30f;
					float num3 = (float)Screen.height - vector2.y + 70f;
					if (!((float)Screen.height - Input.mousePosition.y < num2) && !((float)Screen.height - Input.mousePosition.y > num3))
					{
						if (play_sound == 0)
						{
							play_sound = 1;
							MainScene.SendMessage((string)SystemDebug.Decode(-1348949561));
						}
						colher_clickada = 1;
						// Each GUI call while the button is held turns colher by 20 degrees per
						// second about world forward.
						colher.transform.Rotate(Vector3.forward * Time.deltaTime * 20f, Space.World);
					}
					else
					{
						clicked_button = false;
					}
				}
				else
				{
					clicked_button = false;
				}
			}
			else
			{
				clicked_button = false;
			}
		}
	}
}
