/*
 * Shows the guide background at full scale while teisiflg is 2, the value GPush sets to open the
 * guide. In every other state it hides the background at zero scale.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class gyararihaikeiScript : MonoBehaviour
{
	//初期化処理
	void Start()
	{
	}

	//更新処理
	void Update()
	{
        //遊び方表示時  ON/OFF//////////////////
        if (teisiScript.teisiflg==2)
        {
            this.GetComponent<Transform>().localScale = new UnityEngine.Vector3(1.0f, 1.0f, 1.0f);

        }

        else
        {
            this.GetComponent<Transform>().localScale = new UnityEngine.Vector3(0,0,0);
        }
        ///////////////////////////////////////////////////////////////////////////
    }
}
