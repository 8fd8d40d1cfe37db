using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Setting_mode : MonoBehaviour {

	public int monobx = 5;
	public int monobz = 5;
	public int monoby = 2;

	public static bool reset_button=false;

	public int b = 0;
	private  static GameObject objPanel;

	private GameObject reset;
	public GameObject cover2;
	public static bool resultdel=false;


	public void onTapButton()
	{
		// Changing settings resets the score and clears timeup_flag so the result screen does not
		// reopen.
		dora_count.totalpoint = 0;
		dora_image.timeup_flag = false;
		// Only after a game has started does this request the scene reload in Setting_menu.
		if (Setting_menu.start_button == true) {
			Setting_menu.setting_button = true;
		}
	}

	public void onRetryButton(){

		//リトライ時にカバーを追加してボールを降らせ、カバーを削除する
		GameObject cover = (GameObject)Resources.Load ("hai/cover");
		cover.name = ("cover");
		// The cover is spawned rotated 180° about Z at (0,5,15), the centre of the ball spawn
		// area.
		this.transform.rotation = Quaternion.Euler (0, 0, 180);
		this.transform.position = new Vector3 (0, 5, 15);
		Instantiate (cover,this.transform.position, this.transform.rotation);

		gameObject.GetComponent<Canvas>().enabled=false;
		dora_count.totalpoint = 0;
		dora_image.timeup_flag = false;
		GameTimer.timer_flag = true;

		b = 0;
		// A retry adds 777 plain balls and no gold ones, on top of any balls still left in the
		// scene.
		while (b < 777) {
			b++;

			monobx = Random.Range(-10, 10);
			monobz = Random.Range(8, 19);
			monoby = Random.Range(-6,5);

			transform.rotation = Quaternion.Euler (0, 0, 0);
			transform.position = new Vector3(monobx, monoby, monobz);
			GameObject ballPrefab = (GameObject)Resources.Load ("mono/Sphere");
			ballPrefab.name = ("ball");
			Instantiate (ballPrefab, this.transform.position, this.transform.rotation);

		}
		// Instantiate names the copy "cover(Clone)"; Find returns the first object of that name.
		cover2 = GameObject.Find("cover(Clone)");
		Destroy (cover2);


	}
		
	void Start () {
		gameObject.GetComponent<Canvas> ().enabled = false;
	}

	void Update () {
		// timeup_flag is consumed here; if GameTimer sets it again later, the result canvas
		// reappears.
		if (dora_image.timeup_flag == true) {
			gameObject.GetComponent<Canvas> ().enabled = true;
			dora_image.timeup_flag = false;

		}
		if (resultdel == true) {
			gameObject.GetComponent<Canvas> ().enabled = false;
			resultdel = false;
		}

	}


}
