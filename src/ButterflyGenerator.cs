/*
 * Spawns a butterfly prefab at once and then every generateDelayInSeconds seconds, placing each
 * clone at a random x across the screen width, a random y in the upper half of the screen, and z
 * fixed at 10.
 */
using UnityEngine;

public class ButterflyGenerator : MonoBehaviour {	
	public Rigidbody butterfly;
	public int generateDelayInSeconds;
	
	// Use this for initialization
	public virtual void  Start (){
		InvokeRepeating("generateButterflies", 0f, generateDelayInSeconds);
	}

	public virtual void generateButterflies () {
		Rigidbody clone;
		clone = (Rigidbody)Instantiate(butterfly, transform.position, transform.rotation);
		
		// The y range runs from the world point at half screen height to the one at full height.
		var bottom = Camera.main.ScreenToWorldPoint(new Vector3(0,Screen.height/2,0)).y;
		var top = Camera.main.ScreenToWorldPoint(new Vector3(0,Screen.height,0)).y;
		var leftBorder = Camera.main.ScreenToWorldPoint(new Vector3(0,0,0)).x;
		var rightBorder = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width,0,0)).x;
		
		var spawnX = Random.Range(leftBorder, rightBorder);		
		Vector3 position = clone.gameObject.transform.position;
		position.x = spawnX;
		clone.gameObject.transform.position = position;
		
		var spawnY = Random.Range (bottom, top);
		position = clone.gameObject.transform.position;
		position.y = spawnY;
		clone.gameObject.transform.position = position;
		
		var spawnZ =10;
		// The position is written back through a copy because it is returned by value.
		position = clone.gameObject.transform.position;
		position.z = spawnZ;
		clone.gameObject.transform.position = position;
		
	}
	
	// Update is called once per frame
	public virtual void  Update (){
	
	}
}
