/*
 * Shows the distance value huranScript.remiliamade, hidden in playmode 0; the label reads distance
 * to Remilia, and in playmode 2 it reads distance to the goal.
 */
using UnityEngine;

public class remiliamadeScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	// Update is called once per frame
	void Update () {

			if (huranScript.playmode == 0) {
			GetComponent<RectTransform>().localScale= new Vector3(0,0,0);
			}else{
			GetComponent<RectTransform>().localScale= new Vector3(0.51875f,0.51875f,0.51875f);
			}

			GetComponent<UnityEngine.UI.Text>().text =
				"レミリアまでの距離:"+ huranScript.remiliamade +"m";

			// Overwrites the text set just above, so only the playmode 2 wording shows in that
			// mode.
			if (huranScript.playmode == 2) {
			GetComponent<UnityEngine.UI.Text>().text =
				"ゴールまでの距離:"+ huranScript.remiliamade +"m";
				}
	}
}
