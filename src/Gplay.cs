using UnityEngine;
using System.Collections;//IEnumerator
using System;

public class Gplay : MonoBehaviour {

	private static Action<bool> gx = null;
	// Update is called once per frame
	void Update () {
		// Runs every frame while enabled, and the sign-in result is discarded.
		Social.localUser.Authenticate((bool success) => {});
	}
}
