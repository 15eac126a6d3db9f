/*
 * On the first Start in a run, fills the public static STN with each slot's summed stack values
 * and STM with the first meet record's values, then shows the raw meet text in NMN. The static
 * flag stops later reloads, so both arrays keep their values for the rest of the run.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.IO;

/// <summary>
/// Reads the files straight from disk and totals stacks over the six day records.
/// </summary>
public class LoadTotalDat : MonoBehaviour
{
public Text NMN;

	string StackName;
	string LSV;
	string NV;
	string SaveALL;
	string SSaVe;
	string DLV;
	string SMT;
	string SST;

	
	int s,i,SIT;

public static bool PageLoad;
static string LDSTALL,LDMTALL;

	private string dataName = "Stack.txt";
	private string MeetName = "Meet.txt";
   
int[] REV=new int[30];
public static int[] STM=new int[30];
public static int[] STN=new int[30];
	
    // Use this for initialization
    void Start () {
if(!PageLoad){
LDFLSTK();
LDFLM();
NMN.text=LDMTALL;
PageLoad=true;
}
    }
    
    // Update is called once per frame
    void Update () {
	
    }
	
void LDFLM(){

LDMTALL=LoadFromMeet();
string[] st=LDMTALL.Split('/');
// Only record 0 of the meet text is read; meet values are not totalled.
DLV=st[0];
string[] stt=DLV.Split(',');
for(i=0;i<=29;i++)
{
NV=stt[i+1];
STM[i]=int.Parse(NV);
}

}


void LDFLSTK(){

LDSTALL=LoadFromStack();
string[] st=LDSTALL.Split('/');

// The first record sets STN and the next five add to it; a slot holding 1,2,0,3,0,1 over the six
// records ends at 7.
DLV=st[0];
REVDLV();
for(i=0;i<=29;i++)
{
STN[i]=REV[i];
}

DLV=st[1];
REVDLV();
for(i=0;i<=29;i++)
{
STN[i]=STN[i]+REV[i];
}

DLV=st[2];
REVDLV();
for(i=0;i<=29;i++)
{
STN[i]=STN[i]+REV[i];
}

DLV=st[3];
REVDLV();
for(i=0;i<=29;i++)
{
STN[i]=STN[i]+REV[i];
}

DLV=st[4];
REVDLV();
for(i=0;i<=29;i++)
{
STN[i]=STN[i]+REV[i];
}

DLV=st[5];
REVDLV();
for(i=0;i<=29;i++)
{
STN[i]=STN[i]+REV[i];
}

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
	
	//パス指定処理
	private string GetPath(){
		return Application.persistentDataPath + "/Ddate/";
	}
void REVDLV(){
string[] str=DLV.Split(',');
s=1;
for(i=0;i<=29;i++)
{
NV=str[i+1];
REV[i]=int.Parse(NV);
}
}

}
