using UnityEngine;

public class mutekiScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (sutaminaScript.sutamina >= 1) {
			    				GetComponent<UnityEngine.UI.Button> ().interactable = true;
			    			} else {
			    				GetComponent<UnityEngine.UI.Button> ().interactable = false;
			    			}
	}

	/// <summary>
	/// Spends one stamina for muteki 250; Update enables this button only at stamina 1 or more.
	/// </summary>
	public void mutekiPush(){

		huranScript.muteki = 250;
		sutaminaScript.sutamina--;
		}
}
