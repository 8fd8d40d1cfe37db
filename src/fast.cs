using UnityEngine;

public class fast : MonoBehaviour {

  // Use this for initialization
  void Start () {
    // VSyncを無効化
    QualitySettings.vSyncCount = 0;

    // FPSを60に制限
    Application.targetFrameRate = 60;
  }

  // Update is called once per frame
  void Update () {

  }
}
