/*
 * Shows and edits the saved counter point2, moving single points between it and the shared pool
 * pointnokoriScript.pointnokori; the display is visible only while teisiflg is 1.
 */
using UnityEngine;

public class point2Script : MonoBehaviour {

	public static int point2;

	// Use this for initialization
	void Start () {
		
		// GetInt yields 0 when the key has never been saved.
		point2 = PlayerPrefs.GetInt("point2");

	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<UnityEngine.UI.Text>().text=point2.ToString();

		if (teisiScript.teisiflg == 1) {
				GetComponent<RectTransform> ().localScale = new Vector3 (1, 1, 1);
		} else {
			GetComponent<RectTransform> ().localScale = new Vector3 (0, 0, 0);
		}

	}

	public void point2migi(){

		// Moves a point only while the pool is positive, so point2 plus the pool stays the same;
		// kousinflg makes pointnokoriScript save the pool.
		if (pointnokoriScript.pointnokori > 0) {
			pointnokoriScript.pointnokori--;
			point2++;
			PlayerPrefs.SetInt ("point2", point2);
			huranScript.kousinflg=1;
		}
	}

	public void point2hidari(){
		
		// Never lets point2 drop below 0, and returns the point to the pool.
		if (point2 > 0) {
			pointnokoriScript.pointnokori++;
			point2--;
			PlayerPrefs.SetInt ("point2", point2);
			huranScript.kousinflg=1;
		}
	}
}
