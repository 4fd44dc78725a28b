/*
 * Holds the player's HP, a 0 to 1 value used as the image fill. Each frame it regains
 * point2*0.00006667, capped at 1; with point2 = 15 that is about 0.001 per frame.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class huranhpScript : MonoBehaviour
{

    //変数
    public static float huranhp = 1f;

    //初期化処理
    void Start()
	{

    }

	//更新処理
	void Update()
	{
        //時間による回復　少し遅い
        huranhp+=point2Script.point2 * 0.00006667f;

        //回復が入りすぎる故に制限
        if(huranhp>1.0f)
        {
            huranhp=1f;
        }
        //画像反映
        this.GetComponent<Image>().fillAmount=huranhp;
    }
}
