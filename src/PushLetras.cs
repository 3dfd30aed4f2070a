/*
 * Shows push while the mouse button is held on this object and hides it on release.
 */
using UnityEngine;

public class PushLetras : MonoBehaviour {
	public GameObject push;
	void OnMouseDown()
	{
		push.SetActive(true);
	}
	void OnMouseUp()
	{
		push.SetActive(false);
	}
}
