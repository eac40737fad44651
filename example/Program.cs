// The host's part, which Unity and Vuforia play in the app: it builds the scene objects that dataTarget
// needs, puts each picture named on the command line in view, runs a frame, and prints what the screen
// shows; given a choice after the names, it sets it through SoundChanges, clicks the button and prints
// what plays.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Vuforia;

public class Scene
{
	public readonly Text Name = new GameObject("TextTargetName").AddComponent<Text>();
	public readonly Text Description = Hidden<Text>("TextDescription");
	public readonly Button Button = Hidden<Button>("ButtonAction");
	public readonly Transform Panel = Hidden<Transform>("PanelDescription");
	public readonly dataTarget Target = new GameObject("ARCamera").AddComponent<dataTarget>();
	public readonly SoundChanges Choice = new GameObject("SoundChanges").AddComponent<SoundChanges>();

	public Scene()
	{
		Target.TextTargetName = Name.gameObject.transform;
		Target.TextDescription = Description.gameObject.transform;
		Target.ButtonAction = Button.gameObject.transform;
		Target.PanelDescription = Panel;
	}

	static T Hidden<T>(string name) where T : Component, new()
	{
		GameObject gameObject = new GameObject(name);
		gameObject.SetActive(false);
		return gameObject.GetComponent<T>() ?? gameObject.AddComponent<T>();
	}

	// Puts image targets with these dataset names in view, runs one frame, then takes them out.
	public void Show(params string[] names)
	{
		StateManager stateManager = TrackerManager.Instance.GetStateManager();
		TrackableBehaviour[] inView = names.Select(name => stateManager.PutInView(name, new Vector2(1, 1))).ToArray();
		Frame();
		foreach (TrackableBehaviour trackable in inView)
			stateManager.TakeOutOfView(trackable);
	}

	public void Frame() => FrameLoop.RunFrame(Target.gameObject);

	public void Click() => Button.onClick.Invoke();

	public string Playing => Target.soundTarget.isPlaying ? Target.soundTarget.clip.name : null;

	static void Main(string[] args)
	{
		int choice = 0;
		bool click = args.Length > 0 && int.TryParse(args[^1], out choice);
		string[] names = click ? args[..^1] : args;
		if (names.Length == 0)
		{
			Console.WriteLine("usage: dotnet run --project example -- <target name>... [choice 1-3]");
			return;
		}
		Scene scene = new Scene();
		if (click)
			scene.Choice.ChangeSound(choice);
		foreach (string name in names)
		{
			scene.Show(name);
			Console.WriteLine("name: " + scene.Name.text);
			Console.WriteLine("description: " + scene.Description.text.Split('\n')[0]);
			Console.WriteLine("shown: " + string.Join(", ", new[] { scene.Button.gameObject, scene.Description.gameObject, scene.Panel.gameObject }
				.Where(o => o.activeSelf).Select(o => o.name).DefaultIfEmpty("nothing")));
			if (click)
			{
				scene.Click();
				Console.WriteLine("playing: " + (scene.Playing ?? "nothing"));
			}
		}
	}
}
