/*
 * Displays the pool of unassigned points, loaded from the key pointnokorimasu, and shows it only
 * while teisiflg is 1.
 */
using UnityEngine;

public class pointnokoriScript : MonoBehaviour {

	public static int pointkousinflg;
	public static int pointnokori=0;

	// Use this for initialization
	void Start () {

		pointnokori = PlayerPrefs.GetInt("pointnokorimasu");

	}
	
	// Update is called once per frame
	void Update () {
		GetComponent<UnityEngine.UI.Text>().text = pointnokori.ToString();

				if (teisiScript.teisiflg == 1) {
						GetComponent<RectTransform> ().localScale = new Vector3 (1, 1, 1);
				} else {
						GetComponent<RectTransform> ().localScale = new Vector3 (0, 0, 0);
				}

		// The point buttons raise kousinflg after each change; the pool is saved once, then the
		// flag is cleared so the next change saves again.
		if (huranScript.kousinflg == 1) {
					PlayerPrefs.SetInt ("pointnokorimasu", pointnokori);
				huranScript.kousinflg = 0;
				}
	}
}
