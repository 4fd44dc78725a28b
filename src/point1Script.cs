/*
 * Shows and edits the saved counter point1, moving single points between it and the shared pool
 * pointnokoriScript.pointnokori; the display is visible only while teisiflg is 1.
 */
using UnityEngine;

public class point1Script : MonoBehaviour {

	public static int point1;

	// Use this for initialization
	void Start () {

		// GetInt yields 0 when the key has never been saved.
		point1 = PlayerPrefs.GetInt("point1");

	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<UnityEngine.UI.Text>().text=point1.ToString();

		if (teisiScript.teisiflg == 1) {
						GetComponent<RectTransform> ().localScale = new Vector3 (1, 1, 1);
				} else {
						GetComponent<RectTransform> ().localScale = new Vector3 (0, 0, 0);
				}

	}

	public void point1migi(){

				// Moves a point only while the pool is positive, so point1 plus the pool stays the
				// same; kousinflg makes pointnokoriScript save the pool.
				if (pointnokoriScript.pointnokori > 0) {
						pointnokoriScript.pointnokori--;
						point1++;
						PlayerPrefs.SetInt ("point1", point1);
						huranScript.kousinflg=1;
				}
		}

	public void point1hidari(){
		
		// Never lets point1 drop below 0, and returns the point to the pool.
		if (point1 > 0) {
			pointnokoriScript.pointnokori++;
			point1--;
			PlayerPrefs.SetInt ("point1", point1);
			huranScript.kousinflg=1;
		}
	}
}
