/*
 * Snapshots the thirty per-player Stack and StackM counters from PlayerPrefs into two comma lists,
 * saves them under the key pair for the current day, then records the save day under LSave. The
 * day comes from NowDairy unless DChangeS.DchangeOK is above 2, in which case the manually chosen
 * DairyM is used. DKeyChk passes its result back through the static UDS, so each read is copied
 * out before the next call.
 */
using UnityEngine;
using System.Collections;
using System;

public class DairySave : MonoBehaviour
{

    private static int DDM;

    private int[] StackN = new int[30];
    private int[] StackN2 = new int[30];
    private static int i;

    private static int LSD;

    private static int UDS;
    private string StackLoad;
    private string StackLoadM;
    private string DSavesS;
    private string DSavesM;
    private DateTime DTM;
    private DateTime DT2;
    private DateTime DTD;
    public GUIText GT;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}


    public void OnClick()
    {
        if (DChangeS.DchangeOK <= 2)
        {
            DDM = PlayerPrefs.GetInt("NowDairy");

        }
        else
        {
            DDM = PlayerPrefs.GetInt("DairyM");

        }

        DSavesS = string.Empty;
        DSavesM = string.Empty;
        
        // Each value is followed by a comma, so counters 3, 0 and 5 give 3,0,5, and both lists end
        // with a trailing comma.
        for (i = 0; i <= 29; i++)
        {
            StackLoad = "Stack" + i.ToString();
            StackLoadM = "StackM" + i.ToString();

            DKeyChk(StackLoad);
            StackN[i] = UDS;

            DKeyChk(StackLoadM);
            StackN2[i] = UDS;

            DSavesS = DSavesS + StackN[i].ToString() + ",";

            DSavesM = DSavesM + StackN2[i].ToString() + ",";

        }
        GT.text = DSavesM;
        // Days 0 and 1 both go to the Dairys keys and days 2 to 6 go to Dairy1 to Dairy5; any
        // other number writes nothing.
        if (DDM <= 1)
        {
            PlayerPrefs.SetString("DairysN", DSavesS);
            PlayerPrefs.SetString("DairysM", DSavesM);

        }

        if (DDM == 2)
        {
            PlayerPrefs.SetString("Dairy1N", DSavesS);
            PlayerPrefs.SetString("Dairy1M", DSavesM);

        }
        if (DDM == 3)
        {
            PlayerPrefs.SetString("Dairy2N", DSavesS);
            PlayerPrefs.SetString("Dairy2M", DSavesM);

        }
        if (DDM == 4)
        {
            PlayerPrefs.SetString("Dairy3N", DSavesS);
            PlayerPrefs.SetString("Dairy3M", DSavesM);

        }
        if (DDM == 5)
        {
            PlayerPrefs.SetString("Dairy4N", DSavesS);
            PlayerPrefs.SetString("Dairy4M", DSavesM);

        }
        if (DDM == 6)
        {
            PlayerPrefs.SetString("Dairy5N", DSavesS);
            PlayerPrefs.SetString("Dairy5M", DSavesM);

        }

        DTM = DateTime.Now;
        // Shifting back two hours counts a save made at 01:30 on the 10th as day 9.
        DT2 = DTM.AddHours(-2);
        LSD = int.Parse(DT2.ToString("dd"));
        PlayerPrefs.SetInt("LSave", LSD);

    }

    private void DKeyChk(string Dkey)

    {
        if (PlayerPrefs.HasKey(Dkey))
        {
            UDS = PlayerPrefs.GetInt(Dkey);
        }
        else
        {
            UDS = 0;
        }
    }

}
