/*
 * Holds the shared guide page number, which starts at 1 and is read by gsScript and the page
 * images. The back button sets teisiflg to 0, which hides the whole guide. The previous and next
 * buttons step the page while keeping it within 1 to 11.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class gyararimodoruScript : MonoBehaviour
{
    //遊び方ページ
    public static int gyararipage = 1;

    //初期化処理
    void Start()
    {
    }

    //更新処理
    void Update()
    {
        //遊び方表示時  ON/OFF//////////////////
        if (teisiScript.teisiflg == 2)
        {
            this.GetComponent<RectTransform>().localScale = new UnityEngine.Vector3(1.0f, 1.0f, 1.0f);
        }

        else
        {
            this.GetComponent<RectTransform>().localScale = new UnityEngine.Vector3(0, 0, 0);

        }
        ///////////////////////////////////////////////////////////////////////////
    }



    /////////////モドルボタンの処理///////////
    public void modoruPush()
	{
		//値更新
		teisiScript.teisiflg=0;
	}

    /////////////前へボタンの処理///////////
    public void hidariPush()
    {
        // The page never drops below 1; pressing previous on page 1 does nothing.
        if(gyararipage!=1)
        {
            gyararipage--;
        }
    }

    /////////////次へボタンの処理///////////
    public void migiPush()
    {
        // The page stops at 11, the highest page any guide script checks.
        if (gyararipage != 11)
        {
            gyararipage++;
        }
    }
}
