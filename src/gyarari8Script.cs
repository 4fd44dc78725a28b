/*
 * Shows the page-8 guide image at full scale only while the guide is open on page 8 and
 * genkaistage is at least 6, reached by clearing stage 5. Otherwise the image is scaled to zero.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class gyarari8Script : MonoBehaviour
{
	//初期化処理
	void Start()
	{
	}

	//更新処理
	void Update()
    {
        //遊び方表示時  ON/未解禁時OFF///////////////////////////
        if (teisiScript.teisiflg == 2 && gyararimodoruScript.gyararipage == 8 && huranScript.genkaistage >= 6)
        {
            this.GetComponent<RectTransform>().localScale = new UnityEngine.Vector3(1.0f, 1.0f, 1.0f);

        }

        else
        {
            this.GetComponent<RectTransform>().localScale = new UnityEngine.Vector3(0, 0, 0);
        }
        ///////////////////////////////////////////////////////////////////////////
    }
}
