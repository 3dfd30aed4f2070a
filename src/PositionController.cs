/*
 * Marks whether an inventory slot holds an item; the pickup and use scripts set the flag.
 */
using UnityEngine;

public class PositionController : MonoBehaviour {

	private bool isOcuped;

	// Use this for initialization
	void Start () {
		isOcuped = false;
	}
	public void setIsOcuped(bool state)
	{
		isOcuped = state;
	}
	public bool getIsOcuped()
	{
		return isOcuped;
	}

	// Update is called once per frame
	void Update () {
	
	}

}
