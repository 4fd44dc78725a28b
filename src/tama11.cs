/*
 * Each frame subtracts huranScript.tamaidou from static tamaz, adds a huranmuki-dependent step,
 * then places the object at tamax, tamay, tamaz with angles tamaxx, tamayy, tamazz.
 */
using UnityEngine;

public class tama11 : MonoBehaviour {


	public static float tamax = -1.056f;
	public static float tamay = 0.24f;
	public static float tamaz = -123.88f;

	public static float tamaxx;
	public static float tamayy;
	public static float tamazz;
	public static int atariflg;

	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {

		//逆に進めていきたい
		tamaz -= huranScript.tamaidou;
		// Steps are per frame, not scaled by time; huranmuki 2 with tamaidou 0.1 lowers tamaz by
		// 0.15.
		if( huranScript.huranmuki == 1 )
		{
			tamaz -= 0.02f;
		}
		if( huranScript.huranmuki == 2 )
		{
			tamaz -= 0.05f;
		}
		if( huranScript.huranmuki == -1 )
		{
			tamaz += 0.02f;
		}
		if( huranScript.huranmuki == -2 )
		{
			tamaz += 0.05f;
		}

		transform.position = new Vector3 (tamax, tamay, tamaz);
		transform.eulerAngles = new Vector3(tamaxx, tamayy, tamazz );

	}
}
