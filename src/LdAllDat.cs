/*
 * Parses the stack, meet and score texts held by LoadGameDate into per-day tables and formats one
 * player slot's values for display. Start runs LDFLSTK, which cuts each text on '/' and fills six
 * static 30-slot arrays per kind, one per day record. The static SETSTK, SETMEET and DAYSSET read
 * those arrays. Before any instance has started, SETSTK and SETMEET show zeros and DAYSSET throws
 * on null strings. Update copies StackHG into LDM every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class LdAllDat : MonoBehaviour
{
public Text NMN;
public Text LDM;
	
	string StackName;
	string LSV;
	string NV;
	string SaveALL;
	string SSaVe;
	string DLV;
	string SMT;
	string SST;

	
	int s,i,SIT;
   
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
	
static int SSD;
static int DSD;

public static bool PageLoad;
static string LDSTALL,LDMTALL;
public static string StackHG;
public static string MeetHG;

	
    // Use this for initialization
    void Start () {
LDFLSTK();
    }
    
    // Update is called once per frame
    void Update () {
LDM.text=LdAllDat.StackHG;
    }
/// <summary>
/// Each text needs at least six '/'-separated records with at least 31 comma fields each, or
/// indexing throws; pieces past the sixth are ignored.
/// </summary>
void LDFLSTK(){
LDSTALL=LoadGameDate.AllStack;
string[] st=LDSTALL.Split('/');
LDMTALL=LoadGameDate.AllMeet;
string[] str=LDMTALL.Split('/');
LDSTALL=LoadGameDate.AllScore;
string[] stt=LDSTALL.Split('/');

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



DLV=str[0];
REVDLV();
for(i=0;i<=29;i++)
{
STMD1[i]=REV[i];
}

DLV=str[1];
REVDLV();
for(i=0;i<=29;i++)
{
STMD2[i]=REV[i];
}

DLV=str[2];
REVDLV();
for(i=0;i<=29;i++)
{
STMD3[i]=REV[i];
}

DLV=str[3];
REVDLV();
for(i=0;i<=29;i++)
{
STMD4[i]=REV[i];
}

DLV=str[4];
REVDLV();
for(i=0;i<=29;i++)
{
STMD5[i]=REV[i];
}

DLV=str[5];
REVDLV();
for(i=0;i<=29;i++)
{
STMD6[i]=REV[i];
}


DLV=stt[0];
REVSDLV();
for(i=0;i<=29;i++)
{
SCOD1[i]=REVS[i];
}

DLV=stt[1];
REVSDLV();
for(i=0;i<=29;i++)
{
SCOD2[i]=REVS[i];
}

DLV=stt[2];
REVSDLV();
for(i=0;i<=29;i++)
{
SCOD3[i]=REVS[i];
}

DLV=stt[3];
REVSDLV();
for(i=0;i<=29;i++)
{
SCOD4[i]=REVS[i];
}

DLV=stt[4];
REVSDLV();
for(i=0;i<=29;i++)
{
SCOD5[i]=REVS[i];
}

DLV=stt[5];
REVSDLV();
for(i=0;i<=29;i++)
{
SCOD6[i]=REVS[i];
}
}
/// <summary>
/// Field 0 is skipped and fields 1 to 30 are parsed, so "D1,4,0,2,..." puts 4 in REV[0]. It resets
/// the shared field i, so callers run their copy loop only after it returns.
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
/// <summary>
/// Keeps the raw strings, so a non-numeric score is only caught by int.Parse in DAYSSET.
/// </summary>
void REVSDLV(){
string[] str=DLV.Split(',');
s=1;
for(i=0;i<=29;i++)
{
NV=str[i+1];
REVS[i]=NV;
}
}

/// <summary>
/// NUM is a slot from 0 to 29; day values 2,0,1,4,0,5 give the label followed by "2/0/1/4/0/5".
/// </summary>
public static void SETSTK(int NUM){
StackHG="スタック:"+STND1[NUM]+"/"+STND2[NUM]+"/"+STND3[NUM]+"/"+STND4[NUM]+"/"+STND5[NUM]+"/"+STND6[NUM];
}
public static void SETMEET(int NUM){
MeetHG="クラッジジャンク:"+STMD1[NUM]+"/"+STMD2[NUM]+"/"+STMD3[NUM]+"/"+STMD4[NUM]+"/"+STMD5[NUM]+"/"+STMD6[NUM];
}
/// <summary>
/// For player slot NUM, each line after the first shows that round's score and the gain over the
/// previous round, e.g. 120 then 150 gives "+30".
/// </summary>
public static void DAYSSET(int NUM){
SSD=int.Parse(SCOD1[NUM]);
DSD=int.Parse(SCOD2[NUM]);
DAYS[0]="予選"+SCOD1[NUM];
// "+0;-0" signs both ways and formats zero with the first section, so 150 then 140 gives "-10" and
// equal scores give "+0".
DAYS[1]="本戦一戦目"+SCOD2[NUM]+"/"+(DSD-SSD).ToString("+0;-0");
SSD=int.Parse(SCOD2[NUM]);
DSD=int.Parse(SCOD3[NUM]);
DAYS[2]="本戦二戦目"+SCOD3[NUM]+"/"+(DSD-SSD).ToString("+0;-0");
SSD=int.Parse(SCOD3[NUM]);
DSD=int.Parse(SCOD4[NUM]);
DAYS[3]="本戦三戦目"+SCOD4[NUM]+"/"+(DSD-SSD).ToString("+0;-0");
SSD=int.Parse(SCOD4[NUM]);
DSD=int.Parse(SCOD5[NUM]);
DAYS[4]="本戦四戦目"+SCOD5[NUM]+"/"+(DSD-SSD).ToString("+0;-0");
SSD=int.Parse(SCOD5[NUM]);
DSD=int.Parse(SCOD6[NUM]);
DAYS[5]="本戦五戦目"+SCOD6[NUM]+"/"+(DSD-SSD).ToString("+0;-0");

}

}
