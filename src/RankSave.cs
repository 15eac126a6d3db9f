/*
 * Each button parses a named scene text as an integer, stores it under the multiplier key RankSet
 * reads, and loads the RANKING scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class RankSave : MonoBehaviour
{
	string StackLoad;
	string LoadName,LN2;
	int RStackN,RStackM;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OnClick(){
	LoadName= GameObject.Find("StackText").GetComponent<Text>().text;
	// Non-numeric text throws here, before anything is stored.
	RStackN=int.Parse(LoadName);

	PlayerPrefs.SetInt ("StackPP", RStackN);
	
	Application.LoadLevel("RANKING");
	}
	
	public void OnClick2(){
	LN2= GameObject.Find("MeetText").GetComponent<Text>().text;
	RStackM=int.Parse(LN2);

	PlayerPrefs.SetInt ("StackMEP", RStackM);
	
	Application.LoadLevel("RANKING");
	}
}
