/*
 * Tracks a static build index and loads the next scene by incrementing it.
 */
using UnityEngine;

public class GameController : MonoBehaviour {

	public static int level_actual = 0;

	public static void nextLevel(){
		level_actual++;
		Application.LoadLevel(level_actual);
	}
}
