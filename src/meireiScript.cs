/*
 * Chooses the instruction text from playmode each frame. In playmode 0 it starts empty and shows
 * the clear message for clearflg 1 to 8, with point figures matching what huranScript adds to
 * pointnokori. Playmodes 1 and 2 show the stage number with a run direction, and playmode 2
 * switches to a warning once remiliaz falls below -7.
 */
using UnityEngine ;
using UnityEngine.UI ;

//説明テキスト
public class meireiScript : MonoBehaviour
{
	//初期化処理
	void Start()
	{
    }

	//更新処理
	void Update()
    {
        //練習モード時
        if (huranScript.playmode == 0)
        {
            //未選択
            this.GetComponent<Text>().text = string.Empty;

            //練習モードで進めば解説が出る。ORで並ぶ
            if (huranScript.clearflg == 1)
            {
                // clearflg 0, set by GPush, or any value outside 1 to 8 leaves the text empty.
                this.GetComponent<Text>().text = "    1STAGE CLEAR!2Pを獲得!";
            }

            if (huranScript.clearflg == 2)
            {
                this.GetComponent<Text>().text = "2STAGE CLEAR!4Pを獲得!";
            }

            if (huranScript.clearflg == 3)
            {
                this.GetComponent<Text>().text = "3STAGE CLEAR!5Pを獲得!";
            }

            if (huranScript.clearflg == 4)
            {
                this.GetComponent<Text>().text = "4STAGE CLEAR!6Pを獲得!";
            }

            if (huranScript.clearflg == 5)
            {
                this.GetComponent<Text>().text = "5STAGE CLEAR!9Pを獲得!";
            }

            if (huranScript.clearflg == 6)
            {
                this.GetComponent<Text>().text = "6STAGE CLEAR!12Pを獲得!";
            }

            if (huranScript.clearflg == 7)
            {
                this.GetComponent<Text>().text = "7STAGE CLEAR!16Pを獲得!";
            }

            if (huranScript.clearflg == 8)
            {
                this.GetComponent<Text>().text = "FINAL STAGE CLEAR!20Pを獲得!";

            }
        }
        //プレイモードで表示
        if (huranScript.playmode == 1)
        {
            // The stage level is appended to the label, so level 3 reads STAGE:3.
            this.GetComponent<Text>().text = "STAGE:" + remiliaPapa.stagelevel + "　とにかく右に走れ！";

        }
        //逃走モードで表示
        if (huranScript.playmode == 2)
        {
            this.GetComponent<Text>().text = "STAGE:" + remiliaPapa.stagelevel + "　レミリアに追い抜かれないように左に走れ！";
            // Replaces the line written just above; at exactly -7.0 the normal message stays.
            if (remiliaScript.remiliaz < -7.0f)
            {
                this.GetComponent<Text>().text = "STAGE:" + remiliaPapa.stagelevel + "　レミリアに追い抜かされている！急いで左に走れ！";
            }
        }
    }

}
