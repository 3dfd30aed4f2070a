/*
 * Plays the next-level sound, saves progress and loads the given build index.
 */
using UnityEngine;

public class NextLevel : MonoBehaviour {

	public int NextLevelp;
	
	void OnMouseUpAsButton()
	{
		if(MusicManager.instance!=null)
		{
			MusicManager.instance.playNextLevel();
		}
		// Index 0 is loaded but never saved as progress.
		if (NextLevelp != 0) {
			LevelData.save (NextLevelp);
		}
		Application.LoadLevel(NextLevelp);

		print(LevelData.getLevel());

	}
	
}
