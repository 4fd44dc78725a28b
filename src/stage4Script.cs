using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stage 4 button. It follows the same rules as stage 3 with its own distance and offset.
/// </summary>
public class stage4Script : MonoBehaviour {


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (Input.GetMouseButtonDown (0)) {
			//ボタンを押した時
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			RaycastHit hit = new RaycastHit();

			if (Physics.Raycast (ray, out hit) && hit.collider.gameObject == gameObject) {
				
				// A click only counts when teisiflg is 0, so nothing starts while the game is
				// paused or defeated.
				if (teisiScript.teisiflg == 0) {
					// Travel distance for stage 4 is 5140.
					huranScript.remiliamade = 5140; //行動距離5

					Debug.Log(hit.collider.gameObject.name);
					remiliaPapa.stagelevel = 4; //生成ステージ4
					huranScript.playmode = 1; //プレイモードに
					// saisei = 1 asks gyarari1Script to start the chase music.
					gyarari1Script.saisei = 1; //再生成はゲームオーバー後にする
				}
		}





		}

	
		if (huranScript.playmode == 0) { //タイトル文字を画面から消す
			GetComponent<Transform> ().localScale 
			= new Vector3 (0.6f, 0.8f, 1.0f);
			// The button is shown only once genkaistage is 4 or more.
			if (huranScript.genkaistage < 4) { //現在のクリアステージより大きかったら消す
				GetComponent<Transform> ().localScale 
				= new Vector3 (0.0f, 0.0f, 0.0f);
			}

		} else {
			GetComponent<Transform> ().localScale 
			= new Vector3 (0.0f, 0.0f, 0.0f);
		}


		// A z offset of +0.01 puts this button next to the stage 3 and stage 5 buttons, which sit
		// about 6.8 away on either side.
		transform.position = new Vector3 (roukaScript.roukax -1.69f , roukaScript.roukay + 1.35f , roukaScript.roukaz + 0.01f);
	
	}


}
