/*
 * Shows the label for the current day number in a GUIText once, at Start. The day comes from
 * NowDairy, or from the manually chosen DairyM when DChangeS.DchangeOK is above 2, so a value of 3
 * reads DairyM.
 */
using UnityEngine;

public class DayLoad : MonoBehaviour {

    private int DDM;
    private string WDay;

    public GUIText DST;
    // Use this for initialization
    void Start () {
        if (DChangeS.DchangeOK <= 2)
        {
            DDM = PlayerPrefs.GetInt("NowDairy");

        }
        else
        {
            DDM = PlayerPrefs.GetInt("DairyM");

        }       

        // Numbers outside 0 to 6 match no case and leave WDay null.
        switch (DDM)
        {
            case 0:
                WDay = "インターバル";
                break;

            case 1:
                WDay = "予選";
                break;

            case 2:
                WDay = "本戦一日目";
                break;

            case 3:
                WDay = "本戦二日目";
                break;

            case 4:
                WDay = "本戦三日目";
                break;

            case 5:
                WDay = "本戦四日目";
                break;

            case 6:
                WDay = "本戦五日目";
                break;


        }

        DST.text = WDay;

    }
	
	// Update is called once per frame
	void Update () {
        
	}
}
