/*
 * Checks the menu and level flow: saved progress decides what Play and the level-select buttons
 * load, level changes save and play their sound, the music object outlives loads and mutes, and
 * link buttons print their addresses. Each test makes only the objects it needs and drives them
 * with the stub engine's clicks and frames.
 */
using UnityEngine;
using Xunit;

public class FlowTests : SceneTest {
	[Fact]
	public void ContinueLoadsTheSavedLevelOrTwo()
	{
		Engine.Click(Make<Play>().gameObject);
		// With nothing saved, Play loads level 2; after a NextLevel to 3 is clicked, a new Play
		// loads 3.
		Assert.Equal(2, Application.loadedLevel);
		Make<NextLevel>().NextLevelp = 3;
		Engine.Click(GameObject.Find("NextLevel"));
		// A new Play is made because loading a level destroys every object that DontDestroyOnLoad
		// does not keep.
		Engine.Click(Make<Play>().gameObject);
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void ProgressStoreKeepsBothKeys()
	{
		Assert.Equal(2, LevelData.getLevel());
		LevelData.save(5);
		Assert.Equal(5, LevelData.getLevel());
		LevelData.Reset();
		Assert.Equal(2, LevelData.getLevel());
		Make<Inicializar>();
		Engine.Frame();
		Assert.Equal(1, LevelData.getLevel());
		Assert.Equal(1, LevelControllerData.getData());
		LevelControllerData.saveData(4);
		Assert.Equal(4, LevelControllerData.getData());
		LevelControllerData.resetData();
		Assert.Equal(1, LevelControllerData.getData());
	}

	[Fact]
	public void LevelSelectLoadsOnlyAReachedLevel()
	{
		Make<IrAlNivelVerificado>().Nivel = 3;
		Engine.Click(GameObject.Find("IrAlNivelVerificado"));
		Assert.Equal(0, Application.loadedLevel);
		LevelData.save(3);
		Engine.Click(GameObject.Find("IrAlNivelVerificado"));
		Assert.Equal(3, Application.loadedLevel);
		Make<IrANivel>().Nivel = 7;
		Engine.Click(GameObject.Find("IrANivel"));
		Assert.Equal(7, Application.loadedLevel);
	}

	[Fact]
	public void LevelChangeSavesAndLoads()
	{
		AudioSource nextSound = Music().sourceSounds[2];
		Make<NextLevel>().NextLevelp = 0;
		Engine.Click(GameObject.Find("NextLevel"));
		// A NextLevel to level 0 leaves the stored level reading 2 and plays the third sound of
		// the music object.
		Assert.Equal(2, LevelData.getLevel());
		Assert.True(nextSound.isPlaying);
		GameController.level_actual = 4;
		GameController.nextLevel();
		Assert.Equal(5, Application.loadedLevel);
		IrAScenaTiempo timed = Make<IrAScenaTiempo>();
		timed.tiempo = 1;
		timed.level = 6;
		// Run(0.9f) is 54 frames, under the one second set; the next 12 frames make 66, past it,
		// so the load to 6 must fall in between.
		Engine.Run(0.9f);
		Assert.Equal(5, Application.loadedLevel);
		Engine.Run(0.2f);
		Assert.Equal(6, Application.loadedLevel);
	}

	[Fact]
	public void MusicSurvivesLoadsAndMutes()
	{
		MusicManager music = Music();
		Assert.Equal("play Music\n", Printed(Engine.Frame));
		MusicManager copy = Make<MusicManager>("Copy");
		// A second MusicManager compares equal to null as soon as it is added, while the first
		// stays the instance across the load.
		Assert.True(copy == null);
		Application.LoadLevel(1);
		Assert.Same(music, MusicManager.instance);
		music.playCoger();
		music.playUsar();
		music.playBoton();
		Assert.True(music.sourceSounds[0].isPlaying && music.sourceSounds[1].isPlaying && music.sourceSounds[3].isPlaying);
		Engine.Click(Make<ONOFSOund>().gameObject);
		Assert.True(music.musica.mute && music.sourceSounds[3].mute);
		Assert.Equal("", Printed(music.playBoton));
		Engine.Click(GameObject.Find("ONOFSOund"));
		Assert.False(music.musica.mute || music.sourceSounds[0].mute);
	}

	[Fact]
	public void LinksOpenTheirAddress()
	{
		Make<OpenURL>().urlVideo = "a";
		Make<MOreGames>().dirreccion = "b";
		Make<ShowVideo>().dirrecion = "c";
		string printed = Printed(() => {
			foreach (string name in new[] { "OpenURL", "MOreGames", "ShowVideo" })
				Engine.Click(GameObject.Find(name));
			Toast.showText("hi", Toast.LENGTH_LONG);
		});
		Assert.Equal("OpenURL a\nOpenURL b\nOpenURL c\ninterstitial ad asked for\nAndroidJavaObject admob.admob(, 1)\n", printed);
	}
}
