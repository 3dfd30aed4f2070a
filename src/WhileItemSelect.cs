/*
 * Each frame, activates every object in colliderObjs while itemUse.getIsSelect() returns true and
 * deactivates them all otherwise, so they follow the selection state.
 */
using UnityEngine;

public class WhileItemSelect : MonoBehaviour {
	public ItemController itemUse;
	public GameObject[] colliderObjs;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(itemUse.getIsSelect())
		{
			for(int i=0;i<colliderObjs.Length;i++)
			{
				colliderObjs[i].SetActive(true);
			}
		}
		else
		{
			for(int i=0;i<colliderObjs.Length;i++)
			{
				colliderObjs[i].SetActive(false);
			}
		}
	}
}
