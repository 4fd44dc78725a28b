/*
 * Shows a revive panel once huranhp reaches 0 or below and an ad is ready. Reviving sets hp to 1
 * and muteki to 200, and giving up returns to playmode 0.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class sibouScript : MonoBehaviour {

	// Use this for initialization
	void Start () {

		Advertisement.Initialize ("YOUR_UNITY_ADS_GAME_ID", false);
	}

	// Update is called once per frame
	void Update () {
	
		// If no ad is ready, the scale is left unchanged, so the panel stays as it was.
		if(huranhpScript.huranhp <= 0){
						if (Advertisement.isReady ()) {
								GetComponent<RectTransform> ().localScale = new Vector3 (1, 1, 1);
						}
				} else {
						GetComponent<RectTransform> ().localScale = new Vector3 (0, 0, 0);
				
				}
	
	}

	public void hukkatuPush(){

		// The revive goes ahead even when no ad could be shown.
		if (Advertisement.isReady ()) { Advertisement.Show (); }

		teisiScript.teisiflg = 0;
		huranhpScript.huranhp = 1;
		huranScript.muteki = 200;
		}

	public void akirameruPush(){
		huranScript.playmode=0;
		teisiScript.teisiflg = 0;
		huranhpScript.huranhp = 1;
		
		}

}
