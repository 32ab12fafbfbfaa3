/*
 * Keeps this object trailing the player at fixed offsets, updated every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class CamControl : MonoBehaviour {
    public Transform player;
    public float zoffset;
    public float yoffset;
    void Update() {
        // For example, a player at (0,0,10) with yoffset 2 and zoffset 5 puts this object at
        // (0,2,5).
        transform.position = new Vector3(player.position.x, player.position.y+yoffset, player.position.z-zoffset);
    }
}
