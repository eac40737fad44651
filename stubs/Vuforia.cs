// Stand-in for Vuforia's camera and tracker, a device: the host's part puts image targets, each a
// dataset name and a size, in view and takes them out; the state manager lists those now in view.
using System.Collections.Generic;
using UnityEngine;

namespace Vuforia
{
	public interface Trackable { }

	public class ImageTarget : Trackable
	{
		readonly Vector2 size;
		public ImageTarget(Vector2 size) { this.size = size; }
		public Vector2 GetSize() => size;
	}

	public class TrackableBehaviour
	{
		public TrackableBehaviour(string name, Trackable trackable)
		{
			TrackableName = name;
			Trackable = trackable;
		}

		public string TrackableName { get; }
		public Trackable Trackable { get; }
	}

	public class StateManager
	{
		readonly List<TrackableBehaviour> inView = new List<TrackableBehaviour>();

		public IEnumerable<TrackableBehaviour> GetActiveTrackableBehaviours() => inView.ToArray();

		public TrackableBehaviour PutInView(string name, Vector2 size)
		{
			TrackableBehaviour trackable = new TrackableBehaviour(name, new ImageTarget(size));
			inView.Add(trackable);
			return trackable;
		}

		public void TakeOutOfView(TrackableBehaviour trackable) => inView.Remove(trackable);
	}

	public class TrackerManager
	{
		readonly StateManager stateManager = new StateManager();

		public static TrackerManager Instance { get; } = new TrackerManager();

		public StateManager GetStateManager() => stateManager;
	}
}
