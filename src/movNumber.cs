/*
 * Each press slides the object 0.7 to the left in local space and counts up, for at most 8 steps.
 * The next press returns it to the local position stored in Start and sets contador to 0, so
 * contador cycles from 0 to 8; VerificarNumeros reads it.
 */
using UnityEngine;

public class movNumber : MonoBehaviour {
   
    private float posXAux;
    private float posYAux;
    private float posZAux;
    public  int contador; 
	// Use this for initialization
	void Start () {
        posXAux = transform.localPosition.x;
        posYAux = transform.localPosition.y;
        posZAux = transform.localPosition.z;
        contador = 0;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnMouseDown()
    {
        if (contador < 8)
        {
            float posX = transform.localPosition.x;
            float posY = transform.localPosition.y;
            float posZ = transform.localPosition.z;

            // Example: after three presses contador is 3 and x sits 2.1 to the left of where it
            // started.
            posX = posX - .7f;
            transform.localPosition = new Vector3(posX, posY, posZ);
            contador++;
        }
        else
        {
            transform.localPosition = new Vector3(posXAux, posYAux, posZAux);
            contador = 0;
        }
    }
}
