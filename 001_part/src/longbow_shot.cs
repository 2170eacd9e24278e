/*
 * Flies one arrow along a quadratic Bezier arc and damages the first live enemy it reaches. Start
 * hides it and records the launch point, and GetTarget sets the end point and a control point.
 * Update first waits, then moves and spins the arrow along the curve while testing enemies every
 * frame. The arrow destroys itself on a hit or when the curve is done.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

[Serializable]
public class longbow_shot : MonoBehaviour
{
	public float counter_To_visible;

	public Vector3 target_pos;

	public Vector3 start_pos;

	public Vector3 middle_pos;

	public float Arrowcounter;

	public object distance_to_target;

	public GameObject MainScene;

	public GameObject impact;

	public int HitDamage;

	public virtual void Start()
	{
		gameObject.renderer.enabled = false;
		start_pos = transform.position;
		Vector3 angles = transform.eulerAngles;
		angles.z = 40f;
		transform.eulerAngles = angles;
		MainScene = GameObject.FindWithTag("MainCamera");
	}

	public virtual void GetTarget(Vector3 ttarget)
	{
		target_pos = ttarget;
		// The control point sits halfway along x and 5 units above the start; its z stays 0, which
		// Bezier ignores.
		middle_pos.x = (target_pos.x + start_pos.x) / 2f;
		middle_pos.y = start_pos.y + 5f;
	}

	/// <summary>
	/// Evaluates (1-t)²·start + 2t(1-t)·middle + t²·end on x and y only, keeping the start's z; at
	/// t 0.5 this is 0.25 start, 0.5 middle and 0.25 end.
	/// </summary>
	public virtual Vector3 Bezier(Vector3 startP, Vector3 MiddleP, Vector3 EndP, float t)
	{
		Vector3 result = default(Vector3);
		startP.x = (1f - t) * (1f - t) * startP.x;
		startP.y = (1f - t) * (1f - t) * startP.y;
		MiddleP.x = 2f * t * (1f - t) * MiddleP.x;
		MiddleP.y = 2f * t * (1f - t) * MiddleP.y;
		EndP.x = t * t * EndP.x;
		EndP.y = t * t * EndP.y;
		result.x = startP.x + MiddleP.x + EndP.x;
		result.y = startP.y + MiddleP.y + EndP.y;
		result.z = startP.z;
		return result;
	}

	public virtual void Update()
	{
		// Once t passes 1 the arc is finished and the arrow is removed without a hit.
		if (Arrowcounter > 1f)
		{
			Object.Destroy(gameObject);
			return;
		}
		// The arrow stays hidden for about 0.4 seconds (3 per second up to 1.2); then t runs at
		// 0.5 per second, so the flight takes about 2 seconds while the tilt drops 50.5 degrees
		// per second.
		counter_To_visible += 3 * Time.deltaTime;
		if (counter_To_visible > 1.2f)
		{
			gameObject.renderer.enabled = true;
			transform.position = Bezier(start_pos, middle_pos, target_pos, Arrowcounter);
			Vector3 angles = transform.eulerAngles;
			angles.z = angles.z - 50.5f * Time.deltaTime;
			transform.eulerAngles = angles;
			Arrowcounter += 0.5f * Time.deltaTime;
		}
		// The hit test runs even while the arrow is hidden; an enemy counts when it is at the
		// arrow's z plus 1, within 2 on x, and above the arrow's y minus 0.5.
		GameObject[] enemies = GameObject.FindGameObjectsWithTag("InimigosMontados");
		foreach (GameObject enemy in enemies)
		{
			if (enemy.transform.position.z == transform.position.z + 1f)
			{
				if (!(transform.position.x <= enemy.transform.position.x - 2f))
				{
					if (!(transform.position.x >= enemy.transform.position.x + 2f))
					{
						if (!(transform.position.y - 0.5f >= enemy.transform.position.y))
						{
							int isDead = 0;
							moveDaVinci component = enemy.GetComponent(typeof(moveDaVinci)) as moveDaVinci;
							// Enemies without a moveDaVinci component count as alive.
							if (component)
							{
								isDead = (enemy.GetComponent(typeof(moveDaVinci)) as moveDaVinci).IsDead();
							}
							if (isDead == 0)
							{
								GameObject hitEffect = (GameObject)Object.Instantiate(impact, new Vector3(0f, 0f, 0f), Quaternion.identity);
								hitEffect.transform.position = transform.position;
								Vector3 effectPos = hitEffect.transform.position;
								effectPos.z = effectPos.z - 1f;
								hitEffect.transform.position = effectPos;
								Vector3 effectAngles = hitEffect.transform.eulerAngles;
								effectAngles.x = -90f;
								hitEffect.transform.eulerAngles = effectAngles;
								MainScene.SendMessage("Bowonce");
								enemy.SendMessage("ChangeState", 4);
								enemy.SendMessage("TakeDamage", HitDamage);
								// Destroy takes effect at the end of the frame, so the loop still
								// checks the remaining enemies this frame.
								Object.Destroy(gameObject);
							}
						}
					}
				}
			}
		}
	}
}
