using UnityEngine;
using System.Collections;

/// <summary>
/// When every object in swx is active, runs a one-time sequence with steps 0.3 s apart: it triggers
/// the click handler of ToScenePuerta, activates seguro, then flips each object in sw.
/// </summary>
public class VerificarX : MonoBehaviour {
	public GameObject[] swx;
	public bool entro;
	public GameObject seguro;
	public GameObject[] sw;
	// Use this for initialization
	void Start () {
		entro=true;
	}
	
	// Update is called once per frame
	void Update () {
		if(entro && TodoVerdad())
		 {		
		StartCoroutine(gane());
		entro=false;
		}
	}
	/// <summary>
	/// Returns true for an empty swx array, so the sequence starts on the first frame.
	/// </summary>
	private bool TodoVerdad()
	{
		for(int i=0;i<swx.Length;i++)
		{
			if(!swx[i].activeSelf)
			{
				return false;
			}
		}
		return true;
	}
	IEnumerator gane()
	{
		print("gane");
		yield return new WaitForSeconds(.3f);
		GameObject.Find("ToScenePuerta").SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.3f);
		seguro.SetActive(true);
		yield return new WaitForSeconds(.3f);
		for(int i=0;i<sw.Length;i++)
		{
			sw[i].SetActive(!sw[i].activeSelf);
		}
	}
}
