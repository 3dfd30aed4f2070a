/*
 * Stores the last reached level in PlayerPrefs under one key. It returns 2 when nothing is saved,
 * and Reset writes that same default back.
 */
using UnityEngine;

public class LevelData : MonoBehaviour {
	
	public static void save(int level)
	{
		PlayerPrefs.SetInt ("lastLevel", level);
	}
	
	public static int getLevel()
	{
		return PlayerPrefs.GetInt ("lastLevel", 2);
	}
	
	public static void Reset()
	{
		
		PlayerPrefs.SetInt ("lastLevel", 2);
		print (getLevel ());
	}
}
