/*
 * Binds a slider to one slot's saved count. When Meet is false it uses Stack<slot> and caps the
 * slider at MaxCharge, and when Meet is true it uses StackM<slot>. Start loads the count, and
 * Update saves the truncated value and shows it every frame.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class StackBar : MonoBehaviour {
	
	public Slider mslider;
	public GUIText ST;
	public bool Meet;
	public int USERNO;


	string StackLoad;
	float Stack;
	private int StackN;
	private int ChargeMax;

	// Use this for initialization
	void Start () {

		ChargeMax = PlayerPrefs.GetInt ("MaxCharge");

		if(!Meet){
			// Sets the maximum before the value, so the loaded count is clamped to MaxCharge.
			mslider.maxValue = ChargeMax;
			StackLoad = "Stack" + USERNO.ToString();
		}else{
		StackLoad = "StackM" + USERNO.ToString();
		}

		StackN = PlayerPrefs.GetInt (StackLoad);
		mslider.value = StackN;
	}
	
	// Update is called once per frame
	void Update () {

		Stack = mslider.value;
		StackN = (int)Stack;

		PlayerPrefs.SetInt (StackLoad,StackN);

	
		ST.text = StackN.ToString();
	}
}
