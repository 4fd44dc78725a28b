using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stage 5 button. It sets stage 5 and its travel distance when clicked.
/// </summary>
public class stage5Script : MonoBehaviour {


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
				
				// Ignored unless teisiflg is 0, which means not paused and not defeated.
				if (teisiScript.teisiflg == 0) {
					// Travel distance is 4560 + 1820 = 6380.
					huranScript.remiliamade = 4560+1820; //行動距離5

					Debug.Log(hit.collider.gameObject.name);
					remiliaPapa.stagelevel = 5; //生成ステージ5
					huranScript.playmode = 1; //プレイモードに
					// saisei = 1 asks gyarari1Script to start the chase music.
					gyarari1Script.saisei = 1; //再生成はゲームオーバー後にする
				}
		}





		}

	
		if (huranScript.playmode == 0) { //タイトル文字を画面から消す
			GetComponent<Transform> ().localScale 
			= new Vector3 (0.6f, 0.8f, 1.0f);
			// The button is hidden until genkaistage reaches 5.
			if (huranScript.genkaistage < 5) { //現在のクリアステージより大きかったら消す
				GetComponent<Transform> ().localScale 
				= new Vector3 (0.0f, 0.0f, 0.0f);
			}

		} else {
			GetComponent<Transform> ().localScale 
			= new Vector3 (0.0f, 0.0f, 0.0f);
		}


		// A z offset of +6.79 places this button one slot after stage 4, relative to rouka.
		transform.position = new Vector3 (roukaScript.roukax -1.69f , roukaScript.roukay + 1.35f , roukaScript.roukaz +6.79f);
	
	}


}
