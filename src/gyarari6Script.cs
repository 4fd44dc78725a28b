/*
 * Shows the page-6 guide image at full scale only while the guide is open on page 6 and
 * genkaistage is at least 4, reached by clearing stage 3. Any other state scales it to zero.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class gyarari6Script : MonoBehaviour
{
	//初期化処理
	void Start()
	{
	}

	//更新処理
	void Update()
    {
        //遊び方表示時  ON/未解禁時OFF///////////////////////////
        if (teisiScript.teisiflg == 2 && gyararimodoruScript.gyararipage == 6 && huranScript.genkaistage >= 4)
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
