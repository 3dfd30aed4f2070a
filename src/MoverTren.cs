/*
 * Makes the object hop once: Start records its local position and waits a random 3 to 6 whole
 * seconds (the int overload of Random.Range excludes 7). It then raises the object 0.1 units and
 * lowers it again 0.1 s later.
 */
using UnityEngine;
using System.Collections;

public class MoverTren : MonoBehaviour {
	private Vector3 posoriginal;
	// Use this for initialization
	void Start () {
		posoriginal = gameObject.transform.localPosition;
		accino ();
	}

	// Update is called once per frame
	void Update () {
	
	}
	void accino(){
		StartCoroutine (salto());
	}
	IEnumerator salto(){
		yield return new  WaitForSeconds(Random.Range(3,7));
		posoriginal.y += .1f;
		gameObject.transform.localPosition = posoriginal;
		yield return new WaitForSeconds(.1f);
		posoriginal.y -= .1f;
		gameObject.transform.localPosition = posoriginal;
	}
}
