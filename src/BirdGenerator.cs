/*
 * Repeatedly clones the bird Rigidbody and places each copy at a random x across the screen width,
 * a random y in the upper half of the screen, and z of 10.
 */
using UnityEngine;

[System.Serializable]
public class BirdGenerator : MonoBehaviour {
	public Rigidbody bird;
	public int generateDelayInSeconds;
	// Use this for initialization
	public void Start () {
		// Fires immediately, then every generateDelayInSeconds; the method name string must match
		// generateBirds exactly.
		InvokeRepeating ("generateBirds", 0f, generateDelayInSeconds);
	}

	// Update is called once per frame
	public void Update () {
	}

	public void generateBirds () {
		Rigidbody newBird;
		newBird = (Rigidbody)Instantiate (bird, transform.position, transform.rotation);
		// Starting at Screen.height/2 keeps spawns in the upper half of the view.
		float bottom = Camera.main.ScreenToWorldPoint (new Vector3(0, Screen.height/2, 0)).y;
		float top = Camera.main.ScreenToWorldPoint (new Vector3 (0, Screen.height, 0)).y;
		float left = Camera.main.ScreenToWorldPoint (new Vector3 (0, 0, 0)).x;
		float right = Camera.main.ScreenToWorldPoint (new Vector3 (Screen.width, 0, 0)).x;
		float spawnX = Random.Range (left, right);
		Vector3 temp = newBird.gameObject.transform.position;
		temp.x = spawnX;
		newBird.gameObject.transform.position = temp;

		float height = Random.Range (bottom, top);
		Vector3 temp2 = newBird.gameObject.transform.position;
		temp2.y = height;
		newBird.gameObject.transform.position = temp2;

		// Fixed depth overrides the spawner's own z.
		int zPos = 10;
		Vector3 temp3 = newBird.gameObject.transform.position;
		temp3.z = zPos;
		newBird.gameObject.transform.position = temp3;
	}
}
