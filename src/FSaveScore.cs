/*
 * Edits and saves one day's scores. On the first Start after PageLoad is cleared, it splits
 * LoadGameDate.AllScore on '/' into the StSA day keys and unpacks the AL segment into the
 * per-player StSc keys. OnSave then packs StSc0 to StSc29 into a line for the current day and
 * rebuilds the whole score string. It writes the string to Score.txt and hands it back to
 * LoadGameDate before returning to the Gate scene.
 */
using UnityEngine;
using System;
using System.IO;

public class FSaveScore : MonoBehaviour
{
    public static bool PageLoad;

    private string dataName = "Score.txt";
    public UnityEngine.UI.Text NMN;
    private string StackName;
    private string LSV;
    private string NV;
    private string SaveALL;
    private string SSaVe;
    private string DLV;

    private string NowScore;
    private int s;
    private int i;
    private int DD;

    private string[] Hed = new string[7] { "D1,", "D2,", "D3,", "D4,", "D5,", "D6,", "AL," };
    private string[] SName = new string[6] { "StSA0", "StSA1", "StSA2", "StSA3", "StSA4", "StSA5" };


    void Start()
    {
        if (!PageLoad)
        {
            LSV = LoadGameDate.AllScore;
            string[] ori = LSV.Split('/');

            // Needs at least seven segments, as FstDatSet's template provides.
            for (i = 0; i <= 6; i++)
            {
                StackName = "StSA" + i.ToString();
                PlayerPrefs.SetString(StackName, ori[i]);

            }

            DLV = ori[6];
            string[] stArrayData = ori[6].Split(',');

            s = 1;
            for (i = 0; i <= 29; i++)
            {
                NV = stArrayData[s];
                StackName = "StSc" + i.ToString();
                s = s + 1;
                PlayerPrefs.SetString(StackName, NV);

            }
            PageLoad = true;
        }

        if (DChangeS.DchangeOK <= 2)
        {
            DD = PlayerPrefs.GetInt("NowDairy");

        }
        else
        {
            DD = PlayerPrefs.GetInt("DairyM");
        }
        // Days 0 and 1 both map to index 0; day 3 gives index 2, header D3 and key StSA2.
        if (DD >= 1)
        {
            DD = DD - 1;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }


    public void OnSave()
    {

        SaveALL = Hed[DD];


        for (i = 0; i <= 29; i++)
        {
            StackName = "StSc" + i.ToString();
            SaveALL = SaveALL + PlayerPrefs.GetString(StackName) + ",";

        }


        // Drops the comma after the last value, so the line reads like D3,5,0,...,2.
        SaveALL = SaveALL.Remove(SaveALL.Length - 1);

        StackName = SName[DD];

        
        PlayerPrefs.SetString(StackName, SaveALL);

        NowScore = SaveALL;

        SaveALL = string.Empty;

        // The rebuilt string holds StSA0 to StSA5, each followed by '/', with the new day line
        // appended as the last segment.
        for (i = 0; i <= 5; i++)
        {
            StackName = "StSA" + i.ToString();
            SaveALL = SaveALL + PlayerPrefs.GetString(StackName) + "/";
        }

        SaveALL = SaveALL + NowScore;


        SaveToLocal(SaveALL);

        LoadGameDate.AllScore = SaveALL;

        LSV = SaveALL;


        NMN.text = LSV;

        Application.LoadLevel("Gate");
    }

    private void SaveToLocal(string text)
    {
        File.WriteAllText(GetPath() + dataName, text); // ファイル生成サンプル
    }

    private string GetPath()
    {
        return Application.persistentDataPath + "/Ddate/";
    }

}
