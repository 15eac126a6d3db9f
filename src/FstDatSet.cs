/*
 * Prepares storage on the first launch only, detected by the missing FstLoad key. It creates the
 * Ddate folder under the persistent data path, records today as the last save day and six days
 * starting today as the schedule, and defaults MaxCharge to 30. It then writes a zero-filled
 * template to Score.txt, Stack.txt and Meet.txt where those files do not yet exist. Update clears
 * the PageLoad flags of LoadStack and FSaveScore every frame, so their next Start reloads from the
 * loaded data.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System;

public class FstDatSet : MonoBehaviour {
    public UnityEngine.UI.Text NMN;


    private string SaveDat;
    private string SaveAll;
    private int i;
    private int s;
    private int ChargeMax;
    private int LDS;

    private string ScoreName = "Score.txt";
    private string StackName = "Stack.txt";
    private string MeetName = "Meet.txt";


    private string[] Hed = new string[7] { "D1,", "D2,", "D3,", "D4,", "D5,", "D6,", "AL," };

    
    

	void Start () {
        if (!PlayerPrefs.HasKey("FstLoad"))
        {
            // Must run before the file writes below, because File.WriteAllText needs the folder to
            // exist.
            LoadLocalStageData();

            
            DateTime DTN = DateTime.Now;
            LDS = DTN.Day;
            PlayerPrefs.SetInt("LSave", LDS);
        
            // Six consecutive days from today, e.g. on 30 June "30,1,2,3,4,5".
            PlayerPrefs.SetString("SkeDSet", LDS.ToString() + "," + DTN.AddDays(1).Day.ToString() + "," + DTN.AddDays(2).Day.ToString() + "," + DTN.AddDays(3).Day.ToString() + "," + DTN.AddDays(4).Day.ToString() + "," + DTN.AddDays(5).Day.ToString());


            if (!PlayerPrefs.HasKey("MaxCharge"))
            {
                PlayerPrefs.SetInt("MaxCharge", 30);
            }
            else
            {
                ChargeMax = PlayerPrefs.GetInt("MaxCharge");
                // ０の場合は３０に戻す
                if (ChargeMax == 0)
                {
                    PlayerPrefs.SetInt("MaxCharge", 30);
                }
            }

            PlayerPrefs.SetInt("FstLoad", 1);

          

            // Builds seven segments, D1 to D6 and AL, each with 30 zeros and a trailing comma and
            // ended by '/', as in D1,0,...,0,/. SaveAll starts null, which C# string concatenation
            // treats as empty.
            for (s = 0; s <= 6; s++)
            {
                SaveDat = Hed[s];
                for (i = 0; i <= 29; i++)
                {
                    SaveDat = SaveDat + "0,";

                }
                SaveAll = SaveAll + SaveDat + "/";
            }
        
            SaveToScore(SaveAll);

            SaveToStack(SaveAll);

            SaveToMeet(SaveAll);

            

        }

    }


    void Update () {

        if (LoadStack.PageLoad)
        {
            LoadStack.PageLoad = false;
        }
        if (FSaveScore.PageLoad)
        {
            FSaveScore.PageLoad = false;
        }
        // Always shows False, since the flag was cleared just above.
        NMN.text = LoadStack.PageLoad.ToString();
	}

    public void LoadLocalStageData()
    {
        string path = GetPath();
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(path);
        }
        else
        {

        }
    }


    private void SaveToScore(string text)
    {

        // An existing file is left untouched, so saved data survives.
        if (File.Exists(GetPath() + ScoreName))
        {

        }
        else
        {
            File.WriteAllText(GetPath() + ScoreName, text); // ファイル生成サンプル

        }
    }


    private void SaveToStack(string text)
    {

        if (File.Exists(GetPath() + StackName))
        {

        }
        else
        {
            File.WriteAllText(GetPath() + StackName, text); // ファイル生成サンプル

        }
    }

    private void SaveToMeet(string text)
    {

        if (File.Exists(GetPath() + MeetName))
        {

        }
        else
        {
            
            File.WriteAllText(GetPath() + MeetName, text); // ファイル生成サンプル

        }
    }



    private string GetPath()
    {
        return Application.persistentDataPath + "/Ddate/";
    }

}
