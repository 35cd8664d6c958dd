/*
 * Spawns a bee prefab on a timer at a random point in the upper half of the screen, returns to
 * scene 0 on the e key, and draws the score and remaining stones read from static fields on other
 * scripts.
 */
using UnityEngine;

public class BeeGenerator : MonoBehaviour {
	public Rigidbody bee;

	public int generateDelayInSeconds;
	
	public GUISkin theme;



	// Use this for initialization
	public virtual void  Start (){
		// The first bee appears at once, and later ones every generateDelayInSeconds seconds.
		InvokeRepeating("generateBees", 0f, generateDelayInSeconds);
	}
	
	public virtual void generateBees (){
		Rigidbody clone;
		clone = (Rigidbody)Instantiate(bee, transform.position, transform.rotation);
		
		// The world points at half and full screen height bound the vertical spawn band, so bees
		// appear only in the upper half.
		var bottom = Camera.main.ScreenToWorldPoint(new Vector3(0,Screen.height/2,0)).y;
		var top = Camera.main.ScreenToWorldPoint(new Vector3(0,Screen.height,0)).y;
		var leftBorder = Camera.main.ScreenToWorldPoint(new Vector3(0,0,0)).x;
		var rightBorder = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width,0,0)).x;
		
		var spawnX = Random.Range(leftBorder, rightBorder);		
		// transform.position returns a Vector3 struct by value, so each axis is set on a local
		// copy and then written back.
		Vector3 position = clone.gameObject.transform.position;
		position.x = spawnX;
		clone.gameObject.transform.position = position;
		
		var spawnY = Random.Range (bottom, top);
		position = clone.gameObject.transform.position;
		position.y = spawnY;
		clone.gameObject.transform.position = position;
		var spawnZ =10;
		position = clone.gameObject.transform.position;
		position.z = spawnZ;
		clone.gameObject.transform.position = position;

	
	}
	
	// Update is called once per frame
	public virtual void  Update (){
		if(Input.GetKey("e")){
			Application.LoadLevel(0);
		}

	}
	public virtual void OnGUI(){
		GUI.skin = theme;
		GUI.Label(new Rect(10, 60, 400, 50), "Score: " + StonesController.score);
		GUI.Label(new Rect(10, 100, 400, 50), "Stones: " + CannonShootingController.stonesAmt);
	}
}
