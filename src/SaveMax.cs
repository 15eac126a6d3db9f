/*
 * Binds the slider to the saved MaxCharge integer. Start loads it into the slider, and every frame
 * Update shows the value and writes its truncated integer back.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class SaveMax : MonoBehaviour {

	public Slider mslider;
	public Text NMN;
	private string LoadName;
	private float Stack;
	private int StackI;
	private int ChargeMax;

	// Use this for initialization
	void Start () {

		ChargeMax = PlayerPrefs.GetInt ("MaxCharge");
		mslider.value = ChargeMax;
	}
	
	// Update is called once per frame
	void Update () {

		Stack = mslider.value;
		NMN.text = Stack.ToString();
		StackI = (int)Stack;

		PlayerPrefs.SetInt ("MaxCharge",StackI);

	}


}
