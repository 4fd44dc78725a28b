/*
 * The jump button sets the static jumpflg to 1. huranScript fires the jump animation and clears
 * the flag back to 0.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class jumpScript : MonoBehaviour
{

	//変数
	public static int jumpflg=0;

    //初期化処理
    void Start()
	{

    }

	//更新処理
	void Update()
	{
	}

	///////////////////////////////////////////////////////ジャンプボタン押下時の処理
	public void jumpPush()
	{
		//値更新
		jumpflg=1;
	}

}
