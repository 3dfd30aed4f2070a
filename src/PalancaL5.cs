/*
 * Each click hides all teclas and shows the one at index j, then moves j through 1, 2, 3, 0 and
 * back to 1.
 */
using UnityEngine;

public class PalancaL5 : MonoBehaviour {
	public GameObject[] teclas;
	public int j;
	// Use this for initialization
	void Start () {
		j=1;
	}
	void OnMouseDown()
	{
		apagarTodo();
		teclas[j].SetActive(true);
		j+=1;
		// Wraps at 4 whatever teclas.Length is, so the array needs at least four entries.
		if(j==4) {j=0;}
	}
	void apagarTodo()
	{
		for(int i=0; i<teclas.Length; i++)
		{
			teclas[i].SetActive(false);
		}
	}
}
