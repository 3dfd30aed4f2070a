/*
 * Watches four knobs: each frame it copies the contadori value from the Rotar component on
 * zoomPerillaA through zoomPerillaD. Each value is tested against its own target (6, 3, 4 and 1)
 * modulo 8. When all four match, it triggers the click handler of ToSceneCocina after 0.5 s and
 * activates cocinaPuerta 0.5 s later, only once.
 */
using UnityEngine;
using System.Collections;

public class VerificarPerilla : MonoBehaviour {
	public GameObject cocinaPuerta;
	private int contador1;
	private int contador2;
	private int contador3;
	private int contador4;
	private bool entro;
	// Use this for initialization
	void Start () {
		contador1=0;
		contador2=0;
		contador3=0;
		contador4=0;
		entro=true;
	}
	
	// Update is called once per frame
	void Update () {
		// Looked up by name every frame; GameObject.Find returns null for a missing or inactive
		// object, and this line then throws.
		contador1=GameObject.Find("zoomPerillaA").GetComponent<Rotar>().contadori;
		contador2=GameObject.Find("zoomPerillaB").GetComponent<Rotar>().contadori;
		contador3=GameObject.Find("zoomPerillaC").GetComponent<Rotar>().contadori;
		contador4=GameObject.Find("zoomPerillaD").GetComponent<Rotar>().contadori;
		if(entro && multiplo1(contador1,6) && multiplo2(contador2,3) && multiplo3(contador3,4) && multiplo4(contador4,1)){
			print("cocina");
			StartCoroutine(abrir());
			// Cleared so the coroutine starts only once, even though the matching values persist
			// on later frames.
			entro=false;
		}
	}
	void OnMouseDown()
	{

	}
	
	/// <summary>
	/// True when num equals multiplo plus a non-negative multiple of 8, e.g. num 14 with multiplo 6
	/// matches at i=1 (6+8), while num 3 fails; a num of 0 or below skips the loop and returns
	/// false.
	/// </summary>
	private bool multiplo1(int num, int multiplo)
	{
		for(int i=0; i<num; i++)
		{
			if(num==multiplo+(i*8))
			{
				return true;
			}
		}
		return false;
	}
	/// <summary>
	/// Same rule as multiplo1; the four copies differ only in name.
	/// </summary>
	private bool multiplo2(int num, int multiplo)
	{
		for(int i=0; i<num; i++)
		{
			if(num==multiplo+(i*8))
			{
				return true;
			}
		}
		return false;
	}
	private bool multiplo3(int num, int multiplo)
	{
		for(int i=0; i<num; i++)
		{
			if(num==multiplo+(i*8))
			{
				return true;
			}
		}
		return false;
	}
	private bool multiplo4(int num, int multiplo)
	{
		for(int i=0; i<num; i++)
		{
			if(num==multiplo+(i*8))
			{
				return true;
			}
		}
		return false;
	}
	IEnumerator abrir() {

		yield return new WaitForSeconds(.5f);
		GameObject.Find("ToSceneCocina").SendMessage("OnMouseUpAsButton");
		yield return new WaitForSeconds(.5f);
		cocinaPuerta.SetActive(true);

	}
}
