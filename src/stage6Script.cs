using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stage 6 button. It sets stage 6 and its travel distance when clicked.
/// </summary>
public class stage6Script : MonoBehaviour {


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
					// Travel distance is 7680 - 50 = 7630.
					huranScript.remiliamade = 7680-50; //行動距離5

					Debug.Log(hit.collider.gameObject.name);
					remiliaPapa.stagelevel = 6; //生成ステージ6
					huranScript.playmode = 1; //プレイモードに
					// saisei = 1 asks gyarari1Script to start the chase music.
					gyarari1Script.saisei = 1; //再生成はゲームオーバー後にする
				}
		}





		}

	
		if (huranScript.playmode == 0) { //タイトル文字を画面から消す
			GetComponent<Transform> ().localScale 
			= new Vector3 (0.6f, 0.8f, 1.0f);
			// The button is hidden until genkaistage reaches 6.
			if (huranScript.genkaistage < 6) { //現在のクリアステージより大きかったら消す
				GetComponent<Transform> ().localScale 
				= new Vector3 (0.0f, 0.0f, 0.0f);
			}

		} else {
			GetComponent<Transform> ().localScale 
			= new Vector3 (0.0f, 0.0f, 0.0f);
		}


		// A z offset of +13.61 places this button one slot after stage 5, relative to rouka.
		transform.position = new Vector3 (roukaScript.roukax -1.69f , roukaScript.roukay + 1.35f , roukaScript.roukaz +13.61f);
	
	}


}
