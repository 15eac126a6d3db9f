/*
 * Shows one player's saved name and two counters, chosen by USERNO. Start reads the PlayerPrefs
 * keys StackNM, Stack and StackM with USERNO appended. Update copies the cached strings into the
 * child Text objects named Name, Stack and Meet every frame, so later changes to the saved keys
 * only show after the next Start.
 */
using UnityEngine;
using System.Collections;

public class CStackSet : MonoBehaviour {

    private UnityEngine.UI.Text NMN;
    private UnityEngine.UI.Text STN;
    private UnityEngine.UI.Text MTN;
    public int USERNO;

    /// <summary>
    /// Carries the result of DNumChk back to the caller; after Start it holds the StackM value, the
    /// last one read.
    /// </summary>
    public int UDS;
    private string StackName;
    private string LoadName;
    private string StackN;
    private string StackM;
    private string LDStack;
    private string LDMeet;

	// Use this for initialization
	void Start () {
        NMN = transform.Find("Name").GetComponent<UnityEngine.UI.Text>();
        STN = transform.Find("Stack").GetComponent<UnityEngine.UI.Text>();
        MTN = transform.Find("Meet").GetComponent<UnityEngine.UI.Text>();



        StackName = "StackNM" + USERNO.ToString();
        LoadName = PlayerPrefs.GetString(StackName);
        LDStack = "Stack" + USERNO.ToString();
        DNumChk(LDStack);
        // Must be read right after DNumChk, before the next call overwrites UDS.
        StackN = UDS.ToString();

        LDMeet = "StackM" + USERNO.ToString();
        DNumChk(LDMeet);
        StackM = UDS.ToString();
        
    }

	// Update is called once per frame
	void Update () {

        NMN.text = LoadName;
        STN.text = StackN;
        MTN.text = StackM;

    }
    /// <summary>
    /// Leaves UDS at 0 when the key is missing.
    /// </summary>
    private void DNumChk(string Dkey)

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
