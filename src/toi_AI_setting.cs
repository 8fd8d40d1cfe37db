/*
 * Works the same way for the static Control.right_setting with the two buttons toi_AI_0 and
 * toi_AI_2. Start marks toi_AI_2 with the bluish tint when the value is 1 and toi_AI_0 for any
 * other value, painting the other white; on_toi_AI_0 and on_toi_AI_2 store -1 and 1 and repaint
 * the same pair.
 */
using UnityEngine;
using UnityEngine.UI;

public class toi_AI_setting : MonoBehaviour {

  public GameObject toi_AI;
  public Color color;
	// Use this for initialization
	void Start () {
    if (Control.right_setting == 1) {
     toi_AI = GameObject.Find("Setting_menu/Panel/toi_AI_0");
     toi_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
     toi_AI = GameObject.Find("Setting_menu/Panel/toi_AI_2");
     toi_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
    }  else {
     toi_AI = GameObject.Find("Setting_menu/Panel/toi_AI_2");
     toi_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
     toi_AI = GameObject.Find("Setting_menu/Panel/toi_AI_0");
     toi_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
    }
	}

  public void on_toi_AI_0(){
    // Writing the static before repainting means a later Start, which reads right_setting once,
    // shows this same choice.
    Control.right_setting = -1;
    toi_AI = GameObject.Find("Setting_menu/Panel/toi_AI_0");
    toi_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
    toi_AI = GameObject.Find("Setting_menu/Panel/toi_AI_2");
    toi_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
  }

   public void on_toi_AI_2(){
    Control.right_setting = 1;
    toi_AI = GameObject.Find("Setting_menu/Panel/toi_AI_0");
     toi_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
     toi_AI = GameObject.Find("Setting_menu/Panel/toi_AI_2");
    toi_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
  }

	
	// Update is called once per frame
	void Update () {
		
	}
}
