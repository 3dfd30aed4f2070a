/*
 * Every frame, shows engrane while the linked item is selected and hides it otherwise.
 */
using UnityEngine;

public class ActivarCollider : MonoBehaviour {
    public GameObject engrane;
    public ItemController item;

	
    void Start() {
        
    }

	void Update () {
        if (item.getIsSelect())
        {
            engrane.SetActive(true);
        }
        else
        {
            engrane.SetActive(false);
        }

    }
}
