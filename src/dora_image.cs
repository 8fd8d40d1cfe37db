/*
 * Swaps the picture in the Canvas/Image UI element each frame from the shared GameTimer values. A
 * time of zero or less shows the time-up texture; while timer_flag is true, one-second bands above
 * 59 step through count3, count2, count1, count0 and clr.
 */
using UnityEngine;
using UnityEngine.UI;

public class dora_image : MonoBehaviour {

  public int dorahyou_num;
  public static bool timeup_flag = false;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
    if (GameTimer.time <= 0) {
      Texture2D texture = Resources.Load("hai/timeup") as Texture2D;
      Image image = GameObject.Find("Canvas/Image").GetComponent<Image>();
      // A sprite is rebuilt only when none is shown or the shown one wraps another texture, so a
      // held state does not create a new Sprite every frame.
      if (image.sprite == null || image.sprite.texture != texture) { image.sprite = Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), Vector2.zero); }
    }

    // Bands are tested from the top down, so 62.5 fails the 63 test and passes the 62 test, giving
    // count2; at 59 or below, or with timer_flag false, nothing matches and the last sprite stays.
    if (GameTimer.time > 63f && GameTimer.timer_flag == true) {
      Texture2D texture = Resources.Load("hai/count3") as Texture2D;
      Image image = GameObject.Find("Canvas/Image").GetComponent<Image>();
      if (image.sprite == null || image.sprite.texture != texture) { image.sprite = Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), Vector2.zero); }
 
    } else if (GameTimer.time > 62f && GameTimer.timer_flag == true) {
      Texture2D texture = Resources.Load("hai/count2") as Texture2D;
      Image image = GameObject.Find("Canvas/Image").GetComponent<Image>();
      if (image.sprite == null || image.sprite.texture != texture) { image.sprite = Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), Vector2.zero); }

    } else if (GameTimer.time > 61f && GameTimer.timer_flag == true) {
      Texture2D texture = Resources.Load("hai/count1") as Texture2D;
      Image image = GameObject.Find("Canvas/Image").GetComponent<Image>();
      if (image.sprite == null || image.sprite.texture != texture) { image.sprite = Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), Vector2.zero); }

    } else if (GameTimer.time > 60f && GameTimer.timer_flag == true) {
      Texture2D texture = Resources.Load("hai/count0") as Texture2D;
      Image image = GameObject.Find("Canvas/Image").GetComponent<Image>();
      if (image.sprite == null || image.sprite.texture != texture) { image.sprite = Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), Vector2.zero); }

    } else if (GameTimer.time > 59f && GameTimer.timer_flag == true) {
      Texture2D texture = Resources.Load("hai/clr") as Texture2D;
      Image image = GameObject.Find("Canvas/Image").GetComponent<Image>();
      if (image.sprite == null || image.sprite.texture != texture) { image.sprite = Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), Vector2.zero); }
    }
	}
}
