/*
 * Shows the current day label in a UI Text once, at Start, choosing its source by
 * DChangeS.DchangeOK: 5 reads ChgDairy, 2 or less reads NowDairy, and anything else reads DairyM.
 */
using UnityEngine;

public class DayLoadCD : MonoBehaviour
{

    private int DDM;
    private int PPD;
    private string WDay;

    public UnityEngine.UI.Text DST;
    // Use this for initialization
    void Start()
    {
        // The check for 5 must come first, because otherwise the final else would send 5 to
        // DairyM.
        if (DChangeS.DchangeOK == 5)
        {
            DDM = PlayerPrefs.GetInt("ChgDairy");
        }
        else if (DChangeS.DchangeOK <= 2)
        {
            DDM = PlayerPrefs.GetInt("NowDairy");

        }
        else
        {
            DDM = PlayerPrefs.GetInt("DairyM");

        }

        // Numbers outside 0 to 6 leave WDay null.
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
    void Update()
    {

    }
}
