using UnityEngine;

public class stage2Script : MonoBehaviour {

	// Use this for initialization
	void Start () {

		}

	// Update is called once per frame
	void Update () {

				if (Input.GetMouseButtonDown (0)) {
			
						Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
						RaycastHit hit = new RaycastHit ();
			
						// A click that hits this button while teisiflg is 0 starts stage 2, with
						// distance 3980 and playmode 1.
						if (Physics.Raycast (ray, out hit) && hit.collider.gameObject == gameObject) {
			
							if (teisiScript.teisiflg == 0) {
			
							huranScript.remiliamade = 3980;
													Debug.Log (hit.collider.gameObject.name);
						remiliaPapa.stagelevel = 2;
														huranScript.playmode = 1;
						gyarari1Script.saisei = 1;
													}
									}
								}

		if (huranScript.playmode == 0) {
			GetComponent<Transform> ().localScale = new Vector3 (0.60f, 0.8f, 1.00f);

			// Stays hidden in playmode 0 until genkaistage reaches 2.
			if (huranScript.genkaistage < 2) {
				GetComponent<Transform> ().localScale = new Vector3 (0, 0, 0);
			}

		} else {
			GetComponent<Transform> ().localScale = new Vector3 (0, 0, 0);
				}
		
		// Kept at a fixed offset from the corridor so it moves with it.
		transform.position = new Vector3 (roukaScript.roukax - 1.69f,roukaScript.roukay + 1.35f,roukaScript.roukaz -13.63f);

		
		}
}
