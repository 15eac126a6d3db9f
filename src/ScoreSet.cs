/*
 * Shows one slot's name, a total over six day entries, and its StackM value on GUIText labels, all
 * read once in Start. Each day key, DairysN and Dairy1N to Dairy5N, holds a comma list indexed by
 * slot.
 */
using UnityEngine;
using System.Collections;

public class ScoreSet : MonoBehaviour {

	public GUIText NM;
	public GUIText ST;
	public GUIText STA;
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
	string StackLoadM;
	string StackName;
	string LoadName;

	string STN;

	private int StackN;
	private int StackN2;
	private int STNAL;
	private string[] stArrayData;


	// Use this for initialization
	void Start () {

		StackLoad = "Stack" + USERNO.ToString();
		StackLoadM = "StackM" + USERNO.ToString();

		StackN = PlayerPrefs.GetInt (StackLoad);
		StackN2 = PlayerPrefs.GetInt (StackLoadM);

		StackName = "StSc" + USERNO.ToString();

		LoadName = PlayerPrefs.GetString (StackName);

		DKeyChk("DairysN");
		DNS = UDS;
		DKeyChk("Dairy1N");
		D1S = UDS;
		DKeyChk("Dairy2N");
		D2S = UDS;
		DKeyChk("Dairy3N");
		D3S = UDS;
		DKeyChk("Dairy4N");
		D4S = UDS;
		DKeyChk("Dairy5N");
		D5S = UDS;

		// A missing day key counts as 0, so entries of 3 and 5 with the other keys absent give a
		// total of 8.
		STNAL = DNS + D1S + D2S + D3S + D4S + D5S;
	}

	// Update is called once per frame
	void Update () {

		NM.text = LoadName;
		ST.text = STNAL.ToString ();
		STA.text = StackN2.ToString ();
	}


	/// <summary>
	/// Returns through the shared UDS field, so each result is copied out before the next call. A
	/// non-numeric entry, or a list shorter than USERNO + 1, throws.
	/// </summary>
	void DKeyChk(string Dkey){
		if(PlayerPrefs.HasKey(Dkey))
		{
			STN = PlayerPrefs.GetString(Dkey);

			//stringに読み込んだデータをスプリットしてstringの配列に入れるメソッド
			stArrayData = STN.Split(',');

			UDS = int.Parse(stArrayData[USERNO]);

		}else
		{
			UDS = 0;
		}

	}
}
