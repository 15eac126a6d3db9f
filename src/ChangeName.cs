/*
 * Lets the user pick a slot number on a slider and store the text of the IFText object as that
 * slot's name, under StackNM plus the number, then reloads NMChange with the slider restored from
 * SaveI.
 */
using UnityEngine;
using System.Collections;

public class ChangeName : MonoBehaviour {

    public UnityEngine.UI.Slider mslider;
    public UnityEngine.UI.Text NMN;
    public static int SaveI;


    private float Stack;
    private int StackI;
    private string StackName;
    private string LoadName;

    // Use this for initialization
    void Start () {
        mslider.value = SaveI;
    
    }
	
	// Update is called once per frame
	void Update () {

        LoadName = GameObject.Find("IFText").GetComponent<UnityEngine.UI.Text>().text;
        
        Stack = mslider.value;

        NMN.text = Stack.ToString();


	}

    public void OnClick()
    {

        // The cast truncates, so a slider value of 4.7 gives slot 4.
        StackI = (int)Stack;
        StackName = "StackNM" + StackI.ToString();
        PlayerPrefs.SetString(StackName, LoadName);

        SaveI = StackI;

        Application.LoadLevel("NMChange");

    }


}
