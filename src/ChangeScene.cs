/*
 * Moves to another room by swapping positions between the clicked target scene and the scene now
 * playing. The target then takes the playing position.
 */
using UnityEngine;

public class ChangeScene : MonoBehaviour {

	public SceneController nextScene;
		

	void OnMouseUpAsButton()
	{
		LevelController levelController = (LevelController) FindObjectOfType (typeof(LevelController));
		Vector3 nextSceneposition = nextScene.transform.position;

		// A swap rather than a move, so the old scene takes the target's former spot and the two
		// never overlap.
		nextScene.transform.position = levelController.Scenes[levelController.sceneInPlaying].transform.position;
		levelController.Scenes[levelController.sceneInPlaying].transform.position = nextSceneposition;

		// sceneInPlaying is matched by name, so scene names must be unique. If the target is not
		// in Scenes, the index stays unchanged.
		for (int i = 0; i < levelController.Scenes.Length; i++) {
			if(levelController.Scenes[i].name.Equals(nextScene.name)){
				levelController.sceneInPlaying = i;
			}
		}
	}
}
