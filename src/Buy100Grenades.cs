/*
 * Declares a Unity component whose Start and Update methods do nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class Buy100Grenades : MonoBehaviour {
    private void Start() {}
    private void Update() {}
}
