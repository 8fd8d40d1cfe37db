/*
 * Keeps two buttons in the settings panel, shimo_AI_0 and shimo_AI_2, in step with the static
 * Control.left_setting. Start marks shimo_AI_2 with the bluish tint when the value is 1 and
 * shimo_AI_0 otherwise, whitening the other; the handlers store -1 or 1 and repaint the pair.
 */
using UnityEngine;
using UnityEngine.UI;

public class shimo_AI_setting : MonoBehaviour {

  public GameObject shimo_AI;
  public Color color;
	// Use this for initialization
	void Start () {
    // Any value but 1 falls to the else branch, so 0 and -1 both mark shimo_AI_0, the button that
    // stores -1.
    if (Control.left_setting == 1) {
     shimo_AI = GameObject.Find("Setting_menu/Panel/shimo_AI_0");
     shimo_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
     shimo_AI = GameObject.Find("Setting_menu/Panel/shimo_AI_2");
     shimo_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
    }  else {
     shimo_AI = GameObject.Find("Setting_menu/Panel/shimo_AI_2");
     shimo_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
     shimo_AI = GameObject.Find("Setting_menu/Panel/shimo_AI_0");
     shimo_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
    }
	}

  public void on_shimo_AI_0(){
    Control.left_setting = -1;
    shimo_AI = GameObject.Find("Setting_menu/Panel/shimo_AI_0");
    shimo_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
    shimo_AI = GameObject.Find("Setting_menu/Panel/shimo_AI_2");
    shimo_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
  }

   public void on_shimo_AI_2(){
    Control.left_setting = 1;
    shimo_AI = GameObject.Find("Setting_menu/Panel/shimo_AI_0");
     shimo_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
     shimo_AI = GameObject.Find("Setting_menu/Panel/shimo_AI_2");
    shimo_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
  }

	
	// Update is called once per frame
	void Update () {
		
	}
}
