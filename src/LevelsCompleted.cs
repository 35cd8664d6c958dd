/*
 * End screen after all levels that shows the static score and, on the h key, returns to scene 0
 * and zeroes the score.
 */
using UnityEngine;

public class LevelsCompleted : MonoBehaviour {

	public GUISkin theme;

	// Use this for initialization
	public virtual void Start () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
		
	}
	public virtual void OnGUI(){
		
		GUI.skin = theme;
		GUI.Label(new Rect(Screen.width/2 - 180, 80, 1000, 40), "Congratulations!");		
		GUI.Label(new Rect(Screen.width/2 - 195, 150, 1000, 40), "All levels completed.");		
		GUI.Label(new Rect(Screen.width/2 - 160, 230, 700, 40), "Your Score is "  + StonesController.score);
		GUI.Label(new Rect(Screen.width/2 - 165, 300, 700, 40), "Press h for Home");

		if(Input.GetKey("h")){
			Application.LoadLevel(0);
			// Zeroing the score here keeps the finished total out of the next game.
			StonesController.score = 0;
		}
		
	}
}
