using UnityEngine;
using UnityEngine.UI;

public class sutaminaScript : MonoBehaviour {
	public static float sutamina=0;

	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{

		// The gauge gains a fixed amount per frame with no deltaTime, so it goes from 0 to 1 in
		// about 1307 frames. It keeps filling even while timeScale is 0.
		sutamina += 0.000765f; //体力が回復する
		if(sutamina < 0){
			sutamina = 0;

		}
		if(sutamina > 1){
			sutamina = 1;

		}
		GetComponent<Image> ().fillAmount = sutamina;

	}
}
