/*
 * Turns this object by 90 degrees around z on each click, one degree per step. It then snaps the
 * resulting angle exactly onto a multiple of 45 degrees when it lies within the checked band
 * around one. Clicks are counted in contadori.
 */
using UnityEngine;
using System.Collections;

public class RotarLag3 : MonoBehaviour 
{
	public static int contador;
	public int contadori;
	public int rotacion;
	
	// Use this for initialization
	void Start () 
	{
		contador = 0;
		contadori = 0;
	}
	
	void OnMouseUpAsButton () 
	{
		StartCoroutine(girar());
		// Counts clicks, not finished turns, and grows even while an earlier turn is still
		// running.
		contadori ++;
	}
	
	IEnumerator girar()
	{
		// This local counter, not the static field, counts the 90 one-degree steps that make up a
		// quarter turn.
		int contador = 0;
			
		while(contador != 90)
		{
			yield return new WaitForSeconds(0.0001f);
			gameObject.transform.Rotate (0, 0, 1);
			contador ++;
		}
		
		// The steps can leave small drift, and eulerAngles.z is read back in the 0 to 360 range.
		// For example, 89.6 lies between 80 and 100 and becomes exactly 90.
		if(transform.eulerAngles.z < 55 && transform.eulerAngles.z > 35)
		{
			gameObject.transform.localRotation = Quaternion.Euler(0, 0, 45);
		}
		if(transform.eulerAngles.z < 100 && transform.eulerAngles.z > 80)
		{
			gameObject.transform.localRotation = Quaternion.Euler(0, 0, 90);
		}
		if(transform.eulerAngles.z < 145 && transform.eulerAngles.z > 125)
		{
			gameObject.transform.localRotation = Quaternion.Euler(0, 0, 135);
		}
		if(transform.eulerAngles.z < 190 && transform.eulerAngles.z > 170)
		{
			gameObject.transform.localRotation = Quaternion.Euler(0, 0, 180);
		}
		if(transform.eulerAngles.z < 235 && transform.eulerAngles.z > 215)
		{
			gameObject.transform.localRotation = Quaternion.Euler(0, 0, 225);
		}
		if(transform.eulerAngles.z < 280 && transform.eulerAngles.z > 260)
		{
			gameObject.transform.localRotation = Quaternion.Euler(0, 0, 270);
		}
		if(transform.eulerAngles.z < 325 && transform.eulerAngles.z > 305)
		{
			gameObject.transform.localRotation = Quaternion.Euler(0, 0, 315);
		}
		// Angles just below 360 and just above 0 both snap to 0.
		if(transform.eulerAngles.z < 360 && transform.eulerAngles.z > 350)
		{
			gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
		}
		if(transform.eulerAngles.z < 10 && transform.eulerAngles.z > 0)
		{
			gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
		}
		if(transform.eulerAngles.z < 0 && transform.eulerAngles.z > -10)
		{
			gameObject.transform.localRotation = Quaternion.Euler(0, 0, 0);
		}
	}
}
