/*
 * Plays a timed bomb animation by showing one of ten frame objects for each 0.2-second band of
 * Timing, then hits nearby tagged objects and removes itself. Update drives the sequence. Between
 * 0.8 and 1.0 seconds it sends one message to the scene object found in Start. Between 1.4 and 1.6
 * it calls SearchOrcs, but only if that message was already sent. SetArray must run before
 * detonation, because it fixes the z lane that SearchOrcs matches.
 */
using System;
using UnityEngine;

[Serializable]
public class Bomb : MonoBehaviour
{
	public float TimeToExplode;

	/// <summary>
	/// Seconds since the bomb began updating. Every frame band and the final fade are keyed to it.
	/// </summary>
	public float Timing;

	public GameObject bomb1;

	public GameObject bomb2;

	public GameObject bomb3;

	public GameObject bomb4;

	public GameObject bomb5;

	public GameObject bomb6;

	public GameObject bomb7;

	public GameObject bomb8;

	public GameObject bomb9;

	public GameObject bomb10;

	public GameObject MainScene;

	/// <summary>
	/// Detonation stage: 0 before the scene message, 1 after it, and 2 once SearchOrcs has run, so
	/// each step happens once.
	/// </summary>
	public int send_explosion;

	/// <summary>
	/// Z coordinate of the lane. SearchOrcs compares it for exact equality with each target's z
	/// position.
	/// </summary>
	public int Array_Value;

	public int Array_Pos;

	public Bomb()
	{
		TimeToExplode = 1.6f;
	}

	public virtual void Start()
	{
		// Frame 1 stays visible until Update's first band switches to frame 2.
		bomb1.renderer.enabled = true;
		MainScene = GameObject.FindWithTag((string)SystemDebug.Decode(-1348976084));
	}

	public virtual void SetArray(int arrayValue)
	{
		// Lane numbers 1 to 5 map to z = 50, 40, 30, 20, 10, so lane 3 gives 30. Any other input
		// is kept unchanged and used as the z value itself.
		Array_Value = arrayValue;
		if (Array_Value == 1)
		{
			Array_Value = 50;
		}
		else if (Array_Value == 2)
		{
			Array_Value = 40;
		}
		else if (Array_Value == 3)
		{
			Array_Value = 30;
		}
		else if (Array_Value == 4)
		{
			Array_Value = 20;
		}
		else if (Array_Value == 5)
		{
			Array_Value = 10;
		}
	}

	public virtual void SetPosition(int arrayPos)
	{
		Array_Pos = arrayPos;
	}

	/// <summary>
	/// Hits every tagged object on the same z lane whose x lies less than 3 units from the bomb on
	/// either side. For a bomb at x = 10, targets at 7.5 or 12.9 are hit but a target at 13 is not.
	/// Each hit gets its own message and adds 1 to a saved PlayerPrefs counter. The scene is told
	/// only once per call, guarded by num.
	/// </summary>
	public virtual void SearchOrcs()
	{
		int num = 0;
		GameObject[] array = null;
		array = GameObject.FindGameObjectsWithTag((string)SystemDebug.Decode(-1348976065));
		GameObject[] array2 = array;
		foreach (GameObject gameObject in array2)
		{
			if (gameObject.transform.position.z == (float)Array_Value)
			{
				if (!(gameObject.transform.position.x <= base.transform.position.x))
				{
					float num2 = gameObject.transform.position.x - base.transform.position.x;
					if (!(num2 >= 3f))
					{
						gameObject.SendMessage((string)SystemDebug.Decode(-1348976101));
						if (num == 0)
						{
							MainScene.SendMessage((string)SystemDebug.Decode(-1348975636));
						}
						num = 1;
						int @int = PlayerPrefs.GetInt((string)SystemDebug.Decode(-1348979625));
						PlayerPrefs.SetInt((string)SystemDebug.Decode(-1348979625), @int + 1);
					}
				}
				else
				{
					// Equal x values fall into this branch with distance 0, so a target directly
					// on the bomb is hit.
					float num2 = base.transform.position.x - gameObject.transform.position.x;
					if (!(num2 >= 3f))
					{
						gameObject.SendMessage((string)SystemDebug.Decode(-1348976101));
						if (num == 0)
						{
							MainScene.SendMessage((string)SystemDebug.Decode(-1348975636));
						}
						num = 1;
						int @int = PlayerPrefs.GetInt((string)SystemDebug.Decode(-1348979625));
						PlayerPrefs.SetInt((string)SystemDebug.Decode(-1348979625), @int + 1);
					}
				}
			}
		}
	}

	public virtual void Update()
	{
		int num = 0;
		// Each 0.2-second band below hides the previous frame object and shows the next one.
		Timing += 1f * Time.deltaTime;
		if (!(Timing <= 0f) && !(Timing >= 0.2f))
		{
			bomb1.renderer.enabled = false;
			bomb2.renderer.enabled = true;
		}
		else if (!(Timing < 0.2f) && !(Timing >= 0.4f))
		{
			bomb2.renderer.enabled = false;
			bomb3.renderer.enabled = true;
			bomb1.renderer.enabled = false;
		}
		else if (!(Timing < 0.4f) && !(Timing >= 0.6f))
		{
			bomb3.renderer.enabled = false;
			bomb4.renderer.enabled = true;
			bomb1.renderer.enabled = false;
		}
		else if (!(Timing < 0.6f) && !(Timing >= 0.8f))
		{
			bomb4.renderer.enabled = false;
			bomb5.renderer.enabled = true;
			bomb1.renderer.enabled = false;
		}
		else if (!(Timing < 0.8f) && !(Timing >= 1f))
		{
			bomb5.renderer.enabled = false;
			bomb6.renderer.enabled = true;
			bomb1.renderer.enabled = false;
			// The scene message is sent once, on the first call inside the 0.8 to 1.0 band.
			if (send_explosion == 0)
			{
				send_explosion = 1;
				MainScene.SendMessage((string)SystemDebug.Decode(-1348975617));
			}
		}
		else if (!(Timing < 1f) && !(Timing >= 1.2f))
		{
			bomb6.renderer.enabled = false;
			bomb7.renderer.enabled = true;
			bomb1.renderer.enabled = false;
		}
		else if (!(Timing < 1.2f) && !(Timing >= 1.4f))
		{
			bomb7.renderer.enabled = false;
			bomb8.renderer.enabled = true;
			bomb1.renderer.enabled = false;
		}
		else if (!(Timing < 1.4f) && !(Timing >= 1.6f))
		{
			bomb8.renderer.enabled = false;
			bomb9.renderer.enabled = true;
			bomb1.renderer.enabled = false;
			// Damage is applied only if the 0.8 to 1.0 message went out, which keeps the two steps
			// in order.
			if (send_explosion == 1)
			{
				SearchOrcs();
				send_explosion = 2;
			}
		}
		else if (Timing >= 1.6f)
		{
			bomb9.renderer.enabled = false;
			bomb10.renderer.enabled = true;
			bomb1.renderer.enabled = false;
			Color color = bomb10.renderer.material.color;
			// Past 1.6 s the last frame fades at 4 alpha per second. From full alpha it reaches
			// 0.2 after 0.2 s, and the bomb is then destroyed.
			float num2 = (color.a = bomb10.renderer.material.color.a - 4f * Time.deltaTime);
			Color color2 = (bomb10.renderer.material.color = color);
			if (!(bomb10.renderer.material.color.a > 0.2f))
			{
				num = 1;
			}
		}
		if (num == 1)
		{
			bomb10.renderer.enabled = false;
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
