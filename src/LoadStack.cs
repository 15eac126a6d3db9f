/*
 * Moves one day record of the stack and meet data between LoadGameDate's shared texts and per-slot
 * PlayerPrefs keys. Start picks the record index and, once per run, copies its 30 values into
 * "Stack{n}" and "StackM{n}". OnSave writes those keys back into the same record, rewrites both
 * files and shared texts, stores a save day and loads the Gate scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.IO;
using System;

public class LoadStack : MonoBehaviour
{
public Text NMN;
	DateTime DTM,DT2;
	string StackName;
	string LSV;
	string NV;
	string SaveALL;
	string SSaVe;
	string DLV;

	
	int s,i,SIT,LSD,DDM;

	private string[] Hed=new string[]{"D1,","D2,","D3,","D4,","D5,","D6,","AL,"};
	private string[] SName=new string[]{"StSA0","StSA1","StSA2","StSA3","StSA4","StSA5"};
	
	//データ保存場所を指定
	private string dataName = "Stack.txt";
	private string MeetName = "Meet.txt";
	public static bool PageLoad;
	static string LDSTALL,LDMTALL,MTNOW;
	
    // Use this for initialization
    void Start () {
	if(DChangeS.DchangeOK<=2){
DDM = PlayerPrefs.GetInt ("NowDairy");
}else{
DDM = PlayerPrefs.GetInt ("DairyM");
}
// Converts the stored day to a zero-based index; a stored 0 also gives 0, so days 0 and 1 share
// record 0.
if(DDM>=1){
DDM=DDM-1;
}
	
	
if(!PageLoad){
LDFLSTK();
LDFLM();
PageLoad=true;
}
    }
    
    // Update is called once per frame
    void Update () {
	
    }
	
void LDFLM(){

LDMTALL=LoadGameDate.AllMeet;
string[] st=LDMTALL.Split('/');
DLV=st[DDM];
string[] stt=DLV.Split(',');
for(i=0;i<=29;i++)
{
NV=stt[i+1];
StackName="StackM"+i.ToString();
PlayerPrefs.SetInt(StackName,int.Parse(NV));
}

}

void LDFLSTK(){

LDSTALL=LoadGameDate.AllStack;
string[] st=LDSTALL.Split('/');
DLV=st[DDM];
string[] stt=DLV.Split(',');
for(i=0;i<=29;i++)
{
NV=stt[i+1];
StackName="Stack"+i.ToString();
PlayerPrefs.SetInt(StackName,int.Parse(NV));
}

}
	public void OnSave(){
StackSave();
MeetSave();
DTM = DateTime.Now;
DT2 = DTM.AddHours(-2);
// Day of month two hours earlier: a save at 01:30 on the 5th stores 4.
LSD=int.Parse(DT2.ToString("dd"));
PlayerPrefs.SetInt ("LSave", LSD);
	Application.LoadLevel("Gate");
	}
	

	//ファイルを保存、テキストを書き込み
	private void SaveToStack (string text)
	{
		System.IO.File.WriteAllText (GetPath() + dataName, text,System.Text.Encoding.UTF8);
	}
	//ファイルを保存、テキストを書き込み
	private void SaveToMeet (string text)
	{
		System.IO.File.WriteAllText (GetPath() + MeetName, text,System.Text.Encoding.UTF8);
	}
	//パス指定処理
	private string GetPath(){
		return Application.persistentDataPath + "/Ddate/";
	}
	
void StackSave(){
SaveALL=Hed[DDM];
	for(i=0;i<=29;i++)
	{
StackName="Stack"+i.ToString();
	SIT=PlayerPrefs.GetInt(StackName);
	
	// Negatives are written as 0; values 3,-2 on index 1 start the record "D2,3,0".
	if(SIT<1){
	SIT=0;
	}
	
	SaveALL+=SIT.ToString()+",";
	}
	SaveALL=SaveALL.Remove(SaveALL.Length -1);
string[] st=LoadGameDate.AllStack.Split('/');
	st[DDM]=SaveALL;
	SaveALL=string.Empty;
	// Only the first six records are rebuilt, each followed by '/'; any later piece is dropped.
	for(i=0;i<=5;i++)
	{
	SaveALL+=st[i]+"/";
	}
	SaveToStack(SaveALL);
	LoadGameDate.AllStack=SaveALL;
}

void MeetSave(){
SaveALL=Hed[DDM];
	for(i=0;i<=29;i++)
	{
StackName="StackM"+i.ToString();
	SIT=PlayerPrefs.GetInt(StackName);
	
	if(SIT<1){
	SIT=0;
	}
	
	SaveALL+=SIT.ToString()+",";
	}
	SaveALL=SaveALL.Remove(SaveALL.Length -1);
string[] st=LoadGameDate.AllMeet.Split('/');
	st[DDM]=SaveALL;
	MTNOW=SaveALL;
	SaveALL=string.Empty;
	for(i=0;i<=5;i++)
	{
	SaveALL+=st[i]+"/";
	}
	// The saved meet record is appended again as a seventh piece, replacing the previous seventh
	// piece instead of piling up.
	SaveALL+=MTNOW;
NMN.text=st[3];
	SaveToMeet(SaveALL);
	LoadGameDate.AllMeet=SaveALL;
}


}
