/*
 * Displays one player's row for the day FDaysSet last copied. Start reads the name saved under
 * StackNM plus USERNO. Update reads score, stack and meet at index USERNO from FDaysSet's static
 * display arrays every frame, so a day change made elsewhere shows on the next frame.
 */
using UnityEngine;
using System.Collections;

public class DairyLoad : MonoBehaviour
{
    private	int	STN;
	private int MTN;
	private int SCN;
    private UnityEngine.UI.Text DSLC;
    private UnityEngine.UI.Text DMLC;
    private UnityEngine.UI.Text SCOC;
    private UnityEngine.UI.Text NAMC;
    /// <summary>
    /// Index into FDaysSet's 30-entry arrays, so it must be from 0 to 29.
    /// </summary>
    public int USERNO;
    private static int DDM;
    private static int DDN;
    private static int DSC;
    private string StackName;
    private string LoadName;
    private string SCName;
    private string STName;
    private string DTB;
    
    private string[] stArrayData;
    private int UDS;

	void Start () {
        
        NAMC = transform.Find("Name").GetComponent<UnityEngine.UI.Text>();
        SCOC = transform.Find("Score").GetComponent<UnityEngine.UI.Text>();
		DSLC = transform.Find("Stack").GetComponent<UnityEngine.UI.Text>();
        DMLC = transform.Find("Meet").GetComponent<UnityEngine.UI.Text>();

        StackName = "StackNM" + USERNO.ToString();
        STName = PlayerPrefs.GetString(StackName);
        
	}
	
	// Update is called once per frame
	void Update () {
        // Score entries stay null until FDaysSet.DAYDTSET has filled them.
        LoadName = FDaysSet.DSCO[USERNO];
        STN =FDaysSet.DSTK[USERNO];
        MTN = FDaysSet.DMET[USERNO];

        SCOC.text = LoadName;
        DSLC.text = STN.ToString();
        DMLC.text = MTN.ToString();
        NAMC.text = STName;
		
	}
    private void DKeyChk(string Dkey,int NO)

    {
        if (PlayerPrefs.HasKey(Dkey))
        {
            DTB = PlayerPrefs.GetString(Dkey);

            stArrayData = DTB.Split(',');
            UDS = int.Parse(stArrayData[NO]);


        }
        else
        {
            UDS = 0;
        }
    }

}
