/*
 * On click, downloads a schedule text and reads a first and a last month and day from it. It then
 * derives the four days before the last day. The results go into static month, day and weekday
 * strings and a summary in NST. A comma list of the six day numbers is saved under SkeDSet.
 * ScheSet parses what LoadText stored, so it runs only at the end of LoadText.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

using System;	//年月日を使うためのもの
using System.IO;


public class ScheJNT : MonoBehaviour {

	string description;
	TextReader txtReader;

	public static string FM;
	public static string FD;
	public static string EM;
	public static string ED;
	public static string H4M;
	public static string H4D;
	public static string H3M;
	public static string H3D;
	public static string H2M;
	public static string H2D;
	public static string H1M;
	public static string H1D;
	public static string H1W;
	public static string H2W;
	public static string H3W;
	public static string H4W;

	public Text NST;


	private WWW _www;

	private int MI;
	private int DI;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnClick(){
		StartCoroutine("LoadText");
	}

	// Runs once LoadText has set FM, FD, EM and ED from the download.
	void ScheSet(){
		// Both dates get a fixed year and time, and only their month, day and weekday name are
		// used. int.Parse or the DateTime constructor throws on text that is not a valid month and
		// day.
		MI = int.Parse(FM);
		DI = int.Parse(FD);

		DateTime dt = new DateTime(2016,MI,DI, 13, 15, 30);
		string dow = dt.ToString("dddd");

		MI = int.Parse(EM);
		DI = int.Parse(ED);
		DateTime dt1 = new DateTime(2016,MI,DI, 13, 15, 30);
		string dow1 = dt1.ToString("dddd");

		// Counts back from the last day. If the last day is the 20th, H1 is the 16th and H4 the
		// 19th, and AddDays rolls correctly across the start of a month.
		DateTime d4 = dt1.AddDays(-4);
		H1W = d4.ToString("dddd");
		// A lone d or M format string is read as a standard date pattern. The slash forces the
		// plain day or month number instead, and it is stripped again below.
		H1D = d4.ToString("d/");
		H1M = d4.ToString("M/");

		DateTime d3 = dt1.AddDays(-3);
		H2W = d3.ToString("dddd");
		H2D = d3.ToString("d/");
		H2M = d3.ToString("M/");

		DateTime d2 = dt1.AddDays(-2);
		H3W = d2.ToString("dddd");
		H3D = d2.ToString("d/");
		H3M = d2.ToString("M/");

		DateTime d1 = dt1.AddDays(-1);
		H4W = d1.ToString("dddd");
		H4D = d1.ToString("d/");
		H4M = d1.ToString("M/");

		H1D = H1D.Replace("/", string.Empty);
		H2D = H2D.Replace("/", string.Empty);
		H3D = H3D.Replace("/", string.Empty);
		H4D = H4D.Replace("/", string.Empty);
		H1M = H1M.Replace("/", string.Empty);
		H2M = H2M.Replace("/", string.Empty);
		H3M = H3M.Replace("/", string.Empty);
		H4M = H4M.Replace("/", string.Empty);

		NST.text = "予選　　　:" + FM + "/" + FD + "/" + dow +
			"\n本戦一日目:" + H1M + "/" + H1D + "/" + H1W +
			"\n本戦二日目:" + H2M + "/" + H2D + "/" + H2W +
			"\n本戦三日目:" + H3M + "/" + H3D + "/" + H3W +
			"\n本戦四日目:" + H4M + "/" + H4D + "/" + H4W +
			"\n本戦五日目:" + EM + "/" + ED + "/" + dow1;


		PlayerPrefs.SetString("SkeDSet", FD + "," + H1D + "," + H2D + "," + H3D + "," + H4D + "," + ED);
	}

		IEnumerator LoadText()
	{
		string url = "http://schedule.example/Sche/Sche201607.txt";
		WWW www = new WWW(url);
		yield return www;

		txtReader = new StringReader(www.text);
		string txtBuffer = string.Empty;
		description = string.Empty;
		while((txtBuffer = txtReader.ReadLine()) != null)
		{

			description += txtBuffer + "\r\n";
		}//while

		// In the split fields, indices 1 and 2 hold the first month and day, and indices 4 and 5
		// hold the last month and day.
		string[] stArrayData = description.Split(',', '\n');

		FM = stArrayData[1];
		FD = stArrayData[2];

		EM = stArrayData[4];
		ED = stArrayData[5];

		ScheSet();
	}
}
