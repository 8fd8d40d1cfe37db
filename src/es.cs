using UnityEngine;

public class es : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


  // 何かのオブジェクトに衝突したら
  void OnTriggerEnter(Collider other) {
    // Only colliders tagged "front" set the interference flag.
    if (other.tag == "front") {
      Goal.kansyo = true;
    }
  }
}
