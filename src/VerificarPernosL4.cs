/*
 * When p1 through p4 are all active, immediately flips the active state of each object in sw,
 * once.
 */
using UnityEngine;

public class VerificarPernosL4 : MonoBehaviour {
	public GameObject p1;
	public GameObject p2;
	public GameObject p3;
	public GameObject p4;
	public GameObject[] sw;
	public bool entro;

	// Use this for initialization
	void Start () {
		entro=true;
	}
	
	// Update is called once per frame
	void Update () {
		if(p1.activeSelf && p2.activeSelf && p3.activeSelf && p4.activeSelf && entro)
		{
			for(int i=0;i<sw.Length;i++)
			{
				sw[i].SetActive(!sw[i].activeSelf);
			}
			// Without this, sw would flip back and forth every frame while all four stay active.
			entro=false;
		}
	}
}
