/*
 * Puts guide pictures loaded from Resources under hai/ onto Images under Setting_menu/Panel so
 * they follow Control's input layout. Start sets four fixed images once. Update places the boom
 * pictures in RightUp and RightDown according to right_setting, and the swing and arm pictures in
 * LeftUp/LeftDown or LeftL/LeftR according to left_setting. Each path is looked up with
 * GameObject.Find, which returns null for a missing object, so a renamed panel child ends in a
 * NullReferenceException.
 */
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// Holds no fields, so every image reference and texture is looked up again in each call.
/// </summary>
public class LeverGra : MonoBehaviour {

	/// <summary>
	/// Resources.Load gives null for a missing path, and reading width in Sprite.Create then
	/// throws.
	/// </summary>
	void Start () {
		//Resourcesフォルダから画像を読み出してセットする
		Texture2D texture1 = (Texture2D)Resources.Load ("hai/bktout");//ロード
		Image image1 = GameObject.Find("Setting_menu/Panel/RightR").GetComponent<Image>(); // オブジェクト取得
		// The Rect spans the whole texture, and the pivot Vector2.zero is the bottom-left corner.
		image1.sprite = Sprite.Create (texture1, new Rect (0, 0, texture1.width, texture1.height), Vector2.zero); // Image設定

		// RightL gets bktin and RightR gets bktout whatever the settings are.
		Texture2D texture2 = (Texture2D)Resources.Load ("hai/bktin");//ロード
		Image image2 = GameObject.Find("Setting_menu/Panel/RightL").GetComponent<Image>(); // オブジェクト取得
		image2.sprite = Sprite.Create (texture2, new Rect (0, 0, texture2.width, texture2.height), Vector2.zero); // Image設定

		Texture2D texture3 = (Texture2D)Resources.Load ("hai/arr");//ロード
		Image image3 = GameObject.Find("Setting_menu/Panel/Right").GetComponent<Image>(); // オブジェクト取得
		image3.sprite = Sprite.Create (texture3, new Rect (0, 0, texture3.width, texture3.height), Vector2.zero); // Image設定

		// Same arr texture as Right, so both images show one picture.
		Texture2D texture4 = (Texture2D)Resources.Load ("hai/arr");//ロード
		Image image4 = GameObject.Find("Setting_menu/Panel/Left").GetComponent<Image>(); // オブジェクト取得
		image4.sprite = Sprite.Create (texture4, new Rect (0, 0, texture4.width, texture4.height), Vector2.zero); // Image設定

	}

	/// <summary>
	/// Every frame reloads textures and runs Find for the current layout; a new sprite is made only
	/// when an image's picture changes.
	/// </summary>
	void Update () {
		//Panel右側の配置を調整する
		if (Control.right_setting == -1) {
			// right_setting -1 reverses the boom's Vertical axis in Control, so bmout moves to the
			// top slot.
			Texture2D texture4 = (Texture2D)Resources.Load ("hai/bmout");//ロード
			Image image4 = GameObject.Find("Setting_menu/Panel/RightUp").GetComponent<Image>(); // オブジェクト取得
			if (image4.sprite == null || image4.sprite.texture != texture4) { image4.sprite = Sprite.Create (texture4, new Rect (0, 0, texture4.width, texture4.height), Vector2.zero); } // Image設定
			Texture2D texture5 = (Texture2D)Resources.Load ("hai/bmin");//ロード
			Image image5 = GameObject.Find("Setting_menu/Panel/RightDown").GetComponent<Image>(); // オブジェクト取得
			if (image5.sprite == null || image5.sprite.texture != texture5) { image5.sprite = Sprite.Create (texture5, new Rect (0, 0, texture5.width, texture5.height), Vector2.zero); } // Image設定
		}else{
			// Any value other than -1, including the default 1, puts bmin on top.
			Texture2D texture5 = (Texture2D)Resources.Load ("hai/bmin");//ロード
			Image image5 = GameObject.Find("Setting_menu/Panel/RightUp").GetComponent<Image>(); // オブジェクト取得
			if (image5.sprite == null || image5.sprite.texture != texture5) { image5.sprite = Sprite.Create (texture5, new Rect (0, 0, texture5.width, texture5.height), Vector2.zero); } // Image設定
			Texture2D texture4 = (Texture2D)Resources.Load ("hai/bmout");//ロード
			Image image4 = GameObject.Find("Setting_menu/Panel/RightDown").GetComponent<Image>(); // オブジェクト取得
			if (image4.sprite == null || image4.sprite.texture != texture4) { image4.sprite = Sprite.Create (texture4, new Rect (0, 0, texture4.width, texture4.height), Vector2.zero); } // Image設定
		}
	
		//Panel左側の配置を調整する
		if (Control.left_setting == 1) {
			// With left_setting 1, Control drives the swing from Left_Vertical, so swr and swl sit
			// in the up and down slots.
			Texture2D texture6 = (Texture2D)Resources.Load ("hai/swr");//ロード
			Image image6 = GameObject.Find("Setting_menu/Panel/LeftUp").GetComponent<Image>(); // オブジェクト取得
			if (image6.sprite == null || image6.sprite.texture != texture6) { image6.sprite = Sprite.Create (texture6, new Rect (0, 0, texture6.width, texture6.height), Vector2.zero); } // Image設定
			Texture2D texture7 = (Texture2D)Resources.Load ("hai/swl");//ロード
			Image image7 = GameObject.Find("Setting_menu/Panel/LeftDown").GetComponent<Image>(); // オブジェクト取得
			if (image7.sprite == null || image7.sprite.texture != texture7) { image7.sprite = Sprite.Create (texture7, new Rect (0, 0, texture7.width, texture7.height), Vector2.zero); } // Image設定
		}else{
			// Otherwise the swing pictures move to the side slots LeftL and LeftR.
			Texture2D texture7 = (Texture2D)Resources.Load ("hai/swl");//ロード
			Image image7 = GameObject.Find("Setting_menu/Panel/LeftL").GetComponent<Image>(); // オブジェクト取得
			if (image7.sprite == null || image7.sprite.texture != texture7) { image7.sprite = Sprite.Create (texture7, new Rect (0, 0, texture7.width, texture7.height), Vector2.zero); } // Image設定
			Texture2D texture6 = (Texture2D)Resources.Load ("hai/swr");//ロード
			Image image6 = GameObject.Find("Setting_menu/Panel/LeftR").GetComponent<Image>(); // オブジェクト取得
			if (image6.sprite == null || image6.sprite.texture != texture6) { image6.sprite = Sprite.Create (texture6, new Rect (0, 0, texture6.width, texture6.height), Vector2.zero); } // Image設定
		}

		//Panel左側の配置を調整する
		if (Control.left_setting == -1) {
			// This test is against -1, not 1. With -1 the arm pictures take LeftUp and LeftDown,
			// and with 1 they take LeftL and LeftR, so each layout fills all four left slots.
			Texture2D texture8 = (Texture2D)Resources.Load ("hai/armout");//ロード
			Image image8 = GameObject.Find("Setting_menu/Panel/LeftUp").GetComponent<Image>(); // オブジェクト取得
			if (image8.sprite == null || image8.sprite.texture != texture8) { image8.sprite = Sprite.Create (texture8, new Rect (0, 0, texture8.width, texture8.height), Vector2.zero); } // Image設定
			Texture2D texture9 = (Texture2D)Resources.Load ("hai/armin");//ロード
			Image image9 = GameObject.Find("Setting_menu/Panel/LeftDown").GetComponent<Image>(); // オブジェクト取得
			if (image9.sprite == null || image9.sprite.texture != texture9) { image9.sprite = Sprite.Create (texture9, new Rect (0, 0, texture9.width, texture9.height), Vector2.zero); } // Image設定
		}else{
			// For a value that is neither 1 nor -1, both else branches run, and these arm pictures
			// replace the swing ones just written to LeftL and LeftR.
			Texture2D texture8 = (Texture2D)Resources.Load ("hai/armout");//ロード
			Image image8 = GameObject.Find("Setting_menu/Panel/LeftL").GetComponent<Image>(); // オブジェクト取得
			if (image8.sprite == null || image8.sprite.texture != texture8) { image8.sprite = Sprite.Create (texture8, new Rect (0, 0, texture8.width, texture8.height), Vector2.zero); } // Image設定
			Texture2D texture9 = (Texture2D)Resources.Load ("hai/armin");//ロード
			Image image9 = GameObject.Find("Setting_menu/Panel/LeftR").GetComponent<Image>(); // オブジェクト取得
			if (image9.sprite == null || image9.sprite.texture != texture9) { image9.sprite = Sprite.Create (texture9, new Rect (0, 0, texture9.width, texture9.height), Vector2.zero); } // Image設定
		}

	}
}
