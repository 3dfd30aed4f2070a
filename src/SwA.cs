using UnityEngine;

public class SwA : MonoBehaviour {
	public bool ToF;
	public GameObject[] sw;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnMouseDown(){
		for (int a = 0; a < sw.Length; a++) {
			sw[a].SetActive(ToF);		
		}
	}
}
