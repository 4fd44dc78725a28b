/*
 * Drives a trailing HP bar that drops 0.008 per frame but never below the real huranhp. After a
 * hit it drains down to the new value; a 0.2 drop takes 25 frames.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class kakurehuranhpScript : MonoBehaviour
{

    //変数
    public static float kakurehuranhp = 1f;

    //初期化処理
    void Start()
	{

	}

	//更新処理
	void Update()
	{
	    //ダメージを受けたとき一瞬遅れて格納
	    kakurehuranhp-=0.008f;
	    if(kakurehuranhp<huranhpScript.huranhp)
	    {
	        kakurehuranhp=huranhpScript.huranhp;
	    }

	    //画像に反映
	    this.GetComponent<Image>().fillAmount=kakurehuranhp;
	}
}
