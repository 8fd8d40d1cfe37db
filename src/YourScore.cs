/*
 * Mirrors dora_count.totalpoint into this object's Text every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class YourScore : MonoBehaviour {

	void Start () {
	}
		
	//獲得ポイントの表示を更新
	void Update () {
		GetComponent<Text> ().text = dora_count.totalpoint.ToString();
	}
}
