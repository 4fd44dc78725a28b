using UnityEngine;

public class titlehyoujiScript : MonoBehaviour {

	public static int titleflg = 1;


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Once cleared, titleflg is never set back to 1 in this class, so the title stays hidden.
		if (huranScript.playmode != 0 || teisiScript.teisiflg != 0 ) { //ゲームに入っていないときだけ表示
			titleflg = 0;
		}
		if (titleflg == 1) {
			GetComponent<Transform> ().localScale 
			= new Vector3 (1.0f, 1.0f, 1.0f);

		} else {
			GetComponent<Transform> ().localScale 
			= new Vector3 (0.0f, 0.0f, 0.0f);

		}

	}
}
