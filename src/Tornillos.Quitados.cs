/*
 * Once all four screw objects are inactive, hides tapa, shows useritem and flips the active state
 * of each object in sw, a single time.
 */
using UnityEngine;

public class Tornillos : MonoBehaviour {

	public GameObject tornillo1;
	public GameObject tornillo2;
	public GameObject tornillo3;
	public GameObject tornilll4;
	public GameObject tapa;
	public GameObject useritem;
	public GameObject[] sw;
	private bool entro;
	// Use this for initialization
	void Start () {
		entro=true;
	}
	
	// Update is called once per frame
	void Update () {
		if(entro && !tornillo1.activeSelf && !tornillo2.activeSelf && !tornillo3.activeSelf && !tornilll4.activeSelf){
			tapa.SetActive(false);
			useritem.SetActive(true);
			for(int i=0; i<sw.Length ; i++)
			{
				sw[i].SetActive(!sw[i].activeSelf);
			}
			// Cleared so the flip of sw happens only once; without it the objects would switch
			// back and forth every frame while the screws stay removed.
			entro=false;
		}
	}
}
