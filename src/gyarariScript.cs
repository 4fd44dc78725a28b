/*
 * Shows the guide-open button at 0.51875 scale only in playmode 0 and hides it at zero scale in
 * modes 1 and 2. GPush opens the guide by setting teisiflg to 2, which the other guide scripts
 * watch.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class gyarariScript : MonoBehaviour
{
	//初期化処理
	void Start()
	{
	}

	//更新処理
	void Update()
	{
        //練習モード時  ON/OFF//////////////////
        if (huranScript.playmode==0)
        {
            this.GetComponent<Transform>().localScale = new UnityEngine.Vector3(0.51875f, 0.51875f, 0.51875f);

        }

        else
        {
            this.GetComponent<Transform>().localScale = new UnityEngine.Vector3(0, 0, 0);

        }
        ///////////////////////////////////////////////////////////////////////////
    }

    ///////////////////////////////////////////////////////遊び方ボタン押下時の処理
    public void GPush()
    {
        //値更新
        teisiScript.teisiflg = 2;
        // Resets muteki, the player's invulnerability counter, and clearflg. With clearflg at 0,
        // meireiScript shows empty text in playmode 0 instead of a stage-clear message.
        huranScript.muteki = 0;
        huranScript.clearflg = 0;//クリアした場所判定
    }
}
