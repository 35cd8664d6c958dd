/*
 * Slides the cannon sideways at up to 20 units per second with the Horizontal axis and keeps its x
 * between the left and right world edges of the screen.
 */
using UnityEngine;

public class CannonController : MonoBehaviour {

	public float leftmost;
	public float rightmost;

	// Use this for initialization
	public virtual void Start (){

	}
	
	public virtual void FixedUpdate () {
		transform.Translate(Vector3.right*20*Time.deltaTime*Input.GetAxis ("Horizontal"));

		// The edges are recomputed on every physics step, and the clamp uses the x read after the
		// move.
		leftmost = Camera.main.ScreenToWorldPoint(new Vector3(0,0,0)).x;
		rightmost = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width,0,0)).x;
		
		float x = transform.position.x;
		if (x > rightmost){
			var position = transform.position;
			position.x = rightmost;
			transform.position = position;

		}
		if (x < leftmost){
			var position = transform.position;
			position.x = leftmost;
			transform.position = position;

		}

	}
	public virtual void Update() {
	}
}
