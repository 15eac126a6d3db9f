/*
 * Ranks the 30 player slots by a combined score and shows the top ten. Start has LDFLSTK compute
 * every slot's total into STALL, sorts slot numbers by it, copies the top totals and names, and
 * fills the first two rows. Update then fills rows three to ten and the multiplier labels once,
 * guarded by SortChk.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class RankSet : MonoBehaviour
{
	
public Text NMN,LDM;
	
	string StackName,STSCN;
	string LSV;
	string NV;
	string SaveALL;
	string SSaVe;
	string DLV;
	string SMT;
	string SST;

	
	int s,i,SIT,STNDALL,STMD,STSC;
   
int[] REV=new int[30];
string[] REVS=new string[30];
public static string[] DAYS=new string[6];

static int[] STMD1=new int[30];
static int[] STMD2=new int[30];
static int[] STMD3=new int[30];
static int[] STMD4=new int[30];
static int[] STMD5=new int[30];
static int[] STMD6=new int[30];
static int[] STND1=new int[30];
static int[] STND2=new int[30];
static int[] STND3=new int[30];
static int[] STND4=new int[30];
static int[] STND5=new int[30];
static int[] STND6=new int[30];
static string[] SCOD1=new string[30];
static string[] SCOD2=new string[30];
static string[] SCOD3=new string[30];
static string[] SCOD4=new string[30];
static string[] SCOD5=new string[30];
static string[] SCOD6=new string[30];
	
static int DSD;

public static bool PageLoad;
static string LDSTALL,LDMTALL,STDAL;
public static string StackHG;
public static string MeetHG;

	string LoadName,STN;
	string StackLoadM;
	int[] STALL=new int[30];
	int STNAL,StackP,MeetP,MeetN,KScore,UAScore,MaxHM,RanHM;
	public Text SC1,SC2,SC3,SC4,SC5,SC6,SC7,SC8,SC9,SC10,
	RN1,RN2,RN3,RN4,RN5,RN6,RN7,RN8,RN9,RN10,STK,MET;

bool SortChk;
List<int> ScD;
	int UDS,DNS,D1S,D2S,D3S,D4S,D5S;

int[] UDSCORES=new int[30];
int[] scores=new int[30];
int[] Stacks=new int[30];
int[] Meets=new int[30];
string[] SNames=new string[30];
public static string[] NameD=new string[10];
	string[] stArrayData;


	// Use this for initialization
    void Start () {
ScD=new List<int>();
LDFLSTK();

// Names are indexed by slot so they can follow the sorted slot order.
for(i=0;i<=29;i++)
{
StackName = "StackNM"+i.ToString();
LoadName = PlayerPrefs.GetString (StackName);
SNames[i]=LoadName;


}




MaxHM=10;






for(i=0;i<=29;i++)
{
ScD.Add(i);
}
// Slots ordered by total, highest first; on a tie the lower slot comes first, so scores[0] is the
// highest and each slot is ranked once.
ScD.Sort((a,b)=>STALL[a]!=STALL[b]?STALL[b].CompareTo(STALL[a]):a.CompareTo(b));

// MaxHM of 10 copies 11 totals, indexes 0 to 10, one more than the ten rows shown.
for(i=0;i<=MaxHM;i++)
{
scores[i]=STALL[ScD[i]];
}


if(MaxHM>=9){
RanHM=9;
}else{
RanHM=MaxHM;
}

for(i=0;i<=9;i++)
{
StackName="StackNM"+i.ToString();
LoadName = PlayerPrefs.GetString (StackName);
// The name of the slot ranked here.
NameD[i]=SNames[ScD[i]];
}

SC1.text=scores[0].ToString();
	SC2.text=scores[1].ToString();
	RN1.text=NameD[0];
	RN2.text=NameD[1];
	
    }
    
    // Update is called once per frame
    void Update () {
// Runs on the first frame only; SortChk then blocks repeats.
if(!SortChk){
SC3.text=scores[2].ToString();
	SC4.text=scores[3].ToString();
	SC5.text=scores[4].ToString();
	SC6.text=scores[5].ToString();
	SC7.text=scores[6].ToString();
	SC8.text=scores[7].ToString();
	SC9.text=scores[8].ToString();
	SC10.text=scores[9].ToString();
	
	
	RN3.text=NameD[2];
	RN4.text=NameD[3];
	RN5.text=NameD[4];
	RN6.text=NameD[5];
	RN7.text=NameD[6];
	RN8.text=NameD[7];
	RN9.text=NameD[8];
	RN10.text=NameD[9];
	STK.text=StackP.ToString();
	MET.text=MeetP.ToString();
SortChk=true;
}
    }
	/// <summary>
	/// Sums field NUM of the comma lists under six day keys and scales the sum by StackP; DKeyChk
	/// leaves each result in UDS, so it is copied before the next call.
	/// </summary>
	void StackS(int NUM){
	DKeyChk("DairysN",NUM);
	DNS=UDS;
	DKeyChk("Dairy1N",NUM);
	D1S=UDS;
	DKeyChk("Dairy2N",NUM);
	D2S=UDS;
	DKeyChk("Dairy3N",NUM);
	D3S=UDS;
	DKeyChk("Dairy4N",NUM);
	D4S=UDS;
	DKeyChk("Dairy5N",NUM);
	D5S=UDS;
	
	STNAL=DNS+D1S+D2S+D3S+D4S+D5S;
	Stacks[NUM]=STNAL*StackP;
	}
	/// <summary>
	/// Takes field NUM of the list stored under "StackM{NUM}" and scales it by MeetP.
	/// </summary>
	void MeetS(int NUM){
	StackLoadM = "StackM"+NUM.ToString();
	DKeyChk(StackLoadM,NUM);
	MeetN=UDS;
	Meets[NUM]=MeetN*MeetP;
	}
	
	
	void NameS(int NUM){
LDFLSTK();



StackP = PlayerPrefs.GetInt ("StackPP");
MeetP = PlayerPrefs.GetInt ("StackMEP");
MaxHM=PlayerPrefs.GetInt("MaxHuman");

		MaxHM=MaxHM-1;






		UAScore=KScore+Stacks[i]+Meets[i];

StackName = "StackNM"+i.ToString();
LoadName = PlayerPrefs.GetString (StackName);
	}
	/// <summary>
	/// Sets UDS to field NO of the comma list under Dkey, or 0 when the key is absent or empty; NO
	/// must lie within the list and the field must be an integer.
	/// </summary>
	void DKeyChk(string Dkey,int NO){
	if(PlayerPrefs.HasKey(Dkey)){
	STN=PlayerPrefs.GetString(Dkey);
	if(!string.IsNullOrEmpty(STN)){
		stArrayData = STN.Split (','); 
		UDS=int.Parse(stArrayData[NO]);

	}else{
	UDS=0;
	}
	}else{
	UDS=0;
	}
	}
	
	void LDFLSTK(){
LDSTALL=LoadGameDate.AllStack;
string[] st=LDSTALL.Split('/');

DLV=st[0];
REVDLV();
for(i=0;i<=29;i++)
{
STND1[i]=REV[i];

}

DLV=st[1];
REVDLV();
for(i=0;i<=29;i++)
{
STND2[i]=REV[i];
}

DLV=st[2];
REVDLV();
for(i=0;i<=29;i++)
{
STND3[i]=REV[i];
}

DLV=st[3];
REVDLV();
for(i=0;i<=29;i++)
{
STND4[i]=REV[i];
}

DLV=st[4];
REVDLV();
for(i=0;i<=29;i++)
{
STND5[i]=REV[i];
}

DLV=st[5];
REVDLV();
for(i=0;i<=29;i++)
{
STND6[i]=REV[i];
}


StackP = PlayerPrefs.GetInt ("StackPP");
MeetP = PlayerPrefs.GetInt ("StackMEP");

	// Unset or non-positive multipliers fall back to 1000.
	if(StackP>=1){
	}else{
	StackP=1000;
	}
	
	
	if(MeetP>=1){
	}else{
	MeetP=1000;
	}



for(i=0;i<=29;i++)
{
STNDALL=STND1[i]+STND2[i]+STND3[i]+STND4[i]+STND5[i]+STND6[i];
StackName = "StSc"+i.ToString();
STSCN = PlayerPrefs.GetString (StackName);
// A missing or empty score string counts as 0.
STSC=string.IsNullOrEmpty(STSCN)?0:int.Parse(STSCN);
StackName = "StackM"+i.ToString();
STMD = PlayerPrefs.GetInt (StackName);

// Score "500", six-day stacks summing to 7 and meet 4 with both multipliers at 1000 give 500 +
// 7000 + 4000 = 11500.
STALL[i]=STSC+STNDALL*StackP+STMD*MeetP;

}



}

/// <summary>
/// Skips field 0 and parses fields 1 to 30 into REV; it resets the shared field i, so each copy
/// loop in LDFLSTK starts after it returns.
/// </summary>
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
