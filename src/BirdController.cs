using UnityEngine;

public class BirdController : MonoBehaviour {
		
		int amountToMoveHor;

		// Use this for initialization
		public virtual void Start (){
			// Integer Range excludes the upper bound, so the speed is 1 to 4 units per second,
			// rightward.
			amountToMoveHor = Random.Range(1, 5);
		}
		
		// Update is called once per frame
		public virtual void  Update (){
			float moveAmount;
			moveAmount = amountToMoveHor * Time.deltaTime;
			// World space keeps the direction independent of the bird's rotation.
			transform.Translate(Vector3.right * moveAmount,Space.World);
			
		}
		
		public virtual void OnBecameInvisible() {
			Destroy(gameObject);
		}
}
