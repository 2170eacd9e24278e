/*
 * Fires arrows from a longbow unit at the nearest enemy ahead of it in its lane. Update counts up
 * a timer and scans the tagged enemies once the timer is due. When it chooses one, it spawns a
 * Shoot instance beside the unit and passes it the target's position through GetTarget.
 * StopShooting, ResumeShooting and Dead_noShoot gate the whole loop.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class longbow_Shooting : MonoBehaviour
{
	public GameObject Shoot;

	public GameObject Entity;

	public int time_to_check;

	public float conta_time;

	public Vector3 alvo;

	public GameObject MainScene;

	public int CanShoot;

	public int morto;

	public GameObject oAlvo;

	public int posX;

	public longbow_Shooting()
	{
		time_to_check = 5;
		CanShoot = 1;
		posX = 9000;
	}

	public virtual void StopShooting()
	{
		CanShoot = 0;
	}

	public virtual void ResumeShooting()
	{
		CanShoot = 1;
	}

	public virtual void Start()
	{
		MainScene = GameObject.FindWithTag("MainCamera");
	}

	public virtual void Dead_noShoot()
	{
		morto = 1;
	}

	public virtual void Update()
	{
		if (CanShoot != 1 || morto != 0)
		{
			return;
		}
		int foundTarget = 0;
		// The timer grows 2 per second, so with time_to_check at 5 a scan is due after 2.5
		// seconds; without a target the timer is not reset and the scan repeats every frame.
		conta_time += 2 * Time.deltaTime;
		if (!(conta_time < (float)time_to_check))
		{
			posX = 9000;
			GameObject[] enemies = GameObject.FindGameObjectsWithTag("InimigosMontados");
			foreach (GameObject enemy in enemies)
			{
				// Candidates share the unit's z, are to its right and no further than x 10.5; the
				// lowest x wins.
				if (enemy.transform.position.z == transform.position.z)
				{
					if (!(enemy.transform.position.x <= transform.position.x))
					{
						if (!(enemy.transform.position.x > 10.5f))
						{
							if (!(enemy.transform.position.x >= (float)posX))
							{
								// posX keeps the truncated x, so enemies met at 3.7 and then 3.2
								// both compare against 3 and the first one stays the target.
								posX = (int)enemy.transform.position.x;
								oAlvo = enemy;
								foundTarget = 1;
							}
						}
					}
				}
			}
		}
		if (foundTarget != 1)
		{
			return;
		}
		gameObject.SendMessage("Fire");
		alvo = oAlvo.transform.position;
		MainScene.SendMessage("Long_Coin");
		conta_time = 0f;
		GameObject arrow = (GameObject)Object.Instantiate(Shoot, new Vector3(0f, 0f, 0f), Quaternion.identity);
		arrow.transform.position = transform.position;
		Vector3 arrowPos = arrow.transform.position;
		// The arrow starts 1 lower on z, 0.7 up and 0.3 right; the shot's hit test looks for
		// enemies at its own z plus 1, which is this unit's lane.
		arrowPos.z = arrowPos.z - 1f;
		arrow.transform.position = arrowPos;
		arrowPos = arrow.transform.position;
		arrowPos.y = arrowPos.y + 0.7f;
		arrow.transform.position = arrowPos;
		arrowPos = arrow.transform.position;
		arrowPos.x = arrowPos.x + 0.3f;
		arrow.transform.position = arrowPos;
		arrow.SendMessage("GetTarget", alvo);
	}
}
