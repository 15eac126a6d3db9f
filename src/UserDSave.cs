/*
 * On click, saves both slider values as truncated integers for the slot that NMSlider.StackNI
 * names. The stack value goes under Stack<slot> and the meet value under StackM<slot>. It also
 * stores the slot number as text under mslideD, then reloads the StackM scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class UserDSave : MonoBehaviour {

		public Slider stslider;
		public Slider mslider;

		float Stack;
		float Meet;

		private int StackSI;
	
		private string StackName;
		private string LoadName;

		string StackLoad;
		string StackLoadM;
		string LoadMeet;
		string NMT;

		// Use this for initialization
		void Start () {
	
		}

		public void OnClick(){

			Stack = stslider.value;
			Meet = mslider.value;
			StackSI = NMSlider.StackNI;

			StackLoad = "Stack" + StackSI.ToString();
			LoadName = PlayerPrefs.GetString (StackLoad);
			PlayerPrefs.SetInt (StackLoad,(int)Stack);

			StackLoadM = "StackM" + StackSI.ToString();

			LoadMeet = PlayerPrefs.GetString (StackLoad);

			PlayerPrefs.SetInt (StackLoadM,(int)Meet);


			PlayerPrefs.SetString ("mslideD",StackSI.ToString());

			Application.LoadLevel("StackM");

		}

}
