/*
 * Empty marker component for a scene root that LevelController and ChangeScene move.
 */
using UnityEngine;

public class SceneController : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
