using UnityEngine;

public class CannonShootingController : MonoBehaviour {

	public Rigidbody stones;
	public static int stonesAmt;


	private float amountOfForce;
	// Use this for initialization
	public virtual void Start () {
		stonesAmt = 30;
	}
	
	// Update is called once per frame
	public virtual void Update () {
		if (Input.GetKey("space")){
			amountOfForce += Time.deltaTime;
		}else if(Input.GetKeyUp("space")){
			Rigidbody clone;
			clone = null;

			clone = (Rigidbody)Instantiate(stones, transform.position, transform.rotation);
			clone.AddRelativeForce(Vector3.up * amountOfForce * 1000);
			stonesAmt= stonesAmt -1;
		}	
		else{
			amountOfForce = 0;
		}
		if(stonesAmt==0){
			Application.LoadLevel(4);
		}

	}
}
