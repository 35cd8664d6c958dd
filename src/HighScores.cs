/*
 * On start, builds a top-ten list from stored names and scores, highest first, and shows it with a
 * hint to press h to return home.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class HighScores : MonoBehaviour {
	
	public GUISkin theme;
	public string output = "";
	public UnityScript.Lang.Array arrayOfHighScores = new UnityScript.Lang.Array();

	// Use this for initialization
	public virtual void Start () {

		Hashtable table = new Hashtable();
		UnityScript.Lang.Array items = new UnityScript.Lang.Array();
		int score;
		string[] listOfNames = PlayerPrefsX.GetStringArray("Names");
		for (int i=0; i<listOfNames.Length; i++){
			score = PlayerPrefs.GetInt(listOfNames[i]);
			// Hashtable.Add throws on a repeated key, so each name must appear only once in the
			// stored list.
			table.Add(listOfNames[i], score);
			items.Push (score);
		}
		items.sort();
		items.reverse();
		
		// Each pass emits a line for every name that shares score x, so Ann and Bob both at 50
		// give items [50, 50] and four lines, two of each, which the loop below reduces to one of
		// each.
		foreach(int x in items){
			foreach(DictionaryEntry entry in table){
				if(Equals(entry.Value, x)){
					arrayOfHighScores.Push(x.ToString() +" scored by "+ entry.Key);
				}
			}
		}

		List<string> uniqueList = new List<string>(); // will become list of unique strings
		foreach(string item in arrayOfHighScores)
		{
			if(!uniqueList.Contains(item))
			{
				uniqueList.Add(item);
			}
		}

		// The output is capped at ten lines, and a shorter list is shown in full.
		int size=0;
		if(uniqueList.Count>10){
			size = 10;

		}else{
			size = uniqueList.Count;
		}	

		int j= 0;
		for(; j<size; j++){
			output = output + uniqueList[j] + "\n\n";
		}
	}

	
	public virtual void OnGUI(){
		GUI.skin = theme;
		float xPos = Camera.main.WorldToScreenPoint(new Vector3(0,0,0)).x;
		GUI.Label(new Rect(xPos-90, 50, 2000, 600), "Highest Scores");
		GUI.Label(new Rect(Screen.width/2 - 120, 90, 600, 40), "Press h for Home");
		GUI.Label(new Rect(xPos-130, 160, 2000, 600), output);
		if(Input.GetKey("h")){
			Application.LoadLevel(0);
		}
	}
	// Update is called once per frame
	public virtual void Update () {
		
	}
}
