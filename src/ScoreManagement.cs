/*
 * Adds the current player's name to the stored "Names" list if it is missing and keeps that name's
 * best score in PlayerPrefs. It reads the static score from StonesController and the name saved
 * under "playerName"; an empty name skips everything.
 */
using UnityEngine;

[System.Serializable]
public class ScoreManagement : MonoBehaviour
{
	public static void SaveScore()
	{
		string[] names = PlayerPrefsX.GetStringArray("Names");
		int score = StonesController.score;
		string playerName = PlayerPrefs.GetString("playerName");
		var nameSaved = false;
		int i = 0;

		if(playerName != string.Empty)
		{
			foreach(string n in names)
			{
				if(n == playerName)
				{
					nameSaved = true;
				}
			}
			if(!nameSaved)
			{
				if(names.Length == 0)
				{
					names = new string[1];
					names[0] = playerName;
					PlayerPrefsX.SetStringArray("Names",names);
				}
				else if(names.Length > 0)
				{
					string[] newNames = new string[names.Length+1] ;
					
					foreach (string s in names) 
					{
						newNames[i] = s;
						i++;
					}

					newNames[i]= playerName;
					PlayerPrefsX.SetStringArray("Names",newNames);
				}
			}

			if (PlayerPrefs.HasKey("playerName"))
			{
				// A name with no stored score reads as 0, so any positive first score is saved.
				int oldScore = PlayerPrefs.GetInt(playerName);
				if(score >oldScore)
				{
					PlayerPrefs.SetInt(playerName,score);
				}
			}
		}
		
	}
}
