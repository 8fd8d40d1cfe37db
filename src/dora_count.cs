/*
 * Holds the shared score: totalpoint, which Goal raises, is shown as Point:n. bestpoint loads from
 * PlayerPrefs under SavedText and defaults to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class dora_count : MonoBehaviour {

	public static int totalpoint = 0;
	public static int dora_nokori = 4;
	public static int bestpoint=0;
	public int save_best;
	public static bool best_flag = false;

	//保存することが出来る記憶媒体(ローカル記憶装置)
	//ストレージの記憶したデータから、ベストスコアを取ってくる
	string str;
	string key = "SavedText";


	void Start () {
		save_best = PlayerPrefs.GetInt (key, 0);
		bestpoint = save_best;
	}

	void Update () {

		GetComponent<Text> ().text="Point:"+totalpoint.ToString();

		// The comparison is strict, so a tie with the best score saves nothing.
		if (totalpoint > bestpoint) {
			bestpoint = totalpoint;
			PlayerPrefs.SetInt (key,bestpoint);
			PlayerPrefs.Save ();
		}
	}
}
