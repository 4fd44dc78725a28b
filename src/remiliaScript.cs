/*
 * Places the Remilia model at an offset of remiliaz plus 7 from huranScript.huranz. While walking
 * is on and huranhp is positive, it moves it 0.065 toward negative z each frame, and while
 * remiliaz is below -7 it drains huranhp by 0.001 per frame.
 */
using UnityEngine;

public class remiliaScript : MonoBehaviour {

	public static int remiliaarukiflg;
	public static float remiliax;
	public static float remiliay;
	public static float remiliaz;

	public static float remiliayy;

	public static int syokiflg=1;

	// Use this for initialization
	void Start () {
		}

	// Update is called once per frame
	void Update () {

				if (remiliaz < -7) {
						huranhpScript.huranhp -= 0.001f;
				}

				// The reset runs after the hp check, so on a reset frame the drain uses the old
				// remiliaz.
				if (syokiflg == 1) {
						remiliaz = 0;
						syokiflg = 0;
				}

				if (remiliaarukiflg == 1 && huranhpScript.huranhp > 0) {
						remiliaz -= 0.05f + 0.015f;
				}
			
			transform.position = new Vector3 (remiliax, remiliay, remiliaz + huranScript.huranz + 7.00f);

			transform.eulerAngles = new Vector3 (0.00f, remiliayy, 0.00f);

	}

	/// <summary>
	/// arukihajime and arukiowari switch walking on and off.
	/// </summary>
	public void arukihajime(){
		
		remiliaarukiflg = 1;
	}
	
	public void arukiowari(){

		remiliaarukiflg = 0;
	}
	


}
