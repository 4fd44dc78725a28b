/*
 * syagamuPush sets the shared static syagamiflg to 1; nothing here resets it.
 */
using UnityEngine;

public class syagamuScript : MonoBehaviour {

	public static int syagamiflg = 0;

void Start () {

}

void Update () {

}

	public void syagamuPush()
	{
		syagamiflg = 1;

	}
}
