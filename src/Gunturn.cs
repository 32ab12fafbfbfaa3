/*
 * Each physics step turns this rigidbody toward the point that the mouse's camera ray hits within
 * 500 units; on a miss it does not turn.
 */
using UnityEngine;

public class Gunturn : MonoBehaviour {
	
	
	void FixedUpdate(){
		Turning();
	}
	void Turning(){
		Ray Gun = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit Hit;
		if(Physics.Raycast(Gun, out Hit, 500)){
			Vector3 Look = Hit.point - transform.position;
			
		// Zeroing the height keeps the turn level.
		Look.y = 0;
			
		Quaternion rotation = Quaternion.LookRotation(Look);
		rigidbody.MoveRotation(rotation);
		}
	}
}
