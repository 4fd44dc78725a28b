/*
 * Each frame subtracts huranScript.tamaidou from static tamaz, adds a huranmuki-dependent step,
 * then places the object at tamax, tamay, tamaz with angles tamaxx, tamayy, tamazz.
 */
using UnityEngine;

public class tama12 : MonoBehaviour {


	public static float tamax = -0.508f;
	public static float tamay = 0.24f;
	public static float tamaz = -123.88f;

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
		// Negative huranmuki cancels some of tamaidou; huranmuki -1 with tamaidou 0.02 leaves
		// tamaz unchanged.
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
