/*
 * Sets the level up at Start by moving the chosen first scene into the place of Scenes[0]. It also
 * finds the inventory that items use for selection. sceneInPlaying stores the index of the scene
 * now in that place, and ChangeScene reads and updates it.
 */
using UnityEngine;

public class LevelController : MonoBehaviour {

	public int firstScene;

	public SceneController[] Scenes;

	internal InventaryController inventary;
	internal int sceneInPlaying;


	// Use this for initialization
	void Start () {
		StartFirstScene ();
		StartInventary ();
		sceneInPlaying = firstScene;
	}

	//En esta funcion cambiaremos la posición de la escena que queramos que empiece activa;
	void StartFirstScene()
	{	
		// Swaps the positions of Scenes[0] and Scenes[firstScene]. For example, with firstScene 2,
		// scene 2 takes scene 0's position and scene 0 moves to where scene 2 was. With firstScene
		// 0 nothing moves.
		Vector3 Position0 = Scenes [0].transform.position;
		Vector3 PositionWant = Scenes [firstScene].transform.position;
		
		Scenes [firstScene].transform.position = Position0;
		Scenes [0].transform.position = PositionWant;
	}
	//En esta funcion cargaremos todo lo del inventario
	void StartInventary()
	{	
		inventary = (InventaryController) FindObjectOfType (typeof(InventaryController));
	}

	
}
