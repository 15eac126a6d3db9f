/*
 * Shows, once at Start, the day label for the number saved under ChgDairy in a GUIText; numbers 0
 * to 6 each have a label.
 */
using UnityEngine;

public class ChgDairy : MonoBehaviour {

    private int DDM;
    private string WDay;

    public GUIText DST;
    // Use this for initialization
    void Start () {
        DDM = PlayerPrefs.GetInt("ChgDairy");

        // PlayerPrefs.GetInt gives 0 for a missing key, so that shows the case 0 label, while a
        // number outside 0 to 6 matches no case and leaves WDay null.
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
