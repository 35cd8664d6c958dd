using UnityEngine;

[System.Serializable]
public class StonesController : MonoBehaviour 
{
	
	//Material Array
	public Material[] materials;
	//Score of the Player
	[System.NonSerialized] public static int score=0;
	
	
	// Use this for initialization
	void Start () 
	{

	
	}
	
	// Update is called once per frame
	void Update () 
	{
		//If the current stone is below the height of -10, it is going to destroyed
		if(transform.position.y < -10)
		{
			Destroy(gameObject);
		}
	}
	
	//If Stones collide with something
	void OnCollisionEnter(Collision collision) 
	{
		if (collision.gameObject.tag =="bee") 
		{
			// Needs at least two materials assigned, because index 1 is the hit look.
			collision.gameObject.renderer.material=materials[1];
			collision.gameObject.rigidbody.isKinematic = false;
			collision.gameObject.rigidbody.useGravity = true;
			Vector3 scale = collision.gameObject.transform.localScale;
			scale.x = 2;
			scale.y = 2;
			scale.z = 2;
			collision.gameObject.transform.localScale = scale;
			// score is static, so all stones share it and it keeps its value across level loads.
			score ++;
		}
		if (collision.gameObject.tag=="bird") 
		{
			Destroy(collision.gameObject);
			if(score>0)
			{
				// A bird costs two points, held at zero; for example, a score of 1 becomes 0, not
				// -1.
				score = System.Math.Max(score-2, 0);
			}
		}
		if (collision.gameObject.tag == "butterfly") 
		{
			Destroy (collision.gameObject);
			// A butterfly hit ends the round at once with level 4.
			Application.LoadLevel(4);
		}



	}
	//If Stone is not visible for the camera, it is going to destroy itself.
	void OnBecameInvisible () 
	{
		Destroy(gameObject);
	}
}
