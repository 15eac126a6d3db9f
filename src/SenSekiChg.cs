/*
 * Publishes the truncated slider position as the static SSekiI every frame. It shows that position
 * with the slot's saved name as index:name, for example 4: followed by the value of StackNM4.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SenSekiChg : MonoBehaviour {

	public Slider mslider;
	public Text NMC;
	public int USERNO;

	private string StackName;
	private string LoadName;
	private float Stack;
	public static int SSekiI;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		Stack = mslider.value;
		SSekiI = (int)Stack;
		StackName = "StackNM" + SSekiI.ToString();

		LoadName = PlayerPrefs.GetString (StackName);
		NMC.text = SSekiI.ToString()+":"+ LoadName;

	}

}
