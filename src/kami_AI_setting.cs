/*
 * Drives a color selector in the settings panel and paints eight machine parts under Sw_Ax to
 * match, keyed by the static Control.color_set. Start reads the stored value once and rebuilds the
 * screen: 4 gives cyan parts with kami_AI_4 marked, 0 gives orange parts with kami_AI_0 marked,
 * and anything else gives yellow parts with kami_AI_2 marked. The handlers on_kami_AI_0, _2 and _4
 * write the value and repaint buttons and parts, while _1 and _3 only recolor buttons. The marked
 * button gets a bluish (0.5, 0.5, 1) tint and the rest get white.
 */
using UnityEngine;
using UnityEngine.UI;

public class kami_AI_setting : MonoBehaviour {

  /// <summary>
  /// Scratch reference for the selector buttons; each GameObject.Find below overwrites it, so a
  /// value set in the Inspector is not what gets recolored.
  /// </summary>
  public GameObject kami_AI;
  public Color color;
  /// <summary>
  /// Scratch reference reused the same way for each machine part renderer in turn.
  /// </summary>
  public GameObject Ft_c;
  public GameObject coverg;
	// Use this for initialization
	void Start () {
    // Read only here, once per Start, so Control.color_set must already hold the choice when the
    // scene starts; because it is static, a choice made by a handler earlier carries into a later
    // Start.
    if (Control.color_set == 4) {
     kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_0");
     kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
     kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_2");
     kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
     kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_4");
     // The tint (0.5, 0.5, 1) halves the red and green of the button sprite, giving the bluish
     // mark for the current choice; white leaves a sprite unchanged.
     kami_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);

      //操縦席：始
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/Boom");
      // Assigning through Renderer.material gives this renderer its own material instance, so the
      // color stays on these parts rather than on a shared asset; every path must name an active
      // object, since GameObject.Find skips inactive ones.
      Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Arm");
      Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt");
      Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0");
      Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_1");
      Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_2");
      Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_3");
      Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/Swing");
      Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
      //操縦席：終
    } else if (Control.color_set == 0) {
      kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_0");
      kami_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
      kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_2");
      kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
      kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_4");
      kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);

      //操縦席：始
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/Boom");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Arm");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_1");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_2");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_3");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/Swing");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
      //操縦席：終

    } else {
      kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_0");
      kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
      // Only this branch also whitens kami_AI_1 and kami_AI_3, so in the other two branches those
      // buttons keep whatever tint they had in the scene.
      kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_1");
      kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
      kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_2");
      kami_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
      kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_3");
      kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
      kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_4");
      kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);

      //操縦席：始
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/Boom");
      // Yellow (1, 1, 0) matches on_kami_AI_2, so this default agrees with that button.
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Arm");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_1");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_2");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_3");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
      Ft_c = GameObject.Find("Sw_Ax/Swing");
      Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
      //操縦席：終

    }
	}
	
	// Update is called once per frame
	void Update () {
		
	}


  /// <summary>
  /// Stores 0 before repainting, so any Start that runs later restores orange; the buttons whitened
  /// here are kami_AI_2, _3 and _4, and kami_AI_1 is left untouched.
  /// </summary>
  public void on_kami_AI_0(){
    Control.color_set = 0;
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_0");
    kami_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_3");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_2");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_4");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);

    //操縦席：始
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/Boom");
    // Same eight renderers in the same order as in Start; adding a part means adding it to all six
    // color lists in this file.
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Arm");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_1");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_2");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_3");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/Swing");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 0.5f, 0f, 1f);
    //操縦席：終

  }

  /// <summary>
  /// Only recolors buttons: it whitens kami_AI_0, _2 and _4 without marking kami_AI_1, and leaves
  /// Control.color_set and the part colors as they were, so the next Start rebuilds the screen from
  /// the earlier value.
  /// </summary>
  public void on_kami_AI_1(){
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_0");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_2");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_4");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
  }

  /// <summary>
  /// Counterpart of on_kami_AI_0 for value 2: it marks kami_AI_2, whitens _0, _3 and _4, and paints
  /// the parts yellow.
  /// </summary>
  public void on_kami_AI_2(){
    Control.color_set = 2;
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_0");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_3");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_2");
    kami_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_4");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);

    //操縦席：始
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/Boom");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Arm");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_1");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_2");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_3");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/Swing");
    Ft_c.GetComponent<Renderer>().material.color = new Color(1f, 1f, 0f, 1f);
    //操縦席：終
  }

  /// <summary>
  /// Marks kami_AI_3 and whitens the other four but stores nothing, so the next Start shows
  /// whichever of kami_AI_0, _2 or _4 matches the unchanged color_set and never marks kami_AI_3.
  /// </summary>
  public void on_kami_AI_3(){
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_0");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_1");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_2");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_3");
    kami_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_4");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
  }

  /// <summary>
  /// Stores 4, the value Start tests first, then marks kami_AI_4 and paints the parts cyan.
  /// </summary>
  public void on_kami_AI_4(){
    Control.color_set = 4;
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_0");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_3");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_2");
    kami_AI.GetComponent<Image>().color = new Color(1f, 1f, 1f, 1f);
    kami_AI = GameObject.Find("Setting_menu/Panel/kami_AI_4");
    kami_AI.GetComponent<Image>().color = new Color(0.5f, 0.5f, 1f, 1f);

    //操縦席：始
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/Boom");
    // Cyan (0, 1, 1) matches the color_set == 4 branch in Start, so the parts look the same after
    // a restart.
    Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Arm");
    Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt");
    Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0");
    Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_1");
    Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_2");
    Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/B_Ax/A_Ax/Bkt_Ax/Bkt/B_0/B_3");
    Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
    Ft_c = GameObject.Find("Sw_Ax/Swing");
    Ft_c.GetComponent<Renderer>().material.color = new Color(0f, 1f, 1f, 1f);
    //操縦席：終

  }
}
