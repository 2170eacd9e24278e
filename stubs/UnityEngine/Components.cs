// Stand-in for the Unity engine's built-in components and assets: Renderer, Material, Collider,
// BoxCollider, AudioSource, Camera, Animation, TextMesh and the asset types (Texture, Texture2D,
// AudioClip, Font). Nothing is drawn or heard: each keeps the state that the game sets and reads,
// and a sound prints a line.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object
	{
		public int width = 64;
		public int height = 64;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}

		/// <summary>A blank placeholder named after what it stands for.</summary>
		public Texture2D(string name) : this(64, 64) => this.name = name;
	}

	/// <summary>A film on a texture: the menu keeps one and never plays it.</summary>
	public class MovieTexture : Texture
	{
	}

	public class AudioClip : Object
	{
		public float length = 1f;

		public AudioClip(string name) => this.name = name;
	}

	public class Font : Object
	{
		public Font(string name) => this.name = name;
	}

	public class Shader : Object
	{
	}

	public class Material : Object
	{
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();

		public Color color = Color.white;

		public Texture mainTexture;

		public Material(string name) => this.name = name;

		public Material(Material source)
		{
			name = source.name;
			color = source.color;
			mainTexture = source.mainTexture;
			floats = new Dictionary<string, float>(source.floats);
		}

		public void SetFloat(string propertyName, float value) => floats[propertyName] = value;

		public float GetFloat(string propertyName) => floats.TryGetValue(propertyName, out float value) ? value : 0f;
	}

	public class Renderer : Component
	{
		public bool enabled = true;

		/// <summary>Each object has its own instance, as renderer.material gives in Unity.</summary>
		public Material material = new Material("Default-Material");

		public Material sharedMaterial { get => material; set => material = value; }

		internal override void ResetState() => material = new Material(material);
	}

	public class Collider : Component
	{
		public bool enabled = true;

		public bool isTrigger = true;

		/// <summary>The world box, from the object's position and scale.</summary>
		internal virtual (Vector3 min, Vector3 max) Box()
		{
			Vector3 p = transform.position;
			Vector3 half = transform.localScale * 0.5f;
			return (p - half, p + half);
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;

		public Vector3 size = Vector3.one;

		internal override (Vector3 min, Vector3 max) Box()
		{
			Vector3 scale = transform.localScale;
			Vector3 middle = transform.position + Vector3.Scale(center, scale);
			Vector3 half = Vector3.Scale(size, scale) * 0.5f;
			half = new Vector3(System.Math.Abs(half.x), System.Math.Abs(half.y), System.Math.Abs(half.z));
			return (middle - half, middle + half);
		}
	}

	public class AudioSource : Behaviour
	{
		float startedAt = -1f;

		public AudioClip clip;

		public float volume = 1f;

		public bool loop;

		public float pitch = 1f;

		public bool isPlaying => clip != null && startedAt >= 0f && (loop || Time.time - startedAt < clip.length);

		public void Play()
		{
			startedAt = Time.time;
			Host.Print($"Play {(clip != null ? clip.name : "(no clip)")} on {name}{(loop ? " (loop)" : "")}{Level(volume)}");
		}

		/// <summary>A sound below full volume says how loud it plays.</summary>
		static string Level(float loudness) => loudness < 1f ? $" at volume {loudness.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)}" : "";

		public void PlayOneShot(AudioClip sound) => PlayOneShot(sound, 1f);

		public void PlayOneShot(AudioClip sound, float volumeScale)
			=> Host.Print($"PlayOneShot {(sound != null ? sound.name : "(no clip)")} on {name}{Level(volume * volumeScale)}");

		public void Stop()
		{
			startedAt = -1f;
			Host.Print($"Stop {name}{(clip != null ? $" ({clip.name})" : "")}");
		}
	}

	/// <summary>
	/// An orthographic camera: the world point at its position shows at the middle of the
	/// 1024x768 screen, and orthographicSize world units reach from there to the top.
	/// </summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;

		public float nearClipPlane = 0.3f;

		public Rect rect = new Rect(0f, 0f, 1f, 1f);

		float PixelsPerUnit => Screen.height / (2f * orthographicSize);

		/// <summary>The object tagged MainCamera.</summary>
		public static Camera main => GameObject.FindWithTag("MainCamera")?.camera;

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 eye = transform.position;
			return new Vector3(Screen.width / 2f + (position.x - eye.x) * PixelsPerUnit,
				Screen.height / 2f + (position.y - eye.y) * PixelsPerUnit, position.z - eye.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 eye = transform.position;
			return new Vector3(eye.x + (position.x - Screen.width / 2f) / PixelsPerUnit,
				eye.y + (position.y - Screen.height / 2f) / PixelsPerUnit, eye.z + position.z);
		}

		/// <summary>A ray straight into the screen from the world point under the screen point.</summary>
		public Ray ScreenPointToRay(Vector3 position) => new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0f)), Vector3.forward);
	}

	public class Animation : Behaviour
	{
		public string playing;

		public bool Play(string clipName)
		{
			playing = clipName;
			return true;
		}

		public bool Play() => true;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}
}
