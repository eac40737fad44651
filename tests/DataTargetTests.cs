/*
 * Tests dataTarget through the Scene host. Each test puts named targets in view with Show, runs
 * frames, clicks the button, and checks the name text, the description, which objects are active
 * and which clip plays. xUnit builds a new instance, and so a new Scene, for each test.
 * dataTarget.soundsystem and SoundChanges.bilang are static, though, so the constructor resets
 * both before every test. Each heroes row holds a dataset name, the expected first description
 * line, then the clips expected for choices 1, 2 and 3.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Vuforia;
using Xunit;

// One class, so that the tests, which share dataTarget's and SoundChanges' static fields, run one at a time.
public class DataTargetTests
{
	/// <summary>
	/// Trailing spaces in some titles are expected as written, since the first description line is
	/// compared exactly.
	/// </summary>
	static readonly string[][] heroes =
	{
		new[] { "Jose_Rizal", "DR. JOSE RIZAL", "JoseRizal1", "JoseRizal2", "JoseRizal3" },
		new[] { "Andres_Bonifacio", "ANDRES BONIFACIO de CASTRO", "AndresBonifacio1", "AndresBonifacio2", "AndresBonifacio3" },
		new[] { "Emilio_Aguinaldo", "EMILIO AGUINALDO FAMY", "EmilioAguinaldo1", "EmilioAguinaldo2", "EmilioAguinaldo3" },
		new[] { "Apolinario_Mabini", "APOLINARIO MABINI MARANAN", "ApolinarioMabini1", "ApolinarioMabini2", "ApolinarioMabini3" },
		new[] { "Juan_Luna", "JUAN LUNA NOVICIO", "JuanLuna1", "JuanLuna2", "JuanLuna3" },
		new[] { "Marcelo_H_Del_Pilar", "MARCELO H. DEL PILAR", "MarceloDelPilar1A", "MarceloDelPilar2", "MarceloDelPilar3" },
		new[] { "Antonio_Luna", "HENERAL ANTONIO LUNA ", "AntonioLuna1", "AntonioLuna2", "AntonioLuna3" },
		new[] { "Melchora_Aquino", "MELCHORA AQUINO ", "MelchoraAquino1", "MelchoraAquino2", "MelchoraAquino3" },
		new[] { "Gabriela_Silang", "Gabriela Silang ", "GabrielaSilang1", "GabrielaSilang2", "GabrielaSilangNew3" },
	};

	readonly Scene scene = new Scene();

	public DataTargetTests()
	{
		dataTarget.soundsystem = false;
		SoundChanges.bilang = 0;
	}

	[Fact]
	public void ATargetInViewIsNamedAndShowsTheButtonDescriptionAndPanel()
	{
		scene.Name.text = "before";
		// With nothing in view, a frame must leave the name unchanged and keep hidden the three
		// objects that Scene creates inactive.
		scene.Show();
		Assert.Equal("before", scene.Name.text);
		Assert.False(scene.Button.gameObject.activeSelf || scene.Description.gameObject.activeSelf || scene.Panel.gameObject.activeSelf);

		StringWriter log = new StringWriter();
		TextWriter stdout = Console.Out;
		Console.SetOut(log);
		try { scene.Show("Nobody"); }
		finally { Console.SetOut(stdout); }
		// The Debug.Log stub writes to Console.Out, which is why the output is captured here; size
		// 1, 1 is the Vector2 that Show passes.
		Assert.Equal("Active image target:Nobody  -size: 1, 1", log.ToString().Trim());
		Assert.Equal("Nobody", scene.Name.text);
		Assert.True(scene.Button.gameObject.activeSelf && scene.Description.gameObject.activeSelf && scene.Panel.gameObject.activeSelf);
	}

	[Fact]
	public void EachHeroGetsItsOwnBiographyAndAnUnknownNameLeavesItAsItWas()
	{
		foreach (string[] hero in heroes)
		{
			scene.Show(hero[0]);
			Assert.Equal(hero[1], scene.Description.text.Split('\n')[0]);
		}
		string last = scene.Description.text;
		// Matching is case-sensitive, so a lowercase name leaves Gabriela Silang's description in
		// place.
		scene.Show("jose_rizal");
		Assert.Equal(last, scene.Description.text);
	}

	[Fact]
	public void AClickPlaysTheChosenRecordingOfTheRecognisedHero()
	{
		foreach (string[] hero in heroes)
		{
			// A hero in view for two frames leaves one listener: what was added before the second is gone.
			bool earlierListenerRan = false;
			scene.Show(hero[0]);
			scene.Button.onClick.AddListener(() => earlierListenerRan = true);
			scene.Show(hero[0]);
			for (int choice = 1; choice <= 3; choice++)
			{
				SoundChanges.bilang = choice;
				scene.Click();
				// Column choice + 1 holds the clip: choice 2 for Juan_Luna reads hero[3], which is
				// JuanLuna2.
				Assert.Equal(hero[choice + 1], scene.Playing);
				Assert.False(scene.Target.soundTarget.loop);
			}
			Assert.False(earlierListenerRan);
		}
		SoundChanges.bilang = 0;
		// Choice 0 is expected to leave the last clip, GabrielaSilangNew3, playing.
		scene.Click();
		Assert.Equal("GabrielaSilangNew3", scene.Playing);
	}

	[Fact]
	public void AChoiceMadeAfterRecognitionCountsOnTheNextClick()
	{
		Button choose2 = new GameObject("Choice2").AddComponent<Button>();
		choose2.onClick.AddListener(() => scene.Choice.ChangeSound(2));
		scene.Choice.ChangeSound(1);
		scene.Show("Juan_Luna");
		// The other button only changes the choice; nothing plays until the main button is
		// clicked.
		choose2.onClick.Invoke();
		Assert.Null(scene.Playing);
		scene.Click();
		Assert.Equal("JuanLuna2", scene.Playing);
	}

	[Fact]
	public void SoundsystemStopsTheNarrationUntilAKnownHeroIsInView()
	{
		SoundChanges.bilang = 1;
		scene.Show("Melchora_Aquino");
		scene.Click();
		// With soundsystem set and an unknown target in view, nothing may play, even after a click
		// and another frame.
		dataTarget.soundsystem = true;
		scene.Show("Nobody");
		Assert.Null(scene.Playing);
		scene.Click();
		scene.Frame();
		Assert.Null(scene.Playing);

		scene.Show("Melchora_Aquino");
		Assert.False(dataTarget.soundsystem);
		scene.Click();
		scene.Frame();
		Assert.Equal("MelchoraAquino1", scene.Playing);
	}
}
