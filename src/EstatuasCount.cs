using UnityEngine;
using System.Collections;

public class EstatuasChecks : MonoBehaviour {

    public static int num_estatuas = 0;
}

public class EstatuasCount : MonoBehaviour {

    ChangeScene changeSceneNumeros;
    public SceneController sceneNumeros;
    public GameObject toSceneNumeros;
    public GameObject toScenePuzzle;

	// Use this for initialization
	void Start () {
        changeSceneNumeros = GetComponent<ChangeScene>();
        EstatuasChecks.num_estatuas++;
        StartCoroutine(WaitSeconds());
	}

    IEnumerator WaitSeconds()
    {
        yield return new WaitForSeconds(0.4f);
        if (EstatuasChecks.num_estatuas == 3)
        {
            toSceneNumeros.SetActive(true);
            toScenePuzzle.SetActive(true);
            changeSceneNumeros.SendMessage("OnMouseUpAsButton", SendMessageOptions.DontRequireReceiver);
        }
    }

    // The count outlives the scene: a statue that leaves with it takes its count along.
    void OnDestroy()
    {
        EstatuasChecks.num_estatuas--;
    }

	// Update is called once per frame
	void Update () {
	
	}
}
