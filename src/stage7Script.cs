using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stage 7 button. It sets stage 7 and its travel distance when clicked.
/// </summary>
public class stage7Script : MonoBehaviour {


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
				
				// Only acts while teisiflg is 0, so a paused or defeated game cannot start a
				// stage.
				if (teisiScript.teisiflg == 0) {
					// Travel distance for stage 7 is 8901.
					huranScript.remiliamade = 8901; //行動距離7


					Debug.Log(hit.collider.gameObject.name);
					remiliaPapa.stagelevel = 7; //生成ステージ7
					huranScript.playmode = 1; //プレイモードに
					// saisei = 1 asks gyarari1Script to start the chase music.
					gyarari1Script.saisei = 1; //再生成はゲームオーバー後にする
				}
		}





		}

	
		if (huranScript.playmode == 0) { //タイトル文字を画面から消す
			GetComponent<Transform> ().localScale 
			= new Vector3 (0.6f, 0.8f, 1.0f);
			// The button is hidden until genkaistage reaches 7.
			if (huranScript.genkaistage < 7) { //現在のクリアステージより大きかったら消す
				GetComponent<Transform> ().localScale 
				= new Vector3 (0.0f, 0.0f, 0.0f);
			}

		} else {
			GetComponent<Transform> ().localScale 
			= new Vector3 (0.0f, 0.0f, 0.0f);
		}


		// A z offset of +20.4 places this button one slot after stage 6, relative to rouka.
		transform.position = new Vector3 (roukaScript.roukax -1.69f , roukaScript.roukay + 1.35f , roukaScript.roukaz + 20.4f);
	
	}


}
