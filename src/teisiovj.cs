using UnityEngine;
using UnityEngine.UI;

public class teisiovj : MonoBehaviour {


	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		// The panel shows only for a manual pause (flag 1) and not for defeat (flag 3).
		if (teisiScript.teisiflg == 1) {
			GetComponent<RectTransform>().localScale 
				= new Vector3(1.0f, 1.0f, 1.0f);

		} else {
			GetComponent<RectTransform>().localScale 
				= new Vector3(0.0f, 0.0f, 0.0f);
		}

	}

}
