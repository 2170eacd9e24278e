/*
 * Plays the startup splash and then loads the main menu. OnGUI advances a stage counter: logo1
 * fades in and holds, then a black sheet fades over it. Next, logo2 fades in and is covered the
 * same way, and then the menu scene loads. Every fade moves alpha by 0.2 per second, about five
 * seconds each, and all drawing uses the full 1024x768 rect matching the resolution Update
 * selects.
 */
using System;
using UnityEngine;

[Serializable]
public class logos : MonoBehaviour
{
	public Texture2D logo1;

	public Texture2D logo2;

	public Texture2D logo3;

	public Texture2D blackT;

	public int wave;

	public float black_alpha;

	public float img_alpha;

	public float waitTime;

	public int changed_res;

	public virtual void Start()
	{
		// The fades advance by Time.deltaTime, which is scaled, so a time scale left at 0 would
		// freeze the splash.
		Time.timeScale = 1f;
		img_alpha = 0f;
		black_alpha = 0f;
	}

	public virtual void Update()
	{
		// The resolution is set once, on the first Update. The "isFullscreen" pref, which the
		// menu's options save, defaults to 1, which is fullscreen at 1024x768.
		if (changed_res == 0)
		{
			changed_res = 1;
			int fullScreen = PlayerPrefs.GetInt("isFullscreen", 1);
			if (fullScreen == 1)
			{
				Screen.SetResolution(1024, 768, true);
			}
			else
			{
				Screen.SetResolution(1024, 768, false);
			}
		}
	}

	public virtual void OnGUI()
	{
		if (wave == 0)
		{
			img_alpha += 0.2f * Time.deltaTime;
			if (img_alpha >= 1f)
			{
				wave = 1;
			}
			Color color = GUI.color;
			color.a = img_alpha;
			GUI.color = color;
			GUI.DrawTexture(new Rect(0f, 0f, 1024f, 768f), logo1);
		}
		else if (wave == 1)
		{
			// Hold stage: waitTime grows 0.5 per second and passes 0.6 after about 1.2 seconds.
			waitTime += 0.5f * Time.deltaTime;
			if (waitTime > 0.6f)
			{
				waitTime = 0f;
				wave = 2;
			}
			GUI.DrawTexture(new Rect(0f, 0f, 1024f, 768f), logo1);
		}
		else if (wave == 2)
		{
			GUI.DrawTexture(new Rect(0f, 0f, 1024f, 768f), logo1);
			black_alpha += 0.2f * Time.deltaTime;
			Color fadeColor = GUI.color;
			fadeColor.a = black_alpha;
			GUI.color = fadeColor;
			GUI.DrawTexture(new Rect(0f, 0f, 1024f, 768f), blackT);
			// Alpha goes back to 1 after the black sheet, so the next frame draws the logo opaque
			// beneath it.
			Color fullColor = GUI.color;
			fullColor.a = 1f;
			GUI.color = fullColor;
			if (black_alpha >= 1f)
			{
				black_alpha = 0f;
				wave = 3;
				img_alpha = 0f;
			}
		}
		else if (wave == 3)
		{
			img_alpha += 0.2f * Time.deltaTime;
			if (img_alpha >= 1f)
			{
				wave = 4;
			}
			Color color = GUI.color;
			color.a = img_alpha;
			GUI.color = color;
			GUI.DrawTexture(new Rect(0f, 0f, 1024f, 768f), logo2);
		}
		else if (wave == 4)
		{
			GUI.DrawTexture(new Rect(0f, 0f, 1024f, 768f), logo2);
			black_alpha += 0.2f * Time.deltaTime;
			Color fadeColor = GUI.color;
			fadeColor.a = black_alpha;
			GUI.color = fadeColor;
			GUI.DrawTexture(new Rect(0f, 0f, 1024f, 768f), blackT);
			Color fullColor = GUI.color;
			fullColor.a = 1f;
			GUI.color = fullColor;
			if (black_alpha >= 1f)
			{
				black_alpha = 0f;
				// Stages 5 and 6 are skipped; stage 7 loads the menu.
				wave = 7;
				img_alpha = 0f;
				waitTime = 0f;
			}
		}
		else
		{
			// Any stage other than 0 to 4 and 7 draws nothing, and moving to 11 before loading
			// keeps LoadLevel from being called again on later GUI events.
			if (wave != 7)
			{
				return;
			}
			wave = 11;
			Application.LoadLevel("01-main_menu");
		}
	}
}
