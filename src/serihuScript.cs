/*
 * Shows this object only while teisiflg is 2; serihuPush toggles the shared serihuflg.
 */
using UnityEngine;

public class serihuScript : MonoBehaviour {

	public static int serihuflg = 1; 

		// Use this for initialization
		void Start () {
	
		}

		// Update is called once per frame
		void Update () {

				if (teisiScript.teisiflg == 2) {
						GetComponent<Transform> ().localScale = new Vector3 (1.000f, 1.000f, 1.000f);

				} else {
						GetComponent<Transform> ().localScale = new Vector3 (0.0f, 0.0f, 0.0f);
				}
		}

		public void serihuPush(){

				// Any nonzero value, not only 1, turns into 0.
				if (serihuflg == 0) {
						serihuflg = 1;
				} else {
						serihuflg = 0;
				}
		}
		
}
