/*
 * Trigger box that scores balls: a gameball tag adds 1 to dora_count.totalpoint and a gold tag
 * adds 5, and each scored ball is destroyed with a sound. A front tag sets kansyo, which Control
 * reads and clears in its Update.
 */
using UnityEngine;

public class Goal : MonoBehaviour {

	public static bool kansyo=false;

	public AudioClip audioClip5;
	AudioSource audioSource5;

	void Start () {
		audioSource5 = gameObject.GetComponent<AudioSource>();
		audioSource5.clip = audioClip5;
	}

	void Update () {
	}


	//BOXにボールが入った時の動作を記述
	void OnTriggerEnter (Collider ball) {
		if (ball.tag == "gameball") {
			dora_count.totalpoint += 1;
			Destroy (ball.gameObject);
			this.audioSource5.PlayOneShot (this.audioClip5);
		}
		if (ball.tag == "gold") {
			dora_count.totalpoint += 5;
			Destroy (ball.gameObject);
			this.audioSource5.PlayOneShot (this.audioClip5);
		}
		if (ball.tag == "front") {
			kansyo = true;

		}
	}
}
