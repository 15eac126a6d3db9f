/*
 * Fills the child "Name" and "Score" texts with the stored name and score of slot USERNO,
 * refreshing them every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class NameSCSet : MonoBehaviour
{

	Text NM,SC;
	string StackName,StackSC,LoadName,STName;
	public int USERNO;
 	// Use this for initialization
	void Start ()
	{
	
	NM = transform.Find("Name").GetComponent<Text>();
	SC = transform.Find("Score").GetComponent<Text>();


	StackSC = "StSc"+USERNO.ToString();
// An absent key leaves the field null, so the text is set to null.
if(PlayerPrefs.HasKey(StackSC)){
	LoadName = PlayerPrefs.GetString (StackSC);
}



	StackName = "StackNM"+USERNO.ToString();
if(PlayerPrefs.HasKey(StackName)){
	STName = PlayerPrefs.GetString (StackName);
}

	}
	// Update is called once per frame
	void Update ()
	{
SC.text=LoadName;
NM.text=STName;
	}

	
}
