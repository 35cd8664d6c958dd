/*
 * Main menu that shows the title and a name field, saves the name to PlayerPrefs under playerName
 * on every GUI pass, and maps keys 1, 2 and 3 to scene 1, scene 6 and quitting.
 */
using UnityEngine;

public class Home : MonoBehaviour {


	public GUISkin theme;
	public string playerName;

	
	
	public virtual void OnGUI(){
		float xPos;
		float yPos;
		xPos = Camera.main.WorldToScreenPoint(new Vector3(0,0,0)).x;
		yPos = Camera.main.WorldToScreenPoint(new Vector3(0,0,0)).y;
		GUI.skin = theme;
		GUI.Label(new Rect(Screen.width/2 - 110, 80, 400, 40), "Bee Attack");
		GUI.Label(new Rect(Screen.width/2 - 175, 140, 400, 40), "Enter Name");
		// Naming the field lets the key checks below tell when it has focus.
		GUI.SetNextControlName("playerName");
		playerName = GUI.TextField(new Rect(Screen.width/2 + 105, 140, 170, 40), playerName);
		PlayerPrefs.SetString("playerName", playerName);

		GUI.Label(new Rect(Screen.width/2 - 115, 200, 400, 40), "1. New Game");
		GUI.Label(new Rect(Screen.width/2 - 115, 270, 400, 40), "2. High Score");
		GUI.Label(new Rect(Screen.width/2 - 115, 340, 500, 40), "3. Exit");
		// Keys are ignored while the name field has focus, so typing 1, 2 or 3 into a name does
		// not change the scene or quit.
		if(Input.GetKey("1") && GUI.GetNameOfFocusedControl() != "playerName"){
			Application.LoadLevel(1);
		}
		if(Input.GetKey("2") && GUI.GetNameOfFocusedControl() != "playerName"){
			Application.LoadLevel(6);
		}
		if(Input.GetKey("3") && GUI.GetNameOfFocusedControl() != "playerName"){
			Application.Quit();
		}
	}
	public virtual void Start (){}
	
	public virtual void Update (){}
}
