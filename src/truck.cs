using UnityEngine;

public class truck : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

  // 何かのオブジェクトに衝突したら
  void OnTriggerEnter(Collider other) {
    // Only "front"-tagged colliders set Goal.kansyo, the same flag es sets.
    if (other.tag == "front") {
      Goal.kansyo = true;
    }
  }
}
