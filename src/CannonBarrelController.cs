/*
 * Turns the barrel about its local z axis at up to 50 degrees per second, following the Vertical
 * input axis.
 */
using UnityEngine;

public class CannonBarrelController : MonoBehaviour {

		// Use this for initialization
	public virtual void Start (){
			
		}
	
	public virtual void Update () {

		transform.Rotate(Vector3.forward * 50 * Time.deltaTime * Input.GetAxis ("Vertical") );
	}
}
