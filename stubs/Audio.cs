// Stand-in for Unity's audio output, a device, and its Resources folder. Nothing is heard: an AudioSource
// only keeps what it was given and whether its clip is playing. Resources.Load reads the asset files
// under Resources/ beside the running program, as a built player holds them.
using System;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public AudioClip clip { get; set; }
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = clip != null;
		public void Stop() => isPlaying = false;
	}

	public static class Resources
	{
		static readonly string[] audioExtensions = { ".wav", ".mp3", ".ogg", ".aiff" };

		// path has no extension and is relative to Resources/, as in Unity; no audio file there gives null.
		public static Object Load(string path)
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			string folder = Path.GetDirectoryName(file);
			string found = Directory.Exists(folder)
				? Directory.GetFiles(folder, Path.GetFileName(file) + ".*")
					.FirstOrDefault(f => audioExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
				: null;
			return found == null ? null : new AudioClip { name = Path.GetFileNameWithoutExtension(found) };
		}
	}
}
