/*
 * Reads the click counts of three valves each frame from their Rotar components. Once the counts
 * match a target pattern, it calls the click handler of the object named ToSceneBanera, shows
 * animacionBanera, hides its own object and toggles every sw object.
 */
using UnityEngine;
using System.Collections;

public class VerificarValvulai : MonoBehaviour 
{
	
	public GameObject animacionBanera;
	public GameObject[] sw;
	
	int contador1;
	int contador2;
	int contador3;
	int contador4;
	
	/// <summary>
	/// Cleared on the first match so that the sequence starts only once.
	/// </summary>
	bool entro;

	// Use this for initialization
	void Start () 
	{
		contador1 = 0; contador2 = 0; contador3 = 0; 
		entro = true;
	}
	
	// Update is called once per frame
	void Update () 
	{
		contador1 = GameObject.Find("zoomValvulaIzq01").GetComponent<Rotar>().contadori;
		contador2 = GameObject.Find("zoomValvulaIzq02").GetComponent<Rotar>().contadori;
		contador3 = GameObject.Find("zoomValvulaIzq03").GetComponent<Rotar>().contadori;
		
		if(entro && multiplo1(contador1, 3) && multiplo2(contador2,4) && multiplo3(contador3,0))
		{
			StartCoroutine(correcto());
			entro = false;
		}
	}
	
	IEnumerator correcto() 
	{
		yield return new WaitForSeconds(0.3f);
		GameObject.Find("ToSceneBanera").SendMessage("OnMouseUpAsButton");
		
		yield return new WaitForSeconds(0.3f);
		animacionBanera.SetActive(true);
		
		yield return new WaitForSeconds(0.3f);
		gameObject.SetActive(false);
		
		for(int i = 0; i < sw.Length; i ++)
		{
			sw[i].SetActive(!sw[i].activeSelf);
		}
	}
	/// <summary>
	/// True when num equals multiplo plus 8 times some a below num. For num 11 and multiplo 3, a =
	/// 1 gives 11. A num of 0 never matches, because the loop does not run.
	/// </summary>
	bool multiplo1(int num, int multiplo)
	{
		for(int a = 0; a < num; a ++)
		{
			if(num == (multiplo + a * 8))
			{
				return true;
			}
			
		}
		return false;
	}
	bool multiplo2(int num, int multiplo)
	{
		for(int a = 0; a < num; a ++)
		{
			if(num == (multiplo + a * 8))
			{
				return true;
			}
			
		}
		return false;
	}	
	bool multiplo3(int num, int multiplo)
	{
		// Handles num 0, which the loop cannot reach; with multiplo 0 this accepts 0, 8, 16 and so
		// on.
		if(multiplo == 0 && num == 0)
		{
			return true;
		}
		for(int a = 0; a < num; a ++)
		{
			if(num == (multiplo + a * 8))
			{
				return true;
			}
			
		}
		return false;
	}
	
	
	
}
