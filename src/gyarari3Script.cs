/*
 * Plays a sound once per request; huranScript sets saisei to 1 when a stage is cleared. Unlike the
 * page-1 and page-2 scripts, it does not change the volume, so the AudioSource's own volume
 * applies. The page-3 guide image shows at full scale while the guide is open on page 3 and at
 * zero otherwise.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class gyarari3Script : MonoBehaviour
{

    ////////再生処理
    public static int saisei;
    public static AudioSource audioSource = null;

	//初期化処理
	void Start()
	{
        audioSource = this.GetComponent<AudioSource>();

    }

    //更新処理
    void Update()
    {

        ///////再生命令
        if (saisei == 1)
        {
            saisei = 0;
            audioSource.Play();
        }
        //遊び方表示時  ON/OFF//////////////////
        if (teisiScript.teisiflg == 2 && gyararimodoruScript.gyararipage == 3)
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
