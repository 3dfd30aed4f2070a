/*
 * Each press raises the brick 0.1 in local y until release and checks num against the next value
 * of a six-step sequence kept in the static valoresLadrillos.n: 9, 1, 5, 4, 2, 3. A wrong brick
 * resets the count to 0. The sixth correct brick sends switchX to this object's components.
 */
using UnityEngine;

public class touchLadrillo : MonoBehaviour {

    private Vector3 vecIn;
    private Vector3 vecFi;
    public int num;
    
	// Use this for initialization
	void Start () {
        // Both the rest position and the raised position are fixed here, so a release always
        // returns the brick to where it was at Start.
        vecIn = transform.localPosition;
        vecFi = new Vector3(transform.localPosition.x, transform.localPosition.y + .1f, transform.localPosition.z);
        
	}
	
	void OnMouseDown()
    {
        transform.localPosition= vecFi;
        // Example: bricks 9, 1 and 5 bring n to 3; pressing brick 2 then resets n to 0, and that
        // press does not count as a new first step.
        switch (valoresLadrillos.n){
           

            case 0:
                if (num == 9) {
                    valoresLadrillos.n = valoresLadrillos.n + 1;
                }
                else
                {
                    valoresLadrillos.n = 0;
                    
                }
            break;

            case 1:
                if (num == 1)
                {
                    
                    valoresLadrillos.n = valoresLadrillos.n + 1;
                }
                else
                {
                    valoresLadrillos.n = 0;

                }
                break;
            case 2:
                if (num == 5)
                {
                    
                    valoresLadrillos.n = valoresLadrillos.n + 1;
                }
                else
                {
                    valoresLadrillos.n = 0;

                }
                break;
            case 3:
                if (num == 4)
                {
                   
                    valoresLadrillos.n = valoresLadrillos.n + 1;
                }
                else
                {
                    valoresLadrillos.n = 0;

                }
                break;
            case 4:
                if (num == 2)
                {
                    
                    valoresLadrillos.n = valoresLadrillos.n + 1;
                }
                else
                {
                    valoresLadrillos.n = 0;

                }
                break;
            case 5:
                if (num == 3)
                {
                    
                    valoresLadrillos.n = valoresLadrillos.n + 1;
                    // Goes to this GameObject's own components, and a missing receiver is allowed.
                    SendMessage("switchX", SendMessageOptions.DontRequireReceiver);
                }
                else
                {
                    valoresLadrillos.n = 0;

                }
                break;
           // Once n reaches 6, every press lands here, so the sequence completes only once for as
           // long as the static value is kept.
           default:
                print("nada");
                break;
         }
        
                
    }
   
    void OnMouseUp()
    {
        // Restores the rest position from Start, whatever the press changed.
        transform.localPosition = vecIn;
    }
}
