// Stand-in for Unity's UI, events, event system and scene manager: the members that the project's
// scripts, the example host and the tests call. Unity cannot run here.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	/// <summary>Listeners added here are not copied when the object is instantiated.</summary>
	public class UnityEvent
	{
		List<UnityAction> listeners = new List<UnityAction>();

		public void AddListener(UnityAction call)
		{
			listeners.Add(call);
		}

		public void RemoveAllListeners()
		{
			listeners.Clear();
		}

		public void Invoke()
		{
			foreach (UnityAction call in new List<UnityAction>(listeners))
				call();
		}
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : Behaviour {}

	public class PointerEventData
	{
		public PointerEventData(EventSystem eventSystem) {}
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
	}

	public class Text : Behaviour
	{
		public string text = string.Empty;
	}

	public class Selectable : Behaviour
	{
		public enum Transition { None, ColorTint, SpriteSwap, Animation }

		public Transition transition = Transition.ColorTint;
	}

	public class Button : Selectable
	{
		public UnityEvent onClick = new UnityEvent();

		/// <summary>A click reaches onClick only while the button is enabled and its object active.</summary>
		public void OnPointerClick(PointerEventData eventData)
		{
			if (enabled && gameObject.activeInHierarchy) onClick.Invoke();
		}
	}

	public class GraphicRaycaster : Behaviour {}

	public class RectMask2D : Behaviour {}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	/// <summary>LoadScene makes the named scene the active one; the host builds its objects.</summary>
	public static class SceneManager
	{
		static Scene active;

		public static Scene GetActiveScene()
		{
			return active;
		}

		public static void LoadScene(string sceneName)
		{
			active = new Scene { name = sceneName };
		}
	}
}
