/*
 * Shows today's month and day with a day label, and works out which of the six scheduled days
 * today is. Start decides whether the daily counters need resetting. Once per app run it also
 * matches today's day of month against the SkeDSet list to set NowDairy, ChgDairy and, unless
 * DChangeS.DchangeOK is 2 or more, DairyM. Update then performs the reset once, if one is due.
 */
using System;

using UnityEngine;
using System.Collections;

public class Dateset : MonoBehaviour {
    public UnityEngine.UI.Text DD;

    private int Dt;
    private int Dmo;
    private int Dtm;
    private int LDS;
    private int i;
    private int DMi;
    private int DTA;
    private bool DReset;
    private string StackLoad;

    private string Ddats;
    private string js;
    // Static like DMCHK, so later loads of this scene still show the day's name.
    private static string WDay;
    private static bool DMCHK;

    private string dataName = "Name.txt";

    // Use this for initialization
    void Start () {
        Dt = DateTime.Now.Day;
        Dmo = DateTime.Now.Month;
        Dtm = DateTime.Now.Hour;
        LDS = PlayerPrefs.GetInt("LSave");

        // A reset is due only when the last saved day differs from today and it is at least 3
        // o'clock; before 3 the previous day's counters are kept.
        if (LDS != Dt && Dtm >= 3)
        {
            DReset = false;
        }
        else
        {
            DReset = true;
        }
        if (!DMCHK)
        {
            
            Ddats = PlayerPrefs.GetString("SkeDSet");
            string[] js = Ddats.Split(',');

            // SkeDSet must hold at least six comma-separated integers, as FstDatSet writes them.
            // With 10,11,12,13,14,15 on the 12th, DMi becomes 3; a day not in the list leaves DMi
            // at 0.
            for (i = 0; i <= 5; i++)
            {
                DTA = int.Parse(js[i]);

                
                if (Dt == DTA)
                {
                    DMi = i + 1;
                }
            }
            switch (DMi)
            {
                case 0:
                    WDay = "休憩期間";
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

            PlayerPrefs.SetInt("NowDairy", DMi);

            PlayerPrefs.SetInt("ChgDairy", DMi);

            if (DChangeS.DchangeOK < 2)
            {
                PlayerPrefs.SetInt("DairyM", DMi);
            }
            DMCHK = true;

        }
        DD.text = Dmo.ToString() + "月" + Dt.ToString() + "日/" + WDay;

        PlayerPrefs.SetString("mslideD", "0");
    }


    // Update is called once per frame
    void Update () {
        if (!DReset)
        {
            for (i = 0; i <= 29; i++)
            {
                StackLoad = "Stack" + i.ToString();
                PlayerPrefs.SetInt(StackLoad, 0);

            }
            PlayerPrefs.SetInt("LSave", Dt);
            DReset = true;
        }

    }
}
