/*
 * Each frame, checks that every object in piesas has a z rotation of exactly 0, and keeps
 * activating aleatorio for as long as that holds.
 */
using UnityEngine;

public class Verificar : MonoBehaviour {
	public GameObject[] piesas;
	public GameObject aleatorio;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(TodoBien())
		{
			aleatorio.SetActive(true);
			print("que fue");
		}
	}
	private bool TodoBien()
	{
		// An empty piesas array returns true, so aleatorio shows on the first frame.
		for(int i=0; i<piesas.Length;i++)
		{
			if(piesas[i].transform.eulerAngles.z!=0)
			{
				return false;
			}
		}
		return true;
	}
}
