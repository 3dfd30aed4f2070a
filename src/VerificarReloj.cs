/*
 * Clock puzzle: each frame reads contadori from the Rotar components on zoomRelojHora and
 * zoomRelojMinuto. The hour value must be 18 plus a multiple of 12 and the minute value 17 plus a
 * multiple of 12. When both match, it activates reloj and hides this object and fondo.
 */
using UnityEngine;

public class VerificarReloj : MonoBehaviour {
	public GameObject reloj;
	public GameObject fondo;
	private int contador1;
	private int contador2;
	private bool entro;

	// Use this for initialization
	void Start () {
		contador1=0;
		contador2=0;
		entro=true;
	}
	
	// Update is called once per frame
	void Update () {
		contador1=GameObject.Find("zoomRelojHora").GetComponent<Rotar>().contadori;
		contador2=GameObject.Find("zoomRelojMinuto").GetComponent<Rotar>().contadori;
		if(entro && multiplo1(contador1,18) && multiplo2(contador2,17))
		{
			print("reloj");
			reloj.SetActive(true);
			// Deactivating this object ends its Update calls, so entro is not the only guard.
			this.gameObject.SetActive(false);
			fondo.SetActive(false);
			entro=false;
		}
	}
	/// <summary>
	/// True when num equals multiplo plus a non-negative multiple of 12: with multiplo 18, num 18
	/// and 30 match, while 6 does not, since the base is already above it.
	/// </summary>
	private bool multiplo1(int num, int multiplo)
	{
		for(int i=0; i<num; i++)
		{
			if(num==multiplo+(i*12))
			{
				return true;
			}
		}
		return false;
	}
	private bool multiplo2(int num, int multiplo)
	{
		for(int i=0; i<num; i++)
		{
			if(num==multiplo+(i*12))
			{
				return true;
			}
		}
		return false;
	}
}
