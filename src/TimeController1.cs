using UnityEngine;

[System.Serializable]
public class TimeController1 : MonoBehaviour
{

	public int runtimeInSeconds;
	public GUISkin theme;

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Whole seconds since this level loaded. At 45 the game moves to level 2.
		runtimeInSeconds = (int) Time.timeSinceLevelLoad;
		
		if(runtimeInSeconds >=45)
			Application.LoadLevel(2);
	}

	void OnGUI() 
	{
		GUI.skin = theme;
		GUI.Label(new Rect(10, 20, 600, 50), "Seconds elapsed: " + runtimeInSeconds +"/45");
	}
	
}
