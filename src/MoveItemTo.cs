/*
 * Slides a GameObject in a straight line from a start point to a target over many frames, keeping
 * the z it had when Start last ran. moveItemTo records the target, picks a direction for each axis
 * and works out a fixed step per frame. Update then advances x and y on their own until a step
 * would pass the target, and then snaps that axis to it. Callers run Start before moveItemTo so
 * that z and the flags are reset, and they wait speedy seconds before they treat the move as done.
 */
using UnityEngine;

public class MoveItemTo : MonoBehaviour {

    /// <summary>
    /// Position written to the transform each frame; only x and y change, and z always comes from
    /// posZ.
    /// </summary>
    private Vector3 posActual;
    private Vector3 posFinal;

    private Vector3 despla;
    private Vector3 desplaTemp;
    private Vector3 desplaTotal;

    private bool startMoveX;
    private bool startMoveY;

    /// <summary>
    /// Taken from the object's z in Start, so a move stays in the depth plane the object had when
    /// Start last ran.
    /// </summary>
    private float posZ;

    /// <summary>
    /// Divides the step, so larger values take more frames; UseItem and CombinationItems also wait
    /// this many seconds for the move.
    /// </summary>
    public float speedy = 1f;
    private float delta;

    private bool izq;
    private bool der;
    private bool arri;
    private bool abaj;

	public void Start () {

        izq = der = arri = abaj = false;
        posZ = gameObject.transform.position.z;
        startMoveX = false;
        startMoveY = false;

        posActual = Vector3.zero;
        posFinal = Vector3.zero;
        despla = Vector3.zero;
	}
    /// <summary>
    /// Any move in progress is replaced, since the position, target, step and flags are all
    /// overwritten before both axes are restarted.
    /// </summary>
    public void moveItemTo(Vector3 posIni, Vector3 posFinall)
    {
        posFinal = posFinall;
        posActual = posIni;

        //Variables con direccion
        izq = der = arri = abaj = false;
        // A zero distance counts as leftward; the izq check then fails on the first frame and
        // snaps the axis straight to the target.
        desplaTotal.x = posFinal.x - posIni.x;
        if (desplaTotal.x > 0)
        {
            der = true;
        }
        else
        {
            izq = true;
        }
        desplaTotal.y = posFinal.y - posIni.y;
        if (desplaTotal.y > 0)
        {
            arri = true;
        }
        else
        {
            abaj = true;
        }
        //------------------
        desplaTemp = Vector3.zero;
        // Example: with a distance of 2 and speedy 1, despla.x is 0.002, so each frame moves 0.002
        // × 16.55 = 0.0331, which takes about 60 frames.
        despla.x = (desplaTotal.x/speedy)/1000f;
        despla.y = (desplaTotal.y/speedy)/1000f;
        // A fixed factor rather than frame time, so the speed of a move depends on the frame rate.
        delta = 16.55f;
        
        //Comenzar a moverse
        startMoveX = true;
        startMoveY = true;
    }

	// Update is called once per frame
	void Update () {
        bool moving = startMoveX || startMoveY;

        if (startMoveX){
            if (der) { 
                // The axis advances only while the running total stays within the distance; the
                // step that would pass it is replaced by a snap to posFinal.x.
                if (desplaTemp.x + despla.x * delta <= desplaTotal.x)
                {
                    desplaTemp.x += despla.x * delta;
                    posActual.x += despla.x * delta;
                }
                else
                {
                    posActual.x = posFinal.x;
                    startMoveX = false;
                }
            }
            if (izq)
            {
                // For leftward moves the step and the distance are negative or zero, so the
                // comparison is reversed.
                if (desplaTemp.x + despla.x * delta > desplaTotal.x)
                {
                    desplaTemp.x += despla.x * delta;
                    posActual.x += despla.x * delta;
                }
                else
                {
                    posActual.x = posFinal.x;
                    startMoveX = false;
                }
            }
        }
        // The y axis runs on its own, so one axis may finish frames before the other and the path
        // bends.
        if (startMoveY){
            if (arri){ 
                if (desplaTemp.y + despla.y*delta <= desplaTotal.y)
                {
                    desplaTemp.y += despla.y * delta;
                    posActual.y += despla.y * delta;
                }
                else
                {
                    posActual.y = posFinal.y;
                    startMoveY = false;
                }
            }
            if (abaj)
            {
                if (desplaTemp.y + despla.y*delta > desplaTotal.y)
                {
                    desplaTemp.y += despla.y * delta;
                    posActual.y += despla.y * delta;
                }
                else
                {
                    posActual.y = posFinal.y;
                    startMoveY = false;
                }
            }
        }
        // Also on the frame a move ends, so the item lands on its final position.
        if (moving)
        {
            gameObject.transform.position = new Vector3(posActual.x, posActual.y,posZ);
        }
    }
}
