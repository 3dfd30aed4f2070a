/*
 * Shows press while held; on release it activates cambio, hides press and deactivates this button,
 * swapping it for cambio.
 */
using UnityEngine;

public class BotonPressCambio : MonoBehaviour {
	public GameObject press;
	public GameObject cambio;
	void OnMouseDown()
	{
		press.SetActive(true);
	}
	void OnMouseUp()
	{
		cambio.SetActive(true);
		press.SetActive(false);
		this.gameObject.SetActive(false);
	}
}
