// Stand-in for the Unity engine (UnityEngine objects, components, transforms and coroutines):
// Unity cannot run here, so this plain version holds only the members that the project's scripts,
// the example host and the tests call, behaving as ../shared/engine.md says.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute {}

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute {}

	public class Object
	{
		internal bool destroyed;

		public virtual string name { get; set; }

		/// <summary>A destroyed object counts as null, as in Unity.</summary>
		public static implicit operator bool(Object o)
		{
			return !(o is null) && !o.destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed;
			bool bNull = b is null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals(object other)
		{
			if (other is Object o) return this == o;
			return other == null && destroyed;
		}

		public override int GetHashCode()
		{
			return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Engine.Clone(original);
		}

		public static void Destroy(Object obj)
		{
			Engine.Destroy(obj);
		}
	}

	public sealed class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool active = true;

		public GameObject() : this("New Game Object") {}

		public GameObject(string name)
		{
			this.name = name;
			Engine.Register(this);
			// A new object gets a RectTransform here, where Unity gives a plain Transform unless a
			// RectTransform is asked for.
			AddComponent<RectTransform>();
		}

		/// <summary>An unregistered object with no components yet, for Instantiate to fill.</summary>
		internal GameObject(string name, bool bare)
		{
			this.name = name;
		}

		public Transform transform { get { return (Transform)components[0]; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy
		{
			get { return active && (transform.parent is null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			if (value) Engine.AwakeTree(this);
			else Engine.StopCoroutinesTree(this);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour && activeInHierarchy) Engine.AwakeTree(this);
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
				if (c is T t && !c.destroyed) return t;
			return default(T);
		}

		public T GetComponentInChildren<T>()
		{
			if (!activeInHierarchy) return default(T);
			T own = GetComponent<T>();
			if (own != null) return own;
			foreach (Transform child in transform)
			{
				T found = child.gameObject.GetComponentInChildren<T>();
				if (found != null) return found;
			}
			return default(T);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>()
		{
			return gameObject.GetComponentInChildren<T>();
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field here, so setting it runs no OnEnable or OnDisable, unlike Unity's enabled
		/// property.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = this, routine = routine };
			Engine.Step(co);
			if (!co.done) Engine.coroutines.Add(co);
			return co;
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine co in Engine.coroutines)
				if (ReferenceEquals(co.owner, this)) co.done = true;
		}
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal bool done;
		internal int readyFrame;
		internal double resumeAt;
	}

	public class YieldInstruction {}

	public class WaitForFixedUpdate : YieldInstruction {}

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// Parent and children in sibling order. Positions and scales follow the parent chain; rotation
	/// is kept as angles and left out of the point conversions.
	/// </summary>
	public class Transform : Component, IEnumerable
	{
		internal Transform parentTransform;
		internal List<Transform> children = new List<Transform>();
		Vector3 euler;

		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;

		public Vector3 localEulerAngles
		{
			get { return euler; }
			set { euler = new Vector3(Angle(value.x), Angle(value.y), Angle(value.z)); }
		}

		public Vector3 eulerAngles
		{
			// World angles are the per-axis sum of the parent chain here, while Unity composes the
			// rotations; the two agree only when one axis turns.
			get { return parentTransform is null ? euler : Sum(parentTransform.eulerAngles, euler); }
			set { localEulerAngles = parentTransform is null ? value : value - parentTransform.eulerAngles; }
		}

		public Transform parent
		{
			get { return parentTransform; }
			set { SetParent(value); }
		}

		public int childCount { get { return children.Count; } }

		public Vector3 lossyScale
		{
			get { return parentTransform is null ? localScale : Vector3.Scale(parentTransform.lossyScale, localScale); }
		}

		public Vector3 position
		{
			get { return parentTransform is null ? localPosition : parentTransform.TransformPoint(localPosition); }
			set { localPosition = parentTransform is null ? value : parentTransform.InverseTransformPoint(value); }
		}

		static float Angle(float a)
		{
			a %= 360f;
			return a < 0 ? a + 360f : a;
		}

		Vector3 Sum(Vector3 a, Vector3 b)
		{
			return new Vector3(Angle(a.x + b.x), Angle(a.y + b.y), Angle(a.z + b.z));
		}

		static float Divide(float a, float b)
		{
			return b == 0 ? 0 : a / b;
		}

		/// <summary>
		/// Only the parent chain's position and scale apply here, while Unity's TransformPoint also
		/// rotates the point.
		/// </summary>
		public Vector3 TransformPoint(Vector3 point)
		{
			return position + Vector3.Scale(lossyScale, point);
		}

		public Vector3 InverseTransformPoint(Vector3 point)
		{
			Vector3 d = point - position;
			Vector3 s = lossyScale;
			return new Vector3(Divide(d.x, s.x), Divide(d.y, s.y), Divide(d.z, s.z));
		}

		/// <summary>Keeps the world position and scale, as Unity's one-argument form does.</summary>
		public void SetParent(Transform newParent)
		{
			Vector3 worldPosition = position;
			Vector3 worldScale = lossyScale;
			Vector3 worldEuler = eulerAngles;
			if (!(parentTransform is null)) parentTransform.children.Remove(this);
			parentTransform = newParent;
			if (!(newParent is null)) newParent.children.Add(this);
			position = worldPosition;
			eulerAngles = worldEuler;
			Vector3 parentScale = newParent is null ? Vector3.one : newParent.lossyScale;
			localScale = new Vector3(Divide(worldScale.x, parentScale.x), Divide(worldScale.y, parentScale.y), Divide(worldScale.z, parentScale.z));
			if (gameObject.activeInHierarchy) Engine.AwakeTree(gameObject);
		}

		/// <summary>
		/// Matches a direct child by exact name only, while Unity's Find also takes a
		/// slash-separated path into deeper children.
		/// </summary>
		public Transform Find(string n)
		{
			foreach (Transform child in children)
				if (child.name == n) return child;
			return null;
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		/// <summary>
		/// An object with no parent gets 0 here, and SetSiblingIndex ignores it, while Unity orders
		/// root objects within the scene.
		/// </summary>
		public int GetSiblingIndex()
		{
			return parentTransform is null ? 0 : parentTransform.children.IndexOf(this);
		}

		public void SetSiblingIndex(int index)
		{
			if (parentTransform is null) return;
			List<Transform> list = parentTransform.children;
			list.Remove(this);
			list.Insert(Math.Max(0, Math.Min(index, list.Count)), this);
		}

		public void SetAsLastSibling()
		{
			SetSiblingIndex(int.MaxValue);
		}

		public IEnumerator GetEnumerator()
		{
			return new List<Transform>(children).GetEnumerator();
		}
	}

	/// <summary>anchoredPosition is the local x and y.</summary>
	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition
		{
			get { return localPosition; }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}
	}
}
