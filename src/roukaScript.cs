/*
 * While teisiflg is 0, moves the corridor along z by the step that huranScript.huranmuki selects,
 * and changes the shared distance remiliamade. Directions -2 and 2 move 0.08 and 3 units per
 * frame, and -1 and 1 move 0.025 and 1 unit. Movement toward positive z raises the distance in
 * playmode 1 and lowers it in playmode 2.
 */
using UnityEngine;

public class roukaScript : MonoBehaviour {

	public static float roukax;
	public static float roukay;
	public static float roukaz;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

				// While distance remains, z jumps back instead of running out: in playmode 1 from
				// past -42.149 to -35.36417, and in playmode 2 from above -2.925002 to -9.725.
				if (huranScript.remiliamade > 0) {
						if ((huranScript.playmode == 1) && roukaz < -42.149f) {
				roukaz = -35.36417f;
						}
						if ((huranScript.playmode == 2) && roukaz > -2.925002f) {
								roukaz = -9.725f;
						}
				}

			if (teisiScript.teisiflg == 0) {
			if (huranScript.huranmuki == -2) {
				roukaz +=0.08f;

				if(huranScript.playmode == 1){
					huranScript.remiliamade +=3;
				}
				if(huranScript.playmode == 2){
					huranScript.remiliamade -=3;
				}
			
			}else if (huranScript.huranmuki == -1) {
				roukaz +=0.025f;

				if(huranScript.playmode == 1){
					huranScript.remiliamade +=1;
				}
				if(huranScript.playmode == 2){
					huranScript.remiliamade -=1;
				}
			
			} else if (huranScript.huranmuki == 0) {
			
			}else if (huranScript.huranmuki == 1) {
				roukaz -=0.025f;

				if(huranScript.playmode == 1){
					huranScript.remiliamade -=1;
				}
				if(huranScript.playmode == 2){
					huranScript.remiliamade +=1;
				}
			
			}else if (huranScript.huranmuki == 2) {
				roukaz -=0.08f;

				if(huranScript.playmode == 1){
					huranScript.remiliamade -=3;
				}
				if(huranScript.playmode == 2){
					huranScript.remiliamade +=3;
				}
			
			}

}

				// Clamps z to the range -46.4 to 2 after every move, so the position never leaves
				// those bounds.
				if (roukaz < -2 - 44.4f) {
			roukaz = -2 - 44.4f;
		}
				if (roukaz > 2.00f) {
						roukaz = 2.00f;
				}
transform.position = new Vector3 (roukax,roukay,roukaz);

	
	}

}
