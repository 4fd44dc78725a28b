using UnityEngine;

public class starScript : MonoBehaviour {
	float kurukuru;

	public static float starscale=1;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		kurukuru += 1;

		// Scale is clamped to 0..1. For example, muteki 50 gives 0.5, and muteki 100 or more shows
		// the full star.
		starscale = huranScript.muteki * 0.01f;//残り無敵時間表示
		if(starscale < 0){
			starscale = 0;

		}
		if(starscale > 1){
			starscale = 1;

		}





		// The star turns 3 degrees per frame, so its spin speed depends on the frame rate.
		transform.Rotate(new Vector3(0,0,3));//回転

	

		GetComponent<RectTransform>().localScale = new Vector3(starscale,starscale,starscale);//星が減る
	}
}
