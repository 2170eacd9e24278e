using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Player
{
	/// <summary>
	/// Builds the objects of a screen as the game's Unity assets would hold them, in the plainest
	/// form: each scene object with its tag and scripts, and a blank placeholder, named after the
	/// field, for each public field of an engine type that the screen leaves empty. A field that
	/// the prefab table knows gets its prefab instead.
	/// </summary>
	public sealed class Scene
	{
		readonly List<GameObject> objects = new List<GameObject>();
		readonly Dictionary<string, GameObject> placeholders = new Dictionary<string, GameObject>();
		readonly Dictionary<(Type, string), Object> assets = new Dictionary<(Type, string), Object>();

		/// <summary>A scene object with a renderer, an audio source, a box collider and its scripts.</summary>
		public GameObject Add(string name, string tag, params Type[] scripts)
		{
			GameObject g = Host.Make(name, tag);
			g.AddComponent<Renderer>();
			g.AddComponent<AudioSource>();
			g.AddComponent<BoxCollider>();
			foreach (Type script in scripts)
			{
				g.AddComponent(script);
			}
			objects.Add(g);
			placeholders.TryAdd(name, g);
			return g;
		}

		/// <summary>The camera, tagged MainCamera, looking at the world's origin.</summary>
		public GameObject Camera(float orthographicSize)
		{
			GameObject g = Add("Main Camera", "MainCamera");
			g.AddComponent<Camera>().orthographicSize = orthographicSize;
			g.transform.position = new Vector3(0f, 0f, -10f);
			return g;
		}

		/// <summary>The scene object of that name, or a new live placeholder: one per name.</summary>
		public GameObject Placeholder(string name)
		{
			if (!placeholders.TryGetValue(name, out GameObject g))
			{
				g = placeholders[name] = Add(name, "Untagged");
			}
			return g;
		}

		/// <summary>A blank asset of an engine type, one per type and name.</summary>
		public Object Asset(Type type, string name)
		{
			if (!assets.TryGetValue((type, name), out Object asset))
			{
				asset = type == typeof(Texture2D) || type == typeof(Texture) ? new Texture2D(name)
					: type == typeof(AudioClip) ? new AudioClip(name)
					: type == typeof(Font) ? new Font(name)
					: type == typeof(Material) ? new Material(name)
					: type == typeof(MovieTexture) ? new MovieTexture { name = name }
					: type == typeof(GUISkin) ? new GUISkin { name = name }
					: null;
				assets[(type, name)] = asset;
			}
			return asset;
		}

		/// <summary>
		/// Fills what the assets would hold on every script of the scene (placeholders' own
		/// included): a GameObject field gets the prefab of its name, or the scene object or
		/// placeholder of that name.
		/// </summary>
		public void Fill()
		{
			for (int i = 0; i < objects.Count; i++)
			{
				foreach (MonoBehaviour script in objects[i].GetComponents(typeof(MonoBehaviour)).Cast<MonoBehaviour>())
				{
					FillFields(script, name => Prefabs.Get(name) ?? Placeholder(name));
				}
			}
		}

		/// <summary>
		/// Fills each public field of an engine type that is still empty on a script: a GameObject
		/// or Transform field from objectFor(its name), a sprite field with the object's own
		/// sprite, any other engine type with a blank asset. Arrays and strings left null become
		/// empty, as Unity's loader leaves them.
		/// </summary>
		public void FillFields(MonoBehaviour script, Func<string, GameObject> objectFor)
		{
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (field.DeclaringType.Assembly == typeof(Object).Assembly || field.GetValue(script) != null || field.IsInitOnly)
				{
					continue;
				}
				Type type = field.FieldType;
				if (type == typeof(Sprite) || type == typeof(SpriteBase))
				{
					field.SetValue(script, script.GetComponent<Sprite>());
				}
				else if (type == typeof(GameObject))
				{
					field.SetValue(script, objectFor(field.Name));
				}
				else if (type == typeof(Transform))
				{
					field.SetValue(script, objectFor(field.Name).transform);
				}
				else if (typeof(Object).IsAssignableFrom(type))
				{
					field.SetValue(script, Asset(type, field.Name));
				}
				else if (type == typeof(string))
				{
					field.SetValue(script, "");
				}
				else if (type.IsArray)
				{
					field.SetValue(script, Array.CreateInstance(type.GetElementType(), 0));
				}
			}
		}

		/// <summary>Fills the fields, puts every object into the live scene and wakes them.</summary>
		public void Open()
		{
			Fill();
			Host.AddScene(objects);
		}
	}
}
