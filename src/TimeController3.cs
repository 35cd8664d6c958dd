/*
 * Runs the last timed stage: it shows the seconds since the level loaded and, from 20 seconds on,
 * saves the score through the static ScoreManagement.SaveScore and loads level 5.
 */
using UnityEngine;

[System.Serializable]
public class TimeController3 : MonoBehaviour
{
	public int runtimeInSeconds;
	public GUISkin theme;
	public string playerName;
	

	public ScoreManagement other;
	// Use this for initialization
	void Start () 
	{
		playerName = PlayerPrefs.GetString("playerName");
		other = (ScoreManagement) Camera.main.gameObject.GetComponent(typeof(ScoreManagement));
	}
	
	// Update is called once per frame
	void Update () 
	{
		// The cast cuts off the fraction, so 19.9 seconds shows as 19.
		runtimeInSeconds = (int) Time.timeSinceLevelLoad;
		
		if(runtimeInSeconds >= 20)
		{
			ScoreManagement.SaveScore();
			Application.LoadLevel(5);
		}
	}
	
	void OnGUI() 
	{
		GUI.skin = theme;
		GUI.Label(new Rect(10, 20, 600, 50), "Seconds elapsed: " + runtimeInSeconds +"/20");
	}
}
