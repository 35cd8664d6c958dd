/*
 * Shows the final score from the static StonesController.score and returns to scene 0 on the h
 * key.
 */
using UnityEngine;

public class GameOver : MonoBehaviour {


	public GUISkin theme;

	// Use this for initialization
	public virtual void Start () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	public virtual void OnGUI(){
		GUI.skin = theme;

		GUI.Label(new Rect(Screen.width/2 - 100, 80, 500, 40), "Game Over");		
		GUI.Label(new Rect(Screen.width/2 - 160, 150, 600, 40), "Your Score is "  + StonesController.score);
		GUI.Label(new Rect(Screen.width/2 - 165, 210, 600, 40), "Press h for Home");

		if(Input.GetKey("h")){
			Application.LoadLevel(0);
			// The score is reset here so the next game started from the menu begins at zero.
			StonesController.score = 0;
		}


		
	}
}
