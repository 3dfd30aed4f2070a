using System;
using System.IO;
using UnityEngine;
using Xunit;

// The stand-in's scene is static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene and builds the objects it needs, as a Unity scene wires them.
public abstract class SceneTest : IDisposable {
	protected SceneTest() { Engine.Reset(); }

	public void Dispose() { Engine.Reset(); }

	// An object with a BoxCollider2D (so it can be clicked) and the component T.
	protected static T Make<T>(string name = null, float x = 0, float y = 0, bool active = true) where T : Component
	{
		GameObject gameObject = Obj(name ?? typeof(T).Name, active);
		gameObject.transform.position = new Vector3(x, y, 0);
		gameObject.AddComponent<BoxCollider2D>();
		return gameObject.AddComponent<T>();
	}

	protected static GameObject Obj(string name, bool active = true)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.SetActive(active);
		return gameObject;
	}

	protected static GameObject[] Objs(int count, bool active = false)
	{
		GameObject[] objects = new GameObject[count];
		for (int i = 0; i < count; i++)
			objects[i] = Obj("o" + i, active);
		return objects;
	}

	// A level with an inventory of three slots, listed out of order as a scene may hold them;
	// returned from the top.
	protected static Transform[] Inventory()
	{
		Make<LevelController>().Scenes = new[] { Make<SceneController>() };
		Make<InventaryController>();
		Transform[] slots = Array.ConvertAll(new float[] { 0, 2, -2 }, y => Make<PositionController>("Slot" + y, 8, y).transform);
		return new[] { slots[1], slots[0], slots[2] };
	}

	// An inventory item with its two sprites.
	protected static ItemController Item(string name, int uses = 1)
	{
		ItemController item = Make<ItemController>(name, -5, -5);
		item.gameObject.AddComponent<SpriteRenderer>().sprite = new Sprite { name = name };
		item.ItemSelect = new Sprite { name = name + " selected" };
		item.numUses = uses;
		return item;
	}

	protected static void Click(params Component[] components)
	{
		foreach (Component component in components)
			Engine.Click(component.gameObject);
	}

	// How many times the Rotar of that name was clicked, or had OnMouseUpAsButton sent to it.
	protected static int Clicks(string name)
	{
		return GameObject.Find(name).GetComponent<Rotar>().contadori;
	}

	// A MusicManager with its music and the four effects: pickup, use, next level, button.
	protected static MusicManager Music()
	{
		MusicManager music = Make<MusicManager>("Music");
		music.musica = music.gameObject.AddComponent<AudioSource>();
		music.sourceSounds = new AudioSource[4];
		for (int i = 0; i < 4; i++)
		{
			music.sourceSounds[i] = Obj("effect" + i).AddComponent<AudioSource>();
			music.sourceSounds[i].transform.parent = music.transform;
		}
		return music;
	}

	// What the scene prints to standard output while action runs.
	protected static string Printed(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try { action(); }
		finally { Console.SetOut(console); }
		return output.ToString();
	}
}
