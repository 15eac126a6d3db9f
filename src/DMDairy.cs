/*
 * Seven buttons pick a day number from 0 to 6 and pass it to DChange. DChange shows that day's
 * label and saves the number under ChgDairy and in the static ChaN. For days 1 to 6 it also has
 * FDaysSet copy that day's stack, meet and score arrays into its shared display arrays.
 */
using UnityEngine;
using System.Collections;

public class DMDairy : MonoBehaviour {
    public UnityEngine.UI.Text NMN;
    public static int ChaN;




    private float Stack;
    private int StN;
    private string WDay;

    void Start()
    {

    }
    void Update()
    {
        

    }


    public void OnClick()
    {
        DChange(0);

    }

    public void OnClick1()
    {
        DChange(1);

    }


    public void OnClick2()
    {
        DChange(2);

    }

    public void OnClick3()
    {
        DChange(3);

    }

    public void OnClick4()
    {
        DChange(4);

    }

    public void OnClick5()
    {
        DChange(5);

    }

    public void OnClick6()
    {
        DChange(6);

    }

    private void DChange(int Num)
    {
        StN = Num;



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

        // Day 0 copies nothing, so FDaysSet's display arrays keep whichever day was copied last;
        // the per-day arrays are only filled once an FDaysSet Start has run.
        if (StN >= 1)
        {
            FDaysSet.NOWDAYSET(StN);
            FDaysSet.DAYDTSET(StN);
        }


        PlayerPrefs.SetInt("ChgDairy", StN);
        ChaN = StN;

        NMN.text = WDay;


    }
}
