using UnityEngine;
using UnityEngine.UI;

public class teisiScript : MonoBehaviour {

	/// <summary>
	/// teisiflg is 0 when running, 1 when paused, 2 while the gallery is open and 3 when defeated.
	/// </summary>
	public static int teisiflg=0;


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (huranScript.playmode == 1 || huranScript.playmode == 2) { //ゲームに入っている時は停止ボタンを隠す
			// In play modes 1 and 2 the flag is forced to 0 every frame, so a pause only holds
			// outside those modes.
			teisiflg = 0;
			GetComponent<RectTransform>().localScale 
				= new Vector3(0.0f, 0.0f, 0.0f);

		} else {
			GetComponent<RectTransform>().localScale 
				= new Vector3(1.0f, 1.0f, 1.0f);
		}


		// Defeat comes before pause. At zero hp the flag becomes 3 again every frame, even if a
		// push cleared it.
		if( huranhpScript.huranhp <= 0 )//体力ゼロのとき時間が止まる
		{
			teisiflg = 3;
			Time.timeScale = 0;

		}
		else
		{
			// timeScale is reset to 1 first and then set back to 0 if any flag is set.
			Time.timeScale = 1;

			if(teisiflg != 0)
			{ //一時停止中は動きを止める
				Time.timeScale = 0;
			}
		}


	}

	public void teisiPush()
	{
		// Any nonzero value, including 3, toggles back to 0.
		if (teisiflg == 0) {
			teisiflg = 1;
		} else {
			teisiflg = 0;
		}

	}
}
