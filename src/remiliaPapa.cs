/*
 * Plays the background audio, periodically relaunches one randomly chosen group of tama objects to
 * a start depth, shows the Remilia child only in playmode 2, and follows the corridor position
 * from roukaScript. The countdown wait drops by one each frame; once it reaches zero in playmode 1
 * or 2, a random number picks one of six groups. A group is relaunched only if its first member
 * has passed z -50.06146, and then wait reloads from waitti.
 */
using UnityEngine;

public class remiliaPapa : MonoBehaviour {

	public static int stagelevel;


	private int start;
	/// <summary>
	/// Frames until the next launch attempt; waitti is the reload value, 70 unless changed
	/// elsewhere.
	/// </summary>
	int wait=70;
	public static int waitti=70;

	private float randamise;

	public static AudioSource audioSource;
	/// <summary>
	/// Set to 1 from outside to restart the audio; Update clears it after one restart.
	/// </summary>
	public static int saisei;

	// Use this for initialization
	void Start () {

				audioSource = GetComponent<AudioSource> ();
				audioSource.Play ();
		}
	
	// Update is called once per frame
	void Update () {
				if (huranScript.playmode == 0) {
						// Audio is audible only in playmode 0.
						audioSource.volume = 0.9f;
				} else {
						audioSource.volume = 0;
				}

				if (saisei == 1) {
						saisei = 0;
						audioSource.Play ();
				}

				// Keeps falling in every mode, so it can be well below zero when playmode turns to
				// 1 or 2, and the first attempt then comes at once.
				wait--;

		// On stage level 1, groups 3 to 5 are pushed to z -5000 every frame.
		if (stagelevel == 1) {
			tama31.tamaz = -5000f;
			tama32.tamaz = -5000f;
			tama33.tamaz = -5000f;

			tama41.tamaz = -5000f;
			tama42.tamaz = -5000f;
			tama43.tamaz = -5000f;

			tama51.tamaz = -5000f;
			tama52.tamaz = -5000f;
		}
		if (huranScript.playmode == 1 || huranScript.playmode == 2) {
						if (wait <= 0) {

								// Random.value lies in 0 to 1 inclusive; a value on a boundary
								// such as 0.1666 takes the earlier branch, because the checks run
								// as an else-if chain.
								randamise = Random.value;

								if (0 <= randamise && randamise <= 0.1666f) {

										// If the chosen group has not yet passed the threshold,
										// wait stays at zero or below and a new pick is made next
										// frame.
										if (tama01.tamaz < -50.06146f) {
												tama01.tamaz = -13.55851f;
												tama02.tamaz = -13.55851f;
												wait = waitti;
										}
								} else if (0.1666f <= randamise && randamise <= 0.3332f) {
										if (tama11.tamaz < -50.06146f) {
												tama11.tamaz = -13.55851f;
												tama12.tamaz = -13.55851f;
												tama13.tamaz = -13.55851f;
												wait = waitti;
										}
								} else if (0.3332f <= randamise && randamise <= 0.4998f) {
										if (tama21.tamaz < -50.06146f) {
												tama21.tamaz = -13.55851f;
												tama22.tamaz = -13.55851f;
												tama23.tamaz = -13.55851f;
												wait = waitti;
										}

								} else if (0.4998f <= randamise && randamise <= 0.6664f) {
										if (tama31.tamaz < -50.06146f) {
												tama31.tamaz = -13.55851f;
												tama32.tamaz = -13.55851f;
												tama33.tamaz = -13.55851f;
												wait = waitti;

												// On stage level 1, wait becomes 1, so after the
												// next frame's decrement another pick is made
												// straight away.
												if (stagelevel == 1) {
														wait = 1;
												}
										}
								} else if (0.6664f <= randamise && randamise <= 0.833f) {
										if (tama41.tamaz < -50.06146f) {
												tama41.tamaz = -13.55851f;
												tama42.tamaz = -13.55851f;
												tama43.tamaz = -13.55851f;
												wait = waitti;

												if (stagelevel == 1) {
														wait = 1;
												}
										}

								} else if (0.833f <= randamise && randamise <= 1.00f) {
										if (tama51.tamaz < -50.06146f) {
												tama51.tamaz = -13.55851f;
												tama52.tamaz = -13.55851f;
												wait = waitti;

												if (stagelevel == 1) {
														wait = 1;
												}
										}

								}

						}
				}

		//remilia
		var remilia = transform.Find ("RemiliaScarletVer1.1b").gameObject;

		if ((huranScript.playmode == 2)) {
			remilia.SetActiveRecursively (true);
			} else {
			// Makes remiliaScript reset remiliaz to 0 the next time it updates.
			remiliaScript.syokiflg = 1;
			remilia.SetActiveRecursively(false);
				}

		transform.position = new Vector3 (roukaScript.roukax,roukaScript.roukay,roukaScript.roukaz);

	
	}
}
