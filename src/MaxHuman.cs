using UnityEngine;
using System.Collections;
using UnityEngine.UI;


/// <summary>
/// Keeps "MaxHuman" in step with the slider every frame.
/// </summary>
public class MaxHuman : MonoBehaviour
{
		public Slider mslider;
		public Text Hum;

		float Stack;
		int StN;

		// Use this for initialization
		void Start ()
		{
		StN = PlayerPrefs.GetInt ("MaxHuman");
		mslider.value=StN;
		}
		
		// Update is called once per frame
		void Update ()
		{
		Stack = mslider.value;
		StN = (int)Stack;
		// Writes to PlayerPrefs on every frame, not only when the value changes.
		PlayerPrefs.SetInt("MaxHuman",StN);
			Hum.text=StN.ToString();
		}
	
}
