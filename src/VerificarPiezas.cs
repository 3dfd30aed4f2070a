/*
 * When piezaA through piezaD are all active, triggers the click handler of ToSceneHerramientas at
 * once, flips each object in sw, then disables itself.
 */
using UnityEngine;

public class VerificarPiezas : MonoBehaviour {
	public GameObject piezaA;
	public GameObject piezaB;
	public GameObject piezaC;
	public GameObject piezaD;

	public GameObject[] sw;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(piezaA.activeSelf && piezaB.activeSelf && piezaC.activeSelf && piezaD.activeSelf)
		{
			GameObject.Find("ToSceneHerramientas").SendMessage("OnMouseUpAsButton");
			for(int i=0;i<sw.Length;i++)
			{
				sw[i].SetActive(!sw[i].activeSelf);
			}
			// Disabling its own GameObject stops further Update calls, which keeps the whole
			// sequence to one run.
			this.gameObject.SetActive(false);
		}
	}
}
