/*
 * Starts the meet slider at 0, and MoveSlider copies the slider's current value into NMN.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


public class UDMSlider : MonoBehaviour {

	public Slider Mtslider;

	float Meet;
	public Text NMN;

	// Use this for initialization
	void Start()
	{
		Mtslider.value = 0;
	}

	//スライダー動かすと実行
	public void MoveSlider()
	{
		Meet = Mtslider.value;
		NMN.text = Meet.ToString ();
	}
}
