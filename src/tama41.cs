/*
 * Each frame subtracts huranScript.tamaidou from static tamaz, adds a huranmuki-dependent step,
 * then places the object at tamax, tamay, tamaz with angles tamaxx, tamayy, tamazz.
 */
using UnityEngine;

public class tama41 : MonoBehaviour {


	public static float tamax = 0.26f;
	public static float tamay = 1.17f;
	public static float tamaz = -120.5f;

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
		// Steps are per frame, not scaled by time; huranmuki -1 with tamaidou 0.02 leaves tamaz
		// unchanged.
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
