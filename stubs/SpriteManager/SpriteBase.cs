// Stand-in for the sprite-animation package that the game uses: its missing classes, written from
// the game's calls. A sprite is a component holding its clips (the game's TextureAnim: name,
// frames, frame rate, loop cycles, what to do at the end, read by field name as the engine reads
// serialized data); it steps through the current clip each frame, calls
// the anim-complete delegate when a clip ends and then does the clip's end action (the usual one
// falls back to the default clip). Nothing is drawn: the frame, colour, offset and size are kept.
using UnityEngine;

public delegate void AnimCompleteDelegate();

public delegate void SpriteResizedDelegate(float newWidth, float newHeight, SpriteBase sprite);

public class UVAnimation
{
	/// <summary>What a clip does when its last cycle ends.</summary>
	public enum ANIM_END_ACTION
	{
		Do_Nothing,
		Revert_To_Static,
		Play_Default_Anim,
		Hide,
		Deactivate,
		Destroy
	}
}

public class SpriteBase : MonoBehaviour
{
	AnimCompleteDelegate animCompleteDelegate;
	SpriteResizedDelegate resizedDelegate;
	dynamic current;
	float clock;
	int cycles;
	bool playing;
	bool paused;
	bool reverse;

	/// <summary>The clips, each a TextureAnim.</summary>
	public object[] animations = new object[0];

	public int defaultAnim;

	public bool playAnimOnStart;

	/// <summary>Fits the sprite's size to each frame's texture, pixelsPerUnit pixels a world unit.</summary>
	public bool autoResize;

	public float pixelsPerUnit = 32f;

	public float width = 1f;

	public float height = 1f;

	public Color color = Color.white;

	public Vector3 offset;

	/// <summary>The frame of the current clip that shows now.</summary>
	public int frame { get; private set; }

	/// <summary>The name of the clip that plays now, or that played last; null before any.</summary>
	public string currentClip => current != null ? (string)current.name : null;

	protected virtual void Start()
	{
		if (playAnimOnStart)
		{
			PlayAnim(defaultAnim);
		}
	}

	int FrameCount(dynamic clip)
	{
		Texture2D[] frames = clip.frames;
		Rect[] cells = clip.frameUVs;
		return frames != null && frames.Length > 0 ? frames.Length : cells != null && cells.Length > 0 ? cells.Length : 1;
	}

	int IndexOf(string name) => System.Array.FindIndex(animations, a => ((dynamic)a).name == name);

	public void PlayAnim(int index) => Play(index, false);

	public void PlayAnim(string name) => Play(IndexOf(name), false);

	public void PlayAnimInReverse(int index) => Play(index, true);

	public void PlayAnimInReverse(string name) => Play(IndexOf(name), true);

	void Play(int index, bool backwards)
	{
		if (index < 0 || index >= animations.Length)
		{
			Debug.LogWarning($"{name} has no animation {index}");
			return;
		}
		current = animations[index];
		reverse = backwards;
		playing = true;
		paused = false;
		clock = 0f;
		cycles = 0;
		ShowFrame(reverse ? FrameCount(current) - 1 : 0);
	}

	/// <summary>The index of the clip that plays now, or that played last; -1 before any.</summary>
	public int getCurrentAnimation() => current != null ? System.Array.IndexOf(animations, (object)current) : -1;

	public bool IsAnimating() => playing && !paused;

	public void PauseAnim() => paused = true;

	public void UnpauseAnim() => paused = false;

	public void StopAnim() => playing = false;

	public void SetAnimCompleteDelegate(AnimCompleteDelegate del) => animCompleteDelegate = del;

	public void SetSpriteResizedDelegate(SpriteResizedDelegate del) => resizedDelegate = del;

	public void SetColor(Color c)
	{
		color = c;
		if (renderer)
		{
			renderer.material.color = c;
		}
	}

	public void SetOffset(Vector3 o) => offset = o;

	public void SetSize(float w, float h)
	{
		width = w;
		height = h;
		resizedDelegate?.Invoke(w, h, this);
	}

	protected virtual void ShowFrame(int index)
	{
		frame = index;
		Texture2D[] frames = current.frames;
		Texture2D texture = frames != null && index < frames.Length ? frames[index] : null;
		if (autoResize && texture != null && (texture.width / pixelsPerUnit != width || texture.height / pixelsPerUnit != height))
		{
			SetSize(texture.width / pixelsPerUnit, texture.height / pixelsPerUnit);
		}
	}

	protected virtual void Update()
	{
		if (!playing || paused || (float)current.framerate <= 0f)
		{
			return;
		}
		clock += Time.deltaTime;
		float perFrame = 1f / (float)current.framerate;
		while (playing && !paused && clock >= perFrame)
		{
			clock -= perFrame;
			int next = frame + (reverse ? -1 : 1);
			if (next >= 0 && next < FrameCount(current))
			{
				ShowFrame(next);
				continue;
			}
			cycles++;
			int loopCycles = current.loopCycles;
			if (loopCycles < 0 || cycles <= loopCycles)
			{
				if ((bool)current.loopReverse)
				{
					reverse = !reverse;
					continue;
				}
				ShowFrame(reverse ? FrameCount(current) - 1 : 0);
				continue;
			}
			End();
		}
	}

	/// <summary>The clip's last cycle is over: the delegate hears of it, then the end action runs.</summary>
	void End()
	{
		UVAnimation.ANIM_END_ACTION action = current.onAnimEnd;
		playing = false;
		animCompleteDelegate?.Invoke();
		if (playing)
		{
			return;
		}
		switch (action)
		{
			case UVAnimation.ANIM_END_ACTION.Play_Default_Anim:
				PlayAnim(defaultAnim);
				break;
			case UVAnimation.ANIM_END_ACTION.Revert_To_Static:
				frame = 0;
				break;
			case UVAnimation.ANIM_END_ACTION.Hide:
				if (renderer)
				{
					renderer.enabled = false;
				}
				break;
			case UVAnimation.ANIM_END_ACTION.Deactivate:
				gameObject.active = false;
				break;
			case UVAnimation.ANIM_END_ACTION.Destroy:
				Destroy(gameObject);
				break;
		}
	}
}

/// <summary>A sprite cut from one texture by its lower-left pixel and size, per frame.</summary>
public class Sprite : SpriteBase
{
	public Vector2 lowerLeftPixel;

	public Vector2 pixelDimensions;

	protected override void ShowFrame(int index)
	{
		base.ShowFrame(index);
		Rect[] cells = ((dynamic)animations[getCurrentAnimation()]).frameUVs;
		if (cells != null && index < cells.Length)
		{
			Rect cell = cells[index];
			lowerLeftPixel = new Vector2(cell.x, cell.y);
			pixelDimensions = new Vector2(cell.width, cell.height);
		}
	}
}

/// <summary>A sprite whose frames are packed into one atlas.</summary>
public class PackedSprite : SpriteBase
{
}

/// <summary>Keeps a copy of a sprite's base state, to tell when it changes.</summary>
public class SpriteBaseMirror
{
	public float width;
	public float height;
	public Vector3 offset;
	public Color color;

	public virtual void Mirror(SpriteBase s)
	{
		width = s.width;
		height = s.height;
		offset = s.offset;
		color = s.color;
	}

	public virtual bool DidChange(SpriteBase s)
		=> s.width != width || s.height != height || s.offset != offset || s.color != color;
}
