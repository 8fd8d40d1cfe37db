/*
 * Both Start and Update have empty bodies, so this component does nothing.
 */
using UnityEngine;

public class Panel : MonoBehaviour {


	void Start () {
		
	}

	void Update () {
		
	}
}
