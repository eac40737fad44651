// Stand-in for the Unity engine's objects, which no registry serves: only the members that src/ uses.
// GameObject holds its components; a Component reaches its GameObject and the other components on it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
	}

	public sealed class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public Transform transform { get; }
		public bool activeSelf { get; private set; } = true;
		internal IEnumerable<Component> Components => components.ToArray();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { name = name };
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T found)
					return found;
			return null;
		}

		public void SetActive(bool value) => activeSelf = value;
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class Transform : Component { }

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public static class Debug
	{
		/// <summary>
		/// Debug.Log here writes the message to standard output, which is where the tests capture
		/// it, while Unity sends it to its console and player log.
		/// </summary>
		public static void Log(object message) => Console.WriteLine(message);
	}
}

namespace UnityEngine.Video { public class VideoPlayer { } }
namespace UnityEngine.EventSystems { public class EventSystem { } }
namespace UnityEngine.Playables { public class PlayableDirector { } }
