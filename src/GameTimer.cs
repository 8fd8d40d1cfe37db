using UnityEngine;
using UnityEngine.UI;

public class GameTimer : MonoBehaviour {

	/// <summary>
	/// The start value of 64 gives four seconds before the display leaves "Time:60"; it is reset to
	/// 64 when the round ends.
	/// </summary>
	public static float time = 64f;
	public static bool timer_flag=false;

	//ゲーム開始時刻に起動
	void Start () {
		GetComponent<Text> ().text = "Time:60";
	}

	//タイマーのカウントダウンの更新を記述
	void Update () {
		if (timer_flag == true) {
			time -= Time.deltaTime;
			// Below zero "Time:0" is shown until time reaches -1, then the round ends.
			if (time < 0) {
				GetComponent<Text> ().text = "Time:0";
			}
			if (time < 60 && time >= 0) {
				// Casting to int truncates, so 59.9 is shown as 59.
				GetComponent<Text> ().text = "Time:" + ((int)time).ToString ();
			} else if (60f < time) {
				GetComponent<Text> ().text = "Time:60";
			}
		}
		//カウントが0になったらリザルト画面表示のフラグを立てる
		if (time <= -1) {
			// This runs even when timer_flag is false, but time can only fall while the timer is
			// running.
			dora_image.timeup_flag = true;
			time = 64;
			timer_flag = false;
		}


	}

}
