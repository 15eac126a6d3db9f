/*
 * Reads the stack, meet and score text files from the Ddate folder under persistentDataPath into
 * static strings shared with other scripts, once per run.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.IO;


public class LoadGameDate : MonoBehaviour
{
	//データ保存場所を指定
	private string dataName = "Stack.txt";
	private string MeetName = "Meet.txt";
	private string ScoreName = "Score.txt";
public static bool LoadAllFile;
public static string AllStack;
public static string AllMeet;
public static string AllScore;
public static string AllName;

	// Use this for initialization
	void Start ()
	{
if(!LoadAllFile)
{
AllStack=LoadFromStack();
AllMeet=LoadFromMeet();
AllScore=LoadFromScore();
// Set only after all three reads succeed, so a missing file throws and leaves it false for the
// next Start.
LoadAllFile=true;
}
	}

	// Update is called once per frame
	void Update ()
	{

	}
	
	//ファイルを読み込み
	private string LoadFromStack ()
	{
		return File.ReadAllText (GetPath() + dataName);
	}
	//ファイルを読み込み
	private string LoadFromMeet ()
	{
		return File.ReadAllText (GetPath() + MeetName);
	}
	//ファイルを読み込み
	private string LoadFromScore ()
	{
		return File.ReadAllText (GetPath() + ScoreName);
	}
		//パス指定処理
	private string GetPath(){
		return Application.persistentDataPath + "/Ddate/";
	}
}
