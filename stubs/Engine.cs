// Stand-in for the Unity engine's player loop, cloning and destroying, and the small engine
// services (Time, Random, Mathf, Debug, PlayerPrefs, Camera, Input, assets, audio, Animator):
// Unity cannot run here. Engine is the stand-in's own entry for the host: Frame runs one frame and
// Run runs frames for a number of seconds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace UnityEngine
{
	public static class Engine
	{
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Coroutine> coroutines = new List<Coroutine>();
		static List<Object> pendingDestroy = new List<Object>();
		static Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

		internal static int frameCount;
		internal static double time;

		internal static void Register(GameObject go)
		{
			objects.Add(go);
		}

		/// <summary>Calls a component's own Awake, Start, Update or OnDestroy, if it has one.</summary>
		static void Send(MonoBehaviour mb, string message)
		{
			MethodInfo method;
			if (!messages.TryGetValue((mb.GetType(), message), out method))
			{
				for (Type t = mb.GetType(); method == null && t != typeof(MonoBehaviour); t = t.BaseType)
					method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				messages[(mb.GetType(), message)] = method;
			}
			if (method == null) return;
			try
			{
				method.Invoke(mb, null);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		internal static void AwakeTree(GameObject go)
		{
			if (!go.activeInHierarchy) return;
			foreach (Component c in new List<Component>(go.components))
			{
				if (c is MonoBehaviour mb && !mb.awoken && !mb.destroyed)
				{
					mb.awoken = true;
					Send(mb, "Awake");
				}
			}
			foreach (Transform child in go.transform)
				AwakeTree(child.gameObject);
		}

		internal static void StopCoroutinesTree(GameObject go)
		{
			foreach (Component c in go.components)
				if (c is MonoBehaviour mb) mb.StopAllCoroutines();
			foreach (Transform child in go.transform)
				StopCoroutinesTree(child.gameObject);
		}

		internal static void Step(Coroutine co)
		{
			if (co.done) return;
			if (!co.routine.MoveNext())
			{
				co.done = true;
				return;
			}
			co.readyFrame = frameCount + 1;
			WaitForSeconds wait = co.routine.Current as WaitForSeconds;
			co.resumeAt = wait == null ? 0 : time + wait.seconds;
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
		}

		/// <summary>Start where due, Update, then coroutines, then pending destroys.</summary>
		public static void Frame()
		{
			// Unlike Unity's player loop, a frame sends only Start, Update and OnDestroy. It never
			// calls FixedUpdate, LateUpdate, OnEnable or OnDisable.
			frameCount++;
			time += Time.deltaTime;
			// Behaviours that a Start creates start in the same frame, before any Update.
			List<MonoBehaviour> live;
			bool starting;
			do
			{
				live = new List<MonoBehaviour>();
				foreach (GameObject go in objects)
					if (go.activeInHierarchy)
						foreach (Component c in go.components)
							if (c is MonoBehaviour mb && mb.enabled) live.Add(mb);
				starting = false;
				foreach (MonoBehaviour mb in live)
				{
					if (!mb.started && Runs(mb))
					{
						mb.started = starting = true;
						Send(mb, "Start");
					}
				}
			} while (starting);
			foreach (MonoBehaviour mb in live)
				if (mb.started && Runs(mb)) Send(mb, "Update");
			foreach (Coroutine co in new List<Coroutine>(coroutines))
				if (!co.done && frameCount >= co.readyFrame && time >= co.resumeAt - 1e-6) Step(co);
			coroutines.RemoveAll(co => co.done);
			List<Object> destroys = pendingDestroy;
			pendingDestroy = new List<Object>();
			foreach (Object o in destroys)
				DestroyNow(o);
			Input.touches.Clear();
		}

		public static void Run(float seconds)
		{
			int frames = (int)Math.Round(seconds / Time.deltaTime);
			for (int i = 0; i < frames; i++)
				Frame();
		}

		/// <summary>Destroys every object at once, as a scene change does.</summary>
		public static void Clear()
		{
			foreach (GameObject go in new List<GameObject>(objects))
				if (go.transform.parent is null) DestroyNow(go);
			objects.Clear();
			coroutines.Clear();
			pendingDestroy.Clear();
			Input.touches.Clear();
		}

		internal static void Destroy(Object obj)
		{
			if (!(obj is null)) pendingDestroy.Add(obj);
		}

		static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			if (obj is GameObject go)
			{
				foreach (Transform child in go.transform)
					DestroyNow(child.gameObject);
				foreach (Component c in go.components)
					DestroyComponent(c);
				go.destroyed = true;
				Transform parent = go.transform.parentTransform;
				if (!(parent is null)) parent.children.Remove(go.transform);
				objects.Remove(go);
			}
			else if (obj is Component c && !(c is Transform))
			{
				DestroyComponent(c);
				c.gameObject.components.Remove(c);
			}
		}

		static void DestroyComponent(Component c)
		{
			if (c is MonoBehaviour mb)
			{
				mb.StopAllCoroutines();
				if (mb.awoken) Send(mb, "OnDestroy");
			}
			c.destroyed = true;
		}

		/// <summary>
		/// Copies the whole tree. Public and [SerializeField] fields are copied, references into the
		/// tree point at the copies, lists are new lists, events lose their listeners.
		/// </summary>
		internal static Object Clone(Object original)
		{
			GameObject source = original is GameObject g ? g : ((Component)original).gameObject;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			List<Component> sources = new List<Component>();
			GameObject copy = CloneObject(source, map, sources);
			foreach (Component c in sources)
				if (!(c is Transform)) CopyFields(c, (Component)map[c], map);
			copy.name = source.name + "(Clone)";
			copy.transform.localPosition = source.transform.position;
			copy.transform.localEulerAngles = source.transform.eulerAngles;
			copy.transform.localScale = source.transform.lossyScale;
			AwakeTree(copy);
			return map[original];
		}

		static GameObject CloneObject(GameObject source, Dictionary<Object, Object> map, List<Component> sources)
		{
			GameObject copy = new GameObject(source.name, false);
			copy.active = source.active;
			objects.Add(copy);
			map[source] = copy;
			foreach (Component c in source.components)
			{
				if (c.destroyed) continue;
				Component cc = (Component)Activator.CreateInstance(c.GetType());
				cc.gameObject = copy;
				copy.components.Add(cc);
				map[c] = cc;
				sources.Add(c);
			}
			Transform from = source.transform;
			Transform to = copy.transform;
			to.localPosition = from.localPosition;
			to.localEulerAngles = from.localEulerAngles;
			to.localScale = from.localScale;
			foreach (Transform child in from)
			{
				if (child.gameObject.destroyed) continue;
				Transform childCopy = CloneObject(child.gameObject, map, sources).transform;
				childCopy.parentTransform = to;
				to.children.Add(childCopy);
			}
			return copy;
		}

		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			for (Type t = from.GetType(); t != typeof(Component); t = t.BaseType)
			{
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || (!f.IsPublic && f.GetCustomAttribute<SerializeField>() == null)) continue;
					f.SetValue(to, Remap(f.GetValue(from), map));
				}
			}
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			if (value is Object o)
			{
				Object copy;
				return map.TryGetValue(o, out copy) ? copy : o;
			}
			if (value is UnityEngine.Events.UnityEvent)
				return Activator.CreateInstance(value.GetType());
			if (value is Array array)
			{
				Array copy = (Array)array.Clone();
				for (int i = 0; i < copy.Length; i++)
					copy.SetValue(Remap(array.GetValue(i), map), i);
				return copy;
			}
			if (value is IList list && value.GetType().IsGenericType)
			{
				IList copy = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in list)
					copy.Add(Remap(item, map));
				return copy;
			}
			// Other values, including instances of plain serializable classes, are shared with the
			// copy here, whereas Unity's Instantiate gives the copy its own instances of such
			// fields.
			return value;
		}
	}

	public static class Time
	{
		/// <summary>
		/// Fixed at 0.02, so every frame lasts the same time. In Unity deltaTime is the measured
		/// length of the last frame.
		/// </summary>
		public static float deltaTime { get { return 0.02f; } }
	}

	/// <summary>Range(int, int) excludes the upper bound, as Unity's does.</summary>
	public static class Random
	{
		static System.Random random = new System.Random();

		public static void InitState(int seed)
		{
			random = new System.Random(seed);
		}

		public static int Range(int min, int max)
		{
			return max <= min ? min : random.Next(min, max);
		}
	}

	public static class Mathf
	{
		public const float PI = (float)Math.PI;

		public static float Abs(float f)
		{
			return Math.Abs(f);
		}

		public static float Sin(float f)
		{
			return (float)Math.Sin(f);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	/// <summary>Keeps its values in memory.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			object v;
			return values.TryGetValue(key, out v) && v is int i ? i : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static string GetString(string key)
		{
			object v;
			return values.TryGetValue(key, out v) && v is string s ? s : string.Empty;
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	/// <summary>The screen size is a setting: 1920 x 1080 unless set.</summary>
	public class Camera : Behaviour
	{
		public int pixelWidth = 1920;
		public int pixelHeight = 1080;

		/// <summary>
		/// Takes the first enabled camera on an active object, in creation order, whatever its tag.
		/// Unity's Camera.main returns a camera tagged MainCamera.
		/// </summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in Engine.objects)
				{
					Camera c = go.GetComponent<Camera>();
					if (c != null && c.enabled && go.activeInHierarchy) return c;
				}
				return null;
			}
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>The host sets the touches for the next frame; they are cleared after it.</summary>
	public static class Input
	{
		internal static List<Touch> touches = new List<Touch>();

		public static int touchCount { get { return touches.Count; } }

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static void SetTouches(params Touch[] next)
		{
			touches.Clear();
			touches.AddRange(next);
		}
	}

	public class TextAsset : Object
	{
		public string text;

		public TextAsset(string text)
		{
			this.text = text;
		}
	}

	/// <summary>A blank placeholder: art is not part of this stand-in.</summary>
	public class Sprite : Object {}

	public class AudioClip : Object {}

	/// <summary>Records the clips it plays, so that the host can show what sounds.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public bool loop;
		public List<AudioClip> played = new List<AudioClip>();

		public void Play()
		{
			played.Add(clip);
		}

		public void PlayOneShot(AudioClip oneShot)
		{
			played.Add(oneShot);
		}
	}

	/// <summary>Records the triggers that it is given.</summary>
	public class Animator : Behaviour
	{
		public List<string> triggers = new List<string>();

		public void SetTrigger(string trigger)
		{
			triggers.Add(trigger);
		}
	}

	public class CanvasGroup : Behaviour
	{
		public float alpha = 1f;
		public bool blocksRaycasts = true;
	}
}
