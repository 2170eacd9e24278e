// Stand-in for the Unity engine's object model: Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform. Live GameObjects sit in the host's registry (Host.live); a prefab
// is a GameObject outside it, which Instantiate copies into it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum Space
	{
		World,
		Self
	}

	public enum SendMessageOptions
	{
		RequireReceiver,
		DontRequireReceiver
	}

	public class Object
	{
		string objectName;

		internal bool destroyed;

		public virtual string name { get => objectName; set => objectName = value; }

		/// <summary>False when null or destroyed, as in Unity.</summary>
		public static implicit operator bool(Object o) => !IsNull(o);

		static bool IsNull(Object o) => ReferenceEquals(o, null) || o.destroyed;

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = IsNull(a);
			bool bNull = IsNull(b);
			if (aNull || bNull)
			{
				return aNull && bNull;
			}
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);

		public override bool Equals(object o) => o is Object other ? this == other : o == null && IsNull(this);

		public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

		public override string ToString() => name;

		internal Object ShallowCopy() => (Object)MemberwiseClone();

		/// <summary>Copies a GameObject, or the GameObject of a component, into the live scene.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = source.Clone(position, rotation);
			return original is GameObject ? copy : copy.GetComponent(original.GetType());
		}

		public static Object Instantiate(Object original)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			return Instantiate(original, source.transform.position, source.transform.rotation);
		}

		/// <summary>Takes effect at the end of the frame, or t seconds later.</summary>
		public static void Destroy(Object obj, float t)
		{
			if (!IsNull(obj))
			{
				Host.ScheduleDestroy(obj, t);
			}
		}

		public static void Destroy(Object obj) => Destroy(obj, 0f);

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null)
			{
				go.keepOnLoad = true;
			}
		}

		public static T FindObjectOfType<T>() where T : Object
			=> Host.live.SelectMany(g => g.components).OfType<T>().FirstOrDefault(c => c);
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		internal bool keepOnLoad;

		internal bool isLive;

		public string tag = "Untagged";

		public bool active = true;

		public GameObject() : this("New Game Object") { }

		/// <summary>A new GameObject joins the live scene at once, with a Transform.</summary>
		public GameObject(string name) : this(name, true) { }

		/// <summary>A GameObject, live or outside the live scene: a prefab, or a copy under construction.</summary>
		internal GameObject(string name, bool live)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			if (live)
			{
				Host.Register(this);
			}
		}

		public Transform transform => GetComponent<Transform>();
		public Renderer renderer => GetComponent<Renderer>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Collider collider => GetComponent<Collider>();
		public Animation animation => GetComponent<Animation>();
		public Camera camera => GetComponent<Camera>();
		public GameObject gameObject => this;

		public bool activeSelf => active;

		/// <summary>The old call for the object and its children; objects here have no children.</summary>
		public void SetActiveRecursively(bool state) => active = state;

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			if (isLive)
			{
				Host.Awaken(component);
			}
			return component;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component GetComponent(Type type) => components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));

		public Component GetComponent(string type) => components.FirstOrDefault(c => !c.destroyed && c.GetType().Name == type);

		public Component[] GetComponents(Type type) => components.Where(c => !c.destroyed && type.IsInstanceOfType(c)).ToArray();

		public bool CompareTag(string value) => tag == value;

		public void SendMessage(string methodName) => SendMessage(methodName, null, SendMessageOptions.RequireReceiver, false);

		public void SendMessage(string methodName, object value) => SendMessage(methodName, value, SendMessageOptions.RequireReceiver, true);

		public void SendMessage(string methodName, object value, SendMessageOptions options) => SendMessage(methodName, value, options, true);

		public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options, false);

		/// <summary>
		/// Unlike Unity, which also calls the method on every child object, this reaches only this
		/// object's own scripts, and so does the overload below.
		/// </summary>
		public void BroadcastMessage(string methodName) => SendMessage(methodName);

		public void BroadcastMessage(string methodName, object value) => SendMessage(methodName, value);

		/// <summary>
		/// Calls the method of that name on every script of the object, whatever its visibility, with
		/// no argument or the one given. A method that returns IEnumerator runs as a coroutine.
		/// </summary>
		void SendMessage(string methodName, object value, SendMessageOptions options, bool hasValue)
		{
			bool received = false;
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
			{
				MethodInfo method = Host.FindMethod(script.GetType(), methodName, hasValue ? 1 : 0);
				if (method == null && hasValue)
				{
					method = Host.FindMethod(script.GetType(), methodName, 0);
				}
				if (method == null)
				{
					continue;
				}
				received = true;
				object[] arguments = method.GetParameters().Length == 1 ? new[] { value } : null;
				if (arguments != null && !Host.Fits(method.GetParameters()[0].ParameterType, ref arguments[0]))
				{
					Debug.LogError($"Failed to call function {methodName} of class {script.GetType().Name}: "
						+ $"it takes {method.GetParameters()[0].ParameterType.Name}, not {value?.GetType().Name ?? "null"}");
					continue;
				}
				Host.Call(script, method, arguments);
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
			{
				Host.Print($"SendMessage {methodName} has no receiver!");
			}
		}

		/// <summary>A copy of the object and its children; references among them point to the copies.</summary>
		internal GameObject Clone(Vector3 position, Quaternion rotation)
		{
			var map = new Dictionary<Object, Object>();
			GameObject copy = Copy(map);
			foreach (GameObject made in map.Values.OfType<GameObject>())
			{
				foreach (Component twin in made.components)
				{
					Host.Remap(twin, map);
				}
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Register(copy);
			return copy;
		}

		GameObject Copy(Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(name + (map.Count == 0 ? "(Clone)" : ""), false) { tag = tag, active = active };
			copy.components.Clear();
			map[this] = copy;
			foreach (Component component in components)
			{
				Component twin = (Component)component.ShallowCopy();
				twin.gameObject = copy;
				twin.ResetState();
				copy.components.Add(twin);
				map[component] = twin;
			}
			foreach (Transform child in transform.children)
			{
				child.gameObject.Copy(map).transform.parent = copy.transform;
			}
			return copy;
		}

		static void Register(GameObject g)
		{
			Host.Register(g);
			foreach (Transform child in g.transform.children)
			{
				Register(child.gameObject);
			}
		}

		public static GameObject Find(string name) => Host.live.FirstOrDefault(g => g && g.active && g.name == name);

		/// <summary>
		/// A tag that is not defined just gives null here, whereas Unity throws for an undefined
		/// tag.
		/// </summary>
		public static GameObject FindWithTag(string tag) => Host.live.FirstOrDefault(g => g && g.active && g.tag == tag);

		public static GameObject FindGameObjectWithTag(string tag) => FindWithTag(tag);

		/// <summary>
		/// An undefined tag yields an empty array here, while Unity throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) => Host.live.Where(g => g && g.active && g.tag == tag).ToArray();
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.renderer;
		public AudioSource audio => gameObject.audio;
		public Collider collider => gameObject.collider;
		public Animation animation => gameObject.animation;
		public Camera camera => gameObject.camera;

		public string tag { get => gameObject.tag; set => gameObject.tag = value; }

		public override string name { get => gameObject?.name ?? base.name; set { if (gameObject != null) gameObject.name = value; else base.name = value; } }

		/// <summary>The old Unity shortcut to the GameObject's active flag.</summary>
		public bool active { get => gameObject.active; set => gameObject.active = value; }

		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Component GetComponent(string type) => gameObject.GetComponent(type);

		public void SendMessage(string methodName) => gameObject.SendMessage(methodName);
		public void SendMessage(string methodName, object value) => gameObject.SendMessage(methodName, value);
		public void SendMessage(string methodName, object value, SendMessageOptions options) => gameObject.SendMessage(methodName, value, options);
		public void BroadcastMessage(string methodName) => gameObject.BroadcastMessage(methodName);
		public void BroadcastMessage(string methodName, object value) => gameObject.BroadcastMessage(methodName, value);

		/// <summary>What a copy must not share with its original (started flags, material instances).</summary>
		internal virtual void ResetState() { }
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field in this stub, so setting it calls no OnEnable or OnDisable, unlike Unity's
		/// enabled property.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;
		internal List<Host.Routine> routines = new List<Host.Routine>();

		internal override void ResetState()
		{
			awoken = false;
			started = false;
			routines = new List<Host.Routine>();
		}

		public Coroutine StartCoroutine(IEnumerator routine) => Host.StartRoutine(this, routine, null);

		public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);

		public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);

		public Coroutine StartCoroutine(string methodName, object value)
		{
			MethodInfo method = Host.FindMethod(GetType(), methodName, value == null ? 0 : 1) ?? Host.FindMethod(GetType(), methodName, 0);
			object[] arguments = method.GetParameters().Length == 1 ? new[] { value } : null;
			return Host.StartRoutine(this, (IEnumerator)method.Invoke(this, arguments), methodName);
		}

		public void StopCoroutine(string methodName) => routines.RemoveAll(r => r.name == methodName);

		public void StopAllCoroutines() => routines.Clear();

		/// <summary>Calls the method after time seconds, or every repeatRate seconds after that.</summary>
		public void Invoke(string methodName, float time) => Host.AddInvoke(this, methodName, time, -1f);

		public void InvokeRepeating(string methodName, float time, float repeatRate) => Host.AddInvoke(this, methodName, time, repeatRate);

		public void CancelInvoke() => Host.CancelInvoke(this, null);

		public void CancelInvoke(string methodName) => Host.CancelInvoke(this, methodName);

		public bool IsInvoking(string methodName) => Host.IsInvoking(this, methodName);
	}

	public class Coroutine
	{
		internal Coroutine() { }
	}

	public class YieldInstruction
	{
	}

	/// <summary>Waits in scaled game time, as in Unity.</summary>
	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public class Transform : Component
	{
		Vector3 place;
		Vector3 angles;
		Transform parentTransform;

		internal List<Transform> children = new List<Transform>();

		/// <summary>
		/// The object that this one is a part of: a copy of the parent copies its children, and a
		/// destroyed parent takes its children with it. Positions stay in world space.
		/// </summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		/// <summary>The child of that name, or null.</summary>
		public Transform Find(string childName) => children.FirstOrDefault(c => c.name == childName);

		internal override void ResetState()
		{
			parentTransform = null;
			children = new List<Transform>();
		}

		public Vector3 localScale = Vector3.one;

		public Vector3 position { get => place; set => place = value; }
		/// <summary>
		/// Shares one field with position and ignores the parent, unlike Unity, where localPosition
		/// is relative to the parent.
		/// </summary>
		public Vector3 localPosition { get => place; set => place = value; }
		public Vector3 eulerAngles { get => angles; set => angles = value; }
		public Vector3 localEulerAngles { get => angles; set => angles = value; }
		public Quaternion rotation { get => Quaternion.Euler(angles.x, angles.y, angles.z); set => angles = value.euler; }

		public void Rotate(float x, float y, float z) => angles += new Vector3(x, y, z);
		public void Rotate(Vector3 eulers) => angles += eulers;
		/// <summary>
		/// relativeTo is ignored and the angles add componentwise, whereas Unity composes the
		/// rotation about local or world axes as chosen.
		/// </summary>
		public void Rotate(Vector3 eulers, Space relativeTo) => angles += eulers;
		public void Translate(Vector3 translation) => place += translation;
		public void Translate(float x, float y, float z) => place += new Vector3(x, y, z);

		/// <summary>A point in this object's space, scaled and moved into the world (rotation aside).</summary>
		public Vector3 TransformPoint(Vector3 point) => place + Vector3.Scale(point, localScale);
		public Vector3 TransformPoint(float x, float y, float z) => TransformPoint(new Vector3(x, y, z));
	}
}
