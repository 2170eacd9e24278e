/*
 * Serializable settings for one animation built from separate textures; frameUVs is hidden from
 * the Inspector.
 */
using UnityEngine;

[System.Serializable]
public class TextureAnim
{
	public string			name;
	public float			framerate	= 15.0f;
	public int				loopCycles;
	public UVAnimation.ANIM_END_ACTION	onAnimEnd;
	public bool				loopReverse;
	
	public Texture2D[]		frames;
		
	[HideInInspector]
	public Rect[]			frameUVs;
}
