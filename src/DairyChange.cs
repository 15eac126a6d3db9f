/*
 * Maps a slider to a day number from 0 to 6, shows its label and saves it under DairyM every
 * frame, so the saved value follows the slider with no confirm step.
 */
using UnityEngine;
using System.Collections;

public class DairyChange : MonoBehaviour {

    public UnityEngine.UI.Slider mslider;
    public UnityEngine.UI.Text NMN;

    private float Stack;
    private int StN;
    private string WDay;

    // Use this for initialization
    void Start () {
        // Puts the slider back at the last saved day, so the first Update writes the same value
        // back.
        StN = PlayerPrefs.GetInt("DairyM");
        mslider.value = StN;
    
    }
	
	// Update is called once per frame
	void Update () {

        Stack = mslider.value;
        // The cast truncates, so 2.9 gives day 2.
        StN = (int)Stack;



        switch (StN)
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

        PlayerPrefs.SetInt("DairyM", StN);

        NMN.text = WDay;
    
    }

    
}
