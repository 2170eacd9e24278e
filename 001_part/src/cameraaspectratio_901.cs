/*
 * Fits the camera viewport to a 16:9 area once, in Awake, by leaving bars either at the sides or
 * above and below.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(Camera))]
public class cameraaspectratio_901 : MonoBehaviour
{
	public float targetAspectWidth;

	public float targetAspectHeight;

	public cameraaspectratio_901()
	{
		targetAspectWidth = 16f;
		targetAspectHeight = 9f;
	}

	public virtual void Awake()
	{
		float num = Screen.width;
		float num2 = Screen.height;
		float num3 = num * (targetAspectHeight / targetAspectWidth);
		float width = 1f;
		float height = 1f;
		float x = 0f;
		float y = 0f;
		float y2 = 0f;
		// At 1024×768 the 16:9 height is 576 pixels, so height = 0.75 and y = 0.125, which centres
		// the view with bars above and below.
		height = num3 / num2;
		if (!(height <= 1f))
		{
			num3 = num2 * (targetAspectWidth / targetAspectHeight);
			width = num3 / num;
			y2 = (1f - width) / 2f;
			x = y2;
		}
		else
		{
			y2 = (1f - height) / 2f;
			y = y2;
		}
		Rect rect = default(Rect);
		rect.x = x;
		rect.y = y;
		rect.width = width;
		rect.height = height;
		camera.rect = rect;
	}
}
