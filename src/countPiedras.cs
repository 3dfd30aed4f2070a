/*
 * Each instance adds one to a shared static count in Start. The third one resets the count to 0
 * and, after 0.5 s, triggers ToScenePunta and sets click on the ScnPunta Animator.
 */
using UnityEngine;
using System.Collections;

public class countPiedras : MonoBehaviour {
    public static int num_piedras = 0;
	// Use this for initialization
	void Start () {
        num_piedras++;
        if (num_piedras == 3)
        {
            num_piedras = 0;
            StartCoroutine(wait());
        }
	}
    IEnumerator wait()
    {
        yield return new WaitForSeconds(0.5f);
        GameObject.Find("ToScenePunta").SendMessage("OnMouseUpAsButton",SendMessageOptions.DontRequireReceiver);
        GameObject.Find("ScnPunta").GetComponent<Animator>().SetBool("click", true);
    }
}
