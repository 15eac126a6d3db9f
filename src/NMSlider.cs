/*
 * Ties a slot-choosing slider to that slot's stored name, number and two value sliders. MoveSlider
 * loads them and sets the static MoveSl flag; the next Update reloads the name once and clears the
 * flag.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class NMSlider : MonoBehaviour
{

	public Slider mslider,MtSlider,StSlider;
	public Text NMN,NUMC;
	float Stack;
	public static int StackNI;
	string StackName,LoadName,StNI,LDMeet,LDStack;
	public static bool MoveSl;
	// Use this for initialization
	void Start ()
	{
	// The key must hold an integer string; a missing key yields an empty string, which int.Parse
	// rejects.
	StNI = PlayerPrefs.GetString ("mslideD");
	mslider.value=int.Parse(StNI);
	}
	// Update is called once per frame
	void Update ()
	{
	if(MoveSl)
	{
	Stack = mslider.value;
	StackNI = (int)Stack;
	StackName = "StackNM"+StackNI.ToString();
	LoadName = PlayerPrefs.GetString (StackName);
	NMN.text=LoadName;
	MoveSl=false;
	}
	}
	
	public void MoveSlider(){
	Stack = mslider.value;
	StackNI = (int)Stack;
	StackName = "StackNM"+StackNI.ToString();
	LoadName = PlayerPrefs.GetString (StackName);
	NMN.text=LoadName;
	NUMC.text=StackNI.ToString();
	
	LDMeet = "StackM"+StackNI.ToString();
	MtSlider.value=PlayerPrefs.GetInt (LDMeet);
	
	LDStack = "Stack"+StackNI.ToString();
	StSlider.value=PlayerPrefs.GetInt (LDStack);
	MoveSl=true;
}
	
}
