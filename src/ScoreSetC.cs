/*
 * Fills one row of four child Text labels for slot USERNO. The name and score come from
 * PlayerPrefs once in Start, while the stack and meet counts are read from LoadTotalDat's STN and
 * STM each frame. The children must be named Name, Score, Stack and Meet, or GetComponent is
 * called on null and throws.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ScoreSetC : MonoBehaviour {

	Text DSLC;
	Text METC;
	Text SCOC;
	Text NAMC;

	public int USERNO;
	private int UDS;
	private int DNS;
	private int D1S;
	private int D2S;
	private int D3S;
	private int D4S;
	private int D5S;

	float Stack;

	string StackLoad;
	string StackLM;
	string STName;
	string StackName;
	string LoadName;

	string STN;
	string MeetS;

	private int StackN;
	private int StaN2;
	private int STNAL;
	private string[] stArrayData;


	// Use this for initialization
	void Start () {

		NAMC = transform.Find("Name").GetComponent<Text>();
		SCOC = transform.Find("Score").GetComponent<Text>();
		DSLC = transform.Find("Stack").GetComponent<Text>();
		METC = transform.Find("Meet").GetComponent<Text>();

		StackName = "StSc" + USERNO.ToString();

		LoadName = PlayerPrefs.GetString (StackName);

		StackName = "StackNM" + USERNO.ToString();
		STName = PlayerPrefs.GetString (StackName);

	}

	// Update is called once per frame
	void Update () {

		NAMC.text = STName;
		SCOC.text = LoadName;

		DSLC.text = LoadTotalDat.STN[USERNO].ToString ();
		METC.text = LoadTotalDat.STM[USERNO].ToString ();

	}
}
