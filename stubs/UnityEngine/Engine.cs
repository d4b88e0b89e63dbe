// Engine stand-in (not Unity): the frame loop, coroutines and scene loads, with the few host-side
// calls that the start and the tests use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float step = 0.02f;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>>();
		static readonly Dictionary<string, MethodInfo> callbacks = new Dictionary<string, MethodInfo>();
		internal static string pendingLevel;
		internal static int frame;
		internal static double clock;

		/// <summary>Builds the objects of the named scene; the host names it.</summary>
		public static Action<string> sceneLoader;

		/// <summary>Host-side: finds a scene object by name, active or not.</summary>
		public static GameObject Find(string name) { return objects.Find(o => o.name == name && !o.destroyed); }

		/// <summary>Host-side: keeps a prefab out of the scene until it is cloned.</summary>
		public static GameObject KeepAsPrefab(GameObject prefab)
		{
			objects.Remove(prefab);
			return prefab;
		}

		/// <summary>Host-side: ends the current scene and builds the named one, as a load does.</summary>
		public static void LoadLevel(string name)
		{
			pendingLevel = name;
			FinishLoad();
		}

		/// <summary>Host-side: sends the app to the background.</summary>
		public static void SendToBackground()
		{
			foreach (MonoBehaviour b in Behaviours(false))
				Call(b, "OnApplicationPause", true);
		}

		/// <summary>Host-side: plays one frame of step seconds.</summary>
		public static void Step()
		{
			frame++;
			Time.deltaTime = step * Time.timeScale;
			clock += Time.deltaTime;
			Time.time = (float)clock;
			Time.timeSinceLevelLoad += Time.deltaTime;
			Wake();
			foreach (MonoBehaviour b in Behaviours(true))
				Call(b, "Update");
			foreach (Coroutine c in coroutines.ToList())
				if (c.done || !c.owner || !c.owner.gameObject.active)
					coroutines.Remove(c);
				else if (frame >= c.readyFrame && clock + 1e-6 >= c.resumeAt)
					Advance(c);
			Physics.Simulate(Time.deltaTime);
			foreach (MonoBehaviour b in Behaviours(true))
				Call(b, "LateUpdate");
			Input.EndFrame();
			foreach (var d in destroys.ToList())
				if (d.Value <= clock + 1e-6)
				{
					destroys.Remove(d);
					Remove(d.Key);
				}
			if (pendingLevel != null)
				FinishLoad();
		}

		static void FinishLoad()
		{
			string name = pendingLevel;
			pendingLevel = null;
			foreach (GameObject o in objects.ToList())
				Remove(o);
			objects.Clear();
			coroutines.Clear();
			destroys.Clear();
			Physics.inside.Clear();
			Application.loadedLevelName = name;
			Time.timeSinceLevelLoad = 0;
			sceneLoader(name);
		}

		internal static void Awaken(GameObject o)
		{
			foreach (MonoBehaviour b in o.components.OfType<MonoBehaviour>().ToList())
				if (!b.awoken && o.active)
				{
					b.awoken = true;
					Call(b, "Awake");
				}
		}

		// Every new behaviour on an active object gets Awake before any gets Start.
		static void Wake()
		{
			foreach (GameObject o in objects.ToList())
				Awaken(o);
			foreach (MonoBehaviour b in Behaviours(false))
				if (b.awoken && !b.started && b.enabled && b.gameObject.active && !b.destroyed)
				{
					b.started = true;
					if (Call(b, "Start") is IEnumerator routine)
						StartCoroutine(b, routine);
				}
		}

		static List<MonoBehaviour> Behaviours(bool startedOnly)
		{
			var list = new List<MonoBehaviour>();
			foreach (GameObject o in objects.ToList())
				if (o.active && !o.destroyed)
					foreach (Component c in o.components.ToList())
						if (c is MonoBehaviour b && (!startedOnly || (b.started && b.enabled)))
							list.Add(b);
			return list;
		}

		// Calls a callback by name whatever its access; the script's exception is printed, as the engine logs it.
		internal static object Call(MonoBehaviour b, string method, params object[] args)
		{
			if (b.destroyed || !b.gameObject.active || (method != "Awake" && !b.enabled))
				return null;
			string key = b.GetType().FullName + "." + method;
			if (!callbacks.TryGetValue(key, out MethodInfo m))
			{
				for (Type t = b.GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
				callbacks[key] = m;
			}
			if (m == null)
				return null;
			try
			{
				return m.Invoke(b, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.Log(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
				return null;
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			var c = new Coroutine { owner = owner, routine = routine };
			Advance(c);
			if (!c.done)
				coroutines.Add(c);
			return c;
		}

		// Runs a coroutine to its next yield: null waits a frame, WaitForSeconds waits scaled time.
		static void Advance(Coroutine c)
		{
			bool more;
			try
			{
				more = c.routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.Log(e.GetType().Name + ": " + e.Message);
				more = false;
			}
			if (!more)
			{
				c.done = true;
				return;
			}
			c.readyFrame = frame + 1;
			c.resumeAt = c.routine.Current is WaitForSeconds w ? clock + w.seconds : 0;
		}

		internal static void ScheduleDestroy(Object obj, float delay)
		{
			if (obj)
				destroys.Add(new KeyValuePair<Object, double>(obj, clock + delay));
		}

		static void Remove(Object obj)
		{
			if (obj is Component c)
			{
				c.destroyed = true;
				c.gameObject.components.Remove(c);
				return;
			}
			var o = (GameObject)obj;
			o.destroyed = true;
			foreach (Component part in o.components)
				part.destroyed = true;
			objects.Remove(o);
			foreach (GameObject child in objects.ToList())
				if (ReferenceEquals(child.transform.parent, o.transform))
					Remove(child);
		}
	}
}
