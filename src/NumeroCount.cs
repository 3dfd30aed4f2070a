/*
 * Each click moves one digit wheel on by one from 0 to 9, shows the matching sprite and stores the
 * digit in the NumerosChecks static slot chosen by columnaNumero. When the four slots hold 1, 3, 5
 * and 8, every NumeroCount collider is disabled and, half a second later, OnMouseUpAsButton and
 * switchX are sent to the NumerosChecks object.
 */
using UnityEngine;
using System.Collections;

public class NumeroCount : MonoBehaviour {
    public Sprite[] numeros;
    /// <summary>
    /// Starts at the int default of 0, so the first click shows sprite 1.
    /// </summary>
    private int numero;
    public int columnaNumero;

    void OnMouseUpAsButton()
    {
        numero++;
        // Wraps 9 back to 0, so numeros needs ten sprites, indexed 0–9.
        if (numero == 10)
        {
            numero = 0;
        }
        GetComponent<SpriteRenderer>().sprite = numeros[numero];
        // A columnaNumero outside 1–4 records nothing, and that wheel never affects the check.
        switch (columnaNumero)
        {
            case 1:
                NumerosChecks.N1 = numero;
                break;
            case 2:
                NumerosChecks.N2 = numero;
                break;
            case 3:
                NumerosChecks.N3 = numero;
                break;
            case 4:
                NumerosChecks.N4 = numero;
                break;
        }

        if ((NumerosChecks.N1 == 1) && (NumerosChecks.N2 == 3) && (NumerosChecks.N3 == 5) && (NumerosChecks.N4 == 8))
        {
            NumeroCount[] numColliders = (NumeroCount[])FindObjectsOfType(typeof(NumeroCount));
            foreach(NumeroCount col in numColliders)
            {
                // With colliders off, no digit can change during the wait before the result is
                // sent.
                col.GetComponent<Collider2D>().enabled = false;
            }
            StartCoroutine(waitResult());
        }
    }

    IEnumerator waitResult()
    {
        yield return new WaitForSeconds(0.5f);
        NumerosChecks numCheck = (NumerosChecks)FindObjectOfType(typeof(NumerosChecks));
        numCheck.SendMessage("OnMouseUpAsButton", SendMessageOptions.DontRequireReceiver);
        numCheck.SendMessage("switchX", SendMessageOptions.DontRequireReceiver);

    }
}
