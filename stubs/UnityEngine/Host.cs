// Stand-in for the Unity engine's player loop: the registry of live objects, the frame (Awake,
// Start, triggers, Invoke, Update, coroutines, LateUpdate, the OnGUI passes, Destroy, level
// loading), messages by name, and the input that a host feeds in. A host program (the Player, or
// a test) drives it: it builds the objects of a level, feeds input and calls Frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal sealed class Routine
		{
			internal MonoBehaviour owner;
			internal string name;
			internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
			internal double resumeAt;
			internal int madeInFrame;
			internal Routine waitFor;
			internal bool done;
			internal Coroutine handle;
		}

		sealed class Invocation
		{
			internal MonoBehaviour owner;
			internal string method;
			internal double at;
			internal float repeat;
		}

		const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly List<(Object target, double at)> doomed = new List<(Object, double)>();
		static readonly List<Event> queued = new List<Event>();
		static readonly Dictionary<MonoBehaviour, int> depths = new Dictionary<MonoBehaviour, int>();
		static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static double clock;
		static readonly HashSet<string> printed = new HashSet<string>();

		/// <summary>Seconds a frame: 50 frames a second.</summary>
		public static float step = 0.02f;

		public static readonly List<GameObject> live = new List<GameObject>();

		/// <summary>Every engine event line so far (a level loaded, a sound, a log line, an error).</summary>
		public static readonly List<string> log = new List<string>();

		/// <summary>Where engine event lines go as they happen.</summary>
		public static Action<string> output = Console.WriteLine;

		/// <summary>The host's level table: builds the objects of a level by index or name.</summary>
		public static Action<object> levelLoader;

		/// <summary>The web page that hosts the game: answers the functions it is called with.</summary>
		public static Action<string> pageCaller;

		/// <summary>The game's input settings: each virtual button name to its key or mouse button.</summary>
		public static readonly Dictionary<string, KeyCode> buttons = new Dictionary<string, KeyCode>();

		internal static object pendingLevel;

		/// <summary>
		/// Logs an engine event line and prints it; an error that repeats one already printed on
		/// this level (a message with no receiver, an exception) is logged but printed once, as a
		/// collapsed console shows it.
		/// </summary>
		public static void Print(string line)
		{
			log.Add(line);
			bool error = line.EndsWith("has no receiver!") || line.Contains("Exception:");
			if (!error || printed.Add(line))
			{
				output?.Invoke(line);
			}
		}

		/// <summary>Forgets every object, timer, input and log line: a fresh engine.</summary>
		public static void Reset()
		{
			foreach (GameObject g in live)
			{
				g.destroyed = true;
			}
			live.Clear();
			invocations.Clear();
			doomed.Clear();
			queued.Clear();
			depths.Clear();
			touching.Clear();
			log.Clear();
			printed.Clear();
			buttons.Clear();
			pendingLevel = null;
			clock = 0;
			Time.time = 0f;
			Time.realtimeSinceStartup = 0f;
			Time.frameCount = 0;
			Time.timeScale = 1f;
			Input.held.Clear();
			Input.down.Clear();
			Input.up.Clear();
			Input.buttonsHeld.Clear();
			Input.buttonsDown.Clear();
			Input.buttonsUp.Clear();
			Input.mousePosition = Vector3.zero;
			GUI.hot = null;
			GUI.drawn.Clear();
			GUI.skin = new GUISkin();
			Screen.showCursor = true;
			PlayerPrefs.Reload();
		}

		/// <summary>A GameObject outside the live scene, for a prefab or a level under construction.</summary>
		public static GameObject Make(string name, string tag) => new GameObject(name, false) { tag = tag };

		internal static void Register(GameObject g)
		{
			if (g.isLive)
			{
				return;
			}
			g.isLive = true;
			live.Add(g);
			foreach (Component c in g.components.ToList())
			{
				Awaken(c);
			}
		}

		/// <summary>Puts the objects of a level into the live scene together, then wakes them.</summary>
		public static void AddScene(IEnumerable<GameObject> objects)
		{
			List<GameObject> all = objects.ToList();
			foreach (GameObject g in all)
			{
				g.isLive = true;
				live.Add(g);
			}
			foreach (Component c in all.SelectMany(g => g.components).ToList())
			{
				Awaken(c);
			}
		}

		internal static void Awaken(Component c)
		{
			if (c is MonoBehaviour script && !script.awoken && script.gameObject.active)
			{
				script.awoken = true;
				CallByName(script, "Awake");
			}
		}

		internal static MethodInfo FindMethod(Type type, string name, int parameters)
		{
			if (!methods.TryGetValue((type, name, parameters), out MethodInfo found))
			{
				for (Type t = type; t != null && found == null; t = t.BaseType)
				{
					found = t.GetMethods(AnyInstance).FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameters);
				}
				methods[(type, name, parameters)] = found;
			}
			return found;
		}

		/// <summary>Whether the value can be handed to the parameter, widening a number as reflection does.</summary>
		internal static bool Fits(Type parameter, ref object value)
		{
			if (value == null)
			{
				return !parameter.IsValueType;
			}
			if (parameter.IsInstanceOfType(value))
			{
				return true;
			}
			bool widens = (value is int || value is short || value is byte) && (parameter == typeof(float) || parameter == typeof(double) || parameter == typeof(long))
				|| value is float && parameter == typeof(double);
			if (widens)
			{
				value = Convert.ChangeType(value, parameter);
			}
			return widens;
		}

		/// <summary>Calls a script's method; an exception is logged and play goes on, as in Unity.</summary>
		internal static object Call(MonoBehaviour script, MethodInfo method, object[] arguments)
		{
			try
			{
				object result = method.Invoke(script, arguments);
				if (result is IEnumerator routine && method.ReturnType == typeof(IEnumerator))
				{
					StartRoutine(script, routine, method.Name);
				}
				return result;
			}
			catch (TargetInvocationException e)
			{
				Exception inner = e.InnerException ?? e;
				string at = inner.StackTrace?.Split('\n').FirstOrDefault()?.Trim();
				Print($"{inner.GetType().Name}: {inner.Message} ({script.GetType().Name}.{method.Name}) {at}");
				return null;
			}
		}

		static void CallByName(MonoBehaviour script, string name, params object[] arguments)
		{
			MethodInfo method = FindMethod(script.GetType(), name, arguments.Length);
			if (method != null)
			{
				Call(script, method, arguments.Length == 0 ? null : arguments);
			}
		}

		static bool Runs(MonoBehaviour script) => script && script.enabled && script.gameObject && script.gameObject.active && script.gameObject.isLive;

		static List<MonoBehaviour> Scripts() => live.Where(g => g && g.active).SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();

		internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator body, string name)
		{
			var routine = new Routine { owner = owner, name = name, madeInFrame = Time.frameCount, handle = new Coroutine() };
			routine.stack.Push(body);
			owner.routines.Add(routine);
			Advance(routine);
			return routine.handle;
		}

		/// <summary>Runs the routine up to its next yield.</summary>
		static void Advance(Routine routine)
		{
			while (routine.stack.Count > 0)
			{
				IEnumerator top = routine.stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Print($"{e.GetType().Name}: {e.Message} (coroutine of {routine.owner.GetType().Name})");
					more = false;
					routine.stack.Clear();
				}
				if (!more)
				{
					if (routine.stack.Count > 0)
					{
						routine.stack.Pop();
					}
					continue;
				}
				object yielded = top.Current;
				if (yielded is WaitForSeconds wait)
				{
					routine.resumeAt = clock + wait.seconds;
				}
				else if (yielded is IEnumerator inner)
				{
					routine.stack.Push(inner);
					continue;
				}
				else if (yielded is Coroutine handle)
				{
					routine.waitFor = routine.owner.routines.Concat(live.SelectMany(g => g.components).OfType<MonoBehaviour>().SelectMany(s => s.routines))
						.FirstOrDefault(r => r.handle == handle);
					routine.resumeAt = clock;
				}
				else
				{
					routine.resumeAt = clock;
				}
				routine.madeInFrame = Time.frameCount;
				return;
			}
			routine.done = true;
			routine.owner.routines.Remove(routine);
		}

		static void RunRoutines()
		{
			foreach (MonoBehaviour script in Scripts())
			{
				foreach (Routine routine in script.routines.ToList())
				{
					bool waiting = routine.waitFor != null && !routine.waitFor.done;
					if (!routine.done && routine.madeInFrame < Time.frameCount && clock + 1E-06 >= routine.resumeAt && !waiting && script.gameObject.active)
					{
						routine.waitFor = null;
						Advance(routine);
					}
				}
			}
		}

		internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
			=> invocations.Add(new Invocation { owner = owner, method = method, at = clock + time, repeat = repeat });

		internal static void CancelInvoke(MonoBehaviour owner, string method)
			=> invocations.RemoveAll(i => i.owner == owner && (method == null || i.method == method));

		internal static bool IsInvoking(MonoBehaviour owner, string method)
			=> invocations.Any(i => i.owner == owner && i.method == method);

		static void RunInvokes()
		{
			foreach (Invocation call in invocations.ToList())
			{
				if (!call.owner)
				{
					invocations.Remove(call);
					continue;
				}
				if (clock + 1E-06 < call.at || !invocations.Contains(call))
				{
					continue;
				}
				if (call.repeat < 0f)
				{
					invocations.Remove(call);
				}
				else
				{
					call.at += Math.Max(call.repeat, step);
				}
				CallByName(call.owner, call.method);
			}
		}

		internal static void ScheduleDestroy(Object target, float t) => doomed.Add((target, clock + t));

		static void DestroyNow(Object target)
		{
			// An object destroyed twice in one frame goes once, as in Unity.
			if (target is null || target.destroyed)
			{
				return;
			}
			if (target is GameObject g)
			{
				foreach (Transform child in g.transform.children.ToList())
				{
					DestroyNow(child.gameObject);
				}
				g.destroyed = true;
				foreach (Component c in g.components)
				{
					c.destroyed = true;
				}
				live.Remove(g);
				invocations.RemoveAll(i => i.owner.gameObject == g);
			}
			else if (target is Component c)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				invocations.RemoveAll(i => i.owner == c);
			}
			else
			{
				target.destroyed = true;
			}
		}

		/// <summary>
		/// Sends OnTriggerEnter to a box's scripts when another box begins to overlap it; only boxes
		/// whose scripts have OnTriggerEnter are watched.
		/// </summary>
		static void RunTriggers()
		{
			List<(Collider box, (Vector3 min, Vector3 max) bounds)> boxes = live.Where(g => g && g.active).SelectMany(g => g.components)
				.OfType<Collider>().Where(c => c.enabled).Select(c => (c, c.Box())).ToList();
			var now = new HashSet<(Collider, Collider)>();
			foreach (var (self, a) in boxes.Where(b => b.box.gameObject.components.OfType<MonoBehaviour>().Any(m => FindMethod(m.GetType(), "OnTriggerEnter", 1) != null)).ToList())
			{
				foreach (var (other, b) in boxes)
				{
					if (other != self && a.min.x <= b.max.x && b.min.x <= a.max.x && a.min.y <= b.max.y && b.min.y <= a.max.y && a.min.z <= b.max.z && b.min.z <= a.max.z)
					{
						now.Add((self, other));
					}
				}
			}
			foreach (var (self, other) in now.Where(p => !touching.Contains(p)).ToList())
			{
				if (self && other)
				{
					foreach (MonoBehaviour script in self.gameObject.components.OfType<MonoBehaviour>().Where(Runs).ToList())
					{
						CallByName(script, "OnTriggerEnter", other);
					}
				}
			}
			touching = now;
		}

		internal static bool Meets(Ray ray, (Vector3 min, Vector3 max) box, out float along)
		{
			double near = 0, far = double.MaxValue;
			float[] o = { ray.origin.x, ray.origin.y, ray.origin.z };
			float[] d = { ray.direction.x, ray.direction.y, ray.direction.z };
			float[] lo = { box.min.x, box.min.y, box.min.z };
			float[] hi = { box.max.x, box.max.y, box.max.z };
			along = 0f;
			for (int axis = 0; axis < 3; axis++)
			{
				if (Math.Abs(d[axis]) < 1E-09)
				{
					if (o[axis] < lo[axis] || o[axis] > hi[axis])
					{
						return false;
					}
					continue;
				}
				double t1 = (lo[axis] - o[axis]) / d[axis];
				double t2 = (hi[axis] - o[axis]) / d[axis];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			along = (float)near;
			return near <= far;
		}

		/// <summary>Replaces every reference to the original object or its parts with the copy's.</summary>
		internal static void Remap(Component twin, Dictionary<Object, Object> map)
		{
			for (Type t = twin.GetType(); t != null && t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo field in t.GetFields(AnyInstance))
				{
					if (typeof(Object).IsAssignableFrom(field.FieldType) && field.GetValue(twin) is Object value && map.TryGetValue(value, out Object mapped))
					{
						field.SetValue(twin, mapped);
					}
				}
			}
		}

		/// <summary>The mouse, in GUI points (origin at the top left of the 1024x768 screen).</summary>
		public static void MoveMouse(float x, float y)
		{
			Input.mousePosition = new Vector3(x, Screen.height - y, 0f);
			if (Input.held.Contains(KeyCode.Mouse0) || Input.held.Contains(KeyCode.Mouse1))
			{
				queued.Add(new Event { type = EventType.MouseDrag, button = Input.held.Contains(KeyCode.Mouse0) ? 0 : 1 });
			}
		}

		/// <summary>A key or mouse button goes down for the next frame.</summary>
		public static void Press(KeyCode key)
		{
			Input.held.Add(key);
			Input.down.Add(key);
			bool mouse = key >= KeyCode.Mouse0;
			queued.Add(new Event { type = mouse ? EventType.MouseDown : EventType.KeyDown, button = mouse ? key - KeyCode.Mouse0 : 0, keyCode = key });
		}

		public static void Release(KeyCode key)
		{
			Input.held.Remove(key);
			Input.up.Add(key);
			bool mouse = key >= KeyCode.Mouse0;
			queued.Add(new Event { type = mouse ? EventType.MouseUp : EventType.KeyUp, button = mouse ? key - KeyCode.Mouse0 : 0, keyCode = key });
		}

		/// <summary>A virtual button goes down for the next frame, whatever key it is set to.</summary>
		public static void PressButton(string name)
		{
			Input.buttonsHeld.Add(name);
			Input.buttonsDown.Add(name);
		}

		public static void ReleaseButton(string name)
		{
			Input.buttonsHeld.Remove(name);
			Input.buttonsUp.Add(name);
		}

		/// <summary>One OnGUI pass over every script, those at the lowest depth taking events first.</summary>
		static void GuiPass(Event e, List<MonoBehaviour> scripts)
		{
			e.mousePosition = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
			UnityEngine.Event.current = e;
			IEnumerable<MonoBehaviour> order = e.type == EventType.Repaint
				? scripts.OrderByDescending(s => depths.GetValueOrDefault(s))
				: scripts.OrderBy(s => depths.GetValueOrDefault(s));
			foreach (MonoBehaviour script in order.ToList())
			{
				if (!Runs(script))
				{
					continue;
				}
				GUI.owner = script;
				GUI.controlCount = 0;
				GUI.color = Color.white;
				GUI.depth = depths.GetValueOrDefault(script);
				CallByName(script, "OnGUI");
				depths[script] = GUI.depth;
			}
			GUI.owner = null;
		}

		/// <summary>One frame of the player loop.</summary>
		public static void Frame()
		{
			Time.frameCount++;
			clock += step * Time.timeScale;
			Time.time = (float)clock;
			Time.realtimeSinceStartup += step;

			foreach (MonoBehaviour script in Scripts().Where(s => !s.started && Runs(s)))
			{
				script.started = true;
				CallByName(script, "Start");
			}
			RunTriggers();
			RunInvokes();
			foreach (MonoBehaviour script in Scripts().Where(s => s.started && Runs(s)))
			{
				CallByName(script, "Update");
			}
			RunRoutines();
			foreach (MonoBehaviour script in Scripts().Where(s => s.started && Runs(s)))
			{
				CallByName(script, "LateUpdate");
			}

			List<MonoBehaviour> painters = Scripts().Where(s => FindMethod(s.GetType(), "OnGUI", 0) != null).ToList();
			foreach (Event e in queued.ToList())
			{
				GuiPass(e, painters);
			}
			queued.Clear();
			GuiPass(new Event { type = EventType.Layout }, painters);
			GUI.drawn.Clear();
			GuiPass(new Event { type = EventType.Repaint }, painters);

			foreach (var (target, at) in doomed.ToList())
			{
				if (clock + 1E-06 >= at)
				{
					doomed.Remove((target, at));
					DestroyNow(target);
				}
			}
			Input.down.Clear();
			Input.up.Clear();
			Input.buttonsDown.Clear();
			Input.buttonsUp.Clear();

			if (pendingLevel != null)
			{
				object level = pendingLevel;
				pendingLevel = null;
				foreach (GameObject g in live.Where(g => !g.keepOnLoad).ToList())
				{
					DestroyNow(g);
				}
				doomed.RemoveAll(d => !d.target);
				GUI.hot = null;
				if (level is int index)
				{
					Application.loadedLevel = index;
				}
				Application.loadedLevelName = level.ToString();
				printed.Clear();
				Print($"LoadLevel {level}");
				levelLoader?.Invoke(level);
			}
		}

		/// <summary>Runs frames for the given seconds of host time.</summary>
		public static void Run(float seconds)
		{
			int frames = (int)Math.Round(seconds / step);
			for (int i = 0; i < frames; i++)
			{
				Frame();
			}
		}
	}
}
