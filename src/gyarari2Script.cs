/*
 * Plays a sound once when saisei is set to 1; huranScript sets it on the switch from playmode 1 to
 * 2. The volume is 0.7 only in playmode 2, so that request is heard, and it is muted in any other
 * mode. The page-2 guide image shows at 0.9 scale while the guide is open on that page.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class gyarari2Script : MonoBehaviour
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

        //プレイモードによる音量調整
        if (huranScript.playmode == 2)
        {
            audioSource.volume = 0.7f;
        }
        else
        {
            audioSource.volume = 0;
        }

        ///////再生命令
        if (saisei == 1)
        {
            // Clearing first makes each request a single Play call.
            saisei = 0;
            audioSource.Play();
        }
        ///////   遊び方表示  /////////////////

        if (teisiScript.teisiflg == 2 && gyararimodoruScript.gyararipage == 2)
        {
            this.GetComponent<RectTransform>().localScale = new UnityEngine.Vector3(0.9f, 0.9f, 0.9f);

        }

        else
        {
            this.GetComponent<RectTransform>().localScale = new UnityEngine.Vector3(0, 0, 0);
        }
        ///////////////////////////////////////////////////////////////////////////
    }

}
