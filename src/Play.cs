/*
 * On mouse release, loads the scene whose build index is the value LevelData.getLevel() returns.
 */
using UnityEngine;

public class Play : MonoBehaviour {
	void OnMouseUp(){
		Application.LoadLevel (LevelData.getLevel());
	}

}
