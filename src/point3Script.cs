/*
 * Shows and edits the saved counter point3, moving single points between it and the shared pool
 * pointnokoriScript.pointnokori; the display is visible only while teisiflg is 1.
 */
using UnityEngine;

public class point3Script : MonoBehaviour {


	public static int point3;

	// Use this for initialization
	void Start () {
		
		// GetInt yields 0 when the key has never been saved.
		point3 = PlayerPrefs.GetInt("point3");

	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<UnityEngine.UI.Text>().text=point3.ToString();

				if (teisiScript.teisiflg == 1) {
						GetComponent<RectTransform> ().localScale = new Vector3 (1, 1, 1);
				} else {
						GetComponent<RectTransform> ().localScale = new Vector3 (0, 0, 0);
				}
	}

	public void point3migi(){

		// Moves a point only while the pool is positive, so point3 plus the pool stays the same;
		// kousinflg makes pointnokoriScript save the pool.
		if (pointnokoriScript.pointnokori > 0) {
			pointnokoriScript.pointnokori--;
			point3++;
			PlayerPrefs.SetInt ("point3", point3);
			huranScript.kousinflg=1;
		}
	}

	public void point3hidari(){
		
		// Never lets point3 drop below 0, and returns the point to the pool.
		if (point3 > 0) {
			pointnokoriScript.pointnokori++;
			point3--;
			PlayerPrefs.SetInt ("point3", point3);
			huranScript.kousinflg=1;
		}
	}
}
