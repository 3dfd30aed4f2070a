/*
 * Replaces the target object's sprite with the given sprite on click.
 */
using UnityEngine;

public class ChangeTexture : MonoBehaviour {

	public GameObject ob;
	public Sprite spr;
	
	void OnMouseUpAsButton() {
		ob.GetComponent<SpriteRenderer>().sprite = spr;
	}
}
