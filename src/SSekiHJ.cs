/*
 * Shows the details for the slot picked on the SenSekiChg slider. OnClick loads that slot's saved
 * name into NMC and asks LdAllDat to prepare its day, stack and meet data. Every frame, Update
 * copies LdAllDat.DAYS[0] to DAYS[5], StackHG and MeetHG into the labels, so they change only
 * after LdAllDat has been given a slot.
 */
using UnityEngine;
using UnityEngine.UI;


public class SSekiHJ : MonoBehaviour {

	public Text NMC;
	public Text SS1C;
	public Text SS2C;
	public Text SS3C;
	public Text SS4C;
	public Text SS5C;
	public Text SS6C;
	public Text STC;
	public Text MEC;

	private int i;

	private int DSI;
	private int DS1I;
	private int DS2I;
	private int DS3I;
	private int DS4I;
	private int DS5I;
	private int DSRT;
	private int STKR;
	private string StackName;
	private string LoadName;
	private string LScore;
	private string STN;
	private string[] stArrayData;

	private int[] STSet = new int [20];

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		SS1C.text = LdAllDat.DAYS[0];
		SS2C.text = LdAllDat.DAYS[1];
		SS3C.text = LdAllDat.DAYS[2];
		SS4C.text = LdAllDat.DAYS[3];
		SS5C.text = LdAllDat.DAYS[4];
		SS6C.text = LdAllDat.DAYS[5];

		STC.text = LdAllDat.StackHG;
		MEC.text = LdAllDat.MeetHG;

	}

	public void OnClick(){

		// Reads the static index that SenSekiChg rewrites each frame, so the slot used is the
		// slider position at click time.
		i = SenSekiChg.SSekiI ;
		StackName = "StackNM" + i.ToString();

		LoadName = PlayerPrefs.GetString (StackName);
		NMC.text = LoadName;

		LdAllDat.DAYSSET (i);
		LdAllDat.SETSTK (i);
		LdAllDat.SETMEET (i);


	}

	/// <summary>
	/// Leaves its result in the DSRT field: the stored number, or 0 when the key is absent.
	/// int.Parse throws if the stored text is not an integer.
	/// </summary>
	void DKeyChk(string Dkey){
		if(PlayerPrefs.HasKey(Dkey))
		{
			LScore = PlayerPrefs.GetString(Dkey);
			DSRT = int.Parse(LScore);
		}else
		{
			DSRT = 0;
		}

	}

	void DKeyStc(string Dkey,int NUM){
		if(PlayerPrefs.HasKey(Dkey))
		{
			STN = PlayerPrefs.GetString(Dkey);

			//stringに読み込んだデータをスプリットしてstringの配列に入れるメソッド
			stArrayData = STN.Split(',');

			STKR = int.Parse(stArrayData[NUM]);

		}else
		{
			STKR = 0;
		}

	}

}
