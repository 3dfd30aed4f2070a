/*
 * On click, inverts the active state of each listed object while click is true.
 */
using UnityEngine;

public class SwitchObjects : MonoBehaviour {

	public GameObject[] objects;
	/// <summary>
	/// Setting this false disables the toggle without removing the component.
	/// </summary>
	public bool click = true;

		
	void OnMouseUpAsButton()
	{
		if (click) {
			switchX ();
		} 
	}

	void switchX()
	{
		foreach (GameObject ob in objects) {
			ob.SetActive(!ob.activeSelf);
		}
	}

}
