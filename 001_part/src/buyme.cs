/*
 * Draws a fixed 1024×768 full-screen page with immediate-mode GUI: a blinking label, a blinking
 * arrow with a sound, a buy button that opens a link chosen by OS, an exit button that quits, and
 * a texture cursor. The timers add deltaTime on every OnGUI call and flip the blinking flags when
 * they pass their limits.
 */
using System;
using UnityEngine;

[Serializable]
public class buyme : MonoBehaviour
{
	public Texture2D buy_me_fullscreen;

	public Texture2D buy_me;

	public Texture2D arrow_me;

	public Texture2D exit_me;

	public Texture2D cursor;

	public Texture2D buyButton;

	public int AX;

	public int AY;

	public float boingTime;

	public int bshow;

	public float buyTime;

	public int b2show;

	public AudioClip clickit;

	public AudioClip boingA;

	/// <summary>
	/// Selects which link the buy button opens, 1, 2 or 3. Any other value makes the button only
	/// play the click.
	/// </summary>
	public int OS;

	public buyme()
	{
		b2show = 1;
		OS = 1;
	}

	public virtual void OnGUI()
	{
		GUI.DrawTexture(new Rect(0f, 0f, 1024f, 768f), buy_me_fullscreen);
		buyTime += Time.deltaTime;
		// Every 2 s of accumulated time the label's visibility flips.
		if (!(buyTime < 2f))
		{
			buyTime = 0f;
			if (b2show == 1)
			{
				b2show = 0;
			}
			else
			{
				b2show = 1;
			}
		}
		if (b2show == 1)
		{
			GUI.DrawTexture(new Rect(643f, 547f, 240f, 50f), buy_me);
		}
		// Mouse y counts from the bottom of the screen. On a 768-pixel-high screen, mouse y 133 to
		// 266 matches GUI y 502 to 635, close to the button rect, so the highlight shows on hover.
		if (!(Input.mousePosition.x < 609f))
		{
			float x = Input.mousePosition.x;
			Vector3 vector = Input.mousePosition;
			if (!(x > 920f))
			{
				float y = Input.mousePosition.y;
				Vector3 vector2 = Input.mousePosition;
				if (!(y < 133f))
				{
					float y2 = Input.mousePosition.y;
					Vector3 vector3 = Input.mousePosition;
					if (!(y2 > 266f))
					{
						GUI.DrawTexture(new Rect(609f, 505f, 311f, 133f), buyButton);
					}
				}
			}
		}
		if (GUI.Button(new Rect(609f, 507f, 311f, 133f), string.Empty, (string)SystemDebug.Decode(-1348980251)))
		{
			audio.PlayOneShot(clickit);
			if (OS == 1)
			{
				Application.OpenURL((string)SystemDebug.Decode(-1348980247));
			}
			else if (OS == 2)
			{
				Application.OpenURL((string)SystemDebug.Decode(-1348980350));
			}
			else if (OS == 3)
			{
				Application.OpenURL((string)SystemDebug.Decode(-1348980441));
			}
		}
		boingTime += Time.deltaTime;
		// The arrow blinks every 0.9 s, and the sound plays only when it appears.
		if (!(boingTime < 0.9f))
		{
			boingTime = 0f;
			if (bshow == 1)
			{
				bshow = 0;
			}
			else
			{
				bshow = 1;
				audio.PlayOneShot(boingA);
			}
		}
		if (bshow == 1)
		{
			GUI.DrawTexture(new Rect(875f, 424f, 130f, 129f), arrow_me);
		}
		// Same bottom-origin test for the exit button: mouse y 640 to 740 is GUI y 28 to 128 on a
		// 768-pixel screen.
		if (!(Input.mousePosition.x < 33f))
		{
			float x = Input.mousePosition.x;
			Vector3 vector = Input.mousePosition;
			if (!(x > 133f))
			{
				float y = Input.mousePosition.y;
				Vector3 vector2 = Input.mousePosition;
				if (!(y < 640f))
				{
					float y2 = Input.mousePosition.y;
					Vector3 vector3 = Input.mousePosition;
					if (!(y2 > 740f))
					{
						GUI.DrawTexture(new Rect(34f, 32f, 100f, 100f), exit_me);
					}
				}
			}
		}
		if (GUI.Button(new Rect(33f, 32f, 100f, 100f), string.Empty, (string)SystemDebug.Decode(-1348980251)))
		{
			audio.PlayOneShot(clickit);
			Application.Quit();
		}
		render_cursor();
	}

	public virtual void render_cursor()
	{
		Screen.showCursor = false;
		float x = Input.mousePosition.x;
		Vector3 vector = Input.mousePosition;
		// GUI y is measured from the top, so the mouse y is flipped using Screen.height.
		GUI.DrawTexture(new Rect(x, (float)Screen.height - (float)Input.mousePosition.y, 41f, 41f), cursor);
	}
}
