/*
 * Each frame subtracts huranScript.tamaidou from static tamaz, adds a huranmuki-dependent step,
 * then places the object at tamax, tamay, tamaz with angles tamaxx, tamayy, tamazz.
 */
using UnityEngine;

public class tama33 : MonoBehaviour {


	public static float tamax = 0.44f;
	public static float tamay = 1.17f;
	public static float tamaz = -121.63f;

	public static float tamaxx;
	public static float tamayy;
	public static float tamazz;

	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {

		//逆に進めていきたい
		tamaz -= huranScript.tamaidou;
		// Any huranmuki besides 1, 2, -1, -2 adds nothing; huranmuki 2, tamaidou 0.1 nets -0.15.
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
