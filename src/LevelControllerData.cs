/*
 * Static helpers that store the reached level under the PlayerPrefs key level, with 1 as the
 * default when nothing is saved and as the reset value.
 */
using UnityEngine;

public class LevelControllerData : MonoBehaviour {

	public static void saveData(int level){
		PlayerPrefs.SetInt("level",level);
	}

	public static int getData(){
		return PlayerPrefs.GetInt("level",1);
	}

	public static void resetData (){
		PlayerPrefs.SetInt("level",1);
	}
	
}
