/*
 * Plays a sound once when another script sets the static saisei to 1, and shows the page-1 guide
 * image. Start must run before Update reads the static audioSource. The volume is 0.5 only while
 * playmode is 1 and 0 otherwise, so a play request in any other mode is silent. The image uses 0.8
 * scale while the guide is open on page 1.
 */
using UnityEngine ;
using UnityEngine.UI ;

public class gyarari1Script : MonoBehaviour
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
        if (huranScript.playmode == 1)
        {
            audioSource.volume = 0.5f;
        }
        else
        {
            audioSource.volume = 0;
        }

        ///////再生命令
        if (saisei == 1)
        {
            // saisei is cleared before Play, so each setting of the flag starts the sound exactly
            // once.
            saisei = 0;
            audioSource.Play();    
        }

        ///////  遊び方表示   /////////////////

        if (teisiScript.teisiflg == 2 && gyararimodoruScript.gyararipage == 1)
        {
            this.GetComponent<RectTransform>().localScale = new UnityEngine.Vector3(0.8f, 0.8f, 0.8f);

        }

        else
        {
            this.GetComponent<RectTransform>().localScale = new UnityEngine.Vector3(0, 0, 0);
        }
        ///////////////////////////////////////////////////////////////////////////
    }

}
