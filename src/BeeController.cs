/*
 * Moves one bee left at a speed fixed in Start, swaps to the beehive material near the left screen
 * edge, adds 5 to the static score for each bird or butterfly it hits, and destroys the bee once
 * no camera renders it.
 */
using UnityEngine;

public class BeeController : MonoBehaviour {

		int amountToMoveHor;
		public Material beehive;
		public float leftBorder;
		
		// Use this for initialization
		public virtual void  Start (){
			// Both bounds are negative, so the speed is negative and Translate along Vector3.right
			// moves the bee left.
			amountToMoveHor = Random.Range(-1, -5);
			leftBorder = Camera.main.ScreenToWorldPoint(new Vector3(0,0,0)).x;
			
						
		}
		
		// Update is called once per frame
		public virtual void  Update (){
			float moveAmount;
			moveAmount = amountToMoveHor * Time.deltaTime;
			transform.Translate(Vector3.right * moveAmount);
			if((gameObject.transform.position.x < leftBorder + 3) &&(gameObject.tag == "bee")){
				gameObject.renderer.material = beehive;
			}

		}

		public virtual void OnCollisionEnter(Collision collision){
			if (collision.gameObject.tag == "bird"){
				StonesController.score = StonesController.score + 5;
				// Clearing isKinematic and turning on gravity lets the struck body fall under
				// physics.
				collision.gameObject.rigidbody.isKinematic = false;
				collision.gameObject.rigidbody.useGravity = true;
			}else if(collision.gameObject.tag == "butterfly"){
				StonesController.score = StonesController.score + 5;
				collision.gameObject.rigidbody.isKinematic = false;
				collision.gameObject.rigidbody.useGravity = true;
			}
		}
		
		public virtual void OnBecameInvisible() {
			Destroy(gameObject);
		}
}
