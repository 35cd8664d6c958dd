using UnityEngine;

[System.Serializable]
public class ScoreManagement : MonoBehaviour
{
	public static void SaveScore()
	{
		string[] names = PlayerPrefsX.GetStringArray("Names");
		int score = StonesController.score;
		string playerName = PlayerPrefs.GetString("playerName");
		var b = false;
		int i = 0;

		if(playerName != string.Empty)
		{
			string[] Names = PlayerPrefsX.GetStringArray("Names");
			foreach(string n in Names)
			{
				if(n == playerName)
				{
					b = true;
				}
			}
			if(!b)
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
				int oldScore = PlayerPrefs.GetInt(playerName);
				if(score >oldScore)
				{
					PlayerPrefs.SetInt(playerName,score);
				}
			}
		}
		
	}
}
