// The host's part, which Unity does: it builds each scene from the game's real classes and plays it by
// typed clicks, one object name a line, until the end of input.
using System;
using System.Linq;
using UnityEngine;

public static class Program {
	public static void Main()
	{
		int scene = Application.loadedLevel;
		BuildScene(scene);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string name = line.Trim();
			GameObject target = GameObject.Find(name);
			if (target == null)
			{
				Console.WriteLine("no active object named " + name);
				continue;
			}
			Engine.Click(target);
			Engine.Run(1.1f);
			if (Application.loadedLevel != scene)
				BuildScene(scene = Application.loadedLevel);
			Show(scene);
		}
	}

	static void BuildScene(int index)
	{
		BuildMusic();
		if (index == 0)
		{
			Button<Play>("Play");
			Button<ONOFSOund>("Sound");
			Button<MOreGames>("MoreGames").dirreccion = "https://example.com/more-games";
			Button<IrAlNivelVerificado>("Level2").Nivel = 2;
			Button<IrAlNivelVerificado>("Level3").Nivel = 3;
		}
		else
			BuildLevel(index);
		Engine.Frame();
	}

	static void BuildMusic()
	{
		MusicManager music = new GameObject("MusicManager").AddComponent<MusicManager>();
		if (music == null)
			return;
		music.musica = Child("Music", music.gameObject).AddComponent<AudioSource>();
		music.sourceSounds = new[] { "Pickup", "Use", "NextLevelSound", "Button" }
			.Select(name => Child(name, music.gameObject).AddComponent<AudioSource>()).ToArray();
	}

	// A small level: two rooms side by side, an inventory of three slots, a key in a drawer and a
	// door that the key opens to the exit.
	static void BuildLevel(int index)
	{
		LevelController level = new GameObject("Level").AddComponent<LevelController>();
		SceneController room1 = Child("Room1", null, 0, 0).AddComponent<SceneController>();
		SceneController room2 = Child("Room2", null, 20, 0).AddComponent<SceneController>();
		level.Scenes = new[] { room1, room2 };
		level.firstScene = 0;

		GameObject inventary = Child("Inventory", null, 8, 0);
		inventary.AddComponent<InventaryController>();
		for (int i = 0; i < 3; i++)
			Child("Slot" + (i + 1), inventary, 8, 2 - 2 * i).AddComponent<PositionController>();

		GameObject key = Child("Key", room1.gameObject, -2, -1);
		key.AddComponent<SpriteRenderer>().sprite = new Sprite { name = "key" };
		ItemController item = key.AddComponent<ItemController>();
		item.ItemSelect = new Sprite { name = "key selected" };
		item.numUses = 1;
		Button<CatchItem>("Drawer", room1.gameObject, -2, -1).itemCatch = item;
		Button<ChangeScene>("ToRoom2", room1.gameObject, 3, -3).nextScene = room2;

		Button<ChangeScene>("ToRoom1", room2.gameObject, 17, -3).nextScene = room1;
		GameObject exit = Child("Exit", room2.gameObject, 22, 0);
		exit.AddComponent<BoxCollider2D>();
		exit.AddComponent<NextLevel>().NextLevelp = index + 1;
		exit.SetActive(false);
		UseItem door = Button<UseItem>("Door", room2.gameObject, 20, 0);
		door.itemUse = item;
		door.switchUse = door.gameObject.AddComponent<SwitchObjects>();
		door.switchUse.objects = new[] { exit };
		// Only the key opens it: a plain click toggles nothing.
		door.switchUse.click = false;
		Button<IrANivel>("Menu", null, -4, 4).Nivel = 0;
	}

	static GameObject Child(string name, GameObject parent, float x = 0, float y = 0)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.position = new Vector3(x, y, 0);
		if (parent != null)
			gameObject.transform.parent = parent.transform;
		return gameObject;
	}

	static T Button<T>(string name, GameObject parent = null, float x = 0, float y = 0) where T : Component
	{
		GameObject button = Child(name, parent, x, y);
		button.AddComponent<BoxCollider2D>();
		return button.AddComponent<T>();
	}

	// What a player sees: the scene, the room in view and the inventory slots from the top.
	static void Show(int scene)
	{
		LevelController level = UnityEngine.Object.FindObjectOfType<LevelController>();
		if (level == null)
		{
			Console.WriteLine("scene " + scene);
			return;
		}
		ItemController[] items = (ItemController[]) UnityEngine.Object.FindObjectsOfType(typeof(ItemController));
		string slots = string.Join(", ", level.inventary.positionArray.Select((slot, i) =>
			items.Where(item => item.posInventary == i).Select(item => item.name + (item.getIsSelect() ? "*" : "")).FirstOrDefault() ?? "-"));
		Console.WriteLine("scene " + scene + ", room " + level.Scenes[level.sceneInPlaying].name + ", slots: " + slots);
	}
}
