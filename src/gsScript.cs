/*
 * Sets this Text's string every frame from the shared page number gyararimodoruScript.gyararipage,
 * which the previous and next buttons move within 1 to 11. Pages 1 to 3 always show their line.
 * Pages 4 to 11 show their own line only after huranScript.genkaistage passes that page's
 * threshold; before that they show a lock line naming the stage to clear. The last check in Update
 * runs after all the page blocks, so it overrides them and blanks the text whenever the guide is
 * closed.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class gsScript : MonoBehaviour
{
    //初期化処理
    void Start()
    {
    }

    //更新処理
    void Update()
    {
        //  gyararipage　宣言  パートごとに切り替えて表示/////////////////////
        if (gyararimodoruScript.gyararipage == 1)
        {
            // The page tests are separate ifs rather than else-if, but only one page value can
            // match, so only that page's block runs in a frame.
            this.GetComponent<Text>().text = "遊び方";
        }
        if (gyararimodoruScript.gyararipage == 2)
        {
            this.GetComponent<Text>().text = "遊び方";
        }
        if (gyararimodoruScript.gyararipage == 3)
        {
            this.GetComponent<Text>().text = "スカーレット姉妹の喧嘩は今日も続いている。";
        }
        if (gyararimodoruScript.gyararipage == 4)
        {
            this.GetComponent<Text>().text = "レミリア「くらえ！レミリアアッパー！」";
            // Page n (4 to 11) needs genkaistage of at least n-2. For example, page 4 needs 2, and
            // huranScript raises genkaistage from 1 to 2 by clearing stage 1. At the starting
            // value 1, this lock line replaces the text written just above.
            if (huranScript.genkaistage < 2)
            {
                this.GetComponent<Text>().text = "レミリア「STAGE1をクリアで解禁されるわ」";
            }
        }
        if (gyararimodoruScript.gyararipage == 5)
        {
            this.GetComponent<Text>().text = "レミリア「まだまだね、フラン。もっと姉を敬いなさい」";
            if (huranScript.genkaistage < 3)
            {
                this.GetComponent<Text>().text = "レミリア「STAGE2をクリアで解禁されるわ」";
            }
        }
        if (gyararimodoruScript.gyararipage == 6)
        {
            this.GetComponent<Text>().text = "レミリア「やっと地下室に閉じ込めることができたわ」";
            if (huranScript.genkaistage < 4)
            {
                this.GetComponent<Text>().text = "レミリア「STAGE3をクリアで解禁されるわ」";
            }
        }

        if (gyararimodoruScript.gyararipage == 7)
        {
            this.GetComponent<Text>().text = "レミリア「！？」";
            if (huranScript.genkaistage < 5)
            {
                this.GetComponent<Text>().text = "レミリア「STAGE4をクリアで解禁されるわ」";
            }
        }

        if (gyararimodoruScript.gyararipage == 8)
        {
            this.GetComponent<Text>().text = "レミリア「フラン！？フランがなぜここに？自力で脱出を？」";
            if (huranScript.genkaistage < 6)
            {
                this.GetComponent<Text>().text = "レミリア「STAGE5をクリアで解禁されるわ」";
            }
        }
        if (gyararimodoruScript.gyararipage == 9)
        {
            this.GetComponent<Text>().text = "（無言の腹パン）";
            if (huranScript.genkaistage < 7)
            {
                this.GetComponent<Text>().text = "レミリア「STAGE6をクリアで解禁されるわ」";
            }
        }
        if (gyararimodoruScript.gyararipage == 10)
        {
            this.GetComponent<Text>().text = "フラン「私の分身を身代わりにして閉じ込めさせたのよ」";
            if (huranScript.genkaistage < 8)
            {
                this.GetComponent<Text>().text = "レミリア「STAGE7をクリアで解禁されるわ」";
            }
        }
        if (gyararimodoruScript.gyararipage == 11)
        {
            this.GetComponent<Text>().text = "レミリアの戦いはこれからだ！次回作にご期待ください！";
            if (huranScript.genkaistage < 9)
            {
                this.GetComponent<Text>().text = "レミリア「STAGE8をクリアで解禁されるわ」";
            }
        }
        ///////////////////////////////////////////////////////////////////////////

        //遊び方非表示時  テキスト消去/////////////////////
        if (serihuScript.serihuflg == 0 || teisiScript.teisiflg != 2)
        {
            // This runs last so it wins over every page. The text is cleared when serihuflg is 0,
            // or when teisiflg is anything but 2. GPush sets teisiflg to 2 to open the guide, and
            // modoruPush sets it back to 0.
            this.GetComponent<Text>().text = string.Empty;
        }

    }

}
