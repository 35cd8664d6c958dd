/*
 * Charges a shot while space is held, fires a stone on release, and loads scene 4 once the stones
 * run out.
 */
using UnityEngine;

public class CannonShootingController : MonoBehaviour {

	public Rigidbody stones;
	public static int stonesAmt;
	private Rigidbody lastStone;


	private float amountOfForce;
	// Use this for initialization
	public virtual void Start () {
		stonesAmt = 30;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		if (Input.GetKey("space")){
			amountOfForce += Time.deltaTime;
		}else if(Input.GetKeyUp("space") && stonesAmt > 0){
			Rigidbody clone;

			clone = (Rigidbody)Instantiate(stones, transform.position, transform.rotation);
			// The force is the seconds held times 1000 along the barrel's local up, so a
			// half-second hold gives 500.
			clone.AddRelativeForce(Vector3.up * amountOfForce * 1000);
			lastStone = clone;
			stonesAmt= stonesAmt -1;
		}	
		else{
			amountOfForce = 0;
		}
		// lastStone compares equal to null once Unity has destroyed it, so the scene changes only
		// after the final stone is gone.
		if(stonesAmt==0 && lastStone == null){
			Application.LoadLevel(4);
		}

	}
}
