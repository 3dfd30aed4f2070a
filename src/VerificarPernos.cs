/*
 * Once pernoA through pernoD are all active, flips the active state of each object in sw and then
 * deactivates its own GameObject.
 */
using UnityEngine;

public class VerificarPernos : MonoBehaviour {
	public GameObject pernoA;
	public GameObject pernoB;
	public GameObject pernoC;
	public GameObject pernoD;

	public GameObject[] sw;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(pernoA.activeSelf && pernoB.activeSelf && pernoC.activeSelf && pernoD.activeSelf)
		{
			for(int i=0;i<sw.Length;i++)
			{
				sw[i].SetActive(!sw[i].activeSelf);
			}
			// Deactivating this object stops Update, so the flip happens only once without a flag.
			this.gameObject.SetActive(false);
		}
	}
}
