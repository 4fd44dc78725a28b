/*
 * Shows this image at full scale only while the guide is open, page 11 is selected and genkaistage
 * is at least 9. huranScript reaches 9 only by clearing stage 8 while 8 is unlocked. Otherwise the
 * image is scaled to zero.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class gyarari11Script : MonoBehaviour
{
	//初期化処理
	void Start()
	{
	}

    //更新処理
    void Update()
    {
        //遊び方表示時  ON/未解禁時OFF///////////////////////////
        if (teisiScript.teisiflg == 2 && gyararimodoruScript.gyararipage == 11 && huranScript.genkaistage >= 9)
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
