/*
 * MoveSlider copies the slider value into NMN and publishes its truncated integer as the static
 * UDSI for other scripts.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


public class UDSlider : MonoBehaviour {

	public Slider stslider;


	float Stack;
	public static int UDSI;
	public Text NMN;

	// Use this for initialization
	void Start()
	{
	}

	//スライダー動かすと実行
	public void MoveSlider()
	{
		Stack = stslider.value;
		UDSI = (int)Stack;

		NMN.text = Stack.ToString();
	}
}
