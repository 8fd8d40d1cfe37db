/*
 * Spawns 300 balls on start, then each frame turns four joints found by name (Sw_Ax, B_Ax, A_Ax,
 * Bkt_Ax) from cross-platform input while GameTimer.time is between 0 and 60. A step is the axis
 * value times the speed times deltaTime, in degrees, and is applied only once it passes 0.6 either
 * way. The boom, arm and bucket also check their current local rotation before turning. While
 * Goal.kansyo is set, a silent pass with inverted input runs instead.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class Control : MonoBehaviour {

	//積み木が落ちる位置の指定用の変数
	public int monox = 5;
	public int monoz = 5;
	public int monoy = 2;

	//操作系、獲得物の増減系、モード変更用のファンクションキー系の変数を用意
	public static int right_setting = 1;
	public static int left_setting = 1;
	public static bool Aoten;
	public static bool reset_on=false;
	public static int color_set = 2;

	//各関節オブジェクトを格納するための変数を用意
	public GameObject Ob_Sw_Ax;
	public GameObject Ob_Boom_Ax;
	public GameObject Ob_Arm_Ax;
	public GameObject Ob_Bkt_Ax;

	//各関節の動きや関節の現在の角度を格納するための変数を用意

	public float Sw;
	public float Bm;
	public float Am;
	public float Bkt;
	public float now_Am;
	public float now_Bm;
	public float now_Bkt;

	public float abs_Bkt_y;

	public static int global_teban = 5;

	public static int groval_dorahyou;

	public static int shimo_AI = 2;
	public static int toi_AI = 2;
	public static int kami_AI = 2;
	public static bool tumo_ac_on = false;

	public int a = 0;
	public AudioClip audioClip1;
	/// <summary>
	/// Start takes this from the same object, so the object needs an AudioSource or setting its
	/// clip throws.
	/// </summary>
	AudioSource audioSource1;

	//初回起動時にボールを300個配置（20個に1個はゴールドボール）
	void Start () {
		// a runs from 1 to 300, and a % 20 == 0 at 20, 40 … 300, which gives 15 gold balls and 285
		// plain ones. The int Random.Range excludes its maximum, so x is -10 to 9, z is 8 to 18
		// and y is -6 to 4.
		while (a < 300){
			a++;

			monox = Random.Range(-10, 10);
			monoz = Random.Range(8, 19);
			monoy = Random.Range(-6,5);

			if (a % 20 == 0) {
				// This object's own transform serves as the spawn pose, so it ends at the last
				// ball's position with zero rotation.
				transform.rotation = Quaternion.Euler (0, 0, 0);
				transform.position = new Vector3(monox, monoy, monoz);
				// Renaming the loaded prefab asset renames the asset itself; instances take that
				// name with "(Clone)" after it.
				GameObject goldenball = (GameObject)Resources.Load ("mono/goldenball");
				goldenball.name = ("gball");
				Instantiate (goldenball, this.transform.position, this.transform.rotation);

			} else {
				transform.rotation = Quaternion.Euler (0, 0, 0);
				transform.position = new Vector3(monox, monoy, monoz);
				GameObject ballPrefab = (GameObject)Resources.Load ("mono/Sphere");
				ballPrefab.name = ("ball");
				Instantiate (ballPrefab, this.transform.position, this.transform.rotation);

			}
		}

			audioSource1 = gameObject.GetComponent<AudioSource>();
			audioSource1.clip = audioClip1;
	}

	//操作系の実行を記述
	void Update () {
		// time starts at 64, so input is ignored until four seconds after timer_flag starts the
		// countdown. Input is ignored again once time falls below 0, until GameTimer resets it.
		if (GameTimer.time <= 60f && GameTimer.time >= 0f) {
			if (Goal.kansyo == false) {
				if (left_setting == 1) {
					Sw = CrossPlatformInputManager.GetAxisRaw ("Left_Vertical") * 50 * Time.deltaTime;
				} else {
					Sw = CrossPlatformInputManager.GetAxisRaw ("Left_Horizontal") * 50 * Time.deltaTime;
				}
				// At 60 fps deltaTime is about 0.0167, so full tilt gives 50 × 0.0167 ≈ 0.83
				// degrees and the joint turns, while half tilt gives 0.42 and it does not. Because
				// the threshold applies to the per-frame angle, it shifts with frame time.
				if (Sw > 0.6 || Sw < -0.6) {
					Ob_Sw_Ax = GameObject.Find ("Sw_Ax");
					Ob_Sw_Ax.transform.Rotate (0f, Sw, 0f);
					// The clip plays once in each frame in which a joint turns.
					this.audioSource1.PlayOneShot (this.audioClip1);
				}

				Bm = CrossPlatformInputManager.GetAxisRaw ("Vertical") * -50 * Time.deltaTime * right_setting;
				Ob_Boom_Ax = GameObject.Find ("B_Ax");
				// This is the y component of the local rotation quaternion, not an angle. At or
				// above 0 only steps below -0.6 pass, below -0.4 only steps above 0.6 pass, and in
				// between either sign passes once it is past the dead zone.
				now_Bm = Ob_Boom_Ax.transform.localRotation.y;
				if (now_Bm >= 0) {
					if (Bm < -0.6) {
						Ob_Boom_Ax.transform.Rotate (0f, Bm, 0f);
						this.audioSource1.PlayOneShot (this.audioClip1);
					}
				} else if (now_Bm < -0.4) {
					if (Bm > 0.6) {
						Ob_Boom_Ax.transform.Rotate (0f, Bm, 0f);
						this.audioSource1.PlayOneShot (this.audioClip1);
					}
				} else if (Bm > 0.6 || Bm < -0.6) {
					Ob_Boom_Ax.transform.Rotate (0f, Bm, 0f);
					this.audioSource1.PlayOneShot (this.audioClip1);
				}

				if (left_setting == 1) {
					Am = CrossPlatformInputManager.GetAxisRaw ("Left_Horizontal") * -50 * Time.deltaTime;
				} else {
					Am = CrossPlatformInputManager.GetAxisRaw ("Left_Vertical") * 50 * Time.deltaTime;
				}
				Ob_Arm_Ax = GameObject.Find ("A_Ax");
				now_Am = Ob_Arm_Ax.transform.localRotation.y;
				// Same scheme as the boom: the arm uses the band -0.9 to -0.1, and the bucket
				// below uses -0.8 to 0.8.
				if (now_Am >= -0.1) {
					if (Am < -0.6) {
						Ob_Arm_Ax.transform.Rotate (0f, Am, 0f);
						this.audioSource1.PlayOneShot (this.audioClip1);
					}
				} else if (now_Am < -0.9) {
					if (Am > 0.6) {
						Ob_Arm_Ax.transform.Rotate (0f, Am, 0f);
						this.audioSource1.PlayOneShot (this.audioClip1);
					}
				} else if (Am > 0.6 || Am < -0.6) {
					Ob_Arm_Ax.transform.Rotate (0f, Am, 0f);
					this.audioSource1.PlayOneShot (this.audioClip1);
				}

				Bkt = CrossPlatformInputManager.GetAxisRaw ("Horizontal") * 50 * Time.deltaTime;
				Ob_Bkt_Ax = GameObject.Find ("Bkt_Ax");
				now_Bkt = Ob_Bkt_Ax.transform.localRotation.y;
				if (now_Bkt >= 0.8) {
					if (Bkt < -0.6) {
						Ob_Bkt_Ax.transform.Rotate (0f, Bkt, 0f);
						this.audioSource1.PlayOneShot (this.audioClip1);
					}
				} else if (now_Bkt < -0.8) {
					if (Bkt > 0.6) {
						Ob_Bkt_Ax.transform.Rotate (0f, Bkt, 0f);
						this.audioSource1.PlayOneShot (this.audioClip1);
					}
				} else if (Bkt > 0.6 || Bkt < -0.6) {
					Ob_Bkt_Ax.transform.Rotate (0f, Bkt, 0f);
					this.audioSource1.PlayOneShot (this.audioClip1);
				}

				abs_Bkt_y = Ob_Bkt_Ax.transform.position.y;
			
			} else {
			//kansyoが立った場合の操作系（入力を反転、速度2倍、効果音なし）
					if (left_setting == 1) {
						Sw = CrossPlatformInputManager.GetAxisRaw ("Left_Vertical") * -100 * Time.deltaTime;
					} else {
						Sw = CrossPlatformInputManager.GetAxisRaw ("Left_Horizontal") * -100 * Time.deltaTime;
					}
					if (Sw > 0.6 || Sw < -0.6) {
						Ob_Sw_Ax = GameObject.Find ("Sw_Ax");
						Ob_Sw_Ax.transform.Rotate (0f, Sw, 0f);

					}

					Bm = CrossPlatformInputManager.GetAxisRaw ("Vertical") * 100 * Time.deltaTime * right_setting;
					Ob_Boom_Ax = GameObject.Find ("B_Ax");
					now_Bm = Ob_Boom_Ax.transform.localRotation.y;
					if (now_Bm >= 0) {
						if (Bm < -0.6) {
							Ob_Boom_Ax.transform.Rotate (0f, Bm, 0f);

						}
					} else if (now_Bm < -0.4) {
						if (Bm > 0.6) {
							Ob_Boom_Ax.transform.Rotate (0f, Bm, 0f);

						}
					} else if (Bm > 0.6 || Bm < -0.6) {
						Ob_Boom_Ax.transform.Rotate (0f, Bm, 0f);

					}

					if (left_setting == 1) {
						Am = CrossPlatformInputManager.GetAxisRaw ("Left_Horizontal") * 100 * Time.deltaTime;
					} else {
						Am = CrossPlatformInputManager.GetAxisRaw ("Left_Vertical") * -100 * Time.deltaTime;
					}
					Ob_Arm_Ax = GameObject.Find ("A_Ax");
					now_Am = Ob_Arm_Ax.transform.localRotation.y;
					if (now_Am >= -0.1) {
						if (Am < -0.6) {
							Ob_Arm_Ax.transform.Rotate (0f, Am, 0f);

						}
					} else if (now_Am < -0.95) {
						if (Am > 0.6) {
							Ob_Arm_Ax.transform.Rotate (0f, Am, 0f);

						}
					} else if (Am > 0.6 || Am < -0.6) {
						Ob_Arm_Ax.transform.Rotate (0f, Am, 0f);

					}

					Bkt = CrossPlatformInputManager.GetAxisRaw ("Horizontal") * -100 * Time.deltaTime;
					Ob_Bkt_Ax = GameObject.Find ("Bkt_Ax");
					now_Bkt = Ob_Bkt_Ax.transform.localRotation.y;
					if (now_Bkt >= 0.8) {
						if (Bkt < -0.6) {
							Ob_Bkt_Ax.transform.Rotate (0f, Bkt, 0f);

						}
					} else if (now_Bkt < -0.8) {
						if (Bkt > 0.6) {
							Ob_Bkt_Ax.transform.Rotate (0f, Bkt, 0f);

						}
					} else if (Bkt > 0.6 || Bkt < -0.6) {
						Ob_Bkt_Ax.transform.Rotate (0f, Bkt, 0f);

					}

					abs_Bkt_y = Ob_Bkt_Ax.transform.position.y;
					// Cleared at once, so this pass lasts only one frame for each front-tagged
					// collider that Goal sees enter.
					Goal.kansyo = false;

				}
			}
	}

}
