/*
 * Drives this canvas from static flags set by other scripts. setting_button shows the canvas,
 * reloads the Main scene and sets Control.reset_on. start_button hides it every frame while true,
 * and retry_button hides it once and is then cleared.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Setting_menu : MonoBehaviour {

	public static bool setting_button = false;
	public bool setting_on = false;
	public static bool start_button = false;
	public static bool retry_button = false;

	public GameObject reset_button;
			
	void Start () {
	}

	void Update () {

		//設定画面の起動・閉じる
		if (setting_button == true){
			start_button = false;
			setting_button = false;
			gameObject.GetComponent<Canvas> ().enabled = true;
			SceneManager.LoadScene ("Main");
			Control.reset_on = true;
		}

		//設定ボタンの非表示
		if (start_button == true) {
					gameObject.GetComponent<Canvas> ().enabled = false;

				}

		//設定ボタンの非表示
		if (retry_button == true) {
			gameObject.GetComponent<Canvas> ().enabled = false;
			retry_button = false;
					}
	}
}
