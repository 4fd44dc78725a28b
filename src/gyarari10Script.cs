/*
 * Shows this guide image at full scale only while the guide is open (teisiflg 2), page 10 is
 * selected and genkaistage is at least 8, the same unlock rule gsScript uses for that page. In
 * every other case it hides the image by scaling it to zero.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class gyarari10Script : MonoBehaviour
{
	//初期化処理
	void Start()
	{
	}

    //更新処理
    void Update()
    {
        //遊び方表示時  ON/未解禁時OFF///////////////////////////
        if (teisiScript.teisiflg == 2 && gyararimodoruScript.gyararipage == 10 && huranScript.genkaistage >= 8)
        {
            this.GetComponent<RectTransform>().localScale =new UnityEngine.Vector3(1.0f, 1.0f, 1.0f);

        }

        else
        {
            this.GetComponent<RectTransform>().localScale = new UnityEngine.Vector3(0, 0, 0);
        }
        ///////////////////////////////////////////////////////////////////////////
    }


}
