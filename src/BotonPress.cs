/*
 * Shows press while the mouse is held on this object and hides it on release, as a visual button
 * press.
 */
using UnityEngine;

public class BotonPress : MonoBehaviour {
	public GameObject press;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown()
	{
		press.SetActive(true);
	}
	void OnMouseUp()
	{
		press.SetActive(false);
	}
}
