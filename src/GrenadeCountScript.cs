/*
 * Shows the stored "Grenades" value in a UI text, refreshed every frame, and can load the "Menu"
 * scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class GrenadeCountScript : MonoBehaviour {

	public Text GrenadeCount;
	public float local;

	void Start () {
	
	}
	void Update () {
		local = PlayerPrefs.GetFloat ("Grenades");
		GrenadeCount.text = local.ToString ();
	}
	public void gobacktomenu(){
		Application.LoadLevel ("Menu");
	}
}
