// Stand-in for Unity's frame loop: for each MonoBehaviour on a GameObject, Start once before its first
// Update, then Update every frame. Like the engine, it finds the two methods by name, private or not.
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class FrameLoop
	{
		public static void RunFrame(GameObject gameObject)
		{
			MonoBehaviour[] behaviours = gameObject.Components.OfType<MonoBehaviour>().ToArray();
			foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started))
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach (MonoBehaviour behaviour in behaviours)
				Call(behaviour, "Update");
		}

		static void Call(MonoBehaviour behaviour, string method) =>
			behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				?.Invoke(behaviour, null);
	}
}
