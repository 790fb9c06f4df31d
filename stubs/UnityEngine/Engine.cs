// Stand-in for Unity's engine (UnityEngine): the player loop that Unity runs. It keeps the scene,
// sends the scripts their messages, runs coroutines, picks objects under the mouse and loads
// levels. The example registers the scenes, feeds input and runs the frames through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// The loaded scene's objects, in creation order.
		/// </summary>
		public static readonly List<GameObject> scene = new List<GameObject>();
		/// <summary>
		/// Sounds started and GUI controls drawn, for the example to show.
		/// </summary>
		public static readonly List<string> sounds = new List<string>();
		public static readonly List<string> gui = new List<string>();
		public static string sceneName;
		public static bool quit;

		public static Vector3 mousePosition = new Vector3(-1000, -1000, 0);
		public static bool mouseHeld;
		public static readonly List<Touch> touches = new List<Touch>();
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		internal static HashSet<KeyCode> lastKeys = new HashSet<KeyCode>();
		internal static Vector2? click;
		internal static object pendingLevel;
		internal static readonly List<Object> destroyed = new List<Object>();
		static readonly List<KeyValuePair<string, Action>> levels = new List<KeyValuePair<string, Action>>();
		static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
		static readonly List<Routine> routines = new List<Routine>();
		static bool building;
		static bool wasHeld;
		static double fixedTime;
		static int frame;
		static GameObject hover;
		static GameObject pressed;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public double at;
			public int frame;
		}

		/// <summary>
		/// Adds a scene to the build list; its index is the order of registration.
		/// </summary>
		public static void AddScene(string name, Action build)
		{
			levels.Add(new KeyValuePair<string, Action>(name, build));
		}

		/// <summary>
		/// Takes an object that a scene builds out of the scene, as a prefab to copy from.
		/// </summary>
		public static GameObject Prefab(GameObject prefab)
		{
			scene.Remove(prefab);
			return prefab;
		}

		/// <summary>
		/// Loads a level by build index or name: the scene's objects go, the new one is built and,
		/// once it all exists, its objects' Awake runs in creation order.
		/// </summary>
		public static void Load(object level)
		{
			pendingLevel = null;
			int index = level is int ? (int)level : levels.FindIndex(l => l.Key == (string)level);
			if (index < 0 || index >= levels.Count)
			{
				Debug.LogError("Level '" + level + "' couldn't be loaded");
				return;
			}
			scene.Clear();
			routines.Clear();
			hover = pressed = null;
			sceneName = levels[index].Key;
			Time.levelStart = Time.now;
			building = true;
			levels[index].Value();
			building = false;
			foreach (GameObject g in scene.ToArray())
			{
				AwakeAll(g);
			}
		}

		/// <summary>
		/// Runs one frame of deltaTime seconds: Start, FixedUpdate, mouse messages, Update,
		/// coroutines, OnGUI, then destroys and level loads.
		/// </summary>
		public static void Frame(float deltaTime)
		{
			frame++;
			Time.now += deltaTime * Time.timeScale;
			foreach (MonoBehaviour b in Behaviours(false))
			{
				if (b.gameObject.activeInHierarchy)
				{
					b.started = true;
					Send(b, "Start");
				}
			}
			for (fixedTime += deltaTime * Time.timeScale; fixedTime >= 0.02; fixedTime -= 0.02)
			{
				SendAll("FixedUpdate");
			}
			Mouse();
			SendAll("Update");
			foreach (Routine r in routines.ToArray())
			{
				if (!scene.Contains(r.owner.gameObject) || !r.owner.gameObject.activeInHierarchy)
				{
					routines.Remove(r);
				}
				else if (r.frame < frame && Time.now >= r.at)
				{
					Step(r);
				}
			}
			gui.Clear();
			click = wasHeld && !mouseHeld ? new Vector2(mousePosition.x, Screen.height - mousePosition.y) : (Vector2?)null;
			SendAll("OnGUI");
			foreach (Object o in destroyed)
			{
				if (o is GameObject)
				{
					Remove((GameObject)o);
				}
				else
				{
					((Component)o).gameObject.components.Remove((Component)o);
				}
			}
			destroyed.Clear();
			wasHeld = mouseHeld;
			lastKeys = new HashSet<KeyCode>(keys);
			if (pendingLevel != null)
			{
				Load(pendingLevel);
			}
		}

		static void Remove(GameObject g)
		{
			scene.Remove(g);
			g.transform.parent = null;
			foreach (Transform child in g.transform.children.ToArray())
			{
				Remove(child.gameObject);
			}
		}

		/// <summary>
		/// The behaviours of active scene objects that have started, or that wait to start.
		/// </summary>
		static List<MonoBehaviour> Behaviours(bool started)
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject g in scene)
			{
				if (g.activeInHierarchy)
				{
					foreach (Component c in g.components)
					{
						MonoBehaviour b = c as MonoBehaviour;
						if (b != null && b.awoken && b.started == started)
						{
							list.Add(b);
						}
					}
				}
			}
			return list;
		}

		static void SendAll(string message)
		{
			foreach (MonoBehaviour b in Behaviours(true))
			{
				if (b.gameObject.activeInHierarchy)
				{
					Send(b, message);
				}
			}
		}

		static void SendObject(GameObject g, string message)
		{
			if (scene.Contains(g) && g.activeInHierarchy)
			{
				foreach (Component c in g.components.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b != null && b.awoken)
					{
						Send(b, message);
					}
				}
			}
		}

		/// <summary>
		/// Runs Awake on the object's behaviours that have not had it, once the object is in an
		/// active scene and no scene is being built.
		/// </summary>
		internal static void AwakeAll(GameObject g)
		{
			if (building || !scene.Contains(g) || !g.activeInHierarchy)
			{
				return;
			}
			foreach (Component c in g.components.ToArray())
			{
				MonoBehaviour b = c as MonoBehaviour;
				if (b != null && !b.awoken)
				{
					b.awoken = true;
					Send(b, "Awake");
				}
			}
		}

		/// <summary>
		/// Calls the message by name whatever its access; one that returns IEnumerator runs as a
		/// coroutine. An exception is logged and the frame goes on, as in Unity.
		/// </summary>
		static void Send(MonoBehaviour b, string message)
		{
			Type type = b.GetType();
			string key = type.FullName + "." + message;
			MethodInfo method;
			if (!messages.TryGetValue(key, out method))
			{
				for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
				{
					method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				}
				messages[key] = method;
			}
			if (method == null)
			{
				return;
			}
			try
			{
				IEnumerator steps = method.Invoke(b, null) as IEnumerator;
				if (steps != null)
				{
					Run(b, steps);
				}
			}
			catch (TargetInvocationException e)
			{
				Debug.LogError(e.InnerException);
			}
		}

		/// <summary>
		/// Starts a coroutine of the behaviour: its first step now, each next one a frame later
		/// or when its WaitForSeconds is over.
		/// </summary>
		internal static void Run(MonoBehaviour b, IEnumerator steps)
		{
			Routine r = new Routine { owner = b, steps = steps };
			routines.Add(r);
			Step(r);
		}

		static void Step(Routine r)
		{
			try
			{
				if (!r.steps.MoveNext())
				{
					routines.Remove(r);
					return;
				}
			}
			catch (Exception e)
			{
				Debug.LogError(e);
				routines.Remove(r);
				return;
			}
			WaitForSeconds wait = r.steps.Current as WaitForSeconds;
			r.at = Time.now + (wait == null ? 0 : wait.seconds);
			r.frame = frame;
		}

		/// <summary>
		/// The pointer picks the nearest active object whose collider lies under it: enter and
		/// exit as that changes, down on press, drag while held, up to the pressed object on
		/// release.
		/// </summary>
		static void Mouse()
		{
			GameObject hit = Pick(mousePosition);
			if (hit != hover)
			{
				GameObject left = hover;
				hover = hit;
				if (left != null)
				{
					SendObject(left, "OnMouseExit");
				}
				if (hit != null)
				{
					SendObject(hit, "OnMouseEnter");
				}
			}
			if (mouseHeld && !wasHeld)
			{
				pressed = hover;
				if (pressed != null)
				{
					SendObject(pressed, "OnMouseDown");
				}
			}
			else if (mouseHeld && pressed != null)
			{
				SendObject(pressed, "OnMouseDrag");
			}
			else if (!mouseHeld && wasHeld && pressed != null)
			{
				GameObject released = pressed;
				pressed = null;
				SendObject(released, "OnMouseUp");
			}
		}

		static GameObject Pick(Vector3 screenPoint)
		{
			Camera camera = Camera.main;
			if (camera == null)
			{
				return null;
			}
			Vector3 w = camera.ScreenToWorldPoint(screenPoint);
			GameObject nearest = null;
			float nearestZ = float.MaxValue;
			foreach (GameObject g in scene)
			{
				Vector3 p = g.transform.position;
				Vector3 s = g.transform.localScale;
				CircleCollider2D circle = g.GetComponent<CircleCollider2D>();
				BoxCollider box = g.GetComponent<BoxCollider>();
				bool under = false;
				if (circle != null)
				{
					under = new Vector2(w.x - p.x, w.y - p.y).magnitude <= circle.radius * Math.Max(Math.Abs(s.x), Math.Abs(s.y));
				}
				else if (box != null)
				{
					p = p + box.center;
					under = Math.Abs(w.x - p.x) <= box.size.x * Math.Abs(s.x) / 2 && Math.Abs(w.y - p.y) <= box.size.y * Math.Abs(s.y) / 2;
				}
				if (under && g.activeInHierarchy && p.z < nearestZ)
				{
					nearest = g;
					nearestZ = p.z;
				}
			}
			return nearest;
		}

		/// <summary>
		/// Copies a GameObject with its components, field by field, into the scene.
		/// </summary>
		internal static GameObject Copy(GameObject source, Vector3 position, Quaternion rotation)
		{
			GameObject copy = new GameObject(source.name + "(Clone)");
			copy.tag = source.tag;
			copy.active = source.active;
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components)
			{
				if (c is Transform)
				{
					continue;
				}
				Component n = (Component)Activator.CreateInstance(c.GetType(), true);
				for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != typeof(Component); t = t.BaseType)
				{
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						object value = f.GetValue(c);
						f.SetValue(n, value is Material ? ((Material)value).Copy() : value);
					}
				}
				n.gameObject = copy;
				copy.components.Add(n);
			}
			AwakeAll(copy);
			return copy;
		}
	}
}
