/*
 * Picks a slot with the slider and shows its saved name. On click it stores the typed score under
 * StSc<slot> and under a per-day key, then opens the Score scene. The static SSDAT keeps the last
 * saved slot, so the slider reopens on it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SaveScore : MonoBehaviour {
	
	public Slider mslider;
	public Text NMN;
	public Text NX;
	private string StackName;
	private string LoadName;
	private string ScoreAl;
	private string LoadScore;
	public static float Stack;
	private int StackI;
	private int DDM;
	public static int SSDAT;

	// Use this for initialization
	void Start () {

		mslider.value = SSDAT;

		// Takes the day from NowDairy while DChangeS.DchangeOK is 2 or less, and from DairyM
		// otherwise.
		if(DChangeS.DchangeOK <= 2){
			DDM = PlayerPrefs.GetInt ("NowDairy");
		}else{
			DDM = PlayerPrefs.GetInt ("DairyM");
		}

	}
	
	// Update is called once per frame
	void Update () {

		Stack = mslider.value;
		StackI = (int)Stack;
		StackName = "StackNM" + StackI.ToString();
		
		LoadName = PlayerPrefs.GetString (StackName);
		NMN.text = LoadName;
						
	}

	public void OnClick(){


		LoadScore = NX.text;
		ScoreAl = "StSc" + StackI.ToString();
		PlayerPrefs.SetString (ScoreAl,LoadScore);

		// A day of 1 or less maps to StScA, and days 2 to 6 map to StScB through StScF. For
		// example, day 3 and slot 12 give StScC12.
		if(DDM <= 1){
			StackName = "StScA" + StackI.ToString();
		}else if(DDM == 2){
			StackName = "StScB" + StackI.ToString();
		}else if(DDM == 3){
			StackName = "StScC" + StackI.ToString();
		}else if(DDM == 4){
			StackName = "StScD" + StackI.ToString();
		}else if(DDM == 5){
			StackName = "StScE" + StackI.ToString();
		}else if(DDM == 6){
			StackName = "StScF" + StackI.ToString();
		}

		SSDAT = StackI;
		PlayerPrefs.SetString (StackName,LoadScore);

		Application.LoadLevel("Score");
	}
}
