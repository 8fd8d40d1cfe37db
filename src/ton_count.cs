using UnityEngine;
using UnityEngine.UI;

public class ton_count : MonoBehaviour {

  public static int ton_nokori = 4;
  public int nan = 3;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
    // Rewrites the best score every frame, so changes to dora_count.bestpoint show up at once.
    GetComponent<Text>().text = "Best:" + dora_count.bestpoint.ToString();
	}
}
