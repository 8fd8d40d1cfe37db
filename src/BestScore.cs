/*
 * Shows dora_count.bestpoint in this object's Text every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class BestScore : MonoBehaviour {

	void Start () {
		
	}

	//ベスト記録の更新
	void Update () {
		GetComponent<Text> ().text = dora_count.bestpoint.ToString ();
	}
}
