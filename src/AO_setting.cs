/*
 * Handles setting-menu buttons: on_AO_AI_0 and on_AO_AI_1 set Control.Aoten to false or true, tint
 * the chosen button light blue and tint the other white. Start applies the same tint as on_AO_AI_0
 * but leaves Aoten unchanged. onStartButton acts only after Update has seen the splash screen end.
 * It then destroys the object named cover and raises Setting_menu.start_button and
 * GameTimer.timer_flag, which hide the menu and start the countdown.
 */
using UnityEngine;
using UnityEngine.UI;

public class AO_setting : MonoBehaviour {

	/// <summary>
	/// Scratch reference that each Find below reassigns.
	/// </summary>
	public GameObject AO_AI;
	public Color color;
	public bool start_ok=false;
	public GameObject cover1;

	//カスタマイズ
	public void on_AO_AI_0(){
		Control.Aoten=false;
		AO_AI = GameObject.Find("Setting_menu/Panel/AO_0");
		AO_AI.GetComponent<Image> ().color = new Color (0.5f,0.5f,1.0f,1.0f);
		AO_AI = GameObject.Find("Setting_menu/Panel/AO_1");
		AO_AI.GetComponent<Image> ().color = new Color (1.0f,1.0f,1.0f,1.0f);

}
	public void on_AO_AI_1(){
		Control.Aoten=true;
		AO_AI = GameObject.Find("Setting_menu/Panel/AO_0");
		AO_AI.GetComponent<Image> ().color = new Color (1.0f,1.0f,1.0f,1.0f);
		AO_AI = GameObject.Find("Setting_menu/Panel/AO_1");
		AO_AI.GetComponent<Image> ().color = new Color (0.5f,0.5f,1.0f,1.0f);
	}
		


	//ゲームスタート時にカバー（ボールが降ってくるのを隠すもの）を削除
	public void onStartButton(){
		if (start_ok == true) {
			cover1 = GameObject.Find("cover");
			Destroy (cover1);
			Setting_menu.start_button = true;
			GameTimer.timer_flag = true;
		}
	}
		
	void Start () {
		AO_AI = GameObject.Find("Setting_menu/Panel/AO_0");
		AO_AI.GetComponent<Image> ().color = new Color (0.5f,0.5f,1.0f,1.0f);
		AO_AI = GameObject.Find("Setting_menu/Panel/AO_1");
		AO_AI.GetComponent<Image> ().color = new Color (1.0f,1.0f,1.0f,1.0f);

	}

	//スプラッシュスクリーンが消えた後に起動
	void Update () {
		if (!Application.isShowingSplashScreen) {
			start_ok = true;
		}	
	}
}
