/*
 * Animated rotation: each click turns the object 45 degrees about z in 1-degree steps, then snaps
 * any angle within 10 degrees of a multiple of 45 to that exact multiple, which removes drift.
 * contadori counts the click right away, before the turn finishes.
 */
using UnityEngine;
using System.Collections;

public class RotarLag : MonoBehaviour {
	public static int contador;
	public int contadori;
	public int rotacion;

	// Use this for initialization
	void Start () {
		contador = 0;
		contadori = 0;
	}

	void OnMouseUpAsButton()
	{
		StartCoroutine (girar ());
		contadori++;
	}
	IEnumerator girar() {
		// This local contador hides the static field and counts the 45 one-degree steps.
		int contador = 0;
		while (contador != 45) {
			// Even a wait this short resumes no sooner than the next frame, so the turn takes
			// about 45 frames.
			yield return new WaitForSeconds (.0001f);
			gameObject.transform.Rotate (0, 0, 1);
			contador++;
		}
			// Each window spans 20 degrees around a multiple of 45; for example, a reading of 44.7
			// falls in 35 to 55 and snaps to exactly 45.
			if (this.transform.eulerAngles.z < 55 && this.transform.eulerAngles.z > 35) {
				gameObject.transform.localRotation = Quaternion.Euler (0, 0, 45);
			}
			if (this.transform.eulerAngles.z < 100 && this.transform.eulerAngles.z > 80) {
				gameObject.transform.localRotation = Quaternion.Euler (0, 0, 90);
			}
			if (this.transform.eulerAngles.z < 145 && this.transform.eulerAngles.z > 125) {
				gameObject.transform.localRotation = Quaternion.Euler (0, 0, 135);
			}
			if (this.transform.eulerAngles.z < 190 && this.transform.eulerAngles.z > 170) {
				gameObject.transform.localRotation = Quaternion.Euler (0, 0, 180);
			}
			if (this.transform.eulerAngles.z < 235 && this.transform.eulerAngles.z > 215) {
				gameObject.transform.localRotation = Quaternion.Euler (0, 0, 225);
			}
			if (this.transform.eulerAngles.z < 280 && this.transform.eulerAngles.z > 260) {
				gameObject.transform.localRotation = Quaternion.Euler (0, 0, 270);
			}
			if (this.transform.eulerAngles.z < 325 && this.transform.eulerAngles.z > 305) {
				gameObject.transform.localRotation = Quaternion.Euler (0, 0, 315);
			}
			// eulerAngles wraps at 360, so readings just below 360 and just above 0 both snap to
			// 0.
			if (this.transform.eulerAngles.z < 360 && this.transform.eulerAngles.z > 350) {
				gameObject.transform.localRotation = Quaternion.Euler (0, 0, 0);
			}
			if (this.transform.eulerAngles.z < 10 && this.transform.eulerAngles.z > 0) {
				gameObject.transform.localRotation = Quaternion.Euler (0, 0, 0);
			}
			if (this.transform.eulerAngles.z < 0 && this.transform.eulerAngles.z > -10) {
				gameObject.transform.localRotation = Quaternion.Euler (0, 0, 0);
			}
		}

	}
