using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stage 3 button on the title screen. A click sets the stage number, its travel distance and play
/// mode together.
/// </summary>
public class stage3Script : MonoBehaviour {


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
				
				// Clicks are ignored while paused or defeated, because teisiflg is nonzero then.
				if (teisiScript.teisiflg == 0) {
					// Travel distance for this stage. Every stage button writes its own value
					// here.
					huranScript.remiliamade = 4560; //行動距離5

					Debug.Log(hit.collider.gameObject.name);
					remiliaPapa.stagelevel = 3; //生成ステージ3
					huranScript.playmode = 1; //プレイモードに
					// saisei = 1 asks gyarari1Script to start the chase music.
					gyarari1Script.saisei = 1; //再生成はゲームオーバー後にする
				}
		}





		}

	
		if (huranScript.playmode == 0) { //タイトル文字を画面から消す
			GetComponent<Transform> ().localScale 
			= new Vector3 (0.6f, 0.8f, 1.0f);
			// The button is hidden until genkaistage reaches 3. For example, with genkaistage at
			// 2, stage 3 stays hidden.
			if (huranScript.genkaistage < 3) { //現在のクリアステージより大きかったら消す
				GetComponent<Transform> ().localScale 
				= new Vector3 (0.0f, 0.0f, 0.0f);
			}

		} else {
			GetComponent<Transform> ().localScale 
			= new Vector3 (0.0f, 0.0f, 0.0f);
		}


		// The button follows rouka every frame. Its z offset of -6.8 spaces it from the other
		// stage buttons.
		transform.position = new Vector3 (roukaScript.roukax -1.69f , roukaScript.roukay + 1.35f , roukaScript.roukaz - 6.8f);
	
	}


}
