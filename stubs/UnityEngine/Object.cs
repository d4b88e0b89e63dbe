// Engine stand-in (not Unity): objects, components and behaviours, written from the game's calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		// A destroyed object is false and equals null, as in the engine.
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = !a, bNull = !b;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object other) { return other is Object o ? this == o : other == null && !this; }

		public override int GetHashCode() { return base.GetHashCode(); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = source.Clone();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.Awaken(copy);
			// This always returns the copied GameObject, even when a Component was passed; Unity
			// returns the copy of the component itself.
			return copy;
		}

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t) { Engine.ScheduleDestroy(obj, t); }
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		internal bool activeSelf = true;
		internal readonly List<Component> components = new List<Component>();
		readonly Transform ownTransform;

		public GameObject(string name)
		{
			this.name = name;
			ownTransform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool active
		{
			get { return activeSelf && (ownTransform.parent == null || ownTransform.parent.gameObject.active); }
			set { activeSelf = value; }
		}

		public Transform transform { get { return ownTransform; } }
		public GameObject gameObject { get { return this; } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public T AddComponent<T>() where T : Component, new()
		{
			// Unlike Unity, which runs Awake during AddComponent, this stub only creates the
			// component and attaches it.
			T component = new T();
			component.go = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (type.IsInstanceOfType(c) && !c.destroyed)
					return c;
			return null;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// A tag that was never defined gives an empty array in this stub, while Unity throws.
			return Engine.objects.FindAll(o => o.tag == tag && o.active && !o.destroyed).ToArray();
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			GameObject[] found = FindGameObjectsWithTag(tag);
			return found.Length > 0 ? found[0] : null;
		}

		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

		// Copies the components with their fields; references to the original object or its
		// components are pointed at the copy's.
		internal GameObject Clone()
		{
			GameObject copy = new GameObject(name) { tag = tag, activeSelf = activeSelf };
			copy.transform.localScale = transform.localScale;
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance) { { this, copy }, { transform, copy.transform } };
			foreach (Component c in components)
			{
				if (c is Transform)
					continue;
				Component cc = c.Copy();
				cc.go = copy;
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Component cc in copy.components)
				for (Type t = cc.GetType(); t != typeof(Object); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						object value = f.GetValue(cc);
						if (value != null && map.TryGetValue(value, out object mapped))
							f.SetValue(cc, mapped);
					}
			return copy;
		}
	}

	public class Component : Object
	{
		internal GameObject go;

		public override string name { get { return go.name; } set { go.name = value; } }
		public GameObject gameObject { get { return go; } }
		public Transform transform { get { return go.transform; } }
		public Renderer renderer { get { return go.renderer; } }
		public Rigidbody rigidbody { get { return go.rigidbody; } }
		public AudioSource audio { get { return go.audio; } }
		public GUITexture guiTexture { get { return go.guiTexture; } }

		public Component GetComponent(Type type) { return go.GetComponent(type); }

		public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }

		internal virtual Component Copy() { return (Component)MemberwiseClone(); }
	}

	public class Transform : Component
	{
		Transform parentTransform;

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = Vector3.one;
		public Quaternion rotation { get; set; } = Quaternion.identity;

		// Position is the parent's position plus localPosition.
		public Vector3 position
		{
			// Only the parent's position is added here; Unity also applies the parent's rotation
			// and scale.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		// Setting the parent keeps the world position, as in the engine.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 kept = position;
				parentTransform = value;
				position = kept;
			}
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }

		public static void print(object message) { Debug.Log(message); }
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal int readyFrame;
		internal double resumeAt;
		internal bool done;
	}
}
